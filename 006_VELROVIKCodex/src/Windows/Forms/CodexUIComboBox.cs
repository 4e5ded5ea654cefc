using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;



namespace VELROVIK.Codex.Windows.Forms
{
	/// <summary>
	/// Flat-bordered combo box with owner-drawn list items. ItemMarginVertical pads each item above
	/// and below the text.
	/// </summary>
	public class CodexUIComboBox : ComboBox
	{

		[DllImport("user32.dll", EntryPoint = "GetWindowDC")]
		static extern IntPtr GetWindowDC(IntPtr hWnd);

		[DllImport("user32.dll", EntryPoint = "ReleaseDC")]
		static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

		[DllImport("user32.dll", EntryPoint = "RedrawWindow")]
		static extern bool RedrawWindow(IntPtr hWnd,IntPtr lprc,IntPtr hrgn,uint flags);

		[Category("Colors"), Description("Inactive Forground Color")]
		public Color SelectetionColor
		{
			get { return selection_Color; }
			set { selection_Color = value; Invalidate(); }
		}

		[Category("Colors"), Description("Active Selection Color")]
        public Color ActiveSelectetionColor
			{
				get { return activeBorderColor; }
				set { activeBorderColor = value; Invalidate(); }
			}



		const int WM_PAINT = 0x000F;
		const int WM_NCPAINT = 0x0085;
		// user32 exists only on Windows; elsewhere (Mono) the stock frame stays.
		static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

		// Rdw_invalidate, Rdw_updatenow, Rdw_frame
		const uint RDW_INVALIDATE = 0x0001;
		const uint RDW_IUPDATENOW = 0x0100;
		const uint RDW_FRAME =1024 ;


		private Color borderColor = Color.FromArgb(102,102,102);
		private Color selection_Color = Color.FromArgb(227, 227, 227);
		private Color activeBorderColor = Color.FromArgb(0, 120, 215);


		public Color BorderColor
		{
			get { return borderColor; }
			set {
				this.borderColor = value;
				if (!ContainsFocus) _actualBorderColor = value;
				if (IsWindows && IsHandleCreated) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
				Invalidate();
			}
		}





		private Color _actualBorderColor = Color.FromArgb(102, 102,102);

		[Category("Margin"), Description("Item Vertical Margin")]
		public uint ItemMarginVertical
		{
			get {return _MarginVertical; }
			set { _MarginVertical = value; Invalidate(); }
		}
		private uint _MarginVertical = 6;


		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			// The combo box's own border is drawn in this field's colour.
			_actualBorderColor = activeBorderColor;
			if (IsWindows) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			_actualBorderColor = BorderColor;
			if (IsWindows) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
		}

		protected override void WndProc(ref Message m)
		{
			// The default non-client painting runs first, so the one-pixel rectangle drawn after
			// it ends up on top.
			base.WndProc(ref m);

			// The border is drawn only in Flat style and only when BorderColor is not Transparent.
			if (IsWindows && m.Msg == WM_NCPAINT && BorderColor != Color.Transparent && FlatStyle == FlatStyle.Flat)
			{
				IntPtr hdc = GetWindowDC(Handle);
				// The DC from GetWindowDC covers the whole window, frame included, so (0,0) is the
				// outer corner.
				using (Graphics g = Graphics.FromHdcInternal(hdc))
				using (Pen p = new Pen(_actualBorderColor))
				{
					g.DrawRectangle(p, new Rectangle(0, 0, Width - 1, Height - 1));
				}
				// Every DC taken from GetWindowDC must be handed back through ReleaseDC.
				ReleaseDC(Handle, hdc);
			}
		}


		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// Resizing alone does not repaint the frame. RDW_FRAME sends a fresh WM_NCPAINT, and
			// RDW_IUPDATENOW makes it draw straight away.
			if (IsWindows) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
      base.OnPaintBackground(e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
		
			// Index -1 means there is no item to draw, for example an empty edit area.
			if (e.Index == -1) return;
        

            // The edit portion gets the text at the bounds' corner with no margin or fill. List
            // rows are filled with the selection colour or the back colour.
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
            {
				using (SolidBrush b = new SolidBrush(ForeColor))
				e.Graphics.DrawString(Items[e.Index].ToString(),
														e.Font,
														b,
														new Point(e.Bounds.X, e.Bounds.Y));
            }
            else if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
				using (SolidBrush b = new SolidBrush(selection_Color))
				e.Graphics.FillRectangle(b, e.Bounds);
            }
            else
            {
				using (SolidBrush b = new SolidBrush(this.BackColor))
				e.Graphics.FillRectangle(b, e.Bounds);
            }

			if ((e.State & DrawItemState.ComboBoxEdit) != DrawItemState.ComboBoxEdit)
			{
				// The text in a list row is moved down by the vertical margin so it sits inside
				// the padded height from OnMeasureItem.
				using (SolidBrush b = new SolidBrush(ForeColor))
				e.Graphics.DrawString(Items[e.Index].ToString(),
														e.Font,
														b,
														new Point(e.Bounds.X, e.Bounds.Y + (int)_MarginVertical));
			}

		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			if (e.Index >= 0)
            {
				var itemSize = e.Graphics.MeasureString(Items[e.Index].ToString(), Font);
				// The margin is added above and below. A 15-pixel text height with the default
				// margin of 6 gives 15 + 12 = 27.
				e.ItemHeight = (int)itemSize.Height + (int)_MarginVertical * 2;
            }
        }


        public CodexUIComboBox() :base()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

	
	}

}
