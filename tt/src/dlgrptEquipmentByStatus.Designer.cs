namespace tt
{
    partial class dlgrptEquipmentByStatus
    {
        private void InitializeComponent()
        {
            this.lblStatuses = new System.Windows.Forms.Label();
            this.cboStatuses = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblStatuses
            // 
            this.lblStatuses.Location = new System.Drawing.Point(12, 15);
            this.lblStatuses.Name = "lblStatuses";
            this.lblStatuses.Size = new System.Drawing.Size(95, 18);
            this.lblStatuses.TabIndex = 0;
            this.lblStatuses.Text = "Status:";
            // 
            // cboStatuses
            // 
            this.cboStatuses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatuses.Location = new System.Drawing.Point(110, 12);
            this.cboStatuses.Name = "cboStatuses";
            this.cboStatuses.Size = new System.Drawing.Size(250, 21);
            this.cboStatuses.TabIndex = 1;
            // 
            // dlgrptEquipmentByStatus
            // 
            this.Controls.Add(this.lblStatuses);
            this.Controls.Add(this.cboStatuses);
            this.Name = "dlgrptEquipmentByStatus";
            this.Text = "Equipment by Status";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblStatuses;
        private System.Windows.Forms.ComboBox cboStatuses;
    }
}
