using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeTix
{
	/// <summary>
	/// The About box: product, version, company, e-mail, and the registration state; an
	/// unregistered copy can open the trial form to register from here.
	/// </summary>
	public class JcFormAbout : JcFormSplash
	{
		private JcShareware _shareware;

		public JcFormAbout() : base(SplashMode.About)
		{
			BackColor = Color.White;
			ClientSize = new Size(360, 200);
		}

		public JcShareware Shareware
		{
			get { return _shareware; }
			set
			{
				_shareware = value;
				JcConfig config = value.Config;
				AddLabel(CreateLabel(config.Product + " " + config.Version));
				AddLabel(CreateLabel(config.Company));
				AddLabel(CreateLinkLabel("mailto:" + config.Email));
				bool registered = value.IsRegistered();
				AddLabel(CreateLabel(registered ? string.Format(JcLang.GetString("AboutRegisteredTo"), value.Info.Name, value.Info.Email) : value.GetTrialString()));
				if (!registered)
				{
					Button register = new Button();
					register.Name = "btnRegister";
					register.Text = JcLang.GetString("FormTrialRegister");
					register.SetBounds(12, 160, 116, 28);
					register.Click += delegate { _shareware.ShowTrial(); Close(); };
					Controls.Add(register);
				}
			}
		}
	}
}
