/*
 * Loads the receipt rows for one order line through a stored procedure into a DataSet held by the
 * instance, and later writes the user's edits back. The constructor fills the table and exposes
 * its DefaultView. Callers edit rows through that view, then call UpdateConsumableReceipts, which
 * walks the same table by row state and runs an insert, update or delete procedure for each
 * changed row. Each inserted receipt also recalculates the item's stock quantity and weighted
 * average cost through an inventory procedure on its own connection. Commands use the order and
 * line IDs held by the instance and the current global location ID.
 */
using System;

namespace tt.BLL
{
    /// <summary>
    /// Holds one order line's receipts in memory between loading and saving, so the load must
    /// happen before any update; the constructor does that.
    /// </summary>
    public class BLLConsumableReceipts
    {


        /// <summary>
        /// Default view of the loaded receipts table; edits made through it change the same
        /// DataTable rows whose RowState drives the save.
        /// </summary>
        private System.Data.DataView dvConsumableReceipts;
        /// <summary>
        /// Typed DataSet instance that keeps the loaded rows and their pending changes from the
        /// load until UpdateConsumableReceipts accepts them.
        /// </summary>
        private System.Data.DataSet ds = new tt.DataSets.dsConsumablePurchaseRequests();

        /// <summary>
        /// Order and order line keys set once in the constructor and sent as parameters by both the
        /// load and the insert path.
        /// </summary>
        private int _intorderid;
        private int _intorderlineid;

        /// <summary>
        /// Loads the receipts immediately, so ConsumableReceipts has data as soon as construction
        /// returns; any exception from the database call propagates out of the constructor.
        /// </summary>
        public BLLConsumableReceipts(int intOrderID, int intOrderLineID, ref string strError)
        {
            _intorderid = intOrderID;
            _intorderlineid = intOrderLineID;

            if (!LoadConsumableReceipts())
            {

            }
        }
        public System.Data.DataView ConsumableReceipts
        {
            get
            {
                return dvConsumableReceipts;
            }
        }



        /// <summary>
        /// Returns true or throws; the provider and connection string come from the global
        /// settings, so the same code runs against whichever ADO.NET provider is configured.
        /// </summary>
        private bool LoadConsumableReceipts()
        {
            string strDataProviderName = pelleria.com.au.globals.Globals.DataProvider; ;
            System.Data.Common.DbProviderFactory factory = System.Data.Common.DbProviderFactories.GetFactory(strDataProviderName);
            using (System.Data.Common.DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                System.Data.Common.DbCommand tblCmd;

                tblCmd = factory.CreateCommand();
                // The procedure is filtered by order, order line and location; the same three
                // values must match whatever rows the update path later writes back.
                tblCmd.CommandText = "GetConsumableReceiptsByOrderIDOrderLineID";
                tblCmd.CommandType = System.Data.CommandType.StoredProcedure;
                tblCmd.Connection = connection;


                System.Data.Common.DbParameter paramOrderID;
                paramOrderID = factory.CreateParameter();
                paramOrderID.DbType = System.Data.DbType.Int32;
                paramOrderID.Direction = System.Data.ParameterDirection.Input;
                paramOrderID.ParameterName = "@OrderID";
                paramOrderID.Value = _intorderid;
                tblCmd.Parameters.Add(paramOrderID);

                System.Data.Common.DbParameter paramOrderLineID;
                paramOrderLineID = factory.CreateParameter();
                paramOrderLineID.DbType = System.Data.DbType.Int32;
                paramOrderLineID.Direction = System.Data.ParameterDirection.Input;
                paramOrderLineID.ParameterName = "@OrderLineID";
                paramOrderLineID.Value = _intorderlineid;
                tblCmd.Parameters.Add(paramOrderLineID);

                System.Data.Common.DbParameter paramLocation;
                paramLocation = factory.CreateParameter();
                paramLocation.DbType = System.Data.DbType.Int32;
                paramLocation.Direction = System.Data.ParameterDirection.Input;
                paramLocation.ParameterName = "@Location";
                // Location comes from the global setting read at load time, not from the instance,
                // so a change to that setting between load and save sends a different location on
                // save.
                paramLocation.Value = pelleria.com.au.globals.Globals.gblLocationID;
                tblCmd.Parameters.Add(paramLocation);


                System.Data.Common.DbDataAdapter adapter;
                adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = tblCmd;

                adapter.Fill(ds, "GetConsumableReceiptsByOrderIDOrderLineID");

                // DefaultView reflects the table's rows live, so anything bound to this view edits
                // the rows that are later saved.
                dvConsumableReceipts = ds.Tables["GetConsumableReceiptsByOrderIDOrderLineID"].DefaultView;

                connection.Close();
            }
            return true;
        }
        /// <summary>
        /// Saves every Added, Modified and Deleted row of the loaded table, one stored procedure
        /// call per row, and returns true or throws; Unchanged rows are skipped.
        /// </summary>
        public bool UpdateConsumableReceipts(string strCurrentUser)
        {

            System.Data.DataTable dtReceipts;
            int intRecordsAffected;

            // Next receipt ID, fetched from the database at most once per call and then increased
            // locally for each added row.
            int intMaxID = 0;

            dtReceipts = ds.Tables["GetConsumableReceiptsByOrderIDOrderLineID"];

            string strDataProviderName = pelleria.com.au.globals.Globals.DataProvider; ;
            System.Data.Common.DbProviderFactory factory = System.Data.Common.DbProviderFactories.GetFactory(strDataProviderName);
            // One connection serves the whole loop; it is opened once before the loop and closed
            // in the finally block.
            System.Data.Common.DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;


            System.Data.Common.DbCommand tblCmd;
            tblCmd = factory.CreateCommand();
            tblCmd.CommandType = System.Data.CommandType.StoredProcedure;
            tblCmd.Connection = connection;

            System.Data.Common.DbDataAdapter adapter;
            adapter = factory.CreateDataAdapter();

            System.Data.Common.DbParameter paramCreatedBy;
            System.Data.Common.DbParameter paramCreatedDate;
            System.Data.Common.DbParameter paramDateordered;
            System.Data.Common.DbParameter paramDeletedBy;
            System.Data.Common.DbParameter paramDeletedDate;
            System.Data.Common.DbParameter paramLocation;
            System.Data.Common.DbParameter paramOrderID;
            System.Data.Common.DbParameter paramOrderLineID;
            System.Data.Common.DbParameter paramQtyReceived;
            System.Data.Common.DbParameter paramReceiptID;
            System.Data.Common.DbParameter paramPrice;


            connection.Open();
            try
            {
                // Deleted rows stay in Rows until AcceptChanges, so indexing by position still
                // reaches them here.
                for (int i = 0; i < dtReceipts.Rows.Count; i++)
                {
                    if (dtReceipts.Rows[i].RowState == System.Data.DataRowState.Added)
                    {
                        // The ID is fetched only while intMaxID is below 1. Example: GetLastID
                        // returns 41, so the first added row gets 42 and the next gets 43 without
                        // a second query; if it returns 0 or -1, the first row gets 1.
                        if (intMaxID < 1)
                        {
                            intMaxID = pelleria.com.au.utilities.PELLERIAUtilities.GetLastID("GetMaxConsumableReceiptID");
                        }
                        if (intMaxID < 0)
                        {
                            intMaxID = 0;
                        }
                        intMaxID++;
                        tblCmd.CommandText = "InsertConsumableReceipt";

                        // The same command object is reused for every row, so its parameters are
                        // cleared before each row's set is built.
                        tblCmd.Parameters.Clear();





                        paramOrderID = factory.CreateParameter();
                        paramOrderID.DbType = System.Data.DbType.Int32;
                        paramOrderID.Direction = System.Data.ParameterDirection.Input;
                        paramOrderID.ParameterName = "@OrderID";
                        paramOrderID.Value = _intorderid;
                        tblCmd.Parameters.Add(paramOrderID);

                        paramOrderLineID = factory.CreateParameter();
                        paramOrderLineID.DbType = System.Data.DbType.Int32;
                        paramOrderLineID.Direction = System.Data.ParameterDirection.Input;
                        paramOrderLineID.ParameterName = "@OrderLineID";
                        paramOrderLineID.Value = _intorderlineid;
                        tblCmd.Parameters.Add(paramOrderLineID);

                        paramDateordered = factory.CreateParameter();
                        paramDateordered.DbType = System.Data.DbType.DateTime;
                        paramDateordered.Direction = System.Data.ParameterDirection.Input;
                        paramDateordered.ParameterName = "@DateReceived";
                        // A DBNull DateReceived throws InvalidCastException at the cast.
                        paramDateordered.Value = (System.DateTime)dtReceipts.Rows[i]["DateReceived"];
                        tblCmd.Parameters.Add(paramDateordered);

                        paramQtyReceived = factory.CreateParameter();
                        paramQtyReceived.DbType = System.Data.DbType.Int32;
                        paramQtyReceived.Direction = System.Data.ParameterDirection.Input;
                        paramQtyReceived.ParameterName = "@QtyReceived";
                        paramQtyReceived.Value = dtReceipts.Rows[i]["QtyReceived"];
                        tblCmd.Parameters.Add(paramQtyReceived);

                        paramPrice = factory.CreateParameter();
                        paramPrice.DbType = System.Data.DbType.Single;
                        paramPrice.Direction = System.Data.ParameterDirection.Input;
                        paramPrice.ParameterName = "@Price";
                        paramPrice.Value = dtReceipts.Rows[i]["Price"];
                        tblCmd.Parameters.Add(paramPrice);

                        paramReceiptID = factory.CreateParameter();
                        paramReceiptID.DbType = System.Data.DbType.Int32;
                        paramReceiptID.Direction = System.Data.ParameterDirection.Input;
                        paramReceiptID.ParameterName = "@ReceiptID";
                        // The key is computed here and passed in, rather than generated by the
                        // procedure, so it is written back into the row after the insert.
                        paramReceiptID.Value = intMaxID;
                        tblCmd.Parameters.Add(paramReceiptID);

                        paramCreatedDate = factory.CreateParameter();
                        paramCreatedDate.DbType = System.Data.DbType.DateTime;
                        paramCreatedDate.Direction = System.Data.ParameterDirection.Input;
                        paramCreatedDate.ParameterName = "@CreatedDate";
                        // Creation time is the local clock of the running process at the moment of
                        // this row's insert.
                        paramCreatedDate.Value = System.DateTime.Now;
                        tblCmd.Parameters.Add(paramCreatedDate);

                        paramCreatedBy = factory.CreateParameter();
                        paramCreatedBy.DbType = System.Data.DbType.String;
                        paramCreatedBy.Direction = System.Data.ParameterDirection.Input;
                        paramCreatedBy.ParameterName = "@CreatedBy";
                        paramCreatedBy.Value = strCurrentUser;
                        tblCmd.Parameters.Add(paramCreatedBy);

                        paramLocation = factory.CreateParameter();
                        paramLocation.DbType = System.Data.DbType.Int32;
                        paramLocation.Direction = System.Data.ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        tblCmd.Parameters.Add(paramLocation);


                        adapter.InsertCommand = tblCmd;

                        // Runs the command directly on the open connection; assigning it to the
                        // adapter does not send anything on its own.
                        intRecordsAffected = adapter.InsertCommand.ExecuteNonQuery();
                        // Writes the new key into the row so that, once AcceptChanges makes it the
                        // original value, a later delete of this row sends the right ReceiptID.
                        dtReceipts.Rows[i]["ReceiptID"] = intMaxID;

                        // Only inserted receipts change inventory; the row's QtyInStock and
                        // AverageCost are taken as the stock figures before this receipt.
                        UpdateReceiptsToInventory(Convert.ToInt32(dtReceipts.Rows[i]["ItemID"]), Convert.ToInt32(dtReceipts.Rows[i]["QtyReceived"]), Convert.ToSingle(dtReceipts.Rows[i]["Price"]), Convert.ToInt32(dtReceipts.Rows[i]["QtyInStock"]), Convert.ToSingle(dtReceipts.Rows[i]["AverageCost"]));
                    }
                    else if (dtReceipts.Rows[i].RowState == System.Data.DataRowState.Modified)
                    {

                        // Updates send only date, quantity, price, receipt key and location; order
                        // and order line IDs are not sent on this path.
                        tblCmd.CommandText = "UpdateConsumableReceipt";

                        tblCmd.Parameters.Clear();

                        paramDateordered = factory.CreateParameter();
                        paramDateordered.DbType = System.Data.DbType.DateTime;
                        paramDateordered.Direction = System.Data.ParameterDirection.Input;
                        paramDateordered.ParameterName = "@DateReceived";
                        paramDateordered.Value = (System.DateTime)dtReceipts.Rows[i]["DateReceived"];
                        tblCmd.Parameters.Add(paramDateordered);


                        paramQtyReceived = factory.CreateParameter();
                        paramQtyReceived.DbType = System.Data.DbType.Int32;
                        paramQtyReceived.Direction = System.Data.ParameterDirection.Input;
                        paramQtyReceived.ParameterName = "@QtyReceived";
                        paramQtyReceived.Value = dtReceipts.Rows[i]["QtyReceived"];
                        tblCmd.Parameters.Add(paramQtyReceived);

                        paramPrice = factory.CreateParameter();
                        paramPrice.DbType = System.Data.DbType.Single;
                        paramPrice.Direction = System.Data.ParameterDirection.Input;
                        paramPrice.ParameterName = "@Price";
                        paramPrice.Value = dtReceipts.Rows[i]["Price"];
                        tblCmd.Parameters.Add(paramPrice);

                        paramReceiptID = factory.CreateParameter();
                        paramReceiptID.DbType = System.Data.DbType.Int32;
                        paramReceiptID.Direction = System.Data.ParameterDirection.Input;
                        paramReceiptID.ParameterName = "@ReceiptID";
                        // Uses the current ReceiptID value; modified rows already carry the key
                        // they were loaded with.
                        paramReceiptID.Value = dtReceipts.Rows[i]["ReceiptID"];
                        tblCmd.Parameters.Add(paramReceiptID);

                        paramLocation = factory.CreateParameter();
                        paramLocation.DbType = System.Data.DbType.Int32;
                        paramLocation.Direction = System.Data.ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        tblCmd.Parameters.Add(paramLocation);


                        adapter.UpdateCommand = tblCmd;

                        intRecordsAffected = adapter.UpdateCommand.ExecuteNonQuery();
                    }
                    else if (dtReceipts.Rows[i].RowState == System.Data.DataRowState.Deleted)
                    {

                        // Deletes record who deleted the receipt and when, alongside the receipt
                        // key and location.
                        tblCmd.CommandText = "DeleteConsumableReceipt";


                        tblCmd.Parameters.Clear();


                        paramDeletedDate = factory.CreateParameter();
                        paramDeletedDate.DbType = System.Data.DbType.DateTime;
                        paramDeletedDate.Direction = System.Data.ParameterDirection.Input;
                        paramDeletedDate.ParameterName = "@DeletedDate";
                        paramDeletedDate.Value = System.DateTime.Now;
                        tblCmd.Parameters.Add(paramDeletedDate);

                        paramDeletedBy = factory.CreateParameter();
                        paramDeletedBy.DbType = System.Data.DbType.String;
                        paramDeletedBy.Direction = System.Data.ParameterDirection.Input;
                        paramDeletedBy.ParameterName = "@DeletedBy";
                        paramDeletedBy.Value = strCurrentUser;
                        tblCmd.Parameters.Add(paramDeletedBy);

                        paramReceiptID = factory.CreateParameter();
                        paramReceiptID.DbType = System.Data.DbType.String;
                        paramReceiptID.Direction = System.Data.ParameterDirection.Input;
                        paramReceiptID.ParameterName = "@ReceiptID";
                        // A Deleted row throws if its current values are read, so the key is read
                        // from the Original version.
                        paramReceiptID.Value = dtReceipts.Rows[i]["ReceiptID", System.Data.DataRowVersion.Original];
                        tblCmd.Parameters.Add(paramReceiptID);

                        paramLocation = factory.CreateParameter();
                        paramLocation.DbType = System.Data.DbType.Int32;
                        paramLocation.Direction = System.Data.ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        tblCmd.Parameters.Add(paramLocation);


                        adapter.UpdateCommand = tblCmd;

                        // Executed on the command itself; the adapter assignment above is not used
                        // to run it.
                        intRecordsAffected = tblCmd.ExecuteNonQuery();

                    }
                }
                // Reached only when every row succeeded; it marks added and modified rows
                // Unchanged and removes deleted rows, so a second save call sends nothing again.
                // After an exception, all rows keep their pending states, including those already
                // written.
                dtReceipts.AcceptChanges();
            }
            finally
            {
                // Closes the shared connection whether the loop finished or threw.
                connection.Close();
            }


            return true;
        }


        /// <summary>
        /// Adds a received quantity to an item's stock at the current location and stores the new
        /// weighted average cost and the receipt price as last cost.
        /// </summary>
        private void UpdateReceiptsToInventory(int ItemID, int intQty, float sngPrice, int intqtyInStock, float sngAverageCost)
        {



            string strDataProviderName = pelleria.com.au.globals.Globals.DataProvider; ;
            System.Data.Common.DbProviderFactory factory = System.Data.Common.DbProviderFactories.GetFactory(strDataProviderName);
            // Uses its own connection, separate from the one held open by
            // UpdateConsumableReceipts, so each call opens and closes a second connection.
            System.Data.Common.DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
            connection.Open();


            System.Data.Common.DbCommand tblCmd;
            tblCmd = factory.CreateCommand();
            tblCmd.CommandText = "UpdateConsumableInventory";
            tblCmd.CommandType = System.Data.CommandType.StoredProcedure;
            tblCmd.Connection = connection;


            System.Data.Common.DbParameter paramQty;
            System.Data.Common.DbParameter paramAverageCost;
            System.Data.Common.DbParameter paramLastCost;
            System.Data.Common.DbParameter paramItemID;
            System.Data.Common.DbParameter paramLocation;

            System.Data.Common.DbDataAdapter adapter;
            adapter = factory.CreateDataAdapter();
            // Weighted average of old stock and new receipt. Example: 10 in stock at 2.0 plus 5
            // received at 5.0 gives (20 + 25) / 15 = 3.0. The division is in float, so if both
            // quantities are zero it yields NaN instead of throwing.
            sngAverageCost = ((intqtyInStock * sngAverageCost) + (intQty * sngPrice)) / (intQty + intqtyInStock);

            // The quantity sent is the new stock total, 15 in the example above, not the received
            // amount.
            intQty = intQty + intqtyInStock;

            try
            {
                paramQty = factory.CreateParameter();
                paramQty.DbType = System.Data.DbType.Int32;
                paramQty.Direction = System.Data.ParameterDirection.Input;
                paramQty.ParameterName = "@Qty";
                paramQty.Value = intQty;
                tblCmd.Parameters.Add(paramQty);

                paramAverageCost = factory.CreateParameter();
                paramAverageCost.DbType = System.Data.DbType.Single;
                paramAverageCost.Direction = System.Data.ParameterDirection.Input;
                paramAverageCost.ParameterName = "@AverageCost";
                paramAverageCost.Value = sngAverageCost;
                tblCmd.Parameters.Add(paramAverageCost);

                paramLastCost = factory.CreateParameter();
                paramLastCost.DbType = System.Data.DbType.Single;
                paramLastCost.Direction = System.Data.ParameterDirection.Input;
                paramLastCost.ParameterName = "@LastCost";
                // Last cost is the price of this receipt, unchanged by the averaging.
                paramLastCost.Value = sngPrice;
                tblCmd.Parameters.Add(paramLastCost);

                paramItemID = factory.CreateParameter();
                paramItemID.DbType = System.Data.DbType.Int32;
                paramItemID.Direction = System.Data.ParameterDirection.Input;
                paramItemID.ParameterName = "@ItemID";
                paramItemID.Value = ItemID;
                tblCmd.Parameters.Add(paramItemID);

                paramLocation = factory.CreateParameter();
                paramLocation.DbType = System.Data.DbType.Int32;
                paramLocation.Direction = System.Data.ParameterDirection.Input;
                paramLocation.ParameterName = "@Location";
                paramLocation.Value = pelleria.com.au.globals.Globals.gblLocationID;
                tblCmd.Parameters.Add(paramLocation);


                adapter.InsertCommand = tblCmd;

                // Executed directly on the open connection; the adapter only holds the command.
                adapter.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                // Closes this method's own connection even if the command fails; the exception
                // then reaches the save loop, which closes its connection too.
                connection.Close();
            }

        }
    }
}
