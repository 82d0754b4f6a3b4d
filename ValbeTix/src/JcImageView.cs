/*
 * Lays out a list of images as a grid of square cells, each Dimension pixels on a side, and
 * scrolls it with a docked vertical scroll bar whose Value is the pixel offset of the view's top
 * edge. OnResize and the Dimension setter recompute the column and row counts and the scroll
 * range. They, scrolling, Add and ResumePaint refill the Loading queue with the Tag of each image
 * in view. A press on an image toggles it; a drag of more than four pixels from empty space builds
 * a temporary set that painting shows inverted and mouse up merges by toggling; a click on empty
 * space clears the selection. SelectLimit caps which indices can be selected, and SelectOverflow
 * records when a selection action reached that cap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValbeTix
{
	/// <summary>
	///     View images as Explorer.
	/// </summary>
	public class JcImageView : Control
	{
		private IContainer components;

		/// <summary>
		/// The display order of images; an image's index decides its cell, with row index / _column
		/// and column index % _column.
		/// </summary>
		private readonly List<Image> _images = new List<Image>();
		/// <summary>
		/// Selected images held by reference, in the order they were selected.
		/// </summary>
		private readonly List<Image> _selectedImages = new List<Image>();

		/// <summary>
		/// Point.Empty means no press on empty space is pending; OnMouseDown sets it only when the
		/// press missed every image, and OnMouseUp resets it.
		/// </summary>
		private Point _start = Point.Empty;
		private Point _current = Point.Empty;
		/// <summary>
		/// Tags of the images in view, rebuilt by DoLoadSmallPhoto and exposed through Loading.
		/// </summary>
		private readonly Queue<object> _loading = new Queue<object>();
		private VScrollBar _vsb;
		/// <summary>
		/// Side length in pixels of each square cell.
		/// </summary>
		private int _dimension;
		/// <summary>
		/// Columns that fit the client width and rows that fit its height; OnResize keeps each at
		/// least 1.
		/// </summary>
		private int _column;
		private int _row;
		/// <summary>
		/// Images under the current drag rectangle; null outside a drag.
		/// </summary>
		private List<Image> _tempSelectedImages;
		private bool _drag;
		private bool _suspendPaint;
		/// <summary>
		/// -1 means no limit; otherwise only indices below this value can be selected.
		/// </summary>
		private int _selectLimit = -1;
		private bool _selectOverflow;

		/// <summary>
		///     Initializes a new instance of the <see cref="JcImageView" /> class.
		/// </summary>
		public JcImageView()
		{
			InitializeComponent();

			// Double buffering stops the flicker of each Refresh, which repaints every visible
			// cell.
			DoubleBuffered = true;

			_vsb = new VScrollBar();
			_vsb.Dock = DockStyle.Right;
			_vsb.Visible = false;
			_vsb.ValueChanged += _vsb_ValueChanged;
			Controls.Add(_vsb);

			BackColor = Color.White;
			// Setting Dimension runs OnResize, which needs _vsb, so this must come after the
			// scroll bar is created.
			Dimension = 100;
		}

		/// <summary>
		///     Raises the <see cref="Control.Paint" /> event.
		/// </summary>
		/// <param name="pe">
		///     A <see cref="PaintEventArgs" /> that contains the event data.
		/// </param>
		protected override void OnPaint(PaintEventArgs pe)
		{
			PaintAll(pe.Graphics);
			if (_drag)
			{
				// The rubber band is drawn after the images so it lies on top of them.
				DrawDragRect(pe.Graphics);
			}
			base.OnPaint(pe);
		}

		/// <summary>
		///     Raises the <see cref="Control.Resize" /> event.
		/// </summary>
		/// <param name="eventargs">
		///     An <see cref="EventArgs" /> that contains the event data.
		/// </param>
		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);
			// Example: a 350×250 client with Dimension 100 gives 3 columns and 2 rows; a client
			// narrower than one cell still gets 1 column, so index / _column never divides by
			// zero.
			_column = ClientRectangle.Width / _dimension;
			if (_column == 0)
			{
				_column = 1;
			}
			_row = ClientRectangle.Height / _dimension;
			// One small step is one cell height, or the whole client height if that is smaller.
			_vsb.SmallChange = ClientRectangle.Height > _dimension ? _dimension : ClientRectangle.Height;
			if (_row == 0)
			{
				_row = 1;
			}
			// One large step is the rows that fit fully, 200 pixels in the example above.
			_vsb.LargeChange = _row * _dimension;
			_vsb.Value = 0;

			AdjustScrollBar();
			Refresh();
			DoLoadSmallPhoto();
		}

		/// <summary>
		///     Raises the <see cref="Control.MouseDown" /> event.
		/// </summary>
		/// <param name="e">
		///     A <see cref="MouseEventArgs" /> that contains the event data.
		/// </param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			if (e.Button == MouseButtons.Left)
			{
				int index = HitTest(e.X, e.Y);
				if (index != -1)
				{
					// Indices at or past the limit are not toggled, but SelectedIndexChanged still
					// fires so listeners can read SelectOverflow.
					if (_selectLimit != -1 && index >= _selectLimit)
					{
						_selectOverflow = true;
					}
					else
					{
						_selectOverflow = false;
						Image image = _images[index];
						if (!_selectedImages.Contains(image))
						{
							_selectedImages.Add(image);
						}
						else
						{
							_selectedImages.Remove(image);
						}
						Refresh();
					}
					OnSelectedIndexChanged();
				}
				else
				{
					_selectOverflow = false;
					// The press missed every image, so it may begin a rubber band or be a click
					// that clears the selection.
					_start = e.Location;
					_current = e.Location;
				}
			}
			base.OnMouseDown(e);
		}

		/// <summary>
		///     Raises the <see cref="Control.MouseMove" /> event.
		/// </summary>
		/// <param name="e">
		///     A <see cref="MouseEventArgs" /> that contains the event data.
		/// </param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// A drag starts only from a press on empty space, once the pointer is more than 4
				// pixels away by JcUtility.GetDistance.
				if (!_drag && !_start.IsEmpty && JcUtility.GetDistance(_start, e.Location) > 4)
				{
					_drag = true;
				}
				if (_drag)
				{
					_current = e.Location;
					// The set is rebuilt on every move, so shrinking the band releases images it
					// no longer covers.
					_tempSelectedImages = HitTest(_start, _current);
					Refresh();
				}
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		///     Raises the <see cref="Control.MouseUp" /> event.
		/// </summary>
		/// <param name="e">
		///     A <see cref="MouseEventArgs" /> that contains the event data.
		/// </param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (_drag)
				{
					_drag = false;
					// Each image in the band flips state, so dragging over selected images
					// deselects them, as PaintImage showed during the drag.
					foreach (Image image in _tempSelectedImages)
					{
						if (_selectedImages.Contains(image))
						{
							_selectedImages.Remove(image);
						}
						else
						{
							_selectedImages.Add(image);
						}
					}
					_tempSelectedImages = null;
					Refresh();
					OnSelectedIndexChanged();
				}
				else if (!_start.IsEmpty && HitTest(e.X, e.Y) == -1)
				{
					_selectedImages.Clear();
					Refresh();
					OnSelectedIndexChanged();
				}
				_start = Point.Empty;
				_current = Point.Empty;
			}
			base.OnMouseUp(e);
		}

		/// <summary>
		///     Raises the <see cref="Control.MouseWheel" /> event.
		/// </summary>
		/// <param name="e">
		///     A <see cref="MouseEventArgs" /> that contains the event data.
		/// </param>
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			// A wheel notch usually reports a Delta of 120, which scrolls 120 pixels.
			int value = _vsb.Value - e.Delta;
			if (value < _vsb.Minimum)
			{
				value = _vsb.Minimum;
			}
			// With 10 images in 3 columns (4 rows), a 250-pixel client and _row 2, Maximum is 450
			// and the cap here is 250.
			if (value > _vsb.Maximum - _row * _dimension)
			{
				value = _vsb.Maximum - _row * _dimension;
			}
			// The lower clamp runs again because the upper cap can fall below Minimum when the
			// range is smaller than a page.
			if (value < _vsb.Minimum)
			{
				value = _vsb.Minimum;
			}
			_vsb.Value = value;
			base.OnMouseWheel(e);
		}

		/// <summary>
		///     Raises the <see cref="Control.KeyDown" /> event.
		/// </summary>
		/// <param name="e">
		///     A <see cref="KeyEventArgs" /> that contains the event data.
		/// </param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.A)
			{
				SelectAll();
			}
			base.OnKeyDown(e);
		}

		/// <summary>
		///     Gets the images.
		/// </summary>
		/// <value>The images.</value>
		public List<Image> Images
		{
			get { return _images; }
		}

		/// <summary>
		///     Gets the selected images.
		/// </summary>
		/// <value>The selected images.</value>
		public List<Image> SelectedImages
		{
			get { return _selectedImages; }
		}

		/// <summary>
		///     Gets or sets the dimension.
		/// </summary>
		/// <value>The dimension.</value>
		[DefaultValue(100)]
		public int Dimension
		{
			get { return _dimension; }
			set
			{
				_dimension = value;
				// The value must be positive, since OnResize divides by it; every change reruns
				// the whole layout.
				OnResize(EventArgs.Empty);
			}
		}

		/// <summary>
		///     Occurs when the selected indexs changed.
		/// </summary>
		public event EventHandler SelectedIndexChanged;

		protected void _vsb_ValueChanged(object sender, EventArgs e)
		{
			Refresh();
			DoLoadSmallPhoto();
		}

		/// <summary>
		///     Raises the <see cref="SelectedIndexChanged" /> event.
		/// </summary>
		protected void OnSelectedIndexChanged()
		{
			if (SelectedIndexChanged != null)
			{
				SelectedIndexChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		///     Suspends the paint.
		/// </summary>
		public void SuspendPaint()
		{
			// While set, Clear, Add and Remove skip their repaint and Add skips the Loading
			// refill; the selection methods still repaint.
			_suspendPaint = true;
		}

		/// <summary>
		///     Resumes the paint.
		/// </summary>
		public void ResumePaint()
		{
			_suspendPaint = false;
			// A single repaint and Loading refill cover everything added while painting was
			// suspended.
			Refresh();
			DoLoadSmallPhoto();
		}

		/// <summary>
		///     Clears this instance.
		/// </summary>
		public void Clear()
		{
			_selectedImages.Clear();
			_images.Clear();
			// When Value was not already 0, this fires _vsb_ValueChanged, which repaints and
			// refills Loading even while painting is suspended.
			_vsb.Value = 0;
			if (!_suspendPaint)
			{
				Refresh();
			}
		}

		/// <summary>
		///     Adds the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		public void Add(Image item)
		{
			_images.Add(item);
			AdjustScrollBar();
			if (!_suspendPaint)
			{
				Refresh();
				DoLoadSmallPhoto();
			}
		}

		/// <summary>
		///     Removes the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		public void Remove(Image item)
		{
			// The image leaves the selection first, so SelectedImages never keeps an image that is
			// no longer shown.
			_selectedImages.Remove(item);
			_images.Remove(item);
			AdjustScrollBar();
			if (!_suspendPaint)
			{
				Refresh();
			}
		}

		/// <summary>
		///     Removes at.
		/// </summary>
		/// <param name="index">The index.</param>
		public void RemoveAt(int index)
		{
			Remove(_images[index]);
		}

		/// <summary>
		///     Selects all.
		/// </summary>
		public void SelectAll()
		{
			_selectedImages.Clear();
			_selectOverflow = false;
			for (int i = 0; i < _images.Count; i++)
			{
				// With a limit of 3 and 5 images, indices 0 to 2 are selected and SelectOverflow
				// becomes true.
				if (_selectLimit != -1 && i >= _selectLimit)
				{
					_selectOverflow = true;
					break;
				}
				_selectedImages.Add(_images[i]);
			}
			Refresh();
			OnSelectedIndexChanged();
		}

		/// <summary>
		///     Invert the selection of the controll.
		/// </summary>
		public void InvertSelection()
		{
			List<Image> temp = new List<Image>(_selectedImages);
			_selectedImages.Clear();
			_selectOverflow = false;
			for (int i = 0; i < _images.Count; i++)
			{
				// After inverting, images at or past the limit are left unselected, even if they
				// were unselected before.
				if (_selectLimit != -1 && i >= _selectLimit)
				{
					_selectOverflow = true;
					break;
				}
				if (!temp.Contains(_images[i]))
				{
					_selectedImages.Add(_images[i]);
				}
			}
			Refresh();
			OnSelectedIndexChanged();
		}

		/// <summary>
		///     Clears the selection.
		/// </summary>
		public void ClearSelection()
		{
			_selectedImages.Clear();
			_selectOverflow = false;
			Refresh();
			OnSelectedIndexChanged();
		}

		private void PaintImage(Graphics g, int index)
		{
			Image image = _images[index];
			Rectangle rect = GetImageRect(image, index);
			if (rect == Rectangle.Empty)
			{
				return;
			}

			DrawShadow(g, rect);
			g.DrawImage(image, rect);

			bool selected = _selectedImages.Contains(image);
			// During a drag, the temporary set previews the toggle that mouse up will apply.
			if (_drag && _tempSelectedImages.Contains(image))
			{
				selected = !selected;
			}

			if (selected)
			{
				DrawSelected(g, index);
			}
		}

		private Rectangle GetImageRect(Image image, int index)
		{
			Rectangle rect = new Rectangle();
			// The longer side is scaled to 90% of the cell; a 400×200 image at Dimension 100 gives
			// p = 0.225 and a 90×45 rectangle.
			float n = image.Width > image.Height ? image.Width : image.Height;
			float p = _dimension*0.9f/n;
			rect.Width = (int) (image.Width*p);
			rect.Height = (int) (image.Height*p);
			int r = index/_column;
			int c = index%_column;
			// Index 4 with 3 columns is row 1, column 1, so the 90×45 rectangle sits at X = 100 +
			// 5 = 105 and Y = 100 + 27 = 127 before scrolling.
			rect.X = _dimension*c + (_dimension - rect.Width)/2;
			rect.Y = _dimension*r + (_dimension - rect.Height)/2;
			// Both tests use content coordinates, before the scroll offset is applied; an image
			// wholly above or below the view returns Empty.
			if (rect.Y > _vsb.Value + ClientSize.Height || rect.Y + rect.Height < _vsb.Value)
			{
				return Rectangle.Empty;
			}
			rect.Offset(0, -_vsb.Value);
			return rect;
		}

		/// <summary>
		///     Paints all.
		/// </summary>
		/// <param name="g">The g.</param>
		private void PaintAll(Graphics g)
		{
			for (int i = 0; i < _images.Count; i++)
			{
				PaintImage(g, i);
			}
		}

		private void AdjustScrollBar()
		{
			// Content height is the row count rounded up times Dimension; 7 images in 3 columns
			// give 3 rows, or 300 pixels.
			int height = (int) Math.Ceiling((double) _images.Count/_column)*_dimension;
			if (height < ClientRectangle.Height)
			{
				// Back to the top, since a hidden bar leaves no way to scroll there.
				_vsb.Value = 0;
				_vsb.Visible = false;
				return;
			}
			_vsb.Visible = true;
			_vsb.Minimum = 0;
			_vsb.Maximum = height - ClientRectangle.Height + _dimension;
			// A WinForms scroll bar's Value can reach only Maximum − LargeChange + 1, so adding
			// LargeChange lets the view scroll one extra cell past the content.
			_vsb.Maximum += (_row*_dimension);
		}

		private void DrawShadow(Graphics g, Rectangle rect)
		{
			// A faint line on the left and top edges, then four lines stepping right and down with
			// alpha falling from 111 to 15, give a soft drop shadow.
			using (Pen pen1 = new Pen(Color.FromArgb(15, 0, 0, 0)))
			{
				g.DrawLines(pen1, new[]
				{
					new Point(rect.X - 1, rect.Y + rect.Height - 1),
					new Point(rect.X - 1, rect.Y - 1),
					new Point(rect.X + rect.Width - 1, rect.Y - 1)
				});
			}
			Color[] colors = new[]
			{
				Color.FromArgb(111, 0, 0, 0),
				Color.FromArgb(79, 0, 0, 0),
				Color.FromArgb(47, 0, 0, 0),
				Color.FromArgb(15, 0, 0, 0)
			};
			for (int i = 0; i < colors.Length; i++)
			{
				using (Pen pen2 = new Pen(colors[i]))
				{
					g.DrawLines(pen2, new[]
					{
						new Point(rect.X + rect.Width + i, rect.Y + i),
						new Point(rect.X + rect.Width + i, rect.Y + rect.Height + i),
						new Point(rect.X + i, rect.Y + rect.Height + i)
					});
				}
			}
		}

		private void DrawSelected(Graphics g, int index)
		{
			Image image = _images[index];
			Rectangle rect = GetImageRect(image, index);
			if (rect == Rectangle.Empty)
			{
				return;
			}
			using (Pen pen1 = new Pen(Color.FromArgb(0, 158, 255), 2))
			{
				// Inset alignment keeps the 2-pixel blue border inside the thumbnail bounds, and
				// the white line sits 2 pixels further in.
				pen1.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
				g.DrawRectangle(pen1, rect);
			}
			rect = new Rectangle(rect.X + 2, rect.Y + 2, rect.Width - 5, rect.Height - 5);
			using (Pen pen2 = new Pen(Color.White, 1))
			{
				g.DrawRectangle(pen2, rect);
			}
		}

		private void EraseSelected(Graphics g, int index)
		{
			PaintImage(g, index);
		}

		private void DrawDragRect(Graphics g)
		{
			// The corners are normalised so the band draws the same whichever way the mouse was
			// dragged.
			int x = _start.X < _current.X ? _start.X : _current.X;
			int y = _start.Y < _current.Y ? _start.Y : _current.Y;
			Rectangle rect = new Rectangle(x, y, Math.Abs(_current.X - _start.X), Math.Abs(_current.Y - _start.Y));
			using (Brush brush = new SolidBrush(Color.FromArgb(31, 0, 0, 0)))
			{
				g.FillRectangle(brush, rect);
			}
			using (Pen pen = new Pen(Color.FromArgb(239, 235, 239)))
			{
				g.DrawRectangle(pen, rect);
			}
			// DrawRectangle covers width + 1 pixels, so the shadow's rectangle grows by one to
			// start just outside the outline.
			rect.Width += 1;
			rect.Height += 1;
			DrawShadow(g, rect);
		}

		private int HitTest(int x, int y)
		{
			// Example: Value 150, Dimension 100, 3 columns, point (120, 80) gives row 230 / 100 =
			// 2, column 1, index 7; the scaled rectangle check then excludes the margins around
			// the thumbnail.
			int index = ((y + _vsb.Value)/_dimension)*_column + x/_dimension;
			if (index >= 0 && index < _images.Count)
			{
				if (GetImageRect(_images[index], index).Contains(x, y))
				{
					return index;
				}
			}
			return -1;
		}

		private List<Image> HitTest(Point start, Point current)
		{
			return HitTest(start, current, true);
		}

		private List<Image> HitTest(Point start, Point current, bool checkLimit)
		{
			Rectangle rect = JcUtility.GetRectangle(start, current);
			List<Image> items = new List<Image>();
			// si and ei are the cells under the band's top-left and bottom-right corners; every
			// index between them is scanned, and each is kept only if its rectangle meets the
			// band.
			int si = ((rect.Top + _vsb.Value)/_dimension)*_column + rect.Left/_dimension;
			int ei = ((rect.Bottom + _vsb.Value)/_dimension)*_column + rect.Right/_dimension;
			if (si > ei)
			{
				int temp = si;
				si = ei;
				ei = temp;
			}
			si = si > 0 ? si : 0;
			ei = ei < _images.Count - 1 ? ei : _images.Count - 1;
			// The flag is cleared even for the checkLimit = false call from DoLoadSmallPhoto.
			_selectOverflow = false;
			for (int i = si; i <= ei; i++)
			{
				// DoLoadSmallPhoto passes false, so loading ignores the selection limit.
				if (checkLimit)
				{
					if (_selectLimit != -1 && i >= _selectLimit)
					{
						_selectOverflow = true;
						break;
					}
				}
				if (GetImageRect(_images[i], i).IntersectsWith(rect))
				{
					items.Add(_images[i]);
				}
			}
			return items;
		}

		private void DoLoadSmallPhoto()
		{
			// The queue is rebuilt from scratch, so it holds only tags of images in the current
			// view.
			_loading.Clear();
			List<Image> items = HitTest(new Point(0, 0), new Point(ClientSize.Width, ClientSize.Height), false);
			foreach (Image image in items)
			{
				// Images that share a Tag, including several whose Tag is null, add it only once.
				if (!_loading.Contains(image.Tag))
				{
					_loading.Enqueue(image.Tag);
				}
			}
		}

		/// <summary>
		///     Gets or sets the allow select limit.
		/// </summary>
		/// <value>The allow select limit.</value>
		[DefaultValue(-1)]
		public int SelectLimit
		{
			get { return _selectLimit; }
			set { _selectLimit = value; }
		}

		/// <summary>
		///     Gets or sets a value indicating whether this <see cref="JcImageView" /> is overflow.
		/// </summary>
		/// <value><c>true</c> if overflow; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public bool SelectOverflow
		{
			get { return _selectOverflow; }
			set { _selectOverflow = value; }
		}

		/// <summary>
		///     Gets the loading queue.
		/// </summary>
		/// <value>The loading.</value>
		[Browsable(false)]
		public Queue<object> Loading
		{
			// The contents are replaced on each resize, scroll, Add or ResumePaint.
			get { return _loading; }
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
			SuspendLayout();
			ResumeLayout(false);
		}
	}
}
