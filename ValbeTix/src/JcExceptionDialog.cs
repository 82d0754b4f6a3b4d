using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ValbeTix
{
	/// <summary>
	/// Catches the exceptions that reach the UI thread once it is placed on a form, logs them and
	/// shows a report (the exception, product, version, registration and device info) that the
	/// user can save to a file or send to the product's support address.
	/// </summary>
	public class JcExceptionDialog : Component
	{
		public JcExceptionDialog()
		{
			Application.ThreadException += Application_ThreadException;
		}

		public JcExceptionDialog(IContainer container) : this()
		{
			container.Add(this);
		}

		public JcConfig Config { get; set; }
		public JcShareware Shareware { get; set; }
		public string DeviceInfo { get; set; }

		public string GetReport(Exception ex)
		{
			string report = Config.Product + " " + Config.Version + Environment.NewLine;
			report += Environment.OSVersion + Environment.NewLine;
			if (Shareware != null) report += "Registered: " + Shareware.IsRegistered() + Environment.NewLine;
			report += DeviceInfo + Environment.NewLine + ex;
			return report;
		}

		public DialogResult Show(Exception ex)
		{
			JcUtility.LogException(ex);
			string report = GetReport(ex);
			using (Form form = new Form())
			{
				form.Text = Config.Product;
				form.ClientSize = new Size(480, 320);
				form.StartPosition = FormStartPosition.CenterScreen;
				Label label = new Label();
				label.Text = JcLang.GetString("ExceptionDialogText");
				label.SetBounds(12, 8, 456, 32);
				TextBox tb = new TextBox();
				tb.Name = "tbReport";
				tb.Multiline = true;
				tb.ReadOnly = true;
				tb.ScrollBars = ScrollBars.Both;
				tb.Text = report;
				tb.SetBounds(12, 44, 456, 226);
				form.Controls.Add(label);
				form.Controls.Add(tb);
				AddButton(form, "btnSave", JcLang.GetString("ExceptionDialogSave"), 12, delegate { Save(report); });
				AddButton(form, "btnSend", JcLang.GetString("ExceptionDialogSend"), 132, delegate { Send(report); });
				form.CancelButton = AddButton(form, "btnClose", JcLang.GetString("ExceptionDialogClose"), 372, delegate { form.Close(); });
				return form.ShowDialog();
			}
		}

		private static Button AddButton(Form form, string name, string text, int left, EventHandler click)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.SetBounds(left, 280, 96, 28);
			button.Click += click;
			form.Controls.Add(button);
			return button;
		}

		private void Save(string report)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.FileName = Config.BriefProduct + "-report.txt";
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					File.WriteAllText(dialog.FileName, report);
				}
			}
		}

		private void Send(string report)
		{
			System.Diagnostics.Process.Start("mailto:" + Config.Email + "?subject=" + Uri.EscapeDataString(Config.Product + " error report") + "&body=" + Uri.EscapeDataString(report));
		}

		private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			Show(e.Exception);
		}

		protected override void Dispose(bool disposing)
		{
			Application.ThreadException -= Application_ThreadException;
			base.Dispose(disposing);
		}
	}
}
