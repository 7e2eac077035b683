/*
 * Loads the lookup tables used while processing barcode scans into one typed DataSet, from stored
 * procedures, and then writes back the rows a caller has changed or added there. Every database
 * call builds its provider factory, connection, command and parameters at call time from
 * Globals.DataProvider and Globals.strCurrentConnectionString, and most pass Globals.gblLocationID
 * as @Location, so loads and writes address whatever those globals hold at that moment. The
 * constructor can fill the lookup tables up front. Callers then edit those tables or add rows to
 * the history and issue tables, and call the update or insert methods, which make one stored
 * procedure call per Modified or Added row. The update methods call AcceptChanges afterwards so a
 * repeat run skips rows already sent, while the insert methods number new rows from a maximum ID
 * read once per run. A separate two-column table collects barcode errors for the caller.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;



using pelleria.com.au.dac;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;


namespace tt.BLL
{
    /// <summary>
    /// Each instance owns its own DataSet and error table but shares the global provider,
    /// connection string and location ID with every other instance. Changing those globals between
    /// a load and a later update makes the two calls use different databases or locations.
    /// </summary>
    public class BLLScanUpload
    {
        #region declarations
        /// <summary>
        /// Written only by the catch block of UpdateConsumablesFromScan, where it receives the
        /// exception message; no other method shown assigns it.
        /// </summary>
        private string strErrorLocal;
        /// <summary>
        /// Receives the ExecuteNonQuery count from UpdateEquipment, InsertHistory and the issue and
        /// equipment-set methods. It is overwritten on every executed row, so after a run it holds
        /// only the count for the last row sent.
        /// </summary>
        private int intRowsAffected;

        //datsets
        public DataSet dsScanUploads = new tt.DataSets.dsScanUpload();

        /// <summary>
        /// Separate from dsScanUploads, so it is not part of any Fill and is never sent to the
        /// database here. Its columns exist only after the constructor has called CreateErrorTable.
        /// </summary>
        DataTable dtBarcodeErrors = new DataTable();

        #endregion

        #region constructor
        /// <summary>
        /// With bLoadAll false nothing is read from the database and only the error table is
        /// prepared; the lookup tables stay empty until a caller runs the matching Load methods.
        /// The Load methods return true whenever they finish, and a database failure surfaces as an
        /// exception thrown out of this constructor, not through strError.
        /// </summary>
        public BLLScanUpload(bool bLoadAll, ref string strError)
        {
            if (bLoadAll)
            {
                // Each load opens its own connection, so these calls make separate round trips in
                // the order written. A failure part way through leaves the earlier tables filled
                // and the later ones empty.
                if (!LoadEmployeeBarcodes())
                {
                }
                if (!LoadConsumableBarcodes())
                {
                }
                if (!LoadJobBarcodes())
                {
                }
                if (!LoadContainerBarcodes())
                {
                }
                //Contractor barcodes
                if (!LoadContractorBarcodes())
                {
                }
                //equipment locations
                if (!LoadEquipmentLocations())
                {
                }
                //containers as items
                if (!LoadContainersAsItems())
                {
                }
                //equipment set barcodes
                if (!LoadEquipmentSetBarcodes())
                {
                }
                //standard barcodes
                if (!LoadStandardBarcodes())
                {
                }
                // GetEquipmentLocationsAudit is not in this sequence; that table is filled only
                // when a caller invokes LoadEquipmentLocationsAudit directly.
                if (!LoadLocations())
                {
                    // The scan-errors table is filled here only when LoadLocations returns false;
                    // otherwise a caller must call LoadScanErrors itself.
                    if (!LoadScanErrors())
                    {
                    }
                }
            }
            // Runs whatever bLoadAll is, so ErrorTable always has its two columns by the time the
            // constructor returns.
            CreateErrorTable();
        }
        #endregion

        #region properties
        /// <summary>
        /// These properties look tables up by name in dsScanUploads on each access. The
        /// DataTableCollection indexer returns null for a name the dataset does not contain, so a
        /// renamed table shows up as null here rather than as an error.
        /// </summary>
        public DataTable EmployeeBarcodesTable
        {
            get { return dsScanUploads.Tables["GetEmployeeBarcodes"]; }
        }
        public DataTable JobBarcodesTable
        {
            get { return dsScanUploads.Tables["GetJobBarcodes"]; }
        }
        public DataTable ContainerBarcodesTable
        {
            get { return dsScanUploads.Tables["GetContainerBarcodes"]; }
        }
        public DataTable ContractorBarcodesTable
        {
            get { return dsScanUploads.Tables["GetContractorBarcodes"]; }
        }
        public DataTable ConsumableBarcodesTable
        {
            get { return dsScanUploads.Tables["GetConsumableBarcodes"]; }
        }

        /// <summary>
        /// Source table for UpdateEquipment, which sends back only the rows a caller has modified.
        /// </summary>
        public DataTable EquipmentLocationsTable
        {
            get { return dsScanUploads.Tables["GetEquipmentLocations"]; }
        }

        /// <summary>
        /// Filled only by LoadEquipmentLocationsAudit; the constructor does not load it, so it is
        /// empty until that call.
        /// </summary>
        public DataTable EquipmentLocationsAuditTable
        {
            get { return dsScanUploads.Tables["GetEquipmentLocationsAudit"]; }
        }

        /// <summary>
        /// Filled by the private LoadContainersAsItems, which only the constructor calls. Its
        /// modified rows are written by UpdateContainersFromScan.
        /// </summary>
        public DataTable ContainersAsItemsTable
        {
            get { return dsScanUploads.Tables["GetContainersAsItems"]; }
        }

        /// <summary>
        /// Not filled by any load method here; callers add rows, and InsertConsumableIssues sends
        /// those still in the Added state.
        /// </summary>
        public DataTable ConsumableIssues
        {
            get { return dsScanUploads.Tables["tblConsumableIssues"]; }
        }

        /// <summary>
        /// Callers add rows here, and InsertHistory sends each row still in the Added state, one
        /// stored procedure call per row.
        /// </summary>
        public DataTable HistoryTable
        {
            get { return dsScanUploads.Tables["tblHistory"]; }
        }

        public DataTable ContainerHistoryTable
        {
            get { return dsScanUploads.Tables["tblContainerHistory"]; }
        }

        


        /// <summary>
        /// Read straight from the database table by LoadScanErrors, not through a stored procedure
        /// like the other lookups.
        /// </summary>
        public DataTable ScanErrorsTable
        {
            get { return dsScanUploads.Tables["tblScanErrors"]; }
        }

        /// <summary>
        /// Doubles as the source for UpdateEquipmentSetInventoryFromScan, which sends QtyInStock
        /// for modified rows, so edits made through this property are what get written back.
        /// </summary>
        public DataTable EquipmentSetBarcodesTable
        {
            get { return dsScanUploads.Tables["GetEquipmentSetBarcodes"]; }
        }

        /// <summary>
        /// Callers add rows here, and InsertEquipmentSetIssuesFromScan sends those in the Added
        /// state.
        /// </summary>
        public DataTable EquipmentSetIssuesTable
        {
            get { return dsScanUploads.Tables["tblEquipmentSetsIssues"]; }
        }

        public DataTable StandardBarcodesTable
        {
            get { return dsScanUploads.Tables["GetStandardBarcodes"]; }
        }

        public DataTable LocationsTable
        {
            get { return dsScanUploads.Tables["GetLocations"]; }
        }

        /// <summary>
        /// Returns the same DataTable instance every time, so rows a caller adds through it stay
        /// visible to later readers of this object.
        /// </summary>
        public DataTable ErrorTable
        {
            get { return dtBarcodeErrors; }
        }
        #endregion

        #region load table methods
        /// <summary>
        /// Every load method follows this pattern: create a provider factory and connection from
        /// the globals, run one stored procedure (or, for scan errors, a table read), and Fill the
        /// dataset table of the same name. Fill opens and closes the connection itself when it
        /// finds it closed, so no explicit Open is needed. The method returns true whenever it
        /// completes; a database error propagates as an exception.
        /// </summary>
        public bool LoadEmployeeBarcodes()
        {
            // The provider name comes from global state at call time, so a change to
            // Globals.DataProvider takes effect on the next call without rebuilding this object.
            string strProvider = Globals.DataProvider;
            // DbProviderFactories.GetFactory throws if the provider name is not registered, before
            // any connection is attempted.
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            // The using block disposes the connection even if Fill throws.
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetEmployeeBarcodes";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                // The location ID is sent as Int32 input, so the procedure returns only rows for
                // the current Globals.gblLocationID.
                DbParameter paramItem = fact.CreateParameter();
                paramItem.DbType = DbType.Int32;
                paramItem.Direction = ParameterDirection.Input;
                paramItem.ParameterName = "@Location";
                paramItem.Value = Globals.gblLocationID;
                cmd.Parameters.Add(paramItem);

                // The adapter is used only for its SelectCommand here; no insert, update or delete
                // commands are attached.
                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                // Fill adds rows to the existing dataset table of this name. Calling the method
                // again adds the fetched rows again; whether they merge with existing rows or
                // duplicate them depends on whether the dataset schema gives the table a primary
                // key.
                obja.Fill(dsScanUploads, "GetEmployeeBarcodes");

                // Disposal at the end of the using block would also close the connection; this
                // call closes it first.
                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// The rows loaded here are the ones UpdateConsumablesFromScan later inspects, so stock
        /// edits must be made on this table for them to be written back.
        /// </summary>
        public bool LoadConsumableBarcodes()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetConsumableBarcodes";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbParameter paramItem = fact.CreateParameter();
                paramItem.DbType = DbType.Int32;
                paramItem.Direction = ParameterDirection.Input;
                paramItem.ParameterName = "@Location";
                paramItem.Value = Globals.gblLocationID;
                cmd.Parameters.Add(paramItem);

                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "GetConsumableBarcodes");

                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Same single-parameter load as the employee barcodes, into the GetJobBarcodes table.
        /// </summary>
        public bool LoadJobBarcodes()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetJobBarcodes";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbParameter paramItem = fact.CreateParameter();
                paramItem.DbType = DbType.Int32;
                paramItem.Direction = ParameterDirection.Input;
                paramItem.ParameterName = "@Location";
                paramItem.Value = Globals.gblLocationID;
                cmd.Parameters.Add(paramItem);

                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "GetJobBarcodes");

                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Loads container barcodes for the current location. The container rows that get written
        /// back come from a separate table, GetContainersAsItems.
        /// </summary>
        public bool LoadContainerBarcodes()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetContainerBarcodes";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbParameter paramItem = fact.CreateParameter();
                paramItem.DbType = DbType.Int32;
                paramItem.Direction = ParameterDirection.Input;
                paramItem.ParameterName = "@Location";
                paramItem.Value = Globals.gblLocationID;
                cmd.Parameters.Add(paramItem);

                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "GetContainerBarcodes");

                cnn.Close();
            }

            return true;

        }

        public bool LoadContractorBarcodes()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetContractorBarcodes";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbParameter paramItem = fact.CreateParameter();
                paramItem.DbType = DbType.Int32;
                paramItem.Direction = ParameterDirection.Input;
                paramItem.ParameterName = "@Location";
                paramItem.Value = Globals.gblLocationID;
                cmd.Parameters.Add(paramItem);

                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "GetContractorBarcodes");

                cnn.Close();
            }

            return true;

        }

        /// <summary>
        /// The rows loaded here carry the columns that UpdateEquipment sends back (DateOut,
        /// LastDateReturned, EmployeeID, JobID, ContractorID, ContainerID, StatusID,
        /// DateOutOfCommission, LastWith, EquipmentID).
        /// </summary>
        public bool LoadEquipmentLocations()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetEquipmentLocations";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbParameter paramItem = fact.CreateParameter();
                paramItem.DbType = DbType.Int32;
                paramItem.Direction = ParameterDirection.Input;
                paramItem.ParameterName = "@Location";
                paramItem.Value = Globals.gblLocationID;
                cmd.Parameters.Add(paramItem);

                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "GetEquipmentLocations");

                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// The only load method the constructor never calls; GetEquipmentLocationsAudit stays empty
        /// until a caller invokes this one.
        /// </summary>
        public bool LoadEquipmentLocationsAudit()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetEquipmentLocationsAudit";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbParameter paramItem = fact.CreateParameter();
                paramItem.DbType = DbType.Int32;
                paramItem.Direction = ParameterDirection.Input;
                paramItem.ParameterName = "@Location";
                paramItem.Value = Globals.gblLocationID;
                cmd.Parameters.Add(paramItem);

                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "GetEquipmentLocationsAudit");

                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Private, so only the constructor can fill this table. A caller that built the object
        /// with bLoadAll false has no way shown here to load containers as items.
        /// </summary>
        private bool LoadContainersAsItems()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetContainersAsItems";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbParameter paramItem = fact.CreateParameter();
                paramItem.DbType = DbType.Int32;
                paramItem.Direction = ParameterDirection.Input;
                paramItem.ParameterName = "@Location";
                paramItem.Value = Globals.gblLocationID;
                cmd.Parameters.Add(paramItem);

                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "GetContainersAsItems");

                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// The modified rows of this table are written back by UpdateEquipmentSetInventoryFromScan,
        /// so reloading it after edits and before that update can add rows alongside the edited
        /// ones.
        /// </summary>
        public bool LoadEquipmentSetBarcodes()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetEquipmentSetBarcodes";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbParameter paramItem = fact.CreateParameter();
                paramItem.DbType = DbType.Int32;
                paramItem.Direction = ParameterDirection.Input;
                paramItem.ParameterName = "@Location";
                paramItem.Value = Globals.gblLocationID;
                cmd.Parameters.Add(paramItem);

                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "GetEquipmentSetBarcodes");

                cnn.Close();


            }

            return true;
        }

        public bool LoadStandardBarcodes()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetStandardBarcodes";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;


                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "GetStandardBarcodes");

                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Also parameterless; the locations list does not depend on the current location.
        /// </summary>
        public bool LoadLocations()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetLocations";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;


                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "GetLocations");

                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Reads the table directly rather than through a stored procedure.
        /// </summary>
        public bool LoadScanErrors()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "tblScanErrors";
                // TableDirect asks the provider for every row and column of the named table. Not
                // every ADO.NET provider supports this command type, so this call depends on the
                // provider configured in Globals.DataProvider.
                cmd.CommandType = CommandType.TableDirect;
                cmd.Connection = cnn;


                DbDataAdapter obja = fact.CreateDataAdapter();
                obja.SelectCommand = cmd;

                obja.Fill(dsScanUploads, "tblScanErrors");

                cnn.Close();
            }

            return true;
        }

        #endregion

        #region update methods
        /// <summary>
        /// Sends each Modified row of GetEquipmentLocations to UpdateEquipmentFromScan on one open
        /// connection, then accepts all changes on the table. Unmodified, Added and Deleted rows
        /// are not sent. An exception in the loop leaves earlier rows already written and the
        /// table's changes unaccepted, so a retry resends those rows as well.
        /// </summary>
        public bool UpdateEquipment(ref string strError)
        {
            // Edits must be made to this exact table instance for RowState to show Modified; rows
            // loaded by Fill start Unchanged.
            DataTable oTable = dsScanUploads.Tables["GetEquipmentLocations"];

            //get update parameters

            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "UpdateEquipmentFromScan";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                // The adapter only holds the command in UpdateCommand; rows are sent by calling
                // ExecuteNonQuery directly, not through DbDataAdapter.Update.
                DbDataAdapter obja = fact.CreateDataAdapter();

                // Opened explicitly here because ExecuteNonQuery, unlike Fill, does not open the
                // connection itself.
                cnn.Open();

                //update dataset records
                for (int i = 0; i < oTable.Rows.Count; i++)
                {
                    // RowState is checked before any AcceptChanges, so it still reflects the
                    // caller's edits since the last load or accept.
                    if (oTable.Rows[i].RowState == DataRowState.Modified)
                    {
                        // One command object is reused for every row, so the previous row's
                        // parameters must be cleared first or the procedure would receive
                        // duplicate parameter names.
                        cmd.Parameters.Clear();

                        DbParameter paramItem = fact.CreateParameter();
                        paramItem.DbType = DbType.DateTime;
                        paramItem.Direction = ParameterDirection.Input;
                        paramItem.ParameterName = "@DateOut";
                        // Column values go to the procedure as they are; a DBNull in the row
                        // becomes a database NULL, with no empty-string check here, unlike
                        // InsertHistory.
                        paramItem.Value = oTable.Rows[i]["DateOut"];
                        cmd.Parameters.Add(paramItem);

                        DbParameter paramItem1 = fact.CreateParameter();
                        paramItem1.DbType = DbType.DateTime;
                        paramItem1.Direction = ParameterDirection.Input;
                        paramItem1.ParameterName = "@LastDateReturned";
                        paramItem1.Value = oTable.Rows[i]["LastDateReturned"];
                        cmd.Parameters.Add(paramItem1);

                        DbParameter paramItem2 = fact.CreateParameter();
                        paramItem2.DbType = DbType.Int32;
                        paramItem2.Direction = ParameterDirection.Input;
                        paramItem2.ParameterName = "@EmployeeID";
                        paramItem2.Value = oTable.Rows[i]["EmployeeID"];
                        cmd.Parameters.Add(paramItem2);

                        DbParameter paramItem3 = fact.CreateParameter();
                        paramItem3.DbType = DbType.Int32;
                        paramItem3.Direction = ParameterDirection.Input;
                        paramItem3.ParameterName = "@JobID";
                        paramItem3.Value = oTable.Rows[i]["JobID"];
                        cmd.Parameters.Add(paramItem3);

                        DbParameter paramItem4 = fact.CreateParameter();
                        paramItem4.DbType = DbType.Int32;
                        paramItem4.Direction = ParameterDirection.Input;
                        paramItem4.ParameterName = "@ContractorID";
                        paramItem4.Value = oTable.Rows[i]["ContractorID"];
                        cmd.Parameters.Add(paramItem4);

                        DbParameter paramItem5 = fact.CreateParameter();
                        paramItem5.DbType = DbType.Int32;
                        paramItem5.Direction = ParameterDirection.Input;
                        paramItem5.ParameterName = "@ContainerID";
                        paramItem5.Value = oTable.Rows[i]["ContainerID"];
                        cmd.Parameters.Add(paramItem5);

                        DbParameter paramItem6 = fact.CreateParameter();
                        paramItem6.DbType = DbType.Int32;
                        paramItem6.Direction = ParameterDirection.Input;
                        paramItem6.ParameterName = "@StatusID";
                        paramItem6.Value = oTable.Rows[i]["StatusID"];
                        cmd.Parameters.Add(paramItem6);

                        DbParameter paramItem7 = fact.CreateParameter();
                        paramItem7.DbType = DbType.DateTime;
                        paramItem7.Direction = ParameterDirection.Input;
                        paramItem7.ParameterName = "@DateOutOfCommission";
                        paramItem7.Value = oTable.Rows[i]["DateOutOfCommission"];
                        cmd.Parameters.Add(paramItem7);

                        DbParameter paramItem8 = fact.CreateParameter();
                        paramItem8.DbType = DbType.String;
                        paramItem8.Direction = ParameterDirection.Input;
                        paramItem8.ParameterName = "@LastWith";
                        paramItem8.Value = oTable.Rows[i]["LastWith"];
                        cmd.Parameters.Add(paramItem8);


                        DbParameter paramItem9 = fact.CreateParameter();
                        paramItem9.DbType = DbType.Int32;
                        paramItem9.Direction = ParameterDirection.Input;
                        paramItem9.ParameterName = "@EquipmentID";
                        paramItem9.Value = oTable.Rows[i]["EquipmentID"];
                        cmd.Parameters.Add(paramItem9);

                        DbParameter paramItem10 = fact.CreateParameter();
                        paramItem10.DbType = DbType.Int32;
                        paramItem10.Direction = ParameterDirection.Input;
                        paramItem10.ParameterName = "@Location";
                        // The location comes from the global, not from the row, so every row in
                        // this run is written against the current location.
                        paramItem10.Value = Globals.gblLocationID;
                        cmd.Parameters.Add(paramItem10);

                        obja.UpdateCommand = cmd;

                        // Runs the update immediately for this row; the returned count replaces
                        // the previous row's in intRowsAffected.
                        intRowsAffected = obja.UpdateCommand.ExecuteNonQuery();
                    }
                }

                // AcceptChanges covers every row of the table, not only the rows sent, so Added
                // rows also become Unchanged and Deleted rows are removed without reaching the
                // database. It is reached only if every row was sent without an exception.
                oTable.AcceptChanges();
            }

            // The method returns true whenever it gets here; failures surface as exceptions, not
            // through the return value or strError.
            return true;

        }

        /// <summary>
        /// Inserts every Added row of tblHistory through InsertHistory, giving each a new HistoryID
        /// computed on the client side. No AcceptChanges follows, so the rows keep their Added
        /// state after return, and a second call sends them again with new IDs.
        /// </summary>
        public bool InsertHistory(string strCurrentUser, ref string strError)
        {
            //get insert parameters
            DataTable oTable = dsScanUploads.Tables["tblHistory"];
            // Zero means no base ID has been fetched yet in this call; the base is fetched lazily
            // on the first Added row, so a table with no Added rows makes no ID lookup.
            int intHistoryID = 0;
            ArrayList aHistoryIDs = new ArrayList();

            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "InsertHistory";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbDataAdapter obja = fact.CreateDataAdapter();

                cnn.Open();

                //update dataset records
                for (int i = 0; i < oTable.Rows.Count; i++)
                {
                    if (oTable.Rows[i].RowState == DataRowState.Added)
                    {

                        // The base ID is looked up once per call. After the first increment the
                        // value is at least 1, so later rows skip this branch and keep counting
                        // locally.
                        if (intHistoryID < 1)
                        {
                            // GetLastID is called with a procedure name and its result is taken as
                            // the highest existing ID. Example: it returns 41, the first Added row
                            // gets 42 and the next 43.
                            intHistoryID = PELLERIAUtilities.GetLastID("GetMaxHistoryID");
                            // A negative result is treated as no existing rows: the value is reset
                            // to 0, so the first row gets ID 1.
                            if (intHistoryID < 0)
                            {
                                intHistoryID = 0;
                            }
                        }
                        // Incremented before use, so the number sent is one past the base or past
                        // the previous row's ID.
                        intHistoryID++;

                        aHistoryIDs.Add(intHistoryID);

                        // Cleared because the same command is reused for every row.
                        cmd.Parameters.Clear();

                        DbParameter paramItem = fact.CreateParameter();
                        paramItem.DbType = DbType.Int32;
                        paramItem.Direction = ParameterDirection.Input;
                        paramItem.ParameterName = "@EquipmentID";
                        paramItem.Value = oTable.Rows[i]["EquipmentID"];
                        cmd.Parameters.Add(paramItem);

                        DbParameter paramItem1 = fact.CreateParameter();
                        paramItem1.DbType = DbType.DateTime;
                        paramItem1.Direction = ParameterDirection.Input;
                        paramItem1.ParameterName = "@DateOut";
                        // DBNull.ToString() returns an empty string, so this sends NULL both for a
                        // null date and for an empty value in the column.
                        if (oTable.Rows[i]["DateOut"].ToString().Length == 0)
                            paramItem1.Value = DBNull.Value;
                        else
                            paramItem1.Value = oTable.Rows[i]["DateOut"];
                        cmd.Parameters.Add(paramItem1);

                        DbParameter paramItem2 = fact.CreateParameter();
                        paramItem2.DbType = DbType.DateTime;
                        paramItem2.Direction = ParameterDirection.Input;
                        paramItem2.ParameterName = "@DateReturned";
                        if (oTable.Rows[i]["DateReturned"].ToString().Length == 0)
                            paramItem2.Value = DBNull.Value;
                        else
                            paramItem2.Value = oTable.Rows[i]["DateReturned"];
                        cmd.Parameters.Add(paramItem2);

                        DbParameter paramItem3 = fact.CreateParameter();
                        paramItem3.DbType = DbType.String;
                        paramItem3.Direction = ParameterDirection.Input;
                        paramItem3.ParameterName = "@LastWith";
                        // LastWith is passed through unchanged, including DBNull.
                        paramItem3.Value = oTable.Rows[i]["LastWith"];
                        cmd.Parameters.Add(paramItem3);

                        DbParameter paramItem4 = fact.CreateParameter();
                        paramItem4.DbType = DbType.Int32;
                        paramItem4.Direction = ParameterDirection.Input;
                        paramItem4.ParameterName = "@ContainerID";
                        paramItem4.Value = oTable.Rows[i]["ContainerID"];
                        cmd.Parameters.Add(paramItem4);

                        DbParameter paramItem5 = fact.CreateParameter();
                        paramItem5.DbType = DbType.Int32;
                        paramItem5.Direction = ParameterDirection.Input;
                        paramItem5.ParameterName = "@EmployeeID";
                        paramItem5.Value = oTable.Rows[i]["EmployeeID"];
                        cmd.Parameters.Add(paramItem5);

                        DbParameter paramItem6 = fact.CreateParameter();
                        paramItem6.DbType = DbType.Int32;
                        paramItem6.Direction = ParameterDirection.Input;
                        paramItem6.ParameterName = "@JobID";
                        paramItem6.Value = oTable.Rows[i]["JobID"];
                        cmd.Parameters.Add(paramItem6);

                        DbParameter paramItem7 = fact.CreateParameter();
                        paramItem7.DbType = DbType.Int32;
                        paramItem7.Direction = ParameterDirection.Input;
                        paramItem7.ParameterName = "@ContractorID";
                        paramItem7.Value = oTable.Rows[i]["ContractorID"];
                        cmd.Parameters.Add(paramItem7);

                        DbParameter paramItem8 = fact.CreateParameter();
                        paramItem8.DbType = DbType.Int32;
                        paramItem8.Direction = ParameterDirection.Input;
                        paramItem8.ParameterName = "@inContainerID";
                        // Note the separate inContainerID column, passed straight from the row
                        // alongside ContainerID.
                        paramItem8.Value = oTable.Rows[i]["inContainerID"];
                        cmd.Parameters.Add(paramItem8);

                        DbParameter paramItem9 = fact.CreateParameter();
                        paramItem9.DbType = DbType.Single;
                        paramItem9.Direction = ParameterDirection.Input;
                        paramItem9.ParameterName = "@ContainerHireRate";
                        // An empty or null hire rate is sent as 0 rather than NULL; otherwise the
                        // column value is passed as is. Example: DBNull becomes 0, a value of 12.5
                        // stays 12.5.
                        paramItem9.Value = oTable.Rows[i]["ContainerHireRate"].ToString().Length == 0 ? 0 : oTable.Rows[i]["ContainerHireRate"];
                        cmd.Parameters.Add(paramItem9);

                        DbParameter paramItem10 = fact.CreateParameter();
                        paramItem10.DbType = DbType.Int32;
                        paramItem10.Direction = ParameterDirection.Input;
                        paramItem10.ParameterName = "@Location";
                        paramItem10.Value = Globals.gblLocationID;
                        cmd.Parameters.Add(paramItem10);

                        DbParameter paramItem11 = fact.CreateParameter();
                        paramItem11.DbType = DbType.Int32;
                        paramItem11.Direction = ParameterDirection.Input;
                        paramItem11.ParameterName = "@HistoryID";
                        // The client-side ID computed above, so the database row's HistoryID is
                        // decided here, not by the procedure.
                        paramItem11.Value = intHistoryID;
                        cmd.Parameters.Add(paramItem11);

                        DbParameter paramItem12 = fact.CreateParameter();
                        paramItem12.DbType = DbType.DateTime;
                        paramItem12.Direction = ParameterDirection.Input;
                        paramItem12.ParameterName = "@CreatedDate";
                        // DateTime.Now is taken per row, so rows from one run can carry slightly
                        // different creation times.
                        paramItem12.Value = DateTime.Now;
                        cmd.Parameters.Add(paramItem12);

                        DbParameter paramItem13 = fact.CreateParameter();
                        paramItem13.DbType = DbType.String;
                        paramItem13.Direction = ParameterDirection.Input;
                        paramItem13.ParameterName = "@CreatedBy";
                        // The caller-supplied user name is recorded on each inserted row; a null
                        // string here is passed as the parameter value without a check.
                        paramItem13.Value = strCurrentUser;
                        cmd.Parameters.Add(paramItem13);

                        obja.InsertCommand = cmd;

                        // Each Added row is inserted as soon as its parameters are built; an
                        // exception stops the loop with earlier rows already inserted.
                        intRowsAffected = obja.InsertCommand.ExecuteNonQuery();
                    }
                }
            }

            // Returns true whenever the loop completes; strError is not set.
            return true;

        }

        /// <summary>
        /// Inserts each Added row of tblConsumableIssues through InsertConsumableIssue, numbering
        /// them from the maximum consumable-issue ID the same way InsertHistory numbers history
        /// rows. The table's changes are not accepted afterwards, so the rows stay Added.
        /// </summary>
        public bool InsertConsumableIssues(string strCurrentUser, ref string strError)
        {
            //get insert parameters
            DataTable oTable = dsScanUploads.Tables["tblConsumableIssues"];
            int intConsumableIssueID = 0;

            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "InsertConsumableIssue";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbDataAdapter obja = fact.CreateDataAdapter();

                cnn.Open();

                //update dataset records
                for (int i = 0; i < oTable.Rows.Count; i++)
                {
                    if (oTable.Rows[i].RowState == DataRowState.Added)
                    {

                        // Fetches the base ID on the first Added row only. Example: the lookup
                        // returns 7, so the rows get 8, 9, 10 in table order.
                        if (intConsumableIssueID < 1)
                        {
                            intConsumableIssueID = PELLERIAUtilities.GetLastID("GetMaxConsumableIssuesID");
                            if (intConsumableIssueID < 0)
                            {
                                // A negative lookup result restarts numbering so the first row
                                // gets 1.
                                intConsumableIssueID = 0;
                            }
                        }
                        intConsumableIssueID++;

                        cmd.Parameters.Clear();

                        DbParameter paramItem = fact.CreateParameter();
                        paramItem.DbType = DbType.Int32;
                        paramItem.Direction = ParameterDirection.Input;
                        paramItem.ParameterName = "@EmployeeID";
                        paramItem.Value = oTable.Rows[i]["EmployeeID"];
                        cmd.Parameters.Add(paramItem);

                        DbParameter paramItem1 = fact.CreateParameter();
                        paramItem1.DbType = DbType.Int32;
                        paramItem1.Direction = ParameterDirection.Input;
                        paramItem1.ParameterName = "@JobID";
                        paramItem1.Value = oTable.Rows[i]["JobID"];
                        cmd.Parameters.Add(paramItem1);

                        DbParameter paramItem2 = fact.CreateParameter();
                        paramItem2.DbType = DbType.Int32;
                        paramItem2.Direction = ParameterDirection.Input;
                        paramItem2.ParameterName = "@ContainerID";
                        paramItem2.Value = oTable.Rows[i]["ContainerID"];
                        cmd.Parameters.Add(paramItem2);

                        DbParameter paramItem3 = fact.CreateParameter();
                        paramItem3.DbType = DbType.Int32;
                        paramItem3.Direction = ParameterDirection.Input;
                        paramItem3.ParameterName = "@ContractorID";
                        paramItem3.Value = oTable.Rows[i]["ContractorID"];
                        cmd.Parameters.Add(paramItem3);

                        DbParameter paramItem4 = fact.CreateParameter();
                        paramItem4.DbType = DbType.Int32;
                        paramItem4.Direction = ParameterDirection.Input;
                        paramItem4.ParameterName = "@ItemID";
                        paramItem4.Value = oTable.Rows[i]["ItemID"];
                        cmd.Parameters.Add(paramItem4);

                        DbParameter paramItem5 = fact.CreateParameter();
                        paramItem5.DbType = DbType.String;
                        paramItem5.Direction = ParameterDirection.Input;
                        paramItem5.ParameterName = "@Barcode";
                        // The procedure parameter is @Barcode but the value comes from the row's
                        // BarcodeNo column.
                        paramItem5.Value = oTable.Rows[i]["BarcodeNo"];
                        cmd.Parameters.Add(paramItem5);

                        DbParameter paramItem6 = fact.CreateParameter();
                        paramItem6.DbType = DbType.Int32;
                        paramItem6.Direction = ParameterDirection.Input;
                        paramItem6.ParameterName = "@QtyIssued";
                        paramItem6.Value = oTable.Rows[i]["QtyIssued"];
                        cmd.Parameters.Add(paramItem6);

                        DbParameter paramItem7 = fact.CreateParameter();
                        paramItem7.DbType = DbType.Single;
                        paramItem7.Direction = ParameterDirection.Input;
                        paramItem7.ParameterName = "@Cost";
                        // Cost is passed as Single with no empty check, so a DBNull cost goes to
                        // the procedure as NULL.
                        paramItem7.Value = oTable.Rows[i]["Cost"];
                        cmd.Parameters.Add(paramItem7);

                        DbParameter paramItem8 = fact.CreateParameter();
                        paramItem8.DbType = DbType.DateTime;
                        paramItem8.Direction = ParameterDirection.Input;
                        paramItem8.ParameterName = "@IssueDate";
                        // The issue date is the time of upload, not a date stored in the row;
                        // compare InsertEquipmentSetIssuesFromScan, which reads IssueDate from the
                        // row.
                        paramItem8.Value = DateTime.Now;
                        cmd.Parameters.Add(paramItem8);

                        DbParameter paramItem9 = fact.CreateParameter();
                        paramItem9.DbType = DbType.DateTime;
                        paramItem9.Direction = ParameterDirection.Input;
                        paramItem9.ParameterName = "@CreatedDate";
                        paramItem9.Value = DateTime.Now;
                        cmd.Parameters.Add(paramItem9);

                        DbParameter paramItem10 = fact.CreateParameter();
                        paramItem10.DbType = DbType.String;
                        paramItem10.Direction = ParameterDirection.Input;
                        paramItem10.ParameterName = "@CreatedBy";
                        paramItem10.Value = strCurrentUser;
                        cmd.Parameters.Add(paramItem10);

                        DbParameter paramItem11 = fact.CreateParameter();
                        paramItem11.DbType = DbType.Int32;
                        paramItem11.Direction = ParameterDirection.Input;
                        paramItem11.ParameterName = "@ConsumableIssueID";
                        // Sends the locally computed ID, so two rows in one run never share an ID
                        // within this call.
                        paramItem11.Value = intConsumableIssueID;
                        cmd.Parameters.Add(paramItem11);

                        DbParameter paramItem12 = fact.CreateParameter();
                        paramItem12.DbType = DbType.Int32;
                        paramItem12.Direction = ParameterDirection.Input;
                        paramItem12.ParameterName = "@Location";
                        paramItem12.Value = Globals.gblLocationID;
                        cmd.Parameters.Add(paramItem12);

                        obja.InsertCommand = cmd;

                        // Runs the insert for this row at once; the count goes to intRowsAffected.
                        intRowsAffected = obja.InsertCommand.ExecuteNonQuery();
                    }
                }
            }

            return true;

        }

        /// <summary>
        /// Inserts each Added row of tblEquipmentSetsIssues through
        /// InsertEquipmentSetIssueFromScan, numbering them from the maximum equipment-set issue ID
        /// fetched once per call. As with the other inserts, rows are not accepted afterwards.
        /// </summary>
        public bool InsertEquipmentSetIssuesFromScan(string strCurrentUser, ref string strError)
        {
            //get insert parameters
            DataTable oTable = dsScanUploads.Tables["tblEquipmentSetsIssues"];
            int intEquipmentSetIssueID = 0;

            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "InsertEquipmentSetIssueFromScan";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbDataAdapter obja = fact.CreateDataAdapter();
                // The command is attached as SelectCommand here and later as InsertCommand; it is
                // executed directly with ExecuteNonQuery either way.
                obja.SelectCommand = cmd;

                cnn.Open();

                //update dataset records
                for (int i = 0; i < oTable.Rows.Count; i++)
                {
                    if (oTable.Rows[i].RowState == DataRowState.Added)
                    {

                        if (intEquipmentSetIssueID < 1)
                        {
                            // The base ID lookup uses GetMaxEquipmentSetIssueID; a negative result
                            // resets to 0 just below.
                            intEquipmentSetIssueID = PELLERIAUtilities.GetLastID("GetMaxEquipmentSetIssueID");
                            if (intEquipmentSetIssueID < 0)
                            {
                                intEquipmentSetIssueID = 0;
                            }
                        }
                        intEquipmentSetIssueID++;

                        cmd.Parameters.Clear();

                        DbParameter paramItem = fact.CreateParameter();
                        paramItem.DbType = DbType.Int32;
                        paramItem.Direction = ParameterDirection.Input;
                        paramItem.ParameterName = "@EmployeeID";
                        paramItem.Value = oTable.Rows[i]["EmployeeID"];
                        cmd.Parameters.Add(paramItem);

                        DbParameter paramItem1 = fact.CreateParameter();
                        paramItem1.DbType = DbType.Int32;
                        paramItem1.Direction = ParameterDirection.Input;
                        paramItem1.ParameterName = "@JobID";
                        paramItem1.Value = oTable.Rows[i]["JobID"];
                        cmd.Parameters.Add(paramItem1);

                        DbParameter paramItem2 = fact.CreateParameter();
                        paramItem2.DbType = DbType.Int32;
                        paramItem2.Direction = ParameterDirection.Input;
                        paramItem2.ParameterName = "@ContainerID";
                        paramItem2.Value = oTable.Rows[i]["ContainerID"];
                        cmd.Parameters.Add(paramItem2);

                        DbParameter paramItem3 = fact.CreateParameter();
                        paramItem3.DbType = DbType.Int32;
                        paramItem3.Direction = ParameterDirection.Input;
                        paramItem3.ParameterName = "@ContractorID";
                        paramItem3.Value = oTable.Rows[i]["ContractorID"];
                        cmd.Parameters.Add(paramItem3);

                        DbParameter paramItem4 = fact.CreateParameter();
                        paramItem4.DbType = DbType.Int32;
                        paramItem4.Direction = ParameterDirection.Input;
                        paramItem4.ParameterName = "@EquipmentSetID";
                        paramItem4.Value = oTable.Rows[i]["EquipmentSetID"];
                        cmd.Parameters.Add(paramItem4);

                        DbParameter paramItem5 = fact.CreateParameter();
                        paramItem5.DbType = DbType.Int32;
                        paramItem5.Direction = ParameterDirection.Input;
                        paramItem5.ParameterName = "@QtyIssued";
                        paramItem5.Value = oTable.Rows[i]["QtyIssued"];
                        cmd.Parameters.Add(paramItem5);

                        DbParameter paramItem6 = fact.CreateParameter();
                        paramItem6.DbType = DbType.Single;
                        paramItem6.Direction = ParameterDirection.Input;
                        paramItem6.ParameterName = "@Cost";
                        paramItem6.Value = oTable.Rows[i]["Cost"];
                        cmd.Parameters.Add(paramItem6);

                        DbParameter paramItem7 = fact.CreateParameter();
                        paramItem7.DbType = DbType.Single;
                        paramItem7.Direction = ParameterDirection.Input;
                        paramItem7.ParameterName = "@HireRate";
                        // An empty or null HireRate becomes 0; other values are passed as stored.
                        paramItem7.Value = oTable.Rows[i]["HireRate"].ToString().Length == 0 ? 0 : oTable.Rows[i]["HireRate"];
                        cmd.Parameters.Add(paramItem7);

                        DbParameter paramItem8 = fact.CreateParameter();
                        paramItem8.DbType = DbType.DateTime;
                        paramItem8.Direction = ParameterDirection.Input;
                        paramItem8.ParameterName = "@IssueDate";
                        // Unlike consumable issues, the issue date comes from the row, so the
                        // caller decides it; a DBNull here is sent as NULL.
                        paramItem8.Value = oTable.Rows[i]["IssueDate"];
                        cmd.Parameters.Add(paramItem8);

                        DbParameter paramItem9 = fact.CreateParameter();
                        paramItem9.DbType = DbType.String;
                        paramItem9.Direction = ParameterDirection.Input;
                        paramItem9.ParameterName = "@Weight";
                        // An empty or null Weight becomes 0; a stored value is passed unchanged.
                        paramItem9.Value = oTable.Rows[i]["Weight"].ToString().Length == 0 ? 0 : oTable.Rows[i]["Weight"];
                        cmd.Parameters.Add(paramItem9);

                        DbParameter paramItem10 = fact.CreateParameter();
                        paramItem10.DbType = DbType.DateTime;
                        paramItem10.Direction = ParameterDirection.Input;
                        paramItem10.ParameterName = "@CreatedDate";
                        paramItem10.Value = DateTime.Now;
                        cmd.Parameters.Add(paramItem10);

                        DbParameter paramItem11 = fact.CreateParameter();
                        paramItem11.DbType = DbType.String;
                        paramItem11.Direction = ParameterDirection.Input;
                        paramItem11.ParameterName = "@CreatedBy";
                        paramItem11.Value = strCurrentUser;
                        cmd.Parameters.Add(paramItem11);

                        DbParameter paramItem12 = fact.CreateParameter();
                        paramItem12.DbType = DbType.String;
                        paramItem12.Direction = ParameterDirection.Input;
                        paramItem12.ParameterName = "@EquipmentSetIssueID";
                        // The locally incremented ID for this row.
                        paramItem12.Value = intEquipmentSetIssueID;
                        cmd.Parameters.Add(paramItem12);

                        DbParameter paramItem13 = fact.CreateParameter();
                        paramItem13.DbType = DbType.Int32;
                        paramItem13.Direction = ParameterDirection.Input;
                        paramItem13.ParameterName = "@Location";
                        paramItem13.Value = Globals.gblLocationID;
                        cmd.Parameters.Add(paramItem13);

                        obja.InsertCommand = cmd;

                        // Each row is inserted before the next is read; a failure stops the loop
                        // with earlier rows already inserted.
                        intRowsAffected = obja.InsertCommand.ExecuteNonQuery();
                    }
                }
            }

            return true;

        }

        /// <summary>
        /// Writes QtyInStock for each Modified row of GetEquipmentSetBarcodes through
        /// UpdateEquipmentSetInventoryFromScan, then accepts all changes on that table. Only the
        /// quantity, the set ID and the current location are sent, so other edited columns in those
        /// rows are not written.
        /// </summary>
        public bool UpdateEquipmentSetInventoryFromScan(ref string strError)
        {
            DataTable oTable = dsScanUploads.Tables["GetEquipmentSetBarcodes"];

            //get update parameters

            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "UpdateEquipmentSetInventoryFromScan";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;

                DbDataAdapter obja = fact.CreateDataAdapter();
                // The same command is assigned again inside the loop; execution uses
                // ExecuteNonQuery directly.
                obja.UpdateCommand = cmd;

                cnn.Open();

                //update dataset records
                for (int i = 0; i < oTable.Rows.Count; i++)
                {
                    // Only rows edited since the last load or AcceptChanges are sent. Example: if
                    // two of ten rows had their quantity changed, exactly two procedure calls are
                    // made.
                    if (oTable.Rows[i].RowState == DataRowState.Modified)
                    {
                        cmd.Parameters.Clear();

                        DbParameter paramItem = fact.CreateParameter();
                        paramItem.DbType = DbType.Int32;
                        paramItem.Direction = ParameterDirection.Input;
                        paramItem.ParameterName = "@QtyInStock";
                        // The quantity is sent as Int32 straight from the row; there is no
                        // empty-value substitution here.
                        paramItem.Value = oTable.Rows[i]["QtyInStock"];
                        cmd.Parameters.Add(paramItem);

                        DbParameter paramItem1 = fact.CreateParameter();
                        paramItem1.DbType = DbType.Int32;
                        paramItem1.Direction = ParameterDirection.Input;
                        paramItem1.ParameterName = "@EquipmentSetID";
                        paramItem1.Value = oTable.Rows[i]["EquipmentSetID"];
                        cmd.Parameters.Add(paramItem1);

                        DbParameter paramItem2 = fact.CreateParameter();
                        paramItem2.DbType = DbType.Int32;
                        paramItem2.Direction = ParameterDirection.Input;
                        paramItem2.ParameterName = "@Location";
                        paramItem2.Value = Globals.gblLocationID;
                        cmd.Parameters.Add(paramItem2);

                        obja.UpdateCommand = cmd;

                        intRowsAffected = obja.UpdateCommand.ExecuteNonQuery();
                    }
                }

                // Marks every row of the table Unchanged, so a repeat call sends nothing unless
                // more edits follow. It is skipped if any row's update throws.
                oTable.AcceptChanges();
            }

            return true;

        }

        /// <summary>
        /// Called once from the constructor. DataColumn defaults to the string type, so both
        /// Barcode and Type hold strings; a second call would throw, because the column names would
        /// already exist.
        /// </summary>
        private void CreateErrorTable()
        {
            dtBarcodeErrors.Columns.Add(new DataColumn("Barcode"));
            dtBarcodeErrors.Columns.Add(new DataColumn("Type"));
        }

        /// <summary>
        /// Sends each Modified row of GetContainersAsItems to UpdateContainerFromScan, turning
        /// empty or null IDs and dates into database NULLs. All changes on the table are accepted
        /// once every row has gone through.
        /// </summary>
        public bool UpdateContainersFromScan(ref string strError)
        {
            DataTable oTable = dsScanUploads.Tables["GetContainersAsItems"];
            // The update count is kept in this local rather than in intRowsAffected and is not
            // read after assignment.
            int intRows;

            //get update parameters

            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = fact.CreateConnection())
            {
                //create and open adapter connections
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand cmd = fact.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandText = "UpdateContainerFromScan";

                DbDataAdapter obja = fact.CreateDataAdapter();

                cnn.Open();

                //update dataset records
                for (int i = 0; i < oTable.Rows.Count; i++)
                {
                    // Rows in this table can only come from the constructor's load, since
                    // LoadContainersAsItems is private.
                    if (oTable.Rows[i].RowState == DataRowState.Modified)
                    {
                        cmd.Parameters.Clear();

                        DbParameter paramItem = fact.CreateParameter();
                        paramItem.DbType = DbType.Int32;
                        paramItem.Direction = ParameterDirection.Input;
                        paramItem.ParameterName = "@EmployeeID";
                        // Empty or DBNull IDs become DBNull.Value; any other value is passed
                        // through. The same rule is applied to JobID, ContractorID and
                        // InContainerID below.
                        if (oTable.Rows[i]["EmployeeID"].ToString().Length == 0)
                        {
                            paramItem.Value = DBNull.Value;
                        }
                        else
                        {
                            paramItem.Value = oTable.Rows[i]["EmployeeID"];
                        }
                        cmd.Parameters.Add(paramItem);

                        DbParameter paramItem1 = fact.CreateParameter();
                        paramItem1.DbType = DbType.Int32;
                        paramItem1.Direction = ParameterDirection.Input;
                        paramItem1.ParameterName = "@JobID";
                        if (oTable.Rows[i]["JobID"].ToString().Length == 0)
                        {
                            paramItem1.Value = DBNull.Value;
                        }
                        else
                        {
                            paramItem1.Value = oTable.Rows[i]["JobID"];
                        }
                        cmd.Parameters.Add(paramItem1);

                        DbParameter paramItem2 = fact.CreateParameter();
                        paramItem2.DbType = DbType.Int32;
                        paramItem2.Direction = ParameterDirection.Input;
                        paramItem2.ParameterName = "@ContractorID";
                        if (oTable.Rows[i]["ContractorID"].ToString().Length == 0)
                        {
                            paramItem2.Value = DBNull.Value;
                        }
                        else
                        {
                            paramItem2.Value = oTable.Rows[i]["ContractorID"];
                        }
                        cmd.Parameters.Add(paramItem2);

                        DbParameter paramItem3 = fact.CreateParameter();
                        paramItem3.DbType = DbType.Int32;
                        paramItem3.Direction = ParameterDirection.Input;
                        // Spelled InContainerID here, while InsertHistory reads an inContainerID
                        // column from tblHistory; each method uses the column name of its own
                        // table.
                        paramItem3.ParameterName = "@InContainerID";
                        if (oTable.Rows[i]["InContainerID"].ToString().Length == 0)
                        {
                            paramItem3.Value = DBNull.Value;
                        }
                        else
                        {
                            paramItem3.Value = oTable.Rows[i]["InContainerID"];
                        }
                        cmd.Parameters.Add(paramItem3);

                        DbParameter paramItem4 = fact.CreateParameter();
                        paramItem4.DbType = DbType.DateTime;
                        paramItem4.Direction = ParameterDirection.Input;
                        paramItem4.ParameterName = "@DateOut";
                        if (oTable.Rows[i]["DateOut"].ToString().Length == 0)
                        {
                            paramItem4.Value = DBNull.Value;
                        }
                        else
                        {
                            // The stored date is read back and sent as a DateTime value.
                            // Convert.ToDateTime throws if the value in the column cannot be read
                            // as a date.
                            paramItem4.Value = Convert.ToDateTime(oTable.Rows[i]["DateOut"]);
                        }
                        cmd.Parameters.Add(paramItem4);

                        DbParameter paramItem5 = fact.CreateParameter();
                        paramItem5.DbType = DbType.DateTime;
                        paramItem5.Direction = ParameterDirection.Input;
                        paramItem5.ParameterName = "@LastDateReturned";
                        if (oTable.Rows[i]["LastDateReturned"].ToString().Length == 0)
                        {
                            paramItem5.Value = DBNull.Value;
                        }
                        else
                        {
                            // Same NULL-or-converted handling as DateOut, so a LastDateReturned
                            // value that cannot be read as a date throws here and stops the loop.
                            paramItem5.Value = Convert.ToDateTime(oTable.Rows[i]["LastDateReturned"]);
                        }
                        cmd.Parameters.Add(paramItem5);

                        DbParameter paramItem6 = fact.CreateParameter();
                        paramItem6.DbType = DbType.String;
                        paramItem6.Direction = ParameterDirection.Input;
                        paramItem6.ParameterName = "@LastWith";
                        // LastWith is passed through unchanged, so DBNull reaches the procedure as
                        // NULL and an empty string is sent as an empty string.
                        paramItem6.Value = oTable.Rows[i]["LastWith"];
                        cmd.Parameters.Add(paramItem6);


                        DbParameter paramItem7 = fact.CreateParameter();
                        paramItem7.DbType = DbType.Int32;
                        paramItem7.Direction = ParameterDirection.Input;
                        paramItem7.ParameterName = "@ContainerID";
                        // The key of the row being updated; it is sent with no empty check, unlike
                        // the other IDs in this method.
                        paramItem7.Value = oTable.Rows[i]["ContainerID"];
                        cmd.Parameters.Add(paramItem7);

                        DbParameter paramItem8 = fact.CreateParameter();
                        paramItem8.DbType = DbType.Int32;
                        paramItem8.Direction = ParameterDirection.Input;
                        paramItem8.ParameterName = "@Location";
                        paramItem8.Value = Globals.gblLocationID;
                        cmd.Parameters.Add(paramItem8);

                        obja.UpdateCommand = cmd;

                        intRows = obja.UpdateCommand.ExecuteNonQuery();
                    }
                }

                // Accepts every row only after all Modified rows have been sent; an exception
                // above leaves the table's changes pending and the earlier rows already updated.
                oTable.AcceptChanges();
            }

            return true;

        }

        /// <summary>
        /// Sends QtyInStock for each Modified row of GetConsumableBarcodes through
        /// UpdateConsumableInventoryFromScan. Unlike the other write methods, it catches exceptions
        /// from opening and sending, records the message in strErrorLocal and returns false. Rows
        /// sent before a failure stay written, and the table's changes are not accepted on that
        /// path.
        /// </summary>
        public bool UpdateConsumablesFromScan(ref string strError)
        {
            DataTable oTable = dsScanUploads.Tables["GetConsumableBarcodes"];
            int intRows;

            //get update parameters

            string strProvider = Globals.DataProvider;
            DbProviderFactory fact = DbProviderFactories.GetFactory(strProvider);
            // The connection is created outside any using block, so the setup steps before the try
            // can throw without the catch below seeing it.
            DbConnection cnn = fact.CreateConnection();
            cnn.ConnectionString = Globals.strCurrentConnectionString;

            DbCommand cmd = fact.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = cnn;
            cmd.CommandText = "UpdateConsumableInventoryFromScan";

            // Errors from GetFactory or from creating these objects happen before the try and
            // propagate to the caller instead of producing false.
            DbDataAdapter obja = fact.CreateDataAdapter();

            // The try covers the open, the loop and AcceptChanges, so a failure anywhere in them
            // is turned into a false return.
            try
            {
                cnn.Open();

                // The using block disposes the already opened connection when the block exits,
                // whether by return or by exception.
                using (cnn)
                {
                    //update dataset records
                    for (int i = 0; i < oTable.Rows.Count; i++)
                    {
                        if (oTable.Rows[i].RowState == DataRowState.Modified)
                        {
                            cmd.Parameters.Clear();

                            DbParameter paramItem = fact.CreateParameter();
                            paramItem.DbType = DbType.Int32;
                            paramItem.Direction = ParameterDirection.Input;
                            paramItem.ParameterName = "@QtyInStock";
                            // The quantity goes to the procedure as stored in the row, with no
                            // substitution for an empty value.
                            paramItem.Value = oTable.Rows[i]["QtyInStock"];
                            cmd.Parameters.Add(paramItem);

                            DbParameter paramItem1 = fact.CreateParameter();
                            paramItem1.DbType = DbType.Int32;
                            paramItem1.Direction = ParameterDirection.Input;
                            paramItem1.ParameterName = "@ItemID";
                            // An empty or null ItemID is sent as 0, not NULL, so the procedure
                            // receives item 0 for such a row.
                            if (oTable.Rows[i]["ItemID"].ToString().Length == 0)
                            {
                                paramItem1.Value = 0;
                            }
                            else
                            {
                                paramItem1.Value = oTable.Rows[i]["ItemID"];
                            }
                            cmd.Parameters.Add(paramItem1);

                            DbParameter paramItem2 = fact.CreateParameter();
                            paramItem2.DbType = DbType.Int32;
                            paramItem2.Direction = ParameterDirection.Input;
                            paramItem2.ParameterName = "@Location";
                            paramItem2.Value = Globals.gblLocationID;
                            cmd.Parameters.Add(paramItem2);

                            // Only holds the command; the row is sent by the ExecuteNonQuery call
                            // that follows.
                            obja.UpdateCommand = cmd;

                            intRows = obja.UpdateCommand.ExecuteNonQuery();
                        }
                    }
                    // Reached only when every modified row was sent, so a caught failure leaves
                    // the rows marked Modified for a later retry; that retry also resends rows
                    // that already succeeded.
                    oTable.AcceptChanges();

                    // The finally block still runs after this return.
                    return true;
                }
            }
            catch (Exception err)
            {
                // The message is kept in the private field; the caller's strError is left
                // unchanged, so the false return is the only signal the caller receives.
                strErrorLocal = err.Message;
                return false;
            }
            finally
            {
                // Runs on both the success and the failure path, including after the using block
                // has disposed the connection.
                cnn.Close();
            }
        }
        #endregion

    }//end class
}
