/*
 * Shows a borderless, centred form with no taskbar button, holding an optional background image
 * and rows of text labels stacked from one corner. Callers make labels with CreateLabel or
 * CreateLinkLabel, which put them on the form, and then pass them to AddLabel so they join the
 * layout list. ArrangeLabels places the listed labels when the form loads and again whenever the
 * indexer changes a label's text. In About mode a click on the form closes it; in any other mode
 * the form shows a wait cursor.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValbeTix
{
	/// <summary>
	/// The SplashForm class to display a splash screen or an about box.
	/// </summary>
	public class JcFormSplash : System.Windows.Forms.Form
	{
		/// <summary>
		/// These are pixel values shared by every instance, and each row starts 18 pixels below the
		/// one before it whatever the label's height.
		/// </summary>
		private static int _marginX = 8;
		private static int _marginY = 8;
		private static int _rowSpacing = 18;

		private SplashMode _mode;
		private ContentAlignment _align = ContentAlignment.TopLeft;
		/// <summary>
		/// Only labels passed to AddLabel are listed here and positioned; a label that is only
		/// created sits on the form at its default location.
		/// </summary>
		private List<Label> _labels = new List<Label>();

		private System.ComponentModel.IContainer components = null;

		public JcFormSplash(SplashMode mode, ContentAlignment align, Image image)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// With an image, the form takes the image's size; without one it keeps the 292 by 273
			// client size set in InitializeComponent.
			if (image != null)
			{
				this.Size = image.Size;
				this.BackgroundImage = image;
			}

			_mode = mode;
			_align = align;

			// The handler is attached to the form itself, so a click that lands on a label raises
			// the label's Click event and does not close the form.
			if (mode == SplashMode.About)
			{
				this.Click += new EventHandler(JcSplash_Click);
			}
			else
			{
				Cursor = Cursors.WaitCursor;
			}
		}

		public JcFormSplash(SplashMode mode, ContentAlignment align) : this(mode, align, null)
		{
		}

		public JcFormSplash(Image image) : this(SplashMode.Splash, ContentAlignment.TopLeft, image)
		{
		}

		public JcFormSplash(SplashMode mode, Image image) : this(mode, ContentAlignment.TopLeft, image)
		{
		}

		public JcFormSplash(ContentAlignment align, Image image) : this(SplashMode.Splash, align, image)
		{
		}

		public JcFormSplash(SplashMode mode) : this(mode, ContentAlignment.TopLeft, null)
		{
		}

		public JcFormSplash(ContentAlignment align) : this(SplashMode.Splash, align, null)
		{
		}

		public JcFormSplash() : this(SplashMode.Splash, ContentAlignment.TopLeft, null)
		{
		}

		/// <summary>
		/// The index is a position in the layout list, and an index outside it throws from List.
		/// Setting the text re-arranges because AutoSize labels change size, which moves labels in
		/// right and bottom alignments.
		/// </summary>
		public string this[int index]
		{
			get { return(_labels[index].Text); }
			set
			{
				_labels[index].Text = value;
				ArrangeLabels();
			}
		}

		public Label CreateLabel(string text)
		{
			Label label = new Label();

			label.AutoSize = true;
			label.BackColor = Color.Transparent;
			label.Text = text;

			Controls.Add(label);
			return(label);
		}

		public LinkLabel CreateLinkLabel(string text)
		{
			LinkLabel label = new LinkLabel();

			label.AutoSize = true;
			label.BackColor = Color.Transparent;
			label.Text = text;
			label.TabStop = false;
			label.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_LinkClicked);

			Controls.Add(label);
			return(label);
		}

		public void AddLabel(Label label)
		{
			_labels.Add(label);
		}

		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The label's own text is handed to the shell, so the text must be something the shell
			// can open, such as a web address.
			System.Diagnostics.Process.Start((sender as LinkLabel).Text);
		}

		private void JcSplash_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		void JcSplashForm_Load(object sender, System.EventArgs e)
		{
			ArrangeLabels();
		}

		private void ArrangeLabels()
		{
			// Alignments other than the four corners, such as MiddleCenter, match no case, so the
			// labels stay where they are.
			switch (_align)
			{
			case ContentAlignment.TopLeft:
			{
				for (int i = 0; i < _labels.Count; i++)
				{
					Label label = _labels[i];

					label.Left = _marginX;
					label.Top = _marginY + _rowSpacing * i;
				}
				break;
			}
			case ContentAlignment.BottomLeft:
			{
				for (int i = 0; i < _labels.Count; i++)
				{
					Label label = _labels[i];

					label.Left = _marginX;
					// Rows are counted up from the last label. With Height 200, three labels and
					// label height 13, the last label gets Top 200-8-0-13=179 and the first gets
					// 200-8-36-13=143.
					label.Top = Height - _marginY - _rowSpacing * (_labels.Count - 1 - i) - label.Height;
				}
				break;
			}
			case ContentAlignment.TopRight:
			{
				for (int i = 0; i < _labels.Count; i++)
				{
					Label label = _labels[i];

					// The right edge of each label sits _marginX from the form's right edge; Width
					// 292 and a label 80 wide give Left 204.
					label.Left = Width - _marginX - label.Width;
					label.Top = _marginY + _rowSpacing * i;
				}
				break;
			}
			case ContentAlignment.BottomRight:
			{
				for (int i = 0; i < _labels.Count; i++)
				{
					Label label = _labels[i];


					label.Left = Width - _marginX - label.Width;
					label.Top = Height - _marginY - _rowSpacing * (_labels.Count - 1 - i) - label.Height;
				}
				break;
			}
			}

			Refresh();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
				this.SuspendLayout();
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(292, 273);
				this.ControlBox = false;
				this.FormBorderStyle = FormBorderStyle.None;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = "JcSplashForm";
				this.ShowInTaskbar = false;
				this.StartPosition = FormStartPosition.CenterScreen;
				this.Text = "JcSplashForm";
				this.Load += new System.EventHandler(this.JcSplashForm_Load);
				this.ResumeLayout(false);
			}
		#endregion
	}

}
