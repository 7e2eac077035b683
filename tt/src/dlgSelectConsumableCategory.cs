using System;
using System.Data;
using System.Windows.Forms;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Asks for the consumable category whose inventory View > Consumable Inventory shows; the
    /// caller reads cboConsumableCategories' value and text. The blank choice (0) stands for all.
    /// </summary>
    public partial class dlgSelectConsumableCategory : Form
    {
        private BLLConsumableCombos combos;
        private string strError = string.Empty;

        public dlgSelectConsumableCategory()
        {
            InitializeComponent();
        }

        private void dlgSelectConsumableCategory_Load(object sender, EventArgs e)
        {
            combos = new BLLConsumableCombos(ref strError);
            DataView dvCategories = new DataView(combos.ConsumableCategorysComboTable);
            dvCategories.RowFilter = "DeletedDate is null";
            cboConsumableCategories.DisplayMember = "ConsumableCategory";
            cboConsumableCategories.ValueMember = "ConsumableCategoryID";
            cboConsumableCategories.DataSource = dvCategories;
        }
    }
}
