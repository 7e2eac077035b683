using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks whether to back up the data file before the program closes.
    /// </summary>
    public partial class dlgDataBackup : Form
    {
        public dlgDataBackup()
        {
            InitializeComponent();
        }
    }
}
