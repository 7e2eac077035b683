namespace tt
{
    partial class frmConsumablePurchasesList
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
            this.toolStripButtonAddLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReceive = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStriptxtFind = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnFindAgain = new System.Windows.Forms.ToolStripButton();
            this.toolStripchkExact = new tt.ToolStripCheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.bsOrders = new System.Windows.Forms.BindingSource(this.components);
            this.OrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Printed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.bsLines = new System.Windows.Forms.BindingSource(this.components);
            this.OrderLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstOfItemID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FirstOfQtyOrdered = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstOfExpectedDeliveryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstOfPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumOfQtyReceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLines)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonDelete,
            this.toolStripButtonAddLine,
            this.toolStripButtonDeleteLine,
            this.toolStripButtonReceive,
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
            this.toolStripButtonAdd.Text = "New Requisition";
            this.toolStripButtonAdd.ToolTipText = "Add a requisition with the next order number";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonDelete.Image = global::tt.Properties.Resources.Delete;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.ToolTipText = "Delete the selected requisition";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripbtnDelete_Click);
            // 
            // toolStripButtonAddLine
            // 
            this.toolStripButtonAddLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonAddLine.Image = global::tt.Properties.Resources.Create;
            this.toolStripButtonAddLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddLine.Name = "toolStripButtonAddLine";
            this.toolStripButtonAddLine.Text = "Add Line";
            this.toolStripButtonAddLine.ToolTipText = "Add a line to the selected requisition";
            this.toolStripButtonAddLine.Click += new System.EventHandler(this.toolStripButtonAddLine_Click);
            // 
            // toolStripButtonDeleteLine
            // 
            this.toolStripButtonDeleteLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonDeleteLine.Image = global::tt.Properties.Resources.Delete;
            this.toolStripButtonDeleteLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteLine.Name = "toolStripButtonDeleteLine";
            this.toolStripButtonDeleteLine.Text = "Delete Line";
            this.toolStripButtonDeleteLine.ToolTipText = "Delete the selected line";
            this.toolStripButtonDeleteLine.Click += new System.EventHandler(this.toolStripButtonDeleteLine_Click);
            // 
            // toolStripButtonReceive
            // 
            this.toolStripButtonReceive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonReceive.Name = "toolStripButtonReceive";
            this.toolStripButtonReceive.Text = "Receive";
            this.toolStripButtonReceive.ToolTipText = "Enter what was received against the selected line";
            this.toolStripButtonReceive.Click += new System.EventHandler(this.toolStripButtonReceive_Click);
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
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer1.Size = new System.Drawing.Size(884, 451);
            this.splitContainer1.SplitterDistance = 225;
            this.splitContainer1.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrderID,
            this.OrderPrefix,
            this.OrderNo,
            this.OrderDate,
            this.Printed,
            this.Notes});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewRowHeaderMouseClick);
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // OrderID
            // 
            this.OrderID.DataPropertyName = "OrderID";
            this.OrderID.HeaderText = "OrderID";
            this.OrderID.Name = "OrderID";
            this.OrderID.Visible = false;
            // 
            // OrderPrefix
            // 
            this.OrderPrefix.DataPropertyName = "OrderPrefix";
            this.OrderPrefix.HeaderText = "Prefix";
            this.OrderPrefix.Name = "OrderPrefix";
            this.OrderPrefix.ReadOnly = true;
            // 
            // OrderNo
            // 
            this.OrderNo.DataPropertyName = "OrderNo";
            this.OrderNo.HeaderText = "Order No";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.ReadOnly = true;
            // 
            // OrderDate
            // 
            this.OrderDate.DataPropertyName = "OrderDate";
            this.OrderDate.HeaderText = "Order Date";
            this.OrderDate.Name = "OrderDate";
            this.OrderDate.DefaultCellStyle.Format = "d";
            // 
            // Printed
            // 
            this.Printed.DataPropertyName = "Printed";
            this.Printed.HeaderText = "Printed";
            this.Printed.Name = "Printed";
            // 
            // Notes
            // 
            this.Notes.DataPropertyName = "Notes";
            this.Notes.HeaderText = "Notes";
            this.Notes.Name = "Notes";
            this.Notes.Width = 300;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrderLineID,
            this.FirstOfItemID,
            this.FirstOfQtyOrdered,
            this.FirstOfExpectedDeliveryDate,
            this.FirstOfPrice,
            this.SumOfQtyReceived});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.MouseClick += new System.Windows.Forms.MouseEventHandler(pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewRowHeaderMouseClick);
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.TabIndex = 2;
            // 
            // OrderLineID
            // 
            this.OrderLineID.DataPropertyName = "OrderLineID";
            this.OrderLineID.HeaderText = "OrderLineID";
            this.OrderLineID.Name = "OrderLineID";
            this.OrderLineID.Visible = false;
            // 
            // FirstOfItemID
            // 
            this.FirstOfItemID.DataPropertyName = "FirstOfItemID";
            this.FirstOfItemID.HeaderText = "Item";
            this.FirstOfItemID.Name = "FirstOfItemID";
            this.FirstOfItemID.Width = 250;
            // 
            // FirstOfQtyOrdered
            // 
            this.FirstOfQtyOrdered.DataPropertyName = "FirstOfQtyOrdered";
            this.FirstOfQtyOrdered.HeaderText = "Qty Ordered";
            this.FirstOfQtyOrdered.Name = "FirstOfQtyOrdered";
            // 
            // FirstOfExpectedDeliveryDate
            // 
            this.FirstOfExpectedDeliveryDate.DataPropertyName = "FirstOfExpectedDeliveryDate";
            this.FirstOfExpectedDeliveryDate.HeaderText = "Expected Delivery";
            this.FirstOfExpectedDeliveryDate.Name = "FirstOfExpectedDeliveryDate";
            this.FirstOfExpectedDeliveryDate.DefaultCellStyle.Format = "d";
            // 
            // FirstOfPrice
            // 
            this.FirstOfPrice.DataPropertyName = "FirstOfPrice";
            this.FirstOfPrice.HeaderText = "Price";
            this.FirstOfPrice.Name = "FirstOfPrice";
            this.FirstOfPrice.DefaultCellStyle.Format = "N2";
            // 
            // SumOfQtyReceived
            // 
            this.SumOfQtyReceived.DataPropertyName = "SumOfQtyReceived";
            this.SumOfQtyReceived.HeaderText = "Qty Received";
            this.SumOfQtyReceived.Name = "SumOfQtyReceived";
            this.SumOfQtyReceived.ReadOnly = true;
            // 
            // frmConsumablePurchasesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 478);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmConsumablePurchasesList";
            this.Text = "Consumable Requisitions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsumablePurchasesList_FormClosing);
            this.Load += new System.EventHandler(this.frmConsumablePurchasesList_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLines)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddLine;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteLine;
        private System.Windows.Forms.ToolStripButton toolStripButtonReceive;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStriptxtFind;
        private System.Windows.Forms.ToolStripButton toolStripButtonFind;
        private System.Windows.Forms.ToolStripButton toolStripbtnFindAgain;
        private ToolStripCheckBox toolStripchkExact;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource bsOrders;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Printed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Notes;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.BindingSource bsLines;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderLineID;
        private System.Windows.Forms.DataGridViewComboBoxColumn FirstOfItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstOfQtyOrdered;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstOfExpectedDeliveryDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstOfPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumOfQtyReceived;
    }
}
