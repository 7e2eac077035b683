/*
 * Loads consumable items for the current location into a typed data set through stored procedures,
 * exposes them for binding, and writes edits back. The constructor chooses the load: an ID of 0
 * runs LoadConsumables for every item, and any other ID runs LoadConsumableByID. Both loads fill
 * the same "GetConsumables" table and then give empty barcodes the item ID. Callers edit rows
 * through the view, then call UpdateConsumables. It walks the row states, sends each Added,
 * Modified or Deleted row to its own procedure inside one transaction, and then accepts the
 * changes.
 */
using System;
using System.Data.Common;
using System.Data;
using pelleria.com.au.globals;

namespace tt.BLL
{
    /// <summary>
    /// One instance holds one loaded table. Every method reads the provider, connection string and
    /// location from Globals each time it runs and opens its own connection.
    /// </summary>
    public class BLLConsumables
    {
        /// <summary>
        /// The typed data set every method shares. The loaders fill its "GetConsumables" table and
        /// UpdateConsumables reads that same table back, so edits made through Consumables are what
        /// gets saved.
        /// </summary>
        private DataSet ds = new tt.DataSets.dsConsumables();
        /// <summary>
        /// The view over the "GetConsumables" table, set after each load. It shares the table's
        /// rows rather than copying them, so row edits made through it change the table that
        /// UpdateConsumables saves.
        /// </summary>
        private DataView dvConsumables;
        
        /// <summary>
        /// Both loaders either return true or throw, so the empty branches never act, and a
        /// database failure surfaces as an exception from the constructor.
        /// </summary>
        public BLLConsumables(int intConsumableID, ref string strError)
        {
            if (intConsumableID == 0)
            {
                if (! LoadConsumables())
                {
                    //Do nothing
                }
            }
            else
            {
                // Any ID other than 0, negative ones included, takes this branch.
                if (! LoadConsumableByID(intConsumableID))
                {
                    //Do nothing
                }
            }
        }
        /// <summary>
        /// Set by whichever loader the constructor ran. It is the table's DefaultView, so a sort or
        /// RowFilter set on it is shared with any other code that uses the same DefaultView.
        /// </summary>
        public DataView Consumables
        {
            get
            {
                return dvConsumables;
            }
        }
        /// <summary>
        /// Returns the first table of the typed data set by position, not by the "GetConsumables"
        /// name that the loaders and UpdateConsumables use.
        /// </summary>
        public DataTable dtConsumables
        {
            get
            {
                return ds.Tables[0];
            }
        }
        /// <summary>
        /// Loads every consumable for Globals.gblLocationID through the "GetConsumables" procedure
        /// and returns true; any connection or procedure error throws rather than returning false.
        /// The method is public, so it can run again after construction. Fill does not clear the
        /// table first, so a second call adds or refreshes rows on top of what is already there
        /// instead of replacing them.
        /// </summary>
        public bool LoadConsumables()
        {
            // load in the Direct Access connection
            string sqlProvider = Globals.DataProvider;
            // The provider name in Globals.DataProvider picks the factory, so the same code builds
            // connections, commands and adapters for whichever provider is configured. A name that
            // is not registered makes GetFactory throw.
            DbProviderFactory factory = DbProviderFactories.GetFactory(sqlProvider);

            // The connection is never opened here: Fill opens a closed connection itself and
            // closes it again when done. The using block disposes the connection even if Fill
            // throws.
            using (DbConnection connection = factory.CreateConnection())
            {
                // The connection string is read from Globals on each call, so a change to it after
                // construction takes effect at the next load or save.
                connection.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand selectCommand = factory.CreateCommand();
                selectCommand.CommandText = "GetConsumables";
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Connection = connection;

                DbParameter parm = factory.CreateParameter();
                parm.DbType = DbType.Int32;
                parm.Direction = ParameterDirection.Input;
                parm.ParameterName = "@Location";
                // Every load is limited to the location held in Globals at call time, so two
                // instances built under different location IDs hold different rows.
                parm.Value = Globals.gblLocationID;
                selectCommand.Parameters.Add(parm);

                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = selectCommand;
                // Rows land in the table named "GetConsumables" inside the typed set.
                // SetDefaultBarcodes, the view and UpdateConsumables all look up this same name.
                adapter.Fill(ds, "GetConsumables");
                // This must run after Fill so that the new rows exist. The barcodes it writes
                // leave those rows in the Modified state.
                SetDefaultBarcodes();
                dvConsumables = ds.Tables["GetConsumables"].DefaultView;

                connection.Close();
            }

            return true;
        }
        private bool LoadConsumableByID(int intConsumableID)
        {
            // load in the Direct Access connection
            string sqlProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(sqlProvider);

            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand selectCommand = factory.CreateCommand();
                selectCommand.CommandText = "GetConsumableByID";
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Connection = connection;

                DbParameter parm = factory.CreateParameter();
                parm.DbType = DbType.Int32;
                parm.Direction = ParameterDirection.Input;
                parm.ParameterName = "@ItemID";
                // The ID is passed through unchanged; the constructor only sends non-zero values
                // here.
                parm.Value = intConsumableID;
                selectCommand.Parameters.Add(parm);

                DbParameter parm01 = factory.CreateParameter();
                parm01.DbType = DbType.Int32;
                parm01.Direction = ParameterDirection.Input;
                parm01.ParameterName = "@Location";
                parm01.Value = Globals.gblLocationID;
                selectCommand.Parameters.Add(parm01);

                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = selectCommand;
                adapter.Fill(ds, "GetConsumables");
                SetDefaultBarcodes();
                dvConsumables = ds.Tables["GetConsumables"].DefaultView;

                connection.Close();
            }

            return true;
        }
        /// <summary>
        /// Gives every loaded row that has no barcode its item ID as the barcode. DBNull turns into
        /// an empty string, so null and empty barcodes are treated alike; for example, a row with
        /// ItemID 42 and no BarcodeNo gets BarcodeNo "42". Setting the column on a freshly filled,
        /// Unchanged row marks it Modified. UpdateConsumables will later send such rows through
        /// "UpdateConsumable" even if nothing else in them changed.
        /// </summary>
        private void SetDefaultBarcodes()
        {
            // add defualt barcodes in column
            for (int intRow = 0; intRow < ds.Tables["GetConsumables"].Rows.Count; intRow++)
            {
                if (ds.Tables["GetConsumables"].Rows[intRow]["BarcodeNo"].ToString().Length == 0)
                {
                    ds.Tables["GetConsumables"].Rows[intRow]["BarcodeNo"] = ds.Tables["GetConsumables"].Rows[intRow]["ItemID"].ToString();
                }
            }
        }
        /// <summary>
        /// Saves every Added, Modified and Deleted row of the loaded table through one stored
        /// procedure call per row on one open connection, then marks all rows unchanged. It always
        /// returns true; failures surface only as exceptions, and one transaction holds the rows.
        /// </summary>
        public bool UpdateConsumables(string strCurrentUser, ref int intNewID)
        {
            // The table is taken by name. Rows removed with Delete stay in its Rows collection as
            // Deleted until AcceptChanges, which is why the loop below still meets them.
            DataTable table = ds.Tables["GetConsumables"];

            int result = 0;

            // load in the Direct Access connection
            string sqlProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(sqlProvider);

            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = Globals.strCurrentConnectionString;

            DbCommand updateCommand = factory.CreateCommand();
            updateCommand.CommandType = CommandType.StoredProcedure;
            updateCommand.Connection = connection;

            DbDataAdapter adapter = factory.CreateDataAdapter();
            connection.Open();
            // The transaction can only begin after Open because it needs an open connection. The
            // using block below still disposes the connection opened here.
            DbTransaction transaction = connection.BeginTransaction();
            // The command gets the transaction once and keeps it for every row, since only
            // CommandText and Parameters change inside the loop.
            updateCommand.Transaction = transaction;

            // Disposing the connection at the end of this block closes it whether the loop
            // succeeds or throws.
            using (connection)
            {
                // Loop through the data rows 
                for (int intRow = 0; intRow < table.Rows.Count; intRow++)
                {
                    // Insert new records
                    if (table.Rows[intRow].RowState == DataRowState.Added)
                    {
                        // The three state checks are separate ifs, but no branch changes a row's
                        // state, because AcceptChanges runs only after the loop. Each row
                        // therefore hits at most one branch, and Unchanged rows hit none. Rows are
                        // sent in table order.
                        updateCommand.CommandText = "InsertConsumable";

                        // Each Added row overwrites intNewID, so it ends up as the ItemID of the
                        // last Added row that has one. If no Added row has an ItemID, the caller's
                        // value is left as passed. For example, Added rows with ItemIDs 17 and
                        // then 18 leave intNewID at 18.
                        if (table.Rows[intRow]["ItemID"].ToString().Length > 0)
                        {
                            // The value goes through text before conversion, so a numeric ItemID
                            // of 17 becomes "17" and then 17.
                            intNewID = Convert.ToInt32(table.Rows[intRow]["ItemID"].ToString());
                        }
                        // Added rows did not exist when SetDefaultBarcodes ran at load time, so
                        // the same item-ID default is applied here. Writing the column keeps the
                        // row in the Added state.
                        if (table.Rows[intRow]["BarcodeNo"].ToString().Length == 0)
                        {
                            table.Rows[intRow]["BarcodeNo"] = table.Rows[intRow]["ItemID"].ToString();
                        }

                        // One command object is reused for every row, so the previous row's
                        // parameters must be cleared or they would be sent again alongside these.
                        updateCommand.Parameters.Clear();

                        DbParameter parX = factory.CreateParameter();
                        parX.DbType = DbType.String;
                        parX.Direction = ParameterDirection.Input;
                        parX.ParameterName = "@BarcodePrefix";
                        // Passed exactly as stored, so a DBNull goes through as a database null;
                        // only the numeric columns below are defaulted to 0.
                        parX.Value = table.Rows[intRow]["BarcodePrefix"];
                        updateCommand.Parameters.Add(parX);

                        DbParameter parXX = factory.CreateParameter();
                        parXX.DbType = DbType.String;
                        parXX.Direction = ParameterDirection.Input;
                        parXX.ParameterName = "@BarcodeNo";
                        parXX.Value = table.Rows[intRow]["BarcodeNo"];
                        updateCommand.Parameters.Add(parXX);

                        DbParameter parXY = factory.CreateParameter();
                        parXY.DbType = DbType.String;
                        parXY.Direction = ParameterDirection.Input;
                        parXY.ParameterName = "@BarocdeSuffix";
                        // the suffix can make the barcode longer than the site wants, so if the barcode is longer than 10 the suffix is left empty.
                        if (table.Rows[intRow]["BarcodeNo"].ToString().Length > 10)
                        {
                            // An 11-character barcode such as "12345678901" lands here; a barcode
                            // of exactly 10 characters still gets "U".
                            parXY.Value = string.Empty;
                        }
                        else
                        {
                            parXY.Value = "U";
                        }
                        updateCommand.Parameters.Add(parXY);

                        DbParameter parY = factory.CreateParameter();
                        parY.DbType = DbType.Int32;
                        parY.Direction = ParameterDirection.Input;
                        parY.ParameterName = "@ConsumableCategoryID";
                        // Unlike the update branch, the category is not defaulted to 0 here, so an
                        // empty category reaches "InsertConsumable" as DBNull.
                        parY.Value = table.Rows[intRow]["ConsumableCategoryID"];
                        updateCommand.Parameters.Add(parY);

                        DbParameter parZ = factory.CreateParameter();
                        parZ.DbType = DbType.String;
                        parZ.Direction = ParameterDirection.Input;
                        parZ.ParameterName = "@PartNo";
                        parZ.Value = table.Rows[intRow]["PartNo"];
                        updateCommand.Parameters.Add(parZ);

                        DbParameter parA = factory.CreateParameter();
                        parA.DbType = DbType.String;
                        parA.Direction = ParameterDirection.Input;
                        parA.ParameterName = "@Description";
                        parA.Value = table.Rows[intRow]["Description"];
                        updateCommand.Parameters.Add(parA);

                        DbParameter parB = factory.CreateParameter();
                        parB.DbType = DbType.Int32;
                        parB.Direction = ParameterDirection.Input;
                        parB.ParameterName = "@ConsumableSupplierID";
                        // An empty supplier is sent as 0, as on update (it was always 0, which lost
                        // the supplier picked for a new item).
                        parB.Value = table.Rows[intRow]["ConsumableSupplierID"].ToString().Length == 0 ? 0 : Convert.ToInt32(table.Rows[intRow]["ConsumableSupplierID"]);
                        updateCommand.Parameters.Add(parB);

                        DbParameter parC = factory.CreateParameter();
                        parC.DbType = DbType.Int32;
                        parC.Direction = ParameterDirection.Input;
                        parC.ParameterName = "@QtyIssued";
                        // Each numeric column follows one rule: an empty or DBNull value is sent
                        // as 0, and anything else goes through Convert.ToInt32. Text that is not a
                        // whole number therefore throws and ends the whole save before Commit.
                        if (table.Rows[intRow]["QtyIssued"].ToString().Length == 0)
                            parC.Value = 0;
                        else
                            parC.Value = Convert.ToInt32(table.Rows[intRow]["QtyIssued"]);
                        updateCommand.Parameters.Add(parC);

                        DbParameter parD = factory.CreateParameter();
                        parD.DbType = DbType.Single;
                        parD.Direction = ParameterDirection.Input;
                        parD.ParameterName = "@LastCost";
                        // Costs are sent as Single, so a stored 12.34 becomes the nearest float,
                        // and only about seven significant digits survive.
                        if (table.Rows[intRow]["LastCost"].ToString().Length == 0)
                            parD.Value = 0;
                        else
                            parD.Value = Convert.ToSingle(table.Rows[intRow]["LastCost"]);
                        updateCommand.Parameters.Add(parD);

                        DbParameter parE = factory.CreateParameter();
                        parE.DbType = DbType.Int32;
                        parE.Direction = ParameterDirection.Input;
                        parE.ParameterName = "@QtyReorder";
                        if (table.Rows[intRow]["QtyReOrder"].ToString().Length == 0)
                            parE.Value = 0;
                        else
                            parE.Value = Convert.ToInt32(table.Rows[intRow]["QtyReOrder"]);
                        updateCommand.Parameters.Add(parE);

                        DbParameter parF = factory.CreateParameter();
                        parF.DbType = DbType.Int32;
                        parF.Direction = ParameterDirection.Input;
                        parF.ParameterName = "@QtyToOrder";
                        if (table.Rows[intRow]["QtyToOrder"].ToString().Length == 0)
                            parF.Value = 0;
                        else
                            parF.Value = Convert.ToInt32(table.Rows[intRow]["QtyToOrder"]);
                        updateCommand.Parameters.Add(parF);

                        DbParameter parG = factory.CreateParameter();
                        parG.DbType = DbType.Int32;
                        parG.Direction = ParameterDirection.Input;
                        parG.ParameterName = "@QtyOnOrder";
                        if (table.Rows[intRow]["QtyOnOrder"].ToString().Length == 0)
                            parG.Value = 0;
                        else
                            parG.Value = Convert.ToInt32(table.Rows[intRow]["QtyOnOrder"]);
                        updateCommand.Parameters.Add(parG);

                        DbParameter parH = factory.CreateParameter();
                        parH.DbType = DbType.Int32;
                        parH.Direction = ParameterDirection.Input;
                        parH.ParameterName = "@QtyInStock";
                        if (table.Rows[intRow]["QtyInStock"].ToString().Length == 0)
                            parH.Value = 0;
                        else
                            parH.Value = Convert.ToInt32(table.Rows[intRow]["QtyInStock"]);
                        updateCommand.Parameters.Add(parH);

                        DbParameter parI = factory.CreateParameter();
                        parI.DbType = DbType.Single;
                        parI.Direction = ParameterDirection.Input;
                        parI.ParameterName = "@AverageCost";
                        if (table.Rows[intRow]["AverageCost"].ToString().Length == 0)
                            parI.Value = 0;
                        else
                            parI.Value = Convert.ToSingle(table.Rows[intRow]["AverageCost"]);
                        updateCommand.Parameters.Add(parI);

                        DbParameter parJ = factory.CreateParameter();
                        parJ.DbType = DbType.DateTime;
                        parJ.Direction = ParameterDirection.Input;
                        parJ.ParameterName = "@CreatedDate";
                        // The timestamp comes from the local clock of the machine running this
                        // code at the moment the row is sent, not from the row or the database
                        // server. Rows in one save can therefore get slightly different times.
                        parJ.Value = System.DateTime.Now;
                        updateCommand.Parameters.Add(parJ);

                        DbParameter parK = factory.CreateParameter();
                        parK.DbType = DbType.String;
                        parK.Direction = ParameterDirection.Input;
                        parK.ParameterName = "@CreatedBy";
                        // strCurrentUser is recorded as the creator here; the same value becomes
                        // @DeletedBy for deleted rows.
                        parK.Value = strCurrentUser;
                        updateCommand.Parameters.Add(parK);

                        DbParameter parL = factory.CreateParameter();
                        parL.DbType = DbType.Int32;
                        parL.Direction = ParameterDirection.Input;
                        parL.ParameterName = "@Location";
                        // The location comes from Globals at save time, not from the row. A row
                        // loaded under one location and saved after gblLocationID changes is
                        // therefore written under the new location.
                        parL.Value = Globals.gblLocationID;
                        updateCommand.Parameters.Add(parL);

                        DbParameter parM = factory.CreateParameter();
                        parM.DbType = DbType.Int32;
                        parM.Direction = ParameterDirection.Input;
                        parM.ParameterName = "@ItemID";
                        // ItemID is sent as the row holds it, DBNull included, and no value is
                        // read back. intNewID can therefore only reflect IDs that were already on
                        // the rows.
                        parM.Value = table.Rows[intRow]["ItemID"];
                        updateCommand.Parameters.Add(parM);

                        // The adapter serves only as a holder here: updateCommand is assigned to
                        // its UpdateCommand and executed from there. It is the same object the
                        // other branches run directly.
                        adapter.UpdateCommand = updateCommand;
                        result = adapter.UpdateCommand.ExecuteNonQuery();
                    }
                    // Update the changed records
                    if (table.Rows[intRow].RowState == DataRowState.Modified)
                    {
                        // Modified rows, including those marked by SetDefaultBarcodes at load, go
                        // through "UpdateConsumable" with the same field rules as the insert. The
                        // differences are that the category is defaulted to 0 and no created date
                        // or user is sent.
                        updateCommand.CommandText = "UpdateConsumable";

                        updateCommand.Parameters.Clear();

                        DbParameter parX = factory.CreateParameter();
                        parX.DbType = DbType.String;
                        parX.Direction = ParameterDirection.Input;
                        parX.ParameterName = "@BarcodePrefix";
                        parX.Value = table.Rows[intRow]["BarcodePrefix"];
                        updateCommand.Parameters.Add(parX);

                        DbParameter parXX = factory.CreateParameter();
                        parXX.DbType = DbType.String;
                        parXX.Direction = ParameterDirection.Input;
                        parXX.ParameterName = "@BarcodeNo";
                        parXX.Value = table.Rows[intRow]["BarcodeNo"];
                        updateCommand.Parameters.Add(parXX);

                        DbParameter parXY = factory.CreateParameter();
                        parXY.DbType = DbType.String;
                        parXY.Direction = ParameterDirection.Input;
                        parXY.ParameterName = "@BarcodeSuffix";
                        // the suffix can make the barcode longer than the site wants, so if the barcode is longer than 10 the suffix is left empty.
                        if (table.Rows[intRow]["BarcodeNo"].ToString().Length > 10)
                        {
                            parXY.Value = string.Empty;
                        }
                        else
                        {
                            parXY.Value = "U";
                        }
                        updateCommand.Parameters.Add(parXY);

                        DbParameter parY = factory.CreateParameter();
                        parY.DbType = DbType.Int32;
                        parY.Direction = ParameterDirection.Input;
                        parY.ParameterName = "@ConsumableCategoryID";
                        if (table.Rows[intRow]["ConsumableCategoryID"].ToString().Length == 0)
                            parY.Value = 0;
                        else
                            parY.Value = Convert.ToInt32(table.Rows[intRow]["ConsumableCategoryID"]);
                        updateCommand.Parameters.Add(parY);

                        DbParameter parZ = factory.CreateParameter();
                        parZ.DbType = DbType.String;
                        parZ.Direction = ParameterDirection.Input;
                        parZ.ParameterName = "@PartNo";
                        parZ.Value = table.Rows[intRow]["PartNo"];
                        updateCommand.Parameters.Add(parZ);

                        DbParameter parA = factory.CreateParameter();
                        parA.DbType = DbType.String;
                        parA.Direction = ParameterDirection.Input;
                        parA.ParameterName = "@Description";
                        parA.Value = table.Rows[intRow]["Description"];
                        updateCommand.Parameters.Add(parA);

                        DbParameter parB = factory.CreateParameter();
                        parB.DbType = DbType.Int32;
                        parB.Direction = ParameterDirection.Input;
                        parB.ParameterName = "@ConsumableSupplierID";
                        if (table.Rows[intRow]["ConsumableSupplierID"].ToString().Length == 0)
                            parB.Value = 0;
                        else
                            parB.Value = Convert.ToInt32(table.Rows[intRow]["ConsumableSupplierID"]);
                        updateCommand.Parameters.Add(parB);

                        DbParameter parC = factory.CreateParameter();
                        parC.DbType = DbType.Int32;
                        parC.Direction = ParameterDirection.Input;
                        parC.ParameterName = "@QtyIssued";
                        if (table.Rows[intRow]["QtyIssued"].ToString().Length == 0)
                            parC.Value = 0;
                        else
                            parC.Value = Convert.ToInt32(table.Rows[intRow]["QtyIssued"]);
                        updateCommand.Parameters.Add(parC);

                        DbParameter parD = factory.CreateParameter();
                        parD.DbType = DbType.Single;
                        parD.Direction = ParameterDirection.Input;
                        parD.ParameterName = "@LastCost";
                        if (table.Rows[intRow]["LastCost"].ToString().Length == 0)
                            parD.Value = 0;
                        else
                            parD.Value = Convert.ToSingle(table.Rows[intRow]["LastCost"]);
                        updateCommand.Parameters.Add(parD);

                        DbParameter parE = factory.CreateParameter();
                        parE.DbType = DbType.Int32;
                        parE.Direction = ParameterDirection.Input;
                        parE.ParameterName = "@QtyReorder";
                        if (table.Rows[intRow]["QtyReOrder"].ToString().Length == 0)
                            parE.Value = 0;
                        else
                            parE.Value = Convert.ToInt32(table.Rows[intRow]["QtyReOrder"]);
                        updateCommand.Parameters.Add(parE);

                        DbParameter parF = factory.CreateParameter();
                        parF.DbType = DbType.Int32;
                        parF.Direction = ParameterDirection.Input;
                        parF.ParameterName = "@QtyToOrder";
                        if (table.Rows[intRow]["QtyToOrder"].ToString().Length == 0)
                            parF.Value = 0;
                        else
                            parF.Value = Convert.ToInt32(table.Rows[intRow]["QtyToOrder"]);
                        updateCommand.Parameters.Add(parF);

                        DbParameter parG = factory.CreateParameter();
                        parG.DbType = DbType.Int32;
                        parG.Direction = ParameterDirection.Input;
                        parG.ParameterName = "@QtyOnOrder";
                        if (table.Rows[intRow]["QtyOnOrder"].ToString().Length == 0)
                            parG.Value = 0;
                        else
                            parG.Value = Convert.ToInt32(table.Rows[intRow]["QtyOnOrder"]);
                        updateCommand.Parameters.Add(parG);

                        DbParameter parH = factory.CreateParameter();
                        parH.DbType = DbType.Int32;
                        parH.Direction = ParameterDirection.Input;
                        parH.ParameterName = "@QtyInStock";
                        if (table.Rows[intRow]["QtyInStock"].ToString().Length == 0)
                            parH.Value = 0;
                        else
                            parH.Value = Convert.ToInt32(table.Rows[intRow]["QtyInStock"]);
                        updateCommand.Parameters.Add(parH);

                        DbParameter parI = factory.CreateParameter();
                        parI.DbType = DbType.Single;
                        parI.Direction = ParameterDirection.Input;
                        parI.ParameterName = "@AverageCost";
                        if (table.Rows[intRow]["AverageCost"].ToString().Length == 0)
                            parI.Value = 0;
                        else
                            parI.Value = Convert.ToSingle(table.Rows[intRow]["AverageCost"]);
                        updateCommand.Parameters.Add(parI);

                        DbParameter parM = factory.CreateParameter();
                        parM.DbType = DbType.Int32;
                        parM.Direction = ParameterDirection.Input;
                        parM.ParameterName = "@ItemID";
                        // The row is identified by its current ItemID, not its original version.
                        // If ItemID is changed on a loaded row, the procedure receives the new ID
                        // rather than the one read from the database.
                        parM.Value = table.Rows[intRow]["ItemID"];
                        updateCommand.Parameters.Add(parM);

                        DbParameter parL = factory.CreateParameter();
                        parL.DbType = DbType.Int32;
                        parL.Direction = ParameterDirection.Input;
                        parL.ParameterName = "@Location";
                        parL.Value = Globals.gblLocationID;
                        updateCommand.Parameters.Add(parL);

                        result = updateCommand.ExecuteNonQuery();
                    }
                    // Delete the changed records
                    if (table.Rows[intRow].RowState == DataRowState.Deleted)
                    {
                        // A deleted row sends only who deleted it and when, plus the item and the
                        // location; no other column is sent.
                        updateCommand.CommandText = "DeleteConsumable";

                        updateCommand.Parameters.Clear();

                        DbParameter parX = factory.CreateParameter();
                        parX.DbType = DbType.DateTime;
                        parX.Direction = ParameterDirection.Input;
                        parX.ParameterName = "@DeletedDate";
                        // Uses the same local clock as @CreatedDate on insert.
                        parX.Value = System.DateTime.Now;
                        updateCommand.Parameters.Add(parX);

                        DbParameter parXX = factory.CreateParameter();
                        parXX.DbType = DbType.String;
                        parXX.Direction = ParameterDirection.Input;
                        parXX.ParameterName = "@DeletedBy";
                        parXX.Value = strCurrentUser;
                        updateCommand.Parameters.Add(parXX);

                        DbParameter parY = factory.CreateParameter();
                        parY.DbType = DbType.String;
                        parY.Direction = ParameterDirection.Input;
                        parY.ParameterName = "@ItemID";
                        // Reading a Deleted row's current values throws
                        // DeletedRowInaccessibleException, so the ItemID comes from the Original
                        // version: the value the row had when it was last loaded or accepted.
                        parY.Value = table.Rows[intRow]["ItemID", DataRowVersion.Original];
                        updateCommand.Parameters.Add(parY);

                        DbParameter parM = factory.CreateParameter();
                        parM.DbType = DbType.Int32;
                        parM.Direction = ParameterDirection.Input;
                        parM.ParameterName = "@Location";
                        parM.Value = Globals.gblLocationID;
                        updateCommand.Parameters.Add(parM);

                        result = updateCommand.ExecuteNonQuery();
                    }
                }
                // AcceptChanges runs only after every row has been sent and committed, so if any
                // stored procedure throws, the table keeps its Added, Modified and Deleted states
                // and the whole batch, none of it kept, can be sent again.
                transaction.Commit();
                // AcceptChanges removes Deleted rows from the table and sets Added and Modified
                // rows to Unchanged. A second call with no edits in between therefore sends
                // nothing.
                table.AcceptChanges();
            }
            return true;
        }
    }
}
