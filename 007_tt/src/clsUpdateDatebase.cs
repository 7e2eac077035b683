using System.Windows.Forms;

namespace tt
{
    partial class clsUpdateDatebase
    {
        /// <summary>
        /// Created with the helper, so each instance owns its own data-access object.
        /// </summary>
        tt.BLL.BLLDatabase BLLdb = new tt.BLL.BLLDatabase();

        /// <summary>
        /// Starts empty, never null.
        /// </summary>
        string _strerror = string.Empty;

        public clsUpdateDatebase()
        {
        }
    }
}
