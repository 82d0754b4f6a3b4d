using System.Drawing;
using System.Windows.Forms;

namespace ValbeTix
{
	/// <summary>
	/// An owner-drawn tree view: the node's image and text on the skin's tree colour, with the
	/// selection highlighted as in JcListBox.
	/// </summary>
	public class JcTreeView : TreeView
	{
		public JcTreeView()
		{
			BackColor = JcUtility.TreeViewBackgroundColor;
		}

		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			if (e.Bounds.IsEmpty) return;
			Rectangle row = new Rectangle(0, e.Bounds.Top, ClientSize.Width, e.Bounds.Height);
			bool selected = e.Node.IsSelected;
			using (Brush brush = new SolidBrush(selected ? Color.FromArgb(192, 210, 237) : BackColor))
			{
				e.Graphics.FillRectangle(brush, row);
			}
			int x = 4 + e.Node.Level * Indent;
			if (e.Node.Nodes.Count > 0)
			{
				TextRenderer.DrawText(e.Graphics, e.Node.IsExpanded ? "-" : "+", Font, new Point(x, e.Bounds.Top + 2), ForeColor);
			}
			x += 12;
			int index = e.Node.ImageIndex >= 0 ? e.Node.ImageIndex : ImageIndex;
			if (ImageList != null && index >= 0 && index < ImageList.Images.Count)
			{
				e.Graphics.DrawImage(ImageList.Images[index], x, e.Bounds.Top + (e.Bounds.Height - ImageList.ImageSize.Height) / 2);
				x += ImageList.ImageSize.Width + 4;
			}
			TextRenderer.DrawText(e.Graphics, e.Node.Text, Font, new Point(x, e.Bounds.Top + (e.Bounds.Height - Font.Height) / 2), ForeColor);
			base.OnDrawNode(e);
		}
	}
}
