/*
 * Builds a job summary report. The user picks a job and, unless the form was opened for a to-date
 * report, a date range. Preview then gathers four row sets for that job and trims each to the
 * range when needed. It merges them into one table and hands that table, with Job, Period and
 * Total parameters, to the report viewer. The form's user settings are read on load and written
 * back on closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// The summary of a job: its equipment and container hire, equipment sets and consumables
    /// (BLLrptJobSummary and its parts), listed together (the parts give the same columns). To date counts everything up to today;
    /// otherwise only the period chosen is counted.
    /// </summary>
    public partial class dlgrptJobSummary : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private ReportDocument rpt = new ReportDocument();
        private bool bToDate;
        private String strError = String.Empty;

        public dlgrptJobSummary(bool bToDate)
        {
            InitializeComponent();
            // Preview reads this flag. When it is true, the period controls are hidden because
            // everything up to today is reported.
            this.bToDate = bToDate;
            if (bToDate)
            {
                this.Text = "Job Summary to Date";
                lblFrom.Visible = dtpFrom.Visible = lblTo.Visible = dtpTo.Visible = false;
            }
        }

        private void dlgrptJobSummary_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            BLLCombos combos = new BLLCombos(ref strError, false);
            combos.LoadJobs();
            DataView dvJobs = combos.JobsComboTable.DefaultView;
            // Leaves out deleted jobs and any job whose ID is 0 or below.
            dvJobs.RowFilter = "DeletedDate IS NULL AND JobID > 0";
            cboJobs.DisplayMember = "JobFullName";
            cboJobs.ValueMember = "JobID";
            cboJobs.DataSource = dvJobs;
        }

        private void dlgrptJobSummary_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty list or no selection
            // is caught by the check below.
            int intJobID = Convert.ToInt32(cboJobs.SelectedValue);
            if (intJobID == 0)
            {
                MessageBox.Show("You must select a job", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the date parts are compared, so a same-day range with different times still
            // passes.
            if (!bToDate && dtpTo.Value.Date < dtpFrom.Value.Date)
            {
                MessageBox.Show("The end date cannot be before the start date", "Date Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            BLLrptJobSummary job = new BLLrptJobSummary(intJobID, ref strError);
            BLLrptJobSummaryEquipment equipment = new BLLrptJobSummaryEquipment(bToDate);
            equipment.LoadJobSummaryEquipment(intJobID);
            DataView[] parts = {
                equipment.dvJobSummaryEquipment,
                new BLLrptJobSummaryContainers(intJobID, bToDate, ref strError).dvJobSummaryContainers,
                new BLLrptJobSummaryEquipmentSets(intJobID, bToDate, ref strError).dvJobSummaryEquipmentSets,
                new BLLrptJobSummaryConsumables(intJobID, ref strError).dvJobSummaryConsumables };

            DataTable dt = null;
            // CutToPeriod edits each underlying table in place, and rows it deletes drop out of
            // the view, so neither ToTable nor the loop sees them. The first part supplies the
            // schema. Later parts are appended by position, so all four must have the same columns
            // in the same order.
            foreach (DataView dv in parts)
            {
                if (!bToDate)
                    CutToPeriod(dv.Table, dtpFrom.Value.Date, dtpTo.Value.Date);
                if (dt == null)
                    dt = dv.ToTable();
                else
                    foreach (DataRowView row in dv)
                        dt.Rows.Add(row.Row.ItemArray);
            }

            rpt.SetDataSource(dt);
            // Falls back to the combo text when the job lookup returns no row.
            rpt.SetParameterValue("Job", job.dvJobSummary.Count > 0 ? job.dvJobSummary[0]["JobFullName"] : cboJobs.Text);
            rpt.SetParameterValue("Period", bToDate ? "To " + DateTime.Today.ToShortDateString() : dtpFrom.Value.ToShortDateString() + " - " + dtpTo.Value.ToShortDateString());
            // SUM over no rows gives DBNull, which is reported as 0.
            object total = dt.Compute("SUM(Total)", "");
            rpt.SetParameterValue("Total", total == DBNull.Value ? 0 : Convert.ToDouble(total));
            crystalReportViewer1.ReportSource = rpt;
        }

        /// <summary>
        /// A period counts only its own days: each hire (a row with Days) is cut to the period, one
        /// still open ending today, and charged for the days left; other rows count on their date.
        /// Rows outside the period are left out.
        /// </summary>
        private static void CutToPeriod(DataTable dt, DateTime dtFrom, DateTime dtTo)
        {
            foreach (DataRow row in dt.Rows)
            {
                // Every row needs a DateOut. Rows without Days are kept only if that date falls
                // inside the period.
                DateTime dtStart = Convert.ToDateTime(row["DateOut"]).Date;
                if (row["Days"] == DBNull.Value)
                {
                    if (dtStart < dtFrom || dtStart > dtTo)
                        row.Delete();
                    continue;
                }
                // An open hire is treated as running until today, then clipped to the period end.
                DateTime dtEnd = row["DateReturned"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(row["DateReturned"]).Date;
                if (dtStart < dtFrom)
                    dtStart = dtFrom;
                if (dtEnd > dtTo)
                    dtEnd = dtTo;
                // Both ends count. For a period of 1 to 31 Mar and a hire out 25 Feb, returned 5
                // Mar, the start clips to 1 Mar, giving 4 + 1 = 5 days and Total 5 × Rate. If it
                // was returned 27 Feb, the result is -1 and the row is dropped.
                int intDays = (dtEnd - dtStart).Days + 1;
                if (intDays < 1)
                {
                    row.Delete();
                    continue;
                }
                row["Days"] = intDays;
                row["Total"] = intDays * Convert.ToDouble(row["Rate"]);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing this way still raises FormClosing, so the settings are saved.
            this.Close();
        }
    }
}
