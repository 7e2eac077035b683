using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// The equipment and containers issued in a period, from the history the scans and transfers
    /// write and the items out now (BLLrptEquipmentByDate); dlgrptEquipmentReturnsByDate shows the
    /// returns the same way.
    /// </summary>
    public partial class dlgrptEquipmentIssuesByDate : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private ReportDocument rpt = new ReportDocument();
        private string strQuery = "qryrptEquipmentIssuesByDate";
        private String strError = String.Empty;

        public dlgrptEquipmentIssuesByDate()
        {
            InitializeComponent();
        }

        protected dlgrptEquipmentIssuesByDate(string strQuery, string strTitle) : this()
        {
            this.strQuery = strQuery;
            this.Text = strTitle;
        }

        private void dlgrptEquipmentIssuesByDate_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
        }

        private void dlgrptEquipmentIssuesByDate_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        /// <summary>A period ending before it starts is refused; dtTo is the last minute of its day.</summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (dtpTo.Value.Date < dtpFrom.Value.Date)
            {
                MessageBox.Show("The end date cannot be before the start date", "Date Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            BLLrptEquipmentByDate report = new BLLrptEquipmentByDate(strQuery, dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1).AddMinutes(-1), ref strError);
            rpt.SetDataSource(report.dvEquipment);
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
