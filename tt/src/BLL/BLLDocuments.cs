/*
 * Loads the documents attached to one piece of equipment into a private DataSet and writes the
 * user's edits back in one database transaction. LoadDocuments fills the table
 * getDocumentsByEquipmentID and exposes its DefaultView as dvDocuments, and changes made through
 * that view mark rows Added, Modified or Deleted. UpdateDocuments then walks the same table and
 * calls InsertDocument, UpdateDocument or DeleteDocument for each row according to its state. It
 * then commits and accepts the changes so the rows read as unchanged. The location ID from Globals
 * is passed to every procedure, and new document IDs are computed here from the value GetLastID
 * returns rather than generated by the insert.
 */
using System;
using System.Data;
using System.Data.Common;

using pelleria.com.au.globals;
using pelleria.com.au.utilities;

namespace tt.BLL
{
    class BLLDocuments
    {
        /// <summary>
        /// Null until LoadDocuments runs; after that it is the table's DefaultView, so edits made
        /// through it change the rows UpdateDocuments saves.
        /// </summary>
        private DataView _dvdocuments;
        private DataSet ds = new DataSets.dsDocuments();

        public BLLDocuments(ref string strError)
        {
        }

        public DataView dvDocuments
        {
            get
            {
                return _dvdocuments;
            }
        }

        /// <summary>
        /// Fill does not clear the table, so rows from an earlier call stay in it and a later
        /// UpdateDocuments sees them too. Returns true on every path that finishes, and errors
        /// arrive as exceptions.
        /// </summary>
        public bool LoadDocuments(int intEquipmentID)
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                //Create Command
                DbCommand command = factory.CreateCommand();
                command.CommandText = "GetDocumentsByEquipmentID";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;

                DbParameter param;

                param = factory.CreateParameter();
                param.DbType = DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@EquipmentID";
                param.Value = intEquipmentID;
                command.Parameters.Add(param);

                param = factory.CreateParameter();
                param.DbType = DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@Location";
                param.Value = Globals.gblLocationID;
                command.Parameters.Add(param);

                //Set data adapter command
                DbDataAdapter myAdapter = factory.CreateDataAdapter();
                myAdapter.SelectCommand = command;

                //Populate the dataset table from the appropriate data row.
                myAdapter.Fill(ds, "getDocumentsByEquipmentID");
                // DefaultView is a live view over the table, so sorting or filtering it on the
                // form does not copy rows, and row edits land in ds.
                _dvdocuments = ds.Tables["getDocumentsByEquipmentID"].DefaultView;
                connection.Close();
            }
            return true;
        }

        /// <summary>
        /// Needs LoadDocuments to have filled the table first. Commands run directly through
        /// ExecuteNonQuery on one command object whose text and parameters are reset for each row.
        /// The adapter's command properties are set, but its Update method is not used.
        /// strCurrentUser is stored as creator on inserts and as deleter on deletes.
        /// </summary>
        public bool UpdateDocuments(string strCurrentUser)
        {
            int intAffectedRecords = 0;
            // Holds the last ID handed out in this call; 0 means none yet, which triggers the
            // lookup for the first added row.
            int intDocumentID = 0;

            DataTable dt = ds.Tables["getDocumentsByEquipmentID"]; 
            intDocumentID = 0;

            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = Globals.strCurrentConnectionString;

            //Create Command
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = connection;

            DbDataAdapter myAdapter = factory.CreateDataAdapter();
            // BeginTransaction needs an open connection, so it is opened here explicitly. Setting
            // command.Transaction makes every ExecuteNonQuery below run inside the same
            // transaction.
            connection.Open();
            DbTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;

            using (connection)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The three state checks are separate ifs, but each row has one state and
                    // ExecuteNonQuery does not change it, so at most one branch runs per row.
                    // Unchanged rows are skipped.
                    if (dt.Rows[i].RowState == DataRowState.Added)
                    {
                        // The lookup runs once per call, because after the first increment
                        // intDocumentID is at least 1. Example: GetLastID returns 41, so the first
                        // new row gets 42 and the second gets 43 without another lookup.
                        if (intDocumentID < 1)
                        {
                            //get the last id value in the table
                            intDocumentID = PELLERIAUtilities.GetLastID("GetMaxDocumentID");
                        }
                        // A negative result from the lookup is treated like an empty table, so the
                        // first new row gets ID 1.
                        if (intDocumentID < 0)
                        {
                            intDocumentID = 0;
                        }
                        //increment for new records
                        //increment BEFORE the insert, that way you have a standby variable if offline
                        intDocumentID++;

                        command.CommandText = "InsertDocument";
                        command.Parameters.Clear();

                        DbParameter myParameter;
                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.Int32;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@EquipmentID";
                        myParameter.Value = dt.Rows[i]["EquipmentID"];
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.String;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@Description";
                        myParameter.Value = dt.Rows[i]["Description"];
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.String;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@FullPathAndName";
                        myParameter.Value = dt.Rows[i]["FullPathAndName"];
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.String;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@CreatedBy";
                        myParameter.Value = strCurrentUser;
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.DateTime;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@CreatedDate";
                        // Each row gets the clock time at which its parameters are built, so rows
                        // in one save can differ slightly.
                        myParameter.Value = System.DateTime.Now;
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.Int32;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@DocumentID";
                        myParameter.Value = intDocumentID;
                        // The ID is written into the row before the insert runs, so after the
                        // commit and AcceptChanges the row on screen carries the same ID that was
                        // sent. The row stays Added, since setting a field on an Added row does
                        // not change its state.
                        dt.Rows[i]["DocumentID"] = intDocumentID;
                        command.Parameters.Add(myParameter);
                        
                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.Int32;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@Location";
                        myParameter.Value = Globals.gblLocationID;
                        command.Parameters.Add(myParameter);

                        myAdapter.InsertCommand = command;
                        intAffectedRecords = myAdapter.InsertCommand.ExecuteNonQuery();
                    }
                    // Sends the row's current values, including DocumentID; unlike the insert, it
                    // passes no user or timestamp.
                    if (dt.Rows[i].RowState == DataRowState.Modified)
                    {
                        command.CommandText = "UpdateDocument";
                        command.Parameters.Clear();

                        DbParameter myParameter;
                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.Int32;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@EquipmentID";
                        myParameter.Value = dt.Rows[i]["EquipmentID"];
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.String;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@Description";
                        myParameter.Value = dt.Rows[i]["Description"];
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.String;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@FullPathAndName";
                        myParameter.Value = dt.Rows[i]["FullPathAndName"];
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.Int32;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@DocumentID";
                        myParameter.Value = dt.Rows[i]["DocumentID"];
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.Int32;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@Location";
                        myParameter.Value = Globals.gblLocationID;
                        command.Parameters.Add(myParameter);

                        myAdapter.UpdateCommand = command;
                        intAffectedRecords = myAdapter.UpdateCommand.ExecuteNonQuery();
                    }
                    if (dt.Rows[i].RowState == DataRowState.Deleted)
                    {
                        command.CommandText = "DeleteDocument";
                        command.Parameters.Clear();

                        DbParameter myParameter;
                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.String;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@DeletedBy";
                        // The delete records who removed the row and when, in addition to its ID
                        // and location.
                        myParameter.Value = strCurrentUser;
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.DateTime;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@DeletedDate";
                        myParameter.Value = System.DateTime.Now;
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.String;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@DocumentID";
                        // Reading the current values of a Deleted row throws, so the ID comes from
                        // the Original version, the values it had when last loaded or accepted.
                        myParameter.Value = dt.Rows[i]["DocumentID", System.Data.DataRowVersion.Original];
                        command.Parameters.Add(myParameter);

                        myParameter = factory.CreateParameter();
                        myParameter.DbType = DbType.Int32;
                        myParameter.Direction = ParameterDirection.Input;
                        myParameter.ParameterName = "@Location";
                        myParameter.Value = Globals.gblLocationID;
                        command.Parameters.Add(myParameter);

                        intAffectedRecords = command.ExecuteNonQuery();

                    }
                }
                // Runs only after every row has been sent and committed, so an exception partway
                // saves nothing and leaves the table's changes pending for a retry.
                transaction.Commit();
                // Turns Added and Modified rows into Unchanged and drops Deleted rows from the
                // table, so a second call with no new edits sends nothing.
                dt.AcceptChanges();
            }
            // Returns true on every path that finishes; a failed command throws out of the method
            // instead.
            return true;
        }

    }
}
