using tt.BLL;

namespace tt
{
    /// <summary>
    /// The equipment out with the employee chosen (all employees for ID 0), in the business unit
    /// chosen (all for ID 0).
    /// </summary>
    public class frmrptEquipmentByEmployee : frmrptEquipment
    {
        public frmrptEquipmentByEmployee(int intID, string strName, int intBusinessUnitID, string strBusinessUnit)
        {
            BLLrptEquipment equipment = new BLLrptEquipment(ref strError);
            equipment.LoadEquimentbyEmployee();
            ShowReport("Equipment by Employee", equipment.EquipmentByEmployee, Match("EmployeeID", intID), intBusinessUnitID, strBusinessUnit, "Employee", strName);
        }
    }
}
