using tt.BLL;

namespace tt
{
    /// <summary>
    /// The equipment out with the job chosen (all jobs for ID 0), in the business unit chosen (all
    /// for ID 0).
    /// </summary>
    public class frmrptEquipmentByJob : frmrptEquipment
    {
        public frmrptEquipmentByJob(int intID, string strName, int intBusinessUnitID, string strBusinessUnit)
        {
            BLLrptEquipment equipment = new BLLrptEquipment(ref strError);
            equipment.LoadEquipmentByJob();
            ShowReport("Equipment by Job", equipment.EquipmentByJob, Match("JobID", intID), intBusinessUnitID, strBusinessUnit, "Job", strName);
        }
    }
}
