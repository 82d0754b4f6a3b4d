/*
 * Shows a localized warning with a check box and OK and Cancel buttons, and writes the check box's
 * choice to the caller's Config as the form closes.
 */
using System.Drawing;
using System.Windows.Forms;
using ValbeTix;

namespace iTransfer
{
	/// <summary>
	/// Warns before tracks are added to iTunes; "don't show again" turns Config.iTunesWarning off.
	/// </summary>
	public class FormiTunes : Form
	{
		private readonly Config _config;
		private readonly CheckBox cbDontShow = new CheckBox();

		public FormiTunes(Config config)
		{
			_config = config;
			Text = JcLang.GetString("FormiTunesCaption");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(400, 140);
			Label label = new Label();
			label.Text = JcLang.GetString("FormiTunesText");
			label.SetBounds(12, 12, 376, 50);
			cbDontShow.Name = "cbDontShow";
			cbDontShow.Text = JcLang.GetString("FormiTunesDontShow");
			cbDontShow.SetBounds(12, 68, 376, 24);
			Controls.Add(label);
			Controls.Add(cbDontShow);
			// DialogButton.Add reads ClientSize.Height to place the buttons at y 102 (140 - 38),
			// so ClientSize has to be set before these calls.
			AcceptButton = DialogButton.Add(this, "btnOk", JcLang.GetString("Ok"), DialogResult.OK, 204);
			CancelButton = DialogButton.Add(this, "btnCancel", JcLang.GetString("Cancel"), DialogResult.Cancel, 300);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Any result other than OK, such as Cancel, leaves the setting unchanged even when the
			// box is ticked.
			if (DialogResult == DialogResult.OK && cbDontShow.Checked)
			{
				_config.iTunesWarning = false;
			}
			// The base call comes last, so FormClosed subscribers already see the updated setting.
			base.OnFormClosed(e);
		}
	}
}
