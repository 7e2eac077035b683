/*
 * Loads the equipment sets of the current location into a typed dataset and writes local edits
 * back through stored procedures. The constructor fills the GetEquipmentSets table,
 * SetDefaultBarcodes gives each row with an empty barcode its EquipmentSetID, and the
 * EquipmentSets property exposes the table's default view for binding. Callers edit rows through
 * that view. UpdateEquipmentSets then walks the rows, sends an insert, update or delete for each
 * by row state inside one transaction, commits, and accepts the changes. RefreshEquipmentSets
 * clears and refills the same table, so a view handed out earlier keeps showing the reloaded rows.
 */
using System;
using System.Data;
using System.Data.Common;
using tt.DataSets;
using System.Windows.Forms;

namespace tt.BLL
{
    public class BLLEquipmentSets
    {
        /// <summary>
        /// Holds the GetEquipmentSets table shared by the load, refresh and save paths. Rows edited
        /// by callers stay here, with their row states, until UpdateEquipmentSets accepts them.
        /// </summary>
        DataSet ds = new dsEquipmentSets();
        /// <summary>
        /// Assigned by LoadEquipmentSets. The constructor loads first, so this is set once an
        /// instance exists.
        /// </summary>
        DataView dvEquipmentSets;

        /// <summary>
        /// Loading happens during construction. Creating an instance therefore runs a database
        /// query, and any provider or connection exception escapes the constructor.
        /// </summary>
        public BLLEquipmentSets(ref string strError)
        {
            if (!LoadEquipmentSets())
            {
            }
        }

        /// <summary>
        /// Edits made through this view change the same DataRow objects that UpdateEquipmentSets
        /// later reads by RowState. Sorting or filtering the view does not change which rows are
        /// saved.
        /// </summary>
        public DataView EquipmentSets
        {
            get
            {
                return dvEquipmentSets;
            }
        }

        /// <summary>
        /// Clearing first means the reload starts from an empty table rather than adding to or
        /// merging with the old rows. Any edits not yet saved are discarded.
        /// </summary>
        public void RefreshEquipmentSets()
        {
            if (ds.Tables["GetEquipmentSets"] != null)
            {
                ds.Tables["GetEquipmentSets"].Clear();
                LoadEquipmentSets();
            }
        }

        /// <summary>
        /// Runs the GetEquipmentSets stored procedure for the session location and fills the named
        /// table. The provider name and connection string both come from Globals, so the same code
        /// runs on whichever ADO.NET provider is configured. It returns true when it finishes; a
        /// failure surfaces as an exception instead.
        /// </summary>
        private Boolean LoadEquipmentSets()
        {
            //Get the database provider
            DbProviderFactory fact = DbProviderFactories.GetFactory(pelleria.com.au.globals.Globals.DataProvider);

            //Create connection and assign connection string
            using (DbConnection cnn = fact.CreateConnection())
            {
                cnn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                //Create Command
                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetEquipmentSets";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Connection = cnn;

                //Add parameters
                DbParameter param = fact.CreateParameter();
                param.DbType = System.Data.DbType.Int32;
                param.Direction = System.Data.ParameterDirection.Input;
                // The location filter means the table holds only the current location's sets. The
                // save method stamps inserts, updates and deletes with the same global value.
                param.ParameterName = "@Location";
                param.Value = pelleria.com.au.globals.Globals.gblLocationID;
                cmd.Parameters.Add(param);

                //Create adapter and Fill() dataset
                DbDataAdapter adapter = fact.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                // Fill opens the closed connection itself and closes it again afterwards, so no
                // explicit Open is needed. By default the filled rows arrive with RowState
                // Unchanged.
                adapter.Fill(ds, "GetEquipmentSets");

                // Runs after Fill so the defaults land on freshly loaded rows. Each assignment
                // turns its row from Unchanged to Modified, so the next UpdateEquipmentSets sends
                // those rows to UpdateEquipmentSet even if the user never touched them. For
                // example, a set with ID 42 and no barcode becomes BarcodeNo "42" and is marked
                // Modified.
                SetDefaultBarcodes();

                // Taken after the defaults so the view shows the filled-in barcodes. On a refresh
                // the table object is reused, so this is the same view object as before.
                dvEquipmentSets = ds.Tables["GetEquipmentSets"].DefaultView;

                //Close Connecion
                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Sets BarcodeNo to the text of EquipmentSetID wherever BarcodeNo is null or blank.
        /// ToString on DBNull yields an empty string, so both cases pass the length test. For
        /// example, ID 17 with an empty barcode gets "17", while a row whose barcode is already
        /// "A100" is left alone.
        /// </summary>
        private void SetDefaultBarcodes()
        {
            for (int i = 0; i < ds.Tables["GetEquipmentSets"].Rows.Count; i++)
            {
                if (ds.Tables["GetEquipmentSets"].Rows[i]["BarcodeNo"].ToString().Length == 0)
                {
                    ds.Tables["GetEquipmentSets"].Rows[i]["BarcodeNo"] = ds.Tables["GetEquipmentSets"].Rows[i]["EquipmentSetID"].ToString();
                }
            }

        }

        /// <summary>
        /// Method to save added, updated and deleted equipment sets  
        /// </summary>
        /// <param name="strCurrentUser"></param>
        /// <param name="intNewID"></param>
        /// <returns></returns>
        public Boolean UpdateEquipmentSets(string strCurrentUser, ref int intNewID)
        {
            // Saves the whole table in row order, choosing insert, update or delete from each
            // row's RowState; Unchanged rows are skipped. intNewID is overwritten with the
            // EquipmentSetID of each Added row. After the call it holds the ID of the last
            // inserted row, or the caller's value if none was added.
            DataTable dtEquipmentSets = ds.Tables["GetEquipmentSets"];
            int intRowsUpdated;
            int intBarcode = 0;

            //Get the database provider
            DbProviderFactory fact = DbProviderFactories.GetFactory(pelleria.com.au.globals.Globals.DataProvider);

            //Create connection and assign connection string
            DbConnection cnn = fact.CreateConnection();
            cnn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            //Create Command and assign connection
            DbCommand cmd = fact.CreateCommand();
            // One command object serves every row. Its CommandText and parameter list are replaced
            // before each execution.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = cnn;

            //Create adapter for updating
            DbDataAdapter adapter = fact.CreateDataAdapter();

            //Open connection
            cnn.Open();
            // All changes run in this one transaction and reach the database together on Commit.
            // The command must carry the transaction, because providers such as SqlClient reject
            // commands on a connection with a pending local transaction. If any row throws, Commit
            // and AcceptChanges are never reached, so the local rows keep their states for another
            // attempt.
            DbTransaction transaction = cnn.BeginTransaction();
            cmd.Transaction = transaction;

            // The using block starts after Open. It closes the connection when the loop and commit
            // finish or throw.
            using (cnn)
            {
                // Rows still contains rows marked Deleted until AcceptChanges runs, which is how
                // the delete branch below sees them.
                for (int i = 0; i < dtEquipmentSets.Rows.Count; i++)
                {
                    //Check for new equipment sets to insert
                    if (dtEquipmentSets.Rows[i].RowState == DataRowState.Added)
                    {
                        //Set the stored procedure name
                        cmd.CommandText = "InsertEquipmentSet";

                        //Set the ID of the new record
                        intNewID = Convert.ToInt32(dtEquipmentSets.Rows[i]["EquipmentSetID"].ToString()); 

                        //Clear all the current parameters
                        cmd.Parameters.Clear();

                        //Get the Parameter
                        DbParameter param1 = fact.CreateParameter();
                        param1.DbType = System.Data.DbType.String;
                        param1.Direction = System.Data.ParameterDirection.Input;
                        param1.ParameterName = "@BassID";
                        // Text values are passed exactly as stored. A DBNull in the row goes to
                        // the procedure as a database NULL.
                        param1.Value = dtEquipmentSets.Rows[i]["BassID"];
                        cmd.Parameters.Add(param1);

                        //brand name
                        DbParameter param2 = fact.CreateParameter();
                        param2.DbType = System.Data.DbType.String;
                        param2.Direction = System.Data.ParameterDirection.Input;
                        param2.ParameterName = "@BrandName";
                        param2.Value = dtEquipmentSets.Rows[i]["BrandName"];
                        cmd.Parameters.Add(param2);

                        //model
                        DbParameter param3 = fact.CreateParameter();
                        param3.DbType = System.Data.DbType.String;
                        param3.Direction = System.Data.ParameterDirection.Input;
                        param3.ParameterName = "@ModelNo";
                        param3.Value = dtEquipmentSets.Rows[i]["ModelNo"];
                        cmd.Parameters.Add(param3);

                        //CategoryID
                        DbParameter param4 = fact.CreateParameter();
                        param4.DbType = System.Data.DbType.Int32;
                        param4.Direction = System.Data.ParameterDirection.Input;
                        param4.ParameterName = "@CategoryID";
                        param4.Value = dtEquipmentSets.Rows[i]["CategoryID"];
                        cmd.Parameters.Add(param4);

                        //SubCategoryID
                        DbParameter param5 = fact.CreateParameter();
                        param5.DbType = System.Data.DbType.Int32;
                        param5.Direction = System.Data.ParameterDirection.Input;
                        param5.ParameterName = "@SubCategoryID";
                        param5.Value = dtEquipmentSets.Rows[i]["SubCategoryID"];
                        cmd.Parameters.Add(param5);

                        //Cost
                        DbParameter param6 = fact.CreateParameter();
                        param6.DbType = System.Data.DbType.Single;
                        param6.Direction = System.Data.ParameterDirection.Input;
                        param6.ParameterName = "@Cost";
                        // On insert, a null or blank Cost is sent as 0; HireRate and QtyInStock
                        // below follow the same rule. Only the parameter changes; the column in
                        // the row keeps its null.
                        if (dtEquipmentSets.Rows[i]["Cost"].ToString().Length == 0)
                        {
                            param6.Value = 0;
                        }
                        else
                        {
                            param6.Value = dtEquipmentSets.Rows[i]["Cost"];
                        }
                        cmd.Parameters.Add(param6);

                        //Comment
                        DbParameter param7 = fact.CreateParameter();
                        param7.DbType = System.Data.DbType.String;
                        param7.Direction = System.Data.ParameterDirection.Input;
                        param7.ParameterName = "@Comment";
                        param7.Value = dtEquipmentSets.Rows[i]["Comment"];
                        cmd.Parameters.Add(param7);

                        //Supplier
                        DbParameter param8 = fact.CreateParameter();
                        param8.DbType = System.Data.DbType.String;
                        param8.Direction = System.Data.ParameterDirection.Input;
                        param8.ParameterName = "@Supplier";
                        param8.Value = dtEquipmentSets.Rows[i]["Supplier"];
                        cmd.Parameters.Add(param8);

                        //HireRate
                        DbParameter param9 = fact.CreateParameter();
                        param9.DbType = System.Data.DbType.Single;
                        param9.Direction = System.Data.ParameterDirection.Input;
                        param9.ParameterName = "@HireRate";
                        if (dtEquipmentSets.Rows[i]["HireRate"].ToString().Length == 0)
                        {
                            param9.Value = 0;
                        }
                        else
                        {
                            param9.Value = dtEquipmentSets.Rows[i]["HireRate"];
                        }
                        cmd.Parameters.Add(param9);

                        //BarcodeNo
                        DbParameter param10 = fact.CreateParameter();
                        param10.DbType = System.Data.DbType.String;
                        param10.Direction = System.Data.ParameterDirection.Input;
                        param10.ParameterName = "@BarcodeNo";
                        // A new set with no barcode number takes its EquipmentSetID, as the
                        // loader's SetDefaultBarcodes gives loaded sets.
                        if (dtEquipmentSets.Rows[i]["BarcodeNo"].ToString().Length == 0)
                        {
                            // The default is written into the row itself, not just the parameter.
                            // After AcceptChanges the local row then carries the same barcode that
                            // was stored, matching what SetDefaultBarcodes does for loaded rows.
                            dtEquipmentSets.Rows[i]["BarcodeNo"] = dtEquipmentSets.Rows[i]["EquipmentSetID"].ToString();
                        }
                        param10.Value = dtEquipmentSets.Rows[i]["BarcodeNo"];
                        cmd.Parameters.Add(param10);

                        //Barcode Prefix
                        DbParameter param11 = fact.CreateParameter();
                        param11.DbType = System.Data.DbType.String;
                        param11.Direction = System.Data.ParameterDirection.Input;
                        param11.ParameterName = "@BarcodePrefix";
                        param11.Value = dtEquipmentSets.Rows[i]["BarcodePrefix"];
                        cmd.Parameters.Add(param11);

                        //BUID
                        DbParameter param12 = fact.CreateParameter();
                        param12.DbType = System.Data.DbType.Int32;
                        param12.Direction = System.Data.ParameterDirection.Input;
                        param12.ParameterName = "@BusinessUnitID";
                        param12.Value = dtEquipmentSets.Rows[i]["BusinessUnitID"];
                        cmd.Parameters.Add(param12);

                        //QtyInStock
                        DbParameter param13 = fact.CreateParameter();
                        param13.DbType = System.Data.DbType.Int32;
                        param13.Direction = System.Data.ParameterDirection.Input;
                        param13.ParameterName = "@QtyInStock";
                        // Only the insert passes QtyInStock. The update branch builds no parameter
                        // for it.
                        if (dtEquipmentSets.Rows[i]["QtyInStock"].ToString().Length == 0)
                        {
                            param13.Value = 0;
                        }
                        else
                        {
                            param13.Value = dtEquipmentSets.Rows[i]["QtyInStock"];
                        }
                        cmd.Parameters.Add(param13);

                        //Weight
                        DbParameter param14 = fact.CreateParameter();
                        param14.DbType = System.Data.DbType.Single;
                        param14.Direction = System.Data.ParameterDirection.Input;
                        param14.ParameterName = "@Weight";
                        // Weight follows the same blank-to-zero rule, written as a conditional
                        // expression. Both branches are boxed into the object-typed Value.
                        param14.Value = dtEquipmentSets.Rows[i]["Weight"].ToString().Length == 0 ? 0 : dtEquipmentSets.Rows[i]["Weight"];
                        cmd.Parameters.Add(param14);

                        //Create Date
                        DbParameter param15 = fact.CreateParameter();
                        param15.DbType = System.Data.DbType.DateTime;
                        param15.Direction = System.Data.ParameterDirection.Input;
                        param15.ParameterName = "@CreatedDate";
                        // The timestamp comes from the client clock at the moment each row is
                        // sent. Rows saved in one call can therefore get slightly different times.
                        param15.Value = DateTime.Now;
                        cmd.Parameters.Add(param15);

                        //Created By
                        DbParameter param16 = fact.CreateParameter();
                        param16.DbType = System.Data.DbType.String;
                        param16.Direction = System.Data.ParameterDirection.Input;
                        param16.ParameterName = "@CreatedBy";
                        param16.Value = strCurrentUser;
                        cmd.Parameters.Add(param16);

                        //Location ID
                        DbParameter param18 = fact.CreateParameter();
                        param18.DbType = System.Data.DbType.Int32;
                        param18.Direction = System.Data.ParameterDirection.Input;
                        param18.ParameterName = "@Location";
                        // The location comes from the session global rather than from a column of
                        // the row.
                        param18.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        cmd.Parameters.Add(param18);

                        //Equipment set ID
                        DbParameter param19 = fact.CreateParameter();
                        param19.DbType = System.Data.DbType.Int32;
                        param19.Direction = System.Data.ParameterDirection.Input;
                        param19.ParameterName = "@EquipmentSetID";
                        // The ID comes from the local row rather than from the database. Each new
                        // row must already hold an EquipmentSetID that parses as an integer, since
                        // Convert.ToInt32 throws on an empty string.
                        param19.Value = intNewID;
                        cmd.Parameters.Add(param19);

                        //Set the command to the current query and execute.
                        adapter.InsertCommand = cmd;
                        // Assigning InsertCommand only stores a reference. The row is written by
                        // calling ExecuteNonQuery directly, not through adapter.Update, so row
                        // states change only at the final AcceptChanges.
                        intRowsUpdated = adapter.InsertCommand.ExecuteNonQuery();
                    }

                    //Check for Modified
                    if (dtEquipmentSets.Rows[i].RowState == DataRowState.Modified)
                    {
                        //Set the stored procedure name
                        cmd.CommandText = "UpdateEquipmentSet";

                        // The command still holds the previous row's parameters, so they must be
                        // cleared. An Added row is never handled here too, because its state stays
                        // Added until AcceptChanges.
                        cmd.Parameters.Clear();

                        //Get the Parameter
                        DbParameter param1 = fact.CreateParameter();
                        param1.DbType = System.Data.DbType.String;
                        param1.Direction = System.Data.ParameterDirection.Input;
                        param1.ParameterName = "@BassID";
                        param1.Value = dtEquipmentSets.Rows[i]["BassID"];
                        cmd.Parameters.Add(param1);

                        //brand name
                        DbParameter param2 = fact.CreateParameter();
                        param2.DbType = System.Data.DbType.String;
                        param2.Direction = System.Data.ParameterDirection.Input;
                        param2.ParameterName = "@BrandName";
                        param2.Value = dtEquipmentSets.Rows[i]["BrandName"];
                        cmd.Parameters.Add(param2);

                        //model
                        DbParameter param3 = fact.CreateParameter();
                        param3.DbType = System.Data.DbType.String;
                        param3.Direction = System.Data.ParameterDirection.Input;
                        param3.ParameterName = "@ModelNo";
                        param3.Value = dtEquipmentSets.Rows[i]["ModelNo"];
                        cmd.Parameters.Add(param3);

                        //CategoryID
                        DbParameter param4 = fact.CreateParameter();
                        param4.DbType = System.Data.DbType.Int32;
                        param4.Direction = System.Data.ParameterDirection.Input;
                        param4.ParameterName = "@CategoryID";
                        param4.Value = dtEquipmentSets.Rows[i]["CategoryID"];
                        cmd.Parameters.Add(param4);

                        //SubCategoryID
                        DbParameter param5 = fact.CreateParameter();
                        param5.DbType = System.Data.DbType.Int32;
                        param5.Direction = System.Data.ParameterDirection.Input;
                        param5.ParameterName = "@SubCategoryID";
                        param5.Value = dtEquipmentSets.Rows[i]["SubCategoryID"];
                        cmd.Parameters.Add(param5);

                        //Cost
                        DbParameter param6 = fact.CreateParameter();
                        param6.DbType = System.Data.DbType.Single;
                        param6.Direction = System.Data.ParameterDirection.Input;
                        param6.ParameterName = "@Cost";
                        // Unlike the insert, Cost goes through unchanged here, so a null Cost
                        // reaches the procedure as NULL.
                        param6.Value = dtEquipmentSets.Rows[i]["Cost"];
                        cmd.Parameters.Add(param6);

                        //Comment
                        DbParameter param7 = fact.CreateParameter();
                        param7.DbType = System.Data.DbType.String;
                        param7.Direction = System.Data.ParameterDirection.Input;
                        param7.ParameterName = "@Comment";
                        param7.Value = dtEquipmentSets.Rows[i]["Comment"];
                        cmd.Parameters.Add(param7);

                        //Supplier
                        DbParameter param8 = fact.CreateParameter();
                        param8.DbType = System.Data.DbType.String;
                        param8.Direction = System.Data.ParameterDirection.Input;
                        param8.ParameterName = "@Supplier";
                        param8.Value = dtEquipmentSets.Rows[i]["Supplier"];
                        cmd.Parameters.Add(param8);

                        //HireRate
                        DbParameter param9 = fact.CreateParameter();
                        param9.DbType = System.Data.DbType.Currency;
                        param9.Direction = System.Data.ParameterDirection.Input;
                        param9.ParameterName = "@HireRate";
                        // HireRate is typed Currency in this branch and Single in the insert. A
                        // blank value still becomes 0.
                        param9.Value = dtEquipmentSets.Rows[i]["HireRate"].ToString().Length == 0 ? 0 : dtEquipmentSets.Rows[i]["HireRate"];
                        cmd.Parameters.Add(param9);

                        //BarcodeNo
                        DbParameter param10 = fact.CreateParameter();
                        param10.DbType = System.Data.DbType.String;
                        param10.Direction = System.Data.ParameterDirection.Input;
                        param10.ParameterName = "@BarcodeNo";
                        // BarcodeNo is sent as held in the row. For loaded rows,
                        // SetDefaultBarcodes has already filled it when it was blank.
                        param10.Value = dtEquipmentSets.Rows[i]["BarcodeNo"];
                        cmd.Parameters.Add(param10);

                        //Barcode Prefix
                        DbParameter param11 = fact.CreateParameter();
                        param11.DbType = System.Data.DbType.String;
                        param11.Direction = System.Data.ParameterDirection.Input;
                        param11.ParameterName = "@BarcodePrefix";
                        param11.Value = dtEquipmentSets.Rows[i]["BarcodePrefix"];
                        cmd.Parameters.Add(param11);

                        //BU ID
                        DbParameter param12 = fact.CreateParameter();
                        param12.DbType = System.Data.DbType.Int32;
                        param12.Direction = System.Data.ParameterDirection.Input;
                        param12.ParameterName = "@BusinessUnitID";
                        param12.Value = dtEquipmentSets.Rows[i]["BusinessUnitID"];
                        cmd.Parameters.Add(param12);

                        //Weight
                        DbParameter param14 = fact.CreateParameter();
                        param14.DbType = System.Data.DbType.Single;
                        param14.Direction = System.Data.ParameterDirection.Input;
                        param14.ParameterName = "@Weight";
                        param14.Value = dtEquipmentSets.Rows[i]["Weight"].ToString().Length == 0 ? 0 : dtEquipmentSets.Rows[i]["Weight"];
                        cmd.Parameters.Add(param14);

                        //Equipment set ID
                        DbParameter param15 = fact.CreateParameter();
                        param15.DbType = System.Data.DbType.Int32;
                        param15.Direction = System.Data.ParameterDirection.Input;
                        param15.ParameterName = "@EquipmentSetID";
                        // The row is identified to the procedure by its current EquipmentSetID
                        // together with the session location.
                        param15.Value = dtEquipmentSets.Rows[i]["EquipmentSetID"];
                        cmd.Parameters.Add(param15);

                        //Location ID
                        DbParameter param16 = fact.CreateParameter();
                        param16.DbType = System.Data.DbType.Int32;
                        param16.Direction = System.Data.ParameterDirection.Input;
                        param16.ParameterName = "@Location";
                        param16.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        cmd.Parameters.Add(param16);

                        //Set the command to the current query and execute.
                        adapter.UpdateCommand = cmd;
                        intRowsUpdated = adapter.UpdateCommand.ExecuteNonQuery();
                    }

                    //Check for deleted
                    if (dtEquipmentSets.Rows[i].RowState == DataRowState.Deleted)
                    {
                        //Set the stored procedure name
                        cmd.CommandText = "DeleteEquipmentSet";

                        //Remove any existing params
                        cmd.Parameters.Clear();

                        //Deleted date
                        DbParameter param1 = fact.CreateParameter();
                        param1.DbType = System.Data.DbType.DateTime;
                        param1.Direction = System.Data.ParameterDirection.Input;
                        param1.ParameterName = "@DeletedDate";
                        // The delete passes who removed the set and when, along with its ID and
                        // location.
                        param1.Value = DateTime.Now;
                        cmd.Parameters.Add(param1);

                        //deleted by
                        DbParameter param2 = fact.CreateParameter();
                        param2.DbType = System.Data.DbType.String;
                        param2.Direction = System.Data.ParameterDirection.Input;
                        param2.ParameterName = "@DeletedBy";
                        param2.Value = strCurrentUser;
                        cmd.Parameters.Add(param2);

                        //Original equipment set ID
                        DbParameter param3 = fact.CreateParameter();
                        param3.DbType = System.Data.DbType.String;
                        param3.Direction = System.Data.ParameterDirection.Input;
                        param3.ParameterName = "@EquipmentSetID";
                        // The ID must be read through DataRowVersion.Original, because a Deleted
                        // row has no Current version and reading it plainly throws.
                        param3.Value = dtEquipmentSets.Rows[i]["EquipmentSetID", DataRowVersion.Original];
                        cmd.Parameters.Add(param3);

                        //Location ID
                        DbParameter param16 = fact.CreateParameter();
                        param16.DbType = System.Data.DbType.Int32;
                        param16.Direction = System.Data.ParameterDirection.Input;
                        param16.ParameterName = "@Location";
                        param16.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        cmd.Parameters.Add(param16);

                        //Execute command
                        intRowsUpdated = cmd.ExecuteNonQuery();
                    }
                }

                //Update the Dataset
                transaction.Commit();
                // Runs only after Commit succeeds. It makes Added and Modified rows Unchanged and
                // removes Deleted rows, so an immediate second save sends nothing.
                dtEquipmentSets.AcceptChanges();
            }

            return true;
        }
    }

}
