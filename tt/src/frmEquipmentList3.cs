using System;
using System.Data;
using System.Security.Principal;
using System.Windows.Forms;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Lists the equipment of the current location, narrowed by category and sub-category, for
    /// adding, editing in the grid and deleting; the changes are saved through BLLEquipment.
    /// </summary>
    public partial class frmEquipmentList3 : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 1 is BrandName.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLEquipment eq;
        private BLLCombos combos;
        private DataView dvEquipmentFiltered;
        private string strError = string.Empty;
        /// <summary>
        /// The EquipmentID given to the last row added, so that further rows added before saving
        /// follow it.
        /// </summary>
        private int intLastNewID;

        public frmEquipmentList3()
        {
            InitializeComponent();
            combos = new BLLCombos(ref strError, false);
            combos.LoadCategories();
            combos.LoadSubCategories();
            combos.LoadStatuses();
            combos.LoadBusinessUnits();
        }

        private void frmEquipmentList3_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            eq = new BLLEquipment(ref strError);
            // All rows of each list, deleted ones too, so that an item keeps showing its names.
            SetLookup(CategoryID, combos.CategoriesComboTable, "CategoryDesc");
            SetLookup(SubCategoryID, combos.SubCategoriesComboTable, "SubCategoryDesc");
            SetLookup(StatusID, combos.statusesComboTable, "StatusDesc");
            SetLookup(BusinessUnitID, combos.BusinessUnitsComboTable, "BusinessUnit");

            dvEquipmentFiltered = eq.Equipment;
            dvEquipmentFiltered.RowFilter = "DeletedDate is null";
            dvEquipmentFiltered.Sort = "EquipmentID";
            bsEquipment.DataSource = dvEquipmentFiltered;
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsEquipment;

            toolStripcboCategories.ComboBox.DisplayMember = "CategoryDesc";
            toolStripcboCategories.ComboBox.ValueMember = "CategoryID";
            DataView dvCategories = new DataView(combos.CategoriesComboTable);
            dvCategories.RowFilter = "DeletedDate is null";
            toolStripcboCategories.ComboBox.DataSource = dvCategories;
            toolStripcboSubCategories.ComboBox.DisplayMember = "SubCategoryDesc";
            toolStripcboSubCategories.ComboBox.ValueMember = "SubCategoryID";
            toolStripcboCategories.SelectedIndexChanged += new EventHandler(toolStripcboCategories_SelectedIndexChanged);
            toolStripcboSubCategories.SelectedIndexChanged += new EventHandler(toolStripcboSubCategories_SelectedIndexChanged);

            // User type 1 may view but not edit.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
                toolStripButtonAdd.Enabled = false;
                toolStripButtonDelete.Enabled = false;
            }
        }

        private static void SetLookup(DataGridViewComboBoxColumn col, DataTable dt, string strDisplay)
        {
            DataView dv = new DataView(dt);
            dv.Sort = strDisplay;
            LookupComboBoxCell.Attach(col, dv, strDisplay, col.Name);
        }

        private int SelectedID(ToolStripComboBox cbo)
        {
            return cbo.ComboBox.SelectedValue == null ? 0 : Convert.ToInt32(cbo.ComboBox.SelectedValue);
        }

        private void toolStripcboCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A category above 0 narrows the list and its sub-categories; 0 shows all undeleted
            // equipment again.
            int intCategoryID = SelectedID(toolStripcboCategories);
            combos.CopyFilteredSubCategories(intCategoryID);
            DataView dvSubCategories = new DataView(combos.SubCategoriesByCategoryTable);
            dvSubCategories.RowFilter = "DeletedDate is null";
            toolStripcboSubCategories.ComboBox.DataSource = dvSubCategories;
            dvEquipmentFiltered.RowFilter = intCategoryID > 0 ? "DeletedDate is null and CategoryID = " + intCategoryID : "DeletedDate is null";
        }

        private void toolStripcboSubCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intCategoryID = SelectedID(toolStripcboCategories);
            int intSubCategoryID = SelectedID(toolStripcboSubCategories);
            if (intCategoryID > 0)
            {
                dvEquipmentFiltered.RowFilter = "DeletedDate is null and CategoryID = " + intCategoryID
                    + (intSubCategoryID > 0 ? " and SubCategoryID = " + intSubCategoryID : "");
            }
        }

        private void frmEquipmentList3_FormClosing(object sender, FormClosingEventArgs e)
        {
            int intNewID = 0;
            // The cell and row being edited are committed first, so their change is saved too
            // (Mono does not end a cell's edit when its form closes).
            dataGridView1.EndEdit();
            bsEquipment.EndEdit();
            eq.UpdateEquipment(WindowsIdentity.GetCurrent().Name, ref intNewID);
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // BLLEquipment inserts the row's own EquipmentID: the next after the highest of this
            // location, or after the last row added here. UpdateEquipment sends the row's
            // Location, so a new row carries it for edits saved later.
            intLastNewID = Math.Max(intLastNewID, Math.Max(PELLERIAUtilities.GetLastID("GetMaxEquipmentID"), 0)) + 1;
            DataTable dt = eq.Equipment.Table;
            DataRow dr = dt.NewRow();
            dr["EquipmentID"] = intLastNewID;
            dr["Location"] = Globals.gblLocationID;
            // A new item takes the category and sub-category the list is narrowed to, so it stays
            // in view.
            if (SelectedID(toolStripcboCategories) > 0)
                dr["CategoryID"] = SelectedID(toolStripcboCategories);
            if (SelectedID(toolStripcboSubCategories) > 0)
                dr["SubCategoryID"] = SelectedID(toolStripcboSubCategories);
            dt.Rows.Add(dr);
            // The grid's own row for adding is off: under Mono, committing it throws.
            bsEquipment.Position = bsEquipment.Find("EquipmentID", intLastNewID);
            dataGridView1.CurrentCell = dataGridView1.Rows[bsEquipment.Position].Cells["BrandName"];
            dataGridView1.BeginEdit(true);
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            int intNewID = 0;
            if (bsEquipment.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The delete is sent, with the user name, straight away.
                bsEquipment.RemoveCurrent();
                eq.UpdateEquipment(WindowsIdentity.GetCurrent().Name, ref intNewID);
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
            if (!PELLERIAUtilities.DataGridViewFind(bsEquipment, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsEquipment.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsEquipment, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsEquipment.Position = 0;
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
            // Find searches the column of the cell last entered.
            intSearchColumnIndex = e.ColumnIndex;
            toolStripbtnFindAgain.Enabled = false;
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // An item needs a brand.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "BrandName" && string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }
    }
}
