namespace tt
{
    partial class dlgBarcodeTaskDownload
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
            this.lblReader = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblReader
            // 
            this.lblReader.Location = new System.Drawing.Point(12, 12);
            this.lblReader.Size = new System.Drawing.Size(300, 48);
            this.lblReader.Text = "";
            this.lblReader.Name = "lblReader";
            this.lblReader.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(237, 66);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 1;
            // 
            // dlgBarcodeTaskDownload
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(324, 101);
            this.Controls.Add(this.lblReader);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBarcodeTaskDownload";
            this.ShowInTaskbar = false;
            this.Text = "Barcode Reader";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblReader;
        private System.Windows.Forms.Button btnClose;
    }
}
