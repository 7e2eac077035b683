using System;
using System.Windows.Forms;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;

namespace tt
{
    /// <summary>
    /// Edits the barcode reader settings in Globals; OK sets them (MDIParent1 saves them to the
    /// settings file when it closes), Cancel leaves them as they were.
    /// </summary>
    public partial class dlgBarcodesetup1 : Form
    {
        // The barcode system MDIParent1 and clsScanProcessing compare with; any other value means
        // the serial reader.
        private const string strTCPIP = "TCP/IP";
        private const string strSerial = "Serial";

        public dlgBarcodesetup1()
        {
            InitializeComponent();
            cboBarcodeSystem.Items.AddRange(new object[] { strTCPIP, strSerial });
            cboBarcodeSystem.SelectedItem = Globals.gblstrCurrentBarcodeSystem == strTCPIP ? strTCPIP : strSerial;
            // The list's index is the ConvDateType value; clsScanProcessing reads any value but 0 as DDMMYY.
            cboScanDateConversion.Items.AddRange(Enum.GetNames(typeof(Globals.ConvDateType)));
            cboScanDateConversion.SelectedIndex = Globals.gblintScanDateConversion == (int)Globals.ConvDateType.MMDDYY ? 0 : 1;
            txtPort.Text = Globals.gblintport;
            txtComPort.Text = Globals.gblstrComPort;
            txtKioskPort.Text = Globals.gblstrKioskPort;
            chkStripLeadingZeros.Checked = Globals.gblboolStripLeadingZeros;
            chkZebex.Checked = Globals._gblzebex;
            chkShowBarcodeReaderWarnings.Checked = Globals.gblShowBarcodeReaderWarnings;
        }

        private void btnFindReader_Click(object sender, EventArgs e)
        {
            // FindReader stores the port it finds in Globals; it is only shown here and kept on OK.
            string strComPort = Globals.gblstrComPort;
            Globals.gblstrComPort = txtComPort.Text;
            PELLERIAUtilities.FindReader();
            txtComPort.Text = Globals.gblstrComPort;
            Globals.gblstrComPort = strComPort;
        }

        private bool IsPort(TextBox txt, string strName)
        {
            int intPort;
            if (int.TryParse(txt.Text.Trim(), out intPort) && intPort >= 0)
                return true;
            PELLERIAUtilities.beep();
            MessageBox.Show("The " + strName + " must be a whole number", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            txt.Focus();
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsPort(txtPort, "TCP/IP port") || !IsPort(txtKioskPort, "kiosk port"))
                return;
            Globals.gblstrCurrentBarcodeSystem = (string)cboBarcodeSystem.SelectedItem;
            Globals.gblintport = txtPort.Text.Trim();
            Globals.gblstrComPort = txtComPort.Text;
            Globals.gblstrKioskPort = txtKioskPort.Text.Trim();
            Globals.gblintScanDateConversion = cboScanDateConversion.SelectedIndex;
            Globals.gblboolStripLeadingZeros = chkStripLeadingZeros.Checked;
            Globals._gblzebex = chkZebex.Checked;
            Globals.gblShowBarcodeReaderWarnings = chkShowBarcodeReaderWarnings.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
