/*
 * Declares an empty class whose only member is a constructor that does nothing.
 */
using System.Windows.Forms;
using System.Drawing.Printing;

using pelleria.com.au.utilities;
using pelleria.com.au.classes;
using pelleria.com.au.globals;
using tt;

namespace tt
{
    class clsPrintBarcodes
    {
        public clsPrintBarcodes()
        {
        }
    }
}
