using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace tt
{
    /// <summary>
    /// The printable list of the scans an upload could not process (barcode and what it was taken
    /// for), shown after an upload that had errors.
    /// </summary>
    public partial class frmrptScanErrors : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private ReportDocument rpt = new ReportDocument();

        public frmrptScanErrors(DataTable dt)
        {
            InitializeComponent();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
        }

        private void frmrptScanErrors_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
        }

        private void frmrptScanErrors_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }
    }
}
