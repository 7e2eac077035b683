/*
 * Shows one equipment set's issues and returns in a read-only grid. The constructor loads them by
 * set ID, sorts them newest first and binds them through bsIssues. The form's settings are read on
 * Load and saved on closing.
 */
using System;
using System.Windows.Forms;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Lists the issues of one equipment set, newest first; returns are the issues with a negative
    /// quantity.
    /// </summary>
    public partial class dlgShowEquipmentsetIssuesAndReturns : Form
    {
        private MDIParent1 frm = new MDIParent1();
        private BLLEquipmentSetIssues issues;
        private string strError = string.Empty;

        public dlgShowEquipmentsetIssuesAndReturns(int intEquipmentSetID, string strName)
        {
            InitializeComponent();
            this.Text = "Issues and Returns - " + strName;
            issues = new BLLEquipmentSetIssues(ref strError, intEquipmentSetID);
            // When no list comes back, the grid stays unbound and empty.
            if (issues.EquipmentSetIssuesByItemID != null)
            {
                issues.EquipmentSetIssuesByItemID.Sort = "IssueDate DESC";
                bsIssues.DataSource = issues.EquipmentSetIssuesByItemID;
                dataGridView1.DataSource = bsIssues;
            }
        }

        private void dlgShowEquipmentsetIssuesAndReturns_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
        }

        private void dlgShowEquipmentsetIssuesAndReturns_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persisting straight away lets the next opening of this form restore the saved
            // settings.
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }
    }
}
