using System;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// The tested and tagged equipment due for its test by the date given (all of it for
    /// DateTime.MinValue), in the business unit chosen (all for ID 0); equipment never tagged has
    /// no due date and counts as due.
    /// </summary>
    public class frmrptEquipmentByTestAndTag : frmrptEquipment
    {
        public frmrptEquipmentByTestAndTag(DateTime dtDueDate, int intBusinessUnitID, string strBusinessUnit)
        {
            BLLrptEquipment equipment = new BLLrptEquipment(ref strError);
            equipment.LoadEquimentbyTestAndTag();
            string strDue = DueBy("TestAndTagDue", dtDueDate);
            ShowReport("Equipment Due for Test and Tag", equipment.EquipmentByTestAndTag, strDue.Length == 0 ? strDue : "(TestAndTagDue IS NULL OR " + strDue + ")",
                intBusinessUnitID, strBusinessUnit, "DueDate", dtDueDate == DateTime.MinValue ? "All" : dtDueDate.ToShortDateString());
        }
    }
}
