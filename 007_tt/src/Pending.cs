// Empty declarations of the forms and classes not written yet, only so that the program builds
// meanwhile. Whoever writes one deletes its declaration here; nothing is added to this file.
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace tt
{
    public class frmConsumableList : Form { }
    public class dlgSelectConsumableCategory : Form { }
    public class frmConsumableInventoryList : Form
    {
        public frmConsumableInventoryList(int intID, string strName) { }
    }
    public class frmConsumablePurchasesList : Form
    {
        public frmConsumablePurchasesList(bool bShowPrinted) { }
    }
}
