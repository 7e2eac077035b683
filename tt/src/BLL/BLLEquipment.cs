/*
 * Loads the equipment rows for the site held in Globals.gblLocationID into a typed data set and
 * later writes the user's edits back. The rows are read through a provider-neutral
 * DbProviderFactory with the "GetEquipment" stored procedure, and the table's default view is
 * exposed for binding. Callers edit rows in that view and then call UpdateEquipment. It walks the
 * table once and, for each added, modified or deleted row, runs InsertEquipment, UpdateEquipment
 * or DeleteEquipment inside one transaction, then accepts the changes. The data set, the view and
 * the global connection settings form the shared state, so a load must come before a save and a
 * refresh discards unsaved edits.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace tt.BLL
{
    /// <summary>
    /// Keeps the equipment rows for the current site in a typed data set and writes pending row
    /// changes back through the InsertEquipment, UpdateEquipment and DeleteEquipment stored
    /// procedures. The "GetEquipment" table is shared by the load, refresh and save paths.
    /// </summary>
    public class BLLEquipment
    {

        /// <summary>
        /// Always the default view of the "GetEquipment" table. Callers bind to this view, so
        /// filters and sorts set on it apply to the same rows that UpdateEquipment later saves.
        /// </summary>
        private DataView dvEquipment;
        
        /// <summary>
        /// The table name "GetEquipment" used throughout matches the stored procedure name passed
        /// to Fill. Renaming either one breaks the lookups by name.
        /// </summary>
        DataSet ds = new DataSets.dsEquipment1();

        /// <summary>
        /// Loads the current site's equipment as soon as the object is built. The view is ready to
        /// bind once the constructor returns, and any database error from the load reaches the
        /// caller as an exception.
        /// </summary>
        public BLLEquipment(ref string strError)
        {
            // The load runs here against the site in Globals.gblLocationID, so that global and the
            // provider and connection-string globals must be set before the object is built. An
            // exception from the load stops construction, so no half-built object reaches the
            // caller.
            if (LoadEquipment() == false)
            {

            }
        }

        /// <summary>
        /// Read-only access to the loaded rows. The reference is replaced on each load, so hold on
        /// to this property rather than a copy of the view taken before a refresh.
        /// </summary>
        public DataView Equipment
        {
            // The constructor either finishes LoadEquipment or throws, so any instance a caller
            // holds already has this view assigned.
            get { return dvEquipment; }
            
        }

        /// <summary>
        /// Re-reads the site's equipment from the database. Clearing first makes Fill replace the
        /// rows instead of appending to them. Any unsaved added, changed or deleted rows are lost,
        /// so call UpdateEquipment first if they must be kept.
        /// </summary>
        public void RefreshEquipment()
        {
            // Refreshes only when the table exists. Otherwise the call does nothing.
            if (ds.Tables["GetEquipment"] != null)
            {
                // Clear removes the rows but keeps the table's columns and constraints, so the
                // Fill that follows lands in the same schema and the bound view shows the new
                // rows. Pending changes are dropped without being sent.
                this.ds.Tables["GetEquipment"].Clear();
                // The bool result is ignored. A failed load surfaces as an exception from here,
                // and the table is then left empty because Clear already ran.
                this.LoadEquipment();
            }
        }

        /// <summary>
        /// Fills the "GetEquipment" table with the rows of the site in Globals.gblLocationID, then
        /// points dvEquipment at the table's default view. Either succeeds and returns true or
        /// throws.
        /// </summary>
        private bool LoadEquipment()
        {
            // The provider name is read again on every load, so a change to Globals.DataProvider
            // takes effect at the next load or refresh.
            string strProvider = pelleria.com.au.globals.Globals.DataProvider;

            // GetFactory throws if the provider name in Globals.DataProvider is not registered.
            // Every database call in this class depends on that setting.
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            // The using block disposes the connection when the block ends, including when Fill
            // throws. The command and adapter created inside are not part of the using.
            using (DbConnection connection = factory.CreateConnection())
            {
                // The connection string is also read from the global on each call, so loads and
                // saves use whatever string is current at that moment.
                connection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                // Creating the command through the same factory keeps the command, connection,
                // parameter and adapter types from one provider. Mixing providers would fail when
                // the parameter or connection is attached.
                DbCommand comGeneric = factory.CreateCommand();
                comGeneric.CommandText = "GetEquipment";
                // With CommandType.StoredProcedure the CommandText is taken as a procedure name,
                // and the parameters below are passed to it rather than spliced into SQL text.
                comGeneric.CommandType = CommandType.StoredProcedure;
                comGeneric.Connection = connection;

                // Parameters come from the factory for the same reason as the command, so the
                // object matches whatever provider Globals.DataProvider names.
                DbParameter paramLocationID = factory.CreateParameter();
                paramLocationID.DbType = DbType.Int32;
                paramLocationID.Direction = ParameterDirection.Input;
                // The name must match the procedure's parameter. SqlClient binds by name, while
                // providers that bind by position, such as OleDb or Odbc, rely on the order in
                // which parameters are added.
                paramLocationID.ParameterName = "@Location";
                // Only rows for the site that is current at load time are read. Changing
                // gblLocationID later has no effect until the next load or refresh.
                paramLocationID.Value = pelleria.com.au.globals.Globals.gblLocationID;
                // This is the only parameter the select needs, so the read is filtered by site and
                // nothing else.
                comGeneric.Parameters.Add(paramLocationID);


                // The adapter is used only to read. It never gets insert, update or delete
                // commands on this path.
                DbDataAdapter adGeneric = factory.CreateDataAdapter();
                // Fill runs this command and builds rows from its result set.
                adGeneric.SelectCommand = comGeneric;

                // Fill opens and closes the connection itself when it is closed.
                adGeneric.Fill(ds, "GetEquipment");

                // DefaultView is the view the table keeps for itself, so filters or sorts a caller
                // sets on Equipment stay on the same object after a refresh.
                dvEquipment = ds.Tables["GetEquipment"].DefaultView;

                // Fill has already returned the connection to its earlier closed state, so this
                // Close does nothing in the normal case. The using block then disposes the
                // connection.
                connection.Close();
            }
            // No path in this method returns false. Failures leave through exceptions.
            return true;
        }

        /// <summary>
        /// Sends every added, changed and deleted row in the table to the database, one stored
        /// procedure call per row, over one open connection in one transaction. AcceptChanges runs
        /// only after the whole loop succeeds. If a row fails part way, the transaction is not
        /// committed, so the rows already sent are not kept and are sent again by the next call. intNewID ends up holding the
        /// EquipmentID of the last added row in table order, as held locally, not a value read back
        /// from the database. Returns false when a statement fails.
        /// </summary>
        public bool UpdateEquipment(string strCurrentUser, ref int intNewID)
        {
            // Rows in the table still include deleted rows until AcceptChanges runs, so the loop
            // below sees inserts, updates and deletes alike.
            DataTable tableGeneric = ds.Tables["GetEquipment"];


            // intEmployeeID serves only as the out target for the TryParse checks below. Its
            // parsed value is never sent.
            int cmdState, intEmployeeID;
            string cmdError, strProvider;
            DbProviderFactory factory;
            DbConnection conGeneric;
            DbCommand comGeneric;
            DbDataAdapter adGeneric;
            try
            {
                // The provider name is read again at save time, so loads and saves can use
                // different providers if the global changes between them.
                strProvider = pelleria.com.au.globals.Globals.DataProvider;
                factory = DbProviderFactories.GetFactory(strProvider);
                // The connection is created but stays closed until the inner try opens it, so
                // setup failures here leave nothing open.
                conGeneric = factory.CreateConnection();
                conGeneric.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                comGeneric = factory.CreateCommand();
                // The command type is set once. Each row then changes only the CommandText and the
                // parameter list of this single command.
                comGeneric.CommandType = CommandType.StoredProcedure;
                comGeneric.Connection = conGeneric;
                // The adapter only holds the command in its InsertCommand or UpdateCommand
                // property below. Its Update method is never called, so the row-by-row statements
                // do all the writing.
                adGeneric = factory.CreateDataAdapter();
                try
                {
                    // Opening inside the inner try means that a failed Open goes to the inner
                    // catch and returns false. The finally then closes the connection, which is
                    // harmless on a connection that never opened.
                    conGeneric.Open();
                    // One transaction covers every statement in this save. It starts with the
                    // provider's default isolation level because none is passed.
                    DbTransaction trans = conGeneric.BeginTransaction();
                    // With providers such as SqlClient, a command on a connection with a pending
                    // local transaction must carry that transaction, or ExecuteNonQuery throws.
                    // Setting it once covers every row because the same command is reused.
                    comGeneric.Transaction = trans;


                    // Disposes the connection at the end of the block. The finally below also
                    // closes it on the failure path.
                    using (conGeneric)
                    {
                        // Each row matches at most one of the three state checks, so at most one
                        // statement runs per row. Unchanged rows are skipped.
                        for (int i = 0; i < tableGeneric.Rows.Count; ++i)
                        {
                            //Process Inserts
                            if (tableGeneric.Rows[i].RowState == DataRowState.Added)
                            {
                                // The CommandText is set on every matching row because the same
                                // command may have run UpdateEquipment or DeleteEquipment for the
                                // row before.
                                comGeneric.CommandText = "InsertEquipment";
                                // Taken before the insert runs, so this is the row's local id. The
                                // conversion throws if the column is empty, which aborts the save
                                // before any later row is sent.
                                intNewID = Convert.ToInt32(tableGeneric.Rows[i]["EquipmentID"].ToString());

                                // The same command object is reused for every row. Clearing the
                                // parameters stops the previous row's parameters from being sent
                                // again.
                                comGeneric.Parameters.Clear();

                                // Parameters are added in a fixed order. With a provider that
                                // binds by position, this order must match the InsertEquipment
                                // procedure's parameter order. With SqlClient only the names must
                                // match.
                                DbParameter paramBassID = factory.CreateParameter();
                                paramBassID.DbType = DbType.String;
                                paramBassID.Direction = ParameterDirection.Input;
                                paramBassID.ParameterName = "@BassID";
                                // The column value is passed as it is, so a DBNull BassID is sent
                                // as a database null, and any string length is left to the
                                // provider to infer.
                                paramBassID.Value = tableGeneric.Rows[i]["BassID"];
                                comGeneric.Parameters.Add(paramBassID);

                                DbParameter paramBrand = factory.CreateParameter();
                                paramBrand.DbType = DbType.String;
                                paramBrand.Direction = ParameterDirection.Input;
                                paramBrand.ParameterName = "@BrandName";
                                // Brand name, passed unchanged. Nothing here trims or checks it.
                                paramBrand.Value = tableGeneric.Rows[i]["BrandName"];
                                comGeneric.Parameters.Add(paramBrand);

                                DbParameter paramModelNo = factory.CreateParameter();
                                paramModelNo.DbType = DbType.String;
                                paramModelNo.Direction = ParameterDirection.Input;
                                paramModelNo.ParameterName = "@ModelNo";
                                // Model number, passed unchanged, with DBNull sent as null.
                                paramModelNo.Value = tableGeneric.Rows[i]["ModelNo"];
                                comGeneric.Parameters.Add(paramModelNo);

                                DbParameter paramCategoryID = factory.CreateParameter();
                                paramCategoryID.DbType = DbType.Int32;
                                paramCategoryID.Direction = ParameterDirection.Input;
                                paramCategoryID.ParameterName = "@CategoryID";
                                // Passed raw with DbType.Int32. A DBNull category is sent as null.
                                // A value the provider cannot convert to an integer makes
                                // ExecuteNonQuery throw and aborts the whole save.
                                paramCategoryID.Value = tableGeneric.Rows[i]["CategoryID"];
                                comGeneric.Parameters.Add(paramCategoryID);

                                DbParameter paramSubCategoryID = factory.CreateParameter();
                                paramSubCategoryID.DbType = DbType.Int32;
                                paramSubCategoryID.Direction = ParameterDirection.Input;
                                paramSubCategoryID.ParameterName = "@SubCategoryID";
                                paramSubCategoryID.Value = tableGeneric.Rows[i]["SubCategoryID"];
                                // Sub-category follows the same raw Int32 rule as CategoryID, with
                                // no TryParse guard, unlike EmployeeID further down.
                                comGeneric.Parameters.Add(paramSubCategoryID);

                                DbParameter paramSerialNo = factory.CreateParameter();
                                paramSerialNo.DbType = DbType.String;
                                paramSerialNo.Direction = ParameterDirection.Input;
                                paramSerialNo.ParameterName = "@SerialNo";
                                // Serial number, passed unchanged.
                                paramSerialNo.Value = tableGeneric.Rows[i]["SerialNo"];
                                comGeneric.Parameters.Add(paramSerialNo);
                                
                                DbParameter paramDatePurchased = factory.CreateParameter();
                                paramDatePurchased.DbType = DbType.DateTime;
                                paramDatePurchased.Direction = ParameterDirection.Input;
                                paramDatePurchased.ParameterName = "@DatePurchased";
                                // Empty values and years before 1960 are both sent as null. A
                                // DBNull column gives an empty string here, and DateTime.MinValue
                                // (year 1) is caught by the year test. The empty test must come
                                // first: Convert.ToDateTime on DBNull would throw.
                                if (tableGeneric.Rows[i]["DatePurchased"].ToString().Length == 0 || Convert.ToDateTime(tableGeneric.Rows[i]["DatePurchased"]).Year < 1960)
                                {
                                    // DBNull.Value is used rather than a C# null. With SqlClient,
                                    // a parameter whose Value is null counts as not supplied,
                                    // while DBNull.Value sends a database NULL.
                                    paramDatePurchased.Value = DBNull.Value;
                                }
                                else
                                {
                                    // For example, a purchase date of 15/03/2019 passes the empty
                                    // and year tests and is sent as that DateTime. A date in 1959
                                    // would have been sent as null by the branch above.
                                    paramDatePurchased.Value = Convert.ToDateTime(tableGeneric.Rows[i]["DatePurchased"]);
                                }
                                // The parameter is added only after its value is chosen, so both
                                // branches above lead to the same Add.
                                comGeneric.Parameters.Add(paramDatePurchased);

                                DbParameter paramCost = factory.CreateParameter();
                                // Sent as Single, so amounts pass through a float and can pick up
                                // rounding, unlike HireRate, which is sent as Currency.
                                paramCost.DbType = DbType.Single;
                                paramCost.Direction = ParameterDirection.Input;
                                paramCost.ParameterName = "@Cost";
                                // Cost is sent raw, so a DBNull cost goes out as null. Unlike
                                // Weight and HireRate, an empty cost is not replaced by 0.
                                paramCost.Value = tableGeneric.Rows[i]["Cost"];
                                comGeneric.Parameters.Add(paramCost);

                                DbParameter paramDateOutOfCommission = factory.CreateParameter();
                                paramDateOutOfCommission.DbType = DbType.DateTime;
                                paramDateOutOfCommission.Direction = ParameterDirection.Input;
                                paramDateOutOfCommission.ParameterName = "@DateOutOfCommission";
                                // Same rule as DatePurchased. For example, a DateOutOfCommission
                                // of 01/01/0001 gives year 1, which is under 1960, so null is
                                // sent. 02/01/1960 has year 1960 and is sent as is.
                                if (tableGeneric.Rows[i]["DateOutOfCommission"].ToString().Length == 0 || Convert.ToDateTime(tableGeneric.Rows[i]["DateOutOfCommission"]).Year < 1960)
                                {
                                    paramDateOutOfCommission.Value = DBNull.Value;
                                }
                                else 
                                {
                                    // The value is converted to DateTime before it is stored, so
                                    // the provider receives a DateTime rather than the column's
                                    // boxed value.
                                    paramDateOutOfCommission.Value = Convert.ToDateTime(tableGeneric.Rows[i]["DateOutOfCommission"]);
                                }
                                comGeneric.Parameters.Add(paramDateOutOfCommission);

                                DbParameter paramComment = factory.CreateParameter();
                                paramComment.DbType = DbType.String;
                                paramComment.Direction = ParameterDirection.Input;
                                paramComment.ParameterName = "@Comment";
                                // Comment text, passed unchanged, with DBNull sent as null.
                                paramComment.Value = tableGeneric.Rows[i]["Comment"];
                                comGeneric.Parameters.Add(paramComment);

                                DbParameter paramStatusID = factory.CreateParameter();
                                paramStatusID.DbType = DbType.Int32;
                                paramStatusID.Direction = ParameterDirection.Input;
                                paramStatusID.ParameterName = "@StatusID";
                                // Status id, sent raw as Int32 with no parse guard.
                                paramStatusID.Value = tableGeneric.Rows[i]["StatusID"];
                                comGeneric.Parameters.Add(paramStatusID);

                                DbParameter paramEmployeeID = factory.CreateParameter();
                                paramEmployeeID.DbType = DbType.Int32;
                                paramEmployeeID.Direction = ParameterDirection.Input;
                                paramEmployeeID.ParameterName = "@EmployeeID";
                                // A value that does not parse as an Int32, including an empty or
                                // DBNull column, is sent as null. When it parses, the original
                                // column value is sent, not the parsed number.
                                if (Int32.TryParse(tableGeneric.Rows[i]["EmployeeID"].ToString(), out intEmployeeID) == false)
                                {
                                    // For example, an EmployeeID column of DBNull gives "" from
                                    // ToString, TryParse fails, and null is sent. A value of 42
                                    // parses, and the column's own 42 is sent.
                                    paramEmployeeID.Value = DBNull.Value;
                                }
                                else
                                {
                                    // The boxed column value goes to the provider, which converts
                                    // it to Int32 at execution.
                                    paramEmployeeID.Value = tableGeneric.Rows[i]["EmployeeID"];
                                }
                                comGeneric.Parameters.Add(paramEmployeeID);

                                DbParameter paramJobID = factory.CreateParameter();
                                paramJobID.DbType = DbType.Int32;
                                paramJobID.Direction = ParameterDirection.Input;
                                paramJobID.ParameterName = "@JobID";
                                // The same TryParse test, reusing intEmployeeID only as scratch
                                // output. A JobID of "4.5" or "abc" fails to parse and is sent as
                                // null.
                                if (Int32.TryParse(tableGeneric.Rows[i]["JobID"].ToString(), out intEmployeeID) == false)
                                {
                                    paramJobID.Value = DBNull.Value;
                                }
                                else
                                {
                                    paramJobID.Value = tableGeneric.Rows[i]["JobID"];
                                }
                                // JobID is added after EmployeeID, keeping the order the procedure
                                // sees.
                                comGeneric.Parameters.Add(paramJobID);

                                DbParameter paramContractorID = factory.CreateParameter();
                                paramContractorID.DbType = DbType.Int32;
                                paramContractorID.Direction = ParameterDirection.Input;
                                paramContractorID.ParameterName = "@ContractorID";
                                // ContractorID uses the same parse test, so only values that read
                                // as a whole Int32 are sent.
                                if (Int32.TryParse(tableGeneric.Rows[i]["ContractorID"].ToString(), out intEmployeeID) == false)
                                {
                                    paramContractorID.Value = DBNull.Value;
                                }
                                else
                                {
                                    paramContractorID.Value = tableGeneric.Rows[i]["ContractorID"];
                                }
                                comGeneric.Parameters.Add(paramContractorID);

                                DbParameter paramDateOut = factory.CreateParameter();
                                paramDateOut.DbType = DbType.DateTime;
                                paramDateOut.Direction = ParameterDirection.Input;
                                paramDateOut.ParameterName = "@DateOut";
                                // DateOut has no pre-1960 check, unlike DatePurchased, so any
                                // non-empty date is passed through.
                                if (tableGeneric.Rows[i]["DateOut"].ToString().Length == 0)
                                {
                                    // An empty or DBNull DateOut becomes a database null.
                                    paramDateOut.Value = DBNull.Value;
                                }
                                else 
                                {
                                    Convert.ToDateTime(paramDateOut.Value = tableGeneric.Rows[i]["DateOut"]).ToString("dd/MM/yyyy hh:mm tt");
                                }
                                // DateOut has no 1960 floor, so an early but non-empty date would
                                // reach the database.
                                comGeneric.Parameters.Add(paramDateOut);

                                DbParameter paramLastDateReturned = factory.CreateParameter();
                                paramLastDateReturned.DbType = DbType.DateTime;
                                paramLastDateReturned.Direction = ParameterDirection.Input;
                                paramLastDateReturned.ParameterName = "@LastDateReturned";
                                // No pre-1960 check here, so only an empty column becomes null.
                                if (tableGeneric.Rows[i]["LastDateReturned"].ToString().Length == 0)
                                {
                                    // Only emptiness is tested here. A non-empty value goes on to
                                    // Convert.ToDateTime, which throws if it is not a date and
                                    // aborts the save.
                                    paramLastDateReturned.Value = DBNull.Value;
                                }
                                else
                                {
                                    // If the column holds text rather than a DateTime,
                                    // Convert.ToDateTime parses it with the current culture, so a
                                    // value such as 03/04/2020 reads day-first or month-first
                                    // depending on the machine's settings.
                                    paramLastDateReturned.Value = Convert.ToDateTime(tableGeneric.Rows[i]["LastDateReturned"]);
                                }
                                comGeneric.Parameters.Add(paramLastDateReturned);

                                DbParameter paramLastEmpID = factory.CreateParameter();
                                paramLastEmpID.DbType = DbType.Int32;
                                paramLastEmpID.Direction = ParameterDirection.Input;
                                paramLastEmpID.ParameterName = "@LastEmpID";
                                // Passed as is, so a DBNull column is sent as null without a
                                // check.
                                paramLastEmpID.Value = tableGeneric.Rows[i]["LastEmpID"];
                                comGeneric.Parameters.Add(paramLastEmpID);

                                DbParameter paramLastContractorID = factory.CreateParameter();
                                paramLastContractorID.DbType = DbType.String;
                                paramLastContractorID.Direction = ParameterDirection.Input;
                                paramLastContractorID.ParameterName = "@LastWith";
                                // The variable paramLastContractorID carries the @LastWith value,
                                // a string taken from the LastWith column.
                                paramLastContractorID.Value = tableGeneric.Rows[i]["LastWith"];
                                comGeneric.Parameters.Add(paramLastContractorID);

                                DbParameter paramSupplier = factory.CreateParameter();
                                paramSupplier.DbType = DbType.String;
                                paramSupplier.Direction = ParameterDirection.Input;
                                paramSupplier.ParameterName = "@Supplier";
                                // Supplier name, passed unchanged.
                                paramSupplier.Value = tableGeneric.Rows[i]["Supplier"];
                                comGeneric.Parameters.Add(paramSupplier);

                                DbParameter paramInvoiceNo = factory.CreateParameter();
                                paramInvoiceNo.DbType = DbType.String;
                                paramInvoiceNo.Direction = ParameterDirection.Input;
                                paramInvoiceNo.ParameterName = "@InvoiceNo";
                                // Invoice number, sent as a string even if it looks numeric, so
                                // leading zeros are kept.
                                paramInvoiceNo.Value = tableGeneric.Rows[i]["InvoiceNo"];
                                comGeneric.Parameters.Add(paramInvoiceNo);

                                DbParameter paramNextDueDate = factory.CreateParameter();
                                paramNextDueDate.DbType = DbType.DateTime;
                                paramNextDueDate.Direction = ParameterDirection.Input;
                                paramNextDueDate.ParameterName = "@NextDueDate";
                                // Same rule as DatePurchased: empty or before 1960 becomes null.
                                if (tableGeneric.Rows[i]["NextDueDate"].ToString().Length == 0 || Convert.ToDateTime(tableGeneric.Rows[i]["NextDueDate"]).Year < 1960)
                                {
                                    paramNextDueDate.Value = DBNull.Value;
                                }
                                else
                                {
                                    // Converted only when the date is 1960 or later, so the value
                                    // the procedure receives is either a real DateTime or null.
                                    paramNextDueDate.Value = Convert.ToDateTime(tableGeneric.Rows[i]["NextDueDate"]);
                                }
                                comGeneric.Parameters.Add(paramNextDueDate);

                                DbParameter paramContainerID = factory.CreateParameter();
                                paramContainerID.DbType = DbType.Int32;
                                paramContainerID.Direction = ParameterDirection.Input;
                                paramContainerID.ParameterName = "@ContainerID";
                                // Same parse check as EmployeeID. Anything that is not a whole
                                // number is sent as null.
                                if (Int32.TryParse(tableGeneric.Rows[i]["ContainerID"].ToString(), out intEmployeeID) == false)
                                {
                                    // Any ContainerID that is not a whole number, including
                                    // DBNull, is sent as null here.
                                    paramContainerID.Value = DBNull.Value;
                                }
                                else
                                {
                                    // The raw column value is sent after a successful parse, so a
                                    // string column holding "7" goes out as the string "7" for the
                                    // provider to convert.
                                    paramContainerID.Value = tableGeneric.Rows[i]["ContainerID"];
                                }
                                comGeneric.Parameters.Add(paramContainerID);

                                DbParameter paramHireRate = factory.CreateParameter();
                                paramHireRate.DbType = DbType.Currency;
                                paramHireRate.Direction = ParameterDirection.Input;
                                paramHireRate.ParameterName = "@HireRate";
                                // An empty hire rate is sent as 0, not null, so the database
                                // cannot tell "no rate" from a zero rate.
                                if (tableGeneric.Rows[i]["HireRate"].ToString().Length == 0)
                                {
                                    // The boxed int 0 is converted by the provider to the Currency
                                    // type set above.
                                    paramHireRate.Value = 0;
                                }
                                else
                                {
                                    // A non-empty HireRate is passed raw. If the provider cannot
                                    // read it as money, execution throws.
                                    paramHireRate.Value = tableGeneric.Rows[i]["HireRate"]; 
                                }
                                comGeneric.Parameters.Add(paramHireRate);

                                DbParameter paramBarcodeNo = factory.CreateParameter();
                                paramBarcodeNo.DbType = DbType.String;
                                paramBarcodeNo.Direction = ParameterDirection.Input;
                                paramBarcodeNo.ParameterName = "@BarcodeNo";
                                // Barcode number, sent unchanged as a string, with no case change,
                                // unlike the prefix below.
                                paramBarcodeNo.Value = tableGeneric.Rows[i]["BarcodeNo"];
                                comGeneric.Parameters.Add(paramBarcodeNo);

                                DbParameter paramBarcodePrefix = factory.CreateParameter();
                                paramBarcodePrefix.DbType = DbType.String;
                                paramBarcodePrefix.Direction = ParameterDirection.Input;
                                paramBarcodePrefix.ParameterName = "@BarcodePrefix";
                                // Prefixes are always stored in upper case, so "ab" and "AB" are
                                // saved alike. A DBNull prefix becomes an empty string here, not
                                // null.
                                paramBarcodePrefix.Value = tableGeneric.Rows[i]["BarcodePrefix"].ToString().ToUpper();
                                // ToUpper with no argument uses the current culture, so letters
                                // whose upper case differs by culture follow the machine's
                                // settings.
                                comGeneric.Parameters.Add(paramBarcodePrefix);

                                DbParameter paramBusinessUnit = factory.CreateParameter();
                                paramBusinessUnit.DbType = DbType.Int32;
                                paramBusinessUnit.Direction = ParameterDirection.Input;
                                paramBusinessUnit.ParameterName = "@BusinessUnitID";
                                // Business unit id, raw Int32, with DBNull sent as null.
                                paramBusinessUnit.Value = tableGeneric.Rows[i]["BusinessUnitID"];
                                comGeneric.Parameters.Add(paramBusinessUnit);

                                DbParameter paramLostJobID = factory.CreateParameter();
                                paramLostJobID.DbType = DbType.Int32;
                                paramLostJobID.Direction = ParameterDirection.Input;
                                paramLostJobID.ParameterName = "@LostJobID";
                                // LostJobID is passed raw, with no TryParse guard like JobID's.
                                // DBNull goes out as null, while non-numeric text makes execution
                                // throw.
                                paramLostJobID.Value = tableGeneric.Rows[i]["LostJobID"];
                                comGeneric.Parameters.Add(paramLostJobID);

                                DbParameter paramAsset = factory.CreateParameter();
                                paramAsset.DbType = DbType.Boolean;
                                paramAsset.Direction = ParameterDirection.Input;
                                paramAsset.ParameterName = "@Asset";
                                // Asset flag, passed raw as Boolean. A DBNull flag is sent as null
                                // rather than false.
                                paramAsset.Value = tableGeneric.Rows[i]["Asset"];
                                comGeneric.Parameters.Add(paramAsset);

                                DbParameter paramSize = factory.CreateParameter();
                                paramSize.DbType = DbType.String;
                                paramSize.Direction = ParameterDirection.Input;
                                paramSize.ParameterName = "@Size";
                                // Size is free text, passed unchanged.
                                paramSize.Value = tableGeneric.Rows[i]["Size"];
                                comGeneric.Parameters.Add(paramSize);
                                
                                DbParameter paramAttachments = factory.CreateParameter();
                                paramAttachments.DbType = DbType.String;
                                paramAttachments.Direction = ParameterDirection.Input;
                                paramAttachments.ParameterName = "@Attachments";
                                // Attachments text is passed unchanged. This method does not read
                                // or check any file it may name.
                                paramAttachments.Value = tableGeneric.Rows[i]["Attachments"];
                                comGeneric.Parameters.Add(paramAttachments);

                                DbParameter paramDueDate = factory.CreateParameter();
                                paramDueDate.DbType = DbType.DateTime;
                                paramDueDate.Direction = ParameterDirection.Input;
                                paramDueDate.ParameterName = "@DueDate";
                                // Empty or before 1960 becomes null, as with the other due dates.
                                if (tableGeneric.Rows[i]["DueDate"].ToString().Length == 0 || Convert.ToDateTime(tableGeneric.Rows[i]["DueDate"]).Year < 1960)
                                {
                                    paramDueDate.Value = DBNull.Value;
                                }
                                else
                                {
                                    // Sent as a DateTime only for years 1960 and later.
                                    paramDueDate.Value = Convert.ToDateTime(tableGeneric.Rows[i]["DueDate"]);
                                }
                                comGeneric.Parameters.Add(paramDueDate);

                                DbParameter paramTestAndTag = factory.CreateParameter();
                                paramTestAndTag.DbType = DbType.Boolean;
                                paramTestAndTag.Direction = ParameterDirection.Input;
                                paramTestAndTag.ParameterName = "@TestAndTag";
                                // Test-and-tag flag, raw Boolean, with DBNull sent as null.
                                paramTestAndTag.Value = tableGeneric.Rows[i]["TestAndTag"];
                                comGeneric.Parameters.Add(paramTestAndTag);

                                DbParameter paramTestAndTagDue = factory.CreateParameter();
                                paramTestAndTagDue.DbType = DbType.DateTime;
                                paramTestAndTagDue.Direction = ParameterDirection.Input;
                                paramTestAndTagDue.ParameterName = "@TestAndTagDue";
                                // Empty or before 1960 becomes null.
                                if (tableGeneric.Rows[i]["TestAndTagDue"].ToString().Length == 0 || Convert.ToDateTime(tableGeneric.Rows[i]["TestAndTagDue"]).Year < 1960)
                                {
                                    paramTestAndTagDue.Value = DBNull.Value;
                                }
                                else
                                {
                                    // For example, a TestAndTagDue of 30/06/2025 is sent as that
                                    // date, and a blank one is sent as null.
                                    paramTestAndTagDue.Value = Convert.ToDateTime(tableGeneric.Rows[i]["TestAndTagDue"]);
                                }
                                comGeneric.Parameters.Add(paramTestAndTagDue);
                                
                                DbParameter paramWeight = factory.CreateParameter();
                                paramWeight.DbType = DbType.Single;
                                paramWeight.Direction = ParameterDirection.Input;
                                paramWeight.ParameterName = "@Weight";
                                // An empty weight is sent as 0, not null.
                                if (tableGeneric.Rows[i]["Weight"].ToString().Length == 0)
                                {
                                    // Like HireRate, an empty weight becomes 0, which the provider
                                    // converts to the Single type above.
                                    paramWeight.Value = 0;
                                }
                                else
                                {
                                    // A non-empty weight is passed raw and converted to Single by
                                    // the provider, so decimal places beyond float precision can
                                    // be rounded.
                                    paramWeight.Value = tableGeneric.Rows[i]["Weight"];
                                }
                                comGeneric.Parameters.Add(paramWeight);

                                DbParameter paramDisableOnDue = factory.CreateParameter();
                                paramDisableOnDue.DbType = DbType.Boolean;
                                paramDisableOnDue.Direction = ParameterDirection.Input;
                                paramDisableOnDue.ParameterName = "@DisableOnDue";
                                // DisableOnDue flag, passed raw. DBNull goes out as null.
                                paramDisableOnDue.Value = tableGeneric.Rows[i]["DisableOnDue"];
                                comGeneric.Parameters.Add(paramDisableOnDue);

                                DbParameter paramSubIssueEmplyeeID = factory.CreateParameter();
                                paramSubIssueEmplyeeID.DbType = DbType.Int32;
                                paramSubIssueEmplyeeID.Direction = ParameterDirection.Input;
                                paramSubIssueEmplyeeID.ParameterName = "@SubIssueEmployeeID";
                                // SubIssueEmployeeID is sent raw, without the TryParse guard that
                                // EmployeeID gets.
                                paramSubIssueEmplyeeID.Value = tableGeneric.Rows[i]["SubIssueEmployeeID"];
                                comGeneric.Parameters.Add(paramSubIssueEmplyeeID);

                                DbParameter paramSubIssueJobID = factory.CreateParameter();
                                paramSubIssueJobID.DbType = DbType.Int32;
                                paramSubIssueJobID.Direction = ParameterDirection.Input;
                                paramSubIssueJobID.ParameterName = "@SubIssueJobID";
                                // SubIssueJobID is also sent raw with no parse guard.
                                paramSubIssueJobID.Value = tableGeneric.Rows[i]["SubIssueJobID"];
                                comGeneric.Parameters.Add(paramSubIssueJobID);

                                DbParameter paramSubIssueDateOut = factory.CreateParameter();
                                paramSubIssueDateOut.DbType = DbType.DateTime;
                                paramSubIssueDateOut.Direction = ParameterDirection.Input;
                                paramSubIssueDateOut.ParameterName = "@SubIssueDateOut";
                                // No pre-1960 check, so only an empty column becomes null.
                                if (tableGeneric.Rows[i]["SubIssueDateOut"].ToString().Length == 0)
                                {
                                    paramSubIssueDateOut.Value = DBNull.Value;
                                }
                                else
                                {
                                    // A non-empty value that is not a date makes
                                    // Convert.ToDateTime throw here, which ends the save before
                                    // this row runs.
                                    paramSubIssueDateOut.Value = Convert.ToDateTime(tableGeneric.Rows[i]["SubIssueDateOut"]);
                                }
                                comGeneric.Parameters.Add(paramSubIssueDateOut);

                                DbParameter paramCreatedDate = factory.CreateParameter();
                                paramCreatedDate.DbType = DbType.DateTime;
                                paramCreatedDate.Direction = ParameterDirection.Input;
                                paramCreatedDate.ParameterName = "@CreatedDate";
                                // Stamped from the client machine's clock at save time. Every row in
                                // one save gets nearly the same time.
                                paramCreatedDate.Value = DateTime.Now;
                                // CreatedDate and CreatedBy are sent only on insert. The update
                                // branch does not send them, so later edits leave them to the
                                // procedure.
                                comGeneric.Parameters.Add(paramCreatedDate);

                                DbParameter paramCreatedBy = factory.CreateParameter();
                                paramCreatedBy.DbType = DbType.String;
                                paramCreatedBy.Direction = ParameterDirection.Input;
                                paramCreatedBy.ParameterName = "@CreatedBy";
                                // The user name is sent exactly as passed to the method and is not
                                // checked here.
                                paramCreatedBy.Value = strCurrentUser;
                                comGeneric.Parameters.Add(paramCreatedBy);

                                DbParameter paramLocationID = factory.CreateParameter();
                                paramLocationID.DbType = DbType.Int32;
                                paramLocationID.Direction = ParameterDirection.Input;
                                paramLocationID.ParameterName = "@Location";
                                // New rows are always filed under the current site from the global
                                // setting, whatever the row's own Location column holds.
                                paramLocationID.Value = pelleria.com.au.globals.Globals.gblLocationID; 
                                // For example, if the row's Location column holds 3 but
                                // gblLocationID is 5, the new row is inserted under 5.
                                comGeneric.Parameters.Add(paramLocationID); 
                                
                                DbParameter paramToolStoreLocation = factory.CreateParameter();
                                paramToolStoreLocation.DbType = DbType.String;
                                paramToolStoreLocation.Direction = ParameterDirection.Input;
                                paramToolStoreLocation.ParameterName = "@ToolStoreLocation";
                                paramToolStoreLocation.Value = tableGeneric.Rows[i]["ToolStoreLocation"];
                                // The tool store location is free text, passed unchanged. It is a
                                // different field from the numeric @Location site id above.
                                comGeneric.Parameters.Add(paramToolStoreLocation);

                                DbParameter paramEquipmentID = factory.CreateParameter();
                                paramEquipmentID.DbType = DbType.Int32;
                                paramEquipmentID.Direction = ParameterDirection.Input;
                                paramEquipmentID.ParameterName = "@EquipmentID";
                                // The locally held EquipmentID is passed in. The database row is
                                // created by the stored procedure, and nothing is read back into
                                // the table.
                                paramEquipmentID.Value = tableGeneric.Rows[i]["EquipmentID"];
                                // EquipmentID is added last in the insert list. With a positional
                                // provider, the procedure must declare it last as well.
                                comGeneric.Parameters.Add(paramEquipmentID);


                                // Assigning InsertCommand has no effect of its own. The statement
                                // runs at once through ExecuteNonQuery, and the adapter's Update
                                // is never called. The affected-row count is not checked.
                                adGeneric.InsertCommand = comGeneric;
                                // The statement runs inside the transaction. Rows sent earlier
                                // stay uncommitted until the loop ends and Commit runs.
                                cmdState = adGeneric.InsertCommand.ExecuteNonQuery();

                            }
                            //Process Updates
                            if (tableGeneric.Rows[i].RowState == DataRowState.Modified)
                            {
                                // Builds the same parameter list as the insert, minus CreatedDate
                                // and CreatedBy, and with the site taken from the row's Location
                                // column.
                                comGeneric.CommandText = "UpdateEquipment";

                                // Clearing is needed again here because the command may still hold
                                // the parameter list of the previous row's insert or delete.
                                comGeneric.Parameters.Clear();

                                DbParameter paramBassID = factory.CreateParameter();
                                paramBassID.DbType = DbType.String;
                                paramBassID.Direction = ParameterDirection.Input;
                                paramBassID.ParameterName = "@BassID";
                                // The update sends current row values. For each field, the update
                                // branch repeats the insert branch's handling of nulls, dates and
                                // parsing.
                                paramBassID.Value = tableGeneric.Rows[i]["BassID"];
                                comGeneric.Parameters.Add(paramBassID);

                                DbParameter paramBrand = factory.CreateParameter();
                                paramBrand.DbType = DbType.String;
                                paramBrand.Direction = ParameterDirection.Input;
                                paramBrand.ParameterName = "@BrandName";
                                paramBrand.Value = tableGeneric.Rows[i]["BrandName"];
                                comGeneric.Parameters.Add(paramBrand);

                                DbParameter paramModelNo = factory.CreateParameter();
                                paramModelNo.DbType = DbType.String;
                                paramModelNo.Direction = ParameterDirection.Input;
                                paramModelNo.ParameterName = "@ModelNo";
                                paramModelNo.Value = tableGeneric.Rows[i]["ModelNo"];
                                comGeneric.Parameters.Add(paramModelNo);

                                DbParameter paramCategoryID = factory.CreateParameter();
                                paramCategoryID.DbType = DbType.Int32;
                                paramCategoryID.Direction = ParameterDirection.Input;
                                paramCategoryID.ParameterName = "@CategoryID";
                                // Category id, raw Int32, as on insert.
                                paramCategoryID.Value = tableGeneric.Rows[i]["CategoryID"];
                                comGeneric.Parameters.Add(paramCategoryID);

                                DbParameter paramSubCategoryID = factory.CreateParameter();
                                paramSubCategoryID.DbType = DbType.Int32;
                                paramSubCategoryID.Direction = ParameterDirection.Input;
                                paramSubCategoryID.ParameterName = "@SubCategoryID";
                                paramSubCategoryID.Value = tableGeneric.Rows[i]["SubCategoryID"];
                                comGeneric.Parameters.Add(paramSubCategoryID);

                                DbParameter paramSerialNo = factory.CreateParameter();
                                paramSerialNo.DbType = DbType.String;
                                paramSerialNo.Direction = ParameterDirection.Input;
                                paramSerialNo.ParameterName = "@SerialNo";
                                // Serial number, passed unchanged.
                                paramSerialNo.Value = tableGeneric.Rows[i]["SerialNo"];
                                comGeneric.Parameters.Add(paramSerialNo);

                                DbParameter paramDatePurchased = factory.CreateParameter();
                                paramDatePurchased.DbType = DbType.DateTime;
                                paramDatePurchased.Direction = ParameterDirection.Input;
                                paramDatePurchased.ParameterName = "@DatePurchased";
                                // Same date rule as the insert: empty or before 1960 becomes null,
                                // otherwise the date itself.
                                if (tableGeneric.Rows[i]["DatePurchased"].ToString().Length == 0 || Convert.ToDateTime(tableGeneric.Rows[i]["DatePurchased"]).Year < 1960)
                                {
                                    paramDatePurchased.Value = DBNull.Value;
                                }
                                else
                                {
                                    // For example, a DatePurchased of 01/07/1985 is sent as that
                                    // DateTime, while year 1900 is sent as null.
                                    paramDatePurchased.Value = Convert.ToDateTime(tableGeneric.Rows[i]["DatePurchased"]);
                                }
                                comGeneric.Parameters.Add(paramDatePurchased);

                                DbParameter paramCost = factory.CreateParameter();
                                paramCost.DbType = DbType.Single;
                                paramCost.Direction = ParameterDirection.Input;
                                paramCost.ParameterName = "@Cost";
                                // Cost is sent raw, as on insert, so DBNull stays null.
                                paramCost.Value = tableGeneric.Rows[i]["Cost"];
                                comGeneric.Parameters.Add(paramCost);

                                DbParameter paramDateOutOfCommission = factory.CreateParameter();
                                paramDateOutOfCommission.DbType = DbType.DateTime;
                                paramDateOutOfCommission.Direction = ParameterDirection.Input;
                                paramDateOutOfCommission.ParameterName = "@DateOutOfCommission";
                                if (tableGeneric.Rows[i]["DateOutOfCommission"].ToString().Length == 0 || Convert.ToDateTime(tableGeneric.Rows[i]["DateOutOfCommission"]).Year < 1960)
                                {
                                    paramDateOutOfCommission.Value = DBNull.Value;
                                }
                                else 
                                {
                                    // Only dates from 1960 onward reach this conversion.
                                    paramDateOutOfCommission.Value = Convert.ToDateTime(tableGeneric.Rows[i]["DateOutOfCommission"]);
                                }
                                comGeneric.Parameters.Add(paramDateOutOfCommission);

                                DbParameter paramComment = factory.CreateParameter();
                                paramComment.DbType = DbType.String;
                                paramComment.Direction = ParameterDirection.Input;
                                paramComment.ParameterName = "@Comment";
                                paramComment.Value = tableGeneric.Rows[i]["Comment"];
                                comGeneric.Parameters.Add(paramComment);

                                DbParameter paramStatusID = factory.CreateParameter();
                                paramStatusID.DbType = DbType.Int32;
                                paramStatusID.Direction = ParameterDirection.Input;
                                paramStatusID.ParameterName = "@StatusID";
                                // Status id, raw.
                                paramStatusID.Value = tableGeneric.Rows[i]["StatusID"];
                                comGeneric.Parameters.Add(paramStatusID);

                                DbParameter paramEmployeeID = factory.CreateParameter();
                                paramEmployeeID.DbType = DbType.Int32;
                                paramEmployeeID.Direction = ParameterDirection.Input;
                                paramEmployeeID.ParameterName = "@EmployeeID";
                                // Non-numeric or empty values become null, and the original column
                                // value is sent otherwise.
                                if (Int32.TryParse(tableGeneric.Rows[i]["EmployeeID"].ToString(), out intEmployeeID) == false)
                                {
                                    paramEmployeeID.Value = DBNull.Value;
                                }
                                else
                                {
                                    // The original column value is sent after a successful parse,
                                    // as on insert.
                                    paramEmployeeID.Value = tableGeneric.Rows[i]["EmployeeID"];
                                }
                                comGeneric.Parameters.Add(paramEmployeeID);

                                DbParameter paramJobID = factory.CreateParameter();
                                paramJobID.DbType = DbType.Int32;
                                paramJobID.Direction = ParameterDirection.Input;
                                paramJobID.ParameterName = "@JobID";
                                if (Int32.TryParse(tableGeneric.Rows[i]["JobID"].ToString(), out intEmployeeID) == false)
                                {
                                    paramJobID.Value = DBNull.Value;
                                }
                                else
                                {
                                    // JobID after a successful parse, the raw column value.
                                    paramJobID.Value = tableGeneric.Rows[i]["JobID"];
                                }
                                comGeneric.Parameters.Add(paramJobID);

                                DbParameter paramContractorID = factory.CreateParameter();
                                paramContractorID.DbType = DbType.Int32;
                                paramContractorID.Direction = ParameterDirection.Input;
                                paramContractorID.ParameterName = "@ContractorID";
                                if (Int32.TryParse(tableGeneric.Rows[i]["ContractorID"].ToString(), out intEmployeeID) == false)
                                {
                                    paramContractorID.Value = DBNull.Value;
                                }
                                else
                                {
                                    // ContractorID after a successful parse, the raw column value.
                                    paramContractorID.Value = tableGeneric.Rows[i]["ContractorID"];
                                }
                                comGeneric.Parameters.Add(paramContractorID);

                                DbParameter paramDateOut = factory.CreateParameter();
                                paramDateOut.DbType = DbType.DateTime;
                                paramDateOut.Direction = ParameterDirection.Input;
                                paramDateOut.ParameterName = "@DateOut";
                                // Unlike the insert branch, the formatted text is what gets sent
                                // here.
                                if (tableGeneric.Rows[i]["DateOut"].ToString().Length == 0)
                                {
                                    paramDateOut.Value = DBNull.Value;
                                }
                                else 
                                {
                                    // In this branch the parameter gets a DateTime from
                                    // Convert.ToDateTime. A non-date value throws and aborts the
                                    // save.
                                    paramDateOut.Value = Convert.ToDateTime(tableGeneric.Rows[i]["DateOut"]);
                                }
                                comGeneric.Parameters.Add(paramDateOut);

                                DbParameter paramLastDateReturned = factory.CreateParameter();
                                paramLastDateReturned.DbType = DbType.DateTime;
                                paramLastDateReturned.Direction = ParameterDirection.Input;
                                paramLastDateReturned.ParameterName = "@LastDateReturned";
                                if (tableGeneric.Rows[i]["LastDateReturned"].ToString().Length == 0)
                                {
                                    paramLastDateReturned.Value = DBNull.Value;
                                }
                                else
                                {
                                    // As on insert, only an empty column becomes null.
                                    paramLastDateReturned.Value = Convert.ToDateTime(tableGeneric.Rows[i]["LastDateReturned"]);
                                }
                                comGeneric.Parameters.Add(paramLastDateReturned);

                                DbParameter paramLastEmpID = factory.CreateParameter();
                                paramLastEmpID.DbType = DbType.Int32;
                                paramLastEmpID.Direction = ParameterDirection.Input;
                                paramLastEmpID.ParameterName = "@LastEmpID";
                                // LastEmpID is sent raw, with DBNull as null.
                                paramLastEmpID.Value = tableGeneric.Rows[i]["LastEmpID"];
                                comGeneric.Parameters.Add(paramLastEmpID);

                                DbParameter paramLastContractorID = factory.CreateParameter();
                                paramLastContractorID.DbType = DbType.String;
                                paramLastContractorID.Direction = ParameterDirection.Input;
                                paramLastContractorID.ParameterName = "@LastWith";
                                // The @LastWith text is taken from the LastWith column.
                                paramLastContractorID.Value = tableGeneric.Rows[i]["LastWith"];
                                comGeneric.Parameters.Add(paramLastContractorID);

                                DbParameter paramSupplier = factory.CreateParameter();
                                paramSupplier.DbType = DbType.String;
                                paramSupplier.Direction = ParameterDirection.Input;
                                paramSupplier.ParameterName = "@Supplier";
                                paramSupplier.Value = tableGeneric.Rows[i]["Supplier"];
                                comGeneric.Parameters.Add(paramSupplier);

                                DbParameter paramInvoiceNo = factory.CreateParameter();
                                paramInvoiceNo.DbType = DbType.String;
                                paramInvoiceNo.Direction = ParameterDirection.Input;
                                paramInvoiceNo.ParameterName = "@InvoiceNo";
                                paramInvoiceNo.Value = tableGeneric.Rows[i]["InvoiceNo"];
                                comGeneric.Parameters.Add(paramInvoiceNo);

                                DbParameter paramNextDueDate = factory.CreateParameter();
                                paramNextDueDate.DbType = DbType.DateTime;
                                paramNextDueDate.Direction = ParameterDirection.Input;
                                paramNextDueDate.ParameterName = "@NextDueDate";
                                if (tableGeneric.Rows[i]["NextDueDate"].ToString().Length == 0 || Convert.ToDateTime(tableGeneric.Rows[i]["NextDueDate"]).Year < 1960)
                                {
                                    paramNextDueDate.Value = DBNull.Value;
                                }
                                else
                                {
                                    paramNextDueDate.Value = Convert.ToDateTime(tableGeneric.Rows[i]["NextDueDate"]);
                                }
                                // NextDueDate uses the same empty-or-before-1960 rule as on
                                // insert.
                                comGeneric.Parameters.Add(paramNextDueDate);

                                DbParameter paramContainerID = factory.CreateParameter();
                                paramContainerID.DbType = DbType.Int32;
                                paramContainerID.Direction = ParameterDirection.Input;
                                paramContainerID.ParameterName = "@ContainerID";
                                if (Int32.TryParse(tableGeneric.Rows[i]["ContainerID"].ToString(), out intEmployeeID) == false)
                                {
                                    paramContainerID.Value = DBNull.Value;
                                }
                                else
                                {
                                    paramContainerID.Value = tableGeneric.Rows[i]["ContainerID"];
                                }
                                // ContainerID follows the same parse rule as on insert.
                                comGeneric.Parameters.Add(paramContainerID);

                                DbParameter paramHireRate = factory.CreateParameter();
                                paramHireRate.DbType = DbType.Currency;
                                paramHireRate.Direction = ParameterDirection.Input;
                                paramHireRate.ParameterName = "@HireRate";
                                // An empty rate becomes 0, as on insert.
                                if (tableGeneric.Rows[i]["HireRate"].ToString().Length == 0)
                                {
                                    paramHireRate.Value = 0;
                                }
                                else
                                {
                                    // Raw HireRate for a non-empty value.
                                    paramHireRate.Value = tableGeneric.Rows[i]["HireRate"]; 
                                }
                                comGeneric.Parameters.Add(paramHireRate);

                                DbParameter paramBarcodeNo = factory.CreateParameter();
                                paramBarcodeNo.DbType = DbType.String;
                                paramBarcodeNo.Direction = ParameterDirection.Input;
                                paramBarcodeNo.ParameterName = "@BarcodeNo";
                                paramBarcodeNo.Value = tableGeneric.Rows[i]["BarcodeNo"];
                                comGeneric.Parameters.Add(paramBarcodeNo);

                                DbParameter paramBarcodePrefix = factory.CreateParameter();
                                paramBarcodePrefix.DbType = DbType.String;
                                paramBarcodePrefix.Direction = ParameterDirection.Input;
                                paramBarcodePrefix.ParameterName = "@BarcodePrefix";
                                // Prefixes are always saved in upper case.
                                paramBarcodePrefix.Value = tableGeneric.Rows[i]["BarcodePrefix"].ToString().ToUpper();
                                comGeneric.Parameters.Add(paramBarcodePrefix);

                                DbParameter paramBusinessUnit = factory.CreateParameter();
                                paramBusinessUnit.DbType = DbType.Int32;
                                paramBusinessUnit.Direction = ParameterDirection.Input;
                                paramBusinessUnit.ParameterName = "@BusinessUnitID";
                                paramBusinessUnit.Value = tableGeneric.Rows[i]["BusinessUnitID"];
                                comGeneric.Parameters.Add(paramBusinessUnit);

                                DbParameter paramLostJobID = factory.CreateParameter();
                                paramLostJobID.DbType = DbType.Int32;
                                paramLostJobID.Direction = ParameterDirection.Input;
                                paramLostJobID.ParameterName = "@LostJobID";
                                // LostJobID is raw here too.
                                paramLostJobID.Value = tableGeneric.Rows[i]["LostJobID"];
                                comGeneric.Parameters.Add(paramLostJobID);

                                DbParameter paramAsset = factory.CreateParameter();
                                paramAsset.DbType = DbType.Boolean;
                                paramAsset.Direction = ParameterDirection.Input;
                                paramAsset.ParameterName = "@Asset";
                                // Asset flag, raw Boolean.
                                paramAsset.Value = tableGeneric.Rows[i]["Asset"];
                                comGeneric.Parameters.Add(paramAsset);

                                DbParameter paramSize = factory.CreateParameter();
                                paramSize.DbType = DbType.String;
                                paramSize.Direction = ParameterDirection.Input;
                                paramSize.ParameterName = "@Size";
                                paramSize.Value = tableGeneric.Rows[i]["Size"];
                                comGeneric.Parameters.Add(paramSize);

                                DbParameter paramAttachments = factory.CreateParameter();
                                paramAttachments.DbType = DbType.String;
                                paramAttachments.Direction = ParameterDirection.Input;
                                paramAttachments.ParameterName = "@Attachments";
                                paramAttachments.Value = tableGeneric.Rows[i]["Attachments"];
                                comGeneric.Parameters.Add(paramAttachments);

                                DbParameter paramDueDate = factory.CreateParameter();
                                paramDueDate.DbType = DbType.DateTime;
                                paramDueDate.Direction = ParameterDirection.Input;
                                paramDueDate.ParameterName = "@DueDate";
                                if (tableGeneric.Rows[i]["DueDate"].ToString().Length == 0 || Convert.ToDateTime(tableGeneric.Rows[i]["DueDate"]).Year < 1960)
                                {
                                    paramDueDate.Value = DBNull.Value;
                                }
                                else
                                {
                                    // DueDate follows the same rule as on insert.
                                    paramDueDate.Value = Convert.ToDateTime(tableGeneric.Rows[i]["DueDate"]);
                                }
                                comGeneric.Parameters.Add(paramDueDate);

                                DbParameter paramTestAndTag = factory.CreateParameter();
                                paramTestAndTag.DbType = DbType.Boolean;
                                paramTestAndTag.Direction = ParameterDirection.Input;
                                paramTestAndTag.ParameterName = "@TestAndTag";
                                paramTestAndTag.Value = tableGeneric.Rows[i]["TestAndTag"];
                                comGeneric.Parameters.Add(paramTestAndTag);

                                DbParameter paramTestAndTagDue = factory.CreateParameter();
                                paramTestAndTagDue.DbType = DbType.DateTime;
                                paramTestAndTagDue.Direction = ParameterDirection.Input;
                                paramTestAndTagDue.ParameterName = "@TestAndTagDue";
                                if (tableGeneric.Rows[i]["TestAndTagDue"].ToString().Length == 0 || Convert.ToDateTime(tableGeneric.Rows[i]["TestAndTagDue"]).Year < 1960)
                                {
                                    paramTestAndTagDue.Value = DBNull.Value;
                                }
                                else
                                {
                                    // TestAndTagDue, converted only when its year is 1960 or
                                    // later.
                                    paramTestAndTagDue.Value = Convert.ToDateTime(tableGeneric.Rows[i]["TestAndTagDue"]);
                                }
                                comGeneric.Parameters.Add(paramTestAndTagDue);

                                DbParameter paramWeight = factory.CreateParameter();
                                paramWeight.DbType = DbType.Single;
                                paramWeight.Direction = ParameterDirection.Input;
                                paramWeight.ParameterName = "@Weight";
                                // An empty weight becomes 0.
                                if (tableGeneric.Rows[i]["Weight"].ToString().Length == 0)
                                {
                                    paramWeight.Value = 0;
                                }
                                else
                                {
                                    // A non-empty weight is passed raw.
                                    paramWeight.Value = tableGeneric.Rows[i]["Weight"];
                                }
                                comGeneric.Parameters.Add(paramWeight);

                                DbParameter paramDisableOnDue = factory.CreateParameter();
                                paramDisableOnDue.DbType = DbType.Boolean;
                                paramDisableOnDue.Direction = ParameterDirection.Input;
                                paramDisableOnDue.ParameterName = "@DisableOnDue";
                                paramDisableOnDue.Value = tableGeneric.Rows[i]["DisableOnDue"];
                                comGeneric.Parameters.Add(paramDisableOnDue);

                                DbParameter paramSubIssueEmplyeeID = factory.CreateParameter();
                                paramSubIssueEmplyeeID.DbType = DbType.Int32;
                                paramSubIssueEmplyeeID.Direction = ParameterDirection.Input;
                                paramSubIssueEmplyeeID.ParameterName = "@SubIssueEmployeeID";
                                // SubIssueEmployeeID is sent raw, with no parse guard.
                                paramSubIssueEmplyeeID.Value = tableGeneric.Rows[i]["SubIssueEmployeeID"];
                                comGeneric.Parameters.Add(paramSubIssueEmplyeeID);

                                DbParameter paramSubIssueJobID = factory.CreateParameter();
                                paramSubIssueJobID.DbType = DbType.Int32;
                                paramSubIssueJobID.Direction = ParameterDirection.Input;
                                paramSubIssueJobID.ParameterName = "@SubIssueJobID";
                                paramSubIssueJobID.Value = tableGeneric.Rows[i]["SubIssueJobID"];
                                comGeneric.Parameters.Add(paramSubIssueJobID);

                                DbParameter paramSubIssueDateOut = factory.CreateParameter();
                                paramSubIssueDateOut.DbType = DbType.DateTime;
                                paramSubIssueDateOut.Direction = ParameterDirection.Input;
                                paramSubIssueDateOut.ParameterName = "@SubIssueDateOut";
                                if (tableGeneric.Rows[i]["SubIssueDateOut"].ToString().Length == 0)
                                {
                                    paramSubIssueDateOut.Value = DBNull.Value;
                                }
                                else
                                {
                                    // A non-empty SubIssueDateOut is converted and sent as a
                                    // DateTime.
                                    paramSubIssueDateOut.Value = Convert.ToDateTime(tableGeneric.Rows[i]["SubIssueDateOut"]);
                                }
                                comGeneric.Parameters.Add(paramSubIssueDateOut);
                                              
                                
                                DbParameter paramToolStoreLocation = factory.CreateParameter();
                                paramToolStoreLocation.DbType = DbType.String;
                                paramToolStoreLocation.Direction = ParameterDirection.Input;
                                paramToolStoreLocation.ParameterName = "@ToolStoreLocation";
                                paramToolStoreLocation.Value = tableGeneric.Rows[i]["ToolStoreLocation"];
                                // In this branch ToolStoreLocation is added before Location, the
                                // reverse of the insert order. A provider that binds by position
                                // must see UpdateEquipment declared in this order.
                                comGeneric.Parameters.Add(paramToolStoreLocation);
                                
                                
                                DbParameter paramLocationID = factory.CreateParameter();
                                paramLocationID.DbType = DbType.Int32;
                                paramLocationID.Direction = ParameterDirection.Input;
                                paramLocationID.ParameterName = "@Location";
                                // Updates use the row's own Location value, so an item can be
                                // saved under a different site than the current one. Inserts and
                                // deletes use the global site instead.
                                paramLocationID.Value = tableGeneric.Rows[i]["Location"];
                                // A DBNull Location in the row is sent as null, with no fallback
                                // to the global site.
                                comGeneric.Parameters.Add(paramLocationID);


                                DbParameter paramEquipmentID = factory.CreateParameter();
                                paramEquipmentID.DbType = DbType.Int32;
                                paramEquipmentID.Direction = ParameterDirection.Input;
                                paramEquipmentID.ParameterName = "@EquipmentID";
                                // The current EquipmentID is sent. If a caller edited the id
                                // itself, only the new value reaches the procedure, not the one
                                // the row was loaded with.
                                paramEquipmentID.Value = tableGeneric.Rows[i]["EquipmentID"];
                                comGeneric.Parameters.Add(paramEquipmentID);

                                // As with InsertCommand, storing the command on the adapter only
                                // keeps a reference. The statement runs on the next line.
                                adGeneric.UpdateCommand = comGeneric;
                                // Runs at once. A zero affected-row count is not treated as a
                                // failure.
                                cmdState = adGeneric.UpdateCommand.ExecuteNonQuery();
                            }
                            //Process Deletes
                            if (tableGeneric.Rows[i].RowState == DataRowState.Deleted)
                            {
                                // Only the id, the site and who deleted the row and when are sent.
                                // The holder fields below are always null, whatever the row held.
                                comGeneric.CommandText = "DeleteEquipment";

                                // An Added row that is deleted before a save leaves the table at
                                // once, so it never reaches this branch and nothing is sent for
                                // it.
                                comGeneric.Parameters.Clear();

                                DbParameter paramDeletedDate = factory.CreateParameter();
                                paramDeletedDate.DbType = DbType.DateTime;
                                paramDeletedDate.Direction = ParameterDirection.Input;
                                paramDeletedDate.ParameterName = "@DeletedDate";
                                // Client clock time.
                                paramDeletedDate.Value = DateTime.Now;
                                // DeletedDate and DeletedBy are the only audit values sent on
                                // delete. CreatedDate and CreatedBy are sent only on insert.
                                comGeneric.Parameters.Add(paramDeletedDate);

                                DbParameter paramDeletedBy = factory.CreateParameter();
                                paramDeletedBy.DbType = DbType.String;
                                paramDeletedBy.Direction = ParameterDirection.Input;
                                paramDeletedBy.ParameterName = "@DeletedBy";
                                // The user name goes out unchanged, as on insert.
                                paramDeletedBy.Value = strCurrentUser;
                                comGeneric.Parameters.Add(paramDeletedBy);

                                DbParameter paramEmployeeID = factory.CreateParameter();
                                paramEmployeeID.DbType = DbType.Int32;
                                paramEmployeeID.Direction = ParameterDirection.Input;
                                paramEmployeeID.ParameterName = "@EmployeeID";
                                // These holder parameters are fixed to null here, with no reading
                                // of the deleted row's values.
                                paramEmployeeID.Value = DBNull.Value;
                                comGeneric.Parameters.Add(paramEmployeeID);

                                DbParameter paramJobID = factory.CreateParameter();
                                paramJobID.DbType = DbType.Int32;
                                paramJobID.Direction = ParameterDirection.Input;
                                paramJobID.ParameterName = "@JobID";
                                paramJobID.Value = DBNull.Value;
                                comGeneric.Parameters.Add(paramJobID);

                                DbParameter paramContainerID = factory.CreateParameter();
                                paramContainerID.DbType = DbType.Int32;
                                paramContainerID.Direction = ParameterDirection.Input;
                                paramContainerID.ParameterName = "@ContainerID";
                                paramContainerID.Value = DBNull.Value;
                                comGeneric.Parameters.Add(paramContainerID);

                                DbParameter paramContractorID = factory.CreateParameter();
                                paramContractorID.DbType = DbType.Int32;
                                paramContractorID.Direction = ParameterDirection.Input;
                                paramContractorID.ParameterName = "@ContractorID";
                                paramContractorID.Value = DBNull.Value;
                                comGeneric.Parameters.Add(paramContractorID);

                                DbParameter paramDateOut = factory.CreateParameter();
                                paramDateOut.DbType = DbType.DateTime;
                                paramDateOut.Direction = ParameterDirection.Input;
                                paramDateOut.ParameterName = "@DateOut";
                                // DateOut is also fixed to null for deletes.
                                paramDateOut.Value = DBNull.Value;
                                comGeneric.Parameters.Add(paramDateOut);

                                DbParameter paramEquipmentID = factory.CreateParameter();
                                paramEquipmentID.DbType = DbType.Int32;
                                paramEquipmentID.Direction = ParameterDirection.Input;
                                paramEquipmentID.ParameterName = "@EquipmentID";
                                // Deleted rows have no current version, and reading one throws, so
                                // the id must come from the Original version.
                                paramEquipmentID.Value = tableGeneric.Rows[i]["EquipmentID", DataRowVersion.Original];
                                // With a positional provider, EquipmentID here comes before
                                // Location, which is the order DeleteEquipment must declare.
                                comGeneric.Parameters.Add(paramEquipmentID);

                                DbParameter paramLocationID = factory.CreateParameter();
                                paramLocationID.DbType = DbType.Int32;
                                paramLocationID.Direction = ParameterDirection.Input;
                                paramLocationID.ParameterName = "@Location";
                                // Deletes use the current global site, not the row's Location.
                                // Deleting a row loaded under another site sends this site's id.
                                paramLocationID.Value = pelleria.com.au.globals.Globals.gblLocationID;
                                // For example, a row loaded while gblLocationID was 2 and deleted
                                // after it changed to 4 is deleted with @Location 4.
                                comGeneric.Parameters.Add(paramLocationID);

                                // The delete runs on the command directly, not through an adapter
                                // property, but the effect is the same immediate call within the
                                // transaction.
                                cmdState = comGeneric.ExecuteNonQuery();

                            }



                        }
                        // Runs only after every row has been sent. It marks all rows unchanged and
                        // removes deleted rows, so the next save does not send them again.
                        trans.Commit();
                        // AcceptChanges follows Commit, so the local table is marked clean only
                        // once the database has kept every statement.
                        tableGeneric.AcceptChanges();


                    }

                }
                catch (Exception ex)
                {
                    // Any failure in a statement ends the save here without AcceptChanges, and the
                    // method returns false.
                    cmdError = ex.Message;
                    // intNewID is a ref parameter, so a caller may already see the id of an
                    // inserted row from this failed save even though that insert was not
                    // committed.
                    return false;
                }
                finally
                {
                    // Runs on both success and failure.
                    conGeneric.Close();
                }
            }
            catch (Exception ex)
            {
                // This outer catch handles failures while getting the factory or creating the
                // connection, command or adapter. These all happen before any connection is
                // opened.
                cmdError = ex.Message;
            }
            return true;
        }
    }
}
