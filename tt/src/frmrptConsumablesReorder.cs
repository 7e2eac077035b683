/*
 * Binds a Crystal Reports document to the consumables reorder view in the constructor, and keeps
 * the window's bounds between runs through an MDIParent1 instance's UserSettings, read on load and
 * saved on closing.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using tt.BLL;

namespace tt
{
    /// <summary>The consumables whose stock is below their reorder level (BLLConsumablesReorder).</summary>
    public partial class frmrptConsumablesReorder : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private ReportDocument rpt = new ReportDocument();
        private String strError = String.Empty;

        public frmrptConsumablesReorder()
        {
            // Runs first so that crystalReportViewer1 exists before its ReportSource is set.
            InitializeComponent();
            BLLConsumablesReorder report = new BLLConsumablesReorder(ref strError);
            rpt.SetDataSource(report.dvConsumables);
            crystalReportViewer1.ReportSource = rpt;
        }

        private void frmrptConsumablesReorder_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
        }

        private void frmrptConsumablesReorder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Written before Persist so that the saved file holds this form's bounds at closing.
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }
    }
}
