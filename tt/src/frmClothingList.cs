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
    /// Lists the clothing items of the current location for adding, editing and deleting; the
    /// changes are saved through BLLClothing as the form closes.
    /// </summary>
    public partial class frmClothingList : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 3 is Description (after the hidden ItemID, BarcodePrefix and BarcodeNo).
        /// </summary>
        private int intSearchColumnIndex = 3;
        private BLLClothing cl;
        private string strError;

        public frmClothingList()
        {
            InitializeComponent();
        }

        private void frmClothingList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            cl = new BLLClothing(0, ref strError);
            bsClothing.DataSource = cl.dvClothing;
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsClothing;
            // User type 1 may view but not edit.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
                dataGridView1.AllowUserToDeleteRows = false;
                toolStripButtonAdd.Enabled = false;
                toolStripButtonDelete.Enabled = false;
            }
        }

        private void frmClothingList_FormClosing(object sender, FormClosingEventArgs e)
        {
            int intItemID = 0;
            // The cell and row being edited are committed first, so their change is saved too.
            dataGridView1.EndEdit();
            bsClothing.EndEdit();
            cl.UpdateClothing(WindowsIdentity.GetCurrent().Name, ref intItemID);
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // The new row goes into the list's table with its quantities and costs at 0, and its
            // description is typed in place; UpdateClothing gives it its ItemID and BarcodeNo.
            // (The grid's own row for adding is off: under Mono, committing it throws.)
            DataTable dt = cl.dvClothing.Table;
            DataRow row = dt.NewRow();
            foreach (string strColumn in new[] { "QtyIssued", "LastCost", "QtyReOrder", "QtyToOrder", "QtyOnOrder", "QtyInStock", "AvCost" })
            {
                row[strColumn] = 0;
            }
            dt.Rows.Add(row);
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["Description"];
            dataGridView1.BeginEdit(true);
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            if (bsClothing.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Removed from the view only; DeleteClothing runs when the form closes.
                bsClothing.RemoveCurrent();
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
            if (!PELLERIAUtilities.DataGridViewFind(bsClothing, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsClothing.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsClothing, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsClothing.Position = 0;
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
