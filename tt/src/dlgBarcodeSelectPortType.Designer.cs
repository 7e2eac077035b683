namespace tt
{
    partial class dlgBarcodeSelectPortType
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
            this.lblType = new System.Windows.Forms.Label();
            this.radTypeSerial = new System.Windows.Forms.RadioButton();
            this.radTypeOther = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(12, 9);
            this.lblType.Size = new System.Drawing.Size(300, 18);
            this.lblType.Text = "How is the barcode reader connected?";
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 0;
            // 
            // radTypeSerial
            // 
            this.radTypeSerial.Location = new System.Drawing.Point(24, 32);
            this.radTypeSerial.Size = new System.Drawing.Size(290, 20);
            this.radTypeSerial.Text = "Serial reader on a COM port";
            this.radTypeSerial.Checked = true;
            this.radTypeSerial.Name = "radTypeSerial";
            this.radTypeSerial.TabIndex = 1;
            // 
            // radTypeOther
            // 
            this.radTypeOther.Location = new System.Drawing.Point(24, 55);
            this.radTypeOther.Size = new System.Drawing.Size(290, 20);
            this.radTypeOther.Text = "Other reader (search for it)";
            this.radTypeOther.Name = "radTypeOther";
            this.radTypeOther.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 85);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(237, 85);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 4;
            // 
            // dlgBarcodeSelectPortType
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 120);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.radTypeSerial);
            this.Controls.Add(this.radTypeOther);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBarcodeSelectPortType";
            this.ShowInTaskbar = false;
            this.Text = "Barcode Reader Type";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.RadioButton radTypeSerial;
        private System.Windows.Forms.RadioButton radTypeOther;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
