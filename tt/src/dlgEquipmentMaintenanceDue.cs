using System;
using System.Windows.Forms;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Lists the equipment whose maintenance fell due by the given date.
    /// </summary>
    public partial class dlgEquipmentMaintenanceDue : Form
    {
        private BLLEquipmentMaintenanceDue equipmentDue;

        public dlgEquipmentMaintenanceDue(DateTime dtDue)
        {
            InitializeComponent();
            string strError = string.Empty;
            equipmentDue = new BLLEquipmentMaintenanceDue(true, dtDue, ref strError);
            bsEquipmentDue.DataSource = equipmentDue.dvEquipmentDue;
        }
    }
}
