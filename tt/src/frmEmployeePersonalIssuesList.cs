/*
 * Shows the employee personal issues view in a read-only grid, restores and saves the form's
 * settings through the MDIParent1 UserSettings, and searches the employee name column. Find starts
 * a search and Find Again continues it. Find Again is enabled only while the last search has not
 * wrapped around. Editing the search text disables it, so it always reuses the text of the last
 * Find.
 */
using System;
using System.Windows.Forms;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Lists the clothing issued to the employees of the current location (View > All Personal
    /// Issues), read-only, with Find by employee name.
    /// </summary>
    public partial class frmEmployeePersonalIssuesList : Form
    {
        /// <summary>
        /// Used here only for its UserSettings, which restore this form's settings on load and save
        /// them on closing.
        /// </summary>
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 1 is EmployeeName.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLEmployeePersonalIssues issues;
        private string strError;

        public frmEmployeePersonalIssuesList()
        {
            InitializeComponent();
        }

        private void frmEmployeePersonalIssuesList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            // strError is passed by reference so the constructor can hand back error text through
            // it.
            issues = new BLLEmployeePersonalIssues(ref strError);
            bsIssues.DataSource = issues._dvEmployeePersonalIssues;
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsIssues;
        }

        private void frmEmployeePersonalIssuesList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are written into UserSettings before Persist is called, so the state at
            // closing is what gets saved.
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            // An empty term beeps and returns without changing the Find Again button.
            if (toolStriptxtFind.Text.Length == 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You must enter a value to search for...", "Search Term Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The search sets blnWrappedAround; when it is true, Find Again is disabled below.
            if (!PELLERIAUtilities.DataGridViewFind(bsIssues, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                // On a miss the current row goes back to the first row.
                bsIssues.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsIssues, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsIssues.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStriptxtFind_TextChanged(object sender, EventArgs e)
        {
            // Find Again stays off until the next Find, so it never continues a term that Find has
            // not started.
            toolStripbtnFindAgain.Enabled = false;
        }
    }
}
