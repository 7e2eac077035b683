using System;
using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks whether all tested and tagged equipment is wanted or that due by a date, and the
    /// business unit, for the Due for Test and Tag report.
    /// </summary>
    public partial class dlgrptEquipmentByTestAndTag1 : dlgrptEquipment
    {
        public dlgrptEquipmentByTestAndTag1()
        {
            InitializeComponent();
        }

        public bool bradAll
        {
            get { return radAll.Checked; }
        }

        public DateTime dtDueDate
        {
            get { return dtpDueDate.Value.Date; }
        }

        private void radDueBy_CheckedChanged(object sender, EventArgs e)
        {
            dtpDueDate.Enabled = radDueBy.Checked;
        }

        protected override Form CreateReport()
        {
            // DateTime.MinValue stands for all, as in MDIParent1's dueForTestAndTagToolStripMenuItem_Click.
            return new frmrptEquipmentByTestAndTag(bradAll ? DateTime.MinValue : dtDueDate, ID(cboBusinessUnits), cboBusinessUnits.Text);
        }
    }
}
