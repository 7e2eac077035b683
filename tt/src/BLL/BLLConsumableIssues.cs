using System;
using System.Linq;
using System.Data;
using System.Data.Common;

using PELLERIAUtilities = pelleria.com.au.utilities.PELLERIAUtilities;
using Globals = pelleria.com.au.globals.Globals;
namespace tt.BLL
{
    /// <summary>
    /// Data access for consumable issues at the current site. All loads and saves go through one
    /// typed DataSet held by the instance, so a later save works on the rows an earlier load put
    /// there.
    /// </summary>
    class BLLConsumableIssues
    {
        /// <summary>
        /// Holds the error text from the item load so the constructor can copy it out to the
        /// caller's strError.
        /// </summary>
        private string strErrorLocal;
        private DataView _dvconsumableissuesbyitemid;
        private DataView _dvrptconsumableissues;
        //Instantiate the Dataset
        DataSet ds = new tt.DataSets.dsConsumableIssues();

        /// <summary>
        /// Uses the first table of the typed DataSet, which starts empty, so new issues can be
        /// added before anything is loaded. strError is never set here.
        /// </summary>
        public BLLConsumableIssues(ref string strError)
        {
            //Get the Table out of the Dataset and Create a DataView of it.
            this._dvconsumableissuesbyitemid = ds.Tables[0].DefaultView;
        }

        /// <summary>
        /// An item ID of zero or less loads nothing, and ConsumableIssuesByItemID then stays null.
        /// strError is only written when the load reports failure.
        /// </summary>
        public BLLConsumableIssues(ref string strError, int intItemID)
        {
            // select the consumable issues of an item and load into dataview
            if (intItemID > 0)
            {
                // The load always returns true, so this branch is never taken. A database error
                // comes out of the constructor as an exception instead.
                if (!LoadConsumableIssuesByItemID(ref strErrorLocal, intItemID))
                {
                    strError = strErrorLocal;
                }
            }
        }

        /// <summary>
        /// This is the view that UpdateConsumableIssues saves from. Edits, additions and deletes
        /// made through it mark the row states that the save reads.
        /// </summary>
        public DataView ConsumableIssuesByItemID
        {
            get
            {
                return this._dvconsumableissuesbyitemid;
            }
        }

        /// <summary>
        /// Null until LoadConsumableIssuesByID has run.
        /// </summary>
        public System.Data.DataView dvrptConsumableIssues
        {
            get { return _dvrptconsumableissues; }
        }

        /// <summary>
        /// Fills the "GetConsumableIssuesByItemID" table with the issues of one item at the current
        /// site. The view is then pointed at that table. Fill opens and closes the connection
        /// itself, so the Close call near the end only matters if the connection was already open.
        /// </summary>
        private bool LoadConsumableIssuesByItemID(ref string strErrorLocal, int intItemID)
        {
            // strategy - 
            // 1. create connection
            // 2. create command
            // 3. create store proc parameters & add them to the command object
            // 4. create the dataadapter to run the command
            // 5. Name the table in the dataset which will be filled by the dataadapter
            // 6. open the connection
            // 8. close the connection
            // 9. create a dataview that points at the table in the dataset.

            // Get database connection
            String provider = Globals.DataProvider;
            // The provider name and connection string come from Globals, so the same code runs
            // against whichever ADO.NET provider is configured there.
            DbProviderFactory objProviderFactory = DbProviderFactories.GetFactory(provider);

            using (DbConnection dbConnection = objProviderFactory.CreateConnection())
            {
                dbConnection.ConnectionString = Globals.strCurrentConnectionString;

                // Create command
                DbCommand dbCommand = objProviderFactory.CreateCommand();
                dbCommand.CommandText = "GetConsumableIssuesByItemID";
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Connection = dbConnection;

                // Parameter 1 - ItemID
                DbParameter dbparmitemid = objProviderFactory.CreateParameter();
                dbparmitemid.DbType = DbType.Int32;
                dbparmitemid.Direction = ParameterDirection.Input;
                dbparmitemid.ParameterName = "@ItemID";
                dbparmitemid.Value = intItemID;
                dbCommand.Parameters.Add(dbparmitemid);

                // Parameter 2 - Location - 
                DbParameter dbparmlocation = objProviderFactory.CreateParameter();
                dbparmlocation.DbType = DbType.Int32;
                dbparmlocation.Direction = ParameterDirection.Input;
                dbparmlocation.ParameterName = "@Location";
                // Every query and write in this class passes Globals.gblLocationID, so rows from
                // other sites are never read or written through it.
                dbparmlocation.Value = Globals.gblLocationID;
                dbCommand.Parameters.Add(dbparmlocation);

                // Create adapter
                DbDataAdapter dataadapter = objProviderFactory.CreateDataAdapter();
                dataadapter.SelectCommand = dbCommand;

                // Create table in dataset and Fill table in dataset with records
                dataadapter.Fill(ds, "GetConsumableIssuesByItemID"); // fills DataSet with data & creates table "GetConsumableIssuesByItemID" in the DataSet
                // Initialise the DataView
                _dvconsumableissuesbyitemid = ds.Tables["GetConsumableIssuesByItemID"].DefaultView;

                // finished with this connection so close it
                dbConnection.Close();
            } // connection closed & destroyed.
            // Returns true on every path. Failures surface as exceptions from the provider, not
            // through strErrorLocal.
            return true;

        }

        /// <summary>
        /// Writes the pending row changes of the "GetConsumableIssuesByItemID" table to the
        /// database, one stored procedure call per row. Each row's changes are accepted as soon as
        /// its own call has gone through, so if a call throws part way, a second save sends only
        /// the rows not yet written. That table exists
        /// only after an item load; without one, dt is null and the loop throws.
        /// </summary>
        public bool UpdateConsumableIssues(string strCurrentUser)
        {
            // Takes the changed data in the dataview and updates the database with it
            // this function loops through the table checking the RowState of each row and do the corresponding insert/update/delete

            // declare variables
            DataTable dt = ds.Tables["GetConsumableIssuesByItemID"];
            // The count of affected rows is never checked. A call that matches no row does not
            // stop the save.
            int intRecordsAffected;
            // Zero means no ID has been fetched yet in this call. New IDs are computed on the
            // client: the current maximum plus one, then one more for each added row in this save.
            // Two users saving at once could compute the same ID.
            int intConsumableIssueID = 0;

            String provider = Globals.DataProvider;
            DbProviderFactory objProviderFactory = DbProviderFactories.GetFactory(provider);

            using (DbConnection dbConnection = objProviderFactory.CreateConnection())
            {
                dbConnection.ConnectionString = Globals.strCurrentConnectionString;


                // Create command
                DbCommand dbCommand = objProviderFactory.CreateCommand();
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Connection = dbConnection;
                DbDataAdapter dataadapter = objProviderFactory.CreateDataAdapter();

                // open connection
                dbConnection.Open();

                // An index walk is used instead of foreach. Each row's AcceptChanges runs as soon
                // as its own call has gone through, which changes the collection during the walk.
                int intIndexer = 0;

                //loop through all the values in the data set
                while (intIndexer < dt.Rows.Count)
                {
                    // Each row state runs its own stored procedure, and an unchanged row runs
                    // none. The three checks are separate ifs, but a row has only one state, so at
                    // most one runs per row.
                    if (dt.Rows[intIndexer].RowState == DataRowState.Added)
                    {
                        // Do an INSERT of the record

                        // get the last consumable issue number once, then increment it for each new row
                        if (intConsumableIssueID < 1)
                        {
                            // Called only for the first added row. If the maximum comes back as 5,
                            // the added rows get 6, 7, 8 and so on.
                            intConsumableIssueID = PELLERIAUtilities.GetLastID("GetMaxConsumableIssuesID");
                        }
                        // Invalid value
                        if (intConsumableIssueID < 0)
                        {
                            // A negative result is treated as an empty table, so the first new ID
                            // becomes 1.
                            intConsumableIssueID = 0;
                        }
                        // increment value
                        intConsumableIssueID++;

                        // reuse the command from above
                        dbCommand.CommandText = "InsertConsumableIssue";
                        // The one command object is reused for every row, so its parameters are
                        // cleared before each new call. Otherwise names from the previous row
                        // would be sent twice.
                        dbCommand.Parameters.Clear();

                        // From the Design view of the dataset the types can be determined

                        // Create Paramter @EmployeeID int
                        DbParameter dbParameter00 = objProviderFactory.CreateParameter();
                        dbParameter00.DbType = DbType.Int32;
                        dbParameter00.Direction = ParameterDirection.Input;
                        dbParameter00.ParameterName = "@EmployeeID";
                        // A zero in EmployeeID, JobID, ContainerID or ContractorID is sent as
                        // NULL. That lets an issue name only the target it was given to. A DBNull
                        // in these columns makes Convert.ToInt32 throw, so new rows must hold 0,
                        // not null.
                        if (Convert.ToInt32(dt.Rows[intIndexer]["EmployeeID"]) == 0)
                        {
                            dbParameter00.Value = System.DBNull.Value;
                        }
                        else
                        {
                            dbParameter00.Value = dt.Rows[intIndexer]["EmployeeID"];
                        }
                        dbCommand.Parameters.Add(dbParameter00);

                        // Create Paramter @JobID int
                        DbParameter dbParameter0 = objProviderFactory.CreateParameter();
                        dbParameter0.DbType = DbType.Int32;
                        dbParameter0.Direction = ParameterDirection.Input;
                        dbParameter0.ParameterName = "@JobID";
                        if (Convert.ToInt32(dt.Rows[intIndexer]["JobID"]) == 0)
                        {
                            dbParameter0.Value = System.DBNull.Value;
                        }
                        else
                        {
                            dbParameter0.Value = dt.Rows[intIndexer]["JobID"];
                        }
                        dbCommand.Parameters.Add(dbParameter0);

                        // Create Parameter @ContainerID
                        DbParameter dbParameter1 = objProviderFactory.CreateParameter();
                        dbParameter1.DbType = DbType.Int32;
                        dbParameter1.Direction = ParameterDirection.Input;
                        dbParameter1.ParameterName = "@ContainerID";
                        if (Convert.ToInt32(dt.Rows[intIndexer]["ContainerID"]) == 0)
                        {
                            dbParameter1.Value = System.DBNull.Value;
                        }
                        else
                        {
                            dbParameter1.Value = dt.Rows[intIndexer]["ContainerID"];
                        }
                        dbCommand.Parameters.Add(dbParameter1);

                        // Create Parameter @ContractorID
                        DbParameter dbParameter2 = objProviderFactory.CreateParameter();
                        dbParameter2.DbType = DbType.Int32;
                        dbParameter2.Direction = ParameterDirection.Input;
                        dbParameter2.ParameterName = "@ContractorID";
                        if (Convert.ToInt32(dt.Rows[intIndexer]["ContractorID"]) == 0)
                        {
                            dbParameter2.Value = System.DBNull.Value;
                        }
                        else
                        {
                            dbParameter2.Value = dt.Rows[intIndexer]["ContractorID"];
                        }
                        dbCommand.Parameters.Add(dbParameter2);

                        // Create Parameter @ItemID
                        DbParameter dbParameter3 = objProviderFactory.CreateParameter();
                        dbParameter3.DbType = DbType.Int32;
                        dbParameter3.Direction = ParameterDirection.Input;
                        dbParameter3.ParameterName = "@ItemID";
                        dbParameter3.Value = dt.Rows[intIndexer]["ItemID"];
                        dbCommand.Parameters.Add(dbParameter3);

                        // Create Paramter @Barcode str
                        DbParameter dbParameter4 = objProviderFactory.CreateParameter();
                        dbParameter4.DbType = DbType.String;
                        dbParameter4.Direction = ParameterDirection.Input;
                        dbParameter4.ParameterName = "@Barcode";
                        dbParameter4.Value = dt.Rows[intIndexer]["Barcode"];
                        dbCommand.Parameters.Add(dbParameter4);

                        // Create Paramter @QtyIssued int
                        DbParameter dbParameter5 = objProviderFactory.CreateParameter();
                        dbParameter5.DbType = DbType.Int32;
                        dbParameter5.Direction = ParameterDirection.Input;
                        dbParameter5.ParameterName = "@QtyIssued";
                        dbParameter5.Value = dt.Rows[intIndexer]["QtyIssued"];
                        dbCommand.Parameters.Add(dbParameter5);

                        // Create Paramter @Cost
                        DbParameter dbParameter6 = objProviderFactory.CreateParameter();
                        dbParameter6.DbType = DbType.Single;
                        dbParameter6.Direction = ParameterDirection.Input;
                        dbParameter6.ParameterName = "@Cost";
                        dbParameter6.Value = dt.Rows[intIndexer]["Cost"];
                        dbCommand.Parameters.Add(dbParameter6);

                        // Create Paramter @IssueDate datetime
                        DbParameter dbParameter7 = objProviderFactory.CreateParameter();
                        dbParameter7.DbType = DbType.DateTime;
                        dbParameter7.Direction = ParameterDirection.Input;
                        dbParameter7.ParameterName = "@IssueDate";
                        dbParameter7.Value = dt.Rows[intIndexer]["IssueDate"];
                        dbCommand.Parameters.Add(dbParameter7);

                        // Create Paramter @CreatedDate datetime
                        DbParameter dbParameter8 = objProviderFactory.CreateParameter();
                        dbParameter8.DbType = DbType.DateTime;
                        dbParameter8.Direction = ParameterDirection.Input;
                        dbParameter8.ParameterName = "@CreatedDate";
                        dbParameter8.Value = System.DateTime.Now;
                        dbCommand.Parameters.Add(dbParameter8);

                        // Create Paramter @CreatedBy str
                        DbParameter dbParameter9 = objProviderFactory.CreateParameter();
                        dbParameter9.DbType = DbType.String;
                        dbParameter9.Direction = ParameterDirection.Input;
                        dbParameter9.ParameterName = "@CreatedBy";
                        dbParameter9.Value = strCurrentUser;
                        dbCommand.Parameters.Add(dbParameter9);

                        // Create Paramter @ConsumableIssueID int
                        DbParameter dbParameter10 = objProviderFactory.CreateParameter();
                        dbParameter10.DbType = DbType.Int32;
                        dbParameter10.Direction = ParameterDirection.Input;
                        dbParameter10.ParameterName = "@ConsumableIssueID";
                        // The ID is assigned here instead of being taken from the row. Once the
                        // insert has run, the row in the DataTable is given the same ID.
                        dbParameter10.Value = intConsumableIssueID;
                        dbCommand.Parameters.Add(dbParameter10);

                        // Create Paramter @Location int
                        DbParameter dbParameter11 = objProviderFactory.CreateParameter();
                        dbParameter11.DbType = DbType.Int32;
                        dbParameter11.Direction = ParameterDirection.Input;
                        dbParameter11.ParameterName = "@Location";
                        dbParameter11.Value = Globals.gblLocationID;
                        dbCommand.Parameters.Add(dbParameter11);

                        // Only the command is reused here; the adapter itself never runs an
                        // update. ExecuteNonQuery runs on the connection opened before the loop.
                        dataadapter.UpdateCommand = dbCommand;
                        intRecordsAffected = dataadapter.UpdateCommand.ExecuteNonQuery();
                        dt.Rows[intIndexer]["ConsumableIssueID"] = intConsumableIssueID;
                        dt.Rows[intIndexer].AcceptChanges();
                    }
                        //// Modified
                    if (dt.Rows[intIndexer].RowState == DataRowState.Modified)
                    {
                        //// Do an UPDATE of the record

                        // reuse the command from above
                        dbCommand.CommandText = "UpdateConsumableIssue";
                        dbCommand.Parameters.Clear();

                        // From the Design view of the dataset the types can be determined

                        // Create Paramter @EmployeeID int
                        DbParameter dbParameter00 = objProviderFactory.CreateParameter();
                        dbParameter00.DbType = DbType.Int32;
                        dbParameter00.Direction = ParameterDirection.Input;
                        dbParameter00.ParameterName = "@EmployeeID";
                        if (Convert.ToInt32(dt.Rows[intIndexer]["EmployeeID"]) == 0)
                        {
                            dbParameter00.Value = System.DBNull.Value;
                        }
                        else
                        {
                            dbParameter00.Value = dt.Rows[intIndexer]["EmployeeID"];
                        }
                        dbCommand.Parameters.Add(dbParameter00);

                        // Create Paramter @JobID int
                        DbParameter dbParameter0 = objProviderFactory.CreateParameter();
                        dbParameter0.DbType = DbType.Int32;
                        dbParameter0.Direction = ParameterDirection.Input;
                        dbParameter0.ParameterName = "@JobID";
                        if (Convert.ToInt32(dt.Rows[intIndexer]["JobID"]) == 0)
                        {
                            dbParameter0.Value = System.DBNull.Value;
                        }
                        else
                        {
                            dbParameter0.Value = dt.Rows[intIndexer]["JobID"];
                        }
                        dbCommand.Parameters.Add(dbParameter0);

                        // Create Parameter @ContainerID
                        DbParameter dbParameter1 = objProviderFactory.CreateParameter();
                        dbParameter1.DbType = DbType.Int32;
                        dbParameter1.Direction = ParameterDirection.Input;
                        dbParameter1.ParameterName = "@ContainerID";
                        if (Convert.ToInt32(dt.Rows[intIndexer]["ContainerID"]) == 0)
                        {
                            dbParameter1.Value = System.DBNull.Value;
                        }
                        else
                        {
                            dbParameter1.Value = dt.Rows[intIndexer]["ContainerID"];
                        }
                        dbCommand.Parameters.Add(dbParameter1);

                        // Create Parameter @ContractorID
                        DbParameter dbParameter2 = objProviderFactory.CreateParameter();
                        dbParameter2.DbType = DbType.Int32;
                        dbParameter2.Direction = ParameterDirection.Input;
                        dbParameter2.ParameterName = "@ContractorID";
                        if (Convert.ToInt32(dt.Rows[intIndexer]["ContractorID"]) == 0)
                        {
                            dbParameter2.Value = System.DBNull.Value;
                        }
                        else
                        {
                            dbParameter2.Value = dt.Rows[intIndexer]["ContractorID"];
                        }
                        dbCommand.Parameters.Add(dbParameter2);

                        // Create Parameter @ItemID
                        DbParameter dbParameter3 = objProviderFactory.CreateParameter();
                        dbParameter3.DbType = DbType.Int32;
                        dbParameter3.Direction = ParameterDirection.Input;
                        dbParameter3.ParameterName = "@ItemID";
                        dbParameter3.Value = dt.Rows[intIndexer]["ItemID"];
                        dbCommand.Parameters.Add(dbParameter3);

                        // Create Paramter @Barcode str
                        DbParameter dbParameter4 = objProviderFactory.CreateParameter();
                        dbParameter4.DbType = DbType.String;
                        dbParameter4.Direction = ParameterDirection.Input;
                        dbParameter4.ParameterName = "@Barcode";
                        dbParameter4.Value = dt.Rows[intIndexer]["Barcode"];
                        dbCommand.Parameters.Add(dbParameter4);

                        // Create Paramter @QtyIssued int
                        DbParameter dbParameter5 = objProviderFactory.CreateParameter();
                        dbParameter5.DbType = DbType.Int32;
                        dbParameter5.Direction = ParameterDirection.Input;
                        dbParameter5.ParameterName = "@QtyIssued";
                        dbParameter5.Value = dt.Rows[intIndexer]["QtyIssued"];
                        dbCommand.Parameters.Add(dbParameter5);

                        // Create Paramter @Cost
                        DbParameter dbParameter6 = objProviderFactory.CreateParameter();
                        dbParameter6.DbType = DbType.Single;
                        dbParameter6.Direction = ParameterDirection.Input;
                        dbParameter6.ParameterName = "@Cost";
                        dbParameter6.Value = dt.Rows[intIndexer]["Cost"];
                        dbCommand.Parameters.Add(dbParameter6);

                        // Create Paramter @IssueDate datetime
                        DbParameter dbParameter7 = objProviderFactory.CreateParameter();
                        dbParameter7.DbType = DbType.DateTime;
                        dbParameter7.Direction = ParameterDirection.Input;
                        dbParameter7.ParameterName = "@IssueDate";
                        dbParameter7.Value = dt.Rows[intIndexer]["IssueDate"];
                        dbCommand.Parameters.Add(dbParameter7);

                        // Create Paramter @CreatedDate datetime
                        DbParameter dbParameter8 = objProviderFactory.CreateParameter();
                        dbParameter8.DbType = DbType.DateTime;
                        dbParameter8.Direction = ParameterDirection.Input;
                        dbParameter8.ParameterName = "@CreatedDate";
                        dbParameter8.Value = System.DateTime.Now;
                        dbCommand.Parameters.Add(dbParameter8);

                        // Create Paramter @CreatedBy str
                        DbParameter dbParameter9 = objProviderFactory.CreateParameter();
                        dbParameter9.DbType = DbType.String;
                        dbParameter9.Direction = ParameterDirection.Input;
                        dbParameter9.ParameterName = "@CreatedBy";
                        dbParameter9.Value = strCurrentUser;
                        dbCommand.Parameters.Add(dbParameter9);

                        // Create Paramter @ConsumableIssueID int
                        DbParameter dbParameter10 = objProviderFactory.CreateParameter();
                        dbParameter10.DbType = DbType.Int32;
                        dbParameter10.Direction = ParameterDirection.Input;
                        dbParameter10.ParameterName = "@ConsumableIssueID";
                        // The current ID value is used to find the row to update, so the
                        // ConsumableIssueID column must not be edited before the save.
                        dbParameter10.Value = dt.Rows[intIndexer]["ConsumableIssueID"];
                        dbCommand.Parameters.Add(dbParameter10);

                        // Create Paramter @Location int
                        DbParameter dbParameter11 = objProviderFactory.CreateParameter();
                        dbParameter11.DbType = DbType.Int32;
                        dbParameter11.Direction = ParameterDirection.Input;
                        dbParameter11.ParameterName = "@Location";
                        dbParameter11.Value = Globals.gblLocationID;
                        dbCommand.Parameters.Add(dbParameter11);

                        dataadapter.UpdateCommand = dbCommand;
                        intRecordsAffected = dataadapter.UpdateCommand.ExecuteNonQuery();
                        dt.Rows[intIndexer].AcceptChanges();


                    }
                        //// Deleted
                    if (dt.Rows[intIndexer].RowState == DataRowState.Deleted)
                    {

                        // // Do a delete of the record

                        // reuse the command from above
                        dbCommand.CommandText = "DeleteConsumableIssue";
                        dbCommand.Parameters.Clear();

                        // The dataset holds onto the old values for the RowVersion

                        // Create Parameter @DeletedDate datetime
                        DbParameter dbParameter10 = objProviderFactory.CreateParameter();
                        dbParameter10.DbType = DbType.DateTime;
                        dbParameter10.Direction = ParameterDirection.Input;
                        dbParameter10.ParameterName = "@DeletedDate";
                        // DeletedDate and DeletedBy are passed to the procedure along with the
                        // key.
                        dbParameter10.Value = System.DateTime.Now;
                        dbCommand.Parameters.Add(dbParameter10);

                        // Create Paramter @DeletedBy str
                        DbParameter dbParameter9 = objProviderFactory.CreateParameter();
                        dbParameter9.DbType = DbType.String;
                        dbParameter9.Direction = ParameterDirection.Input;
                        dbParameter9.ParameterName = "@DeletedBy";
                        dbParameter9.Value = strCurrentUser;
                        dbCommand.Parameters.Add(dbParameter9);

                        // Create Parameter @ConsumableIssueID
                        DbParameter dbParameter3 = objProviderFactory.CreateParameter();
                        dbParameter3.DbType = DbType.Int32;
                        dbParameter3.Direction = ParameterDirection.Input;
                        dbParameter3.ParameterName = "@ConsumableIssueID";
                        dbParameter3.Value = dt.Rows[intIndexer]["ConsumableIssueID", DataRowVersion.Original];
                        dbCommand.Parameters.Add(dbParameter3);

                        // Create Paramter @Location int
                        DbParameter dbParameter11 = objProviderFactory.CreateParameter();
                        dbParameter11.DbType = DbType.Int32;
                        dbParameter11.Direction = ParameterDirection.Input;
                        dbParameter11.ParameterName = "@Location";
                        dbParameter11.Value = Globals.gblLocationID;
                        dbCommand.Parameters.Add(dbParameter11);

                        intRecordsAffected = dbCommand.ExecuteNonQuery();
                        // Accepting a deleted row removes it from the collection, so the next row
                        // moves to this index and the index is not advanced.
                        dt.Rows[intIndexer].AcceptChanges();
                        continue;
                    }

                    // Rows that stay in the collection keep their place, so the index stays
                    // in step with dt.Rows during the loop.
                    intIndexer = intIndexer + 1;

                }

                // Clears all row states so the next save does not send the same changes again. It
                // also removes the deleted rows from the table.
                dt.AcceptChanges();

            } // Connection Closed And destroyed
            return true;
        }

        /// <summary>
        /// Loads report rows from the stored procedure named in strQuery for the current site. They
        /// go into the "qryrptConsumableIssues1" table, which then backs dvrptConsumableIssues.
        /// Fill adds to any rows already in that table, so a second call on the same instance adds
        /// a second lot unless the table is cleared first. strErrorLocal is never set.
        /// </summary>
        public bool LoadConsumableIssuesByID(ref string strErrorLocal, string strQuery, int intID, DateTime dtFrom, DateTime dtTo, string strDepartment)
        {
            // Get database connection
            String provider = Globals.DataProvider;
            DbProviderFactory objProviderFactory = DbProviderFactories.GetFactory(provider);

            using (DbConnection dbConnection = objProviderFactory.CreateConnection())
            {
                dbConnection.ConnectionString = Globals.strCurrentConnectionString;

                // Create command
                DbCommand dbCommand = objProviderFactory.CreateCommand();

                        dbCommand.CommandText = strQuery;
                        dbCommand.CommandType = CommandType.StoredProcedure;
                        dbCommand.Connection = dbConnection;

                        // Create Parameter DateFrom
                        DbParameter dbParameter0 = objProviderFactory.CreateParameter();
                        dbParameter0.DbType = DbType.DateTime;
                        dbParameter0.Direction = ParameterDirection.Input;
                        dbParameter0.ParameterName = "@DateFrom";
                        // Both dates go in as DateTime values, so dtTo needs the latest wanted time on
                        // the last day, not midnight.
                        dbParameter0.Value = dtFrom;
                        dbCommand.Parameters.Add(dbParameter0);

                        // Create Parameter DateTo
                        DbParameter dbParameter1 = objProviderFactory.CreateParameter();
                        dbParameter1.DbType = DbType.DateTime;
                        dbParameter1.Direction = ParameterDirection.Input;
                        dbParameter1.ParameterName = "@DateTo";
                        dbParameter1.Value = dtTo;
                        dbCommand.Parameters.Add(dbParameter1);

                        // Parameter 2 - ID
                        DbParameter dbparmid = objProviderFactory.CreateParameter();
                        dbparmid.DbType = DbType.String;
                        dbparmid.Direction = ParameterDirection.Input;
                        dbparmid.ParameterName = "@ID";
                        // Zero means all IDs. "%" is sent as a string, which suggests the
                        // procedure matches the ID with LIKE. A non-zero ID is also sent as a
                        // string parameter.
                        if (intID == 0)
                        {
                            dbparmid.Value = "%";          //'ALL' - no ID filter to be used
                        }
                        else
                        {
                            dbparmid.Value = intID;        // only records for this ID to be returned
                        }
                        dbCommand.Parameters.Add(dbparmid);

                        // Create Parameter Department
                        DbParameter dbParameter3 = objProviderFactory.CreateParameter();
                        dbParameter3.DbType = DbType.String;
                        dbParameter3.Direction = ParameterDirection.Input;
                        dbParameter3.ParameterName = "@Department";
                        dbParameter3.Value = strDepartment;
                        dbCommand.Parameters.Add(dbParameter3);

                        // Create Paramter @Location
                        DbParameter dbParameter5 = objProviderFactory.CreateParameter();
                        dbParameter5.DbType = DbType.Int32;
                        dbParameter5.Direction = ParameterDirection.Input;
                        dbParameter5.ParameterName = "@Location";
                        dbParameter5.Value = Globals.gblLocationID;
                        dbCommand.Parameters.Add(dbParameter5);

                // Create adapter
                DbDataAdapter dataadapter = objProviderFactory.CreateDataAdapter();
                dataadapter.SelectCommand = dbCommand;

                // Create table in dataset and Fill table in dataset with records
                dataadapter.Fill(ds, "qryrptConsumableIssues1"); // fills DataSet with data & creates table "qryrptConsumableIssues1" in the DataSet
                // Initialise the DataView
                _dvrptconsumableissues = ds.Tables["qryrptConsumableIssues1"].DefaultView;

                // close connection
                dbConnection.Close();
            } // connection closed & destroyed.
            return true;
        }
    }
}
