/*
 * Builds a fixed, centered dialog with one localized message and an OK button, shown when the
 * device goes away.
 */
using System.Drawing;
using System.Windows.Forms;
using ValbeTix;

namespace iTransfer
{
	/// <summary>
	/// Tells the user that the device went away.
	/// </summary>
	public class FormDisconnected : Form
	{
		public FormDisconnected()
		{
			Text = JcLang.GetString("DeviceDisconnected");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;
			ClientSize = new Size(360, 100);
			Label label = new Label();
			label.Text = JcLang.GetString("FormDisconnectedText");
			label.SetBounds(12, 12, 336, 40);
			Controls.Add(label);
			Button ok = new Button();
			ok.Name = "btnOk";
			ok.Text = JcLang.GetString("Ok");
			// Because the button carries a DialogResult, a click closes a modal dialog with OK and
			// no click handler is needed.
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(260, 62, 88, 26);
			Controls.Add(ok);
			AcceptButton = ok;
		}
	}
}
