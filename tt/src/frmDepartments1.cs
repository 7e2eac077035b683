using System;
using System.Data;
using System.Windows.Forms;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Lists the departments of the current location that BLLCombos loads. No BLL class saves
    /// departments, so the list is read-only.
    /// </summary>
    public partial class frmDepartments1 : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 1 is Department, since column 0 holds the hidden DepartmentID.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLCombos combos;
        private string strError;

        public frmDepartments1()
        {
            InitializeComponent();
        }

        private void frmDepartments1_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            combos = new BLLCombos(ref strError, false);
            combos.LoadDepartments();
            // Deleted departments and the blank row LoadDepartments adds for combo boxes are left out.
            bsDepartments.DataSource = combos.DepartmentsForCombo.DefaultView;
            bsDepartments.Filter = "DeletedDate is null and DepartmentID > 0";
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsDepartments;
        }

        private void frmDepartments1_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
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
            if (!PELLERIAUtilities.DataGridViewFind(bsDepartments, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsDepartments.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsDepartments, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsDepartments.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStriptxtFind_TextChanged(object sender, EventArgs e)
        {
            toolStripbtnFindAgain.Enabled = false;
        }
    }
}
