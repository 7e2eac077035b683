namespace tt
{
    partial class dlgrptEquipment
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
            this.lblBusinessUnits = new System.Windows.Forms.Label();
            this.cboBusinessUnits = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBusinessUnits
            // 
            this.lblBusinessUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBusinessUnits.Location = new System.Drawing.Point(12, 75);
            this.lblBusinessUnits.Name = "lblBusinessUnits";
            this.lblBusinessUnits.Size = new System.Drawing.Size(95, 18);
            this.lblBusinessUnits.TabIndex = 10;
            this.lblBusinessUnits.Text = "Business Unit:";
            // 
            // cboBusinessUnits
            // 
            this.cboBusinessUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboBusinessUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBusinessUnits.Location = new System.Drawing.Point(110, 72);
            this.cboBusinessUnits.Name = "cboBusinessUnits";
            this.cboBusinessUnits.Size = new System.Drawing.Size(250, 21);
            this.cboBusinessUnits.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(204, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(285, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dlgrptEquipment
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(372, 145);
            this.Controls.Add(this.lblBusinessUnits);
            this.Controls.Add(this.cboBusinessUnits);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgrptEquipment";
            this.ShowInTaskbar = false;
            this.Text = "Equipment Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgrptEquipment_FormClosing);
            this.Load += new System.EventHandler(this.dlgrptEquipment_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblBusinessUnits;
        protected System.Windows.Forms.ComboBox cboBusinessUnits;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
