namespace VELROVIK.Codex.Windows.Forms;

    [System.ComponentModel.DefaultEvent(nameof(Paint))]
    [System.Windows.Forms.Docking(System.Windows.Forms.DockingBehavior.Ask)]
    public class CodexPanel : System.Windows.Forms.Panel
    {
        private System.Drawing.Color colorBorder = System.Drawing.Color.Transparent;


    public CodexPanel()
    {
      this.SetStyle((System.Windows.Forms.ControlStyles)(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.DoubleBuffer | System.Windows.Forms.ControlStyles.ResizeRedraw), true);
      this.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.UpdateStyles();
    }

    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
      base.OnPaint(e);
      if (this.BorderStyle == System.Windows.Forms.BorderStyle.None)
      {
        int pen1Width = 1;
        float Width = e.Graphics.ClipBounds.Width;
        float Height = e.Graphics.ClipBounds.Height;
        System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, colorBorder, (int) pen1Width, System.Windows.Forms.ButtonBorderStyle.Solid, colorBorder, (int) pen1Width, System.Windows.Forms.ButtonBorderStyle.Solid, colorBorder, (int) pen1Width, System.Windows.Forms.ButtonBorderStyle.Solid, colorBorder, (int) pen1Width, System.Windows.Forms.ButtonBorderStyle.Solid);
      }
    }

    [System.ComponentModel.Category("Codex Button")]
    [System.ComponentModel.Description("Active Forground Color")]
    public System.Drawing.Color BorderColor
    {
      get
      {
        return this.colorBorder;
      }
        set {
                this.colorBorder = value;
                this.Invalidate();
            }
        }

    }
