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
    /// Lists the contractors of the current location for adding, editing and deleting; the
    /// changes are saved through BLLContractors as the form closes.
    /// </summary>
    public partial class frmContractorList : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 1 is ContractorName, since column 0 holds the hidden ContractorID.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLContractors bc;
        private string strError;
        /// <summary>
        /// The ContractorID given to the last row added here; 0 until a row is added.
        /// </summary>
        private int intLastNewID = 0;

        public frmContractorList()
        {
            InitializeComponent();
        }

        private void frmContractorList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            bc = new BLLContractors(ref strError);
            bsContractors.DataSource = bc.Contractors;
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsContractors;
            // User type 1 may view but not edit.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
                dataGridView1.AllowUserToDeleteRows = false;
                toolStripButtonAdd.Enabled = false;
                toolStripButtonDelete.Enabled = false;
            }
        }

        private void frmContractorList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cell and row being edited are committed first, so their change is saved too
            // (Mono does not end a cell's edit when its form closes).
            dataGridView1.EndEdit();
            bsContractors.EndEdit();
            bc.UpdateContractors(WindowsIdentity.GetCurrent().Name);
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // InsertContractor takes the row's own ContractorID: the first new row gets the next
            // after the location's highest, each further one the next after that.
            if (intLastNewID == 0)
            {
                intLastNewID = Math.Max(PELLERIAUtilities.GetLastID("GetMaxContractorID"), 0);
            }
            intLastNewID++;
            // The new row goes into the list's table and its name is typed in place. (The grid's
            // own row for adding is off: under Mono, committing it throws.)
            DataTable dt = bc.Contractors.Table;
            DataRow dr = dt.NewRow();
            dr["ContractorID"] = intLastNewID;
            dt.Rows.Add(dr);
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["ContractorName"];
            dataGridView1.BeginEdit(true);
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            if (bsContractors.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Removed from the view only; DeleteContractor runs when the form closes.
                bsContractors.RemoveCurrent();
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
            if (!PELLERIAUtilities.DataGridViewFind(bsContractors, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsContractors.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsContractors, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsContractors.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStriptxtFind_TextChanged(object sender, EventArgs e)
        {
            toolStripbtnFindAgain.Enabled = false;
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A contractor needs a name.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ContractorName" && string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }
    }
}
