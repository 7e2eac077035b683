/*
 * Records receipts of consumable stock for one order line and saves them. The constructor stores
 * the line's order, item, stock and cost values, then LoadReceipts binds the grid to that line's
 * receipts and adds one blank receipt dated today. Two paths copy the stored values into new rows:
 * grid events, where UserAddedRow marks the row, RowValidating stamps it and RowValidated clears
 * the mark, and StampNewReceipts, which btnOK_Click runs over every added row before saving.
 * Window layout is read on load and written back on close through a settings object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Dialog for entering receipts of consumable stock against one order line. Rows added here are
    /// stamped with that line's order, item, stock and cost values before they are saved.
    /// </summary>
    public class dlgConsumableReceipt : Form
    {
        private Label label1;
        private Button btnCancel;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private ToolTip toolTip1;
        public Button btnOK;
        private pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn QtyReceived;
        private VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePickerColumn DateReceived;
        private pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn Price;
        private DataGridViewTextBoxColumn OrderID;
        private DataGridViewTextBoxColumn OrderLineID;
        private DataGridViewTextBoxColumn ItemID;
        private DataGridViewTextBoxColumn QtyInStock;
        private DataGridViewTextBoxColumn AverageCost;
        private DataGridViewTextBoxColumn LastCost;

        /// <summary>
        /// Values of the order line this dialog was opened for; new receipts are stamped with them
        /// in RowValidating and StampNewReceipts.
        /// </summary>
        private int _orderlineid = 0;
        private int _intorderid = 0;
        private int _intitemid = 0;
        private int _intqtyinstock = 0;
        private float _sngaveragecost = 0;
        private float _snglastcost = 0;
        /// <summary>
        /// -1 means no user-added row is pending; UserAddedRow sets an index and RowValidated
        /// resets it.
        /// </summary>
        private int _intuserrowadded = -1;

        private string _strlocalerror = string.Empty;

        /// <summary>
        /// LoadReceipts and StampNewReceipts add, stamp and remove rows through its Table rather
        /// than through the view itself.
        /// </summary>
        private DataView   dvReceipts         = null;
        private BLL.BLLConsumableReceipts _receipts;
        private IContainer components = null;
        /// <summary>
        /// A separate MDIParent1 instance made with the dialog, used only for its UserSettings to
        /// read and write this form's layout.
        /// </summary>
        private MDIParent1 frm = new MDIParent1();


        /// <summary>
        /// strError is set only when LoadReceipts reports failure. Otherwise the caller's value is
        /// left unchanged.
        /// </summary>
        public dlgConsumableReceipt(int intOrderID, int intOrderLineID, int intItemID, int intQtyInStock, float sngAverageCost, float sngLastCost, ref string strError)
        {
            InitializeComponent();

            // Stored before LoadReceipts, which uses the order and line ids to fetch the receipts.
            _orderlineid = intOrderLineID;
            _intorderid = intOrderID;
            _intitemid = intItemID;
            _intqtyinstock = intQtyInStock;
            _sngaveragecost = sngAverageCost;
             _snglastcost = sngLastCost;
            if (!LoadReceipts())
            {
                strError = _strlocalerror;
            }
        }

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.dataGridView1 = new DataGridView();
            this.QtyReceived = new pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn();
            this.DateReceived = new VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePickerColumn();
            this.Price = new pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn();
            this.OrderID = new DataGridViewTextBoxColumn();
            this.OrderLineID = new DataGridViewTextBoxColumn();
            this.ItemID = new DataGridViewTextBoxColumn();
            this.QtyInStock = new DataGridViewTextBoxColumn();
            this.AverageCost = new DataGridViewTextBoxColumn();
            this.LastCost = new DataGridViewTextBoxColumn();
            this.bindingSource1 = new BindingSource(this.components);
            this.toolTip1 = new ToolTip(this.components);
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(144, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(269, 29);
            this.label1.TabIndex = 2;
            this.label1.Text = "Consumable Receipts";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(495, 55);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(95, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.toolTip1.SetToolTip(this.btnOK, "Close and Save changes");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = Cursors.Default;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(495, 84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close without saving changes");
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.QtyReceived,
            this.DateReceived,
            this.Price,
            this.OrderID,
            this.OrderLineID,
            this.ItemID,
            this.QtyInStock,
            this.AverageCost,
            this.LastCost});
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Location = new Point(125, 154);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new Size(348, 150);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.DefaultValuesNeeded += new DataGridViewRowEventHandler(this.dataGridView1_DefaultValuesNeeded);
            this.dataGridView1.RowValidated += new DataGridViewCellEventHandler(this.dataGridView1_RowValidated);
            this.dataGridView1.RowValidating += new DataGridViewCellCancelEventHandler(this.dataGridView1_RowValidating);
            this.dataGridView1.UserAddedRow += new DataGridViewRowEventHandler(this.dataGridView1_UserAddedRow);
            // 
            // QtyReceived
            // 
            this.QtyReceived.DataPropertyName = "QtyReceived";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "F0";
            this.QtyReceived.DefaultCellStyle = dataGridViewCellStyle1;
            this.QtyReceived.HeaderText = "Qty Received";
            this.QtyReceived.Name = "QtyReceived";
            this.QtyReceived.ToolTipText = "Edit/Enter a quantity";
            // 
            // DateReceived
            // 
            this.DateReceived.DataPropertyName = "DateReceived";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = "Not Set";
            this.DateReceived.DefaultCellStyle = dataGridViewCellStyle2;
            this.DateReceived.HeaderText = "Date";
            this.DateReceived.Name = "DateReceived";
            this.DateReceived.Resizable = DataGridViewTriState.True;
            this.DateReceived.ToolTipText = "Edit/Enter a date";
            // 
            // Price
            // 
            this.Price.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Price.DataPropertyName = "Price";
            this.Price.DecimalLength = 2;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "F2";
            this.Price.DefaultCellStyle = dataGridViewCellStyle3;
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.ToolTipText = "Edit/Enter a price";
            // 
            // OrderID
            // 
            this.OrderID.DataPropertyName = "OrderID";
            this.OrderID.HeaderText = "OrderID";
            this.OrderID.Name = "OrderID";
            this.OrderID.Visible = false;
            // 
            // OrderLineID
            // 
            this.OrderLineID.DataPropertyName = "OrderLineID";
            this.OrderLineID.HeaderText = "OrderLineID";
            this.OrderLineID.Name = "OrderLineID";
            this.OrderLineID.Visible = false;
            // 
            // ItemID
            // 
            this.ItemID.DataPropertyName = "ItemID";
            this.ItemID.HeaderText = "ItemID";
            this.ItemID.Name = "ItemID";
            this.ItemID.Visible = false;
            // 
            // QtyInStock
            // 
            this.QtyInStock.DataPropertyName = "QtyInStock";
            this.QtyInStock.HeaderText = "QtyInStock";
            this.QtyInStock.Name = "QtyInStock";
            this.QtyInStock.Visible = false;
            // 
            // AverageCost
            // 
            this.AverageCost.DataPropertyName = "AverageCost";
            this.AverageCost.HeaderText = "AverageCost";
            this.AverageCost.Name = "AverageCost";
            this.AverageCost.Visible = false;
            // 
            // LastCost
            // 
            this.LastCost.DataPropertyName = "LastCost";
            this.LastCost.HeaderText = "LastCost";
            this.LastCost.Name = "LastCost";
            this.LastCost.Visible = false;
            // 
            // dlgConsumableReceipt
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(660, 381);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.Name = "dlgConsumableReceipt";
            this.Text = "Consumable Receipt";
            this.FormClosing += new FormClosingEventHandler(this.dlgConsumableReceipt_FormClosing);
            this.Load += new EventHandler(this.dlgConsumableReceipt_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Binds the grid to the receipts for this order and line.
        /// </summary>
        private bool LoadReceipts()
        {
            _receipts = new BLL.BLLConsumableReceipts(_intorderid, _orderlineid, ref _strlocalerror); 
            dvReceipts = _receipts.ConsumableReceipts;
            bindingSource1.DataSource = dvReceipts;
            // Mono's grid cannot take a row typed into its own new row, so the dialog opens with
            // one new receipt, dated today, to fill in (left blank, it is dropped on OK).
            dataGridView1.AllowUserToAddRows = false;
            // Only the date is set, so quantity and price stay DBNull until typed, which is how
            // StampNewReceipts recognises a blank receipt.
            DataRow drNew = dvReceipts.Table.NewRow();
            drNew["DateReceived"] = System.DateTime.Today;
            // Adding to the table leaves the row in the Added state, so StampNewReceipts treats it
            // like any other new receipt.
            dvReceipts.Table.Rows.Add(drNew);

            return true;
        }

        /// <summary>
        /// Runs on every close, Cancel included, so layout settings are kept even when edits are
        /// discarded.
        /// </summary>
        private void dlgConsumableReceipt_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
         }
        
        
        /// <summary>
        /// When UserAddedRow fires, e.Row is the fresh placeholder row. The row the user is typing
        /// into sits just above it, so its index is one less.
        /// </summary>
        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
                // For example, with three existing rows at 0 to 2, the user types into row 3, a
                // new placeholder appears at 4, and 4 - 1 gives 3.
                _intuserrowadded = e.Row.Index - 1;
        }

        /// <summary>
        /// Prefills the date on a new row as a dd/MM/yyyy string taken from the local clock.
        /// </summary>
        private void dataGridView1_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
                e.Row.Cells["DateReceived"].Value = System.DateTime.Now.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// User type 1 gets a read-only grid.
        /// </summary>
        private void dlgConsumableReceipt_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            if (pelleria.com.au.globals.Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The grid edit is ended first so the cell value reaches the binding source, then the
            // binding source edit so it reaches the DataRow; stamping and saving then see the
            // typed values.
            dataGridView1.EndEdit();
            bindingSource1.EndEdit();
            // Runs before the save so blank receipts are removed and new ones carry their keys and
            // costs.
            StampNewReceipts();
            // Saves under the Windows account name of the current process.
            _receipts.UpdateConsumableReceipts(System.Security.Principal.WindowsIdentity.GetCurrent().Name);
            // The button's DialogResult of OK is what the caller receives; FormClosing then stores
            // the layout.
            Close();
        }

        /// <summary>
        /// Mono's grid raises neither DefaultValuesNeeded nor the stamping below, so new receipts
        /// are given the date, order line, item, stock and costs here; a blank one is dropped.
        /// </summary>
        private void StampNewReceipts()
        {
            // Select returns an array of the added rows, so removing a row inside the loop does
            // not disturb the iteration.
            foreach (DataRow dr in dvReceipts.Table.Select("", "", DataViewRowState.Added))
            {
                // A row counts as blank only when both quantity and price are unset; for example
                // quantity 5 with no price is kept and saved.
                if (dr["QtyReceived"] == DBNull.Value && dr["Price"] == DBNull.Value)
                {
                    dvReceipts.Table.Rows.Remove(dr);
                    continue;
                }
                // A date the user cleared or never set falls back to today.
                if (dr["DateReceived"] == DBNull.Value)
                    dr["DateReceived"] = System.DateTime.Today;
                // Written on every added row even if RowValidating already set them, which gives
                // the same values again.
                dr["OrderID"] = _intorderid;
                dr["OrderLineID"] = _orderlineid;
                dr["ItemID"] = _intitemid;
                dr["QtyInStock"] = _intqtyinstock;
                dr["AverageCost"] = _sngaveragecost;
                dr["LastCost"] = _snglastcost;
            }
        }

        /// <summary>
        /// Only the row the user just added gets the hidden key and cost columns filled. That ties
        /// the receipt to this order line, and existing rows keep their stored values.
        /// </summary>
        private void dataGridView1_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Rows that do not match the marker, and every row while it is -1, keep their values.
            if (e.RowIndex == _intuserrowadded)
            {
                dataGridView1["OrderID", e.RowIndex].Value = _intorderid;
                dataGridView1["OrderLineID", e.RowIndex].Value = _orderlineid;
                dataGridView1["ItemID", e.RowIndex].Value = _intitemid;
                dataGridView1["QtyInStock", e.RowIndex].Value = _intqtyinstock;
                dataGridView1["AverageCost", e.RowIndex].Value = _sngaveragecost;
                dataGridView1["LastCost", e.RowIndex].Value = _snglastcost;
            }
        }
        /// <summary>
        /// Clears the marker so that validating other rows later does not stamp them again.
        /// </summary>
        private void dataGridView1_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            _intuserrowadded = -1;
        }
    }
}
