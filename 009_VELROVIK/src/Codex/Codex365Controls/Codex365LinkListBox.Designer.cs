/*
 * Creates the list box that fills this control, in owner-draw variable mode so that handlers
 * measure and paint every row, and wires its mouse, key and selection events.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365Controls
{
   partial class Codex365LinkListBox
   {
      private System.ComponentModel.IContainer components = null;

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
         listBox1 = new ListBox();
         SuspendLayout();
         // 
         // listBox1
         // 
         listBox1.Dock = DockStyle.Fill;
         listBox1.DrawMode = DrawMode.OwnerDrawVariable;
         listBox1.FormattingEnabled = true;
         listBox1.Location = new Point(0, 0);
         listBox1.Name = "listBox1";
         listBox1.Size = new Size(477, 310);
         listBox1.TabIndex = 2;
         listBox1.MouseDoubleClick += listBox1_MouseDoubleClick;
         listBox1.DrawItem += listBox1_DrawItem;
         listBox1.DoubleClick += listBox1_DoubleClick;
         listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
         listBox1.MeasureItem += listBox1_MeasureItem;
         listBox1.KeyUp += listBox1_KeyUp;
         // 
         // LinkListBox
         // 
         AutoScaleDimensions = new SizeF(6F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         Controls.Add(listBox1);
         Name = "LinkListBox";
         Size = new Size(477, 310);
         ResumeLayout(false);
      }

      public ListBox listBox1;
   }
}
