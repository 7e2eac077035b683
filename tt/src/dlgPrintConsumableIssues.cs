/*
 * Prints the consumables report. Load fills the holder lists once into combos. Each radio change
 * rebinds cboHolders to the chosen kind's list through WithAll, so every list starts with an
 * "(All)" row of ID 0. Preview checks the dates and picks the query by radio. It then passes the
 * holder ID, the period and the department to a fresh BLLConsumableIssues, and feeds its rows and
 * three parameters to the single ReportDocument shown in the viewer. Form settings are read on
 * Load and written on closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// The consumables issued and returned in a period (BLLConsumableIssues.LoadConsumableIssuesByID)
    /// by employee, job, container or contractor: one of them or all, and for employees one
    /// department or all.
    /// </summary>
    public partial class dlgPrintConsumableIssues : Form
    {
        /// <summary>
        /// Used here only for its UserSettings, which restore and save this form's settings.
        /// </summary>
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Kept for the form's life; each preview sets its data source and parameters again.
        /// </summary>
        private ReportDocument rpt = new ReportDocument();
        /// <summary>
        /// Null until Load has run, so rbByHolder_CheckedChanged does nothing before then.
        /// </summary>
        private BLLCombos combos;
        private String strError = String.Empty;

        public dlgPrintConsumableIssues()
        {
            InitializeComponent();
        }

        private void dlgPrintConsumableIssues_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            combos = new BLLCombos(ref strError, false);
            combos.LoadEmployees();
            combos.LoadJobs();
            combos.LoadContainers();
            combos.LoadContractors();
            combos.LoadDepartments();
            cboDepartments.DisplayMember = "Department";
            cboDepartments.ValueMember = "DepartmentID";
            cboDepartments.DataSource = WithAll(combos.DepartmentsForCombo, "DepartmentID", "Department");
            // Binds the holders for whichever radio is checked at start, since any earlier change
            // event returned while combos was null.
            rbByHolder_CheckedChanged(sender, e);
        }

        private void dlgPrintConsumableIssues_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        /// <summary>
        /// A combo list's live rows headed by "(All)", ID 0, in place of the list's blank row.
        /// </summary>
        internal static DataView WithAll(DataTable dtList, string strID, string strName)
        {
            // Works on a copy so the shared combo table keeps its own rows; for example IDs 0, 5
            // and 7, with 7 deleted, give a view of "(All)" and 5.
            DataTable dt = dtList.Copy();
            foreach (DataRow blank in dt.Select(strID + " = 0"))
                dt.Rows.Remove(blank);
            DataRow row = dt.NewRow();
            row[strID] = 0;
            row[strName] = "(All)";
            dt.Rows.InsertAt(row, 0);
            // The new "(All)" row has no DeletedDate, so it passes this filter; the table must
            // have a DeletedDate column.
            dt.DefaultView.RowFilter = "DeletedDate IS NULL";
            return dt.DefaultView;
        }

        /// <summary>Lists the holders of the kind chosen; departments apply to employees only.</summary>
        private void rbByHolder_CheckedChanged(object sender, EventArgs e)
        {
            if (combos == null)
                return;
            // Clears the old list first, since setting a ValueMember that the old list lacks would
            // fail to bind.
            cboHolders.DataSource = null;
            if (rbJob.Checked)
                Bind(combos.JobsComboTable, "JobID", "JobFullName");
            else if (rbContainer.Checked)
                Bind(combos.containersComboTable, "ContainerID", "ContainerFullName");
            else if (rbContractor.Checked)
                Bind(combos.ContractorsComboTable, "ContractorID", "ContractorFullName");
            else
                Bind(combos.EmployeesComboTable, "EmployeeID", "EmployeeFullName");
            // The department filter applies only when reporting by employee.
            cboDepartments.Enabled = rbEmployee.Checked;
        }

        private void Bind(DataTable dt, string strID, string strName)
        {
            cboHolders.DisplayMember = strName;
            cboHolders.ValueMember = strID;
            cboHolders.DataSource = WithAll(dt, strID, strName);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (dtpTo.Value.Date < dtpFrom.Value.Date)
            {
                MessageBox.Show("The end date cannot be before the start date", "Date Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string strQuery = rbJob.Checked ? "qryrptConsumablesByJob" : rbContainer.Checked ? "qryrptConsumablesByContainer" : rbContractor.Checked ? "qryrptConsumablesByContractor" : "qryrptConsumablesByEmployee";
            // "%" is sent when reporting by job, container or contractor, or when department
            // "(All)" (ID 0) is chosen; otherwise the department's name is sent.
            string strDepartment = rbEmployee.Checked && Convert.ToInt32(cboDepartments.SelectedValue) > 0 ? cboDepartments.Text : "%";

            // A new instance each time, as each load adds its rows to the instance's table.
            BLLConsumableIssues issues = new BLLConsumableIssues(ref strError);
            // A holder ID of 0 is the "(All)" row. The end of the period is the last minute of the
            // end date, so 10 March gives 10 March 23:59.
            issues.LoadConsumableIssuesByID(ref strError, strQuery, Convert.ToInt32(cboHolders.SelectedValue), dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1).AddMinutes(-1), strDepartment);
            rpt.SetDataSource(issues.dvrptConsumableIssues);
            rpt.SetParameterValue("For", cboHolders.Text);
            rpt.SetParameterValue("DateFrom", dtpFrom.Value.ToShortDateString());
            rpt.SetParameterValue("DateTo", dtpTo.Value.ToShortDateString());
            crystalReportViewer1.ReportSource = rpt;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
