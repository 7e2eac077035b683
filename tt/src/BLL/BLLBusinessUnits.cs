/*
 * Loads the business units for the current location into a typed dataset and writes edits back
 * through stored procedures. The constructor fills the table at once, and callers bind to
 * dvBusinessUnits, the table's default view, so edits made through it set row states in the same
 * table. UpdateBusinessUnits then walks those rows and sends an insert, update or delete for each
 * one according to its row state, inside one transaction. It accepts the changes only after a
 * commit. Both methods take the provider and connection string from shared globals at the moment
 * they are called.
 */
using System;
using System.Data;

namespace tt.BLL
{
    class BLLBusinessUnits
    {
        /// <summary>
        /// Typed dataset holding tblBusinessUnits. The load and the update both work on this one
        /// instance, so the row states left by edits are what the update reads.
        /// </summary>
        private System.Data.DataSet ds = new tt.DataSets.dsBusinessUnits();
        /// <summary>
        /// Default view of tblBusinessUnits, assigned each time LoadBusinessUnits runs.
        /// </summary>
        private DataView dvbusinessunits;

        /// <summary>
        /// Fills the table during construction, so the view is ready as soon as the object exists.
        /// Any exception from the load leaves the constructor, and the empty branch does nothing
        /// with a false result.
        /// </summary>
        public BLLBusinessUnits(ref string strError)
        {
            if (LoadBusinessUnits() == false)
            {
            }
        }

        /// <summary>
        /// The view tracks its table, so sorting, filtering or edits made through it act on the
        /// same rows that UpdateBusinessUnits later saves.
        /// </summary>
        public DataView dvBusinessUnits
        {
            get
            {
                return this.dvbusinessunits;
            }
        }

        /// <summary>
        /// Runs GetBusinessUnits for the global location ID and fills tblBusinessUnits. The
        /// connection is not opened here, because DbDataAdapter.Fill opens a closed connection
        /// itself and closes it afterwards. Calling this again adds the fetched rows to those
        /// already in the table, and merges them only where the typed table defines a primary key.
        /// </summary>
        public bool LoadBusinessUnits()
        {
            string strDataProvider = pelleria.com.au.globals.Globals.DataProvider;
            // GetFactory throws if DataProvider does not name a registered provider.
            System.Data.Common.DbProviderFactory objFactory = System.Data.Common.DbProviderFactories.GetFactory(strDataProvider);
            System.Data.Common.DbConnection conn = objFactory.CreateConnection();
            conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
            System.Data.Common.DbCommand command;
            System.Data.Common.DbParameter param;
            command = objFactory.CreateCommand();
            command.CommandText = "GetBusinessUnits";
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = conn;

            param = objFactory.CreateParameter();
            param.DbType = DbType.Int32;
            param.Direction = ParameterDirection.Input;
            param.ParameterName = "@Location";
            param.Value = pelleria.com.au.globals.Globals.gblLocationID;
            command.Parameters.Add(param);


            System.Data.Common.DbDataAdapter adptr = objFactory.CreateDataAdapter();
            adptr.SelectCommand = command;

            adptr.Fill(ds, "tblBusinessUnits");
            dvbusinessunits = ds.Tables["tblBusinessUnits"].DefaultView;
            // Every path that completes returns true; failures arrive as exceptions instead.
            return true;
        }

        /// <summary>
        /// Sends every pending change in tblBusinessUnits to the database, choosing a procedure
        /// from each row's RowState. strCurrentUser is recorded as the creator or the deleter.
        /// Unchanged rows send nothing. Any failed call throws out of the loop before Commit, so
        /// true comes back only after a full commit.
        /// </summary>
        public bool UpdateBusinessUnits(string strCurrentUser)
        {
            System.Data.DataTable dttemp;
            dttemp = ds.Tables["tblBusinessUnits"];
            int rowsAffected;
            // Next ID to give an added row. A value of 0 means the highest ID has not been fetched
            // yet in this call.
            int intRecordID = 0;

            string strDataProvider = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objFactory = System.Data.Common.DbProviderFactories.GetFactory(strDataProvider);
            using (System.Data.Common.DbConnection conn = objFactory.CreateConnection())
            {
                conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                System.Data.Common.DbCommand command;
                command = objFactory.CreateCommand();
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.Connection = conn;
                // Serves only as a holder for the insert and update commands. Each row runs
                // directly through ExecuteNonQuery, not through an adapter Update.
                System.Data.Common.DbDataAdapter adptr = objFactory.CreateDataAdapter();
                // Opened once, so every row is sent over the same connection, in one transaction.
                conn.Open();
                System.Data.Common.DbTransaction transaction = conn.BeginTransaction();
                command.Transaction = transaction;

                // Rows are visited by index. Deleted rows stay in the collection until
                // AcceptChanges, which is what lets the Deleted branch reach them.
                for (int i = 0; i < dttemp.Rows.Count; i++)
                {
                    if (dttemp.Rows[i].RowState == DataRowState.Added)
                    {
                        // The highest existing ID is fetched once per call and then incremented
                        // for each added row. For example, if GetLastID returns 41, the first
                        // added row gets 42 and the second gets 43. A negative result is treated
                        // as 0, so the first row then gets 1.
                        if (intRecordID == 0)
                        {
                            intRecordID = pelleria.com.au.utilities.PELLERIAUtilities.GetLastID("GetMaxBusinessUnitID");
                            if (intRecordID < 0)
                            {
                                intRecordID = 0;
                            }
                        }
                        intRecordID++;
                        command.CommandText = "InsertBusinessUnit";
                        command.Parameters.Clear();

                        // Create parameter
                        System.Data.Common.DbParameter param;
                        param = objFactory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = ParameterDirection.Input;
                        param.ParameterName = "@BusinessUnit";
                        param.Value = dttemp.Rows[i]["BusinessUnit"];
                        command.Parameters.Add(param);

                        System.Data.Common.DbParameter param1;
                        param1 = objFactory.CreateParameter();
                        param1.DbType = DbType.DateTime;
                        param1.Direction = ParameterDirection.Input;
                        param1.ParameterName = "@CreatedDate";
                        // The time is sent as a DateTime value, matching the DbType.DateTime parameter.
                        param1.Value = System.DateTime.Now;
                        command.Parameters.Add(param1);

                        System.Data.Common.DbParameter param2;
                        param2 = objFactory.CreateParameter();
                        param2.DbType = DbType.String;
                        param2.Direction = ParameterDirection.Input;
                        param2.ParameterName = "@CreatedBy";
                        param2.Value = strCurrentUser;
                        command.Parameters.Add(param2);

                        System.Data.Common.DbParameter param3;
                        param3 = objFactory.CreateParameter();
                        param3.DbType = DbType.Int32;
                        param3.Direction = ParameterDirection.Input;
                        param3.ParameterName = "@Location";
                        param3.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        command.Parameters.Add(param3);

                        System.Data.Common.DbParameter param4;
                        param4 = objFactory.CreateParameter();
                        param4.DbType = DbType.Int32;
                        param4.Direction = ParameterDirection.Input;
                        param4.ParameterName = "@BusinessUnitID";
                        param4.Value = intRecordID;
                        // Writes the new ID back into the row so the view shows it after
                        // AcceptChanges. Setting a column on an Added row leaves it Added, so the
                        // Modified check below does not also fire for this row.
                        dttemp.Rows[i]["BusinessUnitID"] = intRecordID;
                        command.Parameters.Add(param4);


                        adptr.InsertCommand = command;
                        rowsAffected = adptr.InsertCommand.ExecuteNonQuery();
                    }
                    if (dttemp.Rows[i].RowState == DataRowState.Modified)
                    {
                        // Sends the current name with the row's ID and the location. No user or
                        // date is passed for updates.
                        command.CommandText = "UpdateBusinessUnit";
                        command.Parameters.Clear();

                        // Create parameter
                        System.Data.Common.DbParameter param;
                        param = objFactory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = ParameterDirection.Input;
                        param.ParameterName = "@BusinessUnit";
                        param.Value = dttemp.Rows[i]["BusinessUnit"];
                        command.Parameters.Add(param);

                        System.Data.Common.DbParameter param1;
                        param1 = objFactory.CreateParameter();
                        param1.DbType = DbType.Int32;
                        param1.Direction = ParameterDirection.Input;
                        param1.ParameterName = "@BusinessUnitID";
                        param1.Value = dttemp.Rows[i]["BusinessUnitID"];
                        command.Parameters.Add(param1);

                        System.Data.Common.DbParameter param2;
                        param2 = objFactory.CreateParameter();
                        param2.DbType = DbType.Int32;
                        param2.Direction = ParameterDirection.Input;
                        param2.ParameterName = "@Location";
                        param2.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        command.Parameters.Add(param2);

                        adptr.UpdateCommand = command;
                        rowsAffected = adptr.UpdateCommand.ExecuteNonQuery();
                    }
                    if (dttemp.Rows[i].RowState == DataRowState.Deleted)
                    {
                        // Deletes pass the time and the user as well as the ID and the location.
                        command.CommandText = "DeleteBusinessUnit";
                        command.Parameters.Clear();

                        System.Data.Common.DbParameter param1;
                        param1 = objFactory.CreateParameter();
                        param1.DbType = DbType.DateTime;
                        param1.Direction = ParameterDirection.Input;
                        param1.ParameterName = "@DeletedDate";
                        param1.Value = System.DateTime.Now;
                        command.Parameters.Add(param1);

                        System.Data.Common.DbParameter param2;
                        param2 = objFactory.CreateParameter();
                        param2.DbType = DbType.String;
                        param2.Direction = ParameterDirection.Input;
                        param2.ParameterName = "@DeletedBy";
                        param2.Value = strCurrentUser;
                        command.Parameters.Add(param2);

                        System.Data.Common.DbParameter param3;
                        param3 = objFactory.CreateParameter();
                        param3.DbType = DbType.String;
                        param3.Direction = ParameterDirection.Input;
                        param3.ParameterName = "@BusinessUnitID";
                        // A deleted row's current values cannot be read, so the ID comes from the
                        // original version. Reading it without DataRowVersion.Original would throw
                        // DeletedRowInaccessibleException.
                        param3.Value = dttemp.Rows[i]["BusinessUnitID", DataRowVersion.Original];
                        command.Parameters.Add(param3);

                        System.Data.Common.DbParameter param4;
                        param4 = objFactory.CreateParameter();
                        param4.DbType = DbType.Int32;
                        param4.Direction = ParameterDirection.Input;
                        param4.ParameterName = "@Location";
                        param4.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        command.Parameters.Add(param4);

                        // Runs on the shared command directly; no adapter command is set for
                        // deletes.
                        rowsAffected = command.ExecuteNonQuery();
                    }

                }
                // Runs only if every row was sent without an exception. Deleted rows are then
                // removed and the rest marked unchanged. After a failure part-way the transaction is
                // not committed, so the rows keep their pending state and are all sent again.
                transaction.Commit();
                dttemp.AcceptChanges();
            }
            // If Commit or any step before it throws, the using block disposes the connection with
            // the transaction uncommitted, and the exception reaches the caller.
            return true;
        }

    }
}
