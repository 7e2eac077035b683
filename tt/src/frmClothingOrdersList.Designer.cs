namespace tt
{
    partial class frmClothingOrdersList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddReceipt = new System.Windows.Forms.ToolStripButton();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lblOrderDate = new System.Windows.Forms.Label();
            this.txtOrderDate = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.grpLines = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.grpReceipts = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.bsRequisition = new System.Windows.Forms.BindingSource(this.components);
            this.bsLines = new System.Windows.Forms.BindingSource(this.components);
            this.bsReceipts = new System.Windows.Forms.BindingSource(this.components);
            this.OrderLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstOfItemID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FirstOfQty = new pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn();
            this.FirstOfExpectedDeliveryDate = new VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePickerColumn();
            this.FirstOfCost = new pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn();
            this.SumOfQtyReceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiptID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateReceived = new VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePickerColumn();
            this.QtyReceived = new pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn();
            this.Price = new pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.grpLines.SuspendLayout();
            this.grpReceipts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRequisition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceipts)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewCellStyle1
            // 
            dataGridViewCellStyle1.Format = "d";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOpen,
            this.toolStripButtonSave,
            this.toolStripSeparator1,
            this.toolStripButtonAdd,
            this.toolStripButtonDelete,
            this.toolStripButtonAddReceipt});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonOpen.Image = global::tt.Properties.Resources.Open;
            this.toolStripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Text = "Open Requisition";
            this.toolStripButtonOpen.ToolTipText = "Open a requisition or start a new one";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.toolStripButtonOpen_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonSave.Image = global::tt.Properties.Resources.Save;
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.ToolTipText = "Save the requisition, its lines and receipts";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonAdd.Image = global::tt.Properties.Resources.Create;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Text = "Add Line";
            this.toolStripButtonAdd.ToolTipText = "Add a line to the requisition";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonDelete.Image = global::tt.Properties.Resources.Delete;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Text = "Delete Line";
            this.toolStripButtonDelete.ToolTipText = "Delete the selected line";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripbtnDelete_Click);
            // 
            // toolStripButtonAddReceipt
            // 
            this.toolStripButtonAddReceipt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonAddReceipt.Image = global::tt.Properties.Resources.Create;
            this.toolStripButtonAddReceipt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddReceipt.Name = "toolStripButtonAddReceipt";
            this.toolStripButtonAddReceipt.Text = "Add Receipt";
            this.toolStripButtonAddReceipt.ToolTipText = "Receive clothing against the selected line";
            this.toolStripButtonAddReceipt.Click += new System.EventHandler(this.toolStripButtonAddReceipt_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.lblOrderNo);
            this.panelHeader.Controls.Add(this.txtOrderNo);
            this.panelHeader.Controls.Add(this.lblOrderDate);
            this.panelHeader.Controls.Add(this.txtOrderDate);
            this.panelHeader.Controls.Add(this.lblNotes);
            this.panelHeader.Controls.Add(this.txtNotes);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(784, 64);
            this.panelHeader.TabIndex = 1;
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.AutoSize = true;
            this.lblOrderNo.Location = new System.Drawing.Point(12, 10);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Text = "Order No.";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(90, 7);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(120, 20);
            this.txtOrderNo.ReadOnly = true;
            // 
            // lblOrderDate
            // 
            this.lblOrderDate.AutoSize = true;
            this.lblOrderDate.Location = new System.Drawing.Point(230, 10);
            this.lblOrderDate.Name = "lblOrderDate";
            this.lblOrderDate.Text = "Order Date";
            // 
            // txtOrderDate
            // 
            this.txtOrderDate.Location = new System.Drawing.Point(310, 7);
            this.txtOrderDate.Name = "txtOrderDate";
            this.txtOrderDate.Size = new System.Drawing.Size(100, 20);
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(12, 38);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(90, 35);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(500, 20);
            // 
            // grpLines
            // 
            this.grpLines.Controls.Add(this.dataGridView1);
            this.grpLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLines.Name = "grpLines";
            this.grpLines.TabIndex = 2;
            this.grpLines.TabStop = false;
            this.grpLines.Text = "Lines";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrderLineID,
            this.FirstOfItemID,
            this.FirstOfQty,
            this.FirstOfExpectedDeliveryDate,
            this.FirstOfCost,
            this.SumOfQtyReceived});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewRowHeaderMouseClick);
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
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
            this.FirstOfItemID.HeaderText = "Clothing";
            this.FirstOfItemID.Name = "FirstOfItemID";
            this.FirstOfItemID.Width = 220;
            this.FirstOfItemID.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // FirstOfQty
            // 
            this.FirstOfQty.DataPropertyName = "FirstOfQty";
            this.FirstOfQty.HeaderText = "Qty";
            this.FirstOfQty.Name = "FirstOfQty";
            this.FirstOfQty.Width = 70;
            // 
            // FirstOfExpectedDeliveryDate
            // 
            this.FirstOfExpectedDeliveryDate.DataPropertyName = "FirstOfExpectedDeliveryDate";
            this.FirstOfExpectedDeliveryDate.HeaderText = "Expected Delivery";
            this.FirstOfExpectedDeliveryDate.Name = "FirstOfExpectedDeliveryDate";
            this.FirstOfExpectedDeliveryDate.Width = 120;
            this.FirstOfExpectedDeliveryDate.DefaultCellStyle = dataGridViewCellStyle1;
            // 
            // FirstOfCost
            // 
            this.FirstOfCost.DataPropertyName = "FirstOfCost";
            this.FirstOfCost.HeaderText = "Cost";
            this.FirstOfCost.Name = "FirstOfCost";
            this.FirstOfCost.DecimalLength = 2;
            this.FirstOfCost.Width = 70;
            // 
            // SumOfQtyReceived
            // 
            this.SumOfQtyReceived.DataPropertyName = "SumOfQtyReceived";
            this.SumOfQtyReceived.HeaderText = "Received";
            this.SumOfQtyReceived.Name = "SumOfQtyReceived";
            this.SumOfQtyReceived.ReadOnly = true;
            this.SumOfQtyReceived.Width = 70;
            // 
            // grpReceipts
            // 
            this.grpReceipts.Controls.Add(this.dataGridView2);
            this.grpReceipts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpReceipts.Name = "grpReceipts";
            this.grpReceipts.Size = new System.Drawing.Size(784, 170);
            this.grpReceipts.TabIndex = 3;
            this.grpReceipts.TabStop = false;
            this.grpReceipts.Text = "Receipts for the selected line";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ReceiptID,
            this.DateReceived,
            this.QtyReceived,
            this.Price});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.MouseClick += new System.Windows.Forms.MouseEventHandler(pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewRowHeaderMouseClick);
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView2_CellValidating);
            // 
            // ReceiptID
            // 
            this.ReceiptID.DataPropertyName = "ReceiptID";
            this.ReceiptID.HeaderText = "ReceiptID";
            this.ReceiptID.Name = "ReceiptID";
            this.ReceiptID.Visible = false;
            // 
            // DateReceived
            // 
            this.DateReceived.DataPropertyName = "DateReceived";
            this.DateReceived.HeaderText = "Date Received";
            this.DateReceived.Name = "DateReceived";
            this.DateReceived.Width = 120;
            this.DateReceived.DefaultCellStyle = dataGridViewCellStyle1;
            // 
            // QtyReceived
            // 
            this.QtyReceived.DataPropertyName = "QtyReceived";
            this.QtyReceived.HeaderText = "Qty Received";
            this.QtyReceived.Name = "QtyReceived";
            this.QtyReceived.Width = 90;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.DecimalLength = 2;
            this.Price.Width = 70;
            // 
            // bsLines
            // 
            this.bsLines.CurrentChanged += new System.EventHandler(this.bsLines_CurrentChanged);
            // 
            // frmClothingOrdersList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 520);
            this.Controls.Add(this.grpLines);
            this.Controls.Add(this.grpReceipts);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmClothingOrdersList";
            this.Text = "Clothing Requisitions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClothingOrdersList_FormClosing);
            this.Load += new System.EventHandler(this.frmClothingOrdersList_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.grpLines.ResumeLayout(false);
            this.grpReceipts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRequisition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReceipts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddReceipt;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label lblOrderNo;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label lblOrderDate;
        private System.Windows.Forms.TextBox txtOrderDate;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.GroupBox grpLines;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox grpReceipts;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.BindingSource bsRequisition;
        private System.Windows.Forms.BindingSource bsLines;
        private System.Windows.Forms.BindingSource bsReceipts;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderLineID;
        private System.Windows.Forms.DataGridViewComboBoxColumn FirstOfItemID;
        private pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn FirstOfQty;
        private VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePickerColumn FirstOfExpectedDeliveryDate;
        private pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn FirstOfCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumOfQtyReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiptID;
        private VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePickerColumn DateReceived;
        private pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn QtyReceived;
        private pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn Price;
    }
}
