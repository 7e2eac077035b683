namespace tt
{
    partial class dlgShowEquipmentsetIssuesAndReturns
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
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.IssueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IssuedTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyIssued = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HireRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsIssues = new System.Windows.Forms.BindingSource(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIssues)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IssueDate,
            this.IssuedTo,
            this.QtyIssued,
            this.HireRate});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(560, 300);
            this.dataGridView1.TabIndex = 0;
            // 
            // IssueDate
            // 
            this.IssueDate.DataPropertyName = "IssueDate";
            this.IssueDate.HeaderText = "Date";
            this.IssueDate.Name = "IssueDate";
            this.IssueDate.Width = 130;
            // 
            // IssuedTo
            // 
            this.IssuedTo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IssuedTo.DataPropertyName = "IssuedTo";
            this.IssuedTo.HeaderText = "Issued To / Returned By";
            this.IssuedTo.Name = "IssuedTo";
            // 
            // QtyIssued
            // 
            this.QtyIssued.DataPropertyName = "QtyIssued";
            this.QtyIssued.HeaderText = "Qty";
            this.QtyIssued.Name = "QtyIssued";
            this.QtyIssued.Width = 60;
            // 
            // HireRate
            // 
            this.HireRate.DataPropertyName = "HireRate";
            this.HireRate.HeaderText = "Hire Rate";
            this.HireRate.Name = "HireRate";
            this.HireRate.Width = 80;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(497, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // dlgShowEquipmentsetIssuesAndReturns
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnOK);
            this.MinimizeBox = false;
            this.Name = "dlgShowEquipmentsetIssuesAndReturns";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Issues and Returns";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgShowEquipmentsetIssuesAndReturns_FormClosing);
            this.Load += new System.EventHandler(this.dlgShowEquipmentsetIssuesAndReturns_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIssues)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IssueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn IssuedTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyIssued;
        private System.Windows.Forms.DataGridViewTextBoxColumn HireRate;
        private System.Windows.Forms.BindingSource bsIssues;
        private System.Windows.Forms.Button btnOK;
    }
}
