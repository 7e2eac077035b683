using System;
using System.Data;
using System.Windows.Forms;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// The picker MDIParent1.PrepareBarcodePrint opens: one kind's barcode list from
    /// BLLScanUpload, sorted by name, in the direct child grid dataGridView1 with the name column
    /// and Barcode; the rows the user selects are printed after Print (DialogResult.OK). Each
    /// dlgPrint*Barcodes names its list and its name column (dlgPrintBarcodesKinds.cs).
    /// </summary>
    public partial class dlgPrintBarcodes : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private string strError = string.Empty;
        private readonly Func<BLLScanUpload, DataTable> loadBarcodes;

        public dlgPrintBarcodes()
        {
            InitializeComponent();
        }

        protected dlgPrintBarcodes(string strTitle, string strNameColumn, Func<BLLScanUpload, DataTable> loadBarcodes)
            : this()
        {
            this.Text = "Print " + strTitle;
            this.Name = GetType().Name;
            ItemName.Name = strNameColumn;
            ItemName.DataPropertyName = strNameColumn;
            this.loadBarcodes = loadBarcodes;
        }

        private void dlgPrintBarcodes_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            DataTable dt = loadBarcodes(new BLLScanUpload(false, ref strError));
            bindingSource1.DataSource = new DataView(dt, "", ItemName.DataPropertyName, DataViewRowState.CurrentRows);
            dataGridView1.DataSource = bindingSource1;
        }

        private void dlgPrintBarcodes_Shown(object sender, EventArgs e)
        {
            // Nothing is picked until the user picks it.
            dataGridView1.ClearSelection();
        }

        private void dlgPrintBarcodes_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }
    }
}
