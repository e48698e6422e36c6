namespace BlankControllerWriter.Dlg
{
    partial class PageSelectActuator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSelectActuator));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DataGridActuatorResult = new BlankControllerWriter.Ctrl.DataGridActuatorResult();
            this.DataGridSelectActuator = new BlankControllerWriter.Ctrl.DataGridSelectActuator();
            this.BtnInputActCode = new ActController2.Ctrl.ControlEllipse();
            this.LabelResult = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DataGridControlType = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridActuatorResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridSelectActuator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridControlType)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.label3.Name = "label3";
            // 
            // DataGridActuatorResult
            // 
            resources.ApplyResources(this.DataGridActuatorResult, "DataGridActuatorResult");
            this.DataGridActuatorResult.AllowUserToAddRows = false;
            this.DataGridActuatorResult.AllowUserToDeleteRows = false;
            this.DataGridActuatorResult.AllowUserToResizeRows = false;
            this.DataGridActuatorResult.BackgroundColor = System.Drawing.Color.White;
            this.DataGridActuatorResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridActuatorResult.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridActuatorResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(229, 241, 248);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridActuatorResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridActuatorResult.EnableHeadersVisualStyles = false;
            this.DataGridActuatorResult.MultiSelect = false;
            this.DataGridActuatorResult.Name = "DataGridActuatorResult";
            this.DataGridActuatorResult.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(229, 241, 248);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridActuatorResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DataGridActuatorResult.RowTemplate.Height = 21;
            this.DataGridActuatorResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridActuatorResult.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridActuatorResult_RowEnter);
            // 
            // DataGridSelectActuator
            // 
            resources.ApplyResources(this.DataGridSelectActuator, "DataGridSelectActuator");
            this.DataGridSelectActuator.AllowUserToAddRows = false;
            this.DataGridSelectActuator.AllowUserToDeleteRows = false;
            this.DataGridSelectActuator.AllowUserToResizeRows = false;
            this.DataGridSelectActuator.BackgroundColor = System.Drawing.Color.White;
            this.DataGridSelectActuator.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridSelectActuator.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DataGridSelectActuator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridSelectActuator.ControllerTypeText = "-";
            this.DataGridSelectActuator.EnableHeadersVisualStyles = false;
            this.DataGridSelectActuator.MultiSelect = false;
            this.DataGridSelectActuator.Name = "DataGridSelectActuator";
            this.DataGridSelectActuator.OnComboBoxSelectedIndexChanged = null;
            this.DataGridSelectActuator.RowHeadersVisible = false;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.DataGridSelectActuator.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DataGridSelectActuator.RowTemplate.Height = 21;
            // 
            // BtnInputActCode
            // 
            resources.ApplyResources(this.BtnInputActCode, "BtnInputActCode");
            this.BtnInputActCode.Alignment = System.Drawing.StringAlignment.Center;
            this.BtnInputActCode.BackColor = System.Drawing.Color.White;
            this.BtnInputActCode.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.BtnInputActCode.BorderSize = 1;
            this.BtnInputActCode.Checked = false;
            this.BtnInputActCode.CheckedBackColor = System.Drawing.Color.FromArgb(0, 116, 190);
            this.BtnInputActCode.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 116, 190);
            this.BtnInputActCode.CheckedForeColor = System.Drawing.Color.White;
            this.BtnInputActCode.CheckOnClick = false;
            this.BtnInputActCode.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.BtnInputActCode.LineAlignment = System.Drawing.StringAlignment.Center;
            this.BtnInputActCode.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 241, 248);
            this.BtnInputActCode.MouseOverForeColor = System.Drawing.Color.FromArgb(0, 116, 190);
            this.BtnInputActCode.Name = "BtnInputActCode";
            this.BtnInputActCode.RadiusLeft = 15;
            this.BtnInputActCode.RadiusRight = 15;
            this.BtnInputActCode.ShadowWeight = 0;
            this.BtnInputActCode.Click += new System.EventHandler(this.BtnInputActCode_Click);
            // 
            // LabelResult
            // 
            resources.ApplyResources(this.LabelResult, "LabelResult");
            this.LabelResult.BackColor = System.Drawing.Color.Transparent;
            this.LabelResult.ForeColor = System.Drawing.Color.DimGray;
            this.LabelResult.Name = "LabelResult";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Name = "label1";
            // 
            // DataGridControlType
            // 
            resources.ApplyResources(this.DataGridControlType, "DataGridControlType");
            this.DataGridControlType.AllowUserToAddRows = false;
            this.DataGridControlType.AllowUserToDeleteRows = false;
            this.DataGridControlType.AllowUserToResizeColumns = false;
            this.DataGridControlType.AllowUserToResizeRows = false;
            this.DataGridControlType.BackgroundColor = System.Drawing.Color.White;
            this.DataGridControlType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridControlType.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridControlType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DataGridControlType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridControlType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.DataGridControlType.EnableHeadersVisualStyles = false;
            this.DataGridControlType.MultiSelect = false;
            this.DataGridControlType.Name = "DataGridControlType";
            this.DataGridControlType.RowHeadersVisible = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.DataGridControlType.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.DataGridControlType.RowTemplate.Height = 21;
            this.DataGridControlType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridControlType.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridControlType_CellValueChanged);
            this.DataGridControlType.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataGridControlType_CurrentCellDirtyStateChanged);
            // 
            // Column1
            // 
            this.Column1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PageSelectActuator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DataGridControlType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DataGridActuatorResult);
            this.Controls.Add(this.DataGridSelectActuator);
            this.Controls.Add(this.BtnInputActCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabelResult);
            this.DoubleBuffered = true;
            this.Name = "PageSelectActuator";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridActuatorResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridSelectActuator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridControlType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private BlankControllerWriter.Ctrl.DataGridActuatorResult DataGridActuatorResult;
        private BlankControllerWriter.Ctrl.DataGridSelectActuator DataGridSelectActuator;
        private ActController2.Ctrl.ControlEllipse BtnInputActCode;
        private System.Windows.Forms.Label LabelResult;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DataGridControlType;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column1;
    }
}
