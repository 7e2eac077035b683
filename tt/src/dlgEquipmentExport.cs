/*
 * Loads the location's equipment table once, when the form opens, and shows how many rows it has.
 * Export writes that same table as CSV to a path chosen in a save dialog: a header row of column
 * names, then one line per row with values in column order. Every cell goes through Csv. Both
 * handlers use the bllExport field, so Load must run before the button is pressed.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using tt.BLL;

namespace tt
{
    /// <summary>
    /// Writes all equipment of the current location (BLLExport) to a CSV file the user names,
    /// with a header row; Excel opens it.
    /// </summary>
    public partial class dlgEquipmentExport : Form
    {
        private BLLExport bllExport;

        public dlgEquipmentExport()
        {
            InitializeComponent();
        }

        private void dlgEquipmentExport_Load(object sender, EventArgs e)
        {
            bllExport = new BLLExport();
            // A null table counts as zero here; btnExport_Click checks for null again and stops
            // with an error instead of writing.
            int intCount = bllExport.EquipmentTable == null ? 0 : bllExport.EquipmentTable.Rows.Count;
            lblCount.Text = intCount + " items of equipment to export.";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            DataTable dt = bllExport.EquipmentTable;
            if (dt == null)
            {
                MessageBox.Show("The equipment could not be loaded.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "CSV files (*.csv)|*.csv";
                dlg.DefaultExt = "csv";
                dlg.FileName = "Equipment.csv";
                // Cancelling the dialog ends the export with nothing written.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => Csv(c.ColumnName))));
                foreach (DataRow row in dt.Rows)
                    sb.AppendLine(string.Join(",", row.ItemArray.Select(v => Csv(Convert.ToString(v)))));
                // Encoding.UTF8 writes a byte order mark first, and an existing file at that path
                // is overwritten.
                File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
                MessageBox.Show(dt.Rows.Count + " items of equipment exported to " + dlg.FileName, "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Quotes a value that holds a comma, a quote or a line break.</summary>
        private static string Csv(string strValue)
        {
            // Example: 5" pipe, steel becomes "5"" pipe, steel", with inner quotes doubled and the
            // whole value wrapped; any other value is returned unchanged.
            if (strValue.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return strValue;
            return "\"" + strValue.Replace("\"", "\"\"") + "\"";
        }
    }
}
