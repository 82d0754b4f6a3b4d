/*
 * Paints a panel entirely by itself. On each paint it first clips the control to a region whose
 * corners depend on RoundedCorner and Dock. It then fills the client area with a vertical gradient
 * or the solid BackColor, unless a BackgroundImage is set, in which case the base class paints
 * that instead. Finally it draws Text inside the padded client area and draws Image at the
 * position chosen by ImageAlign. The Text, Image, ImageAlign and ShowImage setters repaint at
 * once, while the alignment, colour, style and corner setters only store their value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValbeTix
{
    public class JcPanel : Panel
    {
        #region 声明变量

        private System.ComponentModel.IContainer components;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Holds the panel's own copy of the caption; the Text override reads and writes only this
        /// field, so the text painted in OnPaint never comes from base.Text.
        /// </summary>
        private string _text;
        private Color _beginColor = JcUtility.PanelBeginColor;
        private Color _endColor = JcUtility.PanelEndColor;
        private ColorStyle _colorStyle;
        private bool _roundedCorner;
        private Image _image;
        private ContentAlignment _imageAlign = ContentAlignment.MiddleCenter;
        private bool _showImage = true;

        #endregion

        #region 释放资源

        /// <summary>
        /// 释放资源
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #region 声明属性

        [Browsable(true)]
        public override string Text
        {
            get { return _text ?? ""; } // Mono reads the caption when it creates the window and refuses null
            set
            {
                _text = value;
                // Refresh invalidates the panel and repaints it immediately, so a new caption
                // shows without waiting for the next paint.
                this.Refresh();
            }
        }

        [Browsable(true)]
        [DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment TextAlign
        {
            // This setter, like those of BeginColor, EndColor, ColorStyle and RoundedCorner,
            // stores the value without invalidating; the change appears on the next paint, for
            // example after a resize or a Text change.
            get { return _textAlign; }
            set
            {
                _textAlign = value;
            }
        }

        [Browsable(true)]
        public Color BeginColor
        {
            get { return _beginColor; }
            set
            {
                _beginColor = value;
            }
        }

        [Browsable(true)]
        public Color EndColor
        {
            get { return _endColor; }
            set
            {
                _endColor = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(ColorStyle.Solid)]
        public ColorStyle ColorStyle
        {
            get { return _colorStyle; }
            set
            {
                _colorStyle = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(false)]
        public bool RoundedCorner
		{
            get { return _roundedCorner; }
            set
            {
                _roundedCorner = value;
            }
        }

        [Browsable(true)]
        public Image Image
        {
			get { return _image; }
			set
			{
			    _image = value;
			    this.Refresh();
			}
        }

		[Browsable(true)]
		[DefaultValue(ContentAlignment.MiddleCenter)]
		public ContentAlignment ImageAlign
		{
			get { return _imageAlign; }
			set
			{
			    _imageAlign = value;
			    this.Refresh();
			}
		}

		[Browsable(true)]
		[DefaultValue(true)]
		public bool ShowImage
		{
			get { return _showImage; }
			set
			{
			    _showImage = value;
			    this.Refresh();
			}
		}

		#endregion

		#region 初始化

		/// <summary>
        /// 初始化
        /// </summary>
        public JcPanel()
        {
            InitializeComponent();
		    // Double buffering is on because OnPaint resets the region and fills the whole area on
		    // every paint.
		    this.DoubleBuffered = true;
		    //启用双缓冲，去除闪烁
            this.BackColor = JcUtility.TreeViewBackgroundColor;
        }

        #endregion

        #region 重写方法

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The region is rebuilt on every paint with a fixed corner radius of 5, so it follows
            // the current size, Dock and RoundedCorner; anything outside the region is neither
            // shown nor hit-tested.
            using (GraphicsPath path = GetBorderPath(new Rectangle(0, 0, this.Width, this.Height), 5))
            {
                JcUtility.SetRegion(this, path);
            }

            // With a BackgroundImage the base class paints it and the fill is skipped; either way
            // base.OnPaint raises Paint, and the text and image below are still drawn on top.
            if (this.BackgroundImage != null)
            {
                base.OnPaint(pe);
            }
			else{
				var rect = this.ClientRectangle;

				// A gradient needs a non-empty rectangle, so a collapsed panel takes the plain fill.
				if (_colorStyle == ColorStyle.Gradient && rect.Width > 0 && rect.Height > 0)
				{
					// The vertical gradient runs from BeginColor at the top edge to EndColor at
					// the bottom edge.
					using (Brush brush = new LinearGradientBrush(rect, _beginColor, _endColor, LinearGradientMode.Vertical))
					{
						pe.Graphics.FillRectangle(brush, rect);
					}
				}
				else
				{
					using (Brush brush = new SolidBrush(this.BackColor))
					{
						pe.Graphics.FillRectangle(brush, rect);
					}
				}
				base.OnPaint(pe);
			}
            
            var sf = new StringFormat();
            JcUtility.ConvertContentAlignmentToStringFormat(_textAlign, ref sf);
            // The text box is the client area shrunk by Padding; a 200×50 panel with Padding 10 on
            // every side gives the rectangle (10, 10, 180, 30), inside which the StringFormat
            // built from TextAlign places the text.
            var textRect = new Rectangle(this.ClientRectangle.X + this.Padding.Left, this.ClientRectangle.Y + this.Padding.Top,
                this.ClientRectangle.Width - this.Padding.Left - this.Padding.Right, this.ClientRectangle.Height - this.Padding.Top - this.Padding.Bottom);
            using (Brush brush = new SolidBrush(this.ForeColor))
            {
                pe.Graphics.DrawString(_text, this.Font, brush, textRect, sf);
            }
            sf.Dispose();

            //图像信息绘制
            if (_showImage && _image != null)
            {
                // The image is drawn after the text, so where the two overlap the image covers the
                // text.
                var location = GetImageLocation(_imageAlign);
                pe.Graphics.DrawImage(_image, location);
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // Size feeds the region, the gradient and the text rectangle, so the whole panel is
            // repainted after every resize.
            this.Refresh();
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// Chooses the clip outline: all four corners are rounded for Dock None or Fill, only the
        /// top corners for Top and only the bottom corners for Bottom; Left, Right, or
        /// RoundedCorner off all fall through to a plain rectangle.
        /// </summary>
        private GraphicsPath GetBorderPath(Rectangle rect, int corner)
        {
            if (_roundedCorner)
            {
                if (this.Dock == DockStyle.Fill || this.Dock == DockStyle.None)
                {
                    return JcUtility.CreateRoundedRectanglePath(rect, corner);
                }
                if (this.Dock == DockStyle.Top)
                {
                    return JcUtility.CreateTopRoundedRectanglePath(rect, corner);
                }
                if (this.Dock == DockStyle.Bottom)
                {
                    return JcUtility.CreateBottomRoundedRectanglePath(rect, corner);
                }
            }
            return JcUtility.CreateRectanglePath(rect);
        }

        private Point GetImageLocation(ContentAlignment contentAlignment)
        {
            // The image starts centred, and each matching alignment below overrides one or both
            // axes. For a 100×60 client, a 20×20 image and Padding.Right 3, the default is (40,
            // 20), and TopRight gives x = 100 − 3 − 20 = 77 with y = Padding.Top.
            int imageX = (this.ClientRectangle.Width - _image.Width) / 2 + this.ClientRectangle.X;
            int imageY = (this.ClientRectangle.Height - _image.Height) / 2 + this.ClientRectangle.Y;

            if (contentAlignment == ContentAlignment.TopLeft)
            {
                imageX = this.ClientRectangle.X + this.Padding.Left;
                imageY = this.ClientRectangle.Y + this.Padding.Top;
            }

            if (contentAlignment == ContentAlignment.TopCenter)
            {
                imageY = this.ClientRectangle.Y + this.Padding.Top;
            }

            if (contentAlignment == ContentAlignment.TopRight)
            {
                imageX = this.ClientRectangle.X + this.ClientRectangle.Width - this.Padding.Right - _image.Width;
                imageY = this.ClientRectangle.Y + this.Padding.Top;
            }

            if (contentAlignment == ContentAlignment.MiddleLeft)
            {
                imageX = this.ClientRectangle.X + this.Padding.Left;
            }

            if (contentAlignment == ContentAlignment.MiddleCenter)
            {
                //图片将为默认
            }

            if (contentAlignment == ContentAlignment.MiddleRight)
            {
                imageX = this.ClientRectangle.X + this.ClientRectangle.Width - this.Padding.Right - _image.Width;
            }

            if (contentAlignment == ContentAlignment.BottomLeft)
            {
                imageX = this.ClientRectangle.X + this.Padding.Left;
                imageY = this.ClientRectangle.Y + this.ClientRectangle.Height - this.Padding.Bottom - _image.Height;
            }

            if (contentAlignment == ContentAlignment.BottomCenter)
            {
                imageY = this.ClientRectangle.Y + this.ClientRectangle.Height - this.Padding.Bottom - _image.Height;
            }

            if (contentAlignment == ContentAlignment.BottomRight)
            {
                imageX = this.ClientRectangle.X + this.ClientRectangle.Width - this.Padding.Right - _image.Width;
                imageY = this.ClientRectangle.Y + this.ClientRectangle.Height - this.Padding.Bottom - _image.Height;
            }

            return new Point(imageX, imageY);
        }

        #endregion

    }
}
