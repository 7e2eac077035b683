namespace tt
{
    partial class dlgBarcodeGetPort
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
            this.lblPorts = new System.Windows.Forms.Label();
            this.lstPorts = new System.Windows.Forms.ListBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPorts
            // 
            this.lblPorts.Location = new System.Drawing.Point(12, 9);
            this.lblPorts.Size = new System.Drawing.Size(300, 18);
            this.lblPorts.Text = "Select the serial port the reader is on:";
            this.lblPorts.Name = "lblPorts";
            this.lblPorts.TabIndex = 0;
            // 
            // lstPorts
            // 
            this.lstPorts.Location = new System.Drawing.Point(12, 30);
            this.lstPorts.Size = new System.Drawing.Size(300, 108);
            this.lstPorts.SelectedIndexChanged += new System.EventHandler(this.lstPorts_SelectedIndexChanged);
            this.lstPorts.Name = "lstPorts";
            this.lstPorts.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 143);
            this.lblStatus.Size = new System.Drawing.Size(300, 18);
            this.lblStatus.Text = "";
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 166);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(237, 166);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 4;
            // 
            // dlgBarcodeGetPort
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 201);
            this.Controls.Add(this.lblPorts);
            this.Controls.Add(this.lstPorts);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBarcodeGetPort";
            this.ShowInTaskbar = false;
            this.Text = "Barcode Reader Port";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPorts;
        private System.Windows.Forms.ListBox lstPorts;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
