using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeTix
{
	/// <summary>
	/// An image button: Image normally, HoverImage under the mouse, DisableImage when disabled
	/// and CheckedImage while Checked.
	/// </summary>
	public class JcButton : Button
	{
		private Image _hoverImage;
		private Image _disableImage;
		private Image _checkedImage;
		private bool _checked;
		private bool _hover;

		public JcButton()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
			FlatStyle = FlatStyle.Flat;
			FlatAppearance.BorderSize = 0;
		}

		public Image HoverImage
		{
			get { return _hoverImage; }
			set { _hoverImage = value; Invalidate(); }
		}

		public Image DisableImage
		{
			get { return _disableImage; }
			set { _disableImage = value; Invalidate(); }
		}

		public Image CheckedImage
		{
			get { return _checkedImage; }
			set { _checkedImage = value; Invalidate(); }
		}

		public bool Checked
		{
			get { return _checked; }
			set { _checked = value; Invalidate(); }
		}

		private Image CurrentImage
		{
			get
			{
				if (!Enabled && _disableImage != null) return _disableImage;
				if (_checked && _checkedImage != null) return _checkedImage;
				if (_hover && _hoverImage != null) return _hoverImage;
				return Image;
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			_hover = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			_hover = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			OnPaintBackground(e);
			Image image = CurrentImage;
			if (image != null)
			{
				e.Graphics.DrawImage(image, (Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
			}
			else
			{
				TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
			}
		}
	}
}
