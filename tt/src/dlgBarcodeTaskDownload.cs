using System.IO.Ports;
using System.Windows.Forms;
using pelleria.com.au.globals;
using TaskGenNet;

namespace tt
{
    /// <summary>
    /// Shows the barcode reader's port and what the reader reports; the reader's SDK offers no
    /// task download to do more.
    /// </summary>
    public partial class dlgBarcodeTaskDownload : Form
    {
        public dlgBarcodeTaskDownload()
        {
            InitializeComponent();
            // gblstrComPort holds a COM port's number, or the name of a port without one.
            int intPort;
            string strPort = int.TryParse(Globals.gblstrComPort, out intPort) ? "COM" + Globals.gblstrComPort : Globals.gblstrComPort;
            Controller task = new Controller();
            Controller._DeviceInfo devInfo = new Controller._DeviceInfo();
            task.SerialPortSetting(strPort, 9600, Parity.None, 8, StopBits.One);
            if (task.GetDeviceInfo(ref devInfo) == 0)
                lblReader.Text = "The barcode reader on port " + strPort + " holds " + devInfo.Forms[0].RecordCount + " record(s).";
            else
                lblReader.Text = "No barcode reader answers on port " + strPort + ".";
        }
    }
}
