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
    /// Lists the equipment categories of the current location with the sub-categories of the
    /// selected one (the dataset's Cat_SubCat relation), for adding, renaming and deleting; the
    /// changes are saved through BLLCategories as the form closes.
    /// </summary>
    public partial class frmCategories : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 1 is CategoryDesc, since column 0 holds the hidden CategoryID.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLCategories ca;
        private string strError;

        public frmCategories()
        {
            InitializeComponent();
        }

        private void frmCategories_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            ca = new BLLCategories(ref strError);
            // New categories are numbered -1, -2, ... until they are saved, so that the
            // sub-categories added under them stay with them.
            DataColumn dcCategoryID = ca.dsCat.Tables["GetCategories"].Columns["CategoryID"];
            dcCategoryID.AutoIncrement = true;
            dcCategoryID.AutoIncrementSeed = -1;
            dcCategoryID.AutoIncrementStep = -1;
            bsCategories.DataSource = ca.dvCategories;
            bsSubCategories.DataSource = bsCategories;
            bsSubCategories.DataMember = "Cat_SubCat";
            // The grids are bound once their binding sources have data, so that their columns find
            // their fields.
            dataGridView1.DataSource = bsCategories;
            dataGridView2.DataSource = bsSubCategories;
            // User type 1 may view but not edit.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
                dataGridView2.ReadOnly = true;
                toolStripButtonAdd.Enabled = false;
                toolStripButtonAddSubCategory.Enabled = false;
                toolStripButtonDelete.Enabled = false;
                toolStripButtonDeleteSubCategory.Enabled = false;
            }
        }

        private void frmCategories_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cells and rows being edited are committed first, so their changes are checked
            // and saved too (Mono does not end a cell's edit when its form closes).
            dataGridView1.EndEdit();
            dataGridView2.EndEdit();
            bsSubCategories.EndEdit();
            bsCategories.EndEdit();
            // A new or renamed category or sub-category left without a name is refused as the
            // grids refuse a blank name, and the form stays open.
            DataViewRowState rsChanged = DataViewRowState.Added | DataViewRowState.ModifiedCurrent;
            if (ca.dsCat.Tables["GetCategories"].Select("ISNULL(CategoryDesc, '') = ''", "", rsChanged).Length > 0
                || ca.dsCat.Tables["GetSubCategories"].Select("ISNULL(SubCategoryDesc, '') = ''", "", rsChanged).Length > 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }
            SaveCategories();
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void SaveCategories()
        {
            string strUser = WindowsIdentity.GetCurrent().Name;
            ca.UpdateCategories(strUser);
            ca.UpdateSubCategories(strUser);
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            AddRow(dataGridView1, ca.dsCat.Tables["GetCategories"].NewRow(), "CategoryDesc");
        }

        private void toolStripButtonAddSubCategory_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bsCategories.Current;
            if (drv == null)
            {
                return;
            }
            // While the category list was empty, the sub-category list was bound to no relation
            // (under Mono it stays so once the first category is added, and a grid bound then keeps
            // its columns unbound when another category is picked), so it is linked again and the
            // grid bound again to find its fields.
            if (!(bsSubCategories.List is DataView) || !SubCategoryDesc.IsDataBound)
            {
                bsSubCategories.DataMember = "";
                bsSubCategories.DataMember = "Cat_SubCat";
                dataGridView2.DataSource = null;
                dataGridView2.DataSource = bsSubCategories;
            }
            DataRow dr = ca.dsCat.Tables["GetSubCategories"].NewRow();
            dr["CategoryID"] = drv["CategoryID"];
            AddRow(dataGridView2, dr, "SubCategoryDesc");
        }

        /// <summary>
        /// Adds the row to its table and puts its name in edit. (The grids' own row for adding is
        /// off: under Mono, committing it throws.)
        /// </summary>
        private void AddRow(DataGridView dgv, DataRow dr, string strColumn)
        {
            dr.Table.Rows.Add(dr);
            dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells[strColumn];
            dgv.BeginEdit(true);
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            DeleteCurrent(bsCategories, "CategoryID", "category");
        }

        private void toolStripButtonDeleteSubCategory_Click(object sender, EventArgs e)
        {
            DeleteCurrent(bsSubCategories, "SubCategoryID", "sub-category");
        }

        /// <summary>
        /// Removes the current category or sub-category unless equipment still uses it; the
        /// delete is saved as the form closes.
        /// </summary>
        private void DeleteCurrent(BindingSource bs, string strIDColumn, string strItem)
        {
            DataRowView drv = (DataRowView)bs.Current;
            if (drv == null)
            {
                return;
            }
            int intID = drv[strIDColumn] as int? ?? 0;
            if (intID > 0)
            {
                int intCount = strIDColumn == "CategoryID" ? BLLdbUtilities.GetCountOfEquipmentByCategoryID(intID) : BLLdbUtilities.GetCountOfEquipmentBySubCategoryID(intID);
                if (intCount > 0)
                {
                    PELLERIAUtilities.beep();
                    MessageBox.Show("You cannot delete this " + strItem + ". It is used by " + intCount + " item(s) of equipment", "Deletion Prohibited", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                bs.RemoveCurrent();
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
            if (!PELLERIAUtilities.DataGridViewFind(bsCategories, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsCategories.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsCategories, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsCategories.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStriptxtFind_TextChanged(object sender, EventArgs e)
        {
            toolStripbtnFindAgain.Enabled = false;
        }

        private void dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Categories and sub-categories need a name.
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name.EndsWith("CategoryDesc") && string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }
    }
}
