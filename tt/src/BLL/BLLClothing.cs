/*
 * Reads clothing rows for the current location from stored procedures into a typed DataSet table
 * named GetClothing, and writes that table's pending inserts, updates and deletes back through
 * other stored procedures. The constructor loads either every row for the location or one item by
 * ID. Callers then edit the rows through the exposed view or DataSet. UpdateClothing reads the
 * same table, so a load must run first to create it. Every database call picks its provider by
 * name from the globals and builds its connection, command, parameters and adapter from that
 * factory, so no code here is tied to one database client.
 */
using System;
using System.Data;
using System.Data.Common;

using pelleria.com.au.utilities;
using pelleria.com.au.globals;

namespace tt.BLL
{
    public class BLLClothing
    {

        /// <summary>
        /// Default view of the GetClothing table, set by each load, so it is null until a load has
        /// run. Edits made through it change the same rows that UpdateClothing sends.
        /// </summary>
        private DataView _dvClothing;

        /// <summary>
        /// Typed DataSet holding the GetClothing table that both loads fill and UpdateClothing
        /// saves. It lives as long as this object, so repeated loads fill into the same table
        /// rather than a new one.
        /// </summary>
        private DataSet _ds = new DataSets.dsClothing();

        /// <summary>
        /// An ID of 0 selects the load of all clothing for the location. Any other value, negative
        /// ones included, loads by that ID.
        /// </summary>
        public BLLClothing(int intClothingID, ref string strError)
        {
            if (intClothingID == 0)
            {
                if (!LoadClothing())
                {

                }
            }
            else
            {
                if (!LoadClothing(intClothingID))
                {

                }
            }
        }

        public DataView dvClothing
        {
            get { return _dvClothing; }
        }
        /// <summary>
        /// Exposes the whole typed DataSet so callers can bind to or edit the table directly. The
        /// changes made there are the ones UpdateClothing picks up by row state.
        /// </summary>
        public DataSet dsClothing
        {
            get { return _ds; }
        }

        /// <summary>
        /// Fills the GetClothing table with the rows the GetClothing procedure returns for the
        /// current location and points the view at that table. It returns true whenever it
        /// finishes, and a database error surfaces as an exception rather than as false.
        /// </summary>
        public bool LoadClothing()
        {
            string strProvider = Globals.DataProvider;

            // The factory is looked up from the configured provider name on every call, so a
            // change to that name takes effect on the next call.
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = factory.CreateConnection())
            {

                // The connection is never opened here: the adapter's Fill opens a closed
                // connection for the duration of the read and closes it again.
                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand sqlCMD = factory.CreateCommand();
                sqlCMD.CommandText = "GetClothing";
                sqlCMD.CommandType = CommandType.StoredProcedure;
                sqlCMD.Connection = cnn; 


                DbParameter paramLocation = factory.CreateParameter();
                paramLocation.DbType = DbType.Int32;
                paramLocation.Direction = ParameterDirection.Input;
                paramLocation.ParameterName = "@Location";
                // The location filter comes from the shared global, so the same object reloads a
                // different set of rows if that global changes between calls.
                paramLocation.Value = Globals.gblLocationID;

                sqlCMD.Parameters.Add(paramLocation);

                DbDataAdapter sqlda = factory.CreateDataAdapter();
                sqlda.SelectCommand = sqlCMD;

                // Rows go into the table named GetClothing in the typed set. If Fill runs again
                // and that table has a primary key, matching rows are refreshed; otherwise new
                // rows are appended.
                sqlda.Fill(_ds, "GetClothing");

                // The view is taken after the fill, so the table exists by then. A table's
                // DefaultView is one shared object, so every reference to it also sees later
                // fills.
                _dvClothing = _ds.Tables["GetClothing"].DefaultView;

                cnn.Close();
            }
            return true;
        }

        /// <summary>
        /// Follows the same flow as the parameterless load, but calls GetClothingByID with the item
        /// ID plus the location. It fills the same GetClothing table, so UpdateClothing works the
        /// same way whichever load ran.
        /// </summary>
        public bool LoadClothing(int intClothingID)
        {
            string strProvider = Globals.DataProvider;

            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = factory.CreateConnection())
            {

                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand sqlCMD = factory.CreateCommand();
                sqlCMD.CommandText = "GetClothingByID";
                sqlCMD.CommandType = CommandType.StoredProcedure;
                sqlCMD.Connection = cnn; 


                DbParameter paramItemID = factory.CreateParameter();
                paramItemID.DbType = DbType.Int32;
                paramItemID.Direction = ParameterDirection.Input;
                paramItemID.ParameterName = "@ItemID";
                // The ID is passed as given. An ID with no match for the location adds no rows,
                // and the method still returns true.
                paramItemID.Value = intClothingID;

                sqlCMD.Parameters.Add(paramItemID);

                DbParameter paramLocation = factory.CreateParameter();
                paramLocation.DbType = DbType.Int32;
                paramLocation.Direction = ParameterDirection.Input;
                paramLocation.ParameterName = "@Location";
                paramLocation.Value = Globals.gblLocationID;

                sqlCMD.Parameters.Add(paramLocation);

                DbDataAdapter sqlda = factory.CreateDataAdapter();
                sqlda.SelectCommand = sqlCMD;

                // Using the same table name as the other load keeps the view and UpdateClothing
                // pointing at one table.
                sqlda.Fill(_ds, "GetClothing");
                _dvClothing = _ds.Tables["GetClothing"].DefaultView;

                cnn.Close();
            }
            return true;
        }

        /// <summary>
        /// Walks every row of the loaded GetClothing table and, by row state, runs InsertClothing,
        /// UpdateClothing or DeleteClothing for it on one shared command, then commits and accepts
        /// the changes. intItemID is both input and output. A value below 1 makes the first insert
        /// fetch a base ID, and on return the variable holds the last ID assigned to an inserted
        /// row, or the input unchanged if no row was added. Failures surface as exceptions.
        /// </summary>
        public bool UpdateClothing(string strCurrentUser, ref int intItemID)
        {
            // Relies on a load having created this table. Each row carries the RowState it has had
            // since that load or the last AcceptChanges.
            DataTable tbl = _ds.Tables["GetClothing"];

            int intRowsAffected = 0;

            string strProvider = Globals.DataProvider;

            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            DbConnection cnn = factory.CreateConnection();
            cnn.ConnectionString = Globals.strCurrentConnectionString;
            // One command object is reused for every row and every kind of change; only its text
            // and parameters are swapped per row.
            DbCommand sqlCMD = factory.CreateCommand();
            sqlCMD.CommandType = CommandType.StoredProcedure;
            sqlCMD.Connection = cnn; 
            // The adapter only holds the command in its Insert or Update slot. The commands are
            // executed directly below, not through the adapter's Update.
            DbDataAdapter sqlda = factory.CreateDataAdapter();

            // The connection is opened once and shared by every insert, update and delete in the
            // loop, in one transaction, so a failure part way saves none of the rows.
            cnn.Open();
            // The transaction needs the connection opened above. Assigning it to the shared
            // command makes every insert, update and delete run under it.
            DbTransaction transaction = cnn.BeginTransaction();
            sqlCMD.Transaction = transaction;

            // Disposing the connection at the end of this block closes it, even when an exception
            // leaves the loop before the commit.
            using (cnn)
            {
                // Rows marked Deleted stay in Rows until AcceptChanges, so this index loop reaches
                // them too, while Unchanged rows match no branch and are skipped. No branch
                // changes a row's state, so each row runs at most one command.
                for (int i = 0; i < tbl.Rows.Count; i++)
                {

                    /*********************************************************************************/
                    /*              INSERT                                                           */
                    /*********************************************************************************/
                    if (tbl.Rows[i].RowState == DataRowState.Added)
                    {

                        sqlCMD.CommandText = "InsertClothing";

                        // A base ID is fetched only when the current value is below 1. Once the
                        // first insert has set it, later added rows in the same loop, and later
                        // calls that pass the value back, keep counting up from it.
                        if (intItemID < 1)
                        {
                            intItemID = PELLERIAUtilities.GetLastID("GetMaxClothingID");
                        }

                        // Any negative result is clamped to 0, so the first ID assigned is then 1.
                        if (intItemID < 0)
                        {
                            intItemID = 0;
                        }

                        // Worked example: passing 0 with the helper returning 41 gives 42 for the
                        // first added row and 43 for the second, and the caller gets 43 back.
                        intItemID += 1;

                        // Clearing is required because the command is shared; without it, the
                        // previous row's parameters would stay attached and their names would
                        // repeat.
                        sqlCMD.Parameters.Clear();

                        DbParameter paramBarcodePrefix = factory.CreateParameter();
                        paramBarcodePrefix.DbType = DbType.String;
                        paramBarcodePrefix.Direction = ParameterDirection.Input;
                        paramBarcodePrefix.ParameterName = "@BarcodePrefix";
                        paramBarcodePrefix.Value = tbl.Rows[i]["BarcodePrefix"];

                        sqlCMD.Parameters.Add(paramBarcodePrefix);

                        DbParameter paramBarcodeNo = factory.CreateParameter();
                        paramBarcodeNo.DbType = DbType.String;
                        paramBarcodeNo.Direction = ParameterDirection.Input;
                        paramBarcodeNo.ParameterName = "@BarcodeNo";
                        // The barcode number is the new item ID itself, so on insert the row's own
                        // BarcodeNo column is not used.
                        paramBarcodeNo.Value = intItemID;

                        sqlCMD.Parameters.Add(paramBarcodeNo);

                        DbParameter paramBarcodeSuffix = factory.CreateParameter();
                        paramBarcodeSuffix.DbType = DbType.String;
                        paramBarcodeSuffix.Direction = ParameterDirection.Input;
                        paramBarcodeSuffix.ParameterName = "@BarcodeSuffix";
                        // The suffix is the fixed value L for every inserted row rather than a
                        // value taken from the row.
                        paramBarcodeSuffix.Value = "L";

                        sqlCMD.Parameters.Add(paramBarcodeSuffix);

                        DbParameter paramDescription = factory.CreateParameter();
                        paramDescription.DbType = DbType.String;
                        paramDescription.Direction = ParameterDirection.Input;
                        paramDescription.ParameterName = "@Description";
                        paramDescription.Value = tbl.Rows[i]["Description"];

                        sqlCMD.Parameters.Add(paramDescription);

                        DbParameter paramSize = factory.CreateParameter();
                        paramSize.DbType = DbType.String;
                        paramSize.Direction = ParameterDirection.Input;
                        paramSize.ParameterName = "@ClothingSize";
                        paramSize.Value = tbl.Rows[i]["ClothingSize"];

                        sqlCMD.Parameters.Add(paramSize);

                        DbParameter paramQtyIssued = factory.CreateParameter();
                        paramQtyIssued.DbType = DbType.String;
                        paramQtyIssued.Direction = ParameterDirection.Input;
                        paramQtyIssued.ParameterName = "@QtyIssued";
                        paramQtyIssued.Value = tbl.Rows[i]["QtyIssued"];

                        sqlCMD.Parameters.Add(paramQtyIssued);

                        DbParameter paramLastCost = factory.CreateParameter();
                        paramLastCost.DbType = DbType.String;
                        paramLastCost.Direction = ParameterDirection.Input;
                        paramLastCost.ParameterName = "@LastCost";
                        paramLastCost.Value = tbl.Rows[i]["LastCost"];

                        sqlCMD.Parameters.Add(paramLastCost);

                        DbParameter paramQtyReOrder = factory.CreateParameter();
                        paramQtyReOrder.DbType = DbType.String;
                        paramQtyReOrder.Direction = ParameterDirection.Input;
                        paramQtyReOrder.ParameterName = "@QtyReOrder";
                        paramQtyReOrder.Value = tbl.Rows[i]["QtyReOrder"];

                        sqlCMD.Parameters.Add(paramQtyReOrder);

                        DbParameter paramQtyOrdered = factory.CreateParameter();
                        paramQtyOrdered.DbType = DbType.String;
                        paramQtyOrdered.Direction = ParameterDirection.Input;
                        paramQtyOrdered.ParameterName = "@QtyToOrder";
                        paramQtyOrdered.Value = tbl.Rows[i]["QtyToOrder"];

                        sqlCMD.Parameters.Add(paramQtyOrdered);

                        DbParameter paramQtyOnOrder = factory.CreateParameter();
                        paramQtyOnOrder.DbType = DbType.String;
                        paramQtyOnOrder.Direction = ParameterDirection.Input;
                        paramQtyOnOrder.ParameterName = "@QtyOnOrder";
                        paramQtyOnOrder.Value = tbl.Rows[i]["QtyOnOrder"];

                        sqlCMD.Parameters.Add(paramQtyOnOrder);

                        DbParameter paramQtyInStock = factory.CreateParameter();
                        paramQtyInStock.DbType = DbType.String;
                        paramQtyInStock.Direction = ParameterDirection.Input;
                        paramQtyInStock.ParameterName = "@QtyInStock";
                        paramQtyInStock.Value = tbl.Rows[i]["QtyInstock"];

                        sqlCMD.Parameters.Add(paramQtyInStock);

                        DbParameter paramAvCost = factory.CreateParameter();
                        paramAvCost.DbType = DbType.String;
                        paramAvCost.Direction = ParameterDirection.Input;
                        paramAvCost.ParameterName = "@AvCost";
                        paramAvCost.Value = tbl.Rows[i]["avCost"];

                        sqlCMD.Parameters.Add(paramAvCost);

                        DbParameter paramCreatedDate = factory.CreateParameter();
                        paramCreatedDate.DbType = DbType.DateTime;
                        paramCreatedDate.Direction = ParameterDirection.Input;
                        paramCreatedDate.ParameterName = "@CreatedDate";
                        // The creation time is this machine's local clock at the moment the row is
                        // sent, not a value from the row.
                        paramCreatedDate.Value = System.DateTime.Now;

                        sqlCMD.Parameters.Add(paramCreatedDate);

                        DbParameter paramCreatedBy = factory.CreateParameter();
                        paramCreatedBy.DbType = DbType.String;
                        paramCreatedBy.Direction = ParameterDirection.Input;
                        paramCreatedBy.ParameterName = "@CreatedBy";
                        paramCreatedBy.Value = strCurrentUser;

                        sqlCMD.Parameters.Add(paramCreatedBy);

                        DbParameter paramLocation = factory.CreateParameter();
                        paramLocation.DbType = DbType.Int32;
                        paramLocation.Direction = ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        // The location comes from the global rather than the row, so rows are
                        // saved under whichever location is current at save time.
                        paramLocation.Value = Globals.gblLocationID;

                        sqlCMD.Parameters.Add(paramLocation);

                        DbParameter paramItemID = factory.CreateParameter();
                        paramItemID.DbType = DbType.Int32;
                        paramItemID.Direction = ParameterDirection.Input;
                        paramItemID.ParameterName = "@ItemID";
                        paramItemID.Value = intItemID;
                        // The assigned ID is also written into the row, so the caller's data
                        // matches what was sent after AcceptChanges. Setting it keeps the row in
                        // the Added state, so the Modified branch below does not also fire.
                        tbl.Rows[i]["ItemID"] = intItemID;

                        sqlCMD.Parameters.Add(paramItemID);

                        sqlda.InsertCommand = sqlCMD;

                        intRowsAffected = sqlda.InsertCommand.ExecuteNonQuery();

                    }

                    /*********************************************************************************/
                    /*              UPDATE                                                           */
                    /*********************************************************************************/
                    if (tbl.Rows[i].RowState == DataRowState.Modified)
                    {
                        // Modified rows are sent in full, with every editable column plus the
                        // row's ItemID and the current location.
                        sqlCMD.CommandText = "UpdateClothing";
                        sqlCMD.Parameters.Clear();

                        DbParameter paramBarcodePrefix = factory.CreateParameter();
                        paramBarcodePrefix.DbType = DbType.String;
                        paramBarcodePrefix.Direction = ParameterDirection.Input;
                        paramBarcodePrefix.ParameterName = "@BarcodePrefix";
                        paramBarcodePrefix.Value = tbl.Rows[i]["BarcodePrefix"];

                        sqlCMD.Parameters.Add(paramBarcodePrefix);

                        DbParameter paramBarcodeNo = factory.CreateParameter();
                        paramBarcodeNo.DbType = DbType.String;
                        paramBarcodeNo.Direction = ParameterDirection.Input;
                        paramBarcodeNo.ParameterName = "@BarcodeNo";
                        // Unlike an insert, the barcode number comes from the row's current value,
                        // so an update never assigns a new number.
                        paramBarcodeNo.Value = tbl.Rows[i]["BarcodeNo"];

                        sqlCMD.Parameters.Add(paramBarcodeNo);

                        DbParameter paramBarcodeSuffix = factory.CreateParameter();
                        paramBarcodeSuffix.DbType = DbType.String;
                        paramBarcodeSuffix.Direction = ParameterDirection.Input;
                        paramBarcodeSuffix.ParameterName = "@BarcodeSuffix";
                        // The suffix is sent as the fixed L again, whatever the row holds.
                        paramBarcodeSuffix.Value = "L";

                        sqlCMD.Parameters.Add(paramBarcodeSuffix);

                        DbParameter paramDescription = factory.CreateParameter();
                        paramDescription.DbType = DbType.String;
                        paramDescription.Direction = ParameterDirection.Input;
                        paramDescription.ParameterName = "@Description";
                        paramDescription.Value = tbl.Rows[i]["Description"];

                        sqlCMD.Parameters.Add(paramDescription);

                        DbParameter paramSize = factory.CreateParameter();
                        paramSize.DbType = DbType.String;
                        paramSize.Direction = ParameterDirection.Input;
                        paramSize.ParameterName = "@ClothingSize";
                        paramSize.Value = tbl.Rows[i]["ClothingSize"];

                        sqlCMD.Parameters.Add(paramSize);

                        DbParameter paramQtyIssued = factory.CreateParameter();
                        paramQtyIssued.DbType = DbType.String;
                        paramQtyIssued.Direction = ParameterDirection.Input;
                        paramQtyIssued.ParameterName = "@QtyIssued";
                        paramQtyIssued.Value = tbl.Rows[i]["QtyIssued"];

                        sqlCMD.Parameters.Add(paramQtyIssued);

                        DbParameter paramLastCost = factory.CreateParameter();
                        paramLastCost.DbType = DbType.String;
                        paramLastCost.Direction = ParameterDirection.Input;
                        paramLastCost.ParameterName = "@LastCost";
                        paramLastCost.Value = tbl.Rows[i]["LastCost"];

                        sqlCMD.Parameters.Add(paramLastCost);

                        DbParameter paramQtyReOrder = factory.CreateParameter();
                        paramQtyReOrder.DbType = DbType.String;
                        paramQtyReOrder.Direction = ParameterDirection.Input;
                        paramQtyReOrder.ParameterName = "@QtyReOrder";
                        paramQtyReOrder.Value = tbl.Rows[i]["QtyReOrder"];

                        sqlCMD.Parameters.Add(paramQtyReOrder);

                        DbParameter paramQtyOrdered = factory.CreateParameter();
                        paramQtyOrdered.DbType = DbType.String;
                        paramQtyOrdered.Direction = ParameterDirection.Input;
                        paramQtyOrdered.ParameterName = "@QtyToOrder";
                        paramQtyOrdered.Value = tbl.Rows[i]["QtyToOrder"];

                        sqlCMD.Parameters.Add(paramQtyOrdered);

                        DbParameter paramQtyOnOrder = factory.CreateParameter();
                        paramQtyOnOrder.DbType = DbType.String;
                        paramQtyOnOrder.Direction = ParameterDirection.Input;
                        paramQtyOnOrder.ParameterName = "@QtyOnOrder";
                        paramQtyOnOrder.Value = tbl.Rows[i]["QtyOnOrder"];

                        sqlCMD.Parameters.Add(paramQtyOnOrder);

                        DbParameter paramQtyInStock = factory.CreateParameter();
                        paramQtyInStock.DbType = DbType.String;
                        paramQtyInStock.Direction = ParameterDirection.Input;
                        paramQtyInStock.ParameterName = "@QtyInStock";
                        paramQtyInStock.Value = tbl.Rows[i]["QtyInstock"];

                        sqlCMD.Parameters.Add(paramQtyInStock);

                        DbParameter paramAvCost = factory.CreateParameter();
                        paramAvCost.DbType = DbType.String;
                        paramAvCost.Direction = ParameterDirection.Input;
                        paramAvCost.ParameterName = "@AvCost";
                        paramAvCost.Value = tbl.Rows[i]["avCost"];

                        sqlCMD.Parameters.Add(paramAvCost);

                        DbParameter paramCreatedDate = factory.CreateParameter();
                        paramCreatedDate.DbType = DbType.DateTime;
                        paramCreatedDate.Direction = ParameterDirection.Input;
                        paramCreatedDate.ParameterName = "@CreatedDate";
                        // CreatedDate and CreatedBy are sent again on each update, with the
                        // current time and the current user.
                        paramCreatedDate.Value = System.DateTime.Now;

                        sqlCMD.Parameters.Add(paramCreatedDate);

                        DbParameter paramCreatedBy = factory.CreateParameter();
                        paramCreatedBy.DbType = DbType.String;
                        paramCreatedBy.Direction = ParameterDirection.Input;
                        paramCreatedBy.ParameterName = "@CreatedBy";
                        paramCreatedBy.Value = strCurrentUser;

                        sqlCMD.Parameters.Add(paramCreatedBy);

                        DbParameter paramItemID = factory.CreateParameter();
                        paramItemID.DbType = DbType.Int32;
                        paramItemID.Direction = ParameterDirection.Input;
                        paramItemID.ParameterName = "@ItemID";
                        // The current version of ItemID is used. For a Modified row, that is the
                        // edited value if the key column itself was changed.
                        paramItemID.Value = tbl.Rows[i]["ItemID"];

                        sqlCMD.Parameters.Add(paramItemID);


                        DbParameter paramLocation = factory.CreateParameter();
                        paramLocation.DbType = DbType.Int32;
                        paramLocation.Direction = ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = Globals.gblLocationID;

                        sqlCMD.Parameters.Add(paramLocation);

                        sqlda.UpdateCommand = sqlCMD;

                        intRowsAffected = sqlda.UpdateCommand.ExecuteNonQuery();

                    }


                    /*********************************************************************************/
                    /*              DELETE                                                           */
                    /*********************************************************************************/
                    if (tbl.Rows[i].RowState == DataRowState.Deleted)
                    {
                        // Only the ID, location, time and user are sent for a deleted row.
                        sqlCMD.CommandText = "DeleteClothing";
                        sqlCMD.Parameters.Clear();

                        DbParameter paramDeletedDate = factory.CreateParameter();
                        paramDeletedDate.DbType = DbType.DateTime;
                        paramDeletedDate.Direction = ParameterDirection.Input;
                        paramDeletedDate.ParameterName = "@DeletedDate";
                        paramDeletedDate.Value = System.DateTime.Now;

                        sqlCMD.Parameters.Add(paramDeletedDate);

                        DbParameter paramDeletedBy = factory.CreateParameter();
                        paramDeletedBy.DbType = DbType.String;
                        paramDeletedBy.Direction = ParameterDirection.Input;
                        paramDeletedBy.ParameterName = "@DeletedBy";
                        paramDeletedBy.Value = strCurrentUser;

                        sqlCMD.Parameters.Add(paramDeletedBy);

                        DbParameter paramItemID = factory.CreateParameter();
                        paramItemID.DbType = DbType.Int32;
                        paramItemID.Direction = ParameterDirection.Input;
                        paramItemID.ParameterName = "@ItemID";
                        // A deleted row's current values can't be read, and reading them without a
                        // version throws, so the ID comes from the Original version.
                        paramItemID.Value = tbl.Rows[i]["ItemID", DataRowVersion.Original];

                        sqlCMD.Parameters.Add(paramItemID);

                        DbParameter paramLocation = factory.CreateParameter();
                        paramLocation.DbType = DbType.Int32;
                        paramLocation.Direction = ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = Globals.gblLocationID;

                        sqlCMD.Parameters.Add(paramLocation);

                        // Runs on the command directly, since no adapter slot is set for deletes.
                        intRowsAffected = sqlCMD.ExecuteNonQuery();
                    }
                }

                // Accepting changes clears every row state, so a second save sends nothing again.
                // Because it runs only after the whole loop is committed, a failure part way
                // leaves all row states unchanged, and the next save sends them all again.
                transaction.Commit();
                tbl.AcceptChanges();
            }

            // Reached only after the commit and AcceptChanges, so the method returns true whenever
            // it returns normally.
            return true;
        }
    }
}
