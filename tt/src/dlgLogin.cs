using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks for the user name and password; MDIParent1 checks them and counts the tries.
    /// </summary>
    public partial class dlgLogin : Form
    {
        public dlgLogin()
        {
            InitializeComponent();
        }
    }
}
