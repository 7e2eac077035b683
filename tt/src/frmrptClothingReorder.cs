/*
 * Binds a Crystal Reports document to the clothing reorder data while the form is constructed,
 * then reads the window's saved bounds on load and writes and saves them on closing, through the
 * UserSettings of an MDIParent1 instance.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// The printable clothing reorder report: the location's clothing items whose stock is at or
    /// below their reorder level.
    /// </summary>
    public partial class frmrptClothingReorder : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private ReportDocument rpt = new ReportDocument();
        private string strError = string.Empty;

        public frmrptClothingReorder()
        {
            InitializeComponent();
            BLLClothingReorder reorder = new BLLClothingReorder(ref strError);
            // The DataView's underlying table is passed, so any filter or sort order set on
            // dvClothing does not reach the report.
            rpt.SetDataSource(reorder.dvClothing.Table);
            crystalReportViewer1.ReportSource = rpt;
        }

        private void frmrptClothingReorder_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
        }

        private void frmrptClothingReorder_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }
    }
}
