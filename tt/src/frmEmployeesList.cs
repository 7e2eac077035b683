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
    /// Lists the employees of the current location for adding, editing and deleting, with the
    /// department chosen from BLLCombos' departments; the changes are saved through BLLEmployees
    /// as the form closes.
    /// </summary>
    public partial class frmEmployeesList : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 1 is LastName, since column 0 holds the hidden EmployeeID.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLEmployees emp;
        private BLLCombos combos;
        private string strError;
        /// <summary>
        /// The ID the next added employee gets; 0 until the first Add.
        /// </summary>
        private int intNextID;

        public frmEmployeesList()
        {
            InitializeComponent();
        }

        private void frmEmployeesList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            emp = new BLLEmployees(ref strError);
            combos = new BLLCombos(ref strError, false);
            combos.LoadDepartments();
            // Every department, deleted ones too, so that each employee keeps showing its
            // department; the blank row (ID 0) stands for none.
            DataView dvDepartments = new DataView(combos.DepartmentsForCombo);
            dvDepartments.Sort = "Department";
            LookupComboBoxCell.Attach(DepartmentID, dvDepartments, "Department", "DepartmentID");
            bsEmployees.DataSource = emp.Employees;
            // GetEmployees returns deleted employees too, for the import.
            bsEmployees.Filter = "DeletedDate is null";
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsEmployees;
            // User type 1 may view but not edit.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
                dataGridView1.AllowUserToDeleteRows = false;
                toolStripButtonAdd.Enabled = false;
                toolStripButtonDelete.Enabled = false;
            }
        }

        private void frmEmployeesList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cell and row being edited are committed first, so their change is saved too
            // (Mono does not end a cell's edit when its form closes).
            dataGridView1.EndEdit();
            bsEmployees.EndEdit();
            int intEmployeeID = 0;
            emp.UpdateEmployees(ref intEmployeeID, WindowsIdentity.GetCurrent().Name);
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // BLLEmployees inserts the row with its own EmployeeID: the next after the highest of
            // this location, then one more for each further row added before saving. (The grid's
            // own row for adding is off: under Mono, committing it throws.)
            if (intNextID == 0)
            {
                intNextID = Math.Max(PELLERIAUtilities.GetLastID("GetMaxEmployeeID"), 0) + 1;
            }
            DataTable dt = emp.Employees.Table;
            DataRow dr = dt.NewRow();
            dr["EmployeeID"] = intNextID++;
            dr["Current"] = true;
            dt.Rows.Add(dr);
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["LastName"];
            dataGridView1.BeginEdit(true);
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            if (bsEmployees.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Removed from the view only; DeleteEmployee runs when the form closes.
                bsEmployees.RemoveCurrent();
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
            if (!PELLERIAUtilities.DataGridViewFind(bsEmployees, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsEmployees.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsEmployees, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsEmployees.Position = 0;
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
            // An employee needs a last name.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "LastName" && string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }
    }
}
