/*
 * Loads the clothing receipt rows for one order line into a typed dataset, exposes them as a
 * DataView for editing, and writes the edits back through stored procedures. The constructor fills
 * the table once. Callers then change rows through ClothingReceipts and call
 * UpdateClothingReceipts, which walks that same table by row state. Each inserted receipt also
 * pushes a new stock figure and weighted average cost to inventory through
 * UpdateReceiptsToInventory. All database work takes its provider, connection string and location
 * from Globals, so these must be set before the constructor runs.
 */
using System;
using System.Data;
using System.Data.Common;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.DataSets;

public class BLLClothingReceipts
{
    /// <summary>
    /// View over the single loaded table. UpdateClothingReceipts reads the table behind it, so
    /// edits made through this view are what gets saved.
    /// </summary>
    DataView dvClothingReceipts;
    int _intorderlineid;
    int _intorderid;

    /// <summary>
    /// Holds the loaded table for the object's lifetime. Load and save both find it under the name
    /// "GetClothingReceiptsByOrderIDOrderLineID".
    /// </summary>
    DataSet ds = new dsClothingPurchases();
    /// <summary>
    /// Stores both keys before loading, because LoadClothingReceipts reads them from the fields.
    /// The view is therefore filled as soon as construction finishes.
    /// </summary>
    public BLLClothingReceipts(int intOrderID, int intOrderLineID, ref string strError)
    {
        _intorderlineid = intOrderLineID;
        _intorderid = intOrderID;
        if (!LoadClothingReceipts())
        {
        }
    }
    /// <summary>
    /// After a constructor that completes, this is the DefaultView of the loaded table. Before
    /// loading it would be null.
    /// </summary>
    public DataView ClothingReceipts
    {
        get
        {
            return dvClothingReceipts;
        }
    }
    /// <summary>
    /// Runs the stored procedure with the order, the order line and the current location as inputs,
    /// and fills the named table. The connection is never opened here: DbDataAdapter.Fill opens a
    /// closed connection itself and closes it again. Returns true whenever it finishes, and
    /// database errors come out as exceptions.
    /// </summary>
    private bool LoadClothingReceipts()
    {
        string strDataProvider = Globals.DataProvider;
        DbProviderFactory fact = DbProviderFactories.GetFactory(strDataProvider);

        DbConnection cnn = fact.CreateConnection();
        cnn.ConnectionString = Globals.strCurrentConnectionString;

        DbCommand cmd = fact.CreateCommand();

        cmd.CommandText = "GetClothingReceiptsByOrderIDOrderLineID";
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Connection = cnn;

        DbParameter OrderIDParameter = fact.CreateParameter();
        OrderIDParameter.DbType = System.Data.DbType.Int32;
        OrderIDParameter.Direction = System.Data.ParameterDirection.Input;
        OrderIDParameter.ParameterName = "@OrderID";
        OrderIDParameter.Value = _intorderid;
        cmd.Parameters.Add(OrderIDParameter);

        DbParameter OrderLineIDParameter = fact.CreateParameter();
        OrderLineIDParameter.DbType = System.Data.DbType.Int32;
        OrderLineIDParameter.Direction = System.Data.ParameterDirection.Input;
        OrderLineIDParameter.ParameterName = "@OrderLineID";
        OrderLineIDParameter.Value = _intorderlineid;
        cmd.Parameters.Add(OrderLineIDParameter);

        DbParameter LocationParameter = fact.CreateParameter();
        LocationParameter.DbType = System.Data.DbType.Int32;
        LocationParameter.Direction = System.Data.ParameterDirection.Input;
        LocationParameter.ParameterName = "@Location";
        LocationParameter.Value = Globals.gblLocationID;
        cmd.Parameters.Add(LocationParameter);

        DbDataAdapter da = fact.CreateDataAdapter();
        da.SelectCommand = cmd;
        // The same table name must be used in the lookup below and in UpdateClothingReceipts, or
        // those lookups will not find the filled table.
        da.Fill(ds, "GetClothingReceiptsByOrderIDOrderLineID");
        dvClothingReceipts = ds.Tables["GetClothingReceiptsByOrderIDOrderLineID"].DefaultView;
        cnn.Close();
        return true;
    }
    /// <summary>
    /// Walks every row of the loaded table once and runs an insert, update or delete procedure
    /// depending on the row's state. All of these share one open connection and one command object.
    /// Parameters are cleared before each row so the command can be reused. Returns true on
    /// completion, and failures surface as exceptions.
    /// </summary>
    public bool UpdateClothingReceipts(string strCurrentUser)
    {
        int introwsaffected;
        int intReceiptID;
        DataTable dtClothingReceipts = ds.Tables["GetClothingReceiptsByOrderIDOrderLineID"];
        string strDataProvider = Globals.DataProvider;
        DbProviderFactory fact = DbProviderFactories.GetFactory(strDataProvider);

        DbConnection cnn = fact.CreateConnection();
        cnn.ConnectionString = Globals.strCurrentConnectionString;

        DbCommand cmd = fact.CreateCommand();

        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Connection = cnn;
        DbDataAdapter adapt = fact.CreateDataAdapter();
        // The using block below disposes this connection when the loop ends or when a row throws.
        cnn.Open();

        using (cnn)
        {
            // Deleted rows stay in Rows until AcceptChanges runs, so positions and the count stay
            // fixed while this loop runs. The inner loop below can therefore safely write into
            // later rows by index.
            for (int i = 0; i < dtClothingReceipts.Rows.Count; i++)
            {
                if (dtClothingReceipts.Rows[i].RowState == DataRowState.Added)
                {
                    // The new ID is one more than the current maximum read through GetLastID. A
                    // negative result is treated as zero, so that case yields 1. For example, a
                    // max of 41 gives 42, and -1 gives 0 and then 1. The maximum is read again for
                    // each added row, after any earlier insert in this loop has run.
                    intReceiptID = pelleria.com.au.utilities.PELLERIAUtilities.GetLastID("GetMaxClothingReceiptID");
                    if (intReceiptID < 0)
                    {
                        intReceiptID = 0;
                    }
                    intReceiptID++;
                    cmd.CommandText = "InsertClothingReceipt";
                    cmd.Parameters.Clear();


                    DbParameter OrderIDParameter = fact.CreateParameter();
                    OrderIDParameter.DbType = System.Data.DbType.Int32;
                    OrderIDParameter.Direction = System.Data.ParameterDirection.Input;
                    OrderIDParameter.ParameterName = "@OrderID";
                    OrderIDParameter.Value = dtClothingReceipts.Rows[i]["OrderID"];
                    cmd.Parameters.Add(OrderIDParameter);

                    DbParameter OrderLineIDParameter = fact.CreateParameter();
                    OrderLineIDParameter.DbType = System.Data.DbType.Int32;
                    OrderLineIDParameter.Direction = System.Data.ParameterDirection.Input;
                    OrderLineIDParameter.ParameterName = "@OrderLineID";
                    OrderLineIDParameter.Value = dtClothingReceipts.Rows[i]["OrderLineID"];
                    cmd.Parameters.Add(OrderLineIDParameter);

                    DbParameter DateReceivedParameter = fact.CreateParameter();
                    DateReceivedParameter.DbType = System.Data.DbType.DateTime;
                    DateReceivedParameter.Direction = System.Data.ParameterDirection.Input;
                    DateReceivedParameter.ParameterName = "@DateReceived";
                    // Unboxing to DateTime throws if DateReceived is DBNull, so an added row needs
                    // a date before it is saved.
                    DateReceivedParameter.Value = (DateTime)dtClothingReceipts.Rows[i]["DateReceived"];
                    cmd.Parameters.Add(DateReceivedParameter);

                    DbParameter QtyReceivedParameter = fact.CreateParameter();
                    QtyReceivedParameter.DbType = System.Data.DbType.Int32;
                    QtyReceivedParameter.Direction = System.Data.ParameterDirection.Input;
                    QtyReceivedParameter.ParameterName = "@QtyReceived";
                    QtyReceivedParameter.Value = dtClothingReceipts.Rows[i]["QtyReceived"];
                    cmd.Parameters.Add(QtyReceivedParameter);

                    DbParameter PriceParameter = fact.CreateParameter();
                    PriceParameter.DbType = System.Data.DbType.Single;
                    PriceParameter.Direction = System.Data.ParameterDirection.Input;
                    PriceParameter.ParameterName = "@Price";
                    PriceParameter.Value = dtClothingReceipts.Rows[i]["Price"];
                    cmd.Parameters.Add(PriceParameter);

                    DbParameter ReceiptIDParameter = fact.CreateParameter();
                    ReceiptIDParameter.DbType = System.Data.DbType.Int32;
                    ReceiptIDParameter.Direction = System.Data.ParameterDirection.Input;
                    ReceiptIDParameter.ParameterName = "@ReceiptID";
                    ReceiptIDParameter.Value = intReceiptID;
                    cmd.Parameters.Add(ReceiptIDParameter);

                    DbParameter CreatedDateParameter = fact.CreateParameter();
                    CreatedDateParameter.DbType = System.Data.DbType.DateTime;
                    CreatedDateParameter.Direction = System.Data.ParameterDirection.Input;
                    CreatedDateParameter.ParameterName = "@CreatedDate";
                    // The creation time comes from this machine's local clock at the moment each
                    // row is inserted.
                    CreatedDateParameter.Value = DateTime.Now;
                    cmd.Parameters.Add(CreatedDateParameter);

                    DbParameter CreatedByParameter = fact.CreateParameter();
                    CreatedByParameter.DbType = System.Data.DbType.String;
                    CreatedByParameter.Direction = System.Data.ParameterDirection.Input;
                    CreatedByParameter.ParameterName = "@CreatedBy";
                    CreatedByParameter.Value = strCurrentUser;
                    cmd.Parameters.Add(CreatedByParameter);

                    DbParameter LocationParameter = fact.CreateParameter();
                    LocationParameter.DbType = System.Data.DbType.Int32;
                    LocationParameter.Direction = System.Data.ParameterDirection.Input;
                    LocationParameter.ParameterName = "@Location";
                    LocationParameter.Value = Globals.gblLocationID;
                    cmd.Parameters.Add(LocationParameter);

                    adapt.InsertCommand = cmd;
                    // ReceiptID is written back to the row only after ExecuteNonQuery returns
                    // without throwing. The row stays in the Added state, so the later if checks
                    // do not pick it up again.
                    introwsaffected = adapt.InsertCommand.ExecuteNonQuery();
                    dtClothingReceipts.Rows[i]["ReceiptID"] = intReceiptID;
                    // Stock and average cost are taken from the QtyInStock and AvCost columns as
                    // loaded, not re-read from the database. Later inserted rows for the same item
                    // in this save are moved on to the new stock figure and cost.
                    int intItemID = Convert.ToInt32(dtClothingReceipts.Rows[i]["ItemID"]);
                    int intQtyReceived = Convert.ToInt32(dtClothingReceipts.Rows[i]["QtyReceived"]);
                    float sngReceiptPrice = Convert.ToSingle(dtClothingReceipts.Rows[i]["Price"]);
                    int intStockBefore = Convert.ToInt32(dtClothingReceipts.Rows[i]["QtyInStock"]);
                    float sngCostBefore = Convert.ToSingle(dtClothingReceipts.Rows[i]["AvCost"]);
                    // Each call opens its own connection, so the inventory write is separate from
                    // the shared connection used for the receipt insert.
                    UpdateReceiptsToInventory(intItemID, intQtyReceived, sngReceiptPrice, intStockBefore, sngCostBefore);
                    // Only later rows that are in the Added state and share this ItemID are moved
                    // forward. Modified, deleted and earlier rows keep the figures they were
                    // loaded with.
                    for (int j = i + 1; j < dtClothingReceipts.Rows.Count; j++)
                    {
                        if (dtClothingReceipts.Rows[j].RowState == DataRowState.Added && Convert.ToInt32(dtClothingReceipts.Rows[j]["ItemID"]) == intItemID)
                        {
                            dtClothingReceipts.Rows[j]["QtyInStock"] = intStockBefore + intQtyReceived;
                            // Uses the same weighted average as UpdateReceiptsToInventory. For
                            // example, 10 in stock at 5.00 plus 5 received at 8.00 gives (50 + 40)
                            // / 15 = 6.00. The next added row for that item then starts from 15 at
                            // 6.00. Multiplying the int stock by the float cost makes the whole
                            // expression float arithmetic.
                            dtClothingReceipts.Rows[j]["AvCost"] = (intStockBefore * sngCostBefore + intQtyReceived * sngReceiptPrice) / (intQtyReceived + intStockBefore);
                        }
                    }

                }
                // These checks are separate ifs, and an inserted row stays Added until
                // AcceptChanges. So a row handled above never also enters this branch.
                if (dtClothingReceipts.Rows[i].RowState == DataRowState.Modified)
                {
                    // Sends only the date, quantity and price, keyed by ReceiptID and location.
                    // This branch makes no inventory call.
                    cmd.CommandText = "UpdateClothingReceipts";
                    cmd.Parameters.Clear();

                    DbParameter DateReceivedParameter = fact.CreateParameter();
                    DateReceivedParameter.DbType = System.Data.DbType.DateTime;
                    DateReceivedParameter.Direction = System.Data.ParameterDirection.Input;
                    DateReceivedParameter.ParameterName = "@DateReceived";
                    DateReceivedParameter.Value = (DateTime)dtClothingReceipts.Rows[i]["DateReceived"];
                    cmd.Parameters.Add(DateReceivedParameter);

                    DbParameter QtyReceivedParameter = fact.CreateParameter();
                    QtyReceivedParameter.DbType = System.Data.DbType.Int32;
                    QtyReceivedParameter.Direction = System.Data.ParameterDirection.Input;
                    QtyReceivedParameter.ParameterName = "@QtyReceived";
                    QtyReceivedParameter.Value = dtClothingReceipts.Rows[i]["QtyReceived"];
                    cmd.Parameters.Add(QtyReceivedParameter);

                    DbParameter PriceParameter = fact.CreateParameter();
                    PriceParameter.DbType = System.Data.DbType.Single;
                    PriceParameter.Direction = System.Data.ParameterDirection.Input;
                    PriceParameter.ParameterName = "@Price";
                    PriceParameter.Value = dtClothingReceipts.Rows[i]["Price"];
                    cmd.Parameters.Add(PriceParameter);

                    DbParameter ReceiptIDParameter = fact.CreateParameter();
                    ReceiptIDParameter.DbType = System.Data.DbType.Int32;
                    ReceiptIDParameter.Direction = System.Data.ParameterDirection.Input;
                    ReceiptIDParameter.ParameterName = "@ReceiptID";
                    ReceiptIDParameter.Value = dtClothingReceipts.Rows[i]["ReceiptID"];
                    cmd.Parameters.Add(ReceiptIDParameter);

                    DbParameter LocationParameter = fact.CreateParameter();
                    LocationParameter.DbType = System.Data.DbType.Int32;
                    LocationParameter.Direction = System.Data.ParameterDirection.Input;
                    LocationParameter.ParameterName = "@Location";
                    LocationParameter.Value = Globals.gblLocationID;
                    cmd.Parameters.Add(LocationParameter);

                    adapt.UpdateCommand = cmd;
                    introwsaffected = adapt.UpdateCommand.ExecuteNonQuery();
                }
                // A deleted row's values can only be read through DataRowVersion.Original, because
                // reading its current version throws. That is why the ReceiptID lookup below asks
                // for the original version.
                if (dtClothingReceipts.Rows[i].RowState == DataRowState.Deleted)
                {
                    cmd.CommandText = "DeleteClothingPurchaseReceipt";
                    cmd.Parameters.Clear();

                    // The delete procedure is given the current time and the user doing the
                    // delete, along with the receipt ID.
                    DbParameter DeletedDateParameter = fact.CreateParameter();
                    DeletedDateParameter.DbType = System.Data.DbType.DateTime;
                    DeletedDateParameter.Direction = System.Data.ParameterDirection.Input;
                    DeletedDateParameter.ParameterName = "@DeletedDate";
                    DeletedDateParameter.Value = DateTime.Now;
                    cmd.Parameters.Add(DeletedDateParameter);

                    DbParameter DeletedByParameter = fact.CreateParameter();
                    DeletedByParameter.DbType = System.Data.DbType.String;
                    DeletedByParameter.Direction = System.Data.ParameterDirection.Input;
                    DeletedByParameter.ParameterName = "@DeletedBy";
                    DeletedByParameter.Value = strCurrentUser;
                    cmd.Parameters.Add(DeletedByParameter);

                    DbParameter ReceiptIDParameter = fact.CreateParameter();
                    ReceiptIDParameter.DbType = System.Data.DbType.String;
                    ReceiptIDParameter.Direction = System.Data.ParameterDirection.Input;
                    ReceiptIDParameter.ParameterName = "@ReceiptID";
                    ReceiptIDParameter.Value = dtClothingReceipts.Rows[i]["ReceiptID", DataRowVersion.Original];
                    cmd.Parameters.Add(ReceiptIDParameter);

                    DbParameter LocationParameter = fact.CreateParameter();
                    LocationParameter.DbType = System.Data.DbType.Int32;
                    LocationParameter.Direction = System.Data.ParameterDirection.Input;
                    LocationParameter.ParameterName = "@Location";
                    LocationParameter.Value = Globals.gblLocationID;
                    cmd.Parameters.Add(LocationParameter);

                    adapt.UpdateCommand = cmd;
                    introwsaffected = cmd.ExecuteNonQuery();
                }
            }
            // Resets every row to Unchanged and removes deleted rows from the table. The view
            // stops showing them, and a second save does not resend anything. If a row throws
            // earlier in the loop, this line is not reached, and the rows that were already
            // written keep their pending states.
            dtClothingReceipts.AcceptChanges();
        }
        return true;
    }
    /// <summary>
    /// Computes the item's new stock and weighted average cost from the figures passed in. It then
    /// writes them, with the receipt price as the last cost, through UpdateClothingInventory on a
    /// new connection. The current inventory row is not read here, so the caller's stock and cost
    /// values decide the result.
    /// </summary>
    private void UpdateReceiptsToInventory(Int32 ItemID, Int32 intQty, float sngPrice, Int32 intqtyInStock, float sngAverageCost)
    {
        // Must run before intQty is overwritten on the next line, because it needs the received
        // quantity on its own. For example, 4 in stock at 10.00 plus 6 received at 15.00 gives (40
        // + 90) / 10 = 13.00.
        sngAverageCost = (intqtyInStock * sngAverageCost + intQty * sngPrice) / (intQty + intqtyInStock);

        // From here intQty holds the total stock that @Qty receives, for example 6 + 4 = 10.
        intQty += intqtyInStock;
        string strDataProvider = Globals.DataProvider;
        DbProviderFactory fact = DbProviderFactories.GetFactory(strDataProvider);

        DbConnection cnn = fact.CreateConnection();
        cnn.ConnectionString = Globals.strCurrentConnectionString;
        cnn.Open();

        using (cnn)
        {
            DbCommand cmd = fact.CreateCommand();

            cmd.CommandText = "UpdateClothingInventory";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = cnn;

            DbParameter QtyParameter = fact.CreateParameter();
            QtyParameter.DbType = System.Data.DbType.Int32;
            QtyParameter.Direction = System.Data.ParameterDirection.Input;
            QtyParameter.ParameterName = "@Qty";
            QtyParameter.Value = intQty;
            cmd.Parameters.Add(QtyParameter);

            DbParameter AverageCostParameter = fact.CreateParameter();
            AverageCostParameter.DbType = System.Data.DbType.Single;
            AverageCostParameter.Direction = System.Data.ParameterDirection.Input;
            AverageCostParameter.ParameterName = "@AverageCost";
            AverageCostParameter.Value = sngAverageCost;
            cmd.Parameters.Add(AverageCostParameter);

            DbParameter LastCostParameter = fact.CreateParameter();
            LastCostParameter.DbType = System.Data.DbType.Single;
            LastCostParameter.Direction = System.Data.ParameterDirection.Input;
            LastCostParameter.ParameterName = "@LastCost";
            LastCostParameter.Value = sngPrice;
            cmd.Parameters.Add(LastCostParameter);

            DbParameter ItemIDParameter = fact.CreateParameter();
            ItemIDParameter.DbType = System.Data.DbType.Int32;
            ItemIDParameter.Direction = System.Data.ParameterDirection.Input;
            ItemIDParameter.ParameterName = "@ItemID";
            ItemIDParameter.Value = ItemID;
            cmd.Parameters.Add(ItemIDParameter);

            DbParameter LocationParameter = fact.CreateParameter();
            LocationParameter.DbType = System.Data.DbType.Int32;
            LocationParameter.Direction = System.Data.ParameterDirection.Input;
            LocationParameter.ParameterName = "@Location";
            LocationParameter.Value = Globals.gblLocationID;
            cmd.Parameters.Add(LocationParameter);


            DbDataAdapter adapt = fact.CreateDataAdapter();
            // Assigning the command to InsertCommand does not change how it runs. It executes
            // directly on the connection opened above.
            adapt.InsertCommand = cmd;
            adapt.InsertCommand.ExecuteNonQuery();
            cnn.Close();
        }
    }
}
