using System;
using System.Data;
using System.Security.Principal;
using System.Windows.Forms;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Lists the consumable requisitions of the current location (BLLConsumablePurchaseRequisitions)
    /// with the lines of the selected one below (BLLPurchaseRequisitionOrderLines). A new
    /// requisition takes the next order number from BLLCounter. With bShowPrinted false only the
    /// requisitions not yet printed are listed; with true all are, and the Receive button enters
    /// receipts against a line through dlgConsumableReceipt, which updates the item's stock.
    /// </summary>
    public partial class frmConsumablePurchasesList : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private int intSearchColumnIndex = 2;
        private BLLConsumablePurchaseRequisitions req;
        private BLLPurchaseRequisitionOrderLines lines;
        private BLLCombos combos;
        private bool _bshowprinted;
        /// <summary>
        /// The OrderID the lines shown belong to.
        /// </summary>
        private int intLinesOrderID = -1;
        private string strError = string.Empty;

        public frmConsumablePurchasesList(bool bShowPrinted)
        {
            InitializeComponent();
            _bshowprinted = bShowPrinted;
            if (bShowPrinted)
            {
                Text = "Consumable Requisition Receipts";
            }
            toolStripButtonReceive.Visible = bShowPrinted;
        }

        private void frmConsumablePurchasesList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            req = new BLLConsumablePurchaseRequisitions(true, ref strError);
            combos = new BLLCombos(ref strError, false);
            combos.LoadConsumablesForCombo();
            LookupComboBoxCell.Attach(FirstOfItemID, new DataView(combos.ConsumablesComboTable.Table), "ConsumableFullName", "ItemID");
            bsOrders.DataSource = req.ConsumablePurchaseRequisitions;
            // The binding source's own filter: under Mono it puts its (empty) filter on the view it
            // is bound to.
            if (!_bshowprinted)
            {
                bsOrders.Filter = "Printed = false";
            }
            // The grids are bound once their binding sources have data, so that their columns
            // find their fields.
            dataGridView1.DataSource = bsOrders;
            ShowLines();
            bsOrders.CurrentChanged += new EventHandler(bsOrders_CurrentChanged);
            // User type 1 may view but not edit.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
                dataGridView2.ReadOnly = true;
                toolStripButtonAdd.Enabled = false;
                toolStripButtonDelete.Enabled = false;
                toolStripButtonAddLine.Enabled = false;
                toolStripButtonDeleteLine.Enabled = false;
                toolStripButtonReceive.Enabled = false;
            }
        }

        private int CurrentOrderID()
        {
            DataRowView drv = bsOrders.Current as DataRowView;
            return drv == null || drv["OrderID"] == DBNull.Value ? 0 : Convert.ToInt32(drv["OrderID"]);
        }

        /// <summary>
        /// Saves the lines shown, then shows those of the current requisition.
        /// </summary>
        private void ShowLines()
        {
            int intOrderID = CurrentOrderID();
            if (intOrderID == intLinesOrderID)
            {
                return;
            }
            SaveLines();
            intLinesOrderID = intOrderID;
            lines = new BLLPurchaseRequisitionOrderLines(intOrderID, ref strError);
            bsLines.DataSource = lines.ConsumablePurchaseRequestOrderLines;
            dataGridView2.DataSource = null;
            dataGridView2.DataSource = bsLines;
        }

        /// <summary>
        /// Saves the lines shown and reads them again, so that new lines get their OrderLineID.
        /// </summary>
        private void SaveLines()
        {
            if (lines == null || intLinesOrderID < 1)
            {
                return;
            }
            dataGridView2.EndEdit();
            bsLines.EndEdit();
            lines.UpdateConsumablePurchaseRequestOrderLine(WindowsIdentity.GetCurrent().Name, intLinesOrderID);
            lines.RefreshPurchaseRequisitionOrderLines();
        }

        private void SaveOrders()
        {
            int intNewID = 0;
            dataGridView1.EndEdit();
            bsOrders.EndEdit();
            req.UpdateConsumablePurchaseRequests(WindowsIdentity.GetCurrent().Name, ref intNewID);
        }

        private void bsOrders_CurrentChanged(object sender, EventArgs e)
        {
            ShowLines();
        }

        private void frmConsumablePurchasesList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cells and rows being edited are committed first, so their change is saved too
            // (Mono does not end a cell's edit when its form closes).
            SaveLines();
            SaveOrders();
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            int intOrderNo = 0;
            new BLLCounter().GetNextConsumableOrderNo(ref intOrderNo);
            DataTable dt = req.ConsumablePurchaseRequisitions.Table;
            DataRow dr = dt.NewRow();
            dr["OrderPrefix"] = Globals.gblstrConsumablePOPrefix;
            dr["OrderNo"] = intOrderNo.ToString();
            dr["OrderDate"] = DateTime.Now;
            dr["Printed"] = false;
            dt.Rows.Add(dr);
            // Saved at once, so that it has its OrderID for the lines to be filed under.
            SaveOrders();
            bsOrders.Position = bsOrders.Find("OrderID", dr["OrderID"]);
            ShowLines();
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            if (bsOrders.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Removed from the view only; DeleteConsumablePurchaseRequest runs when the form
                // closes.
                bsOrders.RemoveCurrent();
            }
        }

        private void toolStripButtonAddLine_Click(object sender, EventArgs e)
        {
            if (intLinesOrderID < 1)
            {
                return;
            }
            DataTable dt = lines.ConsumablePurchaseRequestOrderLines.Table;
            DataRow dr = dt.NewRow();
            dr["OrderID"] = intLinesOrderID;
            dt.Rows.Add(dr);
            // The grid's own row for adding is off: under Mono, committing it throws.
            dataGridView2.CurrentCell = dataGridView2.Rows[dataGridView2.Rows.Count - 1].Cells["FirstOfItemID"];
            dataGridView2.BeginEdit(true);
        }

        private void toolStripButtonDeleteLine_Click(object sender, EventArgs e)
        {
            if (bsLines.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                bsLines.RemoveCurrent();
            }
        }

        private void toolStripButtonReceive_Click(object sender, EventArgs e)
        {
            if (bsLines.Current == null)
            {
                return;
            }
            // The line is saved first, so that a new one has its OrderLineID.
            int intPosition = bsLines.Position;
            SaveLines();
            bsLines.Position = Math.Min(intPosition, bsLines.Count - 1);
            DataRowView drvLine = bsLines.Current as DataRowView;
            if (drvLine == null || drvLine["OrderLineID"] == DBNull.Value || drvLine["FirstOfItemID"] == DBNull.Value)
            {
                return;
            }
            int intItemID = Convert.ToInt32(drvLine["FirstOfItemID"]);
            // The item's stock and costs as they are now, for the receipt to add to.
            BLLConsumables item = new BLLConsumables(intItemID, ref strError);
            if (item.Consumables.Count == 0)
            {
                return;
            }
            DataRowView drvItem = item.Consumables[0];
            int intQtyInStock = drvItem["QtyInStock"] == DBNull.Value ? 0 : Convert.ToInt32(drvItem["QtyInStock"]);
            float sngAverageCost = drvItem["AverageCost"] == DBNull.Value ? 0 : Convert.ToSingle(drvItem["AverageCost"]);
            float sngLastCost = drvItem["LastCost"] == DBNull.Value ? 0 : Convert.ToSingle(drvItem["LastCost"]);
            dlgConsumableReceipt dlg = new dlgConsumableReceipt(intLinesOrderID, Convert.ToInt32(drvLine["OrderLineID"]), intItemID, intQtyInStock, sngAverageCost, sngLastCost, ref strError);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
            // Shows the quantity received so far.
            lines.RefreshPurchaseRequisitionOrderLines();
            bsLines.Position = Math.Min(intPosition, bsLines.Count - 1);
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (toolStriptxtFind.Text.Length == 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You must enter a value to search for...", "Search Term Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PELLERIAUtilities.DataGridViewFind(bsOrders, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsOrders.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsOrders, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsOrders.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStriptxtFind_TextChanged(object sender, EventArgs e)
        {
            toolStripbtnFindAgain.Enabled = false;
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            intSearchColumnIndex = e.ColumnIndex;
            toolStripbtnFindAgain.Enabled = false;
        }
    }
}
