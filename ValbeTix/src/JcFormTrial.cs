using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeTix
{
	/// <summary>
	/// The trial reminder that JcShareware opens: the trial terms, Buy Now, and registration with
	/// name, e-mail and code. A code that JcShareware.Reg refuses leaves the product unregistered.
	/// </summary>
	public class JcFormTrial : Form
	{
		private readonly JcShareware _shareware;
		private readonly TextBox tbName = new TextBox();
		private readonly TextBox tbEmail = new TextBox();
		private readonly TextBox tbCode = new TextBox();

		public JcFormTrial(JcShareware shareware)
		{
			_shareware = shareware;
			Text = shareware.Config != null ? shareware.Config.Product : "";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(400, 210);
			Font = new Font("Tahoma", 9F);

			Label info = new Label();
			info.Name = "lblInfo";
			info.Text = shareware.GetTrialString();
			info.SetBounds(12, 12, 376, 40);
			Controls.Add(info);
			AddField(JcLang.GetString("FormTrialName"), tbName, 60);
			AddField(JcLang.GetString("FormTrialEmail"), tbEmail, 90);
			AddField(JcLang.GetString("FormTrialCode"), tbCode, 120);

			AddButton("btnBuyNow", JcLang.GetString("FormTrialBuyNow"), 12, delegate { _shareware.BuyNow(); });
			AddButton("btnRegister", JcLang.GetString("FormTrialRegister"), 142, delegate { Register(); });
			CancelButton = AddButton("btnContinue", JcLang.GetString("FormTrialContinue"), 272, delegate { Close(); });
		}

		private void AddField(string text, TextBox tb, int top)
		{
			Label label = new Label();
			label.Text = text;
			label.SetBounds(12, top + 3, 100, 20);
			tb.Name = "tb" + top;
			tb.SetBounds(118, top, 270, 22);
			Controls.Add(label);
			Controls.Add(tb);
		}

		private Button AddButton(string name, string text, int left, EventHandler click)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.SetBounds(left, 168, 116, 28);
			button.Click += click;
			Controls.Add(button);
			return button;
		}

		private void Register()
		{
			if (_shareware.Reg(tbName.Text.Trim(), tbEmail.Text.Trim(), tbCode.Text.Trim()))
			{
				MessageBox.Show(JcLang.GetString("FormTrialRegisterSucceeded"), Text);
				DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(JcLang.GetString("FormTrialRegisterFailed"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
