using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeTix
{
	/// <summary>
	/// Asks what to do with an export target that already exists: replace, rename or skip it
	/// (DialogResult.OK with CopyRule set), or stop the export (Cancel). DontAskMe keeps the choice.
	/// </summary>
	public class JcFormFileExist : Form
	{
		private readonly CheckBox cbDontAskMe = new CheckBox();

		public JcFormFileExist(string path)
		{
			Text = JcLang.GetString("FormFileExistCaption");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(460, 130);
			Label label = new Label();
			label.Text = string.Format(JcLang.GetString("FormFileExistText"), path);
			label.SetBounds(12, 10, 436, 44);
			Controls.Add(label);
			cbDontAskMe.Name = "cbDontAskMe";
			cbDontAskMe.Text = JcLang.GetString("FormFileExistDontAskMe");
			cbDontAskMe.SetBounds(12, 58, 436, 22);
			Controls.Add(cbDontAskMe);
			AddButton("btnReplace", JcLang.GetString("CopyRuleReplace"), 12, CopyRule.Replace);
			AddButton("btnRename", JcLang.GetString("CopyRuleAutoRename"), 124, CopyRule.AutoRename);
			AddButton("btnSkip", JcLang.GetString("CopyRuleSkip"), 236, CopyRule.Skip);
			Button cancel = new Button();
			cancel.Name = "btnCancel";
			cancel.Text = JcLang.GetString("Cancel");
			cancel.SetBounds(348, 90, 100, 28);
			cancel.DialogResult = DialogResult.Cancel;
			Controls.Add(cancel);
			CancelButton = cancel;
		}

		public CopyRule CopyRule { get; private set; }

		public bool DontAskMe
		{
			get { return cbDontAskMe.Checked; }
		}

		private void AddButton(string name, string text, int left, CopyRule rule)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.SetBounds(left, 90, 100, 28);
			button.Click += delegate { CopyRule = rule; DialogResult = DialogResult.OK; };
			Controls.Add(button);
		}
	}
}
