using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;



namespace VELROVIK.Codex.Windows.Forms
{
		/// <summary>
		/// Numeric spinner with a single-pixel border that follows focus, and custom-painted up and
		/// down buttons.
		/// </summary>
		public class CodexUINumbericUpDown : NumericUpDown
		{
			const int WM_PAINT = 0x000F;
			const int WM_NCPAINT = 0x0085;
			// user32 exists only on Windows; elsewhere (Mono) the stock frame and spin buttons stay.
			static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

			// Rdw_invalidate, Rdw_updatenow, Rdw_frame
			const uint RDW_INVALIDATE = 0x0001;
			const uint RDW_IUPDATENOW = 0x0100;
			const uint RDW_FRAME = 1024;

			[DllImport("user32.dll", EntryPoint = "GetWindowDC")]
			static extern IntPtr GetWindowDC(IntPtr hWnd);

			[DllImport("user32.dll", EntryPoint = "ReleaseDC")]
			static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

			[DllImport("user32.dll", EntryPoint = "RedrawWindow")]
			static extern bool RedrawWindow(
				IntPtr     hWnd,
				IntPtr           lprc,
				IntPtr       hrgn,
				uint     flags);

			private Color borderColor = Color.FromArgb(102,102,102);
			private Color borderColorActive = Color.FromArgb(0, 120, 215);
			private Color buttonBackgroundColor = Color.FromArgb(204, 204, 204);
			private Color buttonHighlightColor = Color.FromArgb(230, 230, 230);
			private Color _actualBorderColor = Color.FromArgb(102, 102, 102);

			public CodexUINumbericUpDown() : base()
			{
				SetStyle(ControlStyles.UserPaint |
								 ControlStyles.ResizeRedraw |
								 ControlStyles.AllPaintingInWmPaint |
								 ControlStyles.OptimizedDoubleBuffer, true);

				// Controls[0] is the child window that holds the spin buttons. The renderer
				// subclasses that window and is kept alive by its handle, not by a field.
				if (IsWindows) new UpDownButtonRenderer(Controls[0]);
			}

			[DefaultValue(typeof(Color), "102, 102, 102")]
			public Color BorderColor
			{
				get { return borderColor; }
				set
				{
					if (borderColor != value)
					{
						borderColor = value;
						if (!ContainsFocus)
							_actualBorderColor = value;
						Invalidate();
						if (IsWindows && IsHandleCreated)
							RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
					}
				}
			}

			[DefaultValue(typeof(Color), "0, 120, 215")]
			public Color BorderColorActive
			{
				get { return borderColorActive; }
				set
				{
					if (borderColorActive != value)
					{
						borderColorActive = value;
						Invalidate();
					}
				}
			}

			[DefaultValue(typeof(Color), "204, 204, 204")]
			public Color ButtonBackgroundColor
			{
				get { return buttonBackgroundColor; }
				set
				{
					if (buttonBackgroundColor != value)
					{
						buttonBackgroundColor = value;
						Invalidate();
					}
				}
			}

			[DefaultValue(typeof(Color), "230, 230, 230")]
			public Color ButtonHighlightColor
			{
				get { return buttonHighlightColor; }
				set
				{
					if (buttonHighlightColor != value)
					{
						buttonHighlightColor = value;
						Invalidate();
					}
				}
			}

			protected override void OnEnter(EventArgs e)
			{
				base.OnEnter(e);
				// Focus switches the border to the active colour. RedrawWindow repaints the frame so
				// the change shows.
				_actualBorderColor = BorderColorActive;
				Invalidate();
				if (IsWindows) RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
			}

			protected override void OnLeave(EventArgs e)
			{
				base.OnLeave(e);
				_actualBorderColor = BorderColor;
				Invalidate();
				if (IsWindows) RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
			}

			protected override CreateParams CreateParams
			{
				get
				{
					CreateParams cp = base.CreateParams;
					// This sets WS_EX_COMPOSITED, so the window and its children are painted
					// bottom-to-top with double buffering, which reduces flicker.
					cp.ExStyle |= 0x2000000;
					return cp;
				}
			}


			protected override void WndProc(ref Message m)
			{
				base.WndProc(ref m);
				// The border is left undrawn in Fixed3D style and when BorderColor is Transparent.
				if (IsWindows && m.Msg == WM_NCPAINT && BorderColor != Color.Transparent && BorderStyle != BorderStyle.Fixed3D)
				{
					IntPtr hdc = GetWindowDC(Handle);
					// A whole-window DC lets the rectangle cover the frame area, not only the
					// client area.
					using (Graphics g = Graphics.FromHdcInternal(hdc))
					using (Pen p = new Pen(_actualBorderColor))
					{
						g.DrawRectangle(p, new Rectangle(0, 0, Width - 1, Height - 1));
					}
					ReleaseDC(Handle, hdc);
				return;
				}
			}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// The frame has to be repainted after a resize, or the old border stays at its former
			// size.
			if (IsWindows) RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
		}

		/// <summary>
		/// Paints the spin-button child window itself: a background, a hover highlight and a black
		/// triangle in each half.
		/// </summary>
		class UpDownButtonRenderer : NativeWindow
		{
			public struct PAINTSTRUCT
			{
				public IntPtr hdc;
				public bool fErase;
				public int rcPaint_left;
				public int rcPaint_top;
				public int rcPaint_right;
				public int rcPaint_bottom;
				public bool fRestore;
				public bool fIncUpdate;
				public int reserved1;
				public int reserved2;
				public int reserved3;
				public int reserved4;
				public int reserved5;
				public int reserved6;
				public int reserved7;
				public int reserved8;
			}

			[DllImport("user32.dll", EntryPoint = "BeginPaint", ExactSpelling = true, CharSet = CharSet.Auto)]
			private static extern IntPtr IntBeginPaint(IntPtr hWnd, [In, Out] ref PAINTSTRUCT lpPaint);
			[DllImport("user32.dll", EntryPoint = "EndPaint", ExactSpelling = true, CharSet = CharSet.Auto)]
			private static extern bool IntEndPaint(IntPtr hWnd, ref PAINTSTRUCT lpPaint);

			private Control updown;

			/// <summary>
			/// If the child has no handle yet, subclassing waits for HandleCreated, because
			/// AssignHandle needs a live handle.
			/// </summary>
			public UpDownButtonRenderer(Control c)
				{
					updown = c;
					if (updown.IsHandleCreated)
						AssignHandle(updown.Handle);
					else
						updown.HandleCreated += (s, e) => AssignHandle(updown.Handle);
				}

				private Point[] GetDownArrow(Rectangle r)
				{
					// For an 18x10 half the centre is (9,5). The arrow tip is 2 pixels below the
					// centre and its base 2 pixels above.
					Point center = new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
					return new Point[]
							{
							new Point(center.X - 3, center.Y - 2),
							new Point(center.X + 4, center.Y - 2),
							new Point(center.X , center.Y + 2)
							};
				}

				private Point[] GetUpArrow(Rectangle r)
				{
					Point center = new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
					return new Point[]
							{
															new Point(center.X - 4, center.Y + 2),
								new Point(center.X + 4, center.Y + 2),
								new Point(center.X , center.Y - 3)
							};
				}

				protected override void WndProc(ref Message m)
				{
					if (m.Msg == WM_PAINT)
					{

					PAINTSTRUCT ps = new PAINTSTRUCT();
					// BeginPaint validates the update region. It must be paired with the EndPaint
					// call below.
					IntPtr hdc = IntBeginPaint(updown.Handle, ref ps);
					using (Graphics g = Graphics.FromHdc(ps.hdc))
						{

							bool enabled = updown.Enabled;
							// The parent is cast to CodexUINumbericUpDown to read the button
							// colours. This renderer therefore only works inside that control.
							using (SolidBrush backgroundBrush = new SolidBrush(enabled ? ((CodexUINumbericUpDown)updown.Parent).ButtonBackgroundColor : SystemColors.Control))
							{
								g.FillRectangle(backgroundBrush, updown.ClientRectangle);
							}

							Rectangle upButtonRect = new Rectangle(0, 0, updown.Width, updown.Height / 2);
							// The extra pixel in the down half covers an odd height. For a height
							// of 21 the halves are 0–9 and 10–20.
							Rectangle downButtonRect = new Rectangle(0, updown.Height / 2, updown.Width, updown.Height / 2 + 1);



							Point mousePosition = updown.PointToClient(Control.MousePosition);
							// The highlight goes on the half under the cursor. The cursor position
							// is read at paint time, so the highlight is only as fresh as the
							// latest repaint.
							if (enabled && updown.ClientRectangle.Contains(mousePosition))
							{
								using (SolidBrush highlightBrush = new SolidBrush(((CodexUINumbericUpDown)updown.Parent).ButtonHighlightColor))
								{
									if (upButtonRect.Contains(mousePosition))
										g.FillRectangle(highlightBrush, upButtonRect);
									else
										g.FillRectangle(highlightBrush, downButtonRect);
								}
							}

							g.FillPolygon(Brushes.Black, GetUpArrow(upButtonRect));
							g.FillPolygon(Brushes.Black, GetDownArrow(downButtonRect));

						}



						m.Result = (IntPtr)1;
						base.WndProc(ref m);


						IntEndPaint(updown.Handle, ref ps);
						return;

					}
				else if (m.Msg == 0x0014)
					{

					using (Graphics g = Graphics.FromHdcInternal(m.WParam))
					{
						g.FillRectangle(Brushes.White, updown.ClientRectangle);
					}

					m.Result = (IntPtr)1;
					return;
					}
				base.WndProc(ref m);
			}
		}
	}

	 
}
