/*
 * Extends the list view with three features. Owner-drawn rows and a natively subclassed header
 * paint a gradient and a sort arrow. A column click sorts through ListViewItemComparer, toggling
 * the order on repeated clicks of the same column. Bulk check helpers raise ItemChecked only once
 * per call. Three fields link the parts: _checking mutes ItemChecked while a helper loops, and
 * OnItemCheck refuses checks past SelectLimit and raises _selectOverflow, which the helpers poll
 * to stop early. The header wrapper must be created after the list view's handle exists, and it
 * reads the parent's colours, columns and sorter each time it paints.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValbeTix
{
    public class JcListView : ListView
    {
        #region 声明变量

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Wraps the native header child window; it stays null until the list view's handle is
        /// created, which is why the colour setters test it.
        /// </summary>
        private HeaderControl _header;
        private Color _headerBeginColor = Color.FromArgb(222, 219, 222);
        private Color _headerEndColor = Color.FromArgb(189, 186, 189);
        private Color _headerSplitterColor = Color.FromArgb(107, 109, 107);
        /// <summary>
        /// A value of -1 means no limit; any other value is compared with the item's index, not
        /// with the number of checked items.
        /// </summary>
        private int _selectLimit = -1;
        /// <summary>
        /// Set by OnItemCheck when it refuses a check; the bulk helpers reset it before looping and
        /// stop once it turns true.
        /// </summary>
        private bool _selectOverflow;
        /// <summary>
        /// While true, OnItemChecked swallows events, so a bulk helper produces one notification
        /// instead of one per item.
        /// </summary>
        private bool _checking;
        /// <summary>
        /// The last check change OnItemCheck refused, and true while OnItemChecked takes back the
        /// change that Mono's ListViewItem.Checked makes without reading NewValue.
        /// </summary>
        private ItemCheckEventArgs _refused;
        private bool _undoing;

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

        [DefaultValue(-1)]
        public int SelectLimit
        {
            get { return _selectLimit; }
            set { _selectLimit = value; }
        }

        [Browsable(false)]
        public bool SelectOverflow
        {
            get { return _selectOverflow; }
            set { _selectOverflow = value; }
        }

        public Color HeaderBeginColor
        {
            get { return _headerBeginColor; }
            set
            {
                _headerBeginColor = value;
                // Invalidating the header handle with erase set makes HeaderControl repaint with
                // the new colour.
                if (_header != null) ValbeTix.Win32.InvalidateRect(_header.Handle, IntPtr.Zero, true);
            }
        }

        public Color HeaderEndColor
        {
            get { return _headerEndColor; }
            set
            {
                _headerEndColor = value;
                if (_header != null) ValbeTix.Win32.InvalidateRect(_header.Handle, IntPtr.Zero, true);
            }
        }

        public Color HeaderSplitterColor
        {
            get { return _headerSplitterColor; }
            set
            {
                _headerSplitterColor = value;
                if (_header != null) ValbeTix.Win32.InvalidateRect(_header.Handle, IntPtr.Zero, true);
            }
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化
        /// </summary>
        public JcListView()
        {
            InitializeComponent();

            //去除闪烁
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // UserPaint is turned on only when IsXP is false; OnPaint then has the native control
            // print itself into the buffered Graphics.
            if (!JcUtility.IsXP) this.SetStyle(ControlStyles.UserPaint, true);
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// Checks items in index order until OnItemCheck refuses one. With 10 items and SelectLimit
        /// 3, items 0 to 2 are checked and item 3 is refused, which sets the overflow flag. The
        /// loop then returns at i = 4, and the finally block raises a single ItemChecked for item
        /// 3.
        /// </summary>
        public void CheckAll()
        {
            _checking = true;
            ListViewItem item = null;
            try
            {
                _selectOverflow = false;
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (_selectOverflow) return;

                    this.Items[i].Checked = true;
                    item = this.Items[i];
                }
            }
            finally
            {
                _checking = false;
                // The flag is cleared before OnItemChecked is called, so this one summary event
                // reaches subscribers even if the loop ended early.
                if (item != null) this.OnItemChecked(new ItemCheckedEventArgs(item));
            }
        }

        public void InvertCheck()
        {
            _checking = true;
            ListViewItem item = null;
            try
            {
                _selectOverflow = false;
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (_selectOverflow) return;

                    // Toggling through the Checked setter runs OnItemCheck, so unchecked items at
                    // or past the limit are refused just as in CheckAll.
                    this.Items[i].Checked = !this.Items[i].Checked;
                    item = this.Items[i];
                }
            }
            finally
            {
                _checking = false;
                if (item != null) this.OnItemChecked(new ItemCheckedEventArgs(item));
            }
        }

        /// <summary>
        /// Unchecking is never limited, so the overflow flag is neither reset nor checked here.
        /// </summary>
        public void ClearCheck()
        {
            _checking = true;
            ListViewItem item = null;
            try
            {
                foreach (ListViewItem i in this.CheckedItems)
                {
                    i.Checked = false;
                    item = i;
                }
            }
            finally
            {
                _checking = false;
                if (item != null) this.OnItemChecked(new ItemCheckedEventArgs(item));
            }
        }

        /// <summary>
        /// Works like CheckAll, but walks SelectedItems in their collection order.
        /// </summary>
        public void CheckSelection()
        {
            _checking = true;
            ListViewItem item = null;
            try
            {
                _selectOverflow = false;
                for (int i = 0; i < this.SelectedItems.Count; i++)
                {
                    if (_selectOverflow) return;

                    this.SelectedItems[i].Checked = true;
                    item = this.SelectedItems[i];
                }
            }
            finally
            {
                _checking = false;
                if (item != null) this.OnItemChecked(new ItemCheckedEventArgs(item));
            }
        }

        /// <summary>
        /// Only items that actually change are remembered, so no event is raised when every
        /// selected item was already unchecked.
        /// </summary>
        public void UncheckSelection()
        {
            _checking = true;
            ListViewItem item = null;
            try
            {
                foreach (ListViewItem i in this.SelectedItems)
                {
                    if (i.Checked)
                    {
                        i.Checked = false;
                        item = i;
                    }
                }
            }
            finally
            {
                _checking = false;
                if (item != null) this.OnItemChecked(new ItemCheckedEventArgs(item));
            }
        }

        public void ClearSort()
        {
            // With the sorter cleared, the next column click builds a new comparer and starts
            // ascending, and the header paints no arrow.
            this.ListViewItemSorter = null;
        }

        #endregion

        #region 重写方法

        protected override void OnHandleCreated(EventArgs e)
        {
            //必须先创建句柄，不然Handle的属性值可能为零
            //查找子级句柄

            _header = new HeaderControl(this);
            base.OnHandleCreated(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (this.GetStyle(ControlStyles.UserPaint))
            {
                //发送WM_PRINTCLIENT消息
                Message message = new Message();
                // Message 0x318 is WM_PRINTCLIENT with lParam 4 (PRF_CLIENT); the default window
                // procedure renders the native list contents into the HDC of the buffered
                // Graphics.
                message.HWnd = this.Handle;
                message.Msg = 0x318;
                message.WParam = pe.Graphics.GetHdc();
                message.LParam = (IntPtr)4;
                this.DefWndProc(ref message);
                // The HDC must be released before base.OnPaint, because the Graphics cannot be
                // used while its HDC is held.
                pe.Graphics.ReleaseHdc(message.WParam);
            }
            base.OnPaint(pe);
        }

        /// <summary>
        /// Paints one row: a fixed blue fill when selected, otherwise BackColor, then each column's
        /// text laid out left to right by summing column widths.
        /// </summary>
        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            if (e.Item.Selected)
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

            int left = e.Bounds.Left;
            using (StringFormat sf = new StringFormat())
            {
                sf.Trimming |= StringTrimming.EllipsisCharacter;
                using (Brush brush = new SolidBrush(this.ForeColor))
                {
                    for (int i = 0; i < this.Columns.Count; i++)
                    {
                        // The offset x is measured from the column's left edge. In column 0 with
                        // check boxes and 16-pixel small images, text begins at 4 + 12 + 16 + 4 =
                        // 36.
                        int x = 4;
                        if (i == 0)
                        {
                            if (this.CheckBoxes)
                            {
                                if (e.Item.Checked) e.Graphics.DrawImage(JcUtility.Checked, x, e.Bounds.Top + 4);
                                else e.Graphics.DrawImage(JcUtility.Unchecked, x, e.Bounds.Top + 4);

                                x += 12;
                            }

                            if (this.SmallImageList != null)
                            {
                                // ImageIndex takes priority over ImageKey; an item with neither
                                // gets no image and no extra offset.
                                if (e.Item.ImageIndex != -1)
                                {
                                    e.Graphics.DrawImage(this.SmallImageList.Images[e.Item.ImageIndex], x, e.Bounds.Top + 1);
                                    x += this.SmallImageList.ImageSize.Width + 4;
                                }
                                else if (!String.IsNullOrEmpty(e.Item.ImageKey))
                                {
                                    e.Graphics.DrawImage(this.SmallImageList.Images[e.Item.ImageKey], x, e.Bounds.Top + 1);
                                    x += this.SmallImageList.ImageSize.Width + 4;
                                }
                            }
                        }

                        // A column past the item's last sub-item is left blank; overlong text is
                        // trimmed with an ellipsis.
                        if (i < e.Item.SubItems.Count) e.Graphics.DrawString(e.Item.SubItems[i].Text, this.Font, brush, new Rectangle(left + x, e.Bounds.Top + 1, this.Columns[i].Width - x, e.Bounds.Height), sf);
                        left += this.Columns[i].Width;
                    }
                }
            }

            base.OnDrawItem(e);
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (_undoing) return;
            // While Win32.IsPressed reports Shift or Control, every check change is reverted to
            // the current value, so keyboard-modified clicks never toggle boxes.
            if (ValbeTix.Win32.IsPressed(ValbeTix.Win32.VirtualKeyStates.VK_SHIFT) || ValbeTix.Win32.IsPressed(ValbeTix.Win32.VirtualKeyStates.VK_CONTROL))
            {
                ice.NewValue = ice.CurrentValue;
            }
            else
            {
                _selectOverflow = false;
                // Only new checks are limited. With SelectLimit 3, indexes 0 to 2 may be checked,
                // and index 3 or higher is forced back to unchecked with the overflow flag set.
                if ((ice.NewValue == CheckState.Checked) && (_selectLimit != -1) && (ice.Index >= _selectLimit))
                {
                    ice.NewValue = CheckState.Unchecked;
                    _selectOverflow = true;
                    // Reports the refused item through ItemChecked so subscribers can read
                    // SelectOverflow; inside a bulk helper this event is muted by _checking.
                    this.OnItemChecked(new ItemCheckedEventArgs(this.Items[ice.Index]));
                }
            }
            base.OnItemCheck(ice);
            _refused = ice.NewValue == ice.CurrentValue ? ice : null;
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            if (_undoing) return;
            if (_refused != null && e.Item.Index == _refused.Index && e.Item.Checked != (_refused.CurrentValue == CheckState.Checked))
            {
                _undoing = true;
                e.Item.Checked = !e.Item.Checked;
                _undoing = false;
                return;
            }
            // Every ItemChecked raised while a bulk helper runs is dropped here, including those
            // the base control raises per item.
            if (!_checking) base.OnItemChecked(e);
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);

            // The new comparer starts at column -1, so the first click always counts as a change
            // of column and sorts ascending.
            if (ListViewItemSorter == null) ListViewItemSorter = new ListViewItemComparer(-1, SortOrder.Ascending, this);
            // ListViewItemSorter must be null or a ListViewItemComparer here, otherwise comparer
            // is null and the next line throws.
            ListViewItemComparer comparer = ListViewItemSorter as ListViewItemComparer;
            // Clicking a new column sorts ascending; clicking the same column again flips between
            // ascending and descending.
            if (comparer.Column != e.Column)
            {
                comparer.Column = e.Column;
                comparer.Order = SortOrder.Ascending;
            }
            else
            {
                if (comparer.Order == SortOrder.Ascending) comparer.Order = SortOrder.Descending;
                else comparer.Order = SortOrder.Ascending;
            }
            this.Sort();

            // The header is repainted so the arrow moves to the clicked column and shows the new
            // order.
            ValbeTix.Win32.InvalidateRect(_header.Handle, IntPtr.Zero, true);
        }

        #endregion

    }

    #region 标头类

    /// <summary>
    /// Subclasses the list view's header window so its painting can be replaced while the parent is
    /// owner-drawn.
    /// </summary>
    internal class HeaderControl : NativeWindow
    {
        private const int WM_PAINT = 0x000F;
        private const int WM_ERASEBKGND = 0x0014;
        private const int LVM_GETHEADER = 0x101F;

        private JcListView _parent;

        public HeaderControl(JcListView parent)
        {
            _parent = parent;
            // LVM_GETHEADER returns the header's window handle, and AssignHandle routes that
            // window's messages through WndProc below.
            IntPtr handle = ValbeTix.Win32.SendMessage(_parent.Handle, LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);
            AssignHandle(handle);
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_PAINT:
                    // Custom header painting runs only when the parent is OwnerDraw; otherwise the
                    // message falls through to native painting.
                    if (_parent.OwnerDraw)
                    {
                        ListViewItemComparer comparer = _parent.ListViewItemSorter as ListViewItemComparer;

                        ValbeTix.Win32.RECT rect = new ValbeTix.Win32.RECT();
                        ValbeTix.Win32.GetClientRect(m.HWnd, ref rect);
                        ValbeTix.Win32.PAINTSTRUCT ps = new ValbeTix.Win32.PAINTSTRUCT();
                        // BeginPaint and EndPaint bracket the drawing and validate the update
                        // area; returning afterwards without calling base keeps the native header
                        // from painting over it.
                        IntPtr hdc = ValbeTix.Win32.BeginPaint(m.HWnd, ref ps);
                        Graphics g = Graphics.FromHdc(hdc);
                        Rectangle r = new Rectangle(rect.left, rect.top, rect.right - rect.left, rect.bottom - rect.top);
                        using (Brush brush = new LinearGradientBrush(r, _parent.HeaderBeginColor, _parent.HeaderEndColor, LinearGradientMode.Vertical))
                        {
                            g.FillRectangle(brush, r);
                        }
                        using (Pen pen = new Pen(_parent.HeaderSplitterColor, 1))
                        {
                            g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                        }

                        // Each column boundary gets a dark line, and the pass below adds a light
                        // line one pixel to its right, which gives the splitters an etched look.
                        int left = rect.left;
                        using (Pen pen = new Pen(Color.FromArgb(173, 170, 173)))
                        {
                            foreach (ColumnHeader i in _parent.Columns)
                            {
                                left += i.Width;
                                g.DrawLine(pen, left, r.Top, left, r.Bottom - 2);
                            }
                        }
                        left = rect.left + 1;
                        using (Pen pen = new Pen(Color.FromArgb(222, 219, 222)))
                        {
                            foreach (ColumnHeader i in _parent.Columns)
                            {
                                left += i.Width;
                                g.DrawLine(pen, left, r.Top, left, r.Bottom - 2);
                            }
                        }

                        left = rect.left;
                        using (StringFormat sf = new StringFormat())
                        {
                            sf.Trimming |= StringTrimming.EllipsisCharacter;
                            using (Font font = new Font(_parent.Font, FontStyle.Bold))
                            {
                                using (Brush brush = new SolidBrush(Color.FromArgb(33, 32, 33)))
                                {
                                    foreach (ColumnHeader i in _parent.Columns)
                                    {
                                        g.DrawString(i.Text, font, brush, new Rectangle(left + 4, 1, i.Width - 4, r.Bottom - 3), sf);
                                        left += i.Width;
                                        // By this point left has already moved to the column's
                                        // right edge, so the arrow sits 16 pixels inside the
                                        // sorted column.
                                        if ((comparer != null) && (i.Index == comparer.Column))
                                        {
                                            if (comparer.Order == SortOrder.Ascending) g.DrawImage(JcUtility.ArrowUp, left - 16, 4);
                                            else g.DrawImage(JcUtility.ArrowDown, left - 16, 4);
                                        }
                                    }
                                }
                            }
                        }
                        g.Dispose();
                        ValbeTix.Win32.EndPaint(m.HWnd, ref ps);
                        return;
                    }
                    break;

                case WM_ERASEBKGND:
                    // The background erase is swallowed in owner-draw mode because WM_PAINT fills
                    // the whole header itself.
                    if (_parent.OwnerDraw) return;
                    break;
            }

            base.WndProc(ref m);
        }

    }

    #endregion

    #region ListView项排序比较类

    /// <summary>
    /// Orders list items by a property of their Tag objects when possible, otherwise by the text of
    /// the sub-item in the chosen column.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int _column;
        private SortOrder _order;
        private ListView _listView;

        public ListViewItemComparer() { _column = 0; _order = SortOrder.Ascending; }
        public ListViewItemComparer(int column, SortOrder order, ListView listView) { _column = column; _order = order; _listView = listView; }

        public int Column { get { return _column; } set { _column = value; } }
        public SortOrder Order { get { return _order; } set { _order = value; } }

        public int Compare(object x, object y)
        {
            // Column -1 means no sort column; every comparison returns -1, whatever the order.
            if (_column == -1) return -1;

            ListViewItem itemX = (ListViewItem)x;
            ListViewItem itemY = (ListViewItem)y;

            // The column's Tag, if it is a string, names a public instance property to read from
            // each item's Tag.
            string property = _listView.Columns[_column].Tag as string;

            // Reflection is tried only when both Tags exist, share one runtime type and a property
            // name is present.
            if ((itemX.Tag != null) && (itemY.Tag != null) && (itemX.Tag.GetType() == itemY.Tag.GetType()) && !String.IsNullOrEmpty(property))
            {
                try
                {
                    Type type = itemX.Tag.GetType();
                    object valueX = type.InvokeMember(property, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty, null, itemX.Tag, null);
                    object valueY = type.InvokeMember(property, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty, null, itemY.Tag, null);
                    if (valueX is IComparable)
                    {
                        if (_order == SortOrder.Ascending) return (valueX as IComparable).CompareTo(valueY as IComparable);
                        if (_order == SortOrder.Descending) return (valueY as IComparable).CompareTo(valueX as IComparable);
                        return -1;
                    }
                }
                catch { }
            }

            // The text comparison uses String.Compare, which is culture-sensitive; the descending
            // case swaps the operands, and SortOrder.None returns -1.
            if (_order == SortOrder.Ascending) return String.Compare(itemX.SubItems[_column].Text, itemY.SubItems[_column].Text);
            if (_order == SortOrder.Descending) return String.Compare(itemY.SubItems[_column].Text, itemX.SubItems[_column].Text);
            return -1;
        }
    }

    #endregion

}
