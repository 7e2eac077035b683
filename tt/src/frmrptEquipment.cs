using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace tt
{
    /// <summary>
    /// What the equipment report forms share: the report viewer showing the rows of a
    /// BLLrptEquipment view that match the choice made in the report's dialog.
    /// </summary>
    public partial class frmrptEquipment : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private ReportDocument rpt = new ReportDocument();
        protected string strError = string.Empty;

        public frmrptEquipment()
        {
            InitializeComponent();
            // Each report keeps its own position and size.
            Name = GetType().Name;
        }

        /// <summary>The filter for one ID; 0 (nothing chosen, or "All") filters nothing.</summary>
        protected static string Match(string strColumn, int intID)
        {
            return intID > 0 ? strColumn + " = " + intID : string.Empty;
        }

        /// <summary>The filter for a date column due by the end of the given day; DateTime.MinValue filters nothing.</summary>
        protected static string DueBy(string strColumn, DateTime dtDue)
        {
            if (dtDue == DateTime.MinValue)
                return string.Empty;
            return string.Format(CultureInfo.InvariantCulture, "{0} < #{1:MM/dd/yyyy}#", strColumn, dtDue.Date.AddDays(1));
        }

        /// <summary>
        /// Shows the rows of dv that pass strFilter and, for a business unit ID above 0, belong to
        /// that business unit; names and values alternate in parameters.
        /// </summary>
        protected void ShowReport(string strTitle, DataView dv, string strFilter, int intBusinessUnitID, string strBusinessUnit, params object[] parameters)
        {
            string strUnit = Match("BusinessUnitID", intBusinessUnitID);
            dv.RowFilter = strFilter.Length == 0 ? strUnit : strUnit.Length == 0 ? strFilter : strFilter + " AND " + strUnit;
            this.Text = strTitle;
            rpt.SetDataSource(dv.ToTable());
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                rpt.SetParameterValue((string)parameters[i], parameters[i + 1]);
            if (strBusinessUnit != null)
                rpt.SetParameterValue("BusinessUnit", strBusinessUnit);
            crystalReportViewer1.ReportSource = rpt;
        }

        private void frmrptEquipment_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
        }

        private void frmrptEquipment_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }
    }
}
