using System;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// The equipment whose maintenance falls due by the date given.
    /// </summary>
    public class frmrptEquipmentDue : frmrptEquipment
    {
        public frmrptEquipmentDue(DateTime dtDueDate)
        {
            BLLrptEquipmentDue equipment = new BLLrptEquipmentDue(ref strError);
            ShowReport("Equipment Due", equipment.dvEquipmentDue, DueBy("NextDueDate", dtDueDate), 0, null, "DueDate", dtDueDate.ToShortDateString());
        }
    }
}
