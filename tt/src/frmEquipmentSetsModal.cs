using System;
using System.Data;
using System.Security.Principal;
using System.Windows.Forms;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Adds an equipment set (intID 0) or edits one, in the list's own BLLEquipmentSets, and saves
    /// it on OK. intNewID is the ID of the set saved.
    /// </summary>
    public partial class frmEquipmentSetsModal : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private BLLEquipmentSets eq;
        private BLLCombos combos;
        private DataView dvEquipmentSet;
        private DataRow drNew;
        private int _intNewID;
        private string strError = string.Empty;

        public frmEquipmentSetsModal(BLLEquipmentSets equipmentSets, int intID)
        {
            InitializeComponent();
            eq = equipmentSets;
            combos = new BLLCombos(ref strError, false);
            combos.LoadCategories();
            combos.LoadSubCategories();
            combos.LoadBusinessUnits();

            // A new set takes the next ID of this location; the list then finds it by that ID.
            _intNewID = intID;
            if (intID == 0)
            {
                _intNewID = Math.Max(PELLERIAUtilities.GetLastID("GetMaxEquipmentSetID"), 0) + 1;
                drNew = eq.EquipmentSets.Table.NewRow();
                drNew["EquipmentSetID"] = _intNewID;
                drNew["QtyInStock"] = 0;
                eq.EquipmentSets.Table.Rows.Add(drNew);
            }
            // A view of its own, so the list's filter on the BLL's view is left as it is.
            dvEquipmentSet = new DataView(eq.EquipmentSets.Table);
            bsEquipmentSet.DataSource = dvEquipmentSet;
            bsEquipmentSet.Filter = "EquipmentSetID = " + _intNewID;

            // Stock is given only for a new set and a barcode number only for a saved one,
            // because UpdateEquipmentSet takes no stock and InsertEquipmentSet no barcode number.
            txtQtyInStock.ReadOnly = intID != 0;
            txtBarcodeNo.ReadOnly = intID == 0;

            cboCategories.DisplayMember = "CategoryDesc";
            cboCategories.ValueMember = "CategoryID";
            DataView dvCategories = new DataView(combos.CategoriesComboTable);
            dvCategories.RowFilter = "DeletedDate is null";
            dvCategories.Sort = "CategoryDesc";
            cboCategories.DataSource = dvCategories;
            cboSubCategories.DisplayMember = "SubCategoryDesc";
            cboSubCategories.ValueMember = "SubCategoryID";
            cboBusinessUnits.DisplayMember = "BusinessUnit";
            cboBusinessUnits.ValueMember = "BusinessUnitID";
            DataView dvBusinessUnits = new DataView(combos.BusinessUnitsComboTable);
            dvBusinessUnits.RowFilter = "DeletedDate is null";
            dvBusinessUnits.Sort = "BusinessUnit";
            cboBusinessUnits.DataSource = dvBusinessUnits;

            DataRowView drv = (DataRowView)bsEquipmentSet.Current;
            cboCategories.SelectedValue = drv["CategoryID"] == DBNull.Value ? 0 : drv["CategoryID"];
            LoadSubCategories();
            if (drv["SubCategoryID"] != DBNull.Value)
                cboSubCategories.SelectedValue = drv["SubCategoryID"];
            if (drv["BusinessUnitID"] != DBNull.Value)
                cboBusinessUnits.SelectedValue = drv["BusinessUnitID"];
            cboCategories.SelectedIndexChanged += new EventHandler(cboCategories_SelectedIndexChanged);
        }

        public int intNewID
        {
            get { return _intNewID; }
        }

        private void LoadSubCategories()
        {
            combos.CopyFilteredSubCategories(Convert.ToInt32(cboCategories.SelectedValue));
            cboSubCategories.DataSource = new DataView(combos.SubCategoriesByCategoryTable);
        }

        private void cboCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSubCategories();
        }

        private void frmEquipmentSetsModal_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int intRows = 0;
            if (txtBrandName.Text.Trim().Length == 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You must enter a brand name", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRowView drv = (DataRowView)bsEquipmentSet.Current;
            drv["CategoryID"] = Convert.ToInt32(cboCategories.SelectedValue);
            drv["SubCategoryID"] = Convert.ToInt32(cboSubCategories.SelectedValue);
            drv["BusinessUnitID"] = cboBusinessUnits.SelectedValue ?? DBNull.Value;
            bsEquipmentSet.EndEdit();
            eq.UpdateEquipmentSets(WindowsIdentity.GetCurrent().Name, ref intRows);
            DialogResult = DialogResult.OK;
        }

        private void frmEquipmentSetsModal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaving without OK drops the edits, and a new set's row with them.
            if (DialogResult != DialogResult.OK)
            {
                bsEquipmentSet.CancelEdit();
                if (drNew != null)
                    eq.EquipmentSets.Table.Rows.Remove(drNew);
            }
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }
    }
}
