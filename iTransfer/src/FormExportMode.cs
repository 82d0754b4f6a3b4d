using System.Drawing;
using System.Windows.Forms;
using ValbeTix;

namespace iTransfer
{
	/// <summary>
	/// Asks where tracks go: to the backup folders only, or to iTunes as well (ToiTunes).
	/// </summary>
	public class FormExportMode : Form
	{
		private readonly RadioButton rbFolder = new RadioButton();
		private readonly RadioButton rbiTunes = new RadioButton();

		public FormExportMode()
		{
			Text = JcLang.GetString("FormExportModeCaption");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(360, 120);
			rbFolder.Name = "rbFolder";
			rbFolder.Text = JcLang.GetString("FormExportModeFolder");
			rbFolder.SetBounds(12, 12, 336, 24);
			rbFolder.Checked = true;
			rbiTunes.Name = "rbiTunes";
			rbiTunes.Text = JcLang.GetString("FormExportModeiTunes");
			rbiTunes.SetBounds(12, 42, 336, 24);
			Controls.Add(rbFolder);
			Controls.Add(rbiTunes);
			AcceptButton = DialogButton.Add(this, "btnOk", JcLang.GetString("Ok"), DialogResult.OK, 164);
			CancelButton = DialogButton.Add(this, "btnCancel", JcLang.GetString("Cancel"), DialogResult.Cancel, 260);
		}

		public bool ToiTunes
		{
			get { return rbiTunes.Checked; }
			set { rbiTunes.Checked = value; rbFolder.Checked = !value; }
		}
	}

	internal static class DialogButton
	{
		/// <summary>Adds a button at the foot of a dialog that closes it with the given result.</summary>
		public static Button Add(Form form, string name, string text, DialogResult result, int left)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.DialogResult = result;
			button.SetBounds(left, form.ClientSize.Height - 38, 88, 26);
			form.Controls.Add(button);
			return button;
		}
	}
}
