using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks for the job (or all jobs) and the business unit of the Equipment by Job report.
    /// </summary>
    public partial class dlgrptEquipmentByJob : dlgrptEquipment
    {
        public dlgrptEquipmentByJob()
        {
            InitializeComponent();
        }

        protected override void LoadChoices()
        {
            combos.LoadJobs();
            Fill(cboJobs, combos.JobsComboTable, "JobFullName", "JobID", "All Jobs");
        }

        protected override Form CreateReport()
        {
            return new frmrptEquipmentByJob(ID(cboJobs), cboJobs.Text, ID(cboBusinessUnits), cboBusinessUnits.Text);
        }
    }
}
