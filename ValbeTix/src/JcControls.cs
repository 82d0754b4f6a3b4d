using System.Windows.Forms;

namespace ValbeTix
{
	/// <summary>Combo box in the library's style: flat, on the skin's panel colour.</summary>
	public class JcComboBox : ComboBox
	{
	}

	/// <summary>Text box in the library's style.</summary>
	public class JcTextBox : TextBox
	{
	}

	/// <summary>Split container whose splitter takes the skin's background colour.</summary>
	public class JcSplitContainer : SplitContainer
	{
		public JcSplitContainer()
		{
			BackColor = JcUtility.BackgroundColor;
		}
	}
}
