namespace icondlg
{
    partial class MainControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.slideControlMain1 = new icondlg.SlideControlMain();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(422, 522);
            this.tabControl1.TabIndex = 0;
            // 
            // slideControlMain1
            // 
            this.slideControlMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slideControlMain1.Location = new System.Drawing.Point(422, 0);
            this.slideControlMain1.Name = "slideControlMain1";
            this.slideControlMain1.Size = new System.Drawing.Size(414, 522);
            this.slideControlMain1.TabIndex = 1;
            // 
            // MainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.slideControlMain1);
            this.Controls.Add(this.tabControl1);
            this.Name = "MainControl";
            this.Size = new System.Drawing.Size(836, 522);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl tabControl1;
        public SlideControlMain slideControlMain1;
    }
}
