/*
 * Shows the locations (tool stores) in a grid bound through bsLocations to the DataView that
 * BLLLocations loads, and lets the user edit, delete, search and pick a default. Load reads this
 * form's saved settings, loads the data, sets what the grid allows from the user type and the
 * multi-tool-store flag, then rebinds the grid. Find and Find Again hand the search to
 * PELLERIAUtilities, and the Find Again button is switched off when the search text changes or a
 * search wraps around. Closing passes the changes to UpdateLocations, records how many rows
 * changed, and then saves the form settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;

namespace tt
{
    public partial class frmLocations : Form
    {
        /// <summary>
        /// A separate MDIParent1 instance, used here only for its UserSettings to read and write
        /// this form's settings.
        /// </summary>
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Grid column index to search. 1 is LocationName, because column 0 is the hidden
        /// LocationID. Find refuses any value above 1 and the value -1.
        /// </summary>
        private int intSearchColumnIndex = 1;
        /// <summary>
        /// Set from lo.dvLocations after loading and given to bsLocations as its list.
        /// </summary>
        private DataView dvLocationsFiltered;
        private BLLLocations lo;
        private tt.BLL.BLLCounter _counters;
        private string strError;
        private MDIParent1  _mdifrm =  new MDIParent1();
        public frmLocations()
        {
            InitializeComponent();
            lo = new BLLLocations();
        }

        private void frmLocations_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            // A new BLLLocations replaces the one from the constructor, so the closing handler
            // saves through the object that loaded the data shown here.
            lo = new BLLLocations();
            lo.LoadLocations(ref strError);
            dvLocationsFiltered = lo.dvLocations;
            bsLocations.DataSource = dvLocationsFiltered;
            _counters = new tt.BLL.BLLCounter();
            // User type 1 gets a read-only grid. The multi-store branch below changes only adding,
            // deleting and Enabled, not ReadOnly.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
            }
            if (Globals.gblbIsMultiToolStore == true)
            {
                dataGridView1.AllowUserToAddRows = true;
                dataGridView1.AllowUserToDeleteRows = true;
                dataGridView1.Enabled = true;
            }
            else
            {
                // With a single tool store the whole grid is disabled, so its rows cannot be
                // edited, added, deleted or selected.
                dataGridView1.AllowUserToAddRows = false;
                dataGridView1.AllowUserToDeleteRows = false;
                dataGridView1.Enabled = false;
            }
            // Mono's grid maps its columns to the data only when its DataSource is set, so it is
            // set again, last, now that the binding source has its list.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = bsLocations;
        }

        private void frmLocations_FormClosing(object sender, FormClosingEventArgs e)
        {
             int intRowsUpdated = 0;
            // The current Windows account name is passed as the user. intRowsUpdated comes back by
            // reference, and only a count above zero is recorded with the location counter.
            lo.UpdateLocations(WindowsIdentity.GetCurrent().Name, ref intRowsUpdated);
            if (intRowsUpdated > 0)
            {
                _counters.InsertCounterLocation(intRowsUpdated);
            }
            // WriteFormSettings must come before Persist, which stores what was written.
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripbtnDelete_Click(object sender, System.EventArgs e)
        {

            // Current is null when the list is empty, and then nothing happens.
            DataRowView drv = (DataRowView)bsLocations.Current;
            if (drv == null)
            {
                return;
            }
            // The row with LocationID 1 cannot be deleted. Any other row is removed from the bound
            // view only after the user presses OK, and the changes go on through UpdateLocations
            // when the form closes.
            if ((Convert.ToInt32(drv["LocationID"].ToString()) == 1))
            {
                PELLERIAUtilities.beep();
                System.Windows.Forms.MessageBox.Show("You cannot delete this item. It is required by the system", "Deletion Prohibited", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                PELLERIAUtilities.beep();
                if ((MessageBox.Show("Are You sure you want to delete this item?", "Confirm", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK))
                {
                    bsLocations.RemoveCurrent();
                }
            }
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            // Checks run in this order: empty text, then a column index above 1, then -1. Only
            // when all three pass does the search run.
            if ((toolStriptxtFind.Text.Length == 0))
            {
                PELLERIAUtilities.beep();
                System.Windows.Forms.MessageBox.Show("You must enter a value to search for...", "Search Term Required", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else if ((intSearchColumnIndex > 1))
            {
                PELLERIAUtilities.beep();
                System.Windows.Forms.MessageBox.Show("You cannot search this column", "Non Searchable Column", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else if ((intSearchColumnIndex == -1))
            {
                PELLERIAUtilities.beep();
                System.Windows.Forms.MessageBox.Show("You must select a single column to search", "Non Searchable Column", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else
            {
                // On a miss the position goes back to the first row. Find Again is then enabled
                // unless the search wrapped past the end, in which case it is disabled.
                if (!PELLERIAUtilities.DataGridViewFind(bsLocations, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
                {
                    // Not found 
                    bsLocations.Position = 0; // start at the beginning 
                    System.Windows.Forms.MessageBox.Show("Sorry but this value was not found", "Not found", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                if (blnWrappedAround)
                {
                    toolStripbtnFindAgain.Enabled = false;
                }
                else
                {
                    toolStripbtnFindAgain.Enabled = true;
                }
            }
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            // Repeats the search with the current text, column and exact flag. It uses the same
            // rules as Find for a miss and for wrapping.
            if (!(PELLERIAUtilities.DataGridViewFindAgain(bsLocations, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround)))
            {
                // Not found 
                bsLocations.Position = 0; // start at the beginning 
                System.Windows.Forms.MessageBox.Show("Sorry but this value was not found", "Not found", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            if (blnWrappedAround)
            {
                toolStripbtnFindAgain.Enabled = false;
            }
            else
            {
                toolStripbtnFindAgain.Enabled = true;
            }
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string strColHeader = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            if ((strColHeader.Equals("LocationName")))
            {
                // A blank value is rejected and e.Cancel keeps the edit open until a value is
                // entered.
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    PELLERIAUtilities.beep();
                    System.Windows.Forms.MessageBox.Show("You cannot leave this value blank!", "Invalid Data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void dataGridView1_Resize(object sender, System.EventArgs e)
        {
            // Pins the grid 52 pixels down and 80 pixels shorter than the client area. For
            // example, a client height of 378 gives a grid height of 298.
            dataGridView1.Location = new Point(0, 52);
            dataGridView1.Height = ClientSize.Height - 80;
        }

        private void toolStriptxtFind_TextChanged(object sender, EventArgs e)
        {
            // Any change to the search text disables Find Again, so a new term has to start with
            // Find.
            toolStripbtnFindAgain.Enabled = false;
        }

        private void toolStripBTNDefault_Click(object sender, EventArgs e)
        {
            int   intLocationID = 0;
            // Needs exactly one whole row selected. Selecting a single cell gives a SelectedRows
            // count of 0.
            if (dataGridView1.SelectedRows.Count != 1)
            {
                PELLERIAUtilities.beep();
                System.Windows.Forms.MessageBox.Show("Exactly 1 row must be selected","Make Tool Store the Default", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // TryParse turns away an ID that is empty or not a number before
                // Globals.gblLocationID is set. The value is converted again for the assignment.
                if (int.TryParse(Convert.ToString(dataGridView1.SelectedRows[0].Cells["LocationID"].Value), out intLocationID))
                {
                    Globals.gblLocationID = Convert.ToInt32(dataGridView1.SelectedRows[0].Cells["LocationID"].Value.ToString());
                    System.Windows.Forms.MessageBox.Show("The selected tool store has been set as the default", "Make Tool Store the Default", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Exactly 1 row must be selected", "Make Tool Store the Default", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
    }
}
