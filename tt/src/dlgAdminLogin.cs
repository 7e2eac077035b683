using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks for the administrator's password; MDIParent1 checks it and counts the tries.
    /// </summary>
    public partial class dlgAdminLogin : Form
    {
        public dlgAdminLogin()
        {
            InitializeComponent();
        }
    }
}
