namespace tt
{
    partial class dlgBarcodesetup1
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
            this.lblBarcodeSystem = new System.Windows.Forms.Label();
            this.cboBarcodeSystem = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblComPort = new System.Windows.Forms.Label();
            this.txtComPort = new System.Windows.Forms.TextBox();
            this.btnFindReader = new System.Windows.Forms.Button();
            this.lblKioskPort = new System.Windows.Forms.Label();
            this.txtKioskPort = new System.Windows.Forms.TextBox();
            this.lblScanDateConversion = new System.Windows.Forms.Label();
            this.cboScanDateConversion = new System.Windows.Forms.ComboBox();
            this.chkStripLeadingZeros = new System.Windows.Forms.CheckBox();
            this.chkZebex = new System.Windows.Forms.CheckBox();
            this.chkShowBarcodeReaderWarnings = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBarcodeSystem
            // 
            this.lblBarcodeSystem.Location = new System.Drawing.Point(12, 15);
            this.lblBarcodeSystem.Size = new System.Drawing.Size(125, 18);
            this.lblBarcodeSystem.Text = "Barcode system:";
            this.lblBarcodeSystem.Name = "lblBarcodeSystem";
            this.lblBarcodeSystem.TabIndex = 0;
            // 
            // cboBarcodeSystem
            // 
            this.cboBarcodeSystem.Location = new System.Drawing.Point(140, 12);
            this.cboBarcodeSystem.Size = new System.Drawing.Size(110, 21);
            this.cboBarcodeSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBarcodeSystem.Name = "cboBarcodeSystem";
            this.cboBarcodeSystem.TabIndex = 1;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(12, 42);
            this.lblPort.Size = new System.Drawing.Size(125, 18);
            this.lblPort.Text = "TCP/IP port:";
            this.lblPort.Name = "lblPort";
            this.lblPort.TabIndex = 2;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(140, 39);
            this.txtPort.Size = new System.Drawing.Size(110, 20);
            this.txtPort.Name = "txtPort";
            this.txtPort.TabIndex = 3;
            // 
            // lblComPort
            // 
            this.lblComPort.Location = new System.Drawing.Point(12, 69);
            this.lblComPort.Size = new System.Drawing.Size(125, 18);
            this.lblComPort.Text = "Serial COM port:";
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.TabIndex = 4;
            // 
            // txtComPort
            // 
            this.txtComPort.Location = new System.Drawing.Point(140, 66);
            this.txtComPort.Size = new System.Drawing.Size(110, 20);
            this.txtComPort.ReadOnly = true;
            this.txtComPort.Name = "txtComPort";
            this.txtComPort.TabIndex = 5;
            // 
            // btnFindReader
            // 
            this.btnFindReader.Location = new System.Drawing.Point(256, 64);
            this.btnFindReader.Size = new System.Drawing.Size(85, 23);
            this.btnFindReader.Text = "Find Reader";
            this.btnFindReader.Click += new System.EventHandler(this.btnFindReader_Click);
            this.btnFindReader.Name = "btnFindReader";
            this.btnFindReader.TabIndex = 6;
            // 
            // lblKioskPort
            // 
            this.lblKioskPort.Location = new System.Drawing.Point(12, 96);
            this.lblKioskPort.Size = new System.Drawing.Size(125, 18);
            this.lblKioskPort.Text = "Kiosk COM port:";
            this.lblKioskPort.Name = "lblKioskPort";
            this.lblKioskPort.TabIndex = 7;
            // 
            // txtKioskPort
            // 
            this.txtKioskPort.Location = new System.Drawing.Point(140, 93);
            this.txtKioskPort.Size = new System.Drawing.Size(110, 20);
            this.txtKioskPort.Name = "txtKioskPort";
            this.txtKioskPort.TabIndex = 8;
            // 
            // lblScanDateConversion
            // 
            this.lblScanDateConversion.Location = new System.Drawing.Point(12, 123);
            this.lblScanDateConversion.Size = new System.Drawing.Size(125, 18);
            this.lblScanDateConversion.Text = "Scan date format:";
            this.lblScanDateConversion.Name = "lblScanDateConversion";
            this.lblScanDateConversion.TabIndex = 9;
            // 
            // cboScanDateConversion
            // 
            this.cboScanDateConversion.Location = new System.Drawing.Point(140, 120);
            this.cboScanDateConversion.Size = new System.Drawing.Size(110, 21);
            this.cboScanDateConversion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScanDateConversion.Name = "cboScanDateConversion";
            this.cboScanDateConversion.TabIndex = 10;
            // 
            // chkStripLeadingZeros
            // 
            this.chkStripLeadingZeros.Location = new System.Drawing.Point(12, 150);
            this.chkStripLeadingZeros.Size = new System.Drawing.Size(320, 20);
            this.chkStripLeadingZeros.Text = "Strip leading zeros from scanned barcodes";
            this.chkStripLeadingZeros.Name = "chkStripLeadingZeros";
            this.chkStripLeadingZeros.TabIndex = 11;
            // 
            // chkZebex
            // 
            this.chkZebex.Location = new System.Drawing.Point(12, 173);
            this.chkZebex.Size = new System.Drawing.Size(320, 20);
            this.chkZebex.Text = "Zebex reader";
            this.chkZebex.Name = "chkZebex";
            this.chkZebex.TabIndex = 12;
            // 
            // chkShowBarcodeReaderWarnings
            // 
            this.chkShowBarcodeReaderWarnings.Location = new System.Drawing.Point(12, 196);
            this.chkShowBarcodeReaderWarnings.Size = new System.Drawing.Size(320, 20);
            this.chkShowBarcodeReaderWarnings.Text = "Show barcode reader warnings";
            this.chkShowBarcodeReaderWarnings.Name = "chkShowBarcodeReaderWarnings";
            this.chkShowBarcodeReaderWarnings.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(185, 228);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 14;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(266, 228);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 15;
            // 
            // dlgBarcodesetup1
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(353, 263);
            this.Controls.Add(this.lblBarcodeSystem);
            this.Controls.Add(this.cboBarcodeSystem);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblComPort);
            this.Controls.Add(this.txtComPort);
            this.Controls.Add(this.btnFindReader);
            this.Controls.Add(this.lblKioskPort);
            this.Controls.Add(this.txtKioskPort);
            this.Controls.Add(this.lblScanDateConversion);
            this.Controls.Add(this.cboScanDateConversion);
            this.Controls.Add(this.chkStripLeadingZeros);
            this.Controls.Add(this.chkZebex);
            this.Controls.Add(this.chkShowBarcodeReaderWarnings);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBarcodesetup1";
            this.ShowInTaskbar = false;
            this.Text = "Barcode Reader Setup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBarcodeSystem;
        private System.Windows.Forms.ComboBox cboBarcodeSystem;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblComPort;
        private System.Windows.Forms.TextBox txtComPort;
        private System.Windows.Forms.Button btnFindReader;
        private System.Windows.Forms.Label lblKioskPort;
        private System.Windows.Forms.TextBox txtKioskPort;
        private System.Windows.Forms.Label lblScanDateConversion;
        private System.Windows.Forms.ComboBox cboScanDateConversion;
        private System.Windows.Forms.CheckBox chkStripLeadingZeros;
        private System.Windows.Forms.CheckBox chkZebex;
        private System.Windows.Forms.CheckBox chkShowBarcodeReaderWarnings;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
