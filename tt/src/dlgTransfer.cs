/*
 * Moves equipment records from one employee, job or container to another, writing a history row
 * for each item moved. On load, six combo boxes are filled from BLLCombos lookup tables, and each
 * From/To pair is bound through its own BindingSource over one shared, filtered DataView. On OK,
 * btnOK_Click checks that a source and a destination are chosen, filters the BLLItemTransfer
 * equipment table down to the source, and calls addHistory for each matching row before rewriting
 * that row's location columns. History rows collect in the combos history table, which is saved
 * before the equipment updates, so combos must have been created in dlgTransfer_Load before OK is
 * pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Principal;
using pelleria.com.au.utilities;
using pelleria.com.au.globals;

namespace tt
{
    public partial class dlgTransfer : Form
    {
        /// <summary>
        /// Created in dlgTransfer_Load; btnOK_Click also relies on its history table and
        /// InsertHistory, so it must exist before OK is clicked.
        /// </summary>
        private BLL.BLLCombos combos;
        /// <summary>
        /// Created only when the Equipment box is ticked during OK; otherwise it stays null, which
        /// is what the null check before UpdateEquipment tests.
        /// </summary>
        private BLL.BLLItemTransfer eq;
        /// <summary>
        /// View over the equipment rows whose RowFilter selects the transfer source; the transfer
        /// loops edit rows through this view.
        /// </summary>
        private DataView dvEquipmentLocations;
        private DataView dvEmployees;
        private DataView dvJobs;
        private DataView dvContainers;
        /// <summary>
        /// Points at the combos history table; addHistory appends to it and InsertHistory saves it,
        /// so it is assigned in btnOK_Click before any addHistory call.
        /// </summary>
        private DataTable dtHistory;

        /// <summary>
        /// Passed by ref to both BLL constructors.
        /// </summary>
        private String strError = String.Empty;

        public dlgTransfer()
        {
            InitializeComponent();
        }

        private void dlgTransfer_Load(object sender, EventArgs e)
        {
            // Each Load call fills a table read below, so all three must run before their
            // DefaultView is taken.
            combos = new BLL.BLLCombos(ref strError, false);

            combos.LoadContainers();
            combos.LoadEmployees();
            combos.LoadJobs();

            //Load Employees
            dvEmployees = combos.EmployeesComboTable.DefaultView;
            // Hides rows with a DeletedDate and orders by the displayed name; jobs and containers
            // get the same filter and sort below.
            dvEmployees.RowFilter = "DeletedDate IS NULL";
            dvEmployees.Sort = "EmployeeFullName";

            // Both binding sources wrap the same view, so they share its filter, but each
            // BindingSource keeps its own current item, so From and To can show different
            // selections.
            bsEmployeesFrom.DataSource = dvEmployees;
            bsEmployeesTo.DataSource = dvEmployees;

            cboEmployeesFrom.DataSource = bsEmployeesFrom;
            cboEmployeesTo.DataSource = bsEmployeesTo;

            //Load Jobs
            dvJobs = combos.JobsComboTable.DefaultView;
            dvJobs.RowFilter = "DeletedDate IS NULL";
            dvJobs.Sort = "JobFullName";

            bsJobsFrom.DataSource = dvJobs;
            bsJobsTo.DataSource = dvJobs;

            cboJobsFrom.DataSource = bsJobsFrom;
            cboJobsTo.DataSource = bsJobsTo;

            //Load Containers
            dvContainers = combos.containersComboTable.DefaultView;
            dvContainers.RowFilter = "DeletedDate IS NULL";
            dvContainers.Sort = "ContainerFullName";

            bsContainersFrom.DataSource = dvContainers;
            bsContainersTo.DataSource = dvContainers;

            cboContainersFrom.DataSource = bsContainersFrom;
            cboContainersTo.DataSource = bsContainersTo;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int intFailedCount = 0;
            int intCount1 = 0;

            // SelectedValue is null when nothing is selected, and Convert.ToInt32(null) gives 0,
            // so 0 means not chosen; a source needs at least one of the three From boxes set to a
            // non-zero id.
            if (Convert.ToInt32(cboEmployeesFrom.SelectedValue) == 0 && Convert.ToInt32(cboJobsFrom.SelectedValue) == 0 && Convert.ToInt32(cboContainersFrom.SelectedValue) == 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You must provide a transfer source", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (Convert.ToInt32(cboEmployeesTo.SelectedValue) == 0 && Convert.ToInt32(cboJobsTo.SelectedValue) == 0 && Convert.ToInt32(cboContainersTo.SelectedValue) == 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("You must provide a transfer destination", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Assigned before the branches because addHistory writes into dtHistory.
                dtHistory = combos.HistoriesListBoxTable;

                //Transfer Equipment
                if (chkEquipment.Checked == true)
                {
                    eq = new tt.BLL.BLLItemTransfer(ref strError);

                    // With no equipment rows at all, the method returns below before saving
                    // anything.
                    if (eq.EquipmentForTransfer.Rows.Count > 0)
                    {
                        dvEquipmentLocations = eq.EquipmentForTransfer.DefaultView;
    
                        //WRITE HISTORY
                        if (Convert.ToInt32(cboEmployeesFrom.SelectedValue) > 0)
                        {
                            dvEquipmentLocations.RowFilter = "EmployeeID = " + Convert.ToInt32(cboEmployeesFrom.SelectedValue);
                            // The count is fixed before the loop. Each pass edits the row at index
                            // 0, and changing EmployeeID last drops that row out of this filter,
                            // so the next match moves up to index 0. Example: three rows with
                            // EmployeeID 4 give intCount1 = 3 and three passes, each on a
                            // different row.
                            intCount1 = dvEquipmentLocations.Count;

                            if (Convert.ToInt32(cboEmployeesTo.SelectedValue) > 0)
                            {
                                for (int inti = 0; inti < intCount1; inti++)
                                {
                                    // History is written first so it records the pre-transfer
                                    // EmployeeID and name; the EmployeeID change has to stay last
                                    // because after it, index 0 refers to another row.
                                    addHistory(dvEquipmentLocations[0]["EmployeeName"].ToString(), Convert.ToInt32(dvEquipmentLocations[0]["EquipmentID"]), DateTime.Now, Convert.ToDateTime(dvEquipmentLocations[0]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[0]["EmployeeID"]), 0, 0);
                                    dvEquipmentLocations[0]["Lastwith"] = cboEmployeesFrom.Text;
                                    dvEquipmentLocations[0]["EmployeeID"] = Convert.ToInt32(cboEmployeesTo.SelectedValue) ;
                                }
                            }
                            
                            else if (Convert.ToInt32(cboJobsTo.SelectedValue) > 0)
                            {
                                for (int inti = 0; inti < intCount1; inti++)
                                {
                                    addHistory(dvEquipmentLocations[0]["EmployeeName"].ToString(), Convert.ToInt32(dvEquipmentLocations[0]["EquipmentID"]), DateTime.Now, Convert.ToDateTime(dvEquipmentLocations[0]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[0]["EmployeeID"]), 0, 0);
                                    // JobID and Lastwith are set while the row is still at index
                                    // 0; clearing EmployeeID afterwards removes it from the view.
                                    dvEquipmentLocations[0]["JobID"] = Convert.ToInt32(cboJobsTo.SelectedValue);
                                    dvEquipmentLocations[0]["Lastwith"] = cboEmployeesFrom.Text;
                                    dvEquipmentLocations[0]["EmployeeID"] = System.DBNull.Value;
                                }
                            }
                            
                            else if (Convert.ToInt32(cboContainersTo.SelectedValue) > 0)
                            {
                                for (int inti = 0; inti < intCount1; inti++)
                                {
                                    addHistory(dvEquipmentLocations[0]["EmployeeName"].ToString(), Convert.ToInt32(dvEquipmentLocations[0]["EquipmentID"]), DateTime.Now, Convert.ToDateTime(dvEquipmentLocations[0]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[0]["EmployeeID"]), 0, 0);
                                    dvEquipmentLocations[0]["ContainerID"] = Convert.ToInt32(cboContainersTo.SelectedValue);
                                    dvEquipmentLocations[0]["Lastwith"] = cboEmployeesFrom.Text;
                                    dvEquipmentLocations[0]["EmployeeID"] = System.DBNull.Value;
                                }
                            }
                        }
                        
                        else if (Convert.ToInt32(cboJobsFrom.SelectedValue) > 0)
                            {
                                // Job sources are also limited to rows whose Location equals
                                // Globals.gblLocationID, unlike employee and container sources.
                                dvEquipmentLocations.RowFilter = "JobID = " + Convert.ToInt32(cboJobsFrom.SelectedValue) + " and Location = " + Globals.gblLocationID;
                                intCount1 = dvEquipmentLocations.Count;

                                if (Convert.ToInt32(cboEmployeesTo.SelectedValue) > 0)
                                {
                                    for (int inti = 0; inti < intCount1; inti++)
                                    {
                                        // Job-source history carries the JobID and zeros for the
                                        // container and employee ids.
                                        addHistory(dvEquipmentLocations[0]["FullJobName"].ToString(), Convert.ToInt32(dvEquipmentLocations[0]["EquipmentID"]), DateTime.Now, Convert.ToDateTime(dvEquipmentLocations[0]["DateOut"]), 0, 0, Convert.ToInt32(dvEquipmentLocations[0]["JobID"]), 0, 0, 0);
                                        dvEquipmentLocations[0]["EmployeeID"] = Convert.ToInt32(cboEmployeesTo.SelectedValue);
                                        dvEquipmentLocations[0]["Lastwith"] = cboJobsFrom.Text;
                                        dvEquipmentLocations[0]["JobID"] = System.DBNull.Value;
                                    }
                                }
                                
                                else if (Convert.ToInt32(cboJobsTo.SelectedValue) > 0)
                                {
                                    for (int inti = 0; inti < intCount1; inti++)
                                    {
                                        addHistory(dvEquipmentLocations[0]["FullJobName"].ToString(), Convert.ToInt32(dvEquipmentLocations[0]["EquipmentID"]), DateTime.Now, Convert.ToDateTime(dvEquipmentLocations[0]["DateOut"]), 0, 0, Convert.ToInt32(dvEquipmentLocations[0]["JobID"]), 0, 0, 0);
                                        dvEquipmentLocations[0]["Lastwith"] = cboJobsFrom.Text;
                                        // Reassigning JobID last takes the row out of the
                                        // source-job filter, which the index-0 loop relies on.
                                        dvEquipmentLocations[0]["JobID"] = Convert.ToInt32(cboJobsTo.SelectedValue); ;
                                    }
                                }
                                
                                else if (Convert.ToInt32(cboContainersTo.SelectedValue) > 0)
                                {
                                    for (int inti = 0; inti < intCount1; inti++)
                                    {
                                        addHistory(dvEquipmentLocations[0]["FullJobName"].ToString(), Convert.ToInt32(dvEquipmentLocations[0]["EquipmentID"]), DateTime.Now, Convert.ToDateTime(dvEquipmentLocations[0]["DateOut"]), 0, 0, Convert.ToInt32(dvEquipmentLocations[0]["JobID"]), 0, 0, 0);
                                        dvEquipmentLocations[0]["ContainerID"] = Convert.ToInt32(cboContainersTo.SelectedValue);
                                        // Lastwith is cut to 50 characters; for example, a
                                        // 62-character job name keeps only its first 50.
                                        dvEquipmentLocations[0]["Lastwith"] = cboJobsFrom.Text.Length > 50 ? cboJobsFrom.Text.Substring(0, 50) : cboJobsFrom.Text;
                                        dvEquipmentLocations[0]["JobID"] = System.DBNull.Value;
                                    }
                                }
                            }
       
                            else if (Convert.ToInt32(cboContainersFrom.SelectedValue) > 0)
                            {
                                // Container sources filter on ContainerID alone.
                                dvEquipmentLocations.RowFilter = "ContainerID = " + Convert.ToInt32(cboContainersFrom.SelectedValue);
                                intCount1 = dvEquipmentLocations.Count;

                                if (Convert.ToInt32(cboEmployeesTo.SelectedValue) > 0)
                                {
                                    for (int inti = 0; inti < intCount1; inti++)
                                    {
                                        // Container-source history passes the ContainerID, and the
                                        // other ids are zero.
                                        addHistory(dvEquipmentLocations[0]["ContainerName"].ToString(), Convert.ToInt32(dvEquipmentLocations[0]["EquipmentID"]), DateTime.Now, Convert.ToDateTime(dvEquipmentLocations[0]["DateOut"]), Convert.ToInt32(dvEquipmentLocations[0]["ContainerID"]), 0, 0, 0, 0, 0);
                                        dvEquipmentLocations[0]["EmployeeID"] = Convert.ToInt32(cboEmployeesTo.SelectedValue);
                                        dvEquipmentLocations[0]["Lastwith"] = cboContainersFrom.Text.Length > 50 ? cboContainersFrom.Text.Substring(0, 50) : cboContainersFrom.Text;
                                        dvEquipmentLocations[0]["ContainerID"] = System.DBNull.Value;
                                    }
                                }
                                
                                else if (Convert.ToInt32(cboJobsTo.SelectedValue) > 0)
                                {
                                    for (int inti = 0; inti < intCount1; inti++)
                                    {
                                        addHistory(dvEquipmentLocations[0]["ContainerName"].ToString(), Convert.ToInt32(dvEquipmentLocations[0]["EquipmentID"]), DateTime.Now, Convert.ToDateTime(dvEquipmentLocations[0]["DateOut"]), Convert.ToInt32(dvEquipmentLocations[0]["ContainerID"]), 0, 0, 0, 0, 0);
                                        dvEquipmentLocations[0]["JobID"] =  Convert.ToInt32(cboJobsTo.SelectedValue);
                                        dvEquipmentLocations[0]["Lastwith"] = cboContainersFrom.Text.Length > 50 ? cboContainersFrom.Text.Substring(0, 50) : cboContainersFrom.Text;
                                        dvEquipmentLocations[0]["ContainerID"] = System.DBNull.Value;
                                    }
                                }

                                else if (Convert.ToInt32(cboContainersTo.SelectedValue) > 0)
                                {
                                    for (int inti = 0; inti < intCount1; inti++)
                                    {
                                        addHistory(dvEquipmentLocations[0]["ContainerName"].ToString(), Convert.ToInt32(dvEquipmentLocations[0]["EquipmentID"]), DateTime.Now, Convert.ToDateTime(dvEquipmentLocations[0]["DateOut"]), Convert.ToInt32(dvEquipmentLocations[0]["ContainerID"]), 0, 0, 0, 0, 0);
                                        dvEquipmentLocations[0]["Lastwith"] = cboContainersFrom.Text.Length > 50 ? cboContainersFrom.Text.Substring(0, 50) : cboContainersFrom.Text;
                                        dvEquipmentLocations[0]["ContainerID"] = Convert.ToInt32(cboContainersTo.SelectedValue);
                                    }
                                }
                            }
                    }
                    else
                    {
                        PELLERIAUtilities.beep();
                        MessageBox.Show("Theere were no items to transfer", "No Items", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returning here skips both saves and leaves the dialog open.
                        return;
                    }
                }

                // History rows are inserted before the equipment updates, and both are stamped
                // with the current Windows account name; if Equipment was not ticked, eq is null,
                // UpdateEquipment is skipped and intCount1 is still 0.
                combos.InsertHistory(WindowsIdentity.GetCurrent().Name);
                if (eq != null)
                    eq.UpdateEquipment(WindowsIdentity.GetCurrent().Name, ref intFailedCount);
                // The reported count is the number of rows that matched the source filter;
                // intFailedCount from UpdateEquipment does not change the message.
                MessageBox.Show("The Transfer was completed successfully - " + intCount1 + " items were transferred", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }
        
        /// <summary>
        /// Appends one unsaved row to dtHistory and leaves persisting it to combos.InsertHistory in
        /// btnOK_Click; callers pass 0 rather than null for ids that do not apply.
        /// </summary>
        private void addHistory(String strLastWith, int intCurrentItemID, DateTime dtDate, DateTime dtDateOut, int intContainerID, float sngContainerHireRate, int intJobID, int intEmployeeID, int intinContainerID, int intContractorID)
        {
            DataRow drHistory = dtHistory.NewRow();

            drHistory["EquipmentID"] = intCurrentItemID;
            drHistory["DateOut"] = dtDateOut;
            // Callers pass DateTime.Now as dtDate, so DateReturned marks the moment the item left
            // its source, while DateOut keeps the row's existing DateOut.
            drHistory["DateReturned"] = dtDate;
            // LastWith is capped at 50 characters here, whatever the caller passes.
            drHistory["LastWith"] = strLastWith.Length > 50 ? strLastWith.Substring(0, 50) : strLastWith;
            drHistory["ContainerID"] = intContainerID;
            drHistory["ContainerHireRate"] = sngContainerHireRate;
            drHistory["JobID"] = intJobID;
            drHistory["EmployeeID"] = intEmployeeID;
            drHistory["InContainerID"] = intinContainerID;
            drHistory["ContractorID"] = intContractorID;
            // Stored as a long date string, so this column holds no time of day.
            drHistory["CreatedDate"] = DateTime.Now.ToLongDateString();
            drHistory["CreatedBy"] = WindowsIdentity.GetCurrent().Name;
            
            dtHistory.Rows.Add(drHistory);
        }
    }
}
