namespace BlankControllerWriter.Dlg
{
    partial class DlgMain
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
            this.components = new System.ComponentModel.Container();
            this.PanelPages = new System.Windows.Forms.Panel();
            this.BtnLeft = new System.Windows.Forms.Button();
            this.BtnCenter = new System.Windows.Forms.Button();
            this.BtnRight = new System.Windows.Forms.Button();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // PanelPages
            // 
            this.PanelPages.Location = new System.Drawing.Point(0, 0);
            this.PanelPages.Name = "PanelPages";
            this.PanelPages.Size = new System.Drawing.Size(560, 380);
            // 
            // BtnLeft
            // 
            this.BtnLeft.Location = new System.Drawing.Point(20, 392);
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Size = new System.Drawing.Size(100, 30);
            this.BtnLeft.Click += new System.EventHandler(this.BtnLeft_Click);
            // 
            // BtnCenter
            // 
            this.BtnCenter.Location = new System.Drawing.Point(230, 392);
            this.BtnCenter.Name = "BtnCenter";
            this.BtnCenter.Size = new System.Drawing.Size(100, 30);
            this.BtnCenter.Click += new System.EventHandler(this.BtnFollowing_Click);
            // 
            // BtnRight
            // 
            this.BtnRight.Location = new System.Drawing.Point(440, 392);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new System.Drawing.Size(100, 30);
            this.BtnRight.Click += new System.EventHandler(this.BtnFollowing_Click);
            // 
            // DlgMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(560, 436);
            this.Controls.Add(this.PanelPages);
            this.Controls.Add(this.BtnLeft);
            this.Controls.Add(this.BtnCenter);
            this.Controls.Add(this.BtnRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DlgMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Blank Controller Writer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgMain_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel PanelPages;
        private System.Windows.Forms.Button BtnLeft;
        private System.Windows.Forms.Button BtnCenter;
        private System.Windows.Forms.Button BtnRight;
        private System.Windows.Forms.ToolTip ToolTip;
    }
}
