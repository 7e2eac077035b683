namespace tt
{
    partial class dlgrptEquipmentByJob
    {
        private void InitializeComponent()
        {
            this.lblJobs = new System.Windows.Forms.Label();
            this.cboJobs = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblJobs
            // 
            this.lblJobs.Location = new System.Drawing.Point(12, 15);
            this.lblJobs.Name = "lblJobs";
            this.lblJobs.Size = new System.Drawing.Size(95, 18);
            this.lblJobs.TabIndex = 0;
            this.lblJobs.Text = "Job:";
            // 
            // cboJobs
            // 
            this.cboJobs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJobs.Location = new System.Drawing.Point(110, 12);
            this.cboJobs.Name = "cboJobs";
            this.cboJobs.Size = new System.Drawing.Size(250, 21);
            this.cboJobs.TabIndex = 1;
            // 
            // dlgrptEquipmentByJob
            // 
            this.Controls.Add(this.lblJobs);
            this.Controls.Add(this.cboJobs);
            this.Name = "dlgrptEquipmentByJob";
            this.Text = "Equipment by Job";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblJobs;
        private System.Windows.Forms.ComboBox cboJobs;
    }
}
