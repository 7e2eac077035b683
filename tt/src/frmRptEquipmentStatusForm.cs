using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace tt
{
    /// <summary>
    /// The printable equipment status report: the rows of the status view as filtered on screen,
    /// headed by the view chosen and what it was chosen for.
    /// </summary>
    public partial class frmRptEquipmentStatusForm : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private ReportDocument rpt = new ReportDocument();

        public frmRptEquipmentStatusForm(DataTable dt, string strView, string strHeading)
        {
            InitializeComponent();
            this.Text = "Equipment Status - " + strHeading;
            rpt.SetDataSource(dt);
            rpt.SetParameterValue("View", strView);
            rpt.SetParameterValue("Heading", strHeading);
            crystalReportViewer1.ReportSource = rpt;
        }

        private void frmRptEquipmentStatusForm_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
        }

        private void frmRptEquipmentStatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }
    }
}
