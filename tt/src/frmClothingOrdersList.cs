using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Principal;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// One clothing purchase requisition with its lines, and in the receipts view (bShowPrinted
    /// true) the receipts of the selected line. A requisition is opened or started through
    /// dlgClothingOrdersList; its changes are saved through the BLL classes by Save and as the
    /// form closes.
    /// </summary>
    public partial class frmClothingOrdersList : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private bool _bshowprinted = false;
        private int _intpurchaseid = 0;
        private BLLClothingPurchaseRequisitions req;
        private BLLClothingPurchaseRequisitionOrderLines lines;
        private BLLClothingReceipts receipts;
        private BLLCombos combos;
        private string strError = string.Empty;

        /// <summary>
        /// bShowPrinted false raises requisitions (the picker lists the unprinted ones); true
        /// receives them (the picker lists all, and the receipts grid shows).
        /// </summary>
        public frmClothingOrdersList(bool bShowPrinted)
        {
            InitializeComponent();
            _bshowprinted = bShowPrinted;
        }

        private void frmClothingOrdersList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            this.Text = _bshowprinted ? "Clothing Requisition Receipts" : "Clothing Requisitions";
            grpReceipts.Visible = _bshowprinted;
            toolStripButtonAddReceipt.Visible = _bshowprinted;
            combos = new BLLCombos(ref strError, false);
            combos.LoadClothingForCombo();
            LookupComboBoxCell.Attach(FirstOfItemID, combos.ClothingComboTable, "ClothingFullName", "ItemID");
            SetEnabled();
        }

        private void frmClothingOrdersList_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveRequisition();
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        /// <summary>
        /// Editing needs an open requisition; user type 1 may only view.
        /// </summary>
        private void SetEnabled()
        {
            bool bEdit = lines != null && Globals.gblintCurrentUserType != 1;
            toolStripButtonSave.Enabled = bEdit;
            toolStripButtonAdd.Enabled = bEdit;
            toolStripButtonDelete.Enabled = bEdit;
            toolStripButtonAddReceipt.Enabled = bEdit;
            txtOrderDate.ReadOnly = !bEdit;
            txtNotes.ReadOnly = !bEdit;
            dataGridView1.ReadOnly = !bEdit;
            dataGridView2.ReadOnly = !bEdit;
        }

        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            SaveRequisition();
            using (dlgClothingOrdersList dlg = new dlgClothingOrdersList(_bshowprinted))
            {
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.Yes && Globals.gblintCurrentUserType != 1)
                {
                    NewRequisition();
                }
                else if (result == DialogResult.OK)
                {
                    // The dialog's current row is the requisition chosen.
                    DataGridView dgv = (DataGridView)dlg.Controls["dataGridView1"];
                    if (dgv.CurrentRow != null)
                    {
                        ShowRequisition(Convert.ToInt32(dgv.CurrentRow.Cells["PurchaseID"].Value));
                    }
                }
            }
        }

        /// <summary>
        /// Starts a requisition with the next clothing order number and saves it at once, as the
        /// number is taken from the counter.
        /// </summary>
        private void NewRequisition()
        {
            int intOrderNo = 0;
            int intNewID = 0;
            new BLLCounter().GetNextClothingOrderNo(ref intOrderNo);
            req = new BLLClothingPurchaseRequisitions(true, ref strError);
            DataTable dt = req.ClothingPurchaseRequisitions.Table;
            DataRow row = dt.NewRow();
            row["OrderPrefix"] = (object)Globals.gblstrClothingPOPrefix ?? DBNull.Value;
            row["OrderNo"] = intOrderNo.ToString();
            row["OrderDate"] = DateTime.Now;
            row["Printed"] = false;
            row["Cancelled"] = false;
            dt.Rows.Add(row);
            req.UpdateClothingPurchaseRequests(WindowsIdentity.GetCurrent().Name, ref intNewID);
            ShowRequisition(intNewID);
        }

        private void ShowRequisition(int intPurchaseID)
        {
            _intpurchaseid = intPurchaseID;
            req = new BLLClothingPurchaseRequisitions(true, ref strError);
            bsRequisition.DataSource = req.ClothingPurchaseRequisitions;
            // The binding source's filter, as Mono's BindingSource clears the RowFilter of a view it takes.
            bsRequisition.Filter = "PurchaseID = " + intPurchaseID;
            txtOrderNo.DataBindings.Clear();
            txtOrderNo.DataBindings.Add("Text", bsRequisition, "FullOrderNo");
            txtOrderDate.DataBindings.Clear();
            txtOrderDate.DataBindings.Add("Text", bsRequisition, "OrderDate", true, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value, "d");
            txtNotes.DataBindings.Clear();
            txtNotes.DataBindings.Add("Text", bsRequisition, "Notes", true, DataSourceUpdateMode.OnPropertyChanged);
            lines = new BLLClothingPurchaseRequisitionOrderLines(intPurchaseID, ref strError);
            bsLines.DataSource = lines.ClothingPurchaseRequestOrderLines;
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsLines;
            ShowReceipts();
            SetEnabled();
        }

        /// <summary>
        /// In the receipts view, loads the receipts of the selected line once it is saved.
        /// </summary>
        private void ShowReceipts()
        {
            receipts = null;
            dataGridView2.DataSource = null;
            DataRowView line = bsLines.Current as DataRowView;
            if (!_bshowprinted || line == null || line["OrderLineID"] == DBNull.Value)
            {
                return;
            }
            receipts = new BLLClothingReceipts(_intpurchaseid, Convert.ToInt32(line["OrderLineID"]), ref strError);
            bsReceipts.DataSource = receipts.ClothingReceipts;
            dataGridView2.DataSource = bsReceipts;
        }

        private void SaveReceipts()
        {
            if (receipts != null)
            {
                dataGridView2.EndEdit();
                bsReceipts.EndEdit();
                receipts.UpdateClothingReceipts(WindowsIdentity.GetCurrent().Name);
            }
        }

        /// <summary>
        /// Saves the receipts, the requisition and its lines, then reloads the lines so that new
        /// ones have their IDs and the received totals are current.
        /// </summary>
        private void SaveRequisition()
        {
            if (lines == null)
            {
                return;
            }
            int intPurchaseID = _intpurchaseid;
            dataGridView1.EndEdit();
            bsLines.EndEdit();
            bsRequisition.EndEdit();
            SaveReceipts();
            req.UpdateClothingPurchaseRequests(WindowsIdentity.GetCurrent().Name, ref intPurchaseID);
            lines.UpdateClothingPurchaseRequestOrderLine(WindowsIdentity.GetCurrent().Name, _intpurchaseid);
            lines.RefreshPurchaseRequisitionOrderLines();
            ShowReceipts();
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            SaveRequisition();
        }

        private void bsLines_CurrentChanged(object sender, EventArgs e)
        {
            SaveReceipts();
            ShowReceipts();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // The new line is typed in place; its ID is given when it is saved. (The grid's own
            // row for adding is off: under Mono, committing it throws.)
            DataTable dt = lines.ClothingPurchaseRequestOrderLines.Table;
            DataRow row = dt.NewRow();
            row["FirstOfOrderID"] = _intpurchaseid;
            dt.Rows.Add(row);
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["FirstOfItemID"];
            dataGridView1.BeginEdit(true);
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            if (bsLines.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Removed from the view only; DeleteClothingPurchaseOrderLine runs on saving.
                bsLines.RemoveCurrent();
            }
        }

        /// <summary>
        /// Adds a receipt for the selected line: the quantity still to come at the line's cost.
        /// Saving it adds it to the item's stock and average cost (BLLClothingReceipts), from the
        /// stock read here after the earlier receipts are saved.
        /// </summary>
        private void toolStripButtonAddReceipt_Click(object sender, EventArgs e)
        {
            DataRowView line = bsLines.Current as DataRowView;
            if (line == null)
            {
                return;
            }
            if (receipts == null || line["FirstOfItemID"] == DBNull.Value)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("Save the requisition before receiving its new lines.", "Receipts", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            SaveReceipts();
            BLLClothing item = new BLLClothing(Convert.ToInt32(line["FirstOfItemID"]), ref strError);
            DataTable dt = receipts.ClothingReceipts.Table;
            object objReceived = dt.Compute("SUM(QtyReceived)", "");
            int intToCome = (line["FirstOfQty"] == DBNull.Value ? 0 : Convert.ToInt32(line["FirstOfQty"])) - (objReceived == DBNull.Value ? 0 : Convert.ToInt32(objReceived));
            DataRow row = dt.NewRow();
            row["OrderID"] = _intpurchaseid;
            row["OrderLineID"] = line["OrderLineID"];
            row["ItemID"] = line["FirstOfItemID"];
            row["DateReceived"] = DateTime.Now;
            row["QtyReceived"] = Math.Max(intToCome, 0);
            row["Price"] = line["FirstOfCost"] == DBNull.Value ? 0f : Convert.ToSingle(line["FirstOfCost"]);
            row["QtyInStock"] = item.dvClothing.Count == 0 || item.dvClothing[0]["QtyInStock"] == DBNull.Value ? 0 : item.dvClothing[0]["QtyInStock"];
            row["AvCost"] = item.dvClothing.Count == 0 || item.dvClothing[0]["AvCost"] == DBNull.Value ? 0f : item.dvClothing[0]["AvCost"];
            dt.Rows.Add(row);
            dataGridView2.CurrentCell = dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells["QtyReceived"];
            dataGridView2.BeginEdit(true);
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A line needs an item.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "FirstOfItemID" && string.IsNullOrEmpty(Convert.ToString(e.FormattedValue)))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }

        private void dataGridView2_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A receipt needs a date, a price and a quantity above 0 (the stock is worked out
            // from them).
            string strColumn = dataGridView2.Columns[e.ColumnIndex].Name;
            string strValue = Convert.ToString(e.FormattedValue);
            int intQty;
            if (strColumn != "ReceiptID" && strValue.Length == 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
            else if (strColumn == "QtyReceived" && (!int.TryParse(strValue, out intQty) || intQty < 1))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("The quantity received must be more than 0.", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }
    }
}
