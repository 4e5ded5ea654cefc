using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;



namespace VELROVIK.Codex.Windows.Forms
{
	/// <summary>
	/// Text box with a colour-switching border and a cue-banner placeholder taken from NullText.
	/// </summary>
	public class CodexUITextBox : TextBox
	{
		[DllImport("user32.dll", EntryPoint = "GetWindowDC")]
		static extern IntPtr GetWindowDC(IntPtr hWnd);

		[DllImport("user32.dll", EntryPoint = "ReleaseDC")]
		static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

		[DllImport("user32.dll", EntryPoint = "RedrawWindow")]
		static extern bool RedrawWindow(
			IntPtr hWnd,
			IntPtr lprc,
			IntPtr hrgn,
			uint flags);

		const int WM_NCPAINT = 0x0085;
		const int WA_ACTIVE = 0x06;
		// Public properties

		public Color BorderColor
		{
			get { return borderColor; }
			set
			{
				this.borderColor = value;
				if (!this.Focused)
					actualBorderColor = value;
				// The border belongs to the non-client area, so Invalidate would not reach it.
				// RedrawWindow with RDW_FRAME forces WM_NCPAINT.
				RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
			}
		}

		public Color ActiveBorderColor
		{
			get { return activeBorderColor; }
			set
			{
				this.activeBorderColor = value;
				RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
			}
		}

		private Color borderColor = Color.FromArgb(102, 102, 102);
		private Color activeBorderColor = Color.FromArgb(0, 120, 215);
		private Color actualBorderColor = Color.FromArgb(102, 102, 102);
		private bool isActive = true;

		// Rdw_invalidate, Rdw_updatenow, Rdw_frame
		const uint RDW_INVALIDATE = 0x0001;
		const uint RDW_IUPDATENOW = 0x0100;
		const uint RDW_FRAME = 1024;

		// Variables used with WaterMarks
		private string nullText;

		public CodexUITextBox()
		{
			// Controls[0] is handed to a renderer that paints it as spin buttons.
			if (Controls.Count > 0)
				new LeftButtonRenderer(Controls[0]);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			isActive = true;
			actualBorderColor = ActiveBorderColor;
			RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			isActive = false;
			actualBorderColor = BorderColor;
			RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
		}

		protected override void WndProc(ref Message m)
		{
			// Default painting runs first, and the custom border is drawn over the frame it
			// produces.
			base.WndProc(ref m);

			// The border is drawn only when BorderStyle is Fixed3D, replacing the 3D edge with a
			// flat one in actualBorderColor.
			if (m.Msg == WM_NCPAINT && BorderColor != Color.Transparent && BorderStyle == BorderStyle.Fixed3D)
			{
				IntPtr hdc = GetWindowDC(Handle);
				using (Graphics g = Graphics.FromHdcInternal(hdc))
				using (Pen p = new Pen(actualBorderColor))
				{
					g.DrawRectangle(p, new Rectangle(0, 0, Width - 1, Height - 1));
				}
				// A window DC has to be released on every path that acquires one.
				ReleaseDC(Handle, hdc);
				return;
				}
		}


		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			RedrawWindow(this.Handle, IntPtr.Zero, IntPtr.Zero, RDW_FRAME | RDW_IUPDATENOW | RDW_INVALIDATE);
		}


		public string NullText
		{
			get { return nullText; }
			set
			{
				nullText = value;
				updateWhaterMark();
			}
		}

		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Unicode)]
		static extern IntPtr SendMessage(IntPtr hWnd, int msg,
			IntPtr wp, string lp);

		private void updateWhaterMark()
		{
			// EM_SETCUEBANNER needs a window handle. Before one exists, OnHandleCreated applies
			// the text later. A null NullText sends nothing.
			if (this.IsHandleCreated && nullText != null)
				SendMessage(this.Handle, /*EM_SETCUEBANNER */0x1501, (IntPtr)1, nullText);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			// The cue banner is window state, so it must be sent again each time the handle is
			// recreated.
			updateWhaterMark();
		}

		class LeftButtonRenderer : NativeWindow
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

			public LeftButtonRenderer(Control c)
			{
				updown = c;
				if (updown.IsHandleCreated)
					AssignHandle(updown.Handle);
				else
					updown.HandleCreated += (s, e) => AssignHandle(updown.Handle);
			}

			private Point[] GetDownArrow(Rectangle r)
			{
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
				// This casts the parent to CodexUINumbericUpDown. The painting runs only when that
				// parent's BorderStyle is FixedSingle.
				if (m.Msg == 0x000F && ((CodexUINumbericUpDown)updown.Parent).BorderStyle == BorderStyle.FixedSingle)
				{
					PAINTSTRUCT ps = new PAINTSTRUCT();
					IntPtr hdc = IntBeginPaint(updown.Handle, ref ps);
					using (Graphics g = Graphics.FromHdc(ps.hdc))
					{
						bool enabled = updown.Enabled;
						// A disabled control uses SystemColors.Control, so the buttons show no
						// custom colour.
						using (SolidBrush backgroundBrush = new SolidBrush(enabled ? ((CodexUINumbericUpDown)updown.Parent).ButtonBackgroundColor : SystemColors.Control))
						{
							g.FillRectangle(backgroundBrush, updown.ClientRectangle);
						}

						Rectangle upButtonRect = new Rectangle(0, 0, updown.Width, updown.Height / 2);
						Rectangle downButtonRect = new Rectangle(0, updown.Height / 2, updown.Width, updown.Height / 2 + 1);


						Point mousePosition = updown.PointToClient(Control.MousePosition);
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
					// The base handler runs after the custom drawing. With the update region
					// already validated by BeginPaint, it has nothing left to paint.
					base.WndProc(ref m);

				IntEndPaint(updown.Handle, ref ps);
					return;
				}
			else if (m.Msg == 0x0014)
				{
					// WParam of WM_ERASEBKGND is the DC to erase into. Returning 1 marks the
					// background as erased.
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
