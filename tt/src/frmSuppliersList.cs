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
    /// Lists the suppliers of the current location for adding, editing and deleting; the
    /// changes are saved through BLLSuppliers as the form closes.
    /// </summary>
    public partial class frmSuppliersList : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 1 is SupplierName, since column 0 holds the hidden SupplierID.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLSuppliers bs;
        private string strError;

        public frmSuppliersList()
        {
            InitializeComponent();
        }

        private void frmSuppliersList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            bs = new BLLSuppliers(ref strError);
            bsSuppliers.DataSource = bs.Suppliers;
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsSuppliers;
            // User type 1 may view but not edit.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
                dataGridView1.AllowUserToDeleteRows = false;
                toolStripButtonAdd.Enabled = false;
                toolStripButtonDelete.Enabled = false;
            }
        }

        private void frmSuppliersList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cell and row being edited are committed first, so their change is saved too
            // (Mono does not end a cell's edit when its form closes).
            dataGridView1.EndEdit();
            bsSuppliers.EndEdit();
            bs.UpdateSuppliers(WindowsIdentity.GetCurrent().Name);
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // The new row goes into the list's table and its name is typed in place; UpdateSuppliers
            // gives it its SupplierID. (The grid's own row for adding is off: under Mono,
            // committing it throws.)
            DataTable dt = bs.Suppliers.Table;
            dt.Rows.Add(dt.NewRow());
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["SupplierName"];
            dataGridView1.BeginEdit(true);
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            if (bsSuppliers.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Removed from the view only; DeleteSupplier runs when the form closes.
                bsSuppliers.RemoveCurrent();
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
            if (!PELLERIAUtilities.DataGridViewFind(bsSuppliers, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsSuppliers.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsSuppliers, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsSuppliers.Position = 0;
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
            // A supplier needs a name.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "SupplierName" && string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }
    }
}
