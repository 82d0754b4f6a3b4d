/*
 * Owner-draws list box rows with a blue fill for selected rows and the background colour for the
 * others. It then raises DrawItem so handlers can paint the row themselves. A handler that sets
 * Drawn to true stops the default black text; otherwise the item's ToString text is drawn after
 * the handlers have run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeTix
{
    public class JcListBox : ListBox
    {
        #region 声明变量

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Reset to false before DrawItem is raised for each row; a DrawItem handler sets it
        /// through Drawn to suppress the default text.
        /// </summary>
        private bool _drawn;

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

        public bool Drawn
        {
            get
            {
                return _drawn;
            }
            set
            {
                _drawn = value;
            }
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化
        /// </summary>
        public JcListBox()
        {
            InitializeComponent();
            //设置属性，启用双缓冲，去除闪烁
			this.DoubleBuffered = true;	
			// Rows are drawn by OnDrawItem only in an owner-draw mode.
			this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        #endregion

        #region 重写方法
        /// <summary>
        /// OnPaint事件
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }


        protected override void OnDrawItem(DrawItemEventArgs e)
        {
		    // The range check skips the index of -1 that is passed when there are no items to
		    // draw.
		    if (e.Index < Items.Count && e.Index >= 0)
		    {
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
				{
				    using (Brush brush = new SolidBrush(Color.FromArgb(192, 210, 237)))
				    {
				        e.Graphics.FillRectangle(brush, e.Bounds);
				    }
				}
				else
				{
				    using (Brush brush = new SolidBrush(this.BackColor))
				    {
				        e.Graphics.FillRectangle(brush, e.Bounds);
				    }
				}
				_drawn = false;
				// base.OnDrawItem raises DrawItem after the background fill, so handlers draw over
				// it and may set Drawn.
				base.OnDrawItem(e);

				if (!_drawn)
				{
					e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds, StringFormat.GenericDefault);
				}
		    }
        }
        #endregion 重写方法

    }
}
