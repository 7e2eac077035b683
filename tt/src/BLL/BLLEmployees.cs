/*
 * Keeps one in-memory employee table for the current location and writes its pending row changes
 * back to the database, one stored procedure call at a time. Loading runs GetEmployees and then
 * fills in missing barcodes. The data set ds is the shared state. Employees and dtEmployees hand
 * it to callers, who edit rows in place, and UpdateEmployees reads each row's RowState to choose
 * InsertEmployee, UpdateEmployee or DeleteEmployee. Each written row is accepted as soon as its
 * call returns, so a failed save leaves the rows still pending for a retry. RefreshEmployees
 * empties the table before reloading, which throws away edits not yet saved.
 */
using System;

namespace tt.BLL
{
    /// <summary>
    /// Loads all employees for the current location into a typed data set, fills in missing
    /// barcodes, and saves added, modified and deleted rows through stored procedures.
    /// </summary>
    public class BLLEmployees
    {


        /// <summary>
        /// Receives the message of the exception caught by UpdateEmployees; a later successful save
        /// does not clear it, so it keeps the text of the last failure.
        /// </summary>
        private string strErrorLocal;
        /// <summary>
        /// Null until the first load finishes; because the constructor loads, any instance that was
        /// constructed has it set.
        /// </summary>
        private System.Data.DataView dvEmployees;
        /// <summary>
        /// Created once per instance; every load fills this same object and every save reads its
        /// row states, so rows edited through Employees or dtEmployees are the rows UpdateEmployees
        /// sends.
        /// </summary>
        private System.Data.DataSet ds = new tt.DataSets.dsEmployees();

        /// <summary>
        /// strError is never assigned. LoadEmployees only ever returns true, so the empty branch
        /// never runs.
        /// </summary>
        public BLLEmployees(ref string strError)
        {

            // Load errors are not caught here, so a failing provider, connection or stored
            // procedure makes the constructor throw and no instance is returned.
            if (!LoadEmployees())
            {

            }
        }
        /// <summary>
        /// Exposes the default view of tblEmployees; sorting or filtering it changes what every
        /// other user of that default view sees, and edits made through it change the rows that
        /// UpdateEmployees saves.
        /// </summary>
        public System.Data.DataView Employees
        {
            get
            {
                return dvEmployees;
            }
        }
        /// <summary>
        /// Returns the first table in the data set. This is assumed to be tblEmployees, which holds
        /// when the typed data set defines only that table.
        /// </summary>
        public System.Data.DataTable dtEmployees
        {
            get
            {
                // Reads the table by position, while the other members look it up by the name
                // tblEmployees.
                return ds.Tables[0];
            }
        }
        /// <summary>
        /// Does nothing when tblEmployees is not present. Clearing first stops Fill from appending
        /// duplicate rows on top of the earlier load.
        /// </summary>
        public void RefreshEmployees()
        {
            if (ds.Tables["tblEmployees"] != null)
            {
                // Clear removes rows outright instead of marking them Deleted, so any unsaved
                // adds, edits and deletes are discarded and never reach the database.
                ds.Tables["tblEmployees"].Clear();
                // Its result is ignored; it only returns true, and a failure arrives as an
                // exception after the table has already been emptied.
                LoadEmployees();
            }
        }


        /// <summary>
        /// Public, so it can be called without the Clear that RefreshEmployees does first; Fill
        /// then adds to the rows already in the table, and whether matching rows are merged or
        /// duplicated depends on the table's primary key.
        /// </summary>
        public bool LoadEmployees()
        {
            // Create factory

            string strDataProviderName = pelleria.com.au.globals.Globals.DataProvider; ;
            // An unregistered provider name makes GetFactory throw, and nothing in this method
            // catches it.
            System.Data.Common.DbProviderFactory factory = System.Data.Common.DbProviderFactories.GetFactory(strDataProviderName);

            // The using block disposes the connection even when Fill or the barcode pass throws.
            using (System.Data.Common.DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                System.Data.Common.DbCommand tblCmd;

                tblCmd = factory.CreateCommand();
                tblCmd.CommandText = "GetEmployees";
                tblCmd.CommandType = System.Data.CommandType.StoredProcedure;
                tblCmd.Connection = connection;


                // Only employees of the location held in gblLocationID at load time are fetched;
                // changing that global later does not affect rows already loaded until the next
                // refresh.
                System.Data.Common.DbParameter paramLocation;
                paramLocation = factory.CreateParameter();
                paramLocation.DbType = System.Data.DbType.Int32;
                paramLocation.Direction = System.Data.ParameterDirection.Input;
                paramLocation.ParameterName = "@Location";
                paramLocation.Value = pelleria.com.au.globals.Globals.gblLocationID;
                tblCmd.Parameters.Add(paramLocation);


                System.Data.Common.DbDataAdapter adapter;
                adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = tblCmd;

                // Fill opens and closes the connection itself when it is closed. The table name
                // must match the one used by SetDefaultBarcodes and UpdateEmployees.
                adapter.Fill(ds, "tblEmployees");

                connection.Close();

                // Runs after the fill, so filled-in barcodes turn loaded rows into Modified rows.
                // The next UpdateEmployees call will then send UpdateEmployee for each of them.
                SetDefaultBarcodes();



                // Fill reuses the existing tblEmployees table, so after a refresh this is the same
                // view object that callers already hold.
                dvEmployees = ds.Tables["tblEmployees"].DefaultView;
            }
            return true;
        }

        /// <summary>
        /// An empty or DBNull BarcodeNo is replaced by the EmployeeID as text. For example, an
        /// employee with ID 57 and no barcode gets BarcodeNo "57".
        /// </summary>
        private void SetDefaultBarcodes()
        {
            // The table is looked up by name on every access inside the loop. A row left in
            // Deleted state from before the fill would throw DeletedRowInaccessibleException when
            // its BarcodeNo is read, so the table must hold no pending deletions when a load runs,
            // and RefreshEmployees makes sure of that by clearing it first.
            for (int i = 0; i < ds.Tables["tblEmployees"].Rows.Count; i++)
            {
                // DBNull becomes an empty string through ToString, so it counts as missing; a
                // barcode made only of spaces has nonzero length and is kept.
                if (ds.Tables["tblEmployees"].Rows[i]["BarcodeNo"].ToString().Length == 0)
                {
                    // If EmployeeID is itself DBNull, its ToString is empty, so the barcode stays
                    // empty.
                    ds.Tables["tblEmployees"].Rows[i]["BarcodeNo"] = ds.Tables["tblEmployees"].Rows[i]["EmployeeID"].ToString();

                }
            }
        }

        /// <summary>
        /// Saves pending row changes one stored-procedure call at a time, with no transaction. It
        /// returns false when a failure is caught, whether inside the save loop or while setting
        /// up the connection or command. The error
        /// text goes to a private field that nothing in this class reads.
        /// </summary>
        public bool UpdateEmployees(ref int intEmployeeID, string strCurrentUser)
        {

            System.Data.DataTable czTable;
            // The table is looked up before either try block. If it were missing, the null would
            // surface at czTable.Rows inside the inner try, and that catch turns it into a false
            // return.
            czTable = ds.Tables["tblEmployees"];
            int intRecordsAffected;

            try
            {

                string strDataProviderName = pelleria.com.au.globals.Globals.DataProvider;
                System.Data.Common.DbProviderFactory factory = System.Data.Common.DbProviderFactories.GetFactory(strDataProviderName);
                System.Data.Common.DbConnection connection = factory.CreateConnection();
                connection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;


                // One command object is reused for every row; only its CommandText and parameter
                // list change between calls.
                System.Data.Common.DbCommand tblCmd;
                tblCmd = factory.CreateCommand();
                tblCmd.CommandType = System.Data.CommandType.StoredProcedure;
                tblCmd.Connection = connection;

                System.Data.Common.DbDataAdapter adapter;
                adapter = factory.CreateDataAdapter();

                System.Data.Common.DbParameter paramBarcodePrefix;
                System.Data.Common.DbParameter paramBarcodeNo;
                System.Data.Common.DbParameter paramBarcodeSuffix;
                System.Data.Common.DbParameter paramEmployeeNo;
                System.Data.Common.DbParameter paramSalutation;
                System.Data.Common.DbParameter paramFirstName;
                System.Data.Common.DbParameter paramInitials;
                System.Data.Common.DbParameter paramLastName;
                System.Data.Common.DbParameter paramHomePhone;
                System.Data.Common.DbParameter paramMobileNo;
                System.Data.Common.DbParameter paramPagerNo;
                System.Data.Common.DbParameter paramPosition;
                System.Data.Common.DbParameter paramCurrent;
                System.Data.Common.DbParameter paramDepartmentID;
                System.Data.Common.DbParameter paramEmployeeID;
                System.Data.Common.DbParameter paramCreatedDate;
                System.Data.Common.DbParameter paramCreatedBy;
                System.Data.Common.DbParameter paramLocation;

                try
                {
                    // A single connection stays open for the whole loop. If Open fails, the inner
                    // catch returns false before any row is touched, and the finally's Close has
                    // nothing to close.
                    connection.Open();
                    // The using block disposes the connection when it ends, and the finally block
                    // then calls Close on it again. Close on a disposed DbConnection does nothing.
                    using (connection)
                    {


                        // Rows.Count is read on every pass because accepting a deleted row removes
                        // it from the collection during the loop.
                        for (int i = 0; i < czTable.Rows.Count; i++)
                        {
                            // Only Added rows enter this branch; a row keeps the Added state if
                            // its insert is skipped or fails.
                            if (czTable.Rows[i].RowState == System.Data.DataRowState.Added)
                            {


                                tblCmd.CommandText = "InsertEmployee";

                                // Added rows whose last name is the text "lastname" or "last
                                // name", in any letter case, are not inserted. AcceptChanges below
                                // still marks them as saved, so they are dropped without reaching
                                // the database.
                                if (czTable.Rows[i]["LastName"].ToString().ToUpper() != "LASTNAME" && czTable.Rows[i]["LastName"].ToString().ToUpper() != "LAST NAME")
                                {
                                    // Without this Clear, the previous row's parameters would
                                    // still be attached and the call would carry duplicate
                                    // parameter names.
                                    tblCmd.Parameters.Clear();


                                    paramBarcodePrefix = factory.CreateParameter();
                                    paramBarcodePrefix.DbType = System.Data.DbType.String;
                                    paramBarcodePrefix.Direction = System.Data.ParameterDirection.Input;
                                    paramBarcodePrefix.ParameterName = "@BarcodePrefix";
                                    // Most values go straight from the row to the parameter, so a
                                    // DBNull column is sent as a database NULL.
                                    paramBarcodePrefix.Value = czTable.Rows[i]["BarcodePrefix"];
                                    tblCmd.Parameters.Add(paramBarcodePrefix);

                                    paramBarcodeNo = factory.CreateParameter();
                                    paramBarcodeNo.DbType = System.Data.DbType.String;
                                    paramBarcodeNo.Direction = System.Data.ParameterDirection.Input;
                                    paramBarcodeNo.ParameterName = "@BarcodeNo";
                                    // An empty barcode takes the EmployeeID, as loaded rows and new contractors do.
                                    if (czTable.Rows[i]["BarcodeNo"].ToString().Length == 0)
                                        czTable.Rows[i]["BarcodeNo"] = czTable.Rows[i]["EmployeeID"].ToString();
                                    // ToString always yields a string here, so the insert never
                                    // sends DBNull for the barcode.
                                    paramBarcodeNo.Value = czTable.Rows[i]["BarcodeNo"].ToString();
                                    tblCmd.Parameters.Add(paramBarcodeNo);

                                    paramBarcodeSuffix = factory.CreateParameter();
                                    paramBarcodeSuffix.DbType = System.Data.DbType.String;
                                    paramBarcodeSuffix.Direction = System.Data.ParameterDirection.Input;
                                    paramBarcodeSuffix.ParameterName = "@BarcodeSuffix";
                                    // New employees always get suffix "E", whatever the row's
                                    // BarcodeSuffix holds.
                                    paramBarcodeSuffix.Value = "E";
                                    tblCmd.Parameters.Add(paramBarcodeSuffix);

                                    paramEmployeeNo = factory.CreateParameter();
                                    paramEmployeeNo.DbType = System.Data.DbType.String;
                                    paramEmployeeNo.Direction = System.Data.ParameterDirection.Input;
                                    paramEmployeeNo.ParameterName = "@EmployeeNo";
                                    paramEmployeeNo.Value = czTable.Rows[i]["EmployeeNo"];
                                    tblCmd.Parameters.Add(paramEmployeeNo);

                                    paramSalutation = factory.CreateParameter();
                                    paramSalutation.DbType = System.Data.DbType.String;
                                    paramSalutation.Direction = System.Data.ParameterDirection.Input;
                                    paramSalutation.ParameterName = "@Salutation";
                                    paramSalutation.Value = czTable.Rows[i]["Salutation"];
                                    tblCmd.Parameters.Add(paramSalutation);

                                    paramFirstName = factory.CreateParameter();
                                    paramFirstName.DbType = System.Data.DbType.String;
                                    paramFirstName.Direction = System.Data.ParameterDirection.Input;
                                    paramFirstName.ParameterName = "@FirstName";
                                    paramFirstName.Value = czTable.Rows[i]["FirstName"];
                                    tblCmd.Parameters.Add(paramFirstName);

                                    paramInitials = factory.CreateParameter();
                                    paramInitials.DbType = System.Data.DbType.String;
                                    paramInitials.Direction = System.Data.ParameterDirection.Input;
                                    paramInitials.ParameterName = "@Initials";
                                    paramInitials.Value = czTable.Rows[i]["Initials"];
                                    tblCmd.Parameters.Add(paramInitials);

                                    paramLastName = factory.CreateParameter();
                                    paramLastName.DbType = System.Data.DbType.String;
                                    paramLastName.Direction = System.Data.ParameterDirection.Input;
                                    paramLastName.ParameterName = "@LastName";
                                    paramLastName.Value = czTable.Rows[i]["LastName"];
                                    tblCmd.Parameters.Add(paramLastName);

                                    paramHomePhone = factory.CreateParameter();
                                    paramHomePhone.DbType = System.Data.DbType.String;
                                    paramHomePhone.Direction = System.Data.ParameterDirection.Input;
                                    paramHomePhone.ParameterName = "@HomePhone";
                                    paramHomePhone.Value = czTable.Rows[i]["HomePhone"];
                                    tblCmd.Parameters.Add(paramHomePhone);

                                    paramMobileNo = factory.CreateParameter();
                                    paramMobileNo.DbType = System.Data.DbType.String;
                                    paramMobileNo.Direction = System.Data.ParameterDirection.Input;
                                    paramMobileNo.ParameterName = "@MobileNo";
                                    paramMobileNo.Value = czTable.Rows[i]["MobileNo"];
                                    tblCmd.Parameters.Add(paramMobileNo);

                                    paramPagerNo = factory.CreateParameter();
                                    paramPagerNo.DbType = System.Data.DbType.String;
                                    paramPagerNo.Direction = System.Data.ParameterDirection.Input;
                                    paramPagerNo.ParameterName = "@PagerNo";
                                    paramPagerNo.Value = czTable.Rows[i]["PagerNo"];
                                    tblCmd.Parameters.Add(paramPagerNo);

                                    paramPosition = factory.CreateParameter();
                                    paramPosition.DbType = System.Data.DbType.String;
                                    paramPosition.Direction = System.Data.ParameterDirection.Input;
                                    paramPosition.ParameterName = "@Position";
                                    paramPosition.Value = czTable.Rows[i]["Position"];
                                    tblCmd.Parameters.Add(paramPosition);

                                    paramCurrent = factory.CreateParameter();
                                    paramCurrent.DbType = System.Data.DbType.Boolean;
                                    paramCurrent.Direction = System.Data.ParameterDirection.Input;
                                    paramCurrent.ParameterName = "@Current";
                                    // New employees are always inserted as current.
                                    paramCurrent.Value = true;
                                    tblCmd.Parameters.Add(paramCurrent);

                                    paramDepartmentID = factory.CreateParameter();
                                    paramDepartmentID.DbType = System.Data.DbType.Int32;
                                    paramDepartmentID.Direction = System.Data.ParameterDirection.Input;
                                    paramDepartmentID.ParameterName = "@DepartmentID";
                                    paramDepartmentID.Value = czTable.Rows[i]["DepartmentID"];
                                    tblCmd.Parameters.Add(paramDepartmentID);

                                    paramEmployeeID = factory.CreateParameter();
                                    paramEmployeeID.DbType = System.Data.DbType.Int32;
                                    paramEmployeeID.Direction = System.Data.ParameterDirection.Input;
                                    paramEmployeeID.ParameterName = "@EmployeeID";
                                    // The EmployeeID is taken from the row, so the caller must set
                                    // it before saving; it is not generated here.
                                    paramEmployeeID.Value = czTable.Rows[i]["EmployeeID"];
                                    tblCmd.Parameters.Add(paramEmployeeID);

                                    paramCreatedDate = factory.CreateParameter();
                                    paramCreatedDate.DbType = System.Data.DbType.DateTime;
                                    paramCreatedDate.Direction = System.Data.ParameterDirection.Input;
                                    paramCreatedDate.ParameterName = "@CreatedDate";
                                    // DateTime.Now is the clock of the machine running this code,
                                    // not the clock of the database server.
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

                                    // After an insert the caller receives the new row's ID.
                                    intEmployeeID = Convert.ToInt32(czTable.Rows[i]["EmployeeID"]);

                                    // The Convert above throws InvalidCastException for a DBNull
                                    // EmployeeID, which ends the save before this row is sent.
                                    adapter.InsertCommand = tblCmd;

                                    // intEmployeeID is already set above, so if this call fails
                                    // the caller still gets this row's ID together with a false
                                    // result.
                                    intRecordsAffected = adapter.InsertCommand.ExecuteNonQuery();
                                    czTable.Rows[i].AcceptChanges();
                                }

                            }
                            // This is a separate if, not else if. An Added row never reaches it,
                            // because its RowState stays Added until AcceptChanges.
                            if (czTable.Rows[i].RowState == System.Data.DataRowState.Modified)
                            {

                                // Rows changed only by SetDefaultBarcodes arrive here as well, so
                                // the first save after a load can send UpdateEmployee for loaded
                                // employees whose barcode was empty, even when the user edited
                                // nothing.
                                tblCmd.CommandText = "UpdateEmployee";

                                tblCmd.Parameters.Clear();

                                paramBarcodePrefix = factory.CreateParameter();
                                paramBarcodePrefix.DbType = System.Data.DbType.String;
                                paramBarcodePrefix.Direction = System.Data.ParameterDirection.Input;
                                paramBarcodePrefix.ParameterName = "@BarcodePrefix";
                                paramBarcodePrefix.Value = czTable.Rows[i]["BarcodePrefix"];
                                tblCmd.Parameters.Add(paramBarcodePrefix);

                                paramBarcodeNo = factory.CreateParameter();
                                paramBarcodeNo.DbType = System.Data.DbType.String;
                                paramBarcodeNo.Direction = System.Data.ParameterDirection.Input;
                                paramBarcodeNo.ParameterName = "@BarcodeNo";
                                // Unlike the insert, this passes the raw value, so a DBNull
                                // barcode is sent as DBNull.
                                paramBarcodeNo.Value = czTable.Rows[i]["BarcodeNo"];
                                tblCmd.Parameters.Add(paramBarcodeNo);

                                paramBarcodeSuffix = factory.CreateParameter();
                                paramBarcodeSuffix.DbType = System.Data.DbType.String;
                                paramBarcodeSuffix.Direction = System.Data.ParameterDirection.Input;
                                paramBarcodeSuffix.ParameterName = "@BarcodeSuffix";
                                // The row's own suffix is sent here, not the fixed "E" used on
                                // insert, so an update writes whatever the in-memory row holds.
                                paramBarcodeSuffix.Value = czTable.Rows[i]["BarcodeSuffix"];
                                tblCmd.Parameters.Add(paramBarcodeSuffix);

                                paramEmployeeNo = factory.CreateParameter();
                                paramEmployeeNo.DbType = System.Data.DbType.String;
                                paramEmployeeNo.Direction = System.Data.ParameterDirection.Input;
                                paramEmployeeNo.ParameterName = "@EmployeeNo";
                                paramEmployeeNo.Value = czTable.Rows[i]["EmployeeNo"];
                                tblCmd.Parameters.Add(paramEmployeeNo);

                                paramSalutation = factory.CreateParameter();
                                paramSalutation.DbType = System.Data.DbType.String;
                                paramSalutation.Direction = System.Data.ParameterDirection.Input;
                                paramSalutation.ParameterName = "@Salutation";
                                paramSalutation.Value = czTable.Rows[i]["Salutation"];
                                tblCmd.Parameters.Add(paramSalutation);

                                paramFirstName = factory.CreateParameter();
                                paramFirstName.DbType = System.Data.DbType.String;
                                paramFirstName.Direction = System.Data.ParameterDirection.Input;
                                paramFirstName.ParameterName = "@FirstName";
                                paramFirstName.Value = czTable.Rows[i]["FirstName"];
                                tblCmd.Parameters.Add(paramFirstName);

                                paramInitials = factory.CreateParameter();
                                paramInitials.DbType = System.Data.DbType.String;
                                paramInitials.Direction = System.Data.ParameterDirection.Input;
                                paramInitials.ParameterName = "@Initials";
                                paramInitials.Value = czTable.Rows[i]["Initials"];
                                tblCmd.Parameters.Add(paramInitials);

                                paramLastName = factory.CreateParameter();
                                paramLastName.DbType = System.Data.DbType.String;
                                paramLastName.Direction = System.Data.ParameterDirection.Input;
                                paramLastName.ParameterName = "@LastName";
                                paramLastName.Value = czTable.Rows[i]["LastName"];
                                tblCmd.Parameters.Add(paramLastName);

                                paramHomePhone = factory.CreateParameter();
                                paramHomePhone.DbType = System.Data.DbType.String;
                                paramHomePhone.Direction = System.Data.ParameterDirection.Input;
                                paramHomePhone.ParameterName = "@HomePhone";
                                paramHomePhone.Value = czTable.Rows[i]["HomePhone"];
                                tblCmd.Parameters.Add(paramHomePhone);

                                paramMobileNo = factory.CreateParameter();
                                paramMobileNo.DbType = System.Data.DbType.String;
                                paramMobileNo.Direction = System.Data.ParameterDirection.Input;
                                paramMobileNo.ParameterName = "@MobileNo";
                                paramMobileNo.Value = czTable.Rows[i]["MobileNo"];
                                tblCmd.Parameters.Add(paramMobileNo);

                                paramPagerNo = factory.CreateParameter();
                                paramPagerNo.DbType = System.Data.DbType.String;
                                paramPagerNo.Direction = System.Data.ParameterDirection.Input;
                                paramPagerNo.ParameterName = "@PagerNo";
                                paramPagerNo.Value = czTable.Rows[i]["PagerNo"];
                                tblCmd.Parameters.Add(paramPagerNo);

                                paramPosition = factory.CreateParameter();
                                paramPosition.DbType = System.Data.DbType.String;
                                paramPosition.Direction = System.Data.ParameterDirection.Input;
                                paramPosition.ParameterName = "@Position";
                                paramPosition.Value = czTable.Rows[i]["Position"];
                                tblCmd.Parameters.Add(paramPosition);

                                paramCurrent = factory.CreateParameter();
                                paramCurrent.DbType = System.Data.DbType.Boolean;
                                paramCurrent.Direction = System.Data.ParameterDirection.Input;
                                paramCurrent.ParameterName = "@Current";
                                // Unlike the insert, which always sends true, the update passes
                                // the row's Current value, DBNull included.
                                paramCurrent.Value = czTable.Rows[i]["Current"];
                                tblCmd.Parameters.Add(paramCurrent);

                                paramDepartmentID = factory.CreateParameter();
                                paramDepartmentID.DbType = System.Data.DbType.Int32;
                                paramDepartmentID.Direction = System.Data.ParameterDirection.Input;
                                paramDepartmentID.ParameterName = "@DepartmentID";
                                paramDepartmentID.Value = czTable.Rows[i]["DepartmentID"];
                                tblCmd.Parameters.Add(paramDepartmentID);

                                paramEmployeeID = factory.CreateParameter();
                                paramEmployeeID.DbType = System.Data.DbType.Int32;
                                paramEmployeeID.Direction = System.Data.ParameterDirection.Input;
                                paramEmployeeID.ParameterName = "@EmployeeID";
                                // The current EmployeeID is sent, so if a caller changed the ID on
                                // a loaded row, the stored procedure gets the new value and not
                                // the one first loaded.
                                paramEmployeeID.Value = czTable.Rows[i]["EmployeeID"];
                                tblCmd.Parameters.Add(paramEmployeeID);

                                // After a save that touches several rows, the caller gets the ID
                                // of the last modified row that was processed.
                                intEmployeeID = Convert.ToInt32(czTable.Rows[i]["EmployeeID"]);

                                paramLocation = factory.CreateParameter();
                                paramLocation.DbType = System.Data.DbType.Int32;
                                paramLocation.Direction = System.Data.ParameterDirection.Input;
                                paramLocation.ParameterName = "@Location";
                                // Updates use the row's own Location, while inserts and deletes
                                // use the global location ID.
                                paramLocation.Value = czTable.Rows[i]["Location"];
                                tblCmd.Parameters.Add(paramLocation);


                                adapter.UpdateCommand = tblCmd;

                                intRecordsAffected = adapter.UpdateCommand.ExecuteNonQuery();
                                czTable.Rows[i].AcceptChanges();
                            }
                            else if (czTable.Rows[i].RowState == System.Data.DataRowState.Deleted)
                            {

                                // Deleting also sends Current = false, so the stored procedure
                                // receives a flag to retire the employee rather than only a delete
                                // request.
                                tblCmd.CommandText = "DeleteEmployee";

                                tblCmd.Parameters.Clear();

                                paramCreatedDate = factory.CreateParameter();
                                paramCreatedDate.DbType = System.Data.DbType.DateTime;
                                paramCreatedDate.Direction = System.Data.ParameterDirection.Input;
                                paramCreatedDate.ParameterName = "@DeletedDate";
                                // The variable named for the created date carries @DeletedDate
                                // here, taken from the local clock.
                                paramCreatedDate.Value = System.DateTime.Now;
                                tblCmd.Parameters.Add(paramCreatedDate);

                                paramCreatedBy = factory.CreateParameter();
                                paramCreatedBy.DbType = System.Data.DbType.String;
                                paramCreatedBy.Direction = System.Data.ParameterDirection.Input;
                                paramCreatedBy.ParameterName = "@DeletedBy";
                                paramCreatedBy.Value = strCurrentUser;
                                tblCmd.Parameters.Add(paramCreatedBy);

                                paramCurrent = factory.CreateParameter();
                                paramCurrent.DbType = System.Data.DbType.Boolean;
                                paramCurrent.Direction = System.Data.ParameterDirection.Input;
                                paramCurrent.ParameterName = "@Current";
                                paramCurrent.Value = false;
                                tblCmd.Parameters.Add(paramCurrent);

                                paramEmployeeID = factory.CreateParameter();
                                paramEmployeeID.DbType = System.Data.DbType.Int32;
                                paramEmployeeID.Direction = System.Data.ParameterDirection.Input;
                                paramEmployeeID.ParameterName = "@EmployeeID";
                                // A deleted row only exposes its Original version; reading the
                                // current version would throw DeletedRowInaccessibleException.
                                paramEmployeeID.Value = czTable.Rows[i]["EmployeeID", System.Data.DataRowVersion.Original];
                                tblCmd.Parameters.Add(paramEmployeeID);

                                paramLocation = factory.CreateParameter();
                                paramLocation.DbType = System.Data.DbType.Int32;
                                paramLocation.Direction = System.Data.ParameterDirection.Input;
                                paramLocation.ParameterName = "@Location";
                                paramLocation.Value = pelleria.com.au.globals.Globals.gblLocationID;
                                tblCmd.Parameters.Add(paramLocation);

                                // Deletes leave intEmployeeID alone, so a save that only deletes
                                // hands the caller's value back unchanged.
                                intRecordsAffected = tblCmd.ExecuteNonQuery();
                                // AcceptChanges on a Deleted row detaches it, which removes it
                                // from Rows and moves every later row down one index.
                                czTable.Rows[i].AcceptChanges();
                                // Steps back so the loop's increment visits the same index again.
                                // For example, with five rows and row 2 deleted, the old row 3
                                // moves to index 2, i becomes 1 here, and the next pass reads
                                // index 2 again.
                                i--;

                            }
                        }

                        // Runs only when every row succeeded. Rows that were written are accepted
                        // one by one above, so after a failure they are not sent again on the
                        // next save.
                        czTable.AcceptChanges();
                    }
                }
                catch (Exception err)
                {
                    // The failing row and every row after it keep their pending states. Added rows
                    // skipped for a placeholder last name were never accepted one by one, so they
                    // also stay Added until a save runs to the end.
                    strErrorLocal = err.Message;
                    // The finally block still runs before this return takes effect.
                    return false;
                }
                finally
                {
                    connection.Close();
                }
            }
            catch (Exception err)
            {
                // Failures before the inner try reach here, such as a bad provider name or
                // connection string, because the inner catch handles everything from Open onward.
                strErrorLocal = err.Message;
                return false;
            }

            // With no pending changes the loop sends nothing and this still returns true, leaving
            // intEmployeeID as the caller passed it.
            return true;
        }
    }
}
