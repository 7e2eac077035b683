namespace tt
{
    partial class dlgPrintConsumableIssues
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
            this.rbEmployee = new System.Windows.Forms.RadioButton();
            this.rbJob = new System.Windows.Forms.RadioButton();
            this.rbContainer = new System.Windows.Forms.RadioButton();
            this.rbContractor = new System.Windows.Forms.RadioButton();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.cboDepartments = new System.Windows.Forms.ComboBox();
            this.cboHolders = new System.Windows.Forms.ComboBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.pnlCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCriteria
            // 
            this.pnlCriteria.Controls.Add(this.rbEmployee);
            this.pnlCriteria.Controls.Add(this.rbJob);
            this.pnlCriteria.Controls.Add(this.rbContainer);
            this.pnlCriteria.Controls.Add(this.rbContractor);
            this.pnlCriteria.Controls.Add(this.lblDepartment);
            this.pnlCriteria.Controls.Add(this.cboDepartments);
            this.pnlCriteria.Controls.Add(this.cboHolders);
            this.pnlCriteria.Controls.Add(this.lblFrom);
            this.pnlCriteria.Controls.Add(this.dtpFrom);
            this.pnlCriteria.Controls.Add(this.lblTo);
            this.pnlCriteria.Controls.Add(this.dtpTo);
            this.pnlCriteria.Controls.Add(this.btnPreview);
            this.pnlCriteria.Controls.Add(this.btnClose);
            this.pnlCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCriteria.Name = "pnlCriteria";
            this.pnlCriteria.Size = new System.Drawing.Size(784, 78);
            this.pnlCriteria.TabIndex = 0;
            // 
            // rbEmployee
            // 
            this.rbEmployee.Checked = true;
            this.rbEmployee.Text = "&Employee";
            this.rbEmployee.CheckedChanged += new System.EventHandler(this.rbByHolder_CheckedChanged);
            this.rbEmployee.Location = new System.Drawing.Point(12, 8);
            this.rbEmployee.Name = "rbEmployee";
            this.rbEmployee.Size = new System.Drawing.Size(95, 22);
            this.rbEmployee.TabIndex = 0;
            // 
            // rbJob
            // 
            this.rbJob.Text = "&Job";
            this.rbJob.CheckedChanged += new System.EventHandler(this.rbByHolder_CheckedChanged);
            this.rbJob.Location = new System.Drawing.Point(110, 8);
            this.rbJob.Name = "rbJob";
            this.rbJob.Size = new System.Drawing.Size(70, 22);
            this.rbJob.TabIndex = 1;
            // 
            // rbContainer
            // 
            this.rbContainer.Text = "C&ontainer";
            this.rbContainer.CheckedChanged += new System.EventHandler(this.rbByHolder_CheckedChanged);
            this.rbContainer.Location = new System.Drawing.Point(185, 8);
            this.rbContainer.Name = "rbContainer";
            this.rbContainer.Size = new System.Drawing.Size(100, 22);
            this.rbContainer.TabIndex = 2;
            // 
            // rbContractor
            // 
            this.rbContractor.Text = "Co&ntractor";
            this.rbContractor.CheckedChanged += new System.EventHandler(this.rbByHolder_CheckedChanged);
            this.rbContractor.Location = new System.Drawing.Point(290, 8);
            this.rbContractor.Name = "rbContractor";
            this.rbContractor.Size = new System.Drawing.Size(105, 22);
            this.rbContractor.TabIndex = 3;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Text = "Department";
            this.lblDepartment.Location = new System.Drawing.Point(410, 11);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(80, 20);
            this.lblDepartment.TabIndex = 4;
            // 
            // cboDepartments
            // 
            this.cboDepartments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartments.Location = new System.Drawing.Point(495, 8);
            this.cboDepartments.Name = "cboDepartments";
            this.cboDepartments.Size = new System.Drawing.Size(200, 22);
            this.cboDepartments.TabIndex = 5;
            // 
            // cboHolders
            // 
            this.cboHolders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHolders.Location = new System.Drawing.Point(12, 44);
            this.cboHolders.Name = "cboHolders";
            this.cboHolders.Size = new System.Drawing.Size(250, 22);
            this.cboHolders.TabIndex = 6;
            // 
            // lblFrom
            // 
            this.lblFrom.Text = "From";
            this.lblFrom.Location = new System.Drawing.Point(275, 47);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(40, 20);
            this.lblFrom.TabIndex = 7;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(318, 44);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 22);
            this.dtpFrom.TabIndex = 8;
            // 
            // lblTo
            // 
            this.lblTo.Text = "To";
            this.lblTo.Location = new System.Drawing.Point(438, 47);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(25, 20);
            this.lblTo.TabIndex = 9;
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(466, 44);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(110, 22);
            this.dtpTo.TabIndex = 10;
            // 
            // btnPreview
            // 
            this.btnPreview.Text = "&Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.Location = new System.Drawing.Point(590, 42);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 27);
            this.btnPreview.TabIndex = 11;
            // 
            // btnClose
            // 
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Location = new System.Drawing.Point(671, 42);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 12;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.TabIndex = 13;
            // 
            // dlgPrintConsumableIssues
            // 
            this.AcceptButton = this.btnPreview;
            this.ClientSize = new System.Drawing.Size(784, 501);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.pnlCriteria);
            this.Name = "dlgPrintConsumableIssues";
            this.Text = "Consumable Issues and Returns";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPrintConsumableIssues_FormClosing);
            this.Load += new System.EventHandler(this.dlgPrintConsumableIssues_Load);
            this.pnlCriteria.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlCriteria;
        private System.Windows.Forms.RadioButton rbEmployee;
        private System.Windows.Forms.RadioButton rbJob;
        private System.Windows.Forms.RadioButton rbContainer;
        private System.Windows.Forms.RadioButton rbContractor;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.ComboBox cboDepartments;
        private System.Windows.Forms.ComboBox cboHolders;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnClose;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}
