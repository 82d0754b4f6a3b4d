/*
 * A panel whose background colour is set from JcUtility.BackgroundColor when it is constructed.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace ValbeTix
{
	public class JcSplitter : Panel
	{
		private IContainer components;

		public JcSplitter()
		{
			InitializeComponent();
			this.BackColor = JcUtility.BackgroundColor;
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
	}
}
