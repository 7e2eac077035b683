/*
 * Loads every location through GetLocations and saves added, changed and deleted locations back
 * through stored procedures. No constructor loads data: a caller must call LoadLocations before
 * reading dvLocations, which stays null until then. UpdateLocations numbers new rows itself,
 * starting one above the highest ID reported by GetLastID, and writes each number back into its
 * row. It accepts all changes once the loop finishes.
 */
using System;
using System.Data;
using System.Data.Common;
using tt.DataSets;
using pelleria.com.au.globals;  


namespace tt
{
    internal class BLLLocations
    {
        DataSet ds = new dsLocations();
        DataView _dvlocations;

        public DataView dvLocations
        {
            get
            {
                return _dvlocations;
            }
        }

        public Boolean LoadLocations(ref string strErrorLocal1)
        {
            //Get the database provider
            DbProviderFactory fact = DbProviderFactories.GetFactory(pelleria.com.au.globals.Globals.DataProvider);

            //Create connection and assign connection string
            using (DbConnection cnn = fact.CreateConnection())
            {
                cnn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                //Create Command
                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetLocations";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Connection = cnn;

                //Create adapter and Fill() dataset
                DbDataAdapter adapter = fact.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                // A repeated call fills the same table again without clearing it, so rows are
                // added to or merged with what is already there.
                adapter.Fill(ds, "GetLocations");

                _dvlocations = ds.Tables["GetLocations"].DefaultView;

                //Close Connection
                cnn.Close();
            }

            return true;
        }


        /// <summary>
        /// Method to save added, updated and deleted locations  
        /// </summary>
        /// <param name="strCurrentUser"></param>
        /// <param name="intNewID"></param>
        /// <returns></returns>
        public Boolean UpdateLocations(String strCurrentUser, ref int intNewID)
        {
            // Resetting to 0 signals that the first Added row should fetch the current highest ID.
            // After the call, intNewID holds the last ID assigned, or 0 if no rows were added.
            DataTable dtLocations = ds.Tables["GetLocations"];
            intNewID = 0;
            int intRowsUpdated;

            //Get the database provider
            DbProviderFactory fact = DbProviderFactories.GetFactory(pelleria.com.au.globals.Globals.DataProvider);

            //Create connection and assign connection string
            DbConnection cnn = fact.CreateConnection();
            cnn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            //Create Command and assign connection
            DbCommand cmd = fact.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = cnn;

            //Create adapter for updating
            DbDataAdapter adapter = fact.CreateDataAdapter();

            //Open connection
            cnn.Open();

            // No transaction is used, so each row's change is stored as soon as it executes. If a
            // later row throws, earlier rows stay saved and new LocationIDs already written into
            // rows stay in the local table.
            using (cnn)
            {
                //Now save changes.
                for (int i = 0; i < dtLocations.Rows.Count; i++)
                {
                    //Check for new locations to insert
                    if (dtLocations.Rows[i].RowState == DataRowState.Added)
                    {
                        //get a new id
                        if (intNewID == 0)
                        {
                            // GetLastID is called once per save, on the first added row. A
                            // negative result is treated as 0, giving the first new row ID 1. If
                            // the highest stored ID is 7, three added rows get 8, 9 and 10.
                            intNewID = pelleria.com.au.utilities.PELLERIAUtilities.GetLastID("GetMaxLocationID");

                            //Default Value
                            if (intNewID < 0) { intNewID = 0; }
                        }

                        // The ID is computed here and not read from the row, then written
                        // back so the local row carries the same LocationID.
                        intNewID = intNewID + 1;
                        // Writing to an Added row leaves it Added. The Modified check below
                        // therefore does not fire for the same row.
                        dtLocations.Rows[i]["LocationID"] = intNewID;

                        //Set the stored procedure name
                        cmd.CommandText = "InsertLocation";

                        //Clear all the current parameters
                        cmd.Parameters.Clear();

                        //Get the Parameter
                        DbParameter param1 = fact.CreateParameter();
                        param1.DbType = System.Data.DbType.String;
                        param1.Direction = System.Data.ParameterDirection.Input;
                        param1.ParameterName = "@LocationName";
                        param1.Value = dtLocations.Rows[i]["LocationName"];
                        cmd.Parameters.Add(param1);

                        //New location ID
                        DbParameter param2 = fact.CreateParameter();
                        param2.DbType = System.Data.DbType.Int32;
                        param2.Direction = System.Data.ParameterDirection.Input;
                        param2.ParameterName = "@LocationID";
                        param2.Value = intNewID;
                        cmd.Parameters.Add(param2);

                        //barcode
                        DbParameter param3 = fact.CreateParameter();
                        param3.DbType = System.Data.DbType.Int32;
                        param3.Direction = System.Data.ParameterDirection.Input;
                        param3.ParameterName = "@Barcode";
                        // The new number is passed as both LocationID and Barcode.
                        param3.Value = intNewID;
                        cmd.Parameters.Add(param3);

                        //Create Date
                        DbParameter param4 = fact.CreateParameter();
                        param4.DbType = System.Data.DbType.DateTime;
                        param4.Direction = System.Data.ParameterDirection.Input;
                        param4.ParameterName = "@CreatedDate";
                        // The timestamp comes from the client clock as each row is sent.
                        param4.Value = DateTime.Now;
                        cmd.Parameters.Add(param4);

                        //Created By
                        DbParameter param5 = fact.CreateParameter();
                        param5.DbType = System.Data.DbType.String;
                        param5.Direction = System.Data.ParameterDirection.Input;
                        param5.ParameterName = "@CreatedBy";
                        param5.Value = strCurrentUser;
                        cmd.Parameters.Add(param5);

                        //Set the command to the current query and execute.
                        adapter.InsertCommand = cmd;
                        intRowsUpdated = adapter.InsertCommand.ExecuteNonQuery();
                    }

                    //Check for Modified 
                    if (dtLocations.Rows[i].RowState == DataRowState.Modified)
                    {
                        //Set the stored procedure name
                        cmd.CommandText = "UpdateLocation";

                        // Only LocationName is sent, and the row is identified by its current
                        // LocationID.
                        cmd.Parameters.Clear();

                        //Get the Parameter
                        DbParameter param1 = fact.CreateParameter();
                        param1.DbType = System.Data.DbType.String;
                        param1.Direction = System.Data.ParameterDirection.Input;
                        param1.ParameterName = "@LocationName";
                        param1.Value = dtLocations.Rows[i]["LocationName"];
                        cmd.Parameters.Add(param1);

                        //Location ID
                        DbParameter param2 = fact.CreateParameter();
                        param2.DbType = System.Data.DbType.Int32;
                        param2.Direction = System.Data.ParameterDirection.Input;
                        param2.ParameterName = "@LocationID";
                        param2.Value = dtLocations.Rows[i]["LocationID"];
                        cmd.Parameters.Add(param2);

                        //Set the command to the current query and execute.
                        adapter.UpdateCommand = cmd;
                        intRowsUpdated = adapter.UpdateCommand.ExecuteNonQuery();
                    }

                    //Check for deleted
                    if (dtLocations.Rows[i].RowState == DataRowState.Deleted) 
                    {
                        //Set the stored procedure name
                        cmd.CommandText = "DeleteLocation";

                        //Remove any existing params
                        cmd.Parameters.Clear();

                        //Deleted date
                        DbParameter param1 = fact.CreateParameter();
                        param1.DbType = System.Data.DbType.DateTime;
                        param1.Direction = System.Data.ParameterDirection.Input;
                        param1.ParameterName = "@DeletedDate";
                        param1.Value = DateTime.Now;
                        cmd.Parameters.Add(param1);

                        //deleted by
                        DbParameter param2 = fact.CreateParameter();
                        param2.DbType = System.Data.DbType.String;
                        param2.Direction = System.Data.ParameterDirection.Input;
                        param2.ParameterName = "@DeletedBy";
                        param2.Value = strCurrentUser;
                        cmd.Parameters.Add(param2);

                        //Original location ID
                        DbParameter param3 = fact.CreateParameter();
                        param3.DbType = System.Data.DbType.Int32;
                        param3.Direction = System.Data.ParameterDirection.Input;
                        param3.ParameterName = "@LocationID";
                        // The Original version is required because a Deleted row's current values
                        // cannot be read.
                        param3.Value = dtLocations.Rows[i]["LocationID", DataRowVersion.Original];
                        cmd.Parameters.Add(param3);

                        //Execute command
                        intRowsUpdated = cmd.ExecuteNonQuery();
                              
                    }
                }

                //Update the Dataset
                dtLocations.AcceptChanges();
            }

            return true;
        }
    }
}
