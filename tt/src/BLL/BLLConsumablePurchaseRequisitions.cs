/*
 * Reads the consumable purchase requests for the current location into a typed dataset and writes
 * edits to them back, one row at a time, through insert, update and delete stored procedures.
 * Callers edit rows through the exposed view or dataset, and UpdateConsumablePurchaseRequests then
 * reads the same "GetConsumablePurchaseRequests" table, so a load must come before a save. IDs for
 * new rows are computed on the client from a last-ID lookup plus one and handed back through a ref
 * argument. Save errors are stored as text in strErrorLocal and signalled by a false result.
 */
namespace tt.BLL
{
    using System;
    using System.Data;
    using System.Data.Common;
    using pelleria.com.au.globals;
    using pelleria.com.au.utilities;
    using tt.DataSets;

    public class BLLConsumablePurchaseRequisitions
    {
        /// <summary>
        /// Holds the message of the last exception caught while saving.
        /// </summary>
        private string strErrorLocal;
        private DataView dvConsumablePurchaseRequisitions;
        /// <summary>
        /// Shared by the load and save methods; the table name used in Fill is the key both of them
        /// use to find the rows.
        /// </summary>
        protected DataSet ds = new tt.DataSets.dsConsumablePurchaseRequests();

        /// <summary>
        /// With bLoad false nothing is queried, and the view stays null until
        /// LoadConsumablePurchaseRequisitions is called.
        /// </summary>
        public BLLConsumablePurchaseRequisitions(bool bLoad, ref string strError)
        {
            if (bLoad)
            {
                if (!LoadConsumablePurchaseRequisitions()) { }
            }
        }

        public DataView ConsumablePurchaseRequisitions
        {
            get { return dvConsumablePurchaseRequisitions; }
        }        
        /// <summary>
        /// Gives callers the same dataset the save method reads, so rows added, edited or deleted
        /// here are the ones written back.
        /// </summary>
        public DataSet dsConsumablePurchaseRequisitions
        {
            get { return ds; }
        }
        /// <summary>
        /// Filling again into the same table merges rows by primary key if the table has one, and
        /// otherwise appends them.
        /// </summary>
        public bool LoadConsumablePurchaseRequisitions()
        {
            String strConnection = Globals.DataProvider;
            DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strConnection);
            using (DbConnection conn = dbFactory.CreateConnection())
            {
                conn.ConnectionString = Globals.strCurrentConnectionString;
                DbCommand cmd = dbFactory.CreateCommand();
                cmd.CommandText = "GetConsumablePurchaseRequests";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;

                DbParameter parmLocation = dbFactory.CreateParameter();
                parmLocation.DbType = DbType.Int32;
                parmLocation.Direction = ParameterDirection.Input;
                parmLocation.ParameterName = "@Location";
                parmLocation.Value = Globals.gblLocationID;
                cmd.Parameters.Add(parmLocation);

                DbDataAdapter dataAdapter = dbFactory.CreateDataAdapter();
                dataAdapter.SelectCommand = cmd;
                dataAdapter.Fill(ds, "GetConsumablePurchaseRequests");
                dvConsumablePurchaseRequisitions = ds.Tables["GetConsumablePurchaseRequests"].DefaultView;
                conn.Close();
            }
            return true;
        }        
        /// <summary>
        /// Walks every row of the loaded table and sends Added rows to the insert procedure,
        /// Modified rows to the update procedure and Deleted rows to the delete procedure. intNewID
        /// carries the last ID used: pass a value below 1 to have it looked up, and it comes back
        /// holding the ID given to the last inserted row.
        /// </summary>
        public bool UpdateConsumablePurchaseRequests(string strCurrentUser, ref int intNewID)
        {
            // Taken before the connection is opened; if the table is missing, the loop below
            // throws, which the inner catch turns into a false result.
            DataTable dtb = ds.Tables["GetConsumablePurchaseRequests"];
            int intRowsAffected;
            try
            {
                String strConnection = Globals.DataProvider;
                DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strConnection);   
                DbConnection conn = dbFactory.CreateConnection();
                conn.ConnectionString = Globals.strCurrentConnectionString;
                DbCommand cmd = dbFactory.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                DbDataAdapter dataAdapter = dbFactory.CreateDataAdapter();
                try
                {
                    // Opened explicitly because the commands are run with ExecuteNonQuery, which
                    // needs an open connection, unlike Fill.
                    conn.Open();
                    using (DbConnection connection = conn)
                    {
                        // Rows.Count is read again on every pass, which matters because accepting
                        // a deleted row removes it and shrinks the table.
                        for (int i = 0; i < dtb.Rows.Count; i++)
                        {
                            if (dtb.Rows[i].RowState == DataRowState.Added)
                            {
                                // The lookup runs only for the first added row; after it intNewID
                                // is at least 1, so later added rows just add one. Example: a
                                // lookup result of 41 gives the first new row 42 and the second
                                // 43, and 43 is returned to the caller.
                                if (intNewID < 1)
                                {
                                    intNewID = PELLERIAUtilities.GetLastID("GetMaxConsumablePurchaseRequestsID");
                                }
                                // A negative lookup result is clamped to 0, so the first new ID is
                                // then 1.
                                if (intNewID < 0)
                                {
                                    intNewID = 0;
                                }

                                intNewID = intNewID + 1;
                                // The ID is written into the row before the insert, so the
                                // in-memory row and the stored one carry the same OrderID.
                                dtb.Rows[i]["OrderID"] = intNewID;
                                cmd.CommandText = "InsertConsumablePurchaseRequest";
                                // The same command object is reused for every row, so the previous
                                // row's parameters must be cleared first.
                                cmd.Parameters.Clear();

                                DbParameter parmOrderPrefix = dbFactory.CreateParameter();
                                parmOrderPrefix.DbType = DbType.String;
                                parmOrderPrefix.Direction = ParameterDirection.Input;
                                parmOrderPrefix.ParameterName = "@OrderPrefix";
                                parmOrderPrefix.Value = dtb.Rows[i]["OrderPrefix"];
                                cmd.Parameters.Add(parmOrderPrefix);
                                
                                DbParameter parmOrderNo = dbFactory.CreateParameter();
                                parmOrderNo.DbType = DbType.String;
                                parmOrderNo.Direction = ParameterDirection.Input;
                                parmOrderNo.ParameterName = "@OrderNo";
                                parmOrderNo.Value = dtb.Rows[i]["OrderNo"];
                                cmd.Parameters.Add(parmOrderNo);

                                DbParameter parmOrderDate = dbFactory.CreateParameter();
                                parmOrderDate.DbType = DbType.DateTime;
                                parmOrderDate.Direction = ParameterDirection.Input;
                                parmOrderDate.ParameterName = "@OrderDate";
                                // The cast throws if OrderDate is DBNull.
                                parmOrderDate.Value = (DateTime)dtb.Rows[i]["OrderDate"];
                                cmd.Parameters.Add(parmOrderDate);

                                DbParameter parmPrinted = dbFactory.CreateParameter();
                                parmPrinted.DbType = DbType.Boolean;
                                parmPrinted.Direction = ParameterDirection.Input;
                                parmPrinted.ParameterName = "@Printed";
                                // New requests are always stored as not printed, whatever the
                                // row's Printed value holds.
                                parmPrinted.Value = false;
                                cmd.Parameters.Add(parmPrinted);
                                
                                DbParameter parmNotes = dbFactory.CreateParameter();
                                parmNotes.DbType = DbType.String;
                                parmNotes.Direction = ParameterDirection.Input;
                                parmNotes.ParameterName = "@Notes";
                                parmNotes.Value = dtb.Rows[i]["Notes"];
                                cmd.Parameters.Add(parmNotes);

                                DbParameter parmCreatedDate = dbFactory.CreateParameter();
                                parmCreatedDate.DbType = DbType.DateTime;
                                parmCreatedDate.Direction = ParameterDirection.Input;
                                parmCreatedDate.ParameterName = "@CreatedDate";
                                // Creation time is taken from the local clock when the row is
                                // sent, not from the row.
                                parmCreatedDate.Value = DateTime.Now;
                                cmd.Parameters.Add(parmCreatedDate);

                                DbParameter parmCreatedBy = dbFactory.CreateParameter();
                                parmCreatedBy.DbType = DbType.String;
                                parmCreatedBy.Direction = ParameterDirection.Input;
                                parmCreatedBy.ParameterName = "@CreatedBy";
                                parmCreatedBy.Value = strCurrentUser;
                                cmd.Parameters.Add(parmCreatedBy);

                                DbParameter parmLocation = dbFactory.CreateParameter();
                                parmLocation.DbType = DbType.Int32;
                                parmLocation.Direction = ParameterDirection.Input;
                                parmLocation.ParameterName = "@Location";
                                parmLocation.Value = Globals.gblLocationID;
                                cmd.Parameters.Add(parmLocation);

                                DbParameter parmOrderID = dbFactory.CreateParameter();
                                parmOrderID.DbType = DbType.Int32;
                                parmOrderID.Direction = ParameterDirection.Input;
                                parmOrderID.ParameterName = "@OrderID";
                                parmOrderID.Value = intNewID;
                                cmd.Parameters.Add(parmOrderID);

                                // The command is run directly; the adapter only holds it and its
                                // Update method is never called.
                                dataAdapter.InsertCommand = cmd;
                                intRowsAffected = dataAdapter.InsertCommand.ExecuteNonQuery();
                                // Accepting turns the row from Added into Unchanged, so the
                                // Modified check below is false for this row and it is not also
                                // sent as an update.
                                dtb.Rows[i].AcceptChanges();
                            }
                            // These checks are separate ifs, not else branches; only the
                            // AcceptChanges calls keep a row from matching two of them.
                            if (dtb.Rows[i].RowState == DataRowState.Modified)
                            {
                                cmd.CommandText = "UpdateConsumablePurchaseRequest";
                                cmd.Parameters.Clear();

                                DbParameter parmOrderPrefix = dbFactory.CreateParameter();
                                parmOrderPrefix.DbType = DbType.String;
                                parmOrderPrefix.Direction = ParameterDirection.Input;
                                parmOrderPrefix.ParameterName = "@OrderPrefix";
                                parmOrderPrefix.Value = dtb.Rows[i]["OrderPrefix"];
                                cmd.Parameters.Add(parmOrderPrefix);

                                DbParameter parmOrderNo = dbFactory.CreateParameter();
                                parmOrderNo.DbType = DbType.String;
                                parmOrderNo.Direction = ParameterDirection.Input;
                                parmOrderNo.ParameterName = "@OrderNo";
                                parmOrderNo.Value = dtb.Rows[i]["OrderNo"];
                                cmd.Parameters.Add(parmOrderNo);

                                DbParameter parmOrderDate = dbFactory.CreateParameter();
                                parmOrderDate.DbType = DbType.DateTime;
                                parmOrderDate.Direction = ParameterDirection.Input;
                                parmOrderDate.ParameterName = "@OrderDate";
                                // A null OrderDate is DBNull, whose ToString is empty, so an empty
                                // text means the column is sent as a database null instead of
                                // being cast.
                                if (dtb.Rows[i]["OrderDate"].ToString().Length == 0)
                                {
                                    parmOrderDate.Value = DBNull.Value;
                                }
                                else
                                {
                                    parmOrderDate.Value = (DateTime)dtb.Rows[i]["OrderDate"];
                                }
                                cmd.Parameters.Add(parmOrderDate);

                                DbParameter parmPrinted = dbFactory.CreateParameter();
                                parmPrinted.DbType = DbType.Boolean;
                                parmPrinted.Direction = ParameterDirection.Input;
                                parmPrinted.ParameterName = "@Printed";
                                // A null Printed value is sent as false.
                                if (dtb.Rows[i]["Printed"].ToString().Length == 0)
                                {
                                    parmPrinted.Value = false;
                                }
                                else
                                {
                                    parmPrinted.Value = dtb.Rows[i]["Printed"];
                                }
                                cmd.Parameters.Add(parmPrinted);

                                DbParameter parmNotes = dbFactory.CreateParameter();
                                parmNotes.DbType = DbType.String;
                                parmNotes.Direction = ParameterDirection.Input;
                                parmNotes.ParameterName = "@Notes";
                                parmNotes.Value = dtb.Rows[i]["Notes"];
                                cmd.Parameters.Add(parmNotes);


                                DbParameter parmOrderID = dbFactory.CreateParameter();
                                parmOrderID.DbType = DbType.Int32;
                                parmOrderID.Direction = ParameterDirection.Input;
                                parmOrderID.ParameterName = "@OrderID";
                                // Updates are keyed by the row's current OrderID value.
                                parmOrderID.Value = dtb.Rows[i]["OrderID"];
                                cmd.Parameters.Add(parmOrderID);


                                DbParameter parmLocation = dbFactory.CreateParameter();
                                parmLocation.DbType = DbType.Int32;
                                parmLocation.Direction = ParameterDirection.Input;
                                parmLocation.ParameterName = "@Location";
                                parmLocation.Value = Globals.gblLocationID;
                                cmd.Parameters.Add(parmLocation);

                                dataAdapter.UpdateCommand = cmd;
                                intRowsAffected = dataAdapter.UpdateCommand.ExecuteNonQuery();
                                dtb.Rows[i].AcceptChanges();
                            }
                            // A deleted row's current values can't be read, so the key below is
                            // taken from its original version.
                            if (dtb.Rows[i].RowState == DataRowState.Deleted)
                            {
                                cmd.CommandText = "DeleteConsumablePurchaseRequest";
                                cmd.Parameters.Clear();

                                DbParameter parmDeletedDate = dbFactory.CreateParameter();
                                parmDeletedDate.DbType = DbType.DateTime;
                                parmDeletedDate.Direction = ParameterDirection.Input;
                                parmDeletedDate.ParameterName = "@DeletedDate";
                                parmDeletedDate.Value = DateTime.Now;
                                cmd.Parameters.Add(parmDeletedDate);

                                DbParameter parmDeletedBy = dbFactory.CreateParameter();
                                parmDeletedBy.DbType = DbType.String;
                                parmDeletedBy.Direction = ParameterDirection.Input;
                                parmDeletedBy.ParameterName = "@DeletedBy";
                                parmDeletedBy.Value = strCurrentUser;
                                cmd.Parameters.Add(parmDeletedBy);

                                DbParameter parmOrderID = dbFactory.CreateParameter();
                                parmOrderID.DbType = DbType.String;
                                parmOrderID.Direction = ParameterDirection.Input;
                                parmOrderID.ParameterName = "@OrderID";
                                parmOrderID.Value = dtb.Rows[i]["OrderID", DataRowVersion.Original];
                                cmd.Parameters.Add(parmOrderID);
                                
                                
                                DbParameter parmLocation = dbFactory.CreateParameter();
                                parmLocation.DbType = DbType.Int32;
                                parmLocation.Direction = ParameterDirection.Input;
                                parmLocation.ParameterName = "@Location";
                                parmLocation.Value = Globals.gblLocationID;
                                cmd.Parameters.Add(parmLocation);          
                                
                                // Run directly on the command; no adapter command is assigned for
                                // deletes.
                                intRowsAffected = cmd.ExecuteNonQuery();
                                // Accepting a deleted row removes it from the table, shifting
                                // every later row down one place; stepping i back makes the loop
                                // look at the row that moved into this index. Example: deleting
                                // index 2 of 5 rows moves the old index 3 to 2, and i-- then the
                                // loop increment brings i back to 2.
                                dtb.Rows[i].AcceptChanges();
                                i--;
                            }
                        }
                        // Each row is accepted as soon as it is written, so a second save does
                        // not repeat the same inserts, updates and deletes.
                        dtb.AcceptChanges();
                    }
                }
                catch (Exception ex)
                {
                    // On any failure inside the loop the error text is kept in strErrorLocal,
                    // false is returned; rows written before the failure are already accepted,
                    // so only the remaining rows are sent on the next save.
                    strErrorLocal = ex.Message;
                    // The only false result in the method; the finally below still closes the
                    // connection.
                    return false;
                }
                finally
                {
                    // Runs on success and on failure, after the using block has already disposed
                    // the connection.
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // Catches failures raised before the inner try, such as looking up the provider or
                // creating the connection, and keeps their message in strErrorLocal.
                strErrorLocal = ex.Message;
            }
            return true;
        }
    }
}
