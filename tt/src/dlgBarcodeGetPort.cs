using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using TaskGenNet;

namespace tt
{
    /// <summary>
    /// Lists the serial ports and tells whether the reader answers on the one selected.
    /// SerialPort is the port without its "COM" prefix, as Globals.gblstrComPort holds it.
    /// </summary>
    public partial class dlgBarcodeGetPort : Form
    {
        private Controller m_task = new Controller();
        private Controller._DeviceInfo m_devInfo = new Controller._DeviceInfo();

        public dlgBarcodeGetPort()
        {
            InitializeComponent();
            List<string> ports = new List<string>();
            m_task.GetSerialPortNames(ref ports);
            lstPorts.Items.AddRange(ports.ToArray());
        }

        public string SerialPort
        {
            get
            {
                string strPort = Convert.ToString(lstPorts.SelectedItem);
                return strPort.StartsWith("COM", StringComparison.OrdinalIgnoreCase) ? strPort.Substring(3) : strPort;
            }
        }

        private void lstPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same settings the upload dialogs use.
            m_task.SerialPortSetting(Convert.ToString(lstPorts.SelectedItem), 9600, Parity.None, 8, StopBits.One);
            lblStatus.Text = m_task.GetDeviceInfo(ref m_devInfo) == 0 ? "The barcode reader answers on this port." : "No barcode reader answers on this port.";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstPorts.SelectedItem == null)
            {
                MessageBox.Show("You must select a port", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
