/*
 * Loads an equipment-status list for the current location and exposes it as a DataView. The caller
 * picks one of several stored procedures with a DestinationType value. Every procedure receives
 * Globals.gblLocationID as @Location1, @Location2 and @Location3. Results always land in the
 * single qryEquipmentStatusForm table, so each load replaces the previous list. dvViewStatus is
 * null until a load succeeds.
 */
using System;
using System.Data;
using pelleria.com.au.globals;
using System.Data.Common;

namespace tt.BLL 
{
    class BLLViewStatus
    {
        /// <summary>
        /// Holds the message of the last exception LoadViewStatus caught; nothing outside the class
        /// reads it.
        /// </summary>
        private string strErrorLocal;
        private DataView _dvviewstatus;
        private DataSet ds = new tt.DataSets.dsViewStatus();

        //Constructor:constructs an instance of this object
        public BLLViewStatus(ref string strError)
        { 
        }

        /// <summary>
        /// The table is reused across loads, so this returns the same DataView object each time.
        /// </summary>
        public DataView dvViewStatus
        {
            get
            {
                return _dvviewstatus;
            }
        }

        /// <summary>
        /// Chooses which stored procedure LoadViewStatus runs.
        /// </summary>
        public enum DestinationType
        { 
            ByEmployee,
            ByJob,
            ByContainer,
            ByContractor,
            DueforMaintenance,
            Current,
            Unallocated,
            Allocated
        } 

        /// <summary>
        /// Clears the shared table, runs the chosen procedure into it and points dvViewStatus at
        /// its default view. For example, ByJob runs qryEquipmentStatusFormByJobUnion. On any
        /// exception the message goes to strErrorLocal and the method returns false. By then the
        /// table may already be cleared, and dvViewStatus still points at it.
        /// </summary>
        public bool LoadViewStatus(DestinationType type)
        {
            try
            {
                // Checked for null because the dataset may not hold this table yet; in that case
                // Fill creates it.
                if (ds.Tables["qryEquipmentStatusForm"] != null)
                {
                    ds.Tables["qryEquipmentStatusForm"].Clear();
                }

                string providerName = Globals.DataProvider;
                DbProviderFactory dataFactory = DbProviderFactories.GetFactory(providerName);
                using (DbConnection conn = dataFactory.CreateConnection())
                {
                    conn.ConnectionString = Globals.strCurrentConnectionString;
                    DbCommand sc = dataFactory.CreateCommand();
                    sc.CommandType = CommandType.StoredProcedure;

                    sc.Connection = conn;

                    switch (type)
                    { 
                        case DestinationType.ByEmployee:
                            sc.CommandText = "qryEquipmentStatusFormByEmployeeUnion";
                        break;
                        case DestinationType.ByJob:
                        sc.CommandText = "qryEquipmentStatusFormByJobUnion";
                        break;
                        case DestinationType.ByContainer:
                        sc.CommandText = "qryEquipmentStatusFormByContainerUnion";
                        break;
                        case DestinationType.ByContractor:
                        sc.CommandText = "qryEquipmentStatusFormByContractorUnion";
                        break;
                        case DestinationType.Current:
                            sc.CommandText = "qryEquipmentStatusFormCurrent";
                        break;
                        case DestinationType.Unallocated:
                            sc.CommandText = "qryEquipmentStatusFormUnallocated";
                        break;
                        case DestinationType.Allocated:
                            sc.CommandText = "qryEquipmentStatusFormAllocated";
                        break;
                        // Any value without a case of its own, DueforMaintenance included, runs
                        // the due-maintenance query.
                        default:
                        sc.CommandText = "qryEquipmentStatusFormDueMaintenance";
                        break;
                    }

                    DbParameter param = dataFactory.CreateParameter();

                    param.DbType = DbType.Int32;
                    param.Direction = ParameterDirection.Input;
                    param.ParameterName = "@Location1";
                    param.Value = Globals.gblLocationID;

                    sc.Parameters.Add(param);

                    DbParameter param2 = dataFactory.CreateParameter(); 

                    param2.DbType = DbType.Int32;
                    param2.Direction = ParameterDirection.Input;
                    param2.ParameterName = "@Location2";
                    param2.Value = Globals.gblLocationID;

                    sc.Parameters.Add(param2);

                    DbParameter param3 = dataFactory.CreateParameter(); 

                    param3.DbType = DbType.Int32;
                    param3.Direction = ParameterDirection.Input;
                    param3.ParameterName = "@Location3";
                    param3.Value = Globals.gblLocationID;

                    sc.Parameters.Add(param3);

                    DbDataAdapter myDataAdapter = dataFactory.CreateDataAdapter();

                    myDataAdapter.SelectCommand = sc;

                    myDataAdapter.Fill(ds, "qryEquipmentStatusForm");

                    // The DefaultView lives as long as the table, so a filter set on earlier
                    // results would otherwise hide rows of the new ones.
                    ds.Tables["qryEquipmentStatusForm"].DefaultView.RowFilter = "";

                    _dvviewstatus = ds.Tables["qryEquipmentStatusForm"].DefaultView;

                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                strErrorLocal = ex.Message;
                return false;
            }

            return true;
        }
    }
}
