namespace tt
{
    partial class frmConsumableInventoryList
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
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStriptxtFind = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnFindAgain = new System.Windows.Forms.ToolStripButton();
            this.toolStripchkExact = new tt.ToolStripCheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.bsInventory = new System.Windows.Forms.BindingSource(this.components);
            this.PartNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumableCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyReOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyOnOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AverageCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventory)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PartNo,
            this.Description,
            this.ConsumableCategory,
            this.Barcode,
            this.QtyInStock,
            this.QtyReOrder,
            this.QtyOnOrder,
            this.AverageCost,
            this.LastCost,
            this.StockValue});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // PartNo
            // 
            this.PartNo.DataPropertyName = "PartNo";
            this.PartNo.HeaderText = "Part No";
            this.PartNo.Name = "PartNo";
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.Width = 200;
            // 
            // ConsumableCategory
            // 
            this.ConsumableCategory.DataPropertyName = "ConsumableCategory";
            this.ConsumableCategory.HeaderText = "Category";
            this.ConsumableCategory.Name = "ConsumableCategory";
            this.ConsumableCategory.Width = 150;
            // 
            // Barcode
            // 
            this.Barcode.DataPropertyName = "Barcode";
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.Name = "Barcode";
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
            // QtyOnOrder
            // 
            this.QtyOnOrder.DataPropertyName = "QtyOnOrder";
            this.QtyOnOrder.HeaderText = "Qty On Order";
            this.QtyOnOrder.Name = "QtyOnOrder";
            // 
            // AverageCost
            // 
            this.AverageCost.DataPropertyName = "AverageCost";
            this.AverageCost.HeaderText = "Average Cost";
            this.AverageCost.Name = "AverageCost";
            this.AverageCost.DefaultCellStyle.Format = "N2";
            // 
            // LastCost
            // 
            this.LastCost.DataPropertyName = "LastCost";
            this.LastCost.HeaderText = "Last Cost";
            this.LastCost.Name = "LastCost";
            this.LastCost.DefaultCellStyle.Format = "N2";
            // 
            // StockValue
            // 
            this.StockValue.DataPropertyName = "StockValue";
            this.StockValue.HeaderText = "Stock Value";
            this.StockValue.Name = "StockValue";
            this.StockValue.DefaultCellStyle.Format = "N2";
            // 
            // frmConsumableInventoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 478);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmConsumableInventoryList";
            this.Text = "Consumable Inventory";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsumableInventoryList_FormClosing);
            this.Load += new System.EventHandler(this.frmConsumableInventoryList_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStriptxtFind;
        private System.Windows.Forms.ToolStripButton toolStripButtonFind;
        private System.Windows.Forms.ToolStripButton toolStripbtnFindAgain;
        private ToolStripCheckBox toolStripchkExact;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource bsInventory;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumableCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyReOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyOnOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn AverageCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockValue;
    }
}
