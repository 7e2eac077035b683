namespace tt
{
    partial class dlgrptEquipmentByContractor
    {
        private void InitializeComponent()
        {
            this.lblContractors = new System.Windows.Forms.Label();
            this.cboContractors = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblContractors
            // 
            this.lblContractors.Location = new System.Drawing.Point(12, 15);
            this.lblContractors.Name = "lblContractors";
            this.lblContractors.Size = new System.Drawing.Size(95, 18);
            this.lblContractors.TabIndex = 0;
            this.lblContractors.Text = "Contractor:";
            // 
            // cboContractors
            // 
            this.cboContractors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContractors.Location = new System.Drawing.Point(110, 12);
            this.cboContractors.Name = "cboContractors";
            this.cboContractors.Size = new System.Drawing.Size(250, 21);
            this.cboContractors.TabIndex = 1;
            // 
            // dlgrptEquipmentByContractor
            // 
            this.Controls.Add(this.lblContractors);
            this.Controls.Add(this.cboContractors);
            this.Name = "dlgrptEquipmentByContractor";
            this.Text = "Equipment by Contractor";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblContractors;
        private System.Windows.Forms.ComboBox cboContractors;
    }
}
