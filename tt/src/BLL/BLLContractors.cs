/*
 * Loads the contractor rows for the current location into a typed DataSet, fills any blank barcode
 * number from the contractor ID, adds combined Contact and Address text columns, and exposes the
 * table as a DataView for binding. Edits made through that view change the same DataTable rows.
 * UpdateContractors later walks those rows by RowState and sends each new, changed or deleted row
 * to the InsertContractor, UpdateContractor or DeleteContractor stored procedure inside one
 * transaction. The provider and connection string come from Globals, so the same code runs against
 * whichever ADO.NET provider is configured.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;            //  for !!! Connection strings
using System.Data.Common;
using System.Windows.Forms;   //for messagebox
using pelleria.com.au.globals;           //  for placing Connection String

namespace tt.BLL
{
    /// <summary>
    /// Holds one DataSet for its lifetime: the rows loaded at construction are the rows later
    /// saved, so create a new instance to reload from the database.
    /// </summary>
    public class BLLContractors
    {
        /// <summary>
        /// Set only at the end of LoadContractors to the DefaultView of tblContractors; it reads
        /// the live rows, so sorting or filtering it does not copy them.
        /// </summary>
        private DataView dvContractors;
        /// <summary>
        /// Typed dataset whose tblContractors table receives the stored procedure results; all
        /// later code finds that table by its string name.
        /// </summary>
        private DataSet ds = new tt.DataSets.dsContractors();

        /// <summary>
        /// Loading runs here so the Contractors view is populated as soon as construction returns;
        /// a failing query or connection throws out of the constructor rather than returning false.
        /// </summary>
        public BLLContractors(ref string strError)
        {
            //  Call the method to load the contractors
            if (!LoadContractors())
            {
                //  do nothing
            }

        }

        //  get contractors dataview
        public DataView Contractors
        {
            // Returns the view built by LoadContractors; rows added, edited or deleted through it
            // set the RowState values that UpdateContractors relies on.
            get { return dvContractors; }
        }

        //  method to load the contractors
        private bool LoadContractors()
        {
            //  Instead of having a static connection string, we are using a connection string
            //  built on information selected from the config file
            string strProvider = Globals.DataProvider;
            // The factory is chosen at run time from the provider name in Globals, so the
            // connection, command, parameter and adapter below all come from the same provider.
            DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strProvider);
            DbConnection myConnection = dbFactory.CreateConnection();
            // The connection string is read at each call, so a change to the global setting takes
            // effect on the next load or save.
            myConnection.ConnectionString = Globals.strCurrentConnectionString;

            //  Set the command and add parameters
            DbCommand myCommand = dbFactory.CreateCommand();
            // GetContractors is called as a stored procedure, not as inline SQL text.
            myCommand.CommandText = "GetContractors";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = myConnection;

            // Passes the current global location ID as an Int32 @Location input, the only
            // parameter sent to GetContractors.
            DbParameter parLocation = dbFactory.CreateParameter();
            parLocation.DbType = DbType.Int32;
            parLocation.Direction = ParameterDirection.Input;
            parLocation.ParameterName = "@Location";
            parLocation.Value = Globals.gblLocationID;
            myCommand.Parameters.Add(parLocation);

            //  Initialise the adapter variable
            DbDataAdapter adapter = dbFactory.CreateDataAdapter();
            // Only the select command is set; the adapter is used for Fill and never for Update,
            // since saving is done by hand in UpdateContractors.
            adapter.SelectCommand = myCommand;

            // The connection is still closed here; Fill opens a closed connection itself and
            // closes it again when done, and the using block disposes it even if Fill throws.
            using (myConnection)
            {
                // Rows filled this way are marked Unchanged, so until something edits them
                // UpdateContractors will skip them.
                adapter.Fill(ds, "tblContractors");

                myConnection.Close();
            }


            //  Test barcodes
            SetDefaultBarcodes();

            //  Add calculated columns
            SetCalculatedFields();

            //  Build Data View
            dvContractors = ds.Tables["tblContractors"].DefaultView;

            // Returns true on every path that completes; failures surface as exceptions instead of
            // a false result.
            return true;
        }

        //  set default barcodes
        private void SetDefaultBarcodes()
        {
            //  Look for missing barcodes and add contractorID
            for (int i = 0; i < ds.Tables["tblContractors"].Rows.Count; i++)
            {
                // DBNull.ToString() gives an empty string, so a null BarcodeNo and an empty one
                // are both treated as missing. For example a row with no barcode and ContractorID
                // 42 ends up with BarcodeNo "42".
                if (ds.Tables["tblContractors"].Rows[i]["BarcodeNo"].ToString().Length == 0)
                {
                    // This write marks the row Modified; SetCalculatedFields later calls
                    // AcceptChanges, which turns it back to Unchanged, so defaulted barcodes are
                    // not written back on the next save unless the row is edited.
                    ds.Tables["tblContractors"].Rows[i]["BarcodeNo"] = ds.Tables["tblContractors"].Rows[i]["ContractorID"].ToString();
                }
            }

        }

        //  private method to set calculated column contractor contact
        //  set calculated fields in tblContractors
        private void SetCalculatedFields()
        {
            // Columns added by name alone are string columns. They exist only in memory and are
            // not passed to any stored procedure. Because they are added here, this method can run
            // only once per DataSet: a second call would find Contact already present and throw.
            ds.Tables["tblcontractors"].Columns.Add("Contact");
            ds.Tables["tblContractors"].Columns.Add("Address");
            // For each row, Contact joins first and last name with a space, and Address joins
            // street, suburb, state and postcode with single spaces. Null parts become empty
            // strings, so a row with only a suburb of Kew gets an Address of " Kew  " with the
            // spaces kept.
            for (int i = 0; i < ds.Tables["tblContractors"].Rows.Count; i++)
            {
                //  Contact
                ds.Tables["tblContractors"].Rows[i]["Contact"] = ds.Tables["tblContractors"].Rows[i]["ContactFirstName"].ToString() + " " + ds.Tables["tblContractors"].Rows[i]["ContactLastName"].ToString();

                //  Contact
                ds.Tables["tblContractors"].Rows[i]["Contact"] = ds.Tables["tblContractors"].Rows[i]["ContactFirstName"].ToString() + " " + ds.Tables["tblContractors"].Rows[i]["ContactLastName"].ToString();

                //  Address
                ds.Tables["tblContractors"].Rows[i]["Address"] =
                    ds.Tables["tblContractors"].Rows[i]["Street"].ToString() + " " +
                    ds.Tables["tblContractors"].Rows[i]["Suburb"].ToString() + " " +
                    ds.Tables["tblContractors"].Rows[i]["State"].ToString() + " " +
                    ds.Tables["tblContractors"].Rows[i]["Postcode"].ToString();
            }

            // Must run after the barcode defaults and calculated values are written: it marks
            // every row Unchanged, so UpdateContractors sees only the edits a user makes after
            // loading.
            ds.AcceptChanges();
        }

        //  method to update Contractors table
        public bool UpdateContractors(string strCurrentUser)
        {
            //  Table
            DataTable dT = ds.Tables["tblContractors"];

            // Receives the rows-affected result of each executed command in turn, each result
            // replacing the last.
            int count = 0;

            //  Instead of having a static connection string, we are using a connection string
            //  built on information selected from the config file
            string strProvider = Globals.DataProvider;
            // Builds a fresh connection from the same provider and connection string as the load,
            // rather than reusing the one already disposed there.
            DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strProvider);
            DbConnection myConnection = dbFactory.CreateConnection();
            myConnection.ConnectionString = Globals.strCurrentConnectionString;

            //  Set the command and add parameters
            DbCommand myCommand = dbFactory.CreateCommand();
            // One command object is reused for every row; each branch below sets its CommandText
            // and clears the parameters before adding its own.
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = myConnection;

            //  Initialise the adapter variable
            DbDataAdapter adapter = dbFactory.CreateDataAdapter();

            #region Open Connection
            // The connection is opened and the transaction begun before the loop, so every insert,
            // update and delete below runs in this one transaction.
            myConnection.Open();
            DbTransaction myTransaction = myConnection.BeginTransaction();
            // Each command sent on this connection has to carry the open transaction; assigning it
            // once is enough because the same command object is reused.
            myCommand.Transaction = myTransaction;
            #endregion

            // Disposing the connection at the end of this block also ends a transaction that was
            // never committed, so an exception partway through leaves none of the batch committed.
            using (myConnection)
            {
                #region  update tblContractors

                // Rows still holds deleted rows until AcceptChanges, which lets the delete branch
                // see them. Unchanged rows match none of the three branches and are skipped.
                for (int i = 0; i < dT.Rows.Count; i++)
                {
                    #region either insert
                    // An Added row stays Added even after the barcode line below writes to it, so
                    // it cannot also fall into the Modified branch; the three states never
                    // overlap.
                    if (dT.Rows[i].RowState == DataRowState.Added)
                    {

                        //  set the stored procedure to insert the record

                        myCommand.CommandText = "InsertContractor";

                        //  barcode test
                        if (dT.Rows[i]["BarcodeNo"].ToString().Length == 0)
                        {
                            // Uses the same fallback as SetDefaultBarcodes, but on the row itself
                            // just before it is sent, so a new row saved with no barcode and
                            // ContractorID 17 is inserted with BarcodeNo "17".
                            dT.Rows[i]["BarcodeNo"] = dT.Rows[i]["ContractorID"].ToString();
                        }

                        //  clear the parameters, as we want to insert a new row
                        myCommand.Parameters.Clear();

                        // Parameters are added in a fixed order. Providers that bind stored
                        // procedure parameters by position rather than by name, such as OLE DB,
                        // need this order to match the procedure's own list.
                        DbParameter parContractorName = dbFactory.CreateParameter();
                        parContractorName.DbType = DbType.String;
                        parContractorName.Direction = ParameterDirection.Input;
                        parContractorName.ParameterName = "@ContractorName";
                        // The row value is passed as is, so DBNull goes through as a database null
                        // and is not turned into an empty string.
                        parContractorName.Value = dT.Rows[i]["ContractorName"];
                        myCommand.Parameters.Add(parContractorName);

                        DbParameter parContractorNo = dbFactory.CreateParameter();
                        parContractorNo.DbType = DbType.String;
                        parContractorNo.Direction = ParameterDirection.Input;
                        parContractorNo.ParameterName = "@ContractorNo";
                        parContractorNo.Value = dT.Rows[i]["ContractorNo"];
                        myCommand.Parameters.Add(parContractorNo);

                        // The prefix comes from the row, while the suffix below is a fixed literal
                        // whatever the row holds.
                        DbParameter parBarcodePrefix = dbFactory.CreateParameter();
                        parBarcodePrefix.DbType = DbType.String;
                        parBarcodePrefix.Direction = ParameterDirection.Input;
                        parBarcodePrefix.ParameterName = "@BarcodePrefix";
                        parBarcodePrefix.Value = dT.Rows[i]["BarcodePrefix"];
                        myCommand.Parameters.Add(parBarcodePrefix);

                        DbParameter parBarcodeNo = dbFactory.CreateParameter();
                        parBarcodeNo.DbType = DbType.String;
                        parBarcodeNo.Direction = ParameterDirection.Input;
                        parBarcodeNo.ParameterName = "@BarcodeNo";
                        parBarcodeNo.Value = dT.Rows[i]["BarcodeNo"];
                        myCommand.Parameters.Add(parBarcodeNo);

                        DbParameter parBarcodeSuffix = dbFactory.CreateParameter();
                        parBarcodeSuffix.DbType = DbType.String;
                        parBarcodeSuffix.Direction = ParameterDirection.Input;
                        parBarcodeSuffix.ParameterName = "@BarcodeSuffix";
                        // Every inserted contractor is given this suffix, whatever value the row
                        // carries.
                        parBarcodeSuffix.Value = "N";   // refer to BarcodeGUI
                        myCommand.Parameters.Add(parBarcodeSuffix);

                        // Street, Suburb, State and Postcode are sent as separate fields; the
                        // combined Address column is display-only and is never saved.
                        DbParameter parStreet = dbFactory.CreateParameter();
                        parStreet.DbType = DbType.String;
                        parStreet.Direction = ParameterDirection.Input;
                        parStreet.ParameterName = "@Street";
                        parStreet.Value = dT.Rows[i]["Street"];
                        myCommand.Parameters.Add(parStreet);

                        DbParameter parSuburb = dbFactory.CreateParameter();
                        parSuburb.DbType = DbType.String;
                        parSuburb.Direction = ParameterDirection.Input;
                        parSuburb.ParameterName = "@Suburb";
                        parSuburb.Value = dT.Rows[i]["Suburb"];
                        myCommand.Parameters.Add(parSuburb);

                        DbParameter parState = dbFactory.CreateParameter();
                        parState.DbType = DbType.String;
                        parState.Direction = ParameterDirection.Input;
                        parState.ParameterName = "@State";
                        parState.Value = dT.Rows[i]["State"];
                        myCommand.Parameters.Add(parState);

                        DbParameter parPostcode = dbFactory.CreateParameter();
                        parPostcode.DbType = DbType.String;
                        parPostcode.Direction = ParameterDirection.Input;
                        parPostcode.ParameterName = "@Postcode";
                        parPostcode.Value = dT.Rows[i]["Postcode"];
                        myCommand.Parameters.Add(parPostcode);

                        // Phone, Fax and the contact details are copied straight from the row,
                        // with no checks on format or length.
                        DbParameter parPhone = dbFactory.CreateParameter();
                        parPhone.DbType = DbType.String;
                        parPhone.Direction = ParameterDirection.Input;
                        parPhone.ParameterName = "@Phone";
                        parPhone.Value = dT.Rows[i]["Phone"];
                        myCommand.Parameters.Add(parPhone);

                        DbParameter parFax = dbFactory.CreateParameter();
                        parFax.DbType = DbType.String;
                        parFax.Direction = ParameterDirection.Input;
                        parFax.ParameterName = "@Fax";
                        parFax.Value = dT.Rows[i]["Fax"];
                        myCommand.Parameters.Add(parFax);

                        DbParameter parContactEmail = dbFactory.CreateParameter();
                        parContactEmail.DbType = DbType.String;
                        parContactEmail.Direction = ParameterDirection.Input;
                        parContactEmail.ParameterName = "@ContactEmail";
                        parContactEmail.Value = dT.Rows[i]["ContactEmail"];
                        myCommand.Parameters.Add(parContactEmail);

                        DbParameter parContactPhone = dbFactory.CreateParameter();
                        parContactPhone.DbType = DbType.String;
                        parContactPhone.Direction = ParameterDirection.Input;
                        parContactPhone.ParameterName = "@ContactPhone";
                        parContactPhone.Value = dT.Rows[i]["ContactPhone"];
                        myCommand.Parameters.Add(parContactPhone);

                        // The separate first and last names are saved; the joined Contact column
                        // is not.
                        DbParameter parContactFirstName = dbFactory.CreateParameter();
                        parContactFirstName.DbType = DbType.String;
                        parContactFirstName.Direction = ParameterDirection.Input;
                        parContactFirstName.ParameterName = "@ContactFirstName";
                        parContactFirstName.Value = dT.Rows[i]["ContactFirstName"];
                        myCommand.Parameters.Add(parContactFirstName);

                        DbParameter parContactLastName = dbFactory.CreateParameter();
                        parContactLastName.DbType = DbType.String;
                        parContactLastName.Direction = ParameterDirection.Input;
                        parContactLastName.ParameterName = "@ContactLastName";
                        parContactLastName.Value = dT.Rows[i]["ContactLastName"];
                        myCommand.Parameters.Add(parContactLastName);

                        DbParameter parContactPosition = dbFactory.CreateParameter();
                        parContactPosition.DbType = DbType.String;
                        parContactPosition.Direction = ParameterDirection.Input;
                        parContactPosition.ParameterName = "@ContactPosition";
                        parContactPosition.Value = dT.Rows[i]["ContactPosition"];
                        myCommand.Parameters.Add(parContactPosition);

                        // The row's ContractorID is passed to the insert as well, so whatever the
                        // row holds for it reaches the procedure.
                        DbParameter parContractorID = dbFactory.CreateParameter();
                        parContractorID.DbType = DbType.Int32;
                        parContractorID.Direction = ParameterDirection.Input;
                        parContractorID.ParameterName = "@ContractorID";
                        parContractorID.Value = dT.Rows[i]["ContractorID"];
                        myCommand.Parameters.Add(parContractorID);

                        // The timestamp is read per row from the local clock, so rows inserted in
                        // the same save can carry slightly different times.
                        DbParameter parCreatedDate = dbFactory.CreateParameter();
                        parCreatedDate.DbType = DbType.DateTime;
                        parCreatedDate.Direction = ParameterDirection.Input;
                        parCreatedDate.ParameterName = "@CreatedDate";
                        // The parameter is typed as DateTime and given a DateTime value.
                        parCreatedDate.Value = DateTime.Now;
                        myCommand.Parameters.Add(parCreatedDate);

                        DbParameter parCreatedBy = dbFactory.CreateParameter();
                        parCreatedBy.DbType = DbType.String;
                        parCreatedBy.Direction = ParameterDirection.Input;
                        parCreatedBy.ParameterName = "@CreatedBy";
                        // The caller's user name is recorded as the creator of the row.
                        parCreatedBy.Value = strCurrentUser;
                        myCommand.Parameters.Add(parCreatedBy);

                        // The location comes from the global setting at save time, the same value
                        // used when loading.
                        DbParameter parLocation = dbFactory.CreateParameter();
                        parLocation.DbType = DbType.Int32;
                        parLocation.Direction = ParameterDirection.Input;
                        parLocation.ParameterName = "@Location";
                        parLocation.Value = Globals.gblLocationID;
                        myCommand.Parameters.Add(parLocation);

                        //  Do the insert
                        adapter.InsertCommand = myCommand;
                        // Run directly with ExecuteNonQuery; the adapter's Update is never called,
                        // so row states stay as they are until AcceptChanges after the commit.
                        count = adapter.InsertCommand.ExecuteNonQuery();
                    }
                    #endregion

                    #region or update
                    // Only rows edited after loading reach this branch, because the load ended
                    // with AcceptChanges.
                    if (dT.Rows[i].RowState == DataRowState.Modified)
                    {

                        //  set the stored procedure to update the record
                        myCommand.CommandText = "UpdateContractor";

                        //  clear the parameters, as we want to update an existing row
                        myCommand.Parameters.Clear();

                        // The update sends the same fields as the insert but without the created
                        // date and user; the procedure receives no modified date or modifying
                        // user.
                        DbParameter parContractorName = dbFactory.CreateParameter();
                        parContractorName.DbType = DbType.String;
                        parContractorName.Direction = ParameterDirection.Input;
                        parContractorName.ParameterName = "@ContractorName";
                        parContractorName.Value = dT.Rows[i]["ContractorName"];
                        myCommand.Parameters.Add(parContractorName);

                        DbParameter parContractorNo = dbFactory.CreateParameter();
                        parContractorNo.DbType = DbType.String;
                        parContractorNo.Direction = ParameterDirection.Input;
                        parContractorNo.ParameterName = "@ContractorNo";
                        parContractorNo.Value = dT.Rows[i]["ContractorNo"];
                        myCommand.Parameters.Add(parContractorNo);

                        DbParameter parBarcodePrefix = dbFactory.CreateParameter();
                        parBarcodePrefix.DbType = DbType.String;
                        parBarcodePrefix.Direction = ParameterDirection.Input;
                        parBarcodePrefix.ParameterName = "@BarcodePrefix";
                        parBarcodePrefix.Value = dT.Rows[i]["BarcodePrefix"];
                        myCommand.Parameters.Add(parBarcodePrefix);

                        DbParameter parBarcodeNo = dbFactory.CreateParameter();
                        parBarcodeNo.DbType = DbType.String;
                        parBarcodeNo.Direction = ParameterDirection.Input;
                        parBarcodeNo.ParameterName = "@BarcodeNo";
                        // The barcode goes as the row now holds it; unlike the insert branch, an
                        // empty value is not replaced with the ID here.
                        parBarcodeNo.Value = dT.Rows[i]["BarcodeNo"];
                        myCommand.Parameters.Add(parBarcodeNo);

                        DbParameter parBarcodeSuffix = dbFactory.CreateParameter();
                        parBarcodeSuffix.DbType = DbType.String;
                        parBarcodeSuffix.Direction = ParameterDirection.Input;
                        parBarcodeSuffix.ParameterName = "@BarcodeSuffix";
                        // The suffix is reset to this same literal on every update as well.
                        parBarcodeSuffix.Value = "N";   // refer to BarcodeGUI
                        myCommand.Parameters.Add(parBarcodeSuffix);

                        DbParameter parStreet = dbFactory.CreateParameter();
                        parStreet.DbType = DbType.String;
                        parStreet.Direction = ParameterDirection.Input;
                        parStreet.ParameterName = "@Street";
                        parStreet.Value = dT.Rows[i]["Street"];
                        myCommand.Parameters.Add(parStreet);

                        DbParameter parSuburb = dbFactory.CreateParameter();
                        parSuburb.DbType = DbType.String;
                        parSuburb.Direction = ParameterDirection.Input;
                        parSuburb.ParameterName = "@Suburb";
                        parSuburb.Value = dT.Rows[i]["Suburb"];
                        myCommand.Parameters.Add(parSuburb);

                        DbParameter parState = dbFactory.CreateParameter();
                        parState.DbType = DbType.String;
                        parState.Direction = ParameterDirection.Input;
                        parState.ParameterName = "@State";
                        parState.Value = dT.Rows[i]["State"];
                        myCommand.Parameters.Add(parState);

                        DbParameter parPostcode = dbFactory.CreateParameter();
                        parPostcode.DbType = DbType.String;
                        parPostcode.Direction = ParameterDirection.Input;
                        parPostcode.ParameterName = "@Postcode";
                        parPostcode.Value = dT.Rows[i]["Postcode"];
                        myCommand.Parameters.Add(parPostcode);

                        DbParameter parPhone = dbFactory.CreateParameter();
                        parPhone.DbType = DbType.String;
                        parPhone.Direction = ParameterDirection.Input;
                        parPhone.ParameterName = "@Phone";
                        parPhone.Value = dT.Rows[i]["Phone"];
                        myCommand.Parameters.Add(parPhone);

                        DbParameter parFax = dbFactory.CreateParameter();
                        parFax.DbType = DbType.String;
                        parFax.Direction = ParameterDirection.Input;
                        parFax.ParameterName = "@Fax";
                        parFax.Value = dT.Rows[i]["Fax"];
                        myCommand.Parameters.Add(parFax);

                        DbParameter parContactEmail = dbFactory.CreateParameter();
                        parContactEmail.DbType = DbType.String;
                        parContactEmail.Direction = ParameterDirection.Input;
                        parContactEmail.ParameterName = "@ContactEmail";
                        parContactEmail.Value = dT.Rows[i]["ContactEmail"];
                        myCommand.Parameters.Add(parContactEmail);

                        DbParameter parContactPhone = dbFactory.CreateParameter();
                        parContactPhone.DbType = DbType.String;
                        parContactPhone.Direction = ParameterDirection.Input;
                        parContactPhone.ParameterName = "@ContactPhone";
                        parContactPhone.Value = dT.Rows[i]["ContactPhone"];
                        myCommand.Parameters.Add(parContactPhone);

                        DbParameter parContactFirstName = dbFactory.CreateParameter();
                        parContactFirstName.DbType = DbType.String;
                        parContactFirstName.Direction = ParameterDirection.Input;
                        parContactFirstName.ParameterName = "@ContactFirstName";
                        parContactFirstName.Value = dT.Rows[i]["ContactFirstName"];
                        myCommand.Parameters.Add(parContactFirstName);

                        DbParameter parContactLastName = dbFactory.CreateParameter();
                        parContactLastName.DbType = DbType.String;
                        parContactLastName.Direction = ParameterDirection.Input;
                        parContactLastName.ParameterName = "@ContactLastName";
                        parContactLastName.Value = dT.Rows[i]["ContactLastName"];
                        myCommand.Parameters.Add(parContactLastName);

                        DbParameter parContactPosition = dbFactory.CreateParameter();
                        parContactPosition.DbType = DbType.String;
                        parContactPosition.Direction = ParameterDirection.Input;
                        parContactPosition.ParameterName = "@ContactPosition";
                        parContactPosition.Value = dT.Rows[i]["ContactPosition"];
                        myCommand.Parameters.Add(parContactPosition);

                        // The current ContractorID identifies which database record the procedure
                        // updates.
                        DbParameter parContractorID = dbFactory.CreateParameter();
                        parContractorID.DbType = DbType.Int32;
                        parContractorID.Direction = ParameterDirection.Input;
                        parContractorID.ParameterName = "@ContractorID";
                        parContractorID.Value = dT.Rows[i]["ContractorID"];
                        myCommand.Parameters.Add(parContractorID);

                        // Location is sent again so the update carries the same current location
                        // as the load and insert.
                        DbParameter parLocation = dbFactory.CreateParameter();
                        parLocation.DbType = DbType.Int32;
                        parLocation.Direction = ParameterDirection.Input;
                        parLocation.ParameterName = "@Location";
                        parLocation.Value = Globals.gblLocationID;
                        myCommand.Parameters.Add(parLocation);

                        //  Do the update
                        adapter.UpdateCommand = myCommand;
                        // Same pattern as the insert: the command runs at once inside the
                        // transaction, and the row stays Modified until the commit.
                        count = adapter.UpdateCommand.ExecuteNonQuery();
                    }
                    #endregion

                    #region or delete
                    // A deleted row's current values cannot be read, and reading one throws, so
                    // this branch sends only the ID taken from the row's original version plus the
                    // audit values.
                    if (dT.Rows[i].RowState == DataRowState.Deleted)
                    {
                        //  set the stored procedure to delete the record
                        myCommand.CommandText = "DeleteContractor";

                        //  clear the parameters, as we want to update an existing row
                        myCommand.Parameters.Clear();

                        // The procedure receives when and by whom the row was deleted, so it can
                        // record both rather than just removing the row.
                        DbParameter parDeletedDate = dbFactory.CreateParameter();
                        parDeletedDate.DbType = DbType.DateTime;
                        parDeletedDate.Direction = ParameterDirection.Input;
                        parDeletedDate.ParameterName = "@DeletedDate";
                        parDeletedDate.Value = DateTime.Now;
                        myCommand.Parameters.Add(parDeletedDate);

                        DbParameter parDeletedBy = dbFactory.CreateParameter();
                        parDeletedBy.DbType = DbType.String;
                        parDeletedBy.Direction = ParameterDirection.Input;
                        parDeletedBy.ParameterName = "@DeletedBy";
                        parDeletedBy.Value = strCurrentUser;
                        myCommand.Parameters.Add(parDeletedBy);

                        DbParameter parContractorID = dbFactory.CreateParameter();
                        parContractorID.DbType = DbType.Int32;
                        parContractorID.Direction = ParameterDirection.Input;
                        parContractorID.ParameterName = "@ContractorID";
                        // The Original version holds the ID as it was loaded, which still reads
                        // after Delete. A row added and deleted before saving is already gone from
                        // Rows and never reaches here.
                        parContractorID.Value = dT.Rows[i]["ContractorID", DataRowVersion.Original];
                        myCommand.Parameters.Add(parContractorID);

                        DbParameter parLocation = dbFactory.CreateParameter();
                        parLocation.DbType = DbType.Int32;
                        parLocation.Direction = ParameterDirection.Input;
                        parLocation.ParameterName = "@Location";
                        parLocation.Value = Globals.gblLocationID;
                        // The delete is scoped to the current location in the same way as the
                        // other two procedures.
                        myCommand.Parameters.Add(parLocation);

                        //  Do the delete
                        count = myCommand.ExecuteNonQuery();
                    }
                    #endregion
                }
                #endregion Update

                // Reached only when every row's command succeeded; any exception above skips both
                // this and the AcceptChanges below, so the DataTable keeps its pending states and
                // the save can be tried again.
                myTransaction.Commit();
                // Done after the commit: Added and Modified rows become Unchanged and deleted rows
                // leave the table, so a second save sends nothing twice.
                dT.AcceptChanges();
            }

            // Returns true whenever the loop and commit complete; failures are reported only by
            // exceptions.
            return true;
        }
    }
}
