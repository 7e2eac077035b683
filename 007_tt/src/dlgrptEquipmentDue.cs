using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks for the date of the Equipment Due report; MDIParent1's dueToolStripMenuItem_Click
    /// reads dtp1's text (the short date of the current culture) and opens the report.
    /// </summary>
    public partial class dlgrptEquipmentDue : Form
    {
        public dlgrptEquipmentDue()
        {
            InitializeComponent();
        }
    }
}
