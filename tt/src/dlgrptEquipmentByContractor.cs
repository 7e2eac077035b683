using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks for the contractor (or all contractors) and the business unit of the Equipment by Contractor report.
    /// </summary>
    public partial class dlgrptEquipmentByContractor : dlgrptEquipment
    {
        public dlgrptEquipmentByContractor()
        {
            InitializeComponent();
        }

        protected override void LoadChoices()
        {
            combos.LoadContractors();
            Fill(cboContractors, combos.ContractorsComboTable, "ContractorFullName", "ContractorID", "All Contractors");
        }

        protected override Form CreateReport()
        {
            return new frmrptEquipmentByContractor(ID(cboContractors), cboContractors.Text, ID(cboBusinessUnits), cboBusinessUnits.Text);
        }
    }
}
