namespace tt
{
    partial class dlgrptEquipmentByCategory
    {
        private void InitializeComponent()
        {
            this.lblCategories = new System.Windows.Forms.Label();
            this.cboCategories = new System.Windows.Forms.ComboBox();
            this.lblSubCategories = new System.Windows.Forms.Label();
            this.cboSubCategories = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblCategories
            // 
            this.lblCategories.Location = new System.Drawing.Point(12, 15);
            this.lblCategories.Name = "lblCategories";
            this.lblCategories.Size = new System.Drawing.Size(95, 18);
            this.lblCategories.TabIndex = 0;
            this.lblCategories.Text = "Category:";
            // 
            // cboCategories
            // 
            this.cboCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategories.Location = new System.Drawing.Point(110, 12);
            this.cboCategories.Name = "cboCategories";
            this.cboCategories.Size = new System.Drawing.Size(250, 21);
            this.cboCategories.TabIndex = 1;
            // 
            // lblSubCategories
            // 
            this.lblSubCategories.Location = new System.Drawing.Point(12, 45);
            this.lblSubCategories.Name = "lblSubCategories";
            this.lblSubCategories.Size = new System.Drawing.Size(95, 18);
            this.lblSubCategories.TabIndex = 2;
            this.lblSubCategories.Text = "Sub-Category:";
            // 
            // cboSubCategories
            // 
            this.cboSubCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubCategories.Location = new System.Drawing.Point(110, 42);
            this.cboSubCategories.Name = "cboSubCategories";
            this.cboSubCategories.Size = new System.Drawing.Size(250, 21);
            this.cboSubCategories.TabIndex = 3;
            // 
            // dlgrptEquipmentByCategory
            // 
            this.Controls.Add(this.lblCategories);
            this.Controls.Add(this.cboCategories);
            this.Controls.Add(this.lblSubCategories);
            this.Controls.Add(this.cboSubCategories);
            this.Name = "dlgrptEquipmentByCategory";
            this.Text = "Equipment by Category";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblCategories;
        private System.Windows.Forms.ComboBox cboCategories;
        private System.Windows.Forms.Label lblSubCategories;
        private System.Windows.Forms.ComboBox cboSubCategories;
    }
}
