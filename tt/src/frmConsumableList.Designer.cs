namespace tt
{
    partial class frmConsumableList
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

        #region Windows Form Designer generated code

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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.bsConsumables = new System.Windows.Forms.BindingSource(this.components);
            this.ItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumableCategoryID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ConsumableSupplierID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.BarcodePrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyReOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyToOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyOnOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyIssued = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AverageCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConsumables)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(984, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonAdd.Image = global::tt.Properties.Resources.Create;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Text = "Add";
            this.toolStripButtonAdd.ToolTipText = "Add a consumable";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonDelete.Image = global::tt.Properties.Resources.Delete;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.ToolTipText = "Delete the selected consumable";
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
            this.toolStripButtonFind.ToolTipText = "Find";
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
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemID,
            this.PartNo,
            this.Description,
            this.ConsumableCategoryID,
            this.ConsumableSupplierID,
            this.BarcodePrefix,
            this.BarcodeNo,
            this.QtyInStock,
            this.QtyReOrder,
            this.QtyToOrder,
            this.QtyOnOrder,
            this.QtyIssued,
            this.LastCost,
            this.AverageCost});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewRowHeaderMouseClick);
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            // 
            // ItemID
            // 
            this.ItemID.DataPropertyName = "ItemID";
            this.ItemID.HeaderText = "ItemID";
            this.ItemID.Name = "ItemID";
            this.ItemID.Visible = false;
            // 
            // PartNo
            // 
            this.PartNo.DataPropertyName = "PartNo";
            this.PartNo.HeaderText = "Part No";
            this.PartNo.Name = "PartNo";
            this.PartNo.MaxInputLength = 50;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.MaxInputLength = 255;
            this.Description.Width = 200;
            // 
            // ConsumableCategoryID
            // 
            this.ConsumableCategoryID.DataPropertyName = "ConsumableCategoryID";
            this.ConsumableCategoryID.HeaderText = "Category";
            this.ConsumableCategoryID.Name = "ConsumableCategoryID";
            this.ConsumableCategoryID.Width = 150;
            // 
            // ConsumableSupplierID
            // 
            this.ConsumableSupplierID.DataPropertyName = "ConsumableSupplierID";
            this.ConsumableSupplierID.HeaderText = "Supplier";
            this.ConsumableSupplierID.Name = "ConsumableSupplierID";
            this.ConsumableSupplierID.Width = 150;
            // 
            // BarcodePrefix
            // 
            this.BarcodePrefix.DataPropertyName = "BarcodePrefix";
            this.BarcodePrefix.HeaderText = "Barcode Prefix";
            this.BarcodePrefix.Name = "BarcodePrefix";
            this.BarcodePrefix.MaxInputLength = 3;
            // 
            // BarcodeNo
            // 
            this.BarcodeNo.DataPropertyName = "BarcodeNo";
            this.BarcodeNo.HeaderText = "Barcode No";
            this.BarcodeNo.Name = "BarcodeNo";
            this.BarcodeNo.MaxInputLength = 20;
            // 
            // QtyInStock
            // 
            this.QtyInStock.DataPropertyName = "QtyInStock";
            this.QtyInStock.HeaderText = "Qty In Stock";
            this.QtyInStock.Name = "QtyInStock";
            // 
            // QtyReOrder
            // 
            this.QtyReOrder.DataPropertyName = "QtyReOrder";
            this.QtyReOrder.HeaderText = "Reorder Qty";
            this.QtyReOrder.Name = "QtyReOrder";
            // 
            // QtyToOrder
            // 
            this.QtyToOrder.DataPropertyName = "QtyToOrder";
            this.QtyToOrder.HeaderText = "Qty To Order";
            this.QtyToOrder.Name = "QtyToOrder";
            // 
            // QtyOnOrder
            // 
            this.QtyOnOrder.DataPropertyName = "QtyOnOrder";
            this.QtyOnOrder.HeaderText = "Qty On Order";
            this.QtyOnOrder.Name = "QtyOnOrder";
            this.QtyOnOrder.ReadOnly = true;
            // 
            // QtyIssued
            // 
            this.QtyIssued.DataPropertyName = "QtyIssued";
            this.QtyIssued.HeaderText = "Qty Issued";
            this.QtyIssued.Name = "QtyIssued";
            this.QtyIssued.ReadOnly = true;
            // 
            // LastCost
            // 
            this.LastCost.DataPropertyName = "LastCost";
            this.LastCost.HeaderText = "Last Cost";
            this.LastCost.Name = "LastCost";
            this.LastCost.DefaultCellStyle.Format = "N2";
            // 
            // AverageCost
            // 
            this.AverageCost.DataPropertyName = "AverageCost";
            this.AverageCost.HeaderText = "Average Cost";
            this.AverageCost.Name = "AverageCost";
            this.AverageCost.DefaultCellStyle.Format = "N2";
            // 
            // frmConsumableList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 478);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmConsumableList";
            this.Text = "Consumables";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsumableList_FormClosing);
            this.Load += new System.EventHandler(this.frmConsumableList_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConsumables)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStriptxtFind;
        private System.Windows.Forms.ToolStripButton toolStripButtonFind;
        private System.Windows.Forms.ToolStripButton toolStripbtnFindAgain;
        private ToolStripCheckBox toolStripchkExact;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource bsConsumables;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewComboBoxColumn ConsumableCategoryID;
        private System.Windows.Forms.DataGridViewComboBoxColumn ConsumableSupplierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyReOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyToOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyOnOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyIssued;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn AverageCost;
    }
}
