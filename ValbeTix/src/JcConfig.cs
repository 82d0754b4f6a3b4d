using System.ComponentModel;
using System.Windows.Forms;

namespace ValbeTix
{
	/// <summary>
	/// The product's names and contact, set by the designer and read by the shareware check,
	/// the dialogs and the update detector.
	/// </summary>
	public class JcConfig : Component
	{
		public JcConfig()
		{
		}

		public JcConfig(IContainer container)
		{
			container.Add(this);
		}

		public string Company { get; set; }
		public string Product { get; set; }
		public string BriefCompany { get; set; }
		public string BriefProduct { get; set; }
		public string Email { get; set; }

		[Browsable(false)]
		public string Version
		{
			get { return Application.ProductVersion; }
		}
	}
}
