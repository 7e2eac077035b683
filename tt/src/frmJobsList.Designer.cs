namespace tt
{
    partial class frmJobsList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStriptxtFind = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnFindAgain = new System.Windows.Forms.ToolStripButton();
            this.toolStripchkExact = new tt.ToolStripCheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.bsJobs = new System.Windows.Forms.BindingSource(this.components);
            this.JobID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddressExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddressStreet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddressSuburb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddressState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Postcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SitePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SiteFax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SiteEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupervisorID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Closed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJobs)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonDelete,
            this.toolStripLabel1,
            this.toolStriptxtFind,
            this.toolStripButtonFind,
            this.toolStripbtnFindAgain,
            this.toolStripchkExact});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonAdd.Image = global::tt.Properties.Resources.Create;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(52, 24);
            this.toolStripButtonAdd.Text = "Add";
            this.toolStripButtonAdd.ToolTipText = "Add a job";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonDelete.Image = global::tt.Properties.Resources.Delete;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(64, 24);
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.ToolTipText = "Delete the selected job";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripbtnDelete_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(37, 24);
            this.toolStripLabel1.Text = "Find";
            // 
            // toolStriptxtFind
            // 
            this.toolStriptxtFind.Name = "toolStriptxtFind";
            this.toolStriptxtFind.Size = new System.Drawing.Size(151, 27);
            this.toolStriptxtFind.TextBox.MinimumSize = new System.Drawing.Size(151, 0);
            this.toolStriptxtFind.TextChanged += new System.EventHandler(this.toolStriptxtFind_TextChanged);
            // 
            // toolStripButtonFind
            // 
            this.toolStripButtonFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFind.Image = global::tt.Properties.Resources.binoculars;
            this.toolStripButtonFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new System.Drawing.Size(23, 24);
            this.toolStripButtonFind.Text = "Find";
            this.toolStripButtonFind.ToolTipText = "Find a job";
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            // 
            // toolStripbtnFindAgain
            // 
            this.toolStripbtnFindAgain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnFindAgain.Enabled = false;
            this.toolStripbtnFindAgain.Image = global::tt.Properties.Resources.FindAgainEnabled;
            this.toolStripbtnFindAgain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnFindAgain.Name = "toolStripbtnFindAgain";
            this.toolStripbtnFindAgain.Size = new System.Drawing.Size(23, 24);
            this.toolStripbtnFindAgain.Text = "Find Again";
            this.toolStripbtnFindAgain.ToolTipText = "Repeat the last find";
            this.toolStripbtnFindAgain.Click += new System.EventHandler(this.toolStripbtnFindAgain_Click);
            // 
            // toolStripchkExact
            // 
            this.toolStripchkExact.isChecked = false;
            this.toolStripchkExact.Name = "toolStripchkExact";
            this.toolStripchkExact.Size = new System.Drawing.Size(121, 24);
            this.toolStripchkExact.Text = "Exact Search?";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 356);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.statusStrip1.Size = new System.Drawing.Size(884, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.JobID,
            this.JobName,
            this.JobNo,
            this.BarcodePrefix,
            this.BarcodeNo,
            this.AddressExtra,
            this.AddressStreet,
            this.AddressSuburb,
            this.AddressState,
            this.Postcode,
            this.SitePhone,
            this.SiteFax,
            this.SiteEmail,
            this.SupervisorID,
            this.Closed});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewRowHeaderMouseClick);
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            // 
            // JobID
            // 
            this.JobID.DataPropertyName = "JobID";
            this.JobID.HeaderText = "JobID";
            this.JobID.Name = "JobID";
            this.JobID.Visible = false;
            // 
            // JobName
            // 
            this.JobName.DataPropertyName = "JobName";
            this.JobName.HeaderText = "Job Name";
            this.JobName.MaxInputLength = 100;
            this.JobName.Name = "JobName";
            // 
            // JobNo
            // 
            this.JobNo.DataPropertyName = "JobNo";
            this.JobNo.HeaderText = "Job No";
            this.JobNo.MaxInputLength = 50;
            this.JobNo.Name = "JobNo";
            // 
            // BarcodePrefix
            // 
            this.BarcodePrefix.DataPropertyName = "BarcodePrefix";
            this.BarcodePrefix.HeaderText = "Barcode Prefix";
            this.BarcodePrefix.MaxInputLength = 3;
            this.BarcodePrefix.Name = "BarcodePrefix";
            // 
            // BarcodeNo
            // 
            this.BarcodeNo.DataPropertyName = "BarcodeNo";
            this.BarcodeNo.HeaderText = "Barcode No";
            this.BarcodeNo.MaxInputLength = 20;
            this.BarcodeNo.Name = "BarcodeNo";
            // 
            // AddressExtra
            // 
            this.AddressExtra.DataPropertyName = "AddressExtra";
            this.AddressExtra.HeaderText = "Address";
            this.AddressExtra.MaxInputLength = 100;
            this.AddressExtra.Name = "AddressExtra";
            // 
            // AddressStreet
            // 
            this.AddressStreet.DataPropertyName = "AddressStreet";
            this.AddressStreet.HeaderText = "Street";
            this.AddressStreet.MaxInputLength = 100;
            this.AddressStreet.Name = "AddressStreet";
            // 
            // AddressSuburb
            // 
            this.AddressSuburb.DataPropertyName = "AddressSuburb";
            this.AddressSuburb.HeaderText = "Suburb";
            this.AddressSuburb.MaxInputLength = 50;
            this.AddressSuburb.Name = "AddressSuburb";
            // 
            // AddressState
            // 
            this.AddressState.DataPropertyName = "AddressState";
            this.AddressState.HeaderText = "State";
            this.AddressState.MaxInputLength = 20;
            this.AddressState.Name = "AddressState";
            // 
            // Postcode
            // 
            this.Postcode.DataPropertyName = "Postcode";
            this.Postcode.HeaderText = "Postcode";
            this.Postcode.MaxInputLength = 10;
            this.Postcode.Name = "Postcode";
            // 
            // SitePhone
            // 
            this.SitePhone.DataPropertyName = "SitePhone";
            this.SitePhone.HeaderText = "Site Phone";
            this.SitePhone.MaxInputLength = 30;
            this.SitePhone.Name = "SitePhone";
            // 
            // SiteFax
            // 
            this.SiteFax.DataPropertyName = "SiteFax";
            this.SiteFax.HeaderText = "Site Fax";
            this.SiteFax.MaxInputLength = 30;
            this.SiteFax.Name = "SiteFax";
            // 
            // SiteEmail
            // 
            this.SiteEmail.DataPropertyName = "SiteEmail";
            this.SiteEmail.HeaderText = "Site Email";
            this.SiteEmail.MaxInputLength = 100;
            this.SiteEmail.Name = "SiteEmail";
            // 
            // SupervisorID
            // 
            this.SupervisorID.DataPropertyName = "SupervisorID";
            this.SupervisorID.HeaderText = "Supervisor";
            this.SupervisorID.Name = "SupervisorID";
            this.SupervisorID.Width = 150;
            // 
            // Closed
            // 
            this.Closed.DataPropertyName = "Closed";
            this.Closed.HeaderText = "Closed";
            this.Closed.Name = "Closed";
            this.Closed.Width = 60;
            // 
            // frmJobsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 378);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmJobsList";
            this.Text = "Jobs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmJobsList_FormClosing);
            this.Load += new System.EventHandler(this.frmJobsList_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJobs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStriptxtFind;
        private System.Windows.Forms.ToolStripButton toolStripButtonFind;
        private System.Windows.Forms.ToolStripButton toolStripbtnFindAgain;
        private System.Windows.Forms.BindingSource bsJobs;
        private ToolStripCheckBox toolStripchkExact;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobID;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobName;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressStreet;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressSuburb;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressState;
        private System.Windows.Forms.DataGridViewTextBoxColumn Postcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SitePhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiteFax;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiteEmail;
        private System.Windows.Forms.DataGridViewComboBoxColumn SupervisorID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Closed;
    }
}
