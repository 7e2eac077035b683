using tt.BLL;

namespace tt
{
    /// <summary>
    /// The equipment of the category and sub-category chosen (all of them for ID 0), in the
    /// business unit chosen (all for ID 0).
    /// </summary>
    public class frmrptEquipmentByCategory : frmrptEquipment
    {
        public frmrptEquipmentByCategory(int intCategoryID, string strCategory, int intSubCategoryID, string strSubCategory, int intBusinessUnitID, string strBusinessUnit)
        {
            BLLrptEquipment equipment = new BLLrptEquipment(ref strError);
            equipment.LoadEquimentbyCategory(intCategoryID);
            ShowReport("Equipment by Category", equipment.EquipmentByCategory, Match("SubCategoryID", intSubCategoryID), intBusinessUnitID, strBusinessUnit,
                "Category", strCategory, "SubCategory", strSubCategory);
        }
    }
}
