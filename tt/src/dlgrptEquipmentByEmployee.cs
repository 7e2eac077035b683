using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks for the employee (or all employees) and the business unit of the Equipment by Employee report.
    /// </summary>
    public partial class dlgrptEquipmentByEmployee : dlgrptEquipment
    {
        public dlgrptEquipmentByEmployee()
        {
            InitializeComponent();
        }

        protected override void LoadChoices()
        {
            combos.LoadEmployees();
            Fill(cboEmployees, combos.EmployeesComboTable, "EmployeeFullName", "EmployeeID", "All Employees");
        }

        protected override Form CreateReport()
        {
            return new frmrptEquipmentByEmployee(ID(cboEmployees), cboEmployees.Text, ID(cboBusinessUnits), cboBusinessUnits.Text);
        }
    }
}
