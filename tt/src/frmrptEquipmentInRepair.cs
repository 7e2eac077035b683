using tt.BLL;

namespace tt
{
    /// <summary>
    /// The equipment in repair: status 4, which a scan of "Out of Service - In Repair" gives
    /// (clsScanProcessing).
    /// </summary>
    public class frmrptEquipmentInRepair : frmrptEquipment
    {
        public frmrptEquipmentInRepair()
        {
            BLLrptEquipment equipment = new BLLrptEquipment(ref strError);
            equipment.LoadEquimentbyStatus(4);
            ShowReport("Equipment in Repair", equipment.EquipmentByStatus, string.Empty, 0, null);
        }
    }
}
