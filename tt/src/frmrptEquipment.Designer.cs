namespace tt
{
    partial class frmrptEquipment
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(960, 600);
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // frmrptEquipment
            // 
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmrptEquipment";
            this.Text = "Equipment Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmrptEquipment_FormClosing);
            this.Load += new System.EventHandler(this.frmrptEquipment_Load);
            this.ResumeLayout(false);
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}
