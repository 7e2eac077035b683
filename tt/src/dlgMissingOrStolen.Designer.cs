namespace tt
{
    partial class dlgMissingOrStolen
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
            this.pnlCriteria = new System.Windows.Forms.Panel();
            this.lblJob = new System.Windows.Forms.Label();
            this.cboJobs = new System.Windows.Forms.ComboBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.pnlCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCriteria
            // 
            this.pnlCriteria.Controls.Add(this.lblJob);
            this.pnlCriteria.Controls.Add(this.cboJobs);
            this.pnlCriteria.Controls.Add(this.btnPreview);
            this.pnlCriteria.Controls.Add(this.btnClose);
            this.pnlCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCriteria.Name = "pnlCriteria";
            this.pnlCriteria.Size = new System.Drawing.Size(784, 44);
            this.pnlCriteria.TabIndex = 0;
            // 
            // lblJob
            // 
            this.lblJob.Location = new System.Drawing.Point(12, 13);
            this.lblJob.Name = "lblJob";
            this.lblJob.Size = new System.Drawing.Size(40, 20);
            this.lblJob.Text = "Job";
            // 
            // cboJobs
            // 
            this.cboJobs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJobs.Location = new System.Drawing.Point(55, 10);
            this.cboJobs.Name = "cboJobs";
            this.cboJobs.Size = new System.Drawing.Size(283, 22);
            this.cboJobs.TabIndex = 1;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(355, 8);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 27);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "&Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(436, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.TabIndex = 5;
            // 
            // dlgMissingOrStolen
            // 
            this.AcceptButton = this.btnPreview;
            this.ClientSize = new System.Drawing.Size(784, 501);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.pnlCriteria);
            this.Name = "dlgMissingOrStolen";
            this.Text = "Equipment Missing or Stolen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgMissingOrStolen_FormClosing);
            this.Load += new System.EventHandler(this.dlgMissingOrStolen_Load);
            this.pnlCriteria.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlCriteria;
        private System.Windows.Forms.Label lblJob;
        private System.Windows.Forms.ComboBox cboJobs;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnClose;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}
