/*
 * Shows equipment status rows in a grid, narrowed by a view picked from a fixed list and, for the
 * employee, job, container and contractor views, by one entry of a second list. Changing the view
 * clears the binding source, rebinds the second list through LoadDestination and points
 * dvEquipmentFiltered at the data that BLLViewStatus loads for that view. A change of destination
 * or of the Equipment Only box runs SetFilter to build RowFilter text into strFilter, then
 * ApplyFilter to set it on dvEquipmentFiltered and bind that view to bindingSource1. Printing
 * copies the filtered rows into a report form. Form settings are read through frm.UserSettings on
 * load and written back and persisted on closing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using tt.BLL;

namespace tt
{
    public partial class frmViewStatus2 : Form
    {
        /// <summary>
        /// Passed by ref to both BLL constructors; nothing in this class reads it afterwards.
        /// </summary>
        string strError = string.Empty;
        /// <summary>
        /// A new MDIParent1 instance, used here only for its UserSettings when the form loads and
        /// closes.
        /// </summary>
        MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Holds the view that is filtered, bound and printed; LoadDestination repoints it to
        /// equipment.dvViewStatus after each LoadViewStatus call.
        /// </summary>
        DataView dvEquipmentFiltered;
        private BLLViewStatus equipment;
        private BLLCombos combos;
        private DataView dvCategories;
        private DataView dvSubCategories;
        /// <summary>
        /// The employee, job, container and contractor views stay null until their view is first
        /// chosen, then are reused, so each list is loaded at most once per form.
        /// </summary>
        private DataView dvEmployees;
        private DataView dvJobs;
        private DataView dvContainers;
        private DataView dvContractors;
        /// <summary>
        /// Last filter text built by SetFilter; while it is empty, ApplyFilter leaves the view's
        /// existing RowFilter in place.
        /// </summary>
        string strFilter = String.Empty;

        public frmViewStatus2()
        {
            InitializeComponent();
        }

        private void ViewStatus2_Load(object sender, EventArgs e)
        {
            // Saved settings are applied before the lists are built; FormClosing writes them back.
            frm.UserSettings.ReadFormSettings(this);
            combos = new BLLCombos(ref strError, false);
            combos.LoadCategories();
            combos.LoadSubCategories();
            this.toolStripcboCategories.ComboBox.DisplayMember = "CategoryDesc";
            this.toolStripcboCategories.ComboBox.ValueMember = "CategoryID";
            dvCategories = new DataView(combos.CategoriesComboTable);
            // Categories with a DeletedDate are hidden from the list.
            dvCategories.RowFilter = "DeletedDate is null";
            this.toolStripcboCategories.ComboBox.DataSource = dvCategories;

            equipment = new BLLViewStatus(ref strError);
            LoadDestination("By Employee");
            // The handler is detached so that selecting "By Employee" here does not run
            // LoadDestination a second time right after the call above.
            this.toolStripcboView.SelectedIndexChanged -= new System.EventHandler(this.toolStripcboView_SelectedIndexChanged);
            this.toolStripcboView.SelectedItem = "By Employee";
            this.toolStripcboView.SelectedIndexChanged += new System.EventHandler(this.toolStripcboView_SelectedIndexChanged);
            this.toolStripcboDestinations.SelectedIndexChanged += new System.EventHandler(toolStripcboDestinations_SelectIndexChanged);
            toolStripcboCategories.SelectedIndexChanged += new EventHandler(toolStripcboCategories_SelectedIndexChanged);
            toolStripcboSubCategories.SelectedIndexChanged += new EventHandler(toolStripcboSubCategories_SelectedIndexChanged);
        }

        private void LoadDestination(string strSelection)
        {
            // The binding is removed first because the Items of a data-bound ComboBox cannot be
            // cleared while DataSource is set.
            toolStripcboDestinations.ComboBox.DataSource = null;
            toolStripcboDestinations.Items.Clear();

            switch (strSelection.ToUpper())
            {
                // Allocated, Unallocated and Current need no destination, so the list is disabled
                // and Equipment Only is forced on. The destination handler is detached while
                // LoadDestination runs from a view change, so it is called directly here, and that
                // call is what builds and applies the filter for these views.
                case "ALLOCATED":
                    this.toolStripcboDestinations.Enabled = false;
                    this.toolStripCheckBox2.isChecked = true;
                    this.toolStripCheckBox2.Enabled = false;
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.Allocated);
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    toolStripcboDestinations_SelectIndexChanged(null, null);
                    return;

                case "UNALLOCATED":
                    this.toolStripcboDestinations.Enabled = false;
                    this.toolStripCheckBox2.isChecked = true;
                    this.toolStripCheckBox2.Enabled = false;
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.Unallocated);
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    toolStripcboDestinations_SelectIndexChanged(null, null);
                    return;


                case "CURRENT":
                    this.toolStripcboDestinations.Enabled = false;
                    this.toolStripCheckBox2.isChecked = true;
                    this.toolStripCheckBox2.Enabled = false;
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.Current);
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    toolStripcboDestinations_SelectIndexChanged(null, null);
                    return;

                case "BY EMPLOYEE":
                    // The employee table is fetched only the first time; later visits rebind the
                    // cached view.
                    if (dvEmployees == null)
                    { combos.LoadEmployees(); dvEmployees = new DataView(combos.EmployeesComboTable); }
                    this.toolStripcboDestinations.ComboBox.DataSource = dvEmployees;

                    this.toolStripcboDestinations.ComboBox.DisplayMember = "EmployeeFullName";
                    this.toolStripcboDestinations.ComboBox.ValueMember = "EmployeeID";
                    // SelectedIndex 0 assumes the employee table has at least one row; an empty
                    // table makes this assignment throw. In SetFilter, an employee whose
                    // EmployeeID is 0 shows every row that has an employee.
                    this.toolStripcboDestinations.ComboBox.SelectedIndex = 0;
                    dvEmployees.Sort = "EmployeeFullName";
                    this.toolStripcboDestinations.Enabled = true;
                    this.toolStripCheckBox2.Enabled = true;
                    // No filter is applied in this branch, so after a view change bindingSource1
                    // stays without data until the destination or the Equipment Only box changes.
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.ByEmployee);
                    dvEquipmentFiltered =equipment.dvViewStatus;
                    return;
                case "BY JOB":
                    if (dvJobs == null)
                    { combos.LoadJobs(); dvJobs = new DataView(combos.JobsComboTable); }
                    this.toolStripcboDestinations.ComboBox.DataSource = dvJobs;
                    this.toolStripcboDestinations.ComboBox.DisplayMember = "JobFullName";
                    this.toolStripcboDestinations.ComboBox.ValueMember = "JobID";
                    dvJobs.Sort = "JobFullName";
                    this.toolStripcboDestinations.ComboBox.SelectedIndex = 0;
                    this.toolStripcboDestinations.Enabled = true;
                    this.toolStripCheckBox2.Enabled = true;
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.ByJob);
                    // The RowFilter on the view held so far is cleared before dvEquipmentFiltered
                    // moves to the newly loaded view.
                    dvEquipmentFiltered.RowFilter = "";
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    return;

                case "BY CONTAINER":
                    if (dvContainers == null)
                    { combos.LoadContainers(); dvContainers = new DataView(combos.containersComboTable); }
                    toolStripcboDestinations.ComboBox.DataSource = dvContainers;
                    this.toolStripcboDestinations.ComboBox.DisplayMember = "ContainerFullName";
                    this.toolStripcboDestinations.ComboBox.ValueMember = "ContainerID";
                    dvContainers.Sort = "ContainerFullName";
                    this.toolStripcboDestinations.Enabled = true;
                    this.toolStripcboDestinations.ComboBox.SelectedIndex = 0;
                    this.toolStripCheckBox2.Enabled = true;
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.ByContainer);
                    dvEquipmentFiltered.RowFilter = "";
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    return;

                case "BY CONTRACTOR":
                    if (dvContractors == null)
                    { combos.LoadContractors(); dvContractors = new DataView(combos.ContractorsComboTable); }
                     this.toolStripcboDestinations.ComboBox.DataSource = dvContractors;
                    this.toolStripcboDestinations.ComboBox.DisplayMember = "ContractorFullName";
                    this.toolStripcboDestinations.ComboBox.ValueMember = "ContractorID";
                    this.toolStripcboDestinations.ComboBox.SelectedIndex = 0;
                    this.toolStripcboDestinations.Enabled = true;
                    this.toolStripCheckBox2.Enabled = true;
                    dvContractors.Sort = "ContractorFullName";
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.ByContractor);
                    dvEquipmentFiltered.RowFilter = "";
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    return;

                // Reached for "Due for Maint./Calib." and for any text not matched above.
                default:
                    this.toolStripcboDestinations.Enabled = false;
                    this.toolStripCheckBox2.isChecked = true;
                    this.toolStripCheckBox2.Enabled = false;
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.DueforMaintenance);
                    dvEquipmentFiltered.RowFilter = "";
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    toolStripcboDestinations_SelectIndexChanged(null, null);
                    return;
            }


        }

        private static string FilterText(object value)
        {
            // Doubles single quotes so the text can sit inside a quoted RowFilter literal, e.g.
            // O'Brien becomes O''Brien; a null value gives an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds strFilter from the selected view, destination, category, sub category and the
        /// Equipment Only box. A category is only added when an entry after index 0 is picked, and
        /// a sub category only when a category is also picked.
        /// </summary>
        private void SetFilter()
        {
            // Reads the selected view's text, so this needs a view to be selected.
            switch (this.toolStripcboView.SelectedItem.ToString().ToUpper())
            {
                case "ALLOCATED":
                    // Example: with category Pumps and sub category Hand picked this gives
                    // "DateOut is not Null and CategoryDesc = 'Pumps' and SubCategoryDesc =
                    // 'Hand'".
                    strFilter = "DateOut is not Null";
                    if (toolStripcboCategories.SelectedIndex > 0)
                    {
                        strFilter += " and CategoryDesc = '" + FilterText(((DataRowView)toolStripcboCategories.SelectedItem).Row["CategoryDesc"]) + "'";
                        if (toolStripcboSubCategories.SelectedIndex > 0)
                        { strFilter += " and SubCategoryDesc = '" + FilterText(((DataRowView)toolStripcboSubCategories.SelectedItem).Row["subCategoryDesc"]) + "'"; }
                    }
                    break;

                case "UNALLOCATED":
                    strFilter = "DateOut is Null";
                    if (toolStripcboCategories.SelectedIndex > 0)
                    {
                        strFilter += " and CategoryDesc = '" + FilterText(((DataRowView)toolStripcboCategories.SelectedItem).Row["CategoryDesc"]) + "'";
                        if (toolStripcboSubCategories.SelectedIndex > 0)
                        { strFilter += " and SubCategoryDesc = '" + FilterText(((DataRowView)toolStripcboSubCategories.SelectedItem).Row["subCategoryDesc"]) + "'"; }
                    }
                    break;

                case "CURRENT":
                    // Current uses an empty filter, so ApplyFilter keeps whatever RowFilter the
                    // loaded view already has.
                    toolStripcboDestinations.Enabled = false;
                    strFilter = "";
                    break;

                case "BY EMPLOYEE":
                    
                    // The selected destination row is cast without a null check, so this expects
                    // an item to be selected. An EmployeeID of 0 shows every row that has an
                    // employee, as in By Container.
                    if (Convert.ToInt32(((DataRowView)toolStripcboDestinations.SelectedItem).Row["EmployeeID"]) == 0)
                    { strFilter = "EmployeeID is not null"; break; }
                    // The ID goes in unquoted as a number, e.g. employee 7 with Equipment Only
                    // checked and no category gives "EmployeeID= 7 and type = 'Equipment'".
                    strFilter = "EmployeeID= " + ((DataRowView)toolStripcboDestinations.SelectedItem).Row["EmployeeID"];
                    if (toolStripcboCategories.SelectedIndex > 0)
                    {
                        strFilter += " and CategoryDesc = '" + FilterText(((DataRowView)toolStripcboCategories.SelectedItem).Row["CategoryDesc"]) + "'";
                        if (toolStripcboSubCategories.SelectedIndex > 0)
                        { strFilter += " and SubCategoryDesc = '" + FilterText(((DataRowView)toolStripcboSubCategories.SelectedItem).Row["subCategoryDesc"]) + "'"; }
                    }
                    if (this.toolStripCheckBox2.isChecked)
                    { strFilter += " and type = 'Equipment'"; }



                    break;

                case "BY JOB":
                    // Index 0 of the job list shows every row that has a job, as in By Container.
                    if (toolStripcboDestinations.SelectedIndex >= 1)
                    {
                        strFilter = "JobID = " + ((DataRowView)toolStripcboDestinations.SelectedItem).Row["JobID"];
                        if (toolStripcboCategories.SelectedIndex > 0)
                        {
                            strFilter += " and CategoryDesc = '" + FilterText(((DataRowView)toolStripcboCategories.SelectedItem).Row["CategoryDesc"]) + "'";
                            if (toolStripcboSubCategories.SelectedIndex > 0)
                            { strFilter += " and SubCategoryDesc = '" + FilterText(((DataRowView)toolStripcboSubCategories.SelectedItem).Row["subCategoryDesc"]) + "'"; }
                        }
                        if (this.toolStripCheckBox2.isChecked)
                        { strFilter += " and type = 'Equipment'"; }
                    }
                    else
                    { strFilter = "JobID is not null"; }
                    // The filter and binding are also set here, and ApplyFilter then sets them
                    // again with the same strFilter.
                    if (strFilter.Length > 1)
                    { dvEquipmentFiltered.RowFilter = strFilter; }
                    bindingSource1.DataSource = dvEquipmentFiltered;
                    break;

                case "BY CONTAINER":
                    // An ID of 0 shows every row with a container and skips the category and
                    // Equipment Only tests.
                    if (Convert.ToInt32(((DataRowView)toolStripcboDestinations.SelectedItem).Row["ContainerID"]) == 0)
                    { strFilter = "ContainerID is not null"; }
                    else
                    {
                        strFilter = "ContainerID = " + ((DataRowView)toolStripcboDestinations.SelectedItem).Row["ContainerID"];
                        if (toolStripcboCategories.SelectedIndex > 0)
                        {
                            strFilter += " and CategoryDesc = '" + FilterText(((DataRowView)toolStripcboCategories.SelectedItem).Row["CategoryDesc"]) + "'";
                            if (toolStripcboSubCategories.SelectedIndex > 0)
                            { strFilter += " and SubCategoryDesc = '" + FilterText(((DataRowView)toolStripcboSubCategories.SelectedItem).Row["subCategoryDesc"]) + "'"; }
                        }
                        if (this.toolStripCheckBox2.isChecked)
                        { strFilter += " and type = 'Equipment'"; }
                    }
                    // Unlike By Job and By Contractor, the RowFilter is left for ApplyFilter to
                    // set.
                    bindingSource1.DataSource = dvEquipmentFiltered;
                    break;

                case "BY CONTRACTOR":
                    // An ID of 0 shows every row with a contractor, ignoring category and
                    // Equipment Only.
                    if (Convert.ToInt32(((DataRowView)toolStripcboDestinations.SelectedItem).Row["ContractorID"]) == 0)
                    { strFilter = "ContractorID is not null"; }
                    else
                    {
                        strFilter = "ContractorID = " + ((DataRowView)toolStripcboDestinations.SelectedItem).Row["ContractorID"];
                        if (toolStripcboCategories.SelectedIndex > 0)
                        {
                            strFilter += " and CategoryDesc = '" + FilterText(((DataRowView)toolStripcboCategories.SelectedItem).Row["CategoryDesc"]) + "'";
                            if (toolStripcboSubCategories.SelectedIndex > 0)
                            { strFilter += " and SubCategoryDesc = '" + FilterText(((DataRowView)toolStripcboSubCategories.SelectedItem).Row["subCategoryDesc"]) + "'"; }
                        }
                        if (this.toolStripCheckBox2.isChecked)
                        { strFilter += " and type = 'Equipment'"; }
                    }
                    if (strFilter.Length > 1)
                    { dvEquipmentFiltered.RowFilter = strFilter; }
                    bindingSource1.DataSource = dvEquipmentFiltered;
                    break;

                default:
                    // Covers "Due for Maint./Calib."; the empty filter leaves the loaded view's
                    // RowFilter as it is.
                    this.toolStripcboDestinations.Enabled = false;
                    strFilter = "";
                    break;

            }
        }

        private void ClearDataGrid()
        {
            // Removes the data from the binding source so it holds no rows while the next view
            // loads.
            bindingSource1.DataSource = null;
            dataGridView1.Refresh();
        }

        private void ApplyFilter()
        {
            // Only a non-empty filter replaces the RowFilter; the view is bound in either case.
            if (strFilter.Length > 0)
            { dvEquipmentFiltered.RowFilter = strFilter; }
            bindingSource1.DataSource = dvEquipmentFiltered;
            dataGridView1.Refresh();
        }

        /// <summary>
        /// Also called directly from LoadDestination with null arguments, which this handler does
        /// not use.
        /// </summary>
        private void toolStripcboDestinations_SelectIndexChanged(object sender, EventArgs e)
        {
            SetFilter();
            ApplyFilter();
        }
        private void toolStripCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            SetFilter();
            ApplyFilter();
        }
        /// <summary>
        /// These handlers are empty, so a new category or sub category takes effect only at the
        /// next destination or Equipment Only change.
        /// </summary>
        private void toolStripcboCategories_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void toolStripcboSubCategories_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmViewStatus2_Resize(object sender, EventArgs e)
        {
            // The grid is placed below the strips and sized from the client area, e.g. a 998 by
            // 392 client area gives a grid 948 wide and 312 high.
            dataGridView1.Location = new Point(0, 72);
            dataGridView1.Height = this.ClientSize.Height - 80;
            dataGridView1.Width = this.ClientSize.Width-50;
        }   

        private void toolStripbtnPrint_Click(object sender, EventArgs e)
        {
            string strHeader;
            // The header is chosen from the text of the selected view. Any other view falls to
            // the destination branch.
            switch (this.toolStripcboView.Text.ToUpper())
            {
                case "UNALLOCATED":
                    strHeader = "All Unallocated Items";
                    break;
                case "CURRENT":
                    strHeader = "All Current Items";
                    break;
                case "DUE FOR MAINT./CALIB.":
                    strHeader = "All Items Due for Calibration or Maintenance";
                    break;
                default:
                    strHeader = "For " + toolStripcboDestinations.Text;
                    break;
            }
            // ToTable copies only the rows that pass the current RowFilter, so the report gets
            // what the grid's filter selects at this moment.
            frmRptEquipmentStatusForm frmReport = new frmRptEquipmentStatusForm(this.dvEquipmentFiltered.ToTable(), this.toolStripcboView.Text, strHeader);
            frmReport.Show();
        }


        private void frmViewStatus2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are written into UserSettings before Persist, so the values saved are those
            // of this form as it closes.
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item shares the toolbar button's print path.
            this.toolStripbtnPrint_Click(sender, e);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the form settings.
            this.Close();
        }

        private void toolStripcboView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old data is removed before the lists are rebuilt for the new view.
            ClearDataGrid();
            // Rebinding and setting SelectedIndex in LoadDestination raise SelectedIndexChanged;
            // detaching keeps SetFilter from running while the list is empty or half bound, when
            // SelectedItem can be null and the By Employee cast would fail.
            this.toolStripcboDestinations.SelectedIndexChanged -= new System.EventHandler(this.toolStripcboDestinations_SelectIndexChanged);
            LoadDestination(this.toolStripcboView.SelectedItem.ToString());
            this.toolStripcboDestinations.SelectedIndexChanged += new System.EventHandler(this.toolStripcboDestinations_SelectIndexChanged);
        }



    }
}
