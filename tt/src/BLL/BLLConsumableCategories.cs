/*
 * Loads the consumable categories of the current location from a stored procedure into a typed
 * DataSet, exposes them as a DataView, and later writes edits made to that table back to the
 * database. The constructor runs the load at once, so the view is ready after construction.
 * Callers change rows through the view or table, then call UpdateConsumableCategories with the
 * user name. The save walks every row, picks an insert, update or delete procedure by its
 * RowState, and runs them all inside one transaction on one connection. Provider, connection
 * string and location ID all come from shared globals, read again at each call.
 */
using System;
using System.Data;

using pelleria.com.au.globals;

namespace tt.BLL
{
    class BLLConsumableCategories
    {
        /// <summary>
        /// Shared between load and save. LoadConsumableCategories fills the table named
        /// GetConsumableCategories and UpdateConsumableCategories reads the same name, so the two
        /// strings must stay equal.
        /// </summary>
        private DataSet ds = new DataSets.dsConsumableCategories();
        /// <summary>
        /// Null until LoadConsumableCategories has run. It is the table's DefaultView, so edits
        /// made through it change the rows whose RowState the save inspects.
        /// </summary>
        private DataView dvconsumablecategories;

        /// <summary>
        /// Loading happens here and no exception is caught, so a database error while loading is
        /// thrown out of the constructor.
        /// </summary>
        public BLLConsumableCategories(ref string strError)
        {
            if (!LoadConsumableCategories())
            {
            }
        }

        //return properties
        public DataView dvConsumableCategories
        {
            get { return dvconsumablecategories; }
        }

        //*************************************
        // Load The Data
        //*************************************
        /// <summary>
        /// Load consumable categories for the current location
        /// </summary>
        /// <returns>True when the categories were loaded</returns>
        public bool LoadConsumableCategories()
        {
            // The provider name picks the ADO.NET factory, so the connection, command, parameter
            // and adapter below all come from that same provider.
            string strProvider = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory factory = System.Data.Common.DbProviderFactories.GetFactory(strProvider);
            System.Data.Common.DbConnection conDBLocation = factory.CreateConnection();
            conDBLocation.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            try
            {
                System.Data.Common.DbCommand cmDB = factory.CreateCommand();

                cmDB.CommandText = "GetConsumableCategories";
                cmDB.CommandType = CommandType.StoredProcedure;
                cmDB.Connection = conDBLocation;
                
                //add location parameter
                System.Data.Common.DbParameter LocationIDP = factory.CreateParameter();
                LocationIDP.DbType = System.Data.DbType.Int32;
                LocationIDP.Direction = System.Data.ParameterDirection.Input;
                LocationIDP.ParameterName = "@Location";
                // Only categories of this location are returned. The save reads the same global
                // again, so it uses whatever location is current at save time.
                LocationIDP.Value = pelleria.com.au.globals.Globals.gblLocationID;
                cmDB.Parameters.Add(LocationIDP);

                //fill the dataset and create the respective dataview
                System.Data.Common.DbDataAdapter daDBLocation = factory.CreateDataAdapter();
                daDBLocation.SelectCommand = cmDB;
                // The connection is never opened here; Fill opens a closed connection itself and
                // closes it again when done. Calling this method a second time fills the same
                // table again instead of a new one.
                daDBLocation.Fill(ds, "GetConsumableCategories");

                dvconsumablecategories = ds.Tables["GetConsumableCategories"].DefaultView;

                conDBLocation.Close();
            }
            finally
            {
                conDBLocation.Dispose();
            }
            // Always true. Failures reach the caller as exceptions, and the finally block still
            // disposes the connection.
            return true;
        }

        //*************************************
        // Update The Data
        //*************************************
        public bool UpdateConsumableCategories(string strCurrentUser)
        {
            DataTable table = ds.Tables["GetConsumableCategories"];
            int intRowsAffected = 0;
            int intNewConsumableCategoryID = 0;
            //create the connection object for the query
            string strProvider = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory factory = System.Data.Common.DbProviderFactories.GetFactory(strProvider);
            System.Data.Common.DbConnection conDBCons = factory.CreateConnection();
            conDBCons.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            //create the command object for the query
            System.Data.Common.DbCommand cmDB = factory.CreateCommand();

            // The command type is set once; only CommandText and the parameters change from row to
            // row.
            cmDB.CommandType = System.Data.CommandType.StoredProcedure;
            cmDB.Connection = conDBCons;
            

            // Create A Data Adapter		
            System.Data.Common.DbDataAdapter daDB = factory.CreateDataAdapter();
            // Opened explicitly because BeginTransaction needs an open connection. Every command
            // below runs on it inside the one transaction.
            conDBCons.Open();
            System.Data.Common.DbTransaction transaction = conDBCons.BeginTransaction();
            // The shared command must carry the transaction, because providers reject a command
            // run on a connection with a pending transaction it is not part of.
            cmDB.Transaction = transaction;
            try
            {
                // Indexing Rows reaches deleted rows too, because they stay in the collection
                // until AcceptChanges. An Unchanged row matches none of the three branches and is
                // skipped.
                for (int intLoop = 0; intLoop < table.Rows.Count; intLoop++)
                {
                    if (table.Rows[intLoop].RowState == DataRowState.Added)
                    {
                        // The highest existing ID is fetched once per save, on the first added row
                        // only, and each added row then takes the next number. For example, if
                        // GetLastID returns 41, three new rows get 42, 43 and 44. A negative
                        // result is treated as 0, so the first new row gets 1.
                        if (intNewConsumableCategoryID == 0)
                        {
                            intNewConsumableCategoryID = pelleria.com.au.utilities.PELLERIAUtilities.GetLastID("GetMaxConsumableCategoryID");
                            if (intNewConsumableCategoryID < 0) { intNewConsumableCategoryID = 0; }
                        }
                        intNewConsumableCategoryID++;
                        cmDB.CommandText = "InsertConsumableCategory";
                        // Each branch adds its own fresh parameters to the one reused command, so
                        // the list is cleared first. Without this, the previous row's parameters
                        // would be sent as well.
                        cmDB.Parameters.Clear();

                        System.Data.Common.DbParameter ConsumableCategoryP = factory.CreateParameter();
                        ConsumableCategoryP.DbType = System.Data.DbType.String;
                        ConsumableCategoryP.Direction = System.Data.ParameterDirection.Input;
                        ConsumableCategoryP.ParameterName = "@ConsumableCategory";
                        // The value is passed as it stands, so a DBNull in the column reaches the
                        // procedure as a database null.
                        ConsumableCategoryP.Value = table.Rows[intLoop]["ConsumableCategory"];
                        cmDB.Parameters.Add(ConsumableCategoryP);

                        System.Data.Common.DbParameter CreatedDateP = factory.CreateParameter();
                        CreatedDateP.DbType = System.Data.DbType.DateTime;
                        CreatedDateP.Direction = System.Data.ParameterDirection.Input;
                        CreatedDateP.ParameterName = "@CreatedDate";
                        // Local time of the machine running this code.
                        CreatedDateP.Value = DateTime.Now;
                        cmDB.Parameters.Add(CreatedDateP);

                        System.Data.Common.DbParameter CreatedByP = factory.CreateParameter();
                        CreatedByP.DbType = System.Data.DbType.String;
                        CreatedByP.Direction = System.Data.ParameterDirection.Input;
                        CreatedByP.ParameterName = "@CreatedBy";
                        CreatedByP.Value = strCurrentUser;
                        cmDB.Parameters.Add(CreatedByP);

                        System.Data.Common.DbParameter LocationP = factory.CreateParameter();
                        LocationP.DbType = System.Data.DbType.Int32;
                        LocationP.Direction = System.Data.ParameterDirection.Input;
                        LocationP.ParameterName = "@Location";
                        LocationP.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        cmDB.Parameters.Add(LocationP);

                        System.Data.Common.DbParameter ConsumableCategoryIDP = factory.CreateParameter();
                        ConsumableCategoryIDP.DbType = System.Data.DbType.Int32;
                        ConsumableCategoryIDP.Direction = System.Data.ParameterDirection.Input;
                        ConsumableCategoryIDP.ParameterName = "@ConsumableCategoryID";
                        ConsumableCategoryIDP.Value = intNewConsumableCategoryID;
                        // The generated ID is also written into the row, so the in-memory table
                        // holds the same key as the database once changes are accepted. Writing a
                        // column of an Added row leaves it Added, so the Modified check below does
                        // not fire for the same row.
                        table.Rows[intLoop]["ConsumableCategoryID"] = intNewConsumableCategoryID;
                        cmDB.Parameters.Add(ConsumableCategoryIDP);
                        
                        // Assigning InsertCommand does not run the adapter's Update; the command
                        // is executed directly on the next line.
                        daDB.InsertCommand = cmDB;
                        intRowsAffected = daDB.InsertCommand.ExecuteNonQuery();
                        // End Adding the data 

                    }
                    // A row edited after loading. Its current values are sent, and its stored ID
                    // picks the database row.
                    if (table.Rows[intLoop].RowState == DataRowState.Modified)
                    {
                        cmDB.CommandText = "UpdateConsumableCategory";
                        cmDB.Parameters.Clear();

                        System.Data.Common.DbParameter ConsumableCategoryP2 = factory.CreateParameter();
                        ConsumableCategoryP2.DbType = System.Data.DbType.String;
                        ConsumableCategoryP2.Direction = System.Data.ParameterDirection.Input;
                        ConsumableCategoryP2.ParameterName = "@ConsumableCategory";
                        ConsumableCategoryP2.Value = table.Rows[intLoop]["ConsumableCategory"];
                        cmDB.Parameters.Add(ConsumableCategoryP2);

                        System.Data.Common.DbParameter ConsumableCategoryIDP2 = factory.CreateParameter();
                        ConsumableCategoryIDP2.DbType = System.Data.DbType.Int32;
                        ConsumableCategoryIDP2.Direction = System.Data.ParameterDirection.Input;
                        ConsumableCategoryIDP2.ParameterName = "@ConsumableCategoryID";
                        ConsumableCategoryIDP2.Value = table.Rows[intLoop]["ConsumableCategoryID"];
                        cmDB.Parameters.Add(ConsumableCategoryIDP2);

                        System.Data.Common.DbParameter LocationP2 = factory.CreateParameter();
                        LocationP2.DbType = System.Data.DbType.Int32;
                        LocationP2.Direction = System.Data.ParameterDirection.Input;
                        LocationP2.ParameterName = "@Location";
                        LocationP2.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        cmDB.Parameters.Add(LocationP2);

                        daDB.UpdateCommand = cmDB;
                        intRowsAffected = daDB.UpdateCommand.ExecuteNonQuery();
                    }

                    // Deleted rows reach here with their data held only in the Original version.
                    if (table.Rows[intLoop].RowState == DataRowState.Deleted)
                    {
                        cmDB.CommandText = "DeleteConsumableCategory";
                        cmDB.Parameters.Clear();

                        System.Data.Common.DbParameter DeletedDateP = factory.CreateParameter();
                        DeletedDateP.DbType = System.Data.DbType.DateTime;
                        DeletedDateP.Direction = System.Data.ParameterDirection.Input;
                        DeletedDateP.ParameterName = "@DeletedDate";
                        DeletedDateP.Value = DateTime.Now;
                        cmDB.Parameters.Add(DeletedDateP);

                        System.Data.Common.DbParameter DeletedByP = factory.CreateParameter();
                        DeletedByP.DbType = System.Data.DbType.String;
                        DeletedByP.Direction = System.Data.ParameterDirection.Input;
                        DeletedByP.ParameterName = "@DeletedBy";
                        DeletedByP.Value = strCurrentUser;
                        cmDB.Parameters.Add(DeletedByP);

                        System.Data.Common.DbParameter ConsumableCategoryIDP3 = factory.CreateParameter();
                        ConsumableCategoryIDP3.DbType = System.Data.DbType.String;
                        ConsumableCategoryIDP3.Direction = System.Data.ParameterDirection.Input;
                        ConsumableCategoryIDP3.ParameterName = "@ConsumableCategoryID";
                        // Reading the current version of a deleted row throws
                        // DeletedRowInaccessibleException, so the key is taken from
                        // DataRowVersion.Original.
                        ConsumableCategoryIDP3.Value = table.Rows[intLoop]["ConsumableCategoryID", DataRowVersion.Original];
                        cmDB.Parameters.Add(ConsumableCategoryIDP3);

                        System.Data.Common.DbParameter LocationP3 = factory.CreateParameter();
                        LocationP3.DbType = System.Data.DbType.Int32;
                        LocationP3.Direction = System.Data.ParameterDirection.Input;
                        LocationP3.ParameterName = "@Location";
                        LocationP3.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        cmDB.Parameters.Add(LocationP3);

                        // Runs the shared command directly; the adapter plays no part in deletes.
                        intRowsAffected = cmDB.ExecuteNonQuery();
                    }
                }
                // AcceptChanges runs only after every row has been sent; it turns Added and
                // Modified rows into Unchanged and removes Deleted rows, so a second save does not
                // send them again. If any command throws, nothing is committed, this line is
                // skipped and the table keeps its pending changes.
                transaction.Commit();
                table.AcceptChanges();
            }
            finally
            {
                // Disposing closes the connection, and a transaction still uncommitted after an
                // exception is rolled back with it rather than committed.
                conDBCons.Dispose();
            }

            // Like the load, this returns true whenever no exception is thrown; a failed command
            // surfaces as an exception out of this method.
            return true;
        }
    }
}
