namespace tt
{
    partial class dlgSelectConsumableCategory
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
            this.lblCategory = new System.Windows.Forms.Label();
            this.cboConsumableCategories = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(12, 9);
            this.lblCategory.Size = new System.Drawing.Size(300, 18);
            this.lblCategory.Text = "Consumable category (blank for all):";
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.TabIndex = 0;
            // 
            // cboConsumableCategories
            // 
            this.cboConsumableCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConsumableCategories.Location = new System.Drawing.Point(12, 32);
            this.cboConsumableCategories.Size = new System.Drawing.Size(300, 21);
            this.cboConsumableCategories.Name = "cboConsumableCategories";
            this.cboConsumableCategories.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 65);
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(237, 65);
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 3;
            // 
            // dlgSelectConsumableCategory
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 107);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cboConsumableCategories);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSelectConsumableCategory";
            this.ShowInTaskbar = false;
            this.Text = "Consumable Inventory";
            this.Load += new System.EventHandler(this.dlgSelectConsumableCategory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cboConsumableCategories;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
