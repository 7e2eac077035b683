/*
 * Loads the lines of one order, with their totals, for the current location into a table of a
 * typed DataSet through a stored procedure, and offers that table's view for editing. The
 * constructor saves the order ID and loads at once, and the refresh method clears the table and
 * loads it again with the same ID. Saving walks the same table by row state: inserts get new line
 * IDs counted up from the database maximum, and updates and deletes use the IDs already in the
 * rows. All commands of one save run in a single transaction, and the table accepts its changes
 * only after the commit succeeds.
 */
namespace tt.BLL
{
    using System;
    using System.Data;
    using System.Data.Common;
    using pelleria.com.au.globals;
    using pelleria.com.au.utilities;
    using tt.DataSets;

    /// <summary>
    /// Holds the order lines of one order, with totals, for editing and saving through stored
    /// procedures.
    /// </summary>
    public class BLLPurchaseRequisitionOrderLines
    {
        /// <summary>
        /// One typed DataSet per instance, shared by loading and saving: the rows the update method
        /// writes are the rows the view exposes.
        /// </summary>
        private DataSet ds = new tt.DataSets.dsConsumablePurchaseRequests();
        /// <summary>
        /// Set only by a completed load, so it holds the table's view from the end of the
        /// constructor onwards.
        /// </summary>
        private DataView dvConsumablePurchaseRequestOrderLines;
        /// <summary>
        /// Order whose lines every load and refresh asks for; saving a new line uses the method
        /// argument instead.
        /// </summary>
        private int _intorderid;

        /// <summary>
        /// The order ID is fixed at construction and used by every later load; strError is never
        /// set.
        /// </summary>
        public BLLPurchaseRequisitionOrderLines(int intOrderID, ref string strError)
        {
          _intorderid = intOrderID;
          // The load runs inside the constructor, so a new instance already holds the lines, and
          // any exception from Fill escapes the constructor itself.
          if (!LoadConsumablePurchaseRequestOrderLines()) { }
        }

        /// <summary>
        /// Does nothing if the lines table was never created; otherwise it empties it first, so
        /// Fill does not add the same lines a second time.
        /// </summary>
        public void RefreshPurchaseRequisitionOrderLines()
        {
          if (ds.Tables["GetConsumableOrderLinesByOrderIDTotals"] != null)
          {
            ds.Tables["GetConsumableOrderLinesByOrderIDTotals"].Clear();
            // The location is read from Globals.gblLocationID on each load, so a refresh after
            // that global has changed shows the lines of the new location for the same order ID.
            LoadConsumablePurchaseRequestOrderLines();
          }
        }
        /// <summary>
        /// Edits, additions and deletions made through this view change the row states of the
        /// table, and those states are what UpdateConsumablePurchaseRequestOrderLine acts on.
        /// </summary>
        public DataView ConsumablePurchaseRequestOrderLines
        {
            get { return dvConsumablePurchaseRequestOrderLines; }
        }        
        /// <summary>
        /// Fills "GetConsumableOrderLinesByOrderIDTotals" for _intorderid and
        /// Globals.gblLocationID; always returns true.
        /// </summary>
        private bool LoadConsumablePurchaseRequestOrderLines()
        {
            String strConnection = Globals.DataProvider;
            // The provider is chosen at run time from its invariant name in Globals.DataProvider,
            // so the same code builds connections, commands and parameters for whichever provider
            // that names.
            DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strConnection);
            // The using block disposes the connection even when Fill throws, so a failed load does
            // not leave it open.
            using (DbConnection conn = dbFactory.CreateConnection())
            {
                conn.ConnectionString = Globals.strCurrentConnectionString;
                DbCommand cmd = dbFactory.CreateCommand(); 
                cmd.CommandText = "GetConsumableOrderLinesByOrderIDTotals";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;

                DbParameter parmRequestID = dbFactory.CreateParameter();
                parmRequestID.DbType = DbType.Int32;
                parmRequestID.Direction = ParameterDirection.Input;
                parmRequestID.ParameterName = "@OrderID";
                parmRequestID.Value = _intorderid;
                cmd.Parameters.Add(parmRequestID);

                DbParameter parmLocation = dbFactory.CreateParameter();
                parmLocation.DbType = DbType.Int32;
                parmLocation.Direction = ParameterDirection.Input;
                parmLocation.ParameterName = "@Location";
                parmLocation.Value = Globals.gblLocationID;
                cmd.Parameters.Add(parmLocation);

                DbDataAdapter dataAdapter = dbFactory.CreateDataAdapter();
                dataAdapter.SelectCommand = cmd;
                // Fill accepts the rows it loads by default, so freshly loaded lines are Unchanged
                // and a save straight after a load sends nothing.
                dataAdapter.Fill(ds, "GetConsumableOrderLinesByOrderIDTotals");
                // A table has only one DefaultView, so assigning it again after a refresh gives
                // back the same view object to anything already bound to it.
                dvConsumablePurchaseRequestOrderLines = ds.Tables["GetConsumableOrderLinesByOrderIDTotals"].DefaultView;
                conn.Close();
            }
            return true;
        }
        /// <summary>
        /// Writes added, modified and deleted lines of the table, then accepts all changes. There
        /// is no try/catch, so any database error is thrown to the caller with the table left
        /// unaccepted.
        /// </summary>
        public bool UpdateConsumablePurchaseRequestOrderLine(string strCurrentUser, int intOrderID)
        {
            // The save works on the table the view exposes, so edits made through
            // ConsumablePurchaseRequestOrderLines are the ones written here.
            DataTable dtb = ds.Tables["GetConsumableOrderLinesByOrderIDTotals"];
            int intRowsAffected;
            // Starts at 0 on every call, so the first added line always fetches the current
            // maximum line ID.
            int intNewOrderLineID = 0;

            String strConnection = Globals.DataProvider;
            DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strConnection);
                
            using (DbConnection conn = dbFactory.CreateConnection())
            {
                conn.ConnectionString = Globals.strCurrentConnectionString;
                DbCommand cmd = dbFactory.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                DbDataAdapter dataAdapter = dbFactory.CreateDataAdapter();
                // Unlike Fill, ExecuteNonQuery needs an open connection, and the transaction below
                // can only begin on an open one.
                conn.Open();
                // One transaction covers every insert, update and delete of this call, so if any
                // command throws, Commit is never reached and none of them is committed.
                DbTransaction transaction = conn.BeginTransaction();
                // The single command object is reused for every row and statement kind; its
                // transaction is set once here and stays while its text and parameters are
                // swapped.
                cmd.Transaction = transaction;
                using (DbConnection connection = conn)
                {
                    // No row is accepted inside the loop, so Rows.Count stays fixed and deleted
                    // rows stay in the collection until the end, which lets a plain index walk
                    // reach each row once.
                    for (int i = 0; i < dtb.Rows.Count; i++)
                    {
                        // After its insert the row is still Added, so the Modified and Deleted
                        // tests below are false for it and it runs just one command.
                        if (dtb.Rows[i].RowState == DataRowState.Added)
                        {
                            cmd.CommandText = "InsertConsumablePurchaseRequisitionOrderLine";
                            // Only the first added line asks the database; later added lines count
                            // on from there, e.g. a max of 120 gives 121 and 122 for two new
                            // lines.
                            if (intNewOrderLineID < 1)
                            {
                                intNewOrderLineID = PELLERIAUtilities.GetLastID("GetMaxConsumableOrderLineID");
                            }
                            
                            // A negative maximum is taken as no lines yet, so the first line ID
                            // becomes 1.
                            if (intNewOrderLineID < 0)
                            {
                                intNewOrderLineID = 0;
                            }
                                
                            intNewOrderLineID++;
                            // The shared command still holds the previous row's parameters, so
                            // they are cleared before each statement is built.
                            cmd.Parameters.Clear();

                            DbParameter parmOrderID = dbFactory.CreateParameter();
                            parmOrderID.DbType = DbType.Int32;
                            parmOrderID.Direction = ParameterDirection.Input;
                            parmOrderID.ParameterName = "@OrderID";
                            // Added lines are filed under the intOrderID argument, not the row's
                            // own OrderID column, so a new order's lines can be saved under the ID
                            // just handed out.
                            parmOrderID.Value = intOrderID;
                            // For example, saving with intOrderID 42 files every new line under
                            // order 42 whatever the row's OrderID column holds.
                            cmd.Parameters.Add(parmOrderID);

                            DbParameter parmItemID = dbFactory.CreateParameter();
                            parmItemID.DbType = DbType.Int32;
                            parmItemID.Direction = ParameterDirection.Input;
                            parmItemID.ParameterName = "@ItemID";
                            // The source columns carry a "FirstOf" prefix because the totals query
                            // returns them under those names.
                            parmItemID.Value = dtb.Rows[i]["FirstOfItemID"];
                            cmd.Parameters.Add(parmItemID);
                                
                            DbParameter parmQtyOrdered = dbFactory.CreateParameter();
                            parmQtyOrdered.DbType = DbType.Int32;
                            parmQtyOrdered.Direction = ParameterDirection.Input;
                            parmQtyOrdered.ParameterName = "@QtyOrdered";
                            parmQtyOrdered.Value = dtb.Rows[i]["FirstOfQtyOrdered"];
                            cmd.Parameters.Add(parmQtyOrdered);

                            DbParameter parmExpectedDeliveryDate = dbFactory.CreateParameter();
                            parmExpectedDeliveryDate.DbType = DbType.DateTime;
                            parmExpectedDeliveryDate.Direction = ParameterDirection.Input;
                            parmExpectedDeliveryDate.ParameterName = "@ExpectedDeliveryDate";
                            // An empty ToString result means DBNull, and it is passed on as a
                            // database null; otherwise the date is sent as a DateTime value.
                            if (dtb.Rows[i]["FirstOfExpectedDeliveryDate"].ToString().Length == 0)
                            {
                                parmExpectedDeliveryDate.Value = DBNull.Value;
                            }
                            else
                            {
                                parmExpectedDeliveryDate.Value = (DateTime)dtb.Rows[i]["FirstOfExpectedDeliveryDate"];
                            }
                            cmd.Parameters.Add(parmExpectedDeliveryDate);

                            DbParameter parmPrice = dbFactory.CreateParameter();
                            // Price is sent as a single-precision float, so values beyond about
                            // seven significant digits lose precision.
                            parmPrice.DbType = DbType.Single;
                            parmPrice.Direction = ParameterDirection.Input;
                            parmPrice.ParameterName = "@Price";
                            parmPrice.Value = dtb.Rows[i]["FirstOfPrice"];
                            cmd.Parameters.Add(parmPrice);

                            DbParameter parmCreatedDate = dbFactory.CreateParameter();
                            parmCreatedDate.DbType = DbType.DateTime;
                            parmCreatedDate.Direction = ParameterDirection.Input;
                            parmCreatedDate.ParameterName = "@CreatedDate";
                            // The creation time is the local clock of the machine running this
                            // code at the moment of the insert, not a value from the row.
                            parmCreatedDate.Value = DateTime.Now;
                            cmd.Parameters.Add(parmCreatedDate);

                            DbParameter parmCreatedBy = dbFactory.CreateParameter();
                            parmCreatedBy.DbType = DbType.String;
                            parmCreatedBy.Direction = ParameterDirection.Input;
                            parmCreatedBy.ParameterName = "@CreatedBy";
                            // strCurrentUser is passed through as given; this method does not
                            // check it.
                            parmCreatedBy.Value = strCurrentUser;
                            cmd.Parameters.Add(parmCreatedBy);

                            DbParameter parmOrderLineID = dbFactory.CreateParameter();
                            parmOrderLineID.DbType = DbType.Int32;
                            parmOrderLineID.Direction = ParameterDirection.Input;
                            parmOrderLineID.ParameterName = "@OrderLineID";
                            // Like the order ID, the new line ID is written back to the row, so
                            // after AcceptChanges the row's OrderLineID is the stored one.
                            parmOrderLineID.Value = intNewOrderLineID;
                            dtb.Rows[i]["OrderLineID"] = intNewOrderLineID;
                            cmd.Parameters.Add(parmOrderLineID);

                            DbParameter parmLocation = dbFactory.CreateParameter();
                            parmLocation.DbType = DbType.Int32;
                            parmLocation.Direction = ParameterDirection.Input;
                            parmLocation.ParameterName = "@Location";
                            parmLocation.Value = Globals.gblLocationID;
                            cmd.Parameters.Add(parmLocation);

                            dataAdapter.InsertCommand = cmd;
                            intRowsAffected = dataAdapter.InsertCommand.ExecuteNonQuery();
                        }
                        // A line that was added and then edited before saving is still Added, not
                        // Modified, so it is inserted once with its edited values and never
                        // updated.
                        if (dtb.Rows[i].RowState == DataRowState.Modified)
                        {
                            cmd.CommandText = "UpdateConsumablePurchaseRequestOrderLine";
                            cmd.Parameters.Clear();

                            DbParameter parmOrderID = dbFactory.CreateParameter();
                            parmOrderID.DbType = DbType.Int32;
                            parmOrderID.Direction = ParameterDirection.Input;
                            parmOrderID.ParameterName = "@OrderID";
                            // Updates keep the OrderID already held in the row.
                            parmOrderID.Value = dtb.Rows[i]["OrderID"];
                            cmd.Parameters.Add(parmOrderID);

                            DbParameter parmItemID = dbFactory.CreateParameter();
                            parmItemID.DbType = DbType.Int32;
                            parmItemID.Direction = ParameterDirection.Input;
                            parmItemID.ParameterName = "@ItemID";
                            // Updates send the same "FirstOf" columns as inserts, so item,
                            // quantity, delivery date and price are all rewritten from the row's
                            // current values.
                            parmItemID.Value = dtb.Rows[i]["FirstOfItemID"];
                            cmd.Parameters.Add(parmItemID);

                            DbParameter parmQtyOrdered = dbFactory.CreateParameter();
                            parmQtyOrdered.DbType = DbType.Int32;
                            parmQtyOrdered.Direction = ParameterDirection.Input;
                            parmQtyOrdered.ParameterName = "@QtyOrdered";
                            parmQtyOrdered.Value = dtb.Rows[i]["FirstOfQtyOrdered"];
                            cmd.Parameters.Add(parmQtyOrdered);

                            DbParameter parmExpectedDeliveryDate = dbFactory.CreateParameter();
                            parmExpectedDeliveryDate.DbType = DbType.DateTime;
                            parmExpectedDeliveryDate.Direction = ParameterDirection.Input;
                            parmExpectedDeliveryDate.ParameterName = "@ExpectedDeliveryDate";
                            // Same DBNull rule as for inserts: an empty delivery date is stored as
                            // a database null instead of being cast.
                            if (dtb.Rows[i]["FirstOfExpectedDeliveryDate"].ToString().Length == 0)
                            {
                                parmExpectedDeliveryDate.Value = DBNull.Value;
                            }
                            else
                            {
                                parmExpectedDeliveryDate.Value = (DateTime)dtb.Rows[i]["FirstOfExpectedDeliveryDate"];
                            }
                            cmd.Parameters.Add(parmExpectedDeliveryDate);

                            DbParameter parmPrice = dbFactory.CreateParameter();
                            parmPrice.DbType = DbType.Single;
                            parmPrice.Direction = ParameterDirection.Input;
                            parmPrice.ParameterName = "@Price";
                            // The price goes through the same single-precision parameter type as
                            // on insert.
                            parmPrice.Value = dtb.Rows[i]["FirstOfPrice"];
                            cmd.Parameters.Add(parmPrice);

                            DbParameter parmOrderLineID = dbFactory.CreateParameter();
                            parmOrderLineID.DbType = DbType.Int32;
                            parmOrderLineID.Direction = ParameterDirection.Input;
                            parmOrderLineID.ParameterName = "@OrderLineID";
                            // Existing lines keep the OrderLineID they were loaded with, and that
                            // value picks the line the procedure changes.
                            parmOrderLineID.Value = dtb.Rows[i]["OrderLineID"];
                            cmd.Parameters.Add(parmOrderLineID);

                            DbParameter parmLocation = dbFactory.CreateParameter();
                            parmLocation.DbType = DbType.Int32;
                            parmLocation.Direction = ParameterDirection.Input;
                            parmLocation.ParameterName = "@Location";
                            parmLocation.Value = Globals.gblLocationID;
                            cmd.Parameters.Add(parmLocation);

                            dataAdapter.UpdateCommand = cmd;
                            intRowsAffected = dataAdapter.UpdateCommand.ExecuteNonQuery();
                        }
                        // A deleted row can only be read through its Original version, hence the
                        // versioned lookup of OrderLineID.
                        if (dtb.Rows[i].RowState == DataRowState.Deleted)
                        {
                            cmd.CommandText = "DeleteConsumablePurchaseRequestLine";
                            cmd.Parameters.Clear();

                            DbParameter parmDeletedDate = dbFactory.CreateParameter();
                            parmDeletedDate.DbType = DbType.DateTime;
                            parmDeletedDate.Direction = ParameterDirection.Input;
                            parmDeletedDate.ParameterName = "@DeletedDate";
                            // Each deletion is stamped with the current time and user rather than
                            // taken from the row.
                            parmDeletedDate.Value = DateTime.Now;
                            cmd.Parameters.Add(parmDeletedDate);

                            DbParameter parmDeletedBy = dbFactory.CreateParameter();
                            parmDeletedBy.DbType = DbType.String;
                            parmDeletedBy.Direction = ParameterDirection.Input;
                            parmDeletedBy.ParameterName = "@DeletedBy";
                            parmDeletedBy.Value = strCurrentUser;
                            cmd.Parameters.Add(parmDeletedBy);

                            DbParameter parmOrderLineID = dbFactory.CreateParameter();
                            // Here the line key is given DbType.String, while insert and update
                            // pass OrderLineID as Int32.
                            parmOrderLineID.DbType = DbType.String;
                            parmOrderLineID.Direction = ParameterDirection.Input;
                            parmOrderLineID.ParameterName = "@OrderLineID";
                            parmOrderLineID.Value = dtb.Rows[i]["OrderLineID", DataRowVersion.Original];
                            cmd.Parameters.Add(parmOrderLineID);

                            DbParameter parmLocation = dbFactory.CreateParameter();
                            parmLocation.DbType = DbType.Int32;
                            parmLocation.Direction = ParameterDirection.Input;
                            parmLocation.ParameterName = "@Location";
                            parmLocation.Value = Globals.gblLocationID;
                            cmd.Parameters.Add(parmLocation);                                    

                            // The deleted row is not accepted here, so it keeps its place and
                            // index i still points at it; the loop moves on to i + 1 without
                            // adjusting the index.
                            intRowsAffected = cmd.ExecuteNonQuery();
                        }
                    }
                    // Reached only when every command ran without throwing; it resets all row
                    // states so the same changes are not sent twice.
                    transaction.Commit();
                    // Deleted rows leave the table at this point, and added and modified rows
                    // become Unchanged with their current values, including the new line IDs, as
                    // their Original values.
                    dtb.AcceptChanges();
                }
            }
                
            // Any failure arrives as an exception from the code above, so a call that returns
            // always returns true.
            return true;
        }
    }
}
