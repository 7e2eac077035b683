using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Principal;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Lists the containers of the current location for adding, editing and deleting, with the
    /// contents of the selected container below; the changes are saved through BLLContainers as
    /// the form closes. The hire rate is the one the start-up computes and is shown read-only.
    /// </summary>
    public partial class frmContainersList : Form
    {
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Column 1 is ContainersDesc, since column 0 holds the hidden ContainerID.
        /// </summary>
        private int intSearchColumnIndex = 1;
        private BLLContainers containers;
        private BLLCombos combos;
        private string strError;
        /// <summary>
        /// The ContainerID given to the last row added, so that further rows added before saving
        /// follow it.
        /// </summary>
        private int intLastNewContainerID;

        public frmContainersList()
        {
            InitializeComponent();
        }

        private void frmContainersList_Load(object sender, EventArgs e)
        {
            frm.UserSettings.ReadFormSettings(this);
            containers = new BLLContainers(ref strError);
            combos = new BLLCombos(ref strError, false);
            combos.LoadBusinessUnits();
            combos.LoadStatuses();
            LookupComboBoxCell.Attach(StatusID, new DataView(combos.statusesComboTable), "StatusDesc", "StatusID");
            // All business units, deleted ones too, so that a container keeps showing its own.
            LookupComboBoxCell.Attach(BusinessUnitID, new DataView(combos.BusinessUnitsComboTable), "BusinessUnit", "BusinessUnitID");
            bsContainers.DataSource = containers.Containers;
            // The grid is bound once its binding source has data, so that its columns find their
            // fields.
            dataGridView1.DataSource = bsContainers;
            ShowContents();
            bsContainers.CurrentChanged += new EventHandler(bsContainers_CurrentChanged);
            // User type 1 may view but not edit.
            if (Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
                dataGridView1.AllowUserToDeleteRows = false;
                toolStripButtonAdd.Enabled = false;
                toolStripButtonDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the contents of the current container into the lower grid.
        /// </summary>
        private void ShowContents()
        {
            DataRowView drv = bsContainers.Current as DataRowView;
            containers.LoadContainersEquipment(drv == null || drv["ContainerID"] == DBNull.Value ? 0 : Convert.ToInt32(drv["ContainerID"]));
            if (dataGridView2.DataSource == null)
            {
                bsContents.DataSource = containers.dvEquipmentByContainerID;
                dataGridView2.DataSource = bsContents;
            }
        }

        private void bsContainers_CurrentChanged(object sender, EventArgs e)
        {
            ShowContents();
        }

        private void frmContainersList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cell and row being edited are committed first, so their change is saved too
            // (Mono does not end a cell's edit when its form closes).
            dataGridView1.EndEdit();
            bsContainers.EndEdit();
            containers.UpdateContainers(WindowsIdentity.GetCurrent().Name);
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // BLLContainers inserts the row's own ContainerID: the next after the highest of this
            // location, or after the last row added here. An empty BarcodeNo is given the
            // ContainerID by BLLContainers.
            intLastNewContainerID = Math.Max(intLastNewContainerID, Math.Max(PELLERIAUtilities.GetLastID("GetMaxContainerID"), 0)) + 1;
            DataTable dt = containers.Containers.Table;
            DataRow dr = dt.NewRow();
            dr["ContainerID"] = intLastNewContainerID;
            dt.Rows.Add(dr);
            // The grid's own row for adding is off: under Mono, committing it throws.
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["ContainersDesc"];
            dataGridView1.BeginEdit(true);
        }

        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            if (bsContainers.Current == null)
            {
                return;
            }
            PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Removed from the view only; DeleteContainer runs when the form closes.
                bsContainers.RemoveCurrent();
            }
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (toolStriptxtFind.Text.Length == 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You must enter a value to search for...", "Search Term Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PELLERIAUtilities.DataGridViewFind(bsContainers, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsContainers.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnWrappedAround = false;
            if (!PELLERIAUtilities.DataGridViewFindAgain(bsContainers, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnWrappedAround))
            {
                bsContainers.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            toolStripbtnFindAgain.Enabled = !blnWrappedAround;
        }

        private void toolStriptxtFind_TextChanged(object sender, EventArgs e)
        {
            toolStripbtnFindAgain.Enabled = false;
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            intSearchColumnIndex = e.ColumnIndex;
            toolStripbtnFindAgain.Enabled = false;
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A container needs a description.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ContainersDesc" && string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You cannot leave this value blank!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }
    }
}
