using tt.BLL;

namespace tt
{
    /// <summary>
    /// The equipment out with the contractor chosen (all contractors for ID 0), in the business
    /// unit chosen (all for ID 0).
    /// </summary>
    public class frmrptEquipmentByContractor : frmrptEquipment
    {
        public frmrptEquipmentByContractor(int intID, string strName, int intBusinessUnitID, string strBusinessUnit)
        {
            BLLrptEquipment equipment = new BLLrptEquipment(ref strError);
            equipment.LoadEquimentbyContractor();
            ShowReport("Equipment by Contractor", equipment.EquipmentByContractor, Match("ContractorID", intID), intBusinessUnitID, strBusinessUnit, "Contractor", strName);
        }
    }
}
