namespace tt
{
    partial class MyTcpListener4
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
            this.lblPort = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radUseReader = new System.Windows.Forms.RadioButton();
            this.radUseThisDate = new System.Windows.Forms.RadioButton();
            this.txtDateToUse = new VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateToUse)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(20, 22);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(520, 20);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Barcode terminal";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radUseReader);
            this.groupBox1.Controls.Add(this.radUseThisDate);
            this.groupBox1.Controls.Add(this.txtDateToUse);
            this.groupBox1.Location = new System.Drawing.Point(20, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 110);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Date to Use";
            // 
            // radUseReader
            // 
            this.radUseReader.AutoSize = true;
            this.radUseReader.Checked = true;
            this.radUseReader.Location = new System.Drawing.Point(20, 30);
            this.radUseReader.Name = "radUseReader";
            this.radUseReader.Size = new System.Drawing.Size(209, 21);
            this.radUseReader.TabIndex = 0;
            this.radUseReader.TabStop = true;
            this.radUseReader.Text = "Use Barcode Reader Date";
            this.radUseReader.UseVisualStyleBackColor = true;
            // 
            // radUseThisDate
            // 
            this.radUseThisDate.AutoSize = true;
            this.radUseThisDate.Location = new System.Drawing.Point(20, 68);
            this.radUseThisDate.Name = "radUseThisDate";
            this.radUseThisDate.Size = new System.Drawing.Size(125, 21);
            this.radUseThisDate.TabIndex = 1;
            this.radUseThisDate.Text = "Use This date";
            this.radUseThisDate.UseVisualStyleBackColor = true;
            // 
            // txtDateToUse
            // 
            this.txtDateToUse.CustomFormat = "dd MMMM yyyy HH:mm";
            this.txtDateToUse.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDateToUse.Location = new System.Drawing.Point(160, 66);
            this.txtDateToUse.Name = "txtDateToUse";
            this.txtDateToUse.Size = new System.Drawing.Size(227, 22);
            this.txtDateToUse.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Status";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(80, 179);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(300, 22);
            this.txtStatus.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(455, 175);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MyTcpListener4
            // 
            this.ClientSize = new System.Drawing.Size(560, 225);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MyTcpListener4";
            this.Text = "Scan Uploads - Barcode Terminal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MyTcpListener4_FormClosing);
            this.Load += new System.EventHandler(this.MyTcpListener4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDateToUse)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radUseReader;
        private System.Windows.Forms.RadioButton radUseThisDate;
        private VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePicker txtDateToUse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Button btnClose;
    }
}
