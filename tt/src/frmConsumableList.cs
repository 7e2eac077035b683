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
    /// Lists the consumables of the current location for adding, editing (category and supplier
    /// picked from lists) and deleting; the changes are saved through BLLConsumables as the form
    /// closes.
    /// </summary>
    public partial class frmConsumableList : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 1 is PartNo, since column 0 holds the hidden ItemID.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLConsumables consumables;
        private BLLConsumableCombos combos;
        private string strError = string.Empty;
        /// <summary>
        /// The ItemID given to the last row added, so that further rows added before saving
        /// follow it.
        /// </summary>
        private int intLastNewID;

        public frmConsumableList()
        {
            InitializeComponent();
        }

        private void frmConsumableList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            consumables = new BLLConsumables(0, ref strError);
            combos = new BLLConsumableCombos(ref strError);
            combos.LoadConsumableItemQualifiedSuppliers();
            // All categories, deleted ones too, so that an item keeps showing its own; the
            // suppliers of this location and the blank one.
            LookupComboBoxCell.Attach(ConsumableCategoryID, new DataView(combos.ConsumableCategorysComboTable), "ConsumableCategory", "ConsumableCategoryID");
            DataView dvSuppliers = new DataView(combos.ConsumableItemQualifiedSuppliersTable);
            dvSuppliers.RowFilter = "SupplierID = 0 or Location = " + Globals.gblLocationID;
            LookupComboBoxCell.Attach(ConsumableSupplierID, dvSuppliers, "SupplierName", "SupplierID");
            bsConsumables.DataSource = consumables.Consumables;
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsConsumables;
            // User type 1 may view but not edit.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
                toolStripButtonAdd.Enabled = false;
                toolStripButtonDelete.Enabled = false;
            }
        }

        private void frmConsumableList_FormClosing(object sender, FormClosingEventArgs e)
        {
            int intNewID = 0;
            // The cell and row being edited are committed first, so their change is saved too
            // (Mono does not end a cell's edit when its form closes).
            dataGridView1.EndEdit();
            bsConsumables.EndEdit();
            consumables.UpdateConsumables(WindowsIdentity.GetCurrent().Name, ref intNewID);
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // BLLConsumables inserts the row's own ItemID: the next after the highest of this
            // location, or after the last row added here. An empty BarcodeNo is given the ItemID
            // by BLLConsumables.
            intLastNewID = Math.Max(intLastNewID, Math.Max(PELLERIAUtilities.GetLastID("GetMaxConsumableID"), 0)) + 1;
            DataTable dt = consumables.Consumables.Table;
            DataRow dr = dt.NewRow();
            dr["ItemID"] = intLastNewID;
            dt.Rows.Add(dr);
            // The grid's own row for adding is off: under Mono, committing it throws.
            bsConsumables.Position = bsConsumables.Find("ItemID", intLastNewID);
            dataGridView1.CurrentCell = dataGridView1.Rows[bsConsumables.Position].Cells["PartNo"];
            dataGridView1.BeginEdit(true);
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            if (bsConsumables.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Removed from the view only; DeleteConsumable runs when the form closes.
                bsConsumables.RemoveCurrent();
            }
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
            if (!PELLERIAUtilities.DataGridViewFind(bsConsumables, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsConsumables.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsConsumables, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsConsumables.Position = 0;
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

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // An item needs a description.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "Description" && string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }
    }
}
