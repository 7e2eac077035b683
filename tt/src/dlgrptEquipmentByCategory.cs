using System;
using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks for the category (or all categories), the sub-category of that category (none chosen:
    /// all of them) and the business unit of the Equipment by Category report.
    /// </summary>
    public partial class dlgrptEquipmentByCategory : dlgrptEquipment
    {
        public dlgrptEquipmentByCategory()
        {
            InitializeComponent();
        }

        protected override void LoadChoices()
        {
            combos.LoadCategories();
            combos.LoadSubCategories();
            cboSubCategories.DisplayMember = "SubCategoryDesc";
            cboSubCategories.ValueMember = "SubCategoryID";
            cboSubCategories.DataSource = combos.SubCategoriesByCategoryTable;
            Fill(cboCategories, combos.CategoriesComboTable, "CategoryDesc", "CategoryID", "All Categories");
            cboCategories.SelectedIndexChanged += new EventHandler(cboCategories_SelectedIndexChanged);
            cboCategories_SelectedIndexChanged(null, null);
        }

        private void cboCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            combos.CopyFilteredSubCategories(ID(cboCategories));
            cboSubCategories.SelectedIndex = 0;
        }

        protected override Form CreateReport()
        {
            return new frmrptEquipmentByCategory(ID(cboCategories), cboCategories.Text, ID(cboSubCategories), cboSubCategories.Text,
                                                 ID(cboBusinessUnits), cboBusinessUnits.Text);
        }
    }
}
