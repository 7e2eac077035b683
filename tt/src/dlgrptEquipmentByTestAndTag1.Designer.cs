namespace tt
{
    partial class dlgrptEquipmentByTestAndTag1
    {
        private void InitializeComponent()
        {
            this.radAll = new System.Windows.Forms.RadioButton();
            this.radDueBy = new System.Windows.Forms.RadioButton();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // radAll
            // 
            this.radAll.Location = new System.Drawing.Point(12, 12);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(300, 20);
            this.radAll.TabIndex = 0;
            this.radAll.Text = "All test and tag equipment";
            // 
            // radDueBy
            // 
            this.radDueBy.Checked = true;
            this.radDueBy.Location = new System.Drawing.Point(12, 42);
            this.radDueBy.Name = "radDueBy";
            this.radDueBy.Size = new System.Drawing.Size(95, 20);
            this.radDueBy.TabIndex = 1;
            this.radDueBy.TabStop = true;
            this.radDueBy.Text = "Due by:";
            this.radDueBy.CheckedChanged += new System.EventHandler(this.radDueBy_CheckedChanged);
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDueDate.Location = new System.Drawing.Point(110, 42);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 2;
            // 
            // dlgrptEquipmentByTestAndTag1
            // 
            this.Controls.Add(this.radAll);
            this.Controls.Add(this.radDueBy);
            this.Controls.Add(this.dtpDueDate);
            this.Name = "dlgrptEquipmentByTestAndTag1";
            this.Text = "Equipment Due for Test and Tag";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.RadioButton radDueBy;
        private System.Windows.Forms.DateTimePicker dtpDueDate;
    }
}
