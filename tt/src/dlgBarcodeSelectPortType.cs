using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks how the barcode reader is connected; PELLERIAUtilities.FindReader reads RadTypeSerial.
    /// </summary>
    public partial class dlgBarcodeSelectPortType : Form
    {
        public dlgBarcodeSelectPortType()
        {
            InitializeComponent();
        }

        public RadioButton RadTypeSerial
        {
            get { return radTypeSerial; }
        }
    }
}
