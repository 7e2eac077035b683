using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks for the text to search a list for.
    /// </summary>
    public partial class dlgSearch : Form
    {
        public dlgSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The item a search lands on. The equipment sets list makes one and reads nothing from
        /// it.
        /// </summary>
        public class ItemFound
        {
        }
    }
}
