using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks for the status (or all statuses) and the business unit of the Equipment by Status report.
    /// </summary>
    public partial class dlgrptEquipmentByStatus : dlgrptEquipment
    {
        public dlgrptEquipmentByStatus()
        {
            InitializeComponent();
        }

        protected override void LoadChoices()
        {
            combos.LoadStatuses();
            Fill(cboStatuses, combos.statusesComboTable, "StatusDesc", "StatusID", "All Statuses");
        }

        protected override Form CreateReport()
        {
            return new frmrptEquipmentByStatus(ID(cboStatuses), cboStatuses.Text, ID(cboBusinessUnits), cboBusinessUnits.Text);
        }
    }
}
