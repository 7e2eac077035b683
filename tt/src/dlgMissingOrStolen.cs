/*
 * Shows the missing or stolen equipment report in a viewer, optionally narrowed to one job. On
 * load the form restores its saved settings and fills the job list; on closing it writes those
 * settings back and persists them. Each Preview builds a fresh report data object, filters its
 * view by the chosen job and binds it to the report document.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// The equipment missing or stolen (BLLrptEquipmentLostOrMissing), all of it or that lost on
    /// the job chosen.
    /// </summary>
    public partial class dlgMissingOrStolen : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private ReportDocument rpt = new ReportDocument();
        private String strError = String.Empty;

        public dlgMissingOrStolen()
        {
            InitializeComponent();
        }

        /// <summary>The jobs list starts with "(All)", ID 0.</summary>
        private void dlgMissingOrStolen_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            BLLCombos combos = new BLLCombos(ref strError, false);
            combos.LoadJobs();
            cboJobs.DisplayMember = "JobFullName";
            cboJobs.ValueMember = "JobID";
            cboJobs.DataSource = dlgPrintConsumableIssues.WithAll(combos.JobsComboTable, "JobID", "JobFullName");
        }

        private void dlgMissingOrStolen_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            BLLrptEquipmentLostOrMissing report = new BLLrptEquipmentLostOrMissing(ref strError);
            // Convert.ToInt32 returns 0 for a null SelectedValue, so with nothing chosen the
            // report stays unfiltered.
            int intJobID = Convert.ToInt32(cboJobs.SelectedValue);
            if (intJobID > 0)
                report.dvEquipmentLostOrMissing.RowFilter = "LostJobID = " + intJobID;
            rpt.SetDataSource(report.dvEquipmentLostOrMissing);
            // The parameter takes the shown job text, not the ID, so an unfiltered report prints
            // the "(All)" entry's text.
            rpt.SetParameterValue("Job", cboJobs.Text);
            crystalReportViewer1.ReportSource = rpt;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
