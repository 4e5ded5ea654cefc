using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Tab-style button that draws everything itself. It has a selected state, a hover state, an
    /// image or a text glyph, optional side borders and an optional close cross with its own event.
    /// </summary>
    public class CodexUIButton : System.Windows.Forms.Button
    {
        private bool active, ishover;
        private Color top_selected_indator_color, background_active_color, background_inactive_color,
            background_inactive_hover_color, forground_active_color, forground_inactive_color;
        private Color top_hover_inactive_indator_color;
        private bool isclosebutton;
        private float top_selected_indicator_height, icon_margin_left, icon_margin_top, text_margin_left, closebuttonsize;
        private Color backgound_for_active_close_hover_color, backgound_for_inactive_close_hover_color;
        private Color forground_active_close_color, forground_inactive_close_color;
        private Color inactive_borer_color;
        private Color icon_forground_active_color, icon_forground_inactive_color, icon_forground_disabled_color;
        private bool left_inactive_border, right_inactive_border;
        private string icon_text;
        private bool isicon_text_mode;
        private Font icon_font;

        public event System.EventHandler OnCloseButtonClicked { add { onCloseButtonClicked += value; } remove { onCloseButtonClicked -= value; } }

        private bool isoveronclosebutton;
        /// <summary>
        /// Hit area of the close cross. It is filled in only during painting, so a mouse test made
        /// before the first paint uses an empty rectangle.
        /// </summary>
        private RectangleF closebuttonare;
        /// <summary>
        /// The field is public, so handlers can also be set directly without using the event.
        /// </summary>
        public System.EventHandler onCloseButtonClicked;

        public CodexUIButton() : base()
        {
            active = false;
            ishover = false;
            isicon_text_mode = false;

            DoubleBuffered = true;
            top_selected_indator_color = Color.FromArgb(185, 185, 185);
            background_active_color = Color.FromArgb(247, 247, 247);
            background_inactive_color = Color.FromArgb(206, 206, 206);
            background_inactive_hover_color = Color.FromArgb(219, 219, 219);
            forground_active_color = Color.Black;
            forground_inactive_color = Color.Black;
            icon_forground_active_color = Color.Black;
            icon_forground_inactive_color = Color.Black;
            icon_forground_disabled_color = Color.Gray;
            // The button creates this font but never disposes it; a font set through IconFont
            // replaces it.
            icon_font = new Font("Segoe UI Symbol", 9.25f);
            top_hover_inactive_indator_color = Color.FromArgb(185, 185, 185);
            top_selected_indicator_height = 3;
            icon_margin_top = icon_margin_left = text_margin_left = 8;
            closebuttonsize = 20;
            backgound_for_inactive_close_hover_color = Color.FromArgb(208, 208, 208);
            backgound_for_active_close_hover_color = Color.FromArgb(185, 185, 185);
            forground_active_close_color = Color.Black;
            forground_inactive_close_color = Color.Black;
            left_inactive_border = false;
            right_inactive_border = false;
            inactive_borer_color = Color.FromArgb(185, 185, 185);
        }

        #region OurProperties

        [CategoryAttribute("Codex UI Button"),
       DescriptionAttribute("Is Is Icon Text Mode")]
        public bool IsIconTextMode
        {
            get { return isicon_text_mode; }
            set { isicon_text_mode = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Border"),
      DescriptionAttribute("Left Inactive Border")]
        public string IconTextCharacter
        {
            get { return icon_text; }
            set { icon_text = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
      DescriptionAttribute("Icon Active Forground Color")]
        public Color IconForgroundColorActive
        {
            get { return icon_forground_active_color; }
            set { icon_forground_active_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
      DescriptionAttribute("Icon Inactive Forground Color")]
        public Color IconForgroundColorInactive
        {
            get { return icon_forground_inactive_color; }
            set { icon_forground_inactive_color = value; this.Invalidate(); }
        }


        [CategoryAttribute("Codex UI Button"),
    DescriptionAttribute("Icon Inactive Forground Color")]
        public Color IconForgroundColorDisabled
        {
            get { return icon_forground_disabled_color; }
            set { icon_forground_disabled_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
  DescriptionAttribute("Icon Font")]
        public Font IconFont
        {
            get { return icon_font; }
            set { icon_font = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
 DescriptionAttribute("Is Tab Selected")]
        public bool IsSelected
        {
            get { return active; }
            set { active = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
        DescriptionAttribute("Top Indicator Color")]
        public Color TopSelectedIdicatorColor
        {
            get { return top_selected_indator_color; }
            set { top_selected_indator_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
   DescriptionAttribute("Top Selected Idicator Height")]
        public float TopSelectedIdicatorHeight
        {
            get { return top_selected_indicator_height; }
            set { top_selected_indicator_height = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
   DescriptionAttribute("Inactive Forground Color")]
        public Color TopSelectedIdicatorHoverColor
        {
            get { return top_hover_inactive_indator_color; }
            set { top_hover_inactive_indator_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Backgound"),
       DescriptionAttribute("Active background color")]
        public Color BackgroundColorActive
        {
            get { return background_active_color; }
            set { background_active_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Backgound"),
       DescriptionAttribute("Inactive background color")]
        public Color BackgroundColorInactive
        {
            get { return background_inactive_color; }
            set { background_inactive_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Backgound"),
       DescriptionAttribute("Inactive background hover color")]
        public Color BackgroundColorInactiveHover
        {
            get { return background_inactive_hover_color; }
            set { background_inactive_hover_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
     DescriptionAttribute("Active Forground Color")]
        public Color ForgroundColorActive
        {
            get { return forground_active_color; }
            set { forground_active_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
   DescriptionAttribute("Inactive Forground Color")]
        public Color ForgroundColorInactive
        {
            get { return forground_inactive_color; }
            set { forground_inactive_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
    DescriptionAttribute("Icon Margin Left")]
        public float IconMarginLeft
        {
            get { return icon_margin_left; }
            set { icon_margin_left = value; this.Invalidate(); }
        }


        [CategoryAttribute("Codex UI Button"),
    DescriptionAttribute("Icon Margin Top")]
        public float IconMarginTop
        {
            get { return icon_margin_top; }
            set { icon_margin_top = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
    DescriptionAttribute("Text Margin Left")]
        public float TextMarginLeft
        {
            get { return text_margin_left; }
            set { text_margin_left = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
   DescriptionAttribute("Show Button Exists")]
        public bool CloseButtonVisible
        {
            get { return isclosebutton; }
            set { isclosebutton = value; this.Invalidate(); }
        }

        [CategoryAttribute("Codex UI Button"),
    DescriptionAttribute("Hide Button Exists")]
        public float CloseButtonSize
        {
            get { return closebuttonsize; }
            set { closebuttonsize = value; this.Invalidate(); }
        }

        [CategoryAttribute("Close UI Button"),
    DescriptionAttribute("Active Forground Close Button Color")]
        public Color CloseButtonForgroundColorActive
        {
            get { return forground_active_close_color; }
            set { forground_active_close_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Close UI Button"),
    DescriptionAttribute("Inactive Forground Close Button Color")]
        public Color CloseButtonForgroundColorInactive
        {
            get { return forground_inactive_close_color; }
            set { forground_inactive_close_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Close UI Button"),
   DescriptionAttribute("Active Forground Close Button Color")]
        public Color CloseButtonHoverColorActive
        {
            get { return backgound_for_active_close_hover_color; }
            set { backgound_for_active_close_hover_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Close UI Button"),
DescriptionAttribute("Inactive Forground Close Button Color")]
        public Color CloseButtonHoverColorInActive
        {
            get { return backgound_for_inactive_close_hover_color; }
            set { backgound_for_inactive_close_hover_color = value; this.Invalidate(); }
        }

        [CategoryAttribute("Inactive UI Border"),
DescriptionAttribute("Left Inactive Border")]
        public bool InactiveBorderLeft
        {
            get { return left_inactive_border; }
            set { left_inactive_border = value; this.Invalidate(); }
        }

        [CategoryAttribute("Inactive UI Border"),
DescriptionAttribute("Right Inactive Border")]
        public bool InactiveBorderRight
        {
            get { return right_inactive_border; }
            set { right_inactive_border = value; this.Invalidate(); }
        }


        [CategoryAttribute("Inactive UI Border"),
DescriptionAttribute("Color of Inactive Border")]
        public Color InactiveBorderColor
        {
            get { return inactive_borer_color; }
            set { inactive_borer_color = value; this.Invalidate(); }
        }

        #endregion Properties

        #region HideProperties

        /// <summary>
        /// This property always returns Flat and ignores any value set, so the designer cannot
        /// change the base styling. It hides the base property only when called through this type.
        /// </summary>
        [Browsable(false)]
        public new System.Windows.Forms.FlatStyle FlatStyle
        {
            get { return System.Windows.Forms.FlatStyle.Flat; }
            set { }
        }

        [Browsable(false)]
        public new System.Drawing.ContentAlignment ImageAlign
        {
            get { return System.Drawing.ContentAlignment.MiddleLeft; }
            set { }
        }

        [Browsable(false)]
        public new int ImageIndex
        {
            get { return 0; }
            set { }
        }

        [Browsable(false)]
        public new string ImageKey { get; set; }

        [Browsable(false)]
        public new System.Windows.Forms.ImageList ImageList { get; set; }

        [Browsable(false)]
        public new System.Windows.Forms.TextImageRelation TextImageRelation { get; set; }

        [Browsable(false)]
        public new System.Drawing.Image BackgroundImage { get; set; }

        [Browsable(false)]
        public new System.Windows.Forms.ImageLayout BackgroundImageLayout { get; set; }

        /// <summary>
        /// Always returns LightGray and ignores sets. The colours that are really painted come from
        /// the Background... properties.
        /// </summary>
        [Browsable(false)]
        public new System.Drawing.Color BackColor
        {
            get { return Color.LightGray; }
            set { }
        }

        #endregion

        #region Rendering

        /// <summary>
        /// Draws the close cross square at the right edge, centred in the height that is left below
        /// the top indicator. It also stores its bounds for hit testing.
        /// </summary>
        private void CloseButtonRendering(System.Windows.Forms.PaintEventArgs e)
        {
            // The client area is used as the control bounds, so the cross position and hit area
            // stay the same when only part of the control is repainted.
            System.Drawing.Rectangle barea = this.ClientRectangle;

            float size = closebuttonsize;

            // Example with a control height of 30, an indicator height of 3 and a size of 20: y =
            // (30-3-20)/2 = 3.5.
            float y = (barea.Height - top_selected_indicator_height - size) / 2.0f;
            float starty = y;
            // The right gap reuses icon_margin_left. Example: width 120 gives x = 120-20-8 = 92.
            float x = barea.Width - size - icon_margin_left;
            float startx = x;

            closebuttonare.X = startx;
            closebuttonare.Y = starty;
            closebuttonare.Width = size;
            closebuttonare.Height = size;

            // The cross arms run from one quarter to three quarters of the square, which leaves a
            // margin inside it. Example: size 20 gives the range 5 to 15.
            float middlePositionStart = size / 4.0f;
            float middlePositionEnd = 3.0f * size / 4.0f;

            if (!isoveronclosebutton)
            {

                Color clr;

                // When the cross is not hovered, its square uses the same background as the
                // button, so only the cross lines are visible.
                clr = background_active_color;
                if (!active)
                {
                    if (ishover) clr = background_inactive_hover_color;
                    else
                        clr = background_inactive_color;
                }

                System.Drawing.SolidBrush bg = new System.Drawing.SolidBrush(clr);
                System.Drawing.SolidBrush fg = new System.Drawing.SolidBrush(active ? forground_active_close_color : forground_inactive_close_color);

                e.Graphics.FillRectangle(bg, startx, starty, size, size);

                System.Drawing.Pen pen = new System.Drawing.Pen(fg, 2);
                e.Graphics.DrawLine(pen, startx + middlePositionStart, starty + middlePositionStart, startx + middlePositionEnd, starty + middlePositionEnd);
                e.Graphics.DrawLine(pen, startx + middlePositionStart, starty + middlePositionEnd, startx + middlePositionEnd, starty + middlePositionStart);
                pen.Dispose();

                fg.Dispose();
                bg.Dispose();
            }
            else
            {               
                Color clr = backgound_for_active_close_hover_color;

                if (!active)
                    clr = backgound_for_inactive_close_hover_color;

                System.Drawing.SolidBrush closebuttonbg = new System.Drawing.SolidBrush(clr);

                System.Drawing.SolidBrush closebuttonFG = new System.Drawing.SolidBrush(active ? forground_active_close_color : forground_inactive_close_color);

                e.Graphics.FillRectangle(closebuttonbg, startx, starty, size, size);

                System.Drawing.Pen pen = new System.Drawing.Pen(closebuttonFG, 2);
                e.Graphics.DrawLine(pen, startx + middlePositionStart, starty + middlePositionStart, startx + middlePositionEnd, starty + middlePositionEnd);
                e.Graphics.DrawLine(pen, startx + middlePositionStart, starty + middlePositionEnd, startx + middlePositionEnd, starty + middlePositionStart);
                pen.Dispose();

                closebuttonbg.Dispose();
                closebuttonFG.Dispose();
            }
        }
        /// <summary>
        /// Selected state: fills the background and draws the top indicator. It then draws an image
        /// or glyph, then the text, then the close cross.
        /// </summary>
        private void RenderActive(System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Rectangle barea = this.ClientRectangle;
            System.Drawing.SolidBrush bgbrush = new System.Drawing.SolidBrush(background_active_color);

            e.Graphics.FillRectangle(bgbrush, barea);

            bgbrush.Dispose();

            System.Drawing.SolidBrush topcolorbreush = new System.Drawing.SolidBrush(top_selected_indator_color);
            e.Graphics.FillRectangle(topcolorbreush, new RectangleF(barea.X, barea.Y, this.Width, top_selected_indicator_height));

            topcolorbreush.Dispose();

            SizeF s = e.Graphics.MeasureString(this.Text, this.Font);
            float y = (barea.Height - top_selected_indicator_height - s.Height) / 2.0f;

            float textposition_x = text_margin_left;
            // Glyph mode takes priority over Image; the image is drawn only when glyph mode is
            // off.
            if (this.Image != null && !IsIconTextMode)
            {
                float iy = (barea.Height - top_selected_indicator_height - this.Image.Height) / 2.0f;
                RectangleF r = new RectangleF(icon_margin_left, iy, this.Image.Width, this.Image.Height);
                e.Graphics.DrawImage(this.Image, r);
                // The text starts after the icon plus one more margin. Example: margin 8 and a 16
                // px image give 8+16+8 = 32.
                textposition_x = r.X + r.Width + icon_margin_left;
            }

            if (IsIconTextMode)
            {
                SizeF icons = e.Graphics.MeasureString(icon_text, icon_font);
                float iy = (barea.Height - top_selected_indicator_height - icons.Height) / 2.0f;
                RectangleF r = new RectangleF(icon_margin_left, iy, icons.Width, icons.Height);

                System.Drawing.SolidBrush iforgroundbreush = new System.Drawing.SolidBrush(this.Enabled ? icon_forground_active_color : icon_forground_disabled_color);
                e.Graphics.DrawString(icon_text, icon_font, iforgroundbreush, r);

                iforgroundbreush.Dispose();

                textposition_x = r.X + r.Width + icon_margin_left;
            }

            System.Drawing.SolidBrush forgroundbreush = new System.Drawing.SolidBrush(forground_active_color);
            e.Graphics.DrawString(this.Text, this.Font, forgroundbreush, textposition_x, y);

            forgroundbreush.Dispose();


            if (isclosebutton)
            {
                CloseButtonRendering(e);
            }
        }


        /// <summary>
        /// Draws one-pixel vertical lines on the chosen edges. They are left out while the button
        /// is hovered.
        /// </summary>
        private void RenderInactiveBorder(System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Rectangle barea = this.ClientRectangle;

            System.Drawing.Color clr = InactiveBorderColor;
            if (left_inactive_border)
            {
                System.Drawing.SolidBrush topcolorbreush = new System.Drawing.SolidBrush(clr);
                if (!ishover)
                    e.Graphics.FillRectangle(topcolorbreush, new RectangleF(0, 0, 1, barea.Height));

                topcolorbreush.Dispose();
            }
            if (right_inactive_border)
            {
                System.Drawing.SolidBrush topcolorbreush = new System.Drawing.SolidBrush(clr);
                if (!ishover)
                    e.Graphics.FillRectangle(topcolorbreush, new RectangleF(barea.Width - 1, 0, 1, barea.Height));

                topcolorbreush.Dispose();
            }

        }

        /// <summary>
        /// Unselected state. It follows RenderActive but uses the hover colours, and shows the
        /// indicator only while hovered.
        /// </summary>
        private void RenderInactive(System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Rectangle barea = this.ClientRectangle;
            System.Drawing.Color clr = background_inactive_color;
            if (ishover) clr = background_inactive_hover_color;


            System.Drawing.SolidBrush bgbrush = new System.Drawing.SolidBrush(clr);

            e.Graphics.FillRectangle(bgbrush, barea);

            bgbrush.Dispose();

            System.Drawing.SolidBrush topcolorbreush = new System.Drawing.SolidBrush(top_hover_inactive_indator_color);
            if (ishover)
                e.Graphics.FillRectangle(topcolorbreush, new RectangleF(barea.X, barea.Y, this.Width, top_selected_indicator_height));

            topcolorbreush.Dispose();


            SizeF s = e.Graphics.MeasureString(this.Text, this.Font);
            float y = (barea.Height - top_selected_indicator_height - s.Height) / 2.0f;

            float textposition_x = text_margin_left;
            if (this.Image != null && !IsIconTextMode)
            {
                float iy = (barea.Height - top_selected_indicator_height - this.Image.Height) / 2.0f;
                RectangleF r = new RectangleF(icon_margin_left, iy, this.Image.Width, this.Image.Height);
                e.Graphics.DrawImage(this.Image, r);

                // As in RenderActive, the text starts after the icon plus one more margin.
                // Example: 8+16+8 = 32.
                textposition_x = r.X + r.Width + icon_margin_left;
            }

            if (IsIconTextMode)
            {
                SizeF icons = e.Graphics.MeasureString(icon_text, icon_font);
                float iy = (barea.Height - top_selected_indicator_height - icons.Height) / 2.0f;
                RectangleF r = new RectangleF(icon_margin_left, iy, icons.Width, icons.Height);

                System.Drawing.SolidBrush iforgroundbreush = new System.Drawing.SolidBrush(this.Enabled ? icon_forground_inactive_color : icon_forground_disabled_color);
                e.Graphics.DrawString(icon_text, icon_font, iforgroundbreush, r);

                iforgroundbreush.Dispose();

                textposition_x = r.X + r.Width + icon_margin_left;
            }


            System.Drawing.SolidBrush forgroundbreush = new System.Drawing.SolidBrush(forground_inactive_color);
            e.Graphics.DrawString(this.Text, this.Font, forgroundbreush, textposition_x, y);

            forgroundbreush.Dispose();

            if (isclosebutton)
            {
                CloseButtonRendering(e);
            }


            // The borders are drawn last so that the fills drawn before them do not cover them.
            RenderInactiveBorder(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (active)
            {
                RenderActive(e);
            }
            else
            {
                RenderInactive(e);
            }
        }
        #endregion


        /// <summary>
        /// Only the flag changes here; the new hover look appears at the next repaint.
        /// </summary>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            ishover = true;
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            ishover = false;
        }


        /// <summary>
        /// Invalidates only when the pointer crosses the cross boundary, so moving inside the same
        /// area does not cause repaints.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);

            if (isclosebutton)
            {

                if (mevent.Location.X >= closebuttonare.X &&
                    mevent.Location.X <= closebuttonare.X + closebuttonare.Width &&
                    mevent.Location.Y >= closebuttonare.Y &&
                    mevent.Location.Y <= closebuttonare.Y + closebuttonare.Height)
                {
                    if (isoveronclosebutton)
                        return;

                    isoveronclosebutton = true;
                    this.Invalidate();
                }

                else
                {
                    if (isoveronclosebutton)
                    {
                        isoveronclosebutton = false;
                        this.Invalidate();
                    }
                }
            }
        }
        /// <summary>
        /// With a visible cross, a click on it raises only the close event and not Click. Clicks
        /// anywhere else go through the normal Click.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            if (!isclosebutton)
            {
                base.OnClick(e);
                return;
            }

            if (isoveronclosebutton == false)
            {
                base.OnClick(e);
                return;
            }

            onCloseButtonClicked?.Invoke(this, e);
        }

    }
}
