using VELROVIK.Windows.Forms.LinkListItemViewModel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.Codex.Codex365Controls
{
    public partial class Codex365VisitedHistoryListBox : UserControl
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new CodexListBoxEx();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = BorderStyle.None;
            this.listBox1.Dock = DockStyle.Fill;
            this.listBox1.DrawMode = DrawMode.OwnerDrawVariable;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(477, 310);
            this.listBox1.TabIndex = 2;
            this.listBox1.DrawItem += new DrawItemEventHandler(this.listBox1_DrawItem);
            this.listBox1.MeasureItem += new MeasureItemEventHandler(this.listBox1_MeasureItem);
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.DoubleClick += new EventHandler(this.listBox1_DoubleClick);
            this.listBox1.KeyUp += new KeyEventHandler(this.listBox1_KeyUp);
#if !MONO
            this.listBox1.DpiChangedBeforeParent += new EventHandler(this.listBox1_DpiChangedBeforeParent);
#endif
       


            // 
            // Codex365VisitedHistoryListBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.listBox1);
            this.Name = "Codex365VisitedHistoryListBox";
            this.Size = new Size(477, 310);
            this.ResumeLayout(false);


        }

        #endregion
        private CodexListBoxEx listBox1;
    }
}
