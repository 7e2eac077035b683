/*
 * Loads the jobs for the current location into a typed DataSet table, gives any job without a
 * barcode its job ID as barcode, and exposes the table's DefaultView for editing. RefreshJobs
 * empties the table and reloads it. UpdateJobs walks every row inside one transaction: added rows
 * go to InsertJob, modified rows to UpdateJob and deleted rows to DeleteJob. It then commits and
 * calls AcceptChanges so the table matches the database. All database access uses the provider
 * name, connection string and location ID held in Globals.
 */
using System;
using System.Data;
using System.Data.Common;
using pelleria.com.au.globals;
using tt.DataSets;

namespace tt.BLL
{
    // THis is an entity. It is a list, in fact, of Job objects
    public class BLLJobs
    {
        /// <summary>
        /// Holds the tblJobs table that LoadJobs fills, the view wraps and UpdateJobs reads back.
        /// </summary>
        DataSet ds = new dsJobs();
        /// <summary>
        /// Set by LoadJobs to the DefaultView of tblJobs. Because RefreshJobs empties and refills
        /// that same table rather than replacing it, the view stays bound to it.
        /// </summary>
        private DataView dvJobs;

        /// <summary>
        /// Jobs are loaded at construction, so the Jobs view is set once the constructor returns; a
        /// load failure comes out as an exception.
        /// </summary>
        public BLLJobs(ref string strError)
        {
            if (LoadJobs() == false)
            { }
        }

        /// <summary>
        /// Edits made through this view change rows in tblJobs. Each row's RowState decides which
        /// stored procedure UpdateJobs calls for it.
        /// </summary>
        public DataView Jobs { get { return dvJobs; } }

        /// <summary>
        /// Clear removes every row, pending edits included, so unsaved additions, changes and
        /// deletions are lost; call UpdateJobs first to keep them. If the DataSet has no tblJobs
        /// table, nothing is cleared or loaded.
        /// </summary>
        public void RefreshJobs()
        {
            if (ds.Tables["tblJobs"] != null)
            {
                // Clearing first means the table holds only the rows of the fill that follows.
                ds.Tables["tblJobs"].Clear();
                LoadJobs();
            }
        }

        private bool LoadJobs()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory _factory = DbProviderFactories.GetFactory(strProvider);
            // First open a connection
            using (DbConnection objConn = _factory.CreateConnection())
            {
                objConn.ConnectionString = Globals.strCurrentConnectionString;

                // Then create a command, using a stored procedure.
                DbCommand objCommand;
                objCommand = _factory.CreateCommand();
                objCommand.CommandText = "GetJobs";
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = objConn;

                DbParameter objParam;

                objParam = _factory.CreateParameter();
                objParam.DbType = DbType.Int32;
                objParam.Direction = System.Data.ParameterDirection.Input;
                // Only @Location is sent, so the table holds the jobs the stored procedure returns
                // for the current location.
                objParam.ParameterName = "@Location";
                objParam.Value = Globals.gblLocationID;
                objCommand.Parameters.Add(objParam);

                DbDataAdapter adapter = _factory.CreateDataAdapter();
                adapter.SelectCommand = objCommand;
                // Fill opens and closes the connection itself, since it is still closed at this
                // point.
                adapter.Fill(ds, "tblJobs");

                // Now set the default barcode if there is not one 
                SetDefaultBarcodes();
                
                // Create a dataview of the retrieved data
                dvJobs = ds.Tables["tblJobs"].DefaultView;

                // and finally, close the connection.
                objConn.Close();
            }
            // Reached only if no call threw.
            return true;
        }

        /// <summary>
        /// Example: a row with JobID 57 and an empty or DBNull BarcodeNo gets BarcodeNo "57"; a row
        /// with BarcodeNo "A12" is left as is.
        /// </summary>
        private void SetDefaultBarcodes()
        {
            // Sets the default barcode to the Jobs ID

            for (int i = 0; i < ds.Tables["tblJobs"].Rows.Count; i++)
            {
                // DBNull.ToString() is empty, so DBNull and empty strings both count as missing.
                if (ds.Tables["tblJobs"].Rows[i]["BarcodeNo"].ToString().Length == 0)
                {
                    ds.Tables["tblJobs"].Rows[i]["BarcodeNo"] = ds.Tables["tblJobs"].Rows[i]["JobID"].ToString();
                }
            }
        }

        /// <summary>
        /// Writes every added, modified or deleted row in "tblJobs" to the database, one
        /// stored-procedure call per row, over one open connection in one transaction. If a call
        /// fails partway, the transaction is not committed and AcceptChanges is not reached.
        /// </summary>
        public Boolean UpdateJobs(ref int intJobID, string strCurrentUser)
        {
            // intJobID ends as the JobID of the last added or modified row in table order. Deleted
            // rows do not set it, and with no such rows it keeps the caller's value. Example: an
            // added row with JobID 10 followed by a modified row with JobID 4 leaves intJobID at
            // 4.
            DataTable Jobs = ds.Tables["tblJobs"];
            int result;

            string strProvider = Globals.DataProvider;
            DbProviderFactory _factory = DbProviderFactories.GetFactory(strProvider);
            DbConnection objConn = _factory.CreateConnection();
            objConn.ConnectionString = Globals.strCurrentConnectionString;
            DbCommand command = _factory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = objConn;
            DbDataAdapter adapter = _factory.CreateDataAdapter();

            // The connection must be open before BeginTransaction. If Open throws, no transaction
            // exists and nothing has been sent.
            objConn.Open();
            DbTransaction transaction = objConn.BeginTransaction();
            // Setting the transaction on the one shared command makes every stored-procedure call
            // below part of it.
            command.Transaction = transaction;

            using (objConn)
            {
                // Rows.Count includes rows marked Deleted, since they stay in the collection until
                // AcceptChanges, so the loop reaches them too.
                for (int i = 0; i < Jobs.Rows.Count; i++)
                {
                    // RowState does not change inside the loop, so each row matches at most one of
                    // the three branches.
                    if (Jobs.Rows[i].RowState == DataRowState.Added)
                    {
                        command.CommandText = "InsertJob";
                        // The JobID is read through its string form. A DBNull JobID gives an empty
                        // string, and Convert.ToInt32 then throws FormatException, which ends the
                        // loop before the commit.
                        intJobID = Convert.ToInt32(Jobs.Rows[i]["JobID"].ToString());

                        command.Parameters.Clear();

                        DbParameter param;
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@BarcodePrefix";
                        param.Value = Jobs.Rows[i]["BarcodePrefix"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@BarcodeNo";
                        // Same default as SetDefaultBarcodes: a row with JobID 57 and no BarcodeNo
                        // is inserted with "57".
                        if (Jobs.Rows[i]["BarcodeNo"].ToString().Length == 0)
                        {
                            param.Value = Jobs.Rows[i]["JobID"].ToString();
                        }
                        else
                        {
                            param.Value = Jobs.Rows[i]["BarcodeNo"];
                        }
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@BarcodeSuffix";
                        // Inserted jobs always get the suffix "J", whatever the row holds, while
                        // UpdateJob sends the row's own BarcodeSuffix.
                        param.Value = "J";
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@JobName";
                        param.Value = Jobs.Rows[i]["JobName"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@JobNo";
                        param.Value = Jobs.Rows[i]["JobNo"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@AddressExtra";
                        param.Value = Jobs.Rows[i]["AddressExtra"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@AddressStreet";
                        param.Value = Jobs.Rows[i]["AddressStreet"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@AddressSuburb";
                        param.Value = Jobs.Rows[i]["AddressSuburb"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@AddressState";
                        param.Value = Jobs.Rows[i]["AddressState"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@Postcode";
                        param.Value = Jobs.Rows[i]["Postcode"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@SitePhone";
                        param.Value = Jobs.Rows[i]["SitePhone"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@SiteFax";
                        param.Value = Jobs.Rows[i]["SiteFax"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@SiteEmail";
                        param.Value = Jobs.Rows[i]["SiteEmail"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@SupervisorID";
                        param.Value = Jobs.Rows[i]["SupervisorID"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Boolean;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@Closed";
                        // New jobs are inserted as not closed. CreatedDate is the local clock time
                        // at the moment the call is built.
                        param.Value = false;
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.DateTime;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@CreatedDate";
                        param.Value = System.DateTime.Now;
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@CreatedBy";
                        // strCurrentUser is sent only as CreatedBy for inserts and DeletedBy for
                        // deletes; UpdateJob receives no user.
                        param.Value = strCurrentUser;
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@Location";
                        param.Value = Globals.gblLocationID;
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@JobID";
                        // The row's own JobID is passed to InsertJob as well.
                        param.Value = Jobs.Rows[i]["JobID"];
                        command.Parameters.Add(param);

                        adapter.InsertCommand = command;
                        // ExecuteNonQuery runs on the command directly; the adapter only holds a
                        // reference to it.
                        result = adapter.InsertCommand.ExecuteNonQuery();
                    }
                    if (Jobs.Rows[i].RowState == DataRowState.Modified)
                    {

                        command.CommandText = "UpdateJob";
                        
                        command.Parameters.Clear();

                        DbParameter param;

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@BarcodePrefix";
                        param.Value = Jobs.Rows[i]["BarcodePrefix"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@BarcodeNo";
                        // There is no default here: an empty BarcodeNo on a modified row is sent
                        // as it stands.
                        param.Value = Jobs.Rows[i]["BarcodeNo"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@BarcodeSuffix";
                        param.Value = Jobs.Rows[i]["BarcodeSuffix"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@JobName";
                        param.Value = Jobs.Rows[i]["JobName"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@JobNo";
                        param.Value = Jobs.Rows[i]["JobNo"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@AddressExtra";
                        param.Value = Jobs.Rows[i]["AddressExtra"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@AddressStreet";
                        param.Value = Jobs.Rows[i]["AddressStreet"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@AddressSuburb";
                        param.Value = Jobs.Rows[i]["AddressSuburb"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@AddressState";
                        param.Value = Jobs.Rows[i]["AddressState"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@Postcode";
                        param.Value = Jobs.Rows[i]["Postcode"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@SitePhone";
                        param.Value = Jobs.Rows[i]["SitePhone"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@SiteFax";
                        param.Value = Jobs.Rows[i]["SiteFax"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@SiteEmail";
                        param.Value = Jobs.Rows[i]["SiteEmail"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@SupervisorID";
                        param.Value = Jobs.Rows[i]["SupervisorID"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Boolean;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@Closed";
                        // Unlike the insert, Closed is taken from the row.
                        param.Value = Jobs.Rows[i]["Closed"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@JobID";
                        param.Value = Jobs.Rows[i]["JobID"];
                        command.Parameters.Add(param);

                        // Converted from the object itself here, not from its string as in the
                        // insert branch.
                        intJobID = Convert.ToInt32(Jobs.Rows[i]["JobID"]);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@Location";
                        // Location is taken from the row's Location column, while the insert and
                        // delete branches use Globals.gblLocationID.
                        param.Value = Jobs.Rows[i]["Location"];
                        command.Parameters.Add(param);

                        adapter.UpdateCommand = command;
                        result = adapter.UpdateCommand.ExecuteNonQuery();
                    }
                    if (Jobs.Rows[i].RowState == DataRowState.Deleted)
                    {
                        // DeleteJob receives the delete date and user along with the key and
                        // location.
                        command.CommandText = "DeleteJob";
                        
                        command.Parameters.Clear();

                        DbParameter param;

                        param = _factory.CreateParameter();
                        param.DbType = DbType.DateTime;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@DeletedDate";
                        param.Value = System.DateTime.Now;
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.String;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@DeletedBy";
                        param.Value = strCurrentUser;
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@JobID";
                        // Reading current values of a Deleted row throws
                        // DeletedRowInaccessibleException, so the key must come from the Original
                        // version. Example: a job loaded with JobID 12 and then deleted sends 12.
                        param.Value = Jobs.Rows[i]["JobID", System.Data.DataRowVersion.Original];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@Location";
                        param.Value = Globals.gblLocationID;
                        command.Parameters.Add(param);

                        result = command.ExecuteNonQuery();
                    }
                }
                // Commit comes before AcceptChanges, so a failed commit leaves every row in its
                // pending state for another try.
                transaction.Commit();
                // AcceptChanges removes Deleted rows and marks Added and Modified rows Unchanged,
                // so the next UpdateJobs sends nothing until rows change again.
                Jobs.AcceptChanges(); //Keeping the database in sync after a batch update
            }
            // Returns true whenever the commit completes; a failure on any row comes out as an
            // exception, not as false.
            return true;
        }
    }
}
