namespace tt
{
    partial class frmContainersList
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
            this.bsContainers = new System.Windows.Forms.BindingSource(this.components);
            this.bsContents = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.ContainerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContainersDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContainerNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.BusinessUnitID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.HireRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentsType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentsItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentsBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentsItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentsQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentsHireRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContentsDateOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContainers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContents)).BeginInit();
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
            this.toolStripButtonAdd.ToolTipText = "Add a container";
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
            this.toolStripButtonDelete.ToolTipText = "Delete the selected container";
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
            this.toolStripButtonFind.ToolTipText = "Find a container";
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 456);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.statusStrip1.Size = new System.Drawing.Size(884, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer1.Size = new System.Drawing.Size(884, 429);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ContainerID,
            this.ContainersDesc,
            this.ContainerNo,
            this.BarcodePrefix,
            this.BarcodeNo,
            this.Weight,
            this.StatusID,
            this.BusinessUnitID,
            this.HireRate});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewRowHeaderMouseClick);
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            // 
            // ContainerID
            // 
            this.ContainerID.DataPropertyName = "ContainerID";
            this.ContainerID.HeaderText = "ContainerID";
            this.ContainerID.Name = "ContainerID";
            this.ContainerID.Visible = false;
            // 
            // ContainersDesc
            // 
            this.ContainersDesc.DataPropertyName = "ContainersDesc";
            this.ContainersDesc.HeaderText = "Description";
            this.ContainersDesc.MaxInputLength = 255;
            this.ContainersDesc.Name = "ContainersDesc";
            // 
            // ContainerNo
            // 
            this.ContainerNo.DataPropertyName = "ContainerNo";
            this.ContainerNo.HeaderText = "Container No";
            this.ContainerNo.MaxInputLength = 50;
            this.ContainerNo.Name = "ContainerNo";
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
            // Weight
            // 
            this.Weight.DataPropertyName = "Weight";
            this.Weight.HeaderText = "Weight";
            this.Weight.Name = "Weight";
            // 
            // StatusID
            // 
            this.StatusID.DataPropertyName = "StatusID";
            this.StatusID.HeaderText = "Status";
            this.StatusID.Name = "StatusID";
            this.StatusID.Width = 150;
            // 
            // BusinessUnitID
            // 
            this.BusinessUnitID.DataPropertyName = "BusinessUnitID";
            this.BusinessUnitID.HeaderText = "Business Unit";
            this.BusinessUnitID.Name = "BusinessUnitID";
            this.BusinessUnitID.Width = 150;
            // 
            // HireRate
            // 
            this.HireRate.DataPropertyName = "HireRate";
            this.HireRate.HeaderText = "Hire Rate";
            this.HireRate.Name = "HireRate";
            this.HireRate.DefaultCellStyle.Format = "N2";
            this.HireRate.ReadOnly = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ContentsType,
            this.ContentsItemID,
            this.ContentsBarcode,
            this.ContentsItemName,
            this.ContentsQty,
            this.ContentsHireRate,
            this.ContentsDateOut});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.TabIndex = 0;
            // 
            // ContentsType
            // 
            this.ContentsType.DataPropertyName = "Type";
            this.ContentsType.HeaderText = "Type";
            this.ContentsType.Name = "ContentsType";
            // 
            // ContentsItemID
            // 
            this.ContentsItemID.DataPropertyName = "ItemID";
            this.ContentsItemID.HeaderText = "Item ID";
            this.ContentsItemID.Name = "ContentsItemID";
            // 
            // ContentsBarcode
            // 
            this.ContentsBarcode.DataPropertyName = "Barcode";
            this.ContentsBarcode.HeaderText = "Barcode";
            this.ContentsBarcode.Name = "ContentsBarcode";
            // 
            // ContentsItemName
            // 
            this.ContentsItemName.DataPropertyName = "ItemName";
            this.ContentsItemName.HeaderText = "Item";
            this.ContentsItemName.Name = "ContentsItemName";
            this.ContentsItemName.Width = 200;
            // 
            // ContentsQty
            // 
            this.ContentsQty.DataPropertyName = "Qty";
            this.ContentsQty.HeaderText = "Qty";
            this.ContentsQty.Name = "ContentsQty";
            // 
            // ContentsHireRate
            // 
            this.ContentsHireRate.DataPropertyName = "HireRate";
            this.ContentsHireRate.HeaderText = "Hire Rate";
            this.ContentsHireRate.Name = "ContentsHireRate";
            this.ContentsHireRate.DefaultCellStyle.Format = "N2";
            // 
            // ContentsDateOut
            // 
            this.ContentsDateOut.DataPropertyName = "DateOut";
            this.ContentsDateOut.HeaderText = "Date Out";
            this.ContentsDateOut.Name = "ContentsDateOut";
            // 
            // frmContainersList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 478);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmContainersList";
            this.Text = "Containers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmContainersList_FormClosing);
            this.Load += new System.EventHandler(this.frmContainersList_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContainers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContents)).EndInit();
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
        private System.Windows.Forms.BindingSource bsContainers;
        private System.Windows.Forms.BindingSource bsContents;
        private ToolStripCheckBox toolStripchkExact;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContainerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContainersDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContainerNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Weight;
        private System.Windows.Forms.DataGridViewComboBoxColumn StatusID;
        private System.Windows.Forms.DataGridViewComboBoxColumn BusinessUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn HireRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentsType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentsItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentsBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentsItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentsQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentsHireRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentsDateOut;
    }
}
