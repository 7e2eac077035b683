namespace tt
{
    partial class dlgrptEquipmentByEmployee
    {
        private void InitializeComponent()
        {
            this.lblEmployees = new System.Windows.Forms.Label();
            this.cboEmployees = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblEmployees
            // 
            this.lblEmployees.Location = new System.Drawing.Point(12, 15);
            this.lblEmployees.Name = "lblEmployees";
            this.lblEmployees.Size = new System.Drawing.Size(95, 18);
            this.lblEmployees.TabIndex = 0;
            this.lblEmployees.Text = "Employee:";
            // 
            // cboEmployees
            // 
            this.cboEmployees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployees.Location = new System.Drawing.Point(110, 12);
            this.cboEmployees.Name = "cboEmployees";
            this.cboEmployees.Size = new System.Drawing.Size(250, 21);
            this.cboEmployees.TabIndex = 1;
            // 
            // dlgrptEquipmentByEmployee
            // 
            this.Controls.Add(this.lblEmployees);
            this.Controls.Add(this.cboEmployees);
            this.Name = "dlgrptEquipmentByEmployee";
            this.Text = "Equipment by Employee";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblEmployees;
        private System.Windows.Forms.ComboBox cboEmployees;
    }
}
