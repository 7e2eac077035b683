using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Shown before a serial reader upload while the "show barcode reader warnings" setting is on:
    /// OK goes on with the upload, Cancel stops it.
    /// </summary>
    public partial class dlgReaderWarning : Form
    {
        public dlgReaderWarning()
        {
            InitializeComponent();
        }
    }
}
