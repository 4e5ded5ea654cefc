using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms;

    public class CodexTabButton : Button
    {
        public event EventHandler OnCloseButtonClicked
        {
            add { this.onCloseButtonClicked += value; }
            remove { this.onCloseButtonClicked -= value; }
        }

        public CodexTabButton()
        {
            this.DoubleBuffered = true;
            this.top_selected_indator_color = Color.FromArgb(185, 185, 185);
            this.background_active_color = Color.FromArgb(247, 247, 247);
            this.background_inactive_color = Color.FromArgb(206, 206, 206);
            this.background_inactive_hover_color = Color.FromArgb(219, 219, 219);
            this.forground_active_color = Color.Black;
            this.forground_inactive_color = Color.Black;

            this.top_hover_inactive_indator_color = Color.FromArgb(185, 185, 185);

            this.top_selected_indicator_height = this.LogicalToDeviceUnits(3);
            this.icon_margin_top = this.LogicalToDeviceUnits(8);
            this.icon_margin_left = this.LogicalToDeviceUnits(8);
            this.text_margin_left = this.LogicalToDeviceUnits(8);
            this.closebuttonsize = this.LogicalToDeviceUnits(20);

            this.backgound_for_inactive_close_hover_color = Color.FromArgb(208, 208, 208);
            this.backgound_for_active_close_hover_color = Color.FromArgb(185, 185, 185);

            this.forground_active_close_color = Color.Black;
            this.forground_inactive_close_color = Color.Black;

            this.left_inactive_border = false;
            this.right_inactive_border = false;
            this.inactive_borer_color = Color.FromArgb(185, 185, 185);
        }

        private bool active;
        private bool ishover;
        private Color top_selected_indator_color;
        private Color background_active_color;
        private Color background_inactive_color;
        private Color background_inactive_hover_color;
        private Color forground_active_color;
        private Color forground_inactive_color;

        private Color top_hover_inactive_indator_color;

        private bool isclosebutton;

        private float top_selected_indicator_height;
        private float icon_margin_left;
        private float icon_margin_top;
        private float text_margin_left;
        private float closebuttonsize;
        private Color backgound_for_active_close_hover_color;
        private Color backgound_for_inactive_close_hover_color;
        private Color forground_active_close_color;
        private Color forground_inactive_close_color;
        private Color inactive_borer_color;
        private bool left_inactive_border;
        private bool right_inactive_border;
        private bool isoveronclosebutton;

        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Is Tab Selected")]
        public bool IsSelected
        {
            get { return this.active; }
            set
            {
                this.active = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Top Indicator Color")]
        public Color TopSelectedIdicatorColor
        {
            get
            {
                return this.top_selected_indator_color;
            }
            set
            {
                this.top_selected_indator_color = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Top Selected Idicator Height")]
        public float TopSelectedIdicatorHeight
        {
            get
            {
                return (float)Math.Round(this.top_selected_indicator_height * 96f / this.DeviceDpi);
            }
            set
            {
                this.top_selected_indicator_height = this.LogicalToDeviceUnits((int)value);
                this.Invalidate();
            }
        }


        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Inactive Forground Color")]
        public Color TopSelectedIdicatorHoverColor
        {
            get
            {
                return this.top_hover_inactive_indator_color;
            }
            set
            {
                this.top_hover_inactive_indator_color = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Backgound")]
        [System.ComponentModel.Description("Active background color")]
        public Color BackgroundColorActive
        {
            get
            {
                return this.background_active_color;
            }
            set
            {
                this.background_active_color = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Backgound")]
        [System.ComponentModel.Description("Inactive background color")]
        public Color BackgroundColorInactive
        {
            get
            {
                return this.background_inactive_color;
            }
            set
            {
                this.background_inactive_color = value;
                this.Invalidate();
            }
        }
        [System.ComponentModel.Category("Backgound")]
        [System.ComponentModel.Description("Inactive background hover color")]
        public Color BackgroundColorInactiveHover
        {
            get
            {
                return this.background_inactive_hover_color;
            }
            set
            {
                this.background_inactive_hover_color = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Active Forground Color")]
        public Color ForgroundColorActive
        {
            get
            {
                return this.forground_active_color;
            }
            set
            {
                this.forground_active_color = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Inactive Forground Color")]
        public Color ForgroundColorInactive
        {
            get
            {
                return this.forground_inactive_color;
            }
            set
            {
                this.forground_inactive_color = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Icon Margin Left")]
        public float IconMarginLeft
        {
            get
            {
                return (float)Math.Round(this.icon_margin_left * 96f / this.DeviceDpi);
            }
            set
            {
                this.icon_margin_left = this.LogicalToDeviceUnits((int)value);
                this.Invalidate();
            }
        }


        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Icon Margin Top")]
        public float IconMarginTop
        {
            get
            {
                return (float)Math.Round(this.icon_margin_top * 96f / this.DeviceDpi);
            }
            set
            {
                this.icon_margin_top = this.LogicalToDeviceUnits((int)value);
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Text Margin Left")]
        public float TextMarginLeft
        {
            get
            {
                return (float)Math.Round(this.text_margin_left * 96f / this.DeviceDpi);
            }
            set
            {
                this.text_margin_left = this.LogicalToDeviceUnits((int)value);
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Show Button Exists")]
        public bool CloseButtonVisible
        {
            get
            {
                return this.isclosebutton;
            }
            set
            {
                this.isclosebutton = value;
                this.Invalidate();
            }
        }
        [System.ComponentModel.Category("Codex Button")]
        [System.ComponentModel.Description("Hide Button Exists")]
        public float CloseButtonSize
        {
            get
            {
                return (float)Math.Round(this.closebuttonsize * 96f / this.DeviceDpi);
            }
            set
            {
                this.closebuttonsize = this.LogicalToDeviceUnits((int)value);
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Close Button")]
        [System.ComponentModel.Description("Active Forground Close Button Color")]
        public Color CloseButtonForgroundColorActive
        {
            get
            {
                return this.forground_active_close_color;
            }
            set
            {
                this.forground_active_close_color = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Close Button")]
        [System.ComponentModel.Description("Inactive Forground Close Button Color")]
        public Color CloseButtonForgroundColorInactive
        {
            get
            {
                return this.forground_inactive_close_color;
            }
            set
            {
                this.forground_inactive_close_color = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Close Button")]
        [System.ComponentModel.Description("Active Forground Close Button Color")]
        public Color CloseButtonHoverColorActive
        {
            get
            {
                return this.backgound_for_active_close_hover_color;
            }
            set
            {
                this.backgound_for_active_close_hover_color = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Close Button")]
        [System.ComponentModel.Description("Inactive Forground Close Button Color")]
        public Color CloseButtonHoverColorInActive
        {
            get
            {
                return this.backgound_for_inactive_close_hover_color;
            }
            set
            {
                this.backgound_for_inactive_close_hover_color = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Inactive Border")]
        [System.ComponentModel.Description("Left Inactive Border")]
        public bool InactiveBorderLeft
        {
            get
            {
                return this.left_inactive_border;
            }
            set
            {
                this.left_inactive_border = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Inactive Border")]
        [System.ComponentModel.Description("Right Inactive Border")]
        public bool InactiveBorderRight
        {
            get
            {
                return this.right_inactive_border;
            }
            set
            {
                this.right_inactive_border = value;
                this.Invalidate();
            }
        }

        [System.ComponentModel.Category("Inactive Border")]
        [System.ComponentModel.Description("Color of Inactive Border")]
        public Color InactiveBorderColor
        {
            get
            {
                return this.inactive_borer_color;
            }
            set
            {
                this.inactive_borer_color = value;
                this.Invalidate();
            }
        }
        #region "Browsable false"
        [System.ComponentModel.Browsable(false)]
        public new FlatStyle FlatStyle { get { return System.Windows.Forms.FlatStyle.Flat; } set { } }
        [System.ComponentModel.Browsable(false)]
        public new ContentAlignment ImageAlign { get { return ContentAlignment.MiddleLeft; } set { } }
        [System.ComponentModel.Browsable(false)]
        public new int ImageIndex { get { return 0; } set { } }
        [System.ComponentModel.Browsable(false)]
        public new string ImageKey { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new ImageList ImageList { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new TextImageRelation TextImageRelation { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new Image BackgroundImage { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new ImageLayout BackgroundImageLayout { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new Color BackColor { get { return Color.LightGray; } set { } }
        #endregion
        private RectangleF closebuttonare;

        private void CloseButtonRendering(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;

            float width = this.closebuttonsize;
            float height = this.closebuttonsize;

            float y = (rect.Height - this.top_selected_indicator_height - height) / (float)2;
            float x = (float)(rect.Width - this.closebuttonsize - this.icon_margin_left);

            this.closebuttonare.X = x;
            this.closebuttonare.Y = y;

            this.closebuttonare.Width = this.closebuttonsize;
            this.closebuttonare.Height = this.closebuttonsize;

            float margin = (float)(this.closebuttonsize / 4);
            float closebuttonltrb = (float)(this.closebuttonsize * 3 / (float)4);


            if (!this.isoveronclosebutton)
            {
                Color bgclr = this.background_active_color;

                if (!this.active)
                {
                    if (this.ishover)
                        bgclr = this.background_inactive_hover_color;
                    else
                        bgclr = this.background_inactive_color;
                }

                var bgsolidbrush = new SolidBrush(bgclr);
                var fgsolidbrush = new SolidBrush(this.active ? this.forground_active_close_color : this.forground_inactive_close_color);

                e.Graphics.FillRectangle(bgsolidbrush, x, y, this.closebuttonsize, this.closebuttonsize);
                using (var fgpen = new Pen(fgsolidbrush, 2))
                {
                    e.Graphics.DrawLine(fgpen, x + margin, y + margin, x + closebuttonltrb, y + closebuttonltrb);
                    e.Graphics.DrawLine(fgpen, x + margin, y + closebuttonltrb, x + closebuttonltrb, y + margin);
                }

                fgsolidbrush.Dispose();
                bgsolidbrush.Dispose();
            }
            else
            {
                Color bgclr = this.backgound_for_active_close_hover_color;

                if (!this.active)
                {
                    bgclr = this.backgound_for_inactive_close_hover_color;
                }

                var bgsolidbrush = new SolidBrush(bgclr);
                var fgsolidbrush = new SolidBrush(this.active ? this.forground_active_close_color : this.forground_inactive_close_color);

                e.Graphics.FillRectangle(bgsolidbrush, x, y, this.closebuttonsize, this.closebuttonsize);
                using (var fgpen = new Pen(fgsolidbrush, 2))
                {
                    e.Graphics.DrawLine(fgpen, x + margin, y + margin, x + closebuttonltrb, y + closebuttonltrb);
                    e.Graphics.DrawLine(fgpen, x + margin, y + closebuttonltrb, x + closebuttonltrb, y + margin);
                }

                fgsolidbrush.Dispose();
                bgsolidbrush.Dispose();

            }
        }

        public EventHandler onCloseButtonClicked;

        private void RenderActive(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;

            SolidBrush bgsolidbrush = new SolidBrush(this.background_active_color);
            e.Graphics.FillRectangle(bgsolidbrush, rect);
            bgsolidbrush.Dispose();

            SolidBrush topsolidbrush = new SolidBrush(this.top_selected_indator_color);
            e.Graphics.FillRectangle(topsolidbrush, new RectangleF(rect.X, rect.Y, (float)this.Width, this.top_selected_indicator_height));
            topsolidbrush.Dispose();


            var stringsize = e.Graphics.MeasureString(this.Text, this.Font);

            var spaceheight = (rect.Height - this.top_selected_indicator_height - stringsize.Height) / (float)2;

            var textrenderpositionx = this.text_margin_left;

            if (this.Image != null)
            {
                var imgy = (rect.Height - this.top_selected_indicator_height - this.Image.Height) / (float)2;
                var imgtargetrect = new RectangleF(this.icon_margin_left, imgy, this.Image.Width, this.Image.Height);
                e.Graphics.DrawImage(this.Image, imgtargetrect);

                textrenderpositionx = imgtargetrect.X + imgtargetrect.Width + this.icon_margin_left;
            }

            var fgsolidbrush = new SolidBrush(this.forground_active_color);
            e.Graphics.DrawString(this.Text, this.Font, fgsolidbrush, textrenderpositionx, spaceheight);

            fgsolidbrush.Dispose();

            if (this.isclosebutton)
                CloseButtonRendering(e);
        }
        private void RenderInactiveBorder(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;

            var bordercolor = this.InactiveBorderColor;

            if (this.left_inactive_border)
            {
                SolidBrush topsolidbrush = new SolidBrush(bordercolor);
                if (!this.ishover)
                    e.Graphics.FillRectangle(topsolidbrush, new RectangleF(0, 0, 1, rect.Height));
                topsolidbrush.Dispose();
            }

            if (this.right_inactive_border)
            {
                SolidBrush topsolidbrush = new SolidBrush(bordercolor);
                if (!this.ishover)
                    e.Graphics.FillRectangle(topsolidbrush, new RectangleF(rect.Width - 1, 0, 1, rect.Height));
                topsolidbrush.Dispose();
            }
        }

        private void RenderInactive(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;

            var bordercolor = this.background_inactive_color;
            if (this.ishover)
                bordercolor = this.background_inactive_hover_color;

            SolidBrush bgsolidbrush = new SolidBrush(bordercolor);
            e.Graphics.FillRectangle(bgsolidbrush, rect);
            bgsolidbrush.Dispose();

            SolidBrush topsolidbrush = new SolidBrush(this.top_hover_inactive_indator_color);
            if (this.ishover)
                e.Graphics.FillRectangle(topsolidbrush, new RectangleF(rect.X, rect.Y, (float)this.Width, this.top_selected_indicator_height));
            topsolidbrush.Dispose();


            var stringsize = e.Graphics.MeasureString(this.Text, this.Font);

            var spaceheight = (rect.Height - this.top_selected_indicator_height - stringsize.Height) / (float)2;

            var textrenderpositionx = this.text_margin_left;

            if (this.Image != null)
            {
                var imgy = (rect.Height - this.top_selected_indicator_height - this.Image.Height) / (float)2;
                var imgtargetrect = new RectangleF(this.icon_margin_left, imgy, this.Image.Width, this.Image.Height);
                e.Graphics.DrawImage(this.Image, imgtargetrect);

                textrenderpositionx = imgtargetrect.X + imgtargetrect.Width + this.icon_margin_left;
            }

            var fgsolidbrush = new SolidBrush(this.forground_inactive_color);
            e.Graphics.DrawString(this.Text, this.Font, fgsolidbrush, textrenderpositionx, spaceheight);

            fgsolidbrush.Dispose();

            if (this.isclosebutton)
                CloseButtonRendering(e);

            RenderInactiveBorder(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (this.active)
                RenderActive(e);
            else
                RenderInactive(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            this.ishover = true;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            this.ishover = false;
            this.isoveronclosebutton = false;
            this.Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);

            if (!this.isclosebutton)
                return;

            if (mevent.Location.X >= this.closebuttonare.X
                && mevent.Location.X <= (this.closebuttonare.X + this.closebuttonare.Width)
                && mevent.Location.Y >= this.closebuttonare.Y
                && mevent.Location.Y <= (this.closebuttonare.Y + this.closebuttonare.Height)
                )
            {
                if (this.isoveronclosebutton)
                    return;

                this.isoveronclosebutton = true;
                this.Invalidate();
            }
            else
            {
                if (this.isoveronclosebutton)
                {
                    this.isoveronclosebutton = false;
                    this.Invalidate();
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!this.isclosebutton)
            {
                base.OnClick(e);
                return;
            }

            if (!this.isoveronclosebutton)
            {
                base.OnClick(e);
                return;
            }

            if (this.onCloseButtonClicked != null)
                this.onCloseButtonClicked(this, e);
        }
    }
