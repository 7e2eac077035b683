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
    /// Lists the jobs of the current location for adding, editing and deleting, with the
    /// supervisor chosen from the employees; the changes are saved through BLLJobs as the form
    /// closes.
    /// </summary>
    public partial class frmJobsList : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 1 is JobName, since column 0 holds the hidden JobID.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLJobs jobs;
        private BLLCombos combos;
        private string strError;
        /// <summary>
        /// The JobID given to the last row added, so that further rows added before saving follow
        /// it.
        /// </summary>
        private int intLastNewJobID;

        public frmJobsList()
        {
            InitializeComponent();
        }

        private void frmJobsList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            jobs = new BLLJobs(ref strError);
            combos = new BLLCombos(ref strError, false);
            combos.LoadEmployees();
            // All employees, deleted ones too, so that a job keeps showing its supervisor.
            DataView dvEmployees = new DataView(combos.EmployeesComboTable);
            dvEmployees.Sort = "EmployeeFullName";
            LookupComboBoxCell.Attach(SupervisorID, dvEmployees, "EmployeeFullName", "EmployeeID");
            bsJobs.DataSource = jobs.Jobs;
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsJobs;
            // User type 1 may view but not edit.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
                dataGridView1.AllowUserToDeleteRows = false;
                toolStripButtonAdd.Enabled = false;
                toolStripButtonDelete.Enabled = false;
            }
        }

        private void frmJobsList_FormClosing(object sender, FormClosingEventArgs e)
        {
            int intJobID = 0;
            // The cell and row being edited are committed first, so their change is saved too
            // (Mono does not end a cell's edit when its form closes).
            dataGridView1.EndEdit();
            bsJobs.EndEdit();
            jobs.UpdateJobs(ref intJobID, WindowsIdentity.GetCurrent().Name);
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // BLLJobs inserts the row's own JobID: the next after the highest of this location,
            // or after the last row added here. An empty BarcodeNo is given the JobID by BLLJobs.
            intLastNewJobID = Math.Max(intLastNewJobID, Math.Max(PELLERIAUtilities.GetLastID("GetMaxJobID"), 0)) + 1;
            DataTable dt = jobs.Jobs.Table;
            DataRow dr = dt.NewRow();
            dr["JobID"] = intLastNewJobID;
            dt.Rows.Add(dr);
            // The grid's own row for adding is off: under Mono, committing it throws.
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["JobName"];
            dataGridView1.BeginEdit(true);
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            if (bsJobs.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Removed from the view only; DeleteJob runs when the form closes.
                bsJobs.RemoveCurrent();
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
            if (!PELLERIAUtilities.DataGridViewFind(bsJobs, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsJobs.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsJobs, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsJobs.Position = 0;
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
            // Find searches the column of the cell last entered, the supervisor by its ID.
            intSearchColumnIndex = e.ColumnIndex;
            toolStripbtnFindAgain.Enabled = false;
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A job needs a name.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "JobName" && string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }
    }
}
