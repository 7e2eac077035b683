/*
 * Shows equipment status in a read-only grid, narrowed by a view choice, a destination (employee,
 * job, container or contractor), a category, a sub-category and an equipment-only check box. When
 * the user commits a view, LoadDestination loads that view's rows into equipment.dvViewStatus and
 * rebinds the destination combo. SetFilter then turns the current combo and check box state into a
 * DataView row filter string in strFilter, and ApplyFilter writes it to dvEquipmentFiltered and
 * rebinds the grid. The destination, sub-category and check box handlers rerun that same
 * SetFilter-then-ApplyFilter pair. Form settings and the equipment-only flag are read on load and
 * written back on closing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pelleria.com.au.globals;
using tt.BLL;

namespace tt
{
    public partial class frmViewStatus3 : Form
    {
        /// <summary>
        /// After each LoadDestination this points at equipment.dvViewStatus, so the grid, the row
        /// filter and the printed report all work on the view last loaded.
        /// </summary>
        private DataView dvEquipmentFiltered;
        private BLLViewStatus equipment;
        private BLLCombos combos;
        /// <summary>
        /// Destination lookup views are built once, on the first visit to their view, and are
        /// reused on later visits to that view.
        /// </summary>
        private DataView dvCategories;
        private DataView dvSubCategories;
        private DataView dvEmployees;
        private DataView dvJobs;
        private DataView dvContainers;
        private DataView dvContractors;
        /// <summary>
        /// Passed by ref to the BLL constructors, which may write into it; nothing in this form
        /// reads it afterwards.
        /// </summary>
        string strError = string.Empty;
        ComboBox userIdComboBox;
        /// <summary>
        /// A separate MDIParent1 instance, used here only for its UserSettings object to read and
        /// write this form's settings.
        /// </summary>
        MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Built by SetFilter and consumed by ApplyFilter, so SetFilter must run first for a new
        /// selection to reach the grid.
        /// </summary>
        string strFilter = string.Empty;

        public frmViewStatus3()
        {
            InitializeComponent();
        }

        private void frmViewStatus3_Load(object sender, EventArgs e)
        {
            // Settings are read before any data loads.
            this.frm.UserSettings.ReadFormSettings(this);

            equipment = new BLLViewStatus(ref strError);

            // Categories and sub-categories are loaded up front; the other lookup tables load
            // lazily inside LoadDestination.
            combos = new BLLCombos(ref strError, false);
            combos.LoadCategories();
            combos.LoadSubCategories();

            toolStripcboCategories.ComboBox.DisplayMember = "CategoryDesc";
            toolStripcboCategories.ComboBox.ValueMember = "CategoryID";
            dvCategories = new DataView(combos.CategoriesComboTable);
            // Rows with a DeletedDate are hidden from the category list.
            dvCategories.RowFilter = "DeletedDate is null";

            // "By Employee" is preselected with this handler detached, so the view combo agrees
            // with the LoadDestination call below.
            toolStripcboView.ComboBox.SelectedIndexChanged -= new System.EventHandler(this.toolStripcboView_SelectedIndexChanged);
            toolStripcboView.ComboBox.SelectedItem = "By Employee";
            toolStripcboView.ComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripcboView_SelectedIndexChanged);

            toolStripcboDestinations.ComboBox.SelectedIndexChanged += new System.EventHandler(toolStripcboDestinations_SelectedIndexChanged);
            toolStripcboCategories.ComboBox.SelectedIndexChanged += new System.EventHandler(toolStripcboCategories_SelectedIndexChanged);
            toolStripcboSubCategories.ComboBox.SelectedIndexChanged += new System.EventHandler(toolStripcboSubCategories_SelectedIndexChanged);

            // Loads the employee view and binds the employee list; setting SelectedIndex to 0
            // there raises the destination handler, which filters and binds the grid.
            LoadDestination("By Employee");

            // Bound only after the destinations, so by the time the category handler first runs,
            // the equipment view and destination list already exist.
            toolStripcboCategories.ComboBox.DataSource = dvCategories;

            userIdComboBox = toolStripcboView.ComboBox;
            // SelectionChangeCommitted is raised only by user action, not by programmatic changes
            // such as the one above, so only a user's view choice reloads data through
            // userIdComboBox_SelectionChangeCommitted.
            userIdComboBox.SelectionChangeCommitted += new EventHandler(userIdComboBox_SelectionChangeCommitted);

            // Restores the flag saved by frmViewStatus3_FormClosing. LoadDestination runs before
            // this line, so the restored value wins over anything it set.
            toolStripCheckBox2.isChecked = Globals.gblbOnlyEquipment;
        }

        /// <summary>
        /// Chooses the data set for one view name, matched without regard to case, and rebinds the
        /// destination combo to suit it.
        /// </summary>
        private void LoadDestination(string strSelection)
        {
            // WinForms does not allow Items to be changed while DataSource is set, so the source
            // is cleared before Clear.
            toolStripcboDestinations.ComboBox.DataSource = null;
            toolStripcboDestinations.ComboBox.Items.Clear();

            switch (strSelection.ToUpper())
            {
                // Allocated, Unallocated, Current and the default view need no destination. They
                // disable the destination combo, force the equipment-only box on and lock it, then
                // call the destination handler directly because no selection change will raise it.
                case "ALLOCATED":
                    toolStripcboDestinations.ComboBox.Enabled = false;
                    toolStripCheckBox2.isChecked = true;
                    toolStripCheckBox2.Enabled = false;
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.Allocated);
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    toolStripcboDestinations_SelectedIndexChanged(null, null);
                    break;
                case "UNALLOCATED":
                    toolStripcboDestinations.ComboBox.Enabled = false;
                    toolStripCheckBox2.isChecked = true;
                    toolStripCheckBox2.Enabled = false;
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.Unallocated);
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    toolStripcboDestinations_SelectedIndexChanged(null, null);
                    break;
                case "CURRENT":
                    toolStripcboDestinations.ComboBox.Enabled = false;
                    toolStripCheckBox2.isChecked = true;
                    toolStripCheckBox2.Enabled = false;
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.Current);
                    // The Current view clears any filter left on the shared view; ApplyFilter
                    // never writes an empty filter itself.
                    equipment.dvViewStatus.RowFilter = string.Empty;
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    toolStripcboDestinations_SelectedIndexChanged(null, null);
                    break;
                case "BY EMPLOYEE":
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.ByEmployee);
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    // The employee table is loaded and wrapped once; later visits only re-sort and
                    // rebind it.
                    if (dvEmployees == null)
                    {
                        combos.LoadEmployees();
                        dvEmployees = new DataView(combos.EmployeesComboTable);
                    }
                    dvEmployees.Sort = "EmployeeFullName";
                    toolStripcboDestinations.ComboBox.DataSource = dvEmployees;
                    toolStripcboDestinations.ComboBox.DisplayMember = "EmployeeFullName";
                    toolStripcboDestinations.ComboBox.ValueMember = "EmployeeID";
                    // Selecting the first row raises SelectedIndexChanged whenever the handler is
                    // attached. When the call comes from userIdComboBox_SelectionChangeCommitted
                    // the handler is detached, and the filter is applied afterwards instead.
                    toolStripcboDestinations.ComboBox.SelectedIndex = 0;
                    toolStripcboDestinations.ComboBox.Enabled = true;
                    toolStripCheckBox2.Enabled = true;
                    break;
                case "BY JOB":
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.ByJob);
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    if (dvJobs == null)
                    {
                        combos.LoadJobs();
                        dvJobs = new DataView(combos.JobsComboTable);
                    }
                    dvJobs.Sort = "JobFullName";
                    toolStripcboDestinations.ComboBox.DataSource = dvJobs;
                    toolStripcboDestinations.ComboBox.DisplayMember = "JobFullName";
                    toolStripcboDestinations.ComboBox.ValueMember = "JobID";
                    toolStripcboDestinations.ComboBox.SelectedIndex = 0;
                    toolStripcboDestinations.ComboBox.Enabled = true;
                    toolStripCheckBox2.Enabled = true;
                    break;
                case "BY CONTAINER":
                    if (dvContainers == null)
                    {
                        combos.LoadContainers();
                        dvContainers = new DataView(combos.containersComboTable);
                    }
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.ByContainer);
                    // The filter on the previously loaded view is cleared before the variable is
                    // moved to the container data.
                    dvEquipmentFiltered.RowFilter = "";
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    dvContainers.Sort = "ContainerFullName";
                    toolStripcboDestinations.ComboBox.DisplayMember = "ContainerFullName";
                    toolStripcboDestinations.ComboBox.ValueMember = "ContainerID";
                    toolStripcboDestinations.ComboBox.DataSource = dvContainers;
                    toolStripcboDestinations.Enabled = true;
                    toolStripcboDestinations.SelectedIndex = 0;
                    toolStripCheckBox2.Enabled = true;
                    break;
                case "BY CONTRACTOR":
                    if (dvContractors == null)
                    {
                        combos.LoadContractors();
                        dvContractors = new DataView(combos.ContractorsComboTable);
                    }
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.ByContractor);
                    dvEquipmentFiltered.RowFilter = "";
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    dvContractors.Sort = "ContractorFullName";
                    toolStripcboDestinations.ComboBox.DataSource = dvContractors;
                    toolStripcboDestinations.ComboBox.DisplayMember = "ContractorFullName";
                    toolStripcboDestinations.ComboBox.ValueMember = "ContractorID";
                    toolStripcboDestinations.ComboBox.SelectedIndex = 0;
                    toolStripcboDestinations.ComboBox.Enabled = true;
                    toolStripCheckBox2.Enabled = true;
                    break;
                // Handles "Due for Maint./Calib." and any other text not matched above.
                default:
                    toolStripcboDestinations.ComboBox.Enabled = false;
                    toolStripCheckBox2.isChecked = true;
                    toolStripCheckBox2.Enabled = false;
                    equipment.LoadViewStatus(BLLViewStatus.DestinationType.DueforMaintenance);
                    dvEquipmentFiltered.RowFilter = "";
                    dvEquipmentFiltered = equipment.dvViewStatus;
                    toolStripcboDestinations_SelectedIndexChanged(null, null);
                    break;
            }
        }

        /// <summary>
        /// Unbinds the grid so it shows no rows while the next view loads.
        /// </summary>
        private void ClearDataGrid()
        {
            bindingSource1.DataSource = null;
            dataGridView1.Refresh();
        }

        /// <summary>
        /// Makes a value safe inside a single-quoted RowFilter literal by doubling its quotes:
        /// O'Brien becomes O''Brien. A null input converts to an empty string.
        /// </summary>
        private static string FilterValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds strFilter from the current selections without touching the grid. Index 0 of the
        /// category and sub-category combos adds no condition, and a sub-category is checked only
        /// when a category is chosen. In the By views, a destination ID of 0 matches any row whose
        /// ID is not null and skips the category clauses.
        /// </summary>
        private void SetFilter()
        {
            switch (toolStripcboView.ComboBox.SelectedItem.ToString().ToUpper())
            {
                case "ALLOCATED":
                    // Example: Allocated view with the second category row "Tools" selected gives
                    // "DateOut is not Null and CategoryDesc = 'Tools'".
                    strFilter = "DateOut is not Null";
                    if (toolStripcboCategories.ComboBox.SelectedIndex > 0)
                    {
                        this.strFilter += " and CategoryDesc = '" + FilterValue(((DataRowView)toolStripcboCategories.ComboBox.SelectedItem).Row["CategoryDesc"]) + "'";
                        if (toolStripcboSubCategories.ComboBox.SelectedIndex > 0)
                            this.strFilter += " and SubCategoryDesc = '" + FilterValue(((DataRowView)toolStripcboSubCategories.ComboBox.SelectedItem).Row["subCategoryDesc"]) + "'";
                    }
                    break;
                case "UNALLOCATED":
                    strFilter = "DateOut is Null";
                    if (toolStripcboCategories.ComboBox.SelectedIndex > 0)
                    {
                        this.strFilter += " and CategoryDesc = '" + FilterValue(((DataRowView)toolStripcboCategories.ComboBox.SelectedItem).Row["CategoryDesc"]) + "'";
                        if (toolStripcboSubCategories.ComboBox.SelectedIndex > 0)
                            this.strFilter += " and SubCategoryDesc = '" + FilterValue(((DataRowView)toolStripcboSubCategories.ComboBox.SelectedItem).Row["subCategoryDesc"]) + "'";
                    }
                    break;
                case "CURRENT":
                    toolStripcboDestinations.ComboBox.Enabled = false;
                    strFilter = string.Empty;
                    break;
                // Example: employee 12, category "Tools", equipment-only on gives "EmployeeID= 12
                // and CategoryDesc = 'Tools' and type = 'Equipment'".
                case "BY EMPLOYEE":
                    
                    // With no destination selected, strFilter keeps whatever value it had before.
                    if (toolStripcboDestinations.ComboBox.SelectedItem != null)
                    {
                        if (Convert.ToInt32(((DataRowView)toolStripcboDestinations.ComboBox.SelectedItem).Row["EmployeeID"]) == 0)
                            strFilter = "EmployeeID is not null";
                        else
                        {
                            strFilter = "EmployeeID= " + ((DataRowView)toolStripcboDestinations.ComboBox.SelectedItem).Row["EmployeeID"];
                            if (toolStripcboCategories.ComboBox.SelectedIndex > 0)
                            {
                                this.strFilter += " and CategoryDesc = '" + FilterValue(((DataRowView)toolStripcboCategories.ComboBox.SelectedItem).Row["CategoryDesc"]) + "'";
                                if (toolStripcboSubCategories.ComboBox.SelectedIndex > 0)
                                    this.strFilter += " and SubCategoryDesc = '" + FilterValue(((DataRowView)toolStripcboSubCategories.ComboBox.SelectedItem).Row["subCategoryDesc"]) + "'";                            
                            }
                        }
                        // The type clause always starts with " and ". It follows either branch
                        // above, each of which has just put a condition into strFilter.
                        if (toolStripCheckBox2.isChecked == true)
                        {
                            this.strFilter += " and type = 'Equipment'";
                        }
                    }
                    break;
                case "BY JOB":
                    
                    if (toolStripcboDestinations.ComboBox.SelectedItem != null)
                    {
                        if (Convert.ToInt32(((DataRowView)toolStripcboDestinations.ComboBox.SelectedItem).Row["JobID"]) == 0)
                            strFilter = "JobID is not null";
                        else
                        {
                            strFilter = "JobID = " + ((DataRowView)toolStripcboDestinations.ComboBox.SelectedItem).Row["JobID"];
                            if (toolStripcboCategories.ComboBox.SelectedIndex > 0)
                            {
                                this.strFilter += " and CategoryDesc = '" + FilterValue(((DataRowView)toolStripcboCategories.ComboBox.SelectedItem).Row["CategoryDesc"]) + "'";
                                if (toolStripcboSubCategories.ComboBox.SelectedIndex > 0)
                                    this.strFilter += " and SubCategoryDesc = '" + FilterValue(((DataRowView)toolStripcboSubCategories.ComboBox.SelectedItem).Row["subCategoryDesc"]) + "'";
                            }
                        }
                        if (toolStripCheckBox2.isChecked == true)
                        {
                            this.strFilter += " and type = 'Equipment'";
                        }
                    }
                    break;
                case "BY CONTAINER":
                    
                    if (toolStripcboDestinations.ComboBox.SelectedItem != null)
                    {
                        if (Convert.ToInt32(((DataRowView)toolStripcboDestinations.ComboBox.SelectedItem).Row["ContainerID"]) == 0)
                            strFilter = "ContainerID is not null";
                        else
                        {
                            strFilter = "ContainerID = " + ((DataRowView)toolStripcboDestinations.ComboBox.SelectedItem).Row["ContainerID"];
                            if (toolStripcboCategories.ComboBox.SelectedIndex > 0)
                            {
                                this.strFilter += " and CategoryDesc = '" + FilterValue(((DataRowView)toolStripcboCategories.ComboBox.SelectedItem).Row["CategoryDesc"]) + "'";
                                if (toolStripcboSubCategories.ComboBox.SelectedIndex > 0)
                                    this.strFilter += " and SubCategoryDesc = '" + FilterValue(((DataRowView)toolStripcboSubCategories.ComboBox.SelectedItem).Row["subCategoryDesc"]) + "'";
                            }
                        }
                        if (toolStripCheckBox2.isChecked == true)
                        {
                            this.strFilter += " and type = 'Equipment'";
                        }
                    }
                    // Only the container case also rebinds the binding source here, before
                    // ApplyFilter runs.
                    bindingSource1.DataSource = dvEquipmentFiltered;
                    break;
                case "BY CONTRACTOR":
                    
                    if (toolStripcboDestinations.ComboBox.SelectedItem != null)
                    {
                        if (Convert.ToInt32(((DataRowView)toolStripcboDestinations.ComboBox.SelectedItem).Row["ContractorID"]) == 0)
                            strFilter = "ContractorID is not null";
                        else
                        {
                            strFilter = "ContractorID = " + ((DataRowView)toolStripcboDestinations.ComboBox.SelectedItem).Row["ContractorID"];
                            if (toolStripcboCategories.ComboBox.SelectedIndex > 0)
                            {
                                this.strFilter += " and CategoryDesc = '" + FilterValue(((DataRowView)toolStripcboCategories.ComboBox.SelectedItem).Row["CategoryDesc"]) + "'";
                                if (toolStripcboSubCategories.ComboBox.SelectedIndex > 0)
                                    this.strFilter += " and SubCategoryDesc = '" + FilterValue(((DataRowView)toolStripcboSubCategories.ComboBox.SelectedItem).Row["subCategoryDesc"]) + "'";
                            }
                        }
                        if (toolStripCheckBox2.isChecked == true)
                        {
                            this.strFilter += " and type = 'Equipment'";
                        }
                    }
                    break;
                // Clearing strFilter means ApplyFilter leaves the row filter already on the view
                // unchanged.
                default: // default is due for calib/maintenance
                    toolStripcboDestinations.ComboBox.Enabled = false;
                    strFilter = "";
                    break;
            }
        }

        /// <summary>
        /// An empty strFilter leaves the view's existing RowFilter as it is; a non-empty one
        /// replaces it.
        /// </summary>
        private void ApplyFilter()
        {
            if (this.strFilter.Length > 0)
            {
                dvEquipmentFiltered.RowFilter = strFilter;
            }
            bindingSource1.DataSource = dvEquipmentFiltered;
            // Mono's grid maps its columns to the data only when its DataSource is set, so it is
            // set again whenever the binding source gets its list.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = bindingSource1;
            dataGridView1.Refresh();
        }

        /// <summary>
        /// The menu item and the toolbar button share one print path.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripbtnPrint_Click(sender, e);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles a user's view choice: clears the grid, reloads data for the new view, then
        /// filters once.
        /// </summary>
        private void userIdComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ClearDataGrid();

            // The destination handler is detached while LoadDestination swaps data sources and
            // selects row 0, so filtering does not run against a half-rebound combo; SetFilter and
            // ApplyFilter are called right after instead.
            this.toolStripcboDestinations.ComboBox.SelectedIndexChanged -= new System.EventHandler(this.toolStripcboDestinations_SelectedIndexChanged);
            LoadDestination(this.toolStripcboView.ComboBox.SelectedItem.ToString());
            this.toolStripcboDestinations.ComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripcboDestinations_SelectedIndexChanged);

            SetFilter();
            ApplyFilter();
        }

        private void toolStripcboView_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a report on a snapshot of the rows currently visible in the filtered view.
        /// </summary>
        private void toolStripbtnPrint_Click(object sender, EventArgs e)
        {
            string strHeader;
            frmRptEquipmentStatusForm frmReport;

            // The view's text (not SelectedText, which is empty once the combo loses its
            // highlight) decides the report title and the heading passed to the report.
            switch (toolStripcboView.ComboBox.Text.ToUpper())
            {
                case "ALLOCATED":
                    strHeader = "All Allocated Items";
                    break;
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
                    // The By views use the chosen destination's display text, for example "For "
                    // followed by the selected employee's full name.
                    strHeader = "For " + toolStripcboDestinations.ComboBox.Text;
                    break;
            }

            // ToTable copies the rows that pass the current RowFilter into a new table, so later
            // filtering in this form does not change an open report.
            frmReport = new frmRptEquipmentStatusForm(dvEquipmentFiltered.ToTable(), toolStripcboView.ComboBox.Text,strHeader);
            frmReport.Show();
        }

        private void toolStripcboDestinations_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilter();
            ApplyFilter();
        }

        /// <summary>
        /// Rebuilds the sub-category list for the chosen category. It only rebuilds strFilter; the
        /// grid picks up the change the next time ApplyFilter runs, for example from a
        /// sub-category, destination or check box change.
        /// </summary>
        private void toolStripcboCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is unboxed straight to int, so this relies on CategoryID being an int
            // column. A value above 0 is a real category.
            if ((int)toolStripcboCategories.ComboBox.SelectedValue > 0)
            {
                toolStripcboSubCategories.ComboBox.DisplayMember = "SubCategoryDesc";
                toolStripcboSubCategories.ComboBox.ValueMember = "SubCategoryID";
                combos.CopyFilteredSubCategories((int)toolStripcboCategories.ComboBox.SelectedValue);
                dvSubCategories = new DataView(combos.SubCategoriesByCategoryTable);
                // Deleted sub-categories are hidden, matching the category list.
                dvSubCategories.RowFilter = "DeletedDate is null";
                // Assigning a new data source changes the sub-category selection, which raises its
                // handler and so applies the filter.
                toolStripcboSubCategories.ComboBox.DataSource = dvSubCategories;
            }
            else
            {
                combos.CopyFilteredSubCategories((int)toolStripcboCategories.ComboBox.SelectedValue);
                // For category 0 the sub-category list is not rebound; its selection is reset to
                // value 0 instead.
                toolStripcboSubCategories.ComboBox.SelectedValue = 0;
            }

            SetFilter();
        }

        private void toolStripcboSubCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilter();
            ApplyFilter();
        }

        /// <summary>
        /// Toggling equipment-only refilters the current view at once.
        /// </summary>
        private void toolStripCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            SetFilter();
            ApplyFilter();
        }

        /// <summary>
        /// Keeps the grid 72 px from the top and fits it to the client area. For the designed 1368
        /// x 482 client, the grid becomes 1338 wide and 402 high.
        /// </summary>
        private void frmViewStatus3_Resize(object sender, EventArgs e)
        {
            this.dataGridView1.Location = new Point(0, 72);
            this.dataGridView1.Height = this.ClientSize.Height - 80;
            this.dataGridView1.Width = this.ClientSize.Width - 30;
        }

        /// <summary>
        /// Saves this form's settings and the equipment-only flag so the next frmViewStatus3_Load
        /// can restore them.
        /// </summary>
        private void frmViewStatus3_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.frm.UserSettings.WriteFormSettings(this);
            this.frm.UserSettings.Persist();
            Globals.gblbOnlyEquipment = toolStripCheckBox2.isChecked;
        }
    }
}
