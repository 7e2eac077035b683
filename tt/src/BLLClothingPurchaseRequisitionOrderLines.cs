/*
 * Reads one request's order lines for the current location through a stored procedure into a
 * private typed data set and gives callers the table's default view to edit. The constructor
 * stores the order ID and loads at once, and a refresh clears and refills the same table from the
 * stored ID. Saving walks the table's rows and sends each added, modified or deleted line through
 * its own stored procedure, all on one connection and one transaction. New lines get IDs counted
 * up from the stored maximum, and changes are accepted only after the commit. Edits made through
 * the view live in that table, so they must be saved before a refresh or they are lost.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using tt.DataSets;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.DAL;

/// <summary>
/// Holds the order lines of one request, with totals from the stored procedure. It saves line
/// changes under the request ID passed to the update method.
/// </summary>
public class BLLClothingPurchaseRequisitionOrderLines
{
    /// <summary>
    /// The table's default view. Refresh refills the same table, so this stays the same object
    /// after a refresh.
    /// </summary>
    private DataView dvClothingPurchaseRequestOrderLines;
    /// <summary>
    /// Read by the load and by inserts. The constructor sets it before the first load.
    /// </summary>
    private int _intorderid;
    /// <summary>
    /// Each instance owns its own typed data set, so two instances for different requests never
    /// share rows or pending changes.
    /// </summary>
    private DataSet ds = new dsClothingPurchases();
    /// <summary>
    /// Holds the message of the last caught exception from a save, and stays empty until one
    /// occurs.
    /// </summary>
    private string strErrorLocal = string.Empty;

    /// <summary>
    /// strError is set only when the load returns false, and the load never returns false, so a
    /// load exception reaches the caller instead.
    /// </summary>
    public BLLClothingPurchaseRequisitionOrderLines(int intOrderID, ref string strError)
    {
        // The field must be set before the load, because the load takes the ID only from the field
        // and not from a parameter.
        _intorderid = intOrderID;
        if (!this.LoadClothingPurchaseRequestOrderLines())
        {
            strError = strErrorLocal;
        }
    }

    /// <summary>
    /// A load exception escapes the constructor, so any constructed instance has already loaded and
    /// this returns the view rather than null.
    /// </summary>
    public DataView ClothingPurchaseRequestOrderLines
    {
        get { return dvClothingPurchaseRequestOrderLines; }
    }

    /// <summary>
    /// Uses the order ID stored in the field, which an update may have replaced with a new request
    /// ID.
    /// </summary>
    private bool LoadClothingPurchaseRequestOrderLines()
    {
        string strProviderName = Globals.DataProvider;
        DbProviderFactory factory = DbProviderFactories.GetFactory(strProviderName);
        DbConnection conn = factory.CreateConnection();
        conn.ConnectionString = Globals.strCurrentConnectionString;

        DbCommand dbcmdSelect = factory.CreateCommand();
        // The procedure name is also the table name used by Fill, the refresh check and the save,
        // so every use of that string must change together.
        dbcmdSelect.CommandText = "GetClothingOrderLinesByOrderIDTotals";
        dbcmdSelect.CommandType = CommandType.StoredProcedure;
        dbcmdSelect.Connection = conn;

        DbParameter paramOrderID = factory.CreateParameter();
        paramOrderID.DbType = DbType.Int32;
        paramOrderID.Direction = ParameterDirection.Input;
        paramOrderID.ParameterName = "@OrderID";
        paramOrderID.Value = _intorderid;
        dbcmdSelect.Parameters.Add(paramOrderID);

        DbParameter paramLocation = factory.CreateParameter();
        paramLocation.DbType = DbType.Int32;
        paramLocation.Direction = ParameterDirection.Input;
        paramLocation.ParameterName = "@Location";
        // Only lines for the current location are returned, and the same global location is sent
        // with every insert, update and delete below.
        paramLocation.Value = Globals.gblLocationID;
        dbcmdSelect.Parameters.Add(paramLocation);

        DbDataAdapter da = factory.CreateDataAdapter();
        da.SelectCommand = dbcmdSelect;
        // Fill opens the closed connection for the query and closes it again, so the Close below
        // finds it already closed.
        da.Fill(ds, "GetClothingOrderLinesByOrderIDTotals");

        // DefaultView is cached per table, so a control bound to it sees later refills without
        // rebinding.
        this.dvClothingPurchaseRequestOrderLines = ds.Tables["GetClothingOrderLinesByOrderIDTotals"].DefaultView;

        conn.Close();

        return true;
    }

    /// <summary>
    /// Clears the rows and reloads them. Before the first load the table is absent and nothing
    /// happens. The table is present here only after a successful constructor load.
    /// </summary>
    public void RefreshPurchaseRequisitionOrderLines()
    {
        // The Tables indexer returns null for a missing name instead of throwing, which is what
        // this check relies on.
        if (ds.Tables["GetClothingOrderLinesByOrderIDTotals"] != null)
        {
            // Clear drops every row, including unsaved added, edited and deleted lines, so Fill
            // then starts from an empty table instead of adding rows beside the old ones.
            ds.Tables["GetClothingOrderLinesByOrderIDTotals"].Clear();
            // The load's result is ignored. An exception from it reaches the caller after the rows
            // are already cleared.
            this.LoadClothingPurchaseRequestOrderLines();
        }
    }

    /// <summary>
    /// intNewID becomes the order ID for all added lines and is kept for later refreshes. Modified
    /// lines keep the FirstOfOrderID held in their own row.
    /// </summary>
    public bool UpdateClothingPurchaseRequestOrderLine(string strCurrentUser, int intNewID)
    {
        // If the table were missing, dt would be null and the first dt.Rows access inside the try
        // would throw, so the save would return false.
        DataTable dt = ds.Tables["GetClothingOrderLinesByOrderIDTotals"];
        int returnValue;
        // Zero marks that the maximum has not been read yet. The variable is local, so every save
        // starts again from the stored maximum.
        int intCurrentID = 0;
        // Set before anything can fail, so even a failed save changes the ID that later refreshes
        // load.
        _intorderid = intNewID;

        try
        {
            string strProviderName = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProviderName);
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = Globals.strCurrentConnectionString;

            DbCommand dbcmdSelect = factory.CreateCommand();
            dbcmdSelect.CommandType = CommandType.StoredProcedure;
            dbcmdSelect.Connection = conn;
            DbDataAdapter da = factory.CreateDataAdapter();

            try
            {
                // Open runs inside the inner try, so a failure to connect is caught, its message
                // stored, and false returned.
                conn.Open();
                using (conn)
                using (DbTransaction tran = conn.BeginTransaction())
                {
                    // The one command object is reused for every row, so tying it to the
                    // transaction once covers every call in the loop.
                    dbcmdSelect.Transaction = tran;
                    // Deleted rows stay in Rows until AcceptChanges, so this index loop still
                    // reaches them. A line added and then deleted before saving is removed from
                    // the table at once and never reaches the database.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i].RowState == DataRowState.Added)
                        {
                            // The maximum line ID is read only once per save, and each added line
                            // then adds one locally. For example, with a stored maximum of 10,
                            // three added lines get 11, 12 and 13. Concurrent saves from other
                            // clients can read the same maximum.
                            if (intCurrentID == 0)
                            {
                                //Get the next ID
                                intCurrentID = PELLERIAUtilities.GetLastID("GetMaxClothingOrderLinesID");

                                //If the intCurrentID = -1 then the sp did not return a result, so set intCurrentID to 0. 
                                if (intCurrentID < 0)
                                    intCurrentID = 0;
                            }

                            // After a -1 from the lookup, the first added line gets 1. From then
                            // on intCurrentID is positive, so the lookup is not repeated in this
                            // save.
                            intCurrentID++;
                            dbcmdSelect.CommandText = "InsertClothingPurchaseOrderLine";
                            dbcmdSelect.Parameters.Clear();

                            DbParameter paramOrderID = factory.CreateParameter();
                            paramOrderID.DbType = DbType.Int32;
                            paramOrderID.Direction = ParameterDirection.Input;
                            paramOrderID.ParameterName = "@OrderID";
                            // Added lines take the field's order ID, not the row's FirstOfOrderID,
                            // which stays as it was in the local row.
                            paramOrderID.Value = _intorderid;
                            dbcmdSelect.Parameters.Add(paramOrderID);

                            DbParameter paramItemID = factory.CreateParameter();
                            paramItemID.DbType = DbType.Int32;
                            paramItemID.Direction = ParameterDirection.Input;
                            paramItemID.ParameterName = "@ItemID";
                            // The FirstOf column names come from the totals query the table was
                            // filled from, so inserts and updates depend on that result shape.
                            paramItemID.Value = dt.Rows[i]["FirstOfItemID"];
                            dbcmdSelect.Parameters.Add(paramItemID);

                            DbParameter paramQty = factory.CreateParameter();
                            paramQty.DbType = DbType.Int32;
                            paramQty.Direction = ParameterDirection.Input;
                            paramQty.ParameterName = "@Qty";
                            paramQty.Value = dt.Rows[i]["FirstOfQty"];
                            dbcmdSelect.Parameters.Add(paramQty);

                            DbParameter paramExpectedDeliveryDate = factory.CreateParameter();
                            paramExpectedDeliveryDate.DbType = DbType.DateTime;
                            paramExpectedDeliveryDate.Direction = ParameterDirection.Input;
                            paramExpectedDeliveryDate.ParameterName = "@ExpectedDeliveryDate";
                            // ToString of DBNull is empty, so a blank delivery date goes out as a
                            // database null instead of failing the DateTime cast.
                            if (dt.Rows[i]["FirstOfExpectedDeliveryDate"].ToString().Length == 0)
                            {
                                paramExpectedDeliveryDate.Value = DBNull.Value;
                            }
                            else
                            {
                                // The cast throws if the column holds anything but a DateTime.
                                // Inside the try, that makes the save return false.
                                paramExpectedDeliveryDate.Value = (DateTime)dt.Rows[i]["FirstOfExpectedDeliveryDate"];
                            }
                            dbcmdSelect.Parameters.Add(paramExpectedDeliveryDate);

                            DbParameter paramCost = factory.CreateParameter();
                            // Cost is sent as Single, so values are rounded to single precision
                            // before they reach the stored procedure.
                            paramCost.DbType = DbType.Single;
                            paramCost.Direction = ParameterDirection.Input;
                            paramCost.ParameterName = "@Cost";
                            paramCost.Value = dt.Rows[i]["FirstOfCost"];
                            dbcmdSelect.Parameters.Add(paramCost);

                            DbParameter paramCreatedDate = factory.CreateParameter();
                            paramCreatedDate.DbType = DbType.DateTime;
                            paramCreatedDate.Direction = ParameterDirection.Input;
                            paramCreatedDate.ParameterName = "@CreatedDate";
                            paramCreatedDate.Value = DateTime.Now;
                            dbcmdSelect.Parameters.Add(paramCreatedDate);

                            DbParameter paramCreatedBy = factory.CreateParameter();
                            paramCreatedBy.DbType = DbType.String;
                            paramCreatedBy.Direction = ParameterDirection.Input;
                            paramCreatedBy.ParameterName = "@CreatedBy";
                            paramCreatedBy.Value = strCurrentUser;
                            dbcmdSelect.Parameters.Add(paramCreatedBy);

                            DbParameter paramOrderLineID = factory.CreateParameter();
                            // This line ID is typed as String, while the update sends it as Int32.
                            paramOrderLineID.DbType = DbType.String;
                            paramOrderLineID.Direction = ParameterDirection.Input;
                            paramOrderLineID.ParameterName = "@OrderLineID";
                            // The same number goes to the procedure and into the local row, so the
                            // screen and the database hold the same key once the save commits.
                            paramOrderLineID.Value = intCurrentID;
                            // Setting a column on an Added row leaves it Added, so the Modified
                            // check below stays false for this row. If the save fails, the row
                            // keeps this ID until the next save overwrites it from a fresh lookup.
                            dt.Rows[i]["OrderLineID"] = intCurrentID;
                            dbcmdSelect.Parameters.Add(paramOrderLineID);

                            DbParameter paramLocation = factory.CreateParameter();
                            paramLocation.DbType = DbType.Int32;
                            paramLocation.Direction = ParameterDirection.Input;
                            paramLocation.ParameterName = "@Location";
                            paramLocation.Value = Globals.gblLocationID;
                            dbcmdSelect.Parameters.Add(paramLocation);

                            da.InsertCommand = dbcmdSelect;
                            // The adapter only holds the command. ExecuteNonQuery runs it
                            // directly, and the adapter's Update is not called.
                            returnValue = da.InsertCommand.ExecuteNonQuery();
                        }

                        // Only rows loaded from the database and then edited reach this branch,
                        // because added rows stay Added until AcceptChanges.
                        if (dt.Rows[i].RowState == DataRowState.Modified)
                        {
                            dbcmdSelect.CommandText = "UpdateClothingPurchaseOrderLine";
                            dbcmdSelect.Parameters.Clear();

                            DbParameter paramOrderID = factory.CreateParameter();
                            paramOrderID.DbType = DbType.Int32;
                            paramOrderID.Direction = ParameterDirection.Input;
                            paramOrderID.ParameterName = "@OrderID";
                            paramOrderID.Value = dt.Rows[i]["FirstOfOrderID"];
                            dbcmdSelect.Parameters.Add(paramOrderID);

                            DbParameter paramItemID = factory.CreateParameter();
                            paramItemID.DbType = DbType.Int32;
                            paramItemID.Direction = ParameterDirection.Input;
                            paramItemID.ParameterName = "@ItemID";
                            paramItemID.Value = dt.Rows[i]["FirstOfItemID"];
                            dbcmdSelect.Parameters.Add(paramItemID);

                            DbParameter paramQty = factory.CreateParameter();
                            paramQty.DbType = DbType.Int32;
                            paramQty.Direction = ParameterDirection.Input;
                            paramQty.ParameterName = "@Qty";
                            paramQty.Value = dt.Rows[i]["FirstOfQty"];
                            dbcmdSelect.Parameters.Add(paramQty);

                            DbParameter paramExpectedDeliveryDate = factory.CreateParameter();
                            paramExpectedDeliveryDate.DbType = DbType.DateTime;
                            paramExpectedDeliveryDate.Direction = ParameterDirection.Input;
                            paramExpectedDeliveryDate.ParameterName = "@ExpectedDeliveryDate";
                            if (dt.Rows[i]["FirstOfExpectedDeliveryDate"].ToString().Length == 0)
                            {
                                paramExpectedDeliveryDate.Value = DBNull.Value;
                            }
                            else
                            {
                                paramExpectedDeliveryDate.Value = (DateTime)dt.Rows[i]["FirstOfExpectedDeliveryDate"];
                            }
                            dbcmdSelect.Parameters.Add(paramExpectedDeliveryDate);

                            DbParameter paramCost = factory.CreateParameter();
                            paramCost.DbType = DbType.Single;
                            paramCost.Direction = ParameterDirection.Input;
                            paramCost.ParameterName = "@Cost";
                            paramCost.Value = dt.Rows[i]["FirstOfCost"];
                            dbcmdSelect.Parameters.Add(paramCost);

                            DbParameter paramOrderLineID = factory.CreateParameter();
                            paramOrderLineID.DbType = DbType.Int32;
                            paramOrderLineID.Direction = ParameterDirection.Input;
                            paramOrderLineID.ParameterName = "@OrderLineID";
                            // The current OrderLineID identifies the stored line. For a loaded row
                            // it is the value read from the database.
                            paramOrderLineID.Value = dt.Rows[i]["OrderLineID"];
                            dbcmdSelect.Parameters.Add(paramOrderLineID);

                            DbParameter paramLocation = factory.CreateParameter();
                            paramLocation.DbType = DbType.Int32;
                            paramLocation.Direction = ParameterDirection.Input;
                            paramLocation.ParameterName = "@Location";
                            paramLocation.Value = Globals.gblLocationID;
                            dbcmdSelect.Parameters.Add(paramLocation);

                            da.UpdateCommand = dbcmdSelect;
                            returnValue = da.UpdateCommand.ExecuteNonQuery();
                        }

                        // A deleted line sends only its ID, the location, the user and the time,
                        // and none of its other columns are read.
                        if (dt.Rows[i].RowState == DataRowState.Deleted)
                        {
                            dbcmdSelect.CommandText = "DeleteClothingPurchaseOrderLine";
                            dbcmdSelect.Parameters.Clear();

                            DbParameter paramDeletedDate = factory.CreateParameter();
                            paramDeletedDate.DbType = DbType.DateTime;
                            paramDeletedDate.Direction = ParameterDirection.Input;
                            paramDeletedDate.ParameterName = "@DeletedDate";
                            paramDeletedDate.Value = DateTime.Now;
                            dbcmdSelect.Parameters.Add(paramDeletedDate);

                            DbParameter paramDeletedBy = factory.CreateParameter();
                            paramDeletedBy.DbType = DbType.String;
                            paramDeletedBy.Direction = ParameterDirection.Input;
                            paramDeletedBy.ParameterName = "@DeletedBy";
                            paramDeletedBy.Value = strCurrentUser;
                            dbcmdSelect.Parameters.Add(paramDeletedBy);

                            DbParameter paramOrderLineID = factory.CreateParameter();
                            paramOrderLineID.DbType = DbType.String;
                            paramOrderLineID.Direction = ParameterDirection.Input;
                            paramOrderLineID.ParameterName = "@OrderLineID";
                            // Deleted rows only allow the Original version, so the line ID is read
                            // from it.
                            paramOrderLineID.Value = dt.Rows[i]["OrderLineID", DataRowVersion.Original];
                            dbcmdSelect.Parameters.Add(paramOrderLineID);

                            DbParameter paramLocation = factory.CreateParameter();
                            paramLocation.DbType = DbType.Int32;
                            paramLocation.Direction = ParameterDirection.Input;
                            paramLocation.ParameterName = "@Location";
                            paramLocation.Value = Globals.gblLocationID;
                            dbcmdSelect.Parameters.Add(paramLocation);

                            returnValue = dbcmdSelect.ExecuteNonQuery();
                        }
                    }

                    // Runs only when every command succeeded. After an error the rows keep their
                    // pending states and the earlier writes are rolled back, so a retry sends
                    // them all again.
                    tran.Commit();
                    dt.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Only this catch gives a false result. The rows keep their pending states, but
                // added rows already hold the line IDs written above.
                strErrorLocal = ex.Message;
                return false;
            }
            finally
            {
                // The using block has already disposed the connection on the normal path. Closing
                // it again is harmless.
                conn.Close();
            }
        }
        catch (Exception ex)
        {
            strErrorLocal = ex.Message;
        }

        return true;
    }
}
