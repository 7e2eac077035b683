using tt.BLL;

namespace tt
{
    /// <summary>
    /// The equipment of the status chosen (all statuses for ID 0), in the business unit chosen (all
    /// for ID 0).
    /// </summary>
    public class frmrptEquipmentByStatus : frmrptEquipment
    {
        public frmrptEquipmentByStatus(int intID, string strName, int intBusinessUnitID, string strBusinessUnit)
        {
            BLLrptEquipment equipment = new BLLrptEquipment(ref strError);
            equipment.LoadEquimentbyStatus(intID);
            ShowReport("Equipment by Status", equipment.EquipmentByStatus, string.Empty, intBusinessUnitID, strBusinessUnit, "Status", strName);
        }
    }
}
