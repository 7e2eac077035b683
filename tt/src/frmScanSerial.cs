/*
 * Takes manual scans one at a time: a location barcode, an item barcode and a quantity. Enter in
 * the location field moves to the item field, and Enter there presses Scan. btnScan_Click checks
 * the fields and builds one text record in the layout of the configured barcode system. It passes
 * that record to clsScanProcessing with a new BLLScanUpload, as an issue or a return. Each result
 * goes to the top of the list, and the item field is cleared for the next scan while the location
 * stays.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Manual scan: a holder or special location barcode and an item barcode, typed or read by a
    /// keyboard-wedge scanner (which ends each barcode with Enter), processed one at a time by
    /// clsScanProcessing as a record of the barcode system in use, dated now.
    /// </summary>
    public partial class frmScanSerial : Form
    {
        private MDIParent1 frm = new MDIParent1();

        public frmScanSerial()
        {
            InitializeComponent();
        }

        private void frmScanSerial_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
        }

        private void frmScanSerial_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void txtLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press means Enter only moves focus and is not passed on as a
                // typed key.
                e.SuppressKeyPress = true;
                txtBarcode.Focus();
            }
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                btnScan.PerformClick();
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            string strLocation = txtLocation.Text.Trim();
            string strBarcode = txtBarcode.Text.Trim();
            int intQty;
            string strError = string.Empty;

            // The record's fields are separated by spaces, so a barcode with a space in it is
            // refused like an empty one.
            if (strLocation.Length == 0 || strBarcode.Length == 0 || strLocation.Contains(" ") || strBarcode.Contains(" "))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("Scan a location and an item barcode", "Manual Scan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!int.TryParse(txtQty.Text.Trim(), out intQty) || intQty < 1)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("The quantity must be a whole number above 0", "Manual Scan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtQty.Focus();
                return;
            }

            // The record the engine reads: location, barcode, the date and time as the configured
            // system writes them (TCP/IP: date, time, AM/PM; serial: date, time and a filler
            // field), then the quantity (field 5).
            DateTime dt = DateTime.Now;
            string strDate;
            // The time is formatted differently for each system: 2:05 PM gives "02:05 PM" under
            // TCP/IP and "1405" under serial, and serial adds the "M" filler.
            if (Globals.gblstrCurrentBarcodeSystem == "TCP/IP")
                strDate = dt.ToString("d") + " " + dt.ToString("hh:mm") + " " + dt.ToString("tt");
            else
                strDate = dt.ToString(Globals.gblintScanDateConversion == (int)Globals.ConvDateType.MMDDYY ? "MMddyyyy HHmm" : "ddMMyyyy HHmm") + " M";
            ArrayList alScan = new ArrayList();
            // With location L1, barcode B2 and quantity 3 on serial, this gives "L1 B2", then the
            // date and "1405 M", then "3".
            alScan.Add(strLocation + " " + strBarcode + " " + strDate + " " + intQty);

            BLLScanUpload clSU = new BLLScanUpload(true, ref strError);
            // clSU is passed by ref, and its ScanErrorsTable is read below once processing fails.
            clsScanProcessing clSP = new clsScanProcessing(ref clSU, ref strError);
            string strResult;
            if (clSP.ProcessScanData(alScan, radReturn.Checked ? MDIParent1.ScanType.Return : MDIParent1.ScanType.Issue, ref strError))
            {
                strResult = "OK";
            }
            else
            {
                PELLERIAUtilities.beep();
                strResult = strError;
                // Each barcode the processing could not match is added after the error text, with
                // commas between the items.
                foreach (DataRow row in clSU.ScanErrorsTable.Rows)
                    strResult += (strResult.Length > 0 ? ", " : "") + "not found: " + row["Type"] + " " + row["Barcode"];
            }
            // The newest scan goes first, stamped with the time taken at the start of the scan.
            lstScans.Items.Insert(0, dt.ToString("HH:mm:ss") + "  " + strLocation + "  " + strBarcode + "  x" + intQty + "  " + strResult);
            txtBarcode.Clear();
            txtQty.Text = "1";
            txtBarcode.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
