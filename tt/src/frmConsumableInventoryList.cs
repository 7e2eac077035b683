/*
 * Loads the window's saved settings on opening and stores them again on closing, shows the
 * inventory view through bsInventory, narrowed to one category when the id is positive, and
 * searches the grid one column at a time. Find Again is enabled only after a search that did not
 * report wrapping around; new search text or entering another cell disables it again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Shows, read-only, the stock of the consumables of one category (all when intID is 0) from
    /// BLLConsumableInventory.
    /// </summary>
    public partial class frmConsumableInventoryList : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Starts at 1, the Description column in the grid's column order, until the user enters a
        /// cell.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLConsumableInventory inventory;
        private int _intcategoryid;
        private string strError = string.Empty;

        /// <summary>
        /// strName must not be null; an empty name keeps the designer's title.
        /// </summary>
        public frmConsumableInventoryList(int intID, string strName)
        {
            InitializeComponent();
            _intcategoryid = intID;
            if (strName.Length > 0)
            {
                Text = "Consumable Inventory - " + strName;
            }
        }

        private void frmConsumableInventoryList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            inventory = new BLLConsumableInventory(ref strError);
            bsInventory.DataSource = inventory.dvConsumableInventory;
            // The binding source's own filter: under Mono it puts its (empty) filter on the view it
            // is bound to.
            if (_intcategoryid > 0)
            {
                // For example, intID 7 gives the filter "ConsumableCategoryID = 7"; 0 or a
                // negative id shows every category.
                bsInventory.Filter = "ConsumableCategoryID = " + _intcategoryid;
            }
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsInventory;
        }

        private void frmConsumableInventoryList_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            // An empty search term only beeps and warns, without searching or touching Find Again.
            if (toolStriptxtFind.Text.Length == 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You must enter a value to search for...", "Search Term Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PELLERIAUtilities.DataGridViewFind(bsInventory, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                // After a failed search the selection goes back to the first row.
                bsInventory.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            // Reuses the current text, column and exact flag, which match the last Find because
            // changing the text or cell disables this button.
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsInventory, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsInventory.Position = 0;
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
            // The entered cell's column becomes the one later searches look in.
            intSearchColumnIndex = e.ColumnIndex;
            toolStripbtnFindAgain.Enabled = false;
        }
    }
}
