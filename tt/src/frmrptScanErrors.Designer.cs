namespace tt
{
    partial class frmrptScanErrors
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
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(600, 450);
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // frmrptScanErrors
            // 
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmrptScanErrors";
            this.Text = "Scan Errors";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmrptScanErrors_FormClosing);
            this.Load += new System.EventHandler(this.frmrptScanErrors_Load);
            this.ResumeLayout(false);
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}
