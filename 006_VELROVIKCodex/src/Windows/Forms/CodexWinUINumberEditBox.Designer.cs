using VELROVIK.Codex.Windows.Forms;

namespace VELROVIK.Codex.Windows.Forms
{
    partial class CodexWinUINumberEditBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CodexPanelWithBorders ControlContainerPanel;
        private System.Windows.Forms.TableLayoutPanel CodexTextBoxBarLayout;
        private VELROVIK.Codex.Windows.Forms.CodexUINumbericUpDown codexUINumbericUpDown;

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
            ControlContainerPanel = new CodexPanelWithBorders();
            CodexTextBoxBarLayout = new System.Windows.Forms.TableLayoutPanel();
            codexUINumbericUpDown = new CodexUINumbericUpDown();
            ControlContainerPanel.SuspendLayout();
            CodexTextBoxBarLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)codexUINumbericUpDown).BeginInit();
            SuspendLayout();
            // 
            // ControlContainerPanel
            // 
            ControlContainerPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ControlContainerPanel.BackColor = System.Drawing.Color.White;
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorBottom = System.Drawing.Color.FromArgb(153, 187, 239);
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorLeft = System.Drawing.Color.FromArgb(153, 187, 239);
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorRight = System.Drawing.Color.FromArgb(153, 187, 239);
            ControlContainerPanel.BorderInnerVisualStyle.BorderColorTop = System.Drawing.Color.FromArgb(153, 187, 239);
            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderInnerVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithBottom = 1;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithLeft = 1;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithRight = 1;
            ControlContainerPanel.BorderInnerVisualStyle.BorderWithTop = 1;
            ControlContainerPanel.BorderVisualStyle.BorderColorBottom = System.Drawing.Color.FromArgb(143, 177, 229);
            ControlContainerPanel.BorderVisualStyle.BorderColorLeft = System.Drawing.Color.FromArgb(143, 177, 229);
            ControlContainerPanel.BorderVisualStyle.BorderColorRight = System.Drawing.Color.FromArgb(143, 177, 229);
            ControlContainerPanel.BorderVisualStyle.BorderColorTop = System.Drawing.Color.FromArgb(143, 177, 229);
            ControlContainerPanel.BorderVisualStyle.BorderStyleBottom = System.Windows.Forms.ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderVisualStyle.BorderStyleLeft = System.Windows.Forms.ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderVisualStyle.BorderStyleRight = System.Windows.Forms.ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderVisualStyle.BorderStyleTop = System.Windows.Forms.ButtonBorderStyle.Solid;
            ControlContainerPanel.BorderVisualStyle.BorderWithBottom = 1;
            ControlContainerPanel.BorderVisualStyle.BorderWithLeft = 1;
            ControlContainerPanel.BorderVisualStyle.BorderWithRight = 1;
            ControlContainerPanel.BorderVisualStyle.BorderWithTop = 1;
            ControlContainerPanel.Controls.Add(CodexTextBoxBarLayout);
            ControlContainerPanel.HasInnerBorder = true;
            ControlContainerPanel.Location = new System.Drawing.Point(1, 1);
            ControlContainerPanel.Margin = new System.Windows.Forms.Padding(1);
            ControlContainerPanel.Name = "ControlContainerPanel";
            ControlContainerPanel.Padding = new System.Windows.Forms.Padding(2);
            ControlContainerPanel.Size = new System.Drawing.Size(208, 42);
            ControlContainerPanel.TabIndex = 13;
            // 
            // CodexTextBoxBarLayout
            // 
            CodexTextBoxBarLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            CodexTextBoxBarLayout.AutoSize = true;
            CodexTextBoxBarLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CodexTextBoxBarLayout.BackColor = System.Drawing.Color.White;
            CodexTextBoxBarLayout.ColumnCount = 1;
            CodexTextBoxBarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            CodexTextBoxBarLayout.Controls.Add(codexUINumbericUpDown, 0, 0);
            CodexTextBoxBarLayout.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            CodexTextBoxBarLayout.Location = new System.Drawing.Point(4, 2);
            CodexTextBoxBarLayout.Margin = new System.Windows.Forms.Padding(0);
            CodexTextBoxBarLayout.Name = "CodexTextBoxBarLayout";
            CodexTextBoxBarLayout.RowCount = 1;
            CodexTextBoxBarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            CodexTextBoxBarLayout.Size = new System.Drawing.Size(204, 25);
            CodexTextBoxBarLayout.TabIndex = 0;
            // 
            // codexUINumbericUpDown
            // 
            codexUINumbericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            codexUINumbericUpDown.BackColor = System.Drawing.Color.White;
            codexUINumbericUpDown.ForeColor = System.Drawing.Color.Black;
            codexUINumbericUpDown.BorderColor = System.Drawing.Color.White;
            codexUINumbericUpDown.BorderColorActive = System.Drawing.Color.White;
            codexUINumbericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.None;
            codexUINumbericUpDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            codexUINumbericUpDown.Location = new System.Drawing.Point(3, 3);
            codexUINumbericUpDown.Name = "codexUINumbericUpDown";
            codexUINumbericUpDown.Size = new System.Drawing.Size(198, 19);
            codexUINumbericUpDown.TabIndex = 14;
            codexUINumbericUpDown.Enter += codexUINumbericUpDown_Enter;
            codexUINumbericUpDown.KeyUp += codexUINumbericUpDown_KeyUp;
            codexUINumbericUpDown.Leave += codexUINumbericUpDown_Leave;
            // 
            // CodexWinUINumberEditBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            Controls.Add(ControlContainerPanel);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "CodexWinUINumberEditBox";
            Size = new System.Drawing.Size(214, 61);
            Load += CodexAddressBar_Load;
            Resize += CodexAddressBar_Resize;
            ControlContainerPanel.ResumeLayout(false);
            ControlContainerPanel.PerformLayout();
            CodexTextBoxBarLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)codexUINumbericUpDown).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
