namespace BlankControllerWriter.Dlg
{
    partial class PageSelectControllers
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
            this.label1 = new System.Windows.Forms.Label();
            this.ListControllers = new System.Windows.Forms.ListView();
            this.ColumnPort = new System.Windows.Forms.ColumnHeader();
            this.ColumnStation = new System.Windows.Forms.ColumnHeader();
            this.ColumnController = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(520, 20);
            this.label1.Text = "Select the blank controller to write.";
            // 
            // ListControllers
            // 
            this.ListControllers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnPort,
            this.ColumnStation,
            this.ColumnController});
            this.ListControllers.FullRowSelect = true;
            this.ListControllers.HideSelection = false;
            this.ListControllers.Location = new System.Drawing.Point(20, 50);
            this.ListControllers.MultiSelect = false;
            this.ListControllers.Name = "ListControllers";
            this.ListControllers.Size = new System.Drawing.Size(520, 310);
            this.ListControllers.View = System.Windows.Forms.View.Details;
            this.ListControllers.SelectedIndexChanged += new System.EventHandler(this.ListControllers_SelectedIndexChanged);
            // 
            // ColumnPort
            // 
            this.ColumnPort.Text = "Port";
            this.ColumnPort.Width = 120;
            // 
            // ColumnStation
            // 
            this.ColumnStation.Text = "Station";
            this.ColumnStation.Width = 100;
            // 
            // ColumnController
            // 
            this.ColumnController.Text = "Controller";
            this.ColumnController.Width = 280;
            // 
            // PageSelectControllers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ListControllers);
            this.Controls.Add(this.label1);
            this.Name = "PageSelectControllers";
            this.Size = new System.Drawing.Size(560, 380);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView ListControllers;
        private System.Windows.Forms.ColumnHeader ColumnPort;
        private System.Windows.Forms.ColumnHeader ColumnStation;
        private System.Windows.Forms.ColumnHeader ColumnController;
    }
}
