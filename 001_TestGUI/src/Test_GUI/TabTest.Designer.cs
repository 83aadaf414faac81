namespace Test_GUI
{
    partial class TabTest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabTest));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkSaveEPS = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(0, 35);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(693, 344);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl1.TabIndex = 0;
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Items.AddRange(new object[] {
            "MidaDex font",
            "Monospace font (Courier New)",
            "Show as BMP in a PictureBox",
            "Show as SVG in a WebBrowser",
            "Show as HTML in a WebBrowser"});
            this.cmbMode.Location = new System.Drawing.Point(57, 8);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(262, 21);
            this.cmbMode.TabIndex = 4;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Output";
            // 
            // chkSaveEPS
            // 
            this.chkSaveEPS.AutoSize = true;
            this.chkSaveEPS.Location = new System.Drawing.Point(361, 10);
            this.chkSaveEPS.Name = "chkSaveEPS";
            this.chkSaveEPS.Size = new System.Drawing.Size(89, 17);
            this.chkSaveEPS.TabIndex = 6;
            this.chkSaveEPS.Text = "Save as EPS";
            this.chkSaveEPS.UseVisualStyleBackColor = true;
            this.chkSaveEPS.CheckedChanged += new System.EventHandler(this.chkSaveEPS_CheckedChanged);
            // 
            // TabTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(696, 383);
            this.Controls.Add(this.chkSaveEPS);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TabTest";
            this.Text = "DataMatrix TabTest";
            this.Load += new System.EventHandler(this.TabTest_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkSaveEPS;
    }
}
