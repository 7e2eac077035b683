/*
 * Loads the suppliers for the current location into a typed DataSet through the GetSuppliers
 * stored procedure, and writes pending edits back to the database. The constructor fills the table
 * at once. Callers then edit rows through the Suppliers view, which is the default view of that
 * same table. UpdateSuppliers walks that table, sends each added, modified or deleted row to its
 * insert, update or delete procedure inside one transaction, and then accepts the changes so the
 * rows read as unchanged. The provider and connection string are read from shared globals on each
 * call, so each method reaches whichever database those name at that moment.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;

namespace tt.BLL
{

        /// <summary>
        /// Holds one DataSet for its whole life. The table loaded by the constructor is the same
        /// table UpdateSuppliers saves, so a single instance should serve both the editing and the
        /// saving of one list.
        /// </summary>
        public class BLLSuppliers
        {

            /// <summary>
            /// Points at the default view of the GetSuppliers table, so rows added, edited or
            /// deleted through it change the very table whose row states UpdateSuppliers reads.
            /// </summary>
            private DataView dvSuppliers;
            /// <summary>
            /// Typed DataSet created once per instance. LoadSuppliers fills its GetSuppliers table
            /// and UpdateSuppliers reads that table by the same name, so the two names must stay in
            /// step.
            /// </summary>
            private DataSet ds = new DataSets.dsSuppliers();

            /// <summary>
            /// Loads suppliers straight away. strError is not written here: LoadSuppliers has no
            /// catch, so a database error is thrown out of this constructor and no instance is
            /// returned.
            /// </summary>
            public BLLSuppliers(ref string strError)
            {
                if (!this.LoadSuppliers())
                {
                }
            }

            /// <summary>
            /// Returns the live view, not a copy. Sorting or filtering it changes what every other
            /// user of this instance sees, and row edits made through it are what UpdateSuppliers
            /// later saves.
            /// </summary>
            public DataView Suppliers
            {
                get
                {
                    return dvSuppliers;
                }
            }

            //**********************************************************************
            // Procedure Name: bool LoadSuppliers()
            // Purpose:
            // Parameters: None
            // Return Values: bool
            //**********************************************************************
            private bool LoadSuppliers()
            {
                //Create a new database connection
                string gblDataProvider = pelleria.com.au.globals.Globals.DataProvider;
                // The factory is picked by the invariant provider name held in
                // Globals.DataProvider. The same code therefore builds connections, commands,
                // parameters and adapters for whichever provider that setting names.
                DbProviderFactory provFactory = DbProviderFactories.GetFactory(gblDataProvider);
                // The using block disposes the connection even when Fill throws.
                using (DbConnection conn = provFactory.CreateConnection())
                {

                    conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                    //Create New command
                    DbCommand cmdSuppliers = provFactory.CreateCommand();
                    // GetSuppliers takes only the location. Its result columns, such as SupplierID
                    // and SupplierName, are the names UpdateSuppliers reads back out of each row.
                    cmdSuppliers.CommandText = "GetSuppliers";
                    cmdSuppliers.CommandType = CommandType.StoredProcedure;
                    cmdSuppliers.Connection = conn;

                    //Create a parameter and add it to the SelectCommand:
                    DbParameter paramLocation;
                    paramLocation = provFactory.CreateParameter();
                    paramLocation.DbType = DbType.Int32;
                    paramLocation.Direction = ParameterDirection.Input;
                    paramLocation.ParameterName = "@Location";
                    // gblLocationID is passed without conversion here, so its value must be one
                    // the provider can turn into an Int32 when the command runs.
                    paramLocation.Value = pelleria.com.au.globals.Globals.gblLocationID;
                    cmdSuppliers.Parameters.Add(paramLocation);

                    //Create New SqlDataAdapter
                    DbDataAdapter da = provFactory.CreateDataAdapter();
                    // The connection is never opened in this method. Fill opens a closed
                    // connection for the length of the read and closes it again, so the Close
                    // below runs on a connection that is already closed.
                    da.SelectCommand = cmdSuppliers;

                    //Fill the DataSet:
                    da.Fill(ds, "GetSuppliers");
                    // The view is taken after the fill so it shows the loaded rows, and it stays
                    // tied to this table for the life of the instance.
                    dvSuppliers = ds.Tables["GetSuppliers"].DefaultView;

                    //Finish Code
                    conn.Close();
                } //end using

                // Reached only when nothing threw, so this method never returns false.
                return true;
            } //end LoadSuppliers()

            //**********************************************************************
            // Procedure Name: bool UpdateSuppliers(string strCurrentUser)
            // Purpose: Inserts, deletes and updates Suppliers
            // Parameters: strCurrentUser
            // Return Values: bool
            //**********************************************************************        
            public bool UpdateSuppliers(string strCurrentUser)
            {
                // The same table the constructor filled. Deleted rows stay in its Rows collection,
                // marked Deleted, until AcceptChanges runs, and that is how the loop below can
                // still find them.
                DataTable dataTable = ds.Tables["GetSuppliers"];
                // Zero means no ID has been handed out yet in this call. It makes the first added
                // row trigger the database lookup below.
                int newID = 0;
                int intRows;

                //Create a new database connection
                string gblDataProvider = pelleria.com.au.globals.Globals.DataProvider;
                // Provider and connection string are read again at save time, so a change to the
                // globals between load and save sends the edits to the new target.
                DbProviderFactory provFactory = DbProviderFactories.GetFactory(gblDataProvider);
                using (DbConnection conn = provFactory.CreateConnection())
                {
                    conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                    // One command object serves every row. Its text and parameters are replaced
                    // for each row, while its connection and transaction stay set for the whole
                    // loop.
                    DbCommand cmdSuppliers = provFactory.CreateCommand();
                    cmdSuppliers.CommandType = CommandType.StoredProcedure;
                    cmdSuppliers.Connection = conn;
                    // The adapter only holds the command for the insert and update branches. Each
                    // command is executed directly, so no adapter Update logic runs.
                    DbDataAdapter da = provFactory.CreateDataAdapter();

                    // The connection must be open before BeginTransaction can be called. Every
                    // command run in the loop then belongs to this single transaction.
                    conn.Open();
                    DbTransaction transaction = conn.BeginTransaction();
                    // Commands on a connection with an open local transaction must carry that
                    // transaction; SqlClient throws on execution if they do not.
                    cmdSuppliers.Transaction = transaction;

                    // Rows are sent in table order. Unchanged rows match none of the three tests
                    // and are skipped. A row's state does not change inside the loop, even after
                    // SupplierID is set on an added row, so at most one branch runs for each row.
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // An Added row has no database record yet, so it goes to InsertSupplier
                        // with an ID made here in code rather than one made by the database.
                        if (dataTable.Rows[i].RowState == DataRowState.Added)
                        {

                            cmdSuppliers.CommandText = "InsertSupplier";
                            // The highest existing ID is read from the database only for the first
                            // added row, which gets it plus one. Later added rows in the same call
                            // get the previous ID plus one.
                            if (newID < 1)
                            {
                                // GetLastID is given the name of the procedure that reports the
                                // current highest supplier ID. The number it returns becomes the
                                // base for every ID handed out in this call.
                                newID = pelleria.com.au.utilities.PELLERIAUtilities.GetLastID("GetMaxSupplierID");
                                // A negative result from GetLastID is treated as 0, so this row is
                                // given ID 1.
                                if (newID < 0) newID = 0;
                                newID = newID + 1;
                            }
                            else
                            {
                                // Example: if the first lookup returns 41, the first row was given
                                // 42. The next added row gets 43 and the one after that gets 44.
                                newID = newID + 1;
                            }

                            // Clear drops the previous row's parameters, which are still on the
                            // reused command.
                            cmdSuppliers.Parameters.Clear();

                            DbParameter SupplierName;
                            SupplierName = provFactory.CreateParameter();
                            SupplierName.DbType = DbType.String;
                            SupplierName.Direction = ParameterDirection.Input;
                            SupplierName.ParameterName = "@SupplierName";
                            // Values come from the row's current version. A DBNull in a column is
                            // passed on as the parameter value, so the procedure receives a null
                            // for that field.
                            SupplierName.Value = dataTable.Rows[i]["SupplierName"];
                            cmdSuppliers.Parameters.Add(SupplierName);


                            DbParameter AddressL1;
                            AddressL1 = provFactory.CreateParameter();
                            AddressL1.DbType = DbType.String;
                            AddressL1.Direction = ParameterDirection.Input;
                            AddressL1.ParameterName = "@AddressL1";
                            AddressL1.Value = dataTable.Rows[i]["AddressL1"];
                            cmdSuppliers.Parameters.Add(AddressL1);

                            DbParameter AddressL2;
                            AddressL2 = provFactory.CreateParameter();
                            AddressL2.DbType = DbType.String;
                            AddressL2.Direction = ParameterDirection.Input;
                            AddressL2.ParameterName = "@AddressL2";
                            AddressL2.Value = dataTable.Rows[i]["AddressL2"];
                            cmdSuppliers.Parameters.Add(AddressL2);

                            DbParameter AddressSuburb;
                            AddressSuburb = provFactory.CreateParameter();
                            AddressSuburb.DbType = DbType.String;
                            AddressSuburb.Direction = ParameterDirection.Input;
                            AddressSuburb.ParameterName = "@AddressSuburb";
                            AddressSuburb.Value = dataTable.Rows[i]["AddressSuburb"];
                            cmdSuppliers.Parameters.Add(AddressSuburb);

                            DbParameter AddressState;
                            AddressState = provFactory.CreateParameter();
                            AddressState.DbType = DbType.String;
                            AddressState.Direction = ParameterDirection.Input;
                            AddressState.ParameterName = "@AddressState";
                            AddressState.Value = dataTable.Rows[i]["AddressState"];
                            cmdSuppliers.Parameters.Add(AddressState);

                            DbParameter Postcode;
                            Postcode = provFactory.CreateParameter();
                            Postcode.DbType = DbType.String;
                            Postcode.Direction = ParameterDirection.Input;
                            Postcode.ParameterName = "@Postcode";
                            Postcode.Value = dataTable.Rows[i]["Postcode"];
                            cmdSuppliers.Parameters.Add(Postcode);

                            DbParameter SupplierPhone;
                            SupplierPhone = provFactory.CreateParameter();
                            SupplierPhone.DbType = DbType.String;
                            SupplierPhone.Direction = ParameterDirection.Input;
                            SupplierPhone.ParameterName = "@SupplierPhone";
                            SupplierPhone.Value = dataTable.Rows[i]["SupplierPhone"];
                            cmdSuppliers.Parameters.Add(SupplierPhone);

                            DbParameter SupplierFax;
                            SupplierFax = provFactory.CreateParameter();
                            SupplierFax.DbType = DbType.String;
                            SupplierFax.Direction = ParameterDirection.Input;
                            SupplierFax.ParameterName = "@SupplierFax";
                            SupplierFax.Value = dataTable.Rows[i]["SupplierFax"];
                            cmdSuppliers.Parameters.Add(SupplierFax);

                            DbParameter ContactFirstName;
                            ContactFirstName = provFactory.CreateParameter();
                            ContactFirstName.DbType = DbType.String;
                            ContactFirstName.Direction = ParameterDirection.Input;
                            ContactFirstName.ParameterName = "@ContactFirstName";
                            ContactFirstName.Value = dataTable.Rows[i]["ContactFirstName"];
                            cmdSuppliers.Parameters.Add(ContactFirstName);


                            DbParameter ContactLastName;
                            ContactLastName = provFactory.CreateParameter();
                            ContactLastName.DbType = DbType.String;
                            ContactLastName.Direction = ParameterDirection.Input;
                            ContactLastName.ParameterName = "@ContactLastName";
                            ContactLastName.Value = dataTable.Rows[i]["ContactLastName"];
                            cmdSuppliers.Parameters.Add(ContactLastName);

                            DbParameter ContactPhone;
                            ContactPhone = provFactory.CreateParameter();
                            ContactPhone.DbType = DbType.String;
                            ContactPhone.Direction = ParameterDirection.Input;
                            ContactPhone.ParameterName = "@ContactPhone";
                            ContactPhone.Value = dataTable.Rows[i]["ContactPhone"];
                            cmdSuppliers.Parameters.Add(ContactPhone);

                            DbParameter ContactEmail;
                            ContactEmail = provFactory.CreateParameter();
                            ContactEmail.DbType = DbType.String;
                            ContactEmail.Direction = ParameterDirection.Input;
                            ContactEmail.ParameterName = "@ContactEmail";
                            ContactEmail.Value = dataTable.Rows[i]["ContactEmail"];
                            cmdSuppliers.Parameters.Add(ContactEmail);


                            DbParameter CreatedDate;
                            CreatedDate = provFactory.CreateParameter();
                            CreatedDate.DbType = DbType.DateTime;
                            CreatedDate.Direction = ParameterDirection.Input;
                            CreatedDate.ParameterName = "@CreatedDate";
                            // Creation time is the local clock at the moment each row is sent, so
                            // rows inserted in one call can carry slightly different times.
                            CreatedDate.Value = System.DateTime.Now;
                            cmdSuppliers.Parameters.Add(CreatedDate);

                            DbParameter CreatedBy;
                            CreatedBy = provFactory.CreateParameter();
                            CreatedBy.DbType = DbType.String;
                            CreatedBy.Direction = ParameterDirection.Input;
                            CreatedBy.ParameterName = "@CreatedBy";
                            // strCurrentUser is stored as CreatedBy on inserts and as DeletedBy on
                            // deletes. Updates do not send it.
                            CreatedBy.Value = strCurrentUser;
                            cmdSuppliers.Parameters.Add(CreatedBy);

                            DbParameter paramLocation2;
                            paramLocation2 = provFactory.CreateParameter();
                            paramLocation2.DbType = DbType.Int32;
                            paramLocation2.Direction = ParameterDirection.Input;
                            paramLocation2.ParameterName = "@Location";
                            // Each insert is tagged with the current location, the same value
                            // GetSuppliers filtered on when the rows were loaded.
                            paramLocation2.Value = pelleria.com.au.globals.Globals.gblLocationID;
                            cmdSuppliers.Parameters.Add(paramLocation2);

                            DbParameter paramSupplierID;
                            paramSupplierID = provFactory.CreateParameter();
                            paramSupplierID.DbType = DbType.Int32;
                            paramSupplierID.Direction = ParameterDirection.Input;
                            paramSupplierID.ParameterName = "@SupplierID";
                            // The same ID is written to the row's own SupplierID column, so later
                            // updates and deletes of this row use it.
                            paramSupplierID.Value = newID;
                            dataTable.Rows[i]["SupplierID"] = newID;
                            cmdSuppliers.Parameters.Add(paramSupplierID);

                            da.InsertCommand = cmdSuppliers;

                            // The affected-row count in intRows is not tested, so an insert that
                            // touches no row still lets the loop go on. A thrown exception, in
                            // contrast, leaves the method before Commit.
                            intRows = da.InsertCommand.ExecuteNonQuery();


                        }

                        // Modified rows are rewritten in full: every editable column is sent,
                        // whether or not it changed.
                        if (dataTable.Rows[i].RowState == DataRowState.Modified)
                        {

                            // UpdateSupplier gets the same address and contact columns as the
                            // insert, but no created or deleted audit values.
                            cmdSuppliers.CommandText = "UpdateSupplier";
                            cmdSuppliers.Parameters.Clear();

                            DbParameter SupplierName;
                            SupplierName = provFactory.CreateParameter();
                            SupplierName.DbType = DbType.String;
                            SupplierName.Direction = ParameterDirection.Input;
                            SupplierName.ParameterName = "@SupplierName";
                            SupplierName.Value = dataTable.Rows[i]["SupplierName"];
                            cmdSuppliers.Parameters.Add(SupplierName);


                            DbParameter AddressL1;
                            AddressL1 = provFactory.CreateParameter();
                            AddressL1.DbType = DbType.String;
                            AddressL1.Direction = ParameterDirection.Input;
                            AddressL1.ParameterName = "@AddressL1";
                            AddressL1.Value = dataTable.Rows[i]["AddressL1"];
                            cmdSuppliers.Parameters.Add(AddressL1);

                            DbParameter AddressL2;
                            AddressL2 = provFactory.CreateParameter();
                            AddressL2.DbType = DbType.String;
                            AddressL2.Direction = ParameterDirection.Input;
                            AddressL2.ParameterName = "@AddressL2";
                            AddressL2.Value = dataTable.Rows[i]["AddressL2"];
                            cmdSuppliers.Parameters.Add(AddressL2);

                            DbParameter AddressSuburb;
                            AddressSuburb = provFactory.CreateParameter();
                            AddressSuburb.DbType = DbType.String;
                            AddressSuburb.Direction = ParameterDirection.Input;
                            AddressSuburb.ParameterName = "@AddressSuburb";
                            AddressSuburb.Value = dataTable.Rows[i]["AddressSuburb"];
                            cmdSuppliers.Parameters.Add(AddressSuburb);

                            DbParameter AddressState;
                            AddressState = provFactory.CreateParameter();
                            AddressState.DbType = DbType.String;
                            AddressState.Direction = ParameterDirection.Input;
                            AddressState.ParameterName = "@AddressState";
                            AddressState.Value = dataTable.Rows[i]["AddressState"];
                            cmdSuppliers.Parameters.Add(AddressState);

                            DbParameter Postcode;
                            Postcode = provFactory.CreateParameter();
                            Postcode.DbType = DbType.String;
                            Postcode.Direction = ParameterDirection.Input;
                            Postcode.ParameterName = "@Postcode";
                            Postcode.Value = dataTable.Rows[i]["Postcode"];
                            cmdSuppliers.Parameters.Add(Postcode);
				
                            DbParameter SupplierPhone;
                            SupplierPhone = provFactory.CreateParameter();
                            SupplierPhone.DbType = DbType.String;
                            SupplierPhone.Direction = ParameterDirection.Input;
                            SupplierPhone.ParameterName = "@SupplierPhone";
                            SupplierPhone.Value = dataTable.Rows[i]["SupplierPhone"];
                            cmdSuppliers.Parameters.Add(SupplierPhone);

                            DbParameter SupplierFax;
                            SupplierFax = provFactory.CreateParameter();
                            SupplierFax.DbType = DbType.String;
                            SupplierFax.Direction = ParameterDirection.Input;
                            SupplierFax.ParameterName = "@SupplierFax";
                            SupplierFax.Value = dataTable.Rows[i]["SupplierFax"];
                            cmdSuppliers.Parameters.Add(SupplierFax);

                            DbParameter ContactFirstName;
                            ContactFirstName = provFactory.CreateParameter();
                            ContactFirstName.DbType = DbType.String;
                            ContactFirstName.Direction = ParameterDirection.Input;
                            ContactFirstName.ParameterName = "@ContactFirstName";
                            ContactFirstName.Value = dataTable.Rows[i]["ContactFirstName"];
                            cmdSuppliers.Parameters.Add(ContactFirstName);


                            DbParameter ContactLastName;
                            ContactLastName = provFactory.CreateParameter();
                            ContactLastName.DbType = DbType.String;
                            ContactLastName.Direction = ParameterDirection.Input;
                            ContactLastName.ParameterName = "@ContactLastName";
                            ContactLastName.Value = dataTable.Rows[i]["ContactLastName"];
                            cmdSuppliers.Parameters.Add(ContactLastName);

                            DbParameter ContactPhone;
                            ContactPhone = provFactory.CreateParameter();
                            ContactPhone.DbType = DbType.String;
                            ContactPhone.Direction = ParameterDirection.Input;
                            ContactPhone.ParameterName = "@ContactPhone";
                            ContactPhone.Value = dataTable.Rows[i]["ContactPhone"];
                            cmdSuppliers.Parameters.Add(ContactPhone);

                            DbParameter ContactEmail;
                            ContactEmail = provFactory.CreateParameter();
                            ContactEmail.DbType = DbType.String;
                            ContactEmail.Direction = ParameterDirection.Input;
                            ContactEmail.ParameterName = "@ContactEmail";
                            ContactEmail.Value = dataTable.Rows[i]["ContactEmail"];
                            cmdSuppliers.Parameters.Add(ContactEmail);
				
                            DbParameter paramSupplierID;
                            paramSupplierID = provFactory.CreateParameter();
                            paramSupplierID.DbType = DbType.Int32;
                            paramSupplierID.Direction = ParameterDirection.Input;
                            paramSupplierID.ParameterName = "@SupplierID";
                            // The current SupplierID is sent, so the record is matched by the
                            // value the row holds now. For a loaded row that is the ID it was
                            // loaded with, unless the column itself was edited.
                            paramSupplierID.Value = dataTable.Rows[i]["SupplierID"];
                            cmdSuppliers.Parameters.Add(paramSupplierID);
				
                            DbParameter paramLocation3;
                            paramLocation3 = provFactory.CreateParameter();
                            paramLocation3.DbType = DbType.Int32;
                            paramLocation3.Direction = ParameterDirection.Input;
                            paramLocation3.ParameterName = "@Location";
                            // Location is sent with the update as well, alongside the ID.
                            paramLocation3.Value = pelleria.com.au.globals.Globals.gblLocationID;
                            cmdSuppliers.Parameters.Add(paramLocation3);			

                            da.UpdateCommand = cmdSuppliers;

                            intRows = da.UpdateCommand.ExecuteNonQuery();
                        }

                        // A row deleted in memory keeps its Original values until AcceptChanges,
                        // so the ID of the record to delete can still be read.
                        if (dataTable.Rows[i].RowState == DataRowState.Deleted)
                        {

                            cmdSuppliers.CommandText = "DeleteSupplier";
                            cmdSuppliers.Parameters.Clear();

                            // Deletion sends who removed the record and when, together with the ID
                            // and location. What DeleteSupplier does with those values is left to
                            // the procedure.
                            DbParameter DeletedDate;
                            DeletedDate = provFactory.CreateParameter();
                            DeletedDate.DbType = DbType.DateTime;
                            DeletedDate.Direction = ParameterDirection.Input;
                            DeletedDate.ParameterName = "@DeletedDate";
                            DeletedDate.Value = System.DateTime.Now;
                            cmdSuppliers.Parameters.Add(DeletedDate);

                            DbParameter DeletedBy;
                            DeletedBy = provFactory.CreateParameter();
                            DeletedBy.DbType = DbType.String;
                            DeletedBy.Direction = ParameterDirection.Input;
                            DeletedBy.ParameterName = "@DeletedBy";
                            DeletedBy.Value = strCurrentUser;
                            cmdSuppliers.Parameters.Add(DeletedBy);

                            DbParameter SupplierID;
                            SupplierID = provFactory.CreateParameter();
                            SupplierID.DbType = DbType.Int32;
                            SupplierID.Direction = ParameterDirection.Input;
                            SupplierID.ParameterName = "@SupplierID";
                            // Reading the current version of a Deleted row throws, so the Original
                            // version is asked for explicitly.
                            SupplierID.Value = dataTable.Rows[i]["SupplierID", DataRowVersion.Original];
                            cmdSuppliers.Parameters.Add(SupplierID);

                            DbParameter paramLocation;
                            paramLocation = provFactory.CreateParameter();
                            paramLocation.DbType = DbType.Int32;
                            paramLocation.Direction = ParameterDirection.Input;
                            paramLocation.ParameterName = "@Location";
                            paramLocation.Value = pelleria.com.au.globals.Globals.gblLocationID;
                            cmdSuppliers.Parameters.Add(paramLocation);


                            
                            // Unlike the insert and update branches, the command is run directly
                            // without being handed to the adapter. The outcome is the same,
                            // because the adapter is never asked to update.
                            intRows = cmdSuppliers.ExecuteNonQuery();
                        }



                    }

                    // Commit is reached only after every row's command has succeeded. With no
                    // pending rows the loop does nothing, an empty transaction is committed, and
                    // the method still returns true.
                    transaction.Commit();
                }

                // AcceptChanges runs only after every row has saved and been committed. If a
                // command throws partway through, nothing is saved and the rows keep their pending
                // states in memory, so a retry sends them all again.
                dataTable.AcceptChanges();
                // Returns true on every normal exit. Failures reach the caller as exceptions,
                // never as false.
                return true;

            } //end UpdateSuppliers()			


            //**********************************************************************

        }//end class
    } //end namespace
