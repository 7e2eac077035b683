using System;
using System.Data;
using System.Windows.Forms;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// What the equipment report dialogs share: the business unit choice, OK and Cancel. Opened
    /// modally, the caller reads the choices by control name and opens the report; opened as an
    /// MDI child (File > Print > Equipment), the dialog opens its report itself.
    /// </summary>
    public partial class dlgrptEquipment : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private protected BLLCombos combos;
        protected string strError = string.Empty;

        public dlgrptEquipment()
        {
            InitializeComponent();
        }

        /// <summary>Fills the dialog's own choices; combos is loaded by then.</summary>
        protected virtual void LoadChoices()
        {
        }

        /// <summary>The report for the choices made.</summary>
        protected virtual Form CreateReport()
        {
            return null;
        }

        /// <summary>The chosen ID, 0 when nothing or "All" is chosen (as the callers read it).</summary>
        protected static int ID(ComboBox cbo)
        {
            return Convert.ToInt32(cbo.SelectedValue);
        }

        /// <summary>
        /// Lists the rows of dtSource that are not deleted, in its order, after a first row with
        /// ID 0 that stands for all of them (it takes the place of the blank row with ID 0 that
        /// some of BLLCombos' loads put first).
        /// </summary>
        protected static void Fill(ComboBox cbo, DataTable dtSource, string strDisplay, string strValue, string strAll)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(strValue, typeof(int));
            dt.Columns.Add(strDisplay, typeof(string));
            dt.Rows.Add(0, strAll);
            foreach (DataRow row in dtSource.Rows)
                if (Convert.ToInt32(row[strValue]) > 0 && (!dtSource.Columns.Contains("DeletedDate") || row.IsNull("DeletedDate")))
                    dt.Rows.Add(Convert.ToInt32(row[strValue]), Convert.ToString(row[strDisplay]));
            cbo.DisplayMember = strDisplay;
            cbo.ValueMember = strValue;
            cbo.DataSource = dt;
        }

        private void dlgrptEquipment_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            combos = new BLLCombos(ref strError, false);
            combos.LoadBusinessUnits();
            Fill(cboBusinessUnits, combos.BusinessUnitsComboTable, "BusinessUnit", "BusinessUnitID", "All Business Units");
            LoadChoices();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Modal)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            Form report = CreateReport();
            report.MdiParent = MdiParent;
            report.Show();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dlgrptEquipment_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }
    }
}
