/*
 * Loads one location's categories and sub-categories from two stored procedures into a shared
 * DataSet, joins them with a Cat_SubCat relation on CategoryID, and later writes the edited rows
 * back. The constructor runs the load, and callers then edit the rows through dvCategories or
 * dsCat. UpdateCategories and UpdateSubCategories each walk one table's row states and call an
 * insert, update or delete procedure per changed row, inside one transaction per table. The
 * provider, the connection string and the location all come from Globals, so every read and write
 * is limited to Globals.gblLocationID. A sub-category added under a new category only holds that
 * category's database ID once UpdateCategories has assigned it, so that save has to run first.
 */
using System;
using System.Data;
using System.Data.Common;
using Globals = pelleria.com.au.globals.Globals;
using Utilities = pelleria.com.au.utilities;
namespace tt.BLL
{
    internal class BLLCategories
    {
        /// <summary>
        /// The DefaultView of the GetCategories table, assigned by LoadCategories. It is a live
        /// view, so edits made through it land in ds and are picked up by UpdateCategories.
        /// </summary>
        private DataView dvcategories;
        /// <summary>
        /// The one DataSet shared by every method here. It holds both tables and their relation and
        /// is handed out unchanged through dsCat.
        /// </summary>
        private DataSet ds = new DataSets.dsCategories();
        /// <summary>
        /// Loads both tables straight away. LoadCategories either returns true or throws, so the
        /// empty branch has no effect and a failed load surfaces as an exception from the
        /// constructor.
        /// </summary>
        public BLLCategories(ref string strError)
        {
            if (LoadCategories())
            { }
        }

        public DataView dvCategories
        {
            get { return dvcategories; }
        }
        public DataSet dsCat
        {
            get { return ds; }
        }
        /// <summary>
        /// Fills GetCategories and then GetSubCategories with one reused command and adapter, then
        /// links them with Cat_SubCat. Orphan sub-categories are marked deleted so that the
        /// relation can be built.
        /// </summary>
        public bool LoadCategories()
        {
            int x;
             // The provider name picks the ADO.NET factory, so the connection, command, parameter
             // and adapter all come from the same provider.
             var providerName = Globals.DataProvider;
             var factory = DbProviderFactories.GetFactory(providerName);
             var cnn = factory.CreateConnection();
             cnn.ConnectionString = Globals.strCurrentConnectionString;
             var cmd = factory.CreateCommand();
             cmd.CommandText = "GetCategories";
             cmd.CommandType = CommandType.StoredProcedure;
             cmd.Connection = cnn;

             // The @Location parameter stays attached when the command text switches to
             // GetSubCategories, so both queries are filtered by the same location.
             var paramLocation = factory.CreateParameter();
             paramLocation.DbType = DbType.Int32;
             paramLocation.Direction = ParameterDirection.Input;
             paramLocation.ParameterName = "@Location";
             paramLocation.Value = Globals.gblLocationID;
             cmd.Parameters.Add(paramLocation);

             var adapter = factory.CreateDataAdapter();
             adapter.SelectCommand = cmd;

            // DataAdapter.Fill opens a closed connection and closes it again afterwards. Fetched
            // rows arrive in the Unchanged state, so the update methods later see only the user's
            // edits.
            adapter.Fill(ds, "GetCategories");
            dvcategories = ds.Tables["GetCategories"].DefaultView;
            // Only the procedure name changes here, and the same @Location parameter is sent
            // again.
            cmd.CommandText = "GetSubCategories";
            adapter.SelectCommand = cmd;

            adapter.Fill(ds, "GetSubCategories");
            
           
           
            // Adding the relation also creates, by default, a unique constraint on the parent
            // CategoryID and a foreign key on the child. It throws when a sub-category points at a
            // CategoryID that has no category row.
            try
            {
                ds.Relations.Add("Cat_SubCat", ds.Tables["GetCategories"].Columns["CategoryID"], ds.Tables["GetSubCategories"].Columns["CategoryID"]);
            }
            catch (Exception)
            {
                // Walks the sub-categories and marks those without a parent. For example, a
                // sub-category with CategoryID 7 and no category 7 gets an empty Select result and
                // is deleted.
                for (x = 0; x < ds.Tables["GetSubCategories"].Rows.Count; x++)
                {
                    // Builds a filter such as "CategoryID = 7" from the sub-category's value and
                    // looks for matching category rows.
                    var drMatchingCategories = ds.Tables["GetCategories"].Select("CategoryID = " +
                                                                   ds.Tables["GetSubCategories"].Rows[x]["CategoryID"]);

                    if (drMatchingCategories.Length == 0)
                    {
                        // Delete marks the row Deleted but leaves it in the collection, so
                        // Rows.Count and the index x stay valid during the loop. A later
                        // UpdateSubCategories call will send DeleteSubCategory for each row marked
                        // here.
                        ds.Tables["GetSubCategories"].Rows[x].Delete();
                    }

                }
                ds.Relations.Remove("Cat_SubCat");
                ds.Relations.Add("Cat_SubCat", ds.Tables["GetCategories"].Columns["CategoryID"], ds.Tables["GetSubCategories"].Columns["CategoryID"]);
            }
            cnn.Close();
            return true;
        }
        /// <summary>
        /// Sends every added, modified or deleted category row to the database in one transaction
        /// and then accepts the changes locally. It returns true when it finishes, and any failure
        /// comes out as an exception.
        /// </summary>
        public bool UpdateCategories(string strCurrentUser)
        {
            DataTable dtCategories = ds.Tables["GetCategories"];
            var recNo = 0;
            var intLastCatID = 0;
             var providerName = Globals.DataProvider;
             var factory = DbProviderFactories.GetFactory(providerName);
             var cnn = factory.CreateConnection();
             cnn.ConnectionString = Globals.strCurrentConnectionString;
             var cmd = factory.CreateCommand();
             cmd.CommandType = CommandType.StoredProcedure;
             cmd.Connection = cnn;


             var adapter = factory.CreateDataAdapter();
             // The connection is opened explicitly because the command is run directly rather than
             // through the adapter. Every statement shares this transaction through
             // cmd.Transaction, so none of them are committed until the loop has finished.
             cnn.Open();
             var transaction = cnn.BeginTransaction();
             cmd.Transaction = transaction;
             // Disposes the connection on the way out, including when a procedure throws before
             // Commit is reached.
             using (cnn)
             {

            // Indexing over Rows also visits the Deleted rows, because they stay in the collection
            // until AcceptChanges.
            for (int i = 0; i < dtCategories.Rows.Count; i++)
            {
                if (dtCategories.Rows[i].RowState == DataRowState.Added)
                {

                    // The highest existing ID is fetched only for the first added row. Later rows
                    // keep counting up from it, so a maximum of 41 gives new rows 42, 43 and so
                    // on.
                    if (intLastCatID == 0)
                    {
                        intLastCatID = Utilities.PELLERIAUtilities.GetLastID("GetMaxCategoryID");
                        // A negative result is clamped to 0, so the first new category then gets
                        // ID 1.
                        if (intLastCatID < 0)
                        {
                            intLastCatID = 0;
                        }
                    }
                    intLastCatID++;
                    // The new ID goes back into the row, and the Cat_SubCat relation passes it on to
                    // the sub-categories added under it before they are saved.
                    dtCategories.Rows[i]["CategoryID"] = intLastCatID;
                    // The row is still Added after its ID is written, so the Modified branch below
                    // skips it. Each row therefore goes to only one procedure.
                    cmd.CommandText = "InsertCategory";

                    // The command object is reused for every row, so the previous row's parameters
                    // are cleared before each call.
                    cmd.Parameters.Clear();

                    var paramCategoryDesc = factory.CreateParameter();
                    paramCategoryDesc.DbType = DbType.String;
                    paramCategoryDesc.Direction = ParameterDirection.Input;
                    paramCategoryDesc.ParameterName = "@CategoryDesc";
                    paramCategoryDesc.Value = dtCategories.Rows[i]["categorydesc"];
                    cmd.Parameters.Add(paramCategoryDesc);

                    var paramCreatedDate = factory.CreateParameter();
                    paramCreatedDate.DbType = DbType.DateTime;
                    paramCreatedDate.Direction = ParameterDirection.Input;
                    paramCreatedDate.ParameterName = "@CreatedDate";
                    paramCreatedDate.Value = DateTime.Now;
                   
                    cmd.Parameters.Add(paramCreatedDate);

                    var paramCreatedBy = factory.CreateParameter();
                    paramCreatedBy.DbType = DbType.String;
                    paramCreatedBy.Direction = ParameterDirection.Input;
                    paramCreatedBy.ParameterName = "@CreatedBy";
                    paramCreatedBy.Value = strCurrentUser;
                    cmd.Parameters.Add(paramCreatedBy);

                   

                    var paramLocation = factory.CreateParameter();
                    paramLocation.DbType = DbType.Int32;
                    paramLocation.Direction = ParameterDirection.Input;
                    paramLocation.ParameterName = "@Location";
                    paramLocation.Value = Globals.gblLocationID;
                    cmd.Parameters.Add(paramLocation);


                    var paramIntLastCatID = factory.CreateParameter();
                    paramIntLastCatID.DbType = DbType.Int32;
                    paramIntLastCatID.Direction = ParameterDirection.Input;
                    paramIntLastCatID.ParameterName = "@CategoryID";
                    paramIntLastCatID.Value = intLastCatID;
                    cmd.Parameters.Add(paramIntLastCatID);

                    // InsertCommand only holds the command; it is run directly here. recNo is
                    // overwritten for each row and not read afterwards.
                    adapter.InsertCommand = cmd;
                    recNo = adapter.InsertCommand.ExecuteNonQuery();
                }

                // A Modified row is sent with its current CategoryID and description.
                if (dtCategories.Rows[i].RowState == DataRowState.Modified)
                {
                    cmd.CommandText = "UpdateCategory";

                    cmd.Parameters.Clear();

                    var paramCategoryDesc = factory.CreateParameter();
                    paramCategoryDesc.DbType = DbType.String;
                    paramCategoryDesc.Direction = ParameterDirection.Input;
                    paramCategoryDesc.ParameterName = "@CategoryDesc";
                    paramCategoryDesc.Value = dtCategories.Rows[i]["categorydesc"];
                    cmd.Parameters.Add(paramCategoryDesc);

                    var paramCategoryID = factory.CreateParameter();
                    paramCategoryID.DbType = DbType.Int32;
                    paramCategoryID.Direction = ParameterDirection.Input;
                    paramCategoryID.ParameterName = "@CategoryID";
                    paramCategoryID.Value = dtCategories.Rows[i]["categoryID"];
                    cmd.Parameters.Add(paramCategoryID);

                    var paramLocation = factory.CreateParameter();
                    paramLocation.DbType = DbType.Int32;
                    paramLocation.Direction = ParameterDirection.Input;
                    paramLocation.ParameterName = "@Location";
                    paramLocation.Value = Globals.gblLocationID;
                    cmd.Parameters.Add(paramLocation);

                    adapter.UpdateCommand = cmd;
                    recNo = adapter.UpdateCommand.ExecuteNonQuery();
                }

                // Rows added and then deleted before a save are removed from the table rather than
                // marked Deleted, so only rows that came from the database reach this branch.
                if (dtCategories.Rows[i].RowState == DataRowState.Deleted)
                {   
                    cmd.CommandText = "DeleteCategory";

                    cmd.Parameters.Clear();

                    var paramDeletedDate = factory.CreateParameter();
                    paramDeletedDate.DbType = DbType.DateTime;
                    paramDeletedDate.Direction = ParameterDirection.Input;
                    paramDeletedDate.ParameterName = "@DeletedDate";
                    paramDeletedDate.Value = DateTime.Now;
                   
                    cmd.Parameters.Add(paramDeletedDate);

                    var paramDeletedBy = factory.CreateParameter();
                    paramDeletedBy.DbType = DbType.String;
                    paramDeletedBy.Direction = ParameterDirection.Input;
                    paramDeletedBy.ParameterName = "@DeletedBy";
                    paramDeletedBy.Value = strCurrentUser;
                    cmd.Parameters.Add(paramDeletedBy);

                    var paramCategoryID = factory.CreateParameter();
                    paramCategoryID.DbType = DbType.Int32;
                    paramCategoryID.Direction = ParameterDirection.Input;
                    paramCategoryID.ParameterName = "@CategoryID";
                    // A Deleted row's current values cannot be read, so the key comes from its
                    // Original version.
                    paramCategoryID.Value = dtCategories.Rows[i]["CategoryID", DataRowVersion.Original];
                    cmd.Parameters.Add(paramCategoryID);

                    var paramLocation = factory.CreateParameter();
                    paramLocation.DbType = DbType.Int32;
                    paramLocation.Direction = ParameterDirection.Input;
                    paramLocation.ParameterName = "@Location";
                    paramLocation.Value = Globals.gblLocationID;
                    cmd.Parameters.Add(paramLocation);

                    recNo = cmd.ExecuteNonQuery();
                }

            }

            transaction.Commit();
            // Runs only after Commit succeeds. Added and Modified rows become Unchanged and
            // Deleted rows are removed, so a second call sends nothing. Only the categories table
            // is accepted, so the sub-category rows keep their states for UpdateSubCategories.
            dtCategories.AcceptChanges();
             }
            return true;
        }

        /// <summary>
        /// Follows the same row-state pattern as UpdateCategories for the GetSubCategories table,
        /// with its own ID sequence and transaction. The parent CategoryID comes from each row as
        /// it stands when this runs.
        /// </summary>
        public bool UpdateSubCategories(string strCurrentUser)
        {
            DataTable dtCategories = ds.Tables["GetSubCategories"];
            var recNo = 0;
            var intLastCatID = 0;
             var providerName = Globals.DataProvider;
                           var factory = DbProviderFactories.GetFactory(providerName);
                           var cnn = factory.CreateConnection();
                           cnn.ConnectionString = Globals.strCurrentConnectionString;
                           var cmd = factory.CreateCommand();
                           cmd.CommandType = CommandType.StoredProcedure;
                           cmd.Connection = cnn;

                           var adapter = factory.CreateDataAdapter();
                cnn.Open();
                var transaction = cnn.BeginTransaction();
                cmd.Transaction = transaction;
            using (cnn)
            {
                for (var i = 0; i < dtCategories.Rows.Count; i++)
                {
                    if (dtCategories.Rows[i].RowState == DataRowState.Added)
                    {
                        if (intLastCatID == 0)
                        {
                            // Sub-category IDs have their own maximum and counter, separate from
                            // the category IDs. A result of 41 gives new sub-categories 42, 43 and
                            // so on.
                            intLastCatID = Utilities.PELLERIAUtilities.GetLastID("GetMaxSubCategoryID");
                            if (intLastCatID < 0)
                            {
                                intLastCatID = 0;
                            }
                        }
                        intLastCatID++;
                        cmd.CommandText = "InsertSubCategory";

                        cmd.Parameters.Clear();

                        var paramSubCategoryDesc = factory.CreateParameter();
                        paramSubCategoryDesc.DbType = DbType.String;
                        paramSubCategoryDesc.Direction = ParameterDirection.Input;
                        paramSubCategoryDesc.ParameterName = "@SubCategoryDesc";
                        paramSubCategoryDesc.Value = dtCategories.Rows[i]["SUBCATEGORYDESC"];
                        cmd.Parameters.Add(paramSubCategoryDesc);

                        var paramCreatedDate = factory.CreateParameter();
                        paramCreatedDate.DbType = DbType.DateTime;
                        paramCreatedDate.Direction = ParameterDirection.Input;
                        paramCreatedDate.ParameterName = "@CreatedDate";
                        paramCreatedDate.Value = DateTime.Now;

                        cmd.Parameters.Add(paramCreatedDate);

                        var paramCreatedBy = factory.CreateParameter();
                        paramCreatedBy.DbType = DbType.String;
                        paramCreatedBy.Direction = ParameterDirection.Input;
                        paramCreatedBy.ParameterName = "@CreatedBy";
                        paramCreatedBy.Value = strCurrentUser;
                        cmd.Parameters.Add(paramCreatedBy);

                        var paramLocation = factory.CreateParameter();
                        paramLocation.DbType = DbType.Int32;
                        paramLocation.Direction = ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = Globals.gblLocationID;
                        cmd.Parameters.Add(paramLocation);

                        var paramSubCategoryID = factory.CreateParameter();
                        paramSubCategoryID.DbType = DbType.Int32;
                        paramSubCategoryID.Direction = ParameterDirection.Input;
                        paramSubCategoryID.ParameterName = "@SubCategoryID";
                        paramSubCategoryID.Value = intLastCatID;
                        cmd.Parameters.Add(paramSubCategoryID);

                        var paramCategoryID = factory.CreateParameter();
                        paramCategoryID.DbType = DbType.Int32;
                        paramCategoryID.Direction = ParameterDirection.Input;
                        paramCategoryID.ParameterName = "@CategoryID";
                        // For a sub-category added under a new category, this holds the real ID
                        // only if UpdateCategories has already run and the relation has cascaded
                        // that ID into this row.
                        paramCategoryID.Value = dtCategories.Rows[i]["categoryID"];
                        cmd.Parameters.Add(paramCategoryID);

                        adapter.InsertCommand = cmd;
                        recNo = adapter.InsertCommand.ExecuteNonQuery();
                        // Here the new ID is written back after the insert, not before it as for
                        // categories. The row stays Added, so the Modified branch below still
                        // skips it.
                        dtCategories.Rows[i]["SUBCATEGORYID"] = intLastCatID;
                    }

                    if (dtCategories.Rows[i].RowState == DataRowState.Modified)
                    {
                        cmd.CommandText = "UpdateSubCategory";

                        cmd.Parameters.Clear();

                        var paramSubCategoryDesc = factory.CreateParameter();
                        paramSubCategoryDesc.DbType = DbType.String;
                        paramSubCategoryDesc.Direction = ParameterDirection.Input;
                        paramSubCategoryDesc.ParameterName = "@subCategoryDesc";
                        paramSubCategoryDesc.Value = dtCategories.Rows[i]["SUBCATEGORYDESC"];
                        cmd.Parameters.Add(paramSubCategoryDesc);

                        var paramSubCategoryID = factory.CreateParameter();
                        paramSubCategoryID.DbType = DbType.Int32;
                        paramSubCategoryID.Direction = ParameterDirection.Input;
                        paramSubCategoryID.ParameterName = "@SubCategoryID";
                        paramSubCategoryID.Value = dtCategories.Rows[i]["SUBCATEGORYID"];
                        cmd.Parameters.Add(paramSubCategoryID);

                        var paramLocation = factory.CreateParameter();
                        paramLocation.DbType = DbType.Int32;
                        paramLocation.Direction = ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = Globals.gblLocationID;
                        cmd.Parameters.Add(paramLocation);
                        
                        adapter.UpdateCommand = cmd;
                        recNo = adapter.UpdateCommand.ExecuteNonQuery();
                    }

                    if (dtCategories.Rows[i].RowState == DataRowState.Deleted)
                    {
                        cmd.CommandText = "DeleteSubCategory";

                        cmd.Parameters.Clear();
                       
                        var paramDeletedDate = factory.CreateParameter();
                        paramDeletedDate.DbType = DbType.DateTime;
                        paramDeletedDate.Direction = ParameterDirection.Input;
                        paramDeletedDate.ParameterName = "@DeletedDate";
                        paramDeletedDate.Value = DateTime.Now;

                        cmd.Parameters.Add(paramDeletedDate);

                        var paramDeletedBy = factory.CreateParameter();
                        paramDeletedBy.DbType = DbType.String;
                        paramDeletedBy.Direction = ParameterDirection.Input;
                        paramDeletedBy.ParameterName = "@DeletedBy";
                        paramDeletedBy.Value = strCurrentUser;
                        cmd.Parameters.Add(paramDeletedBy);

                        var paramCategoryID = factory.CreateParameter();
                        paramCategoryID.DbType = DbType.String;
                        paramCategoryID.Direction = ParameterDirection.Input;
                        paramCategoryID.ParameterName = "@SubCategoryID";
                        // The key comes from the Original version because a Deleted row's current
                        // values cannot be read. This includes orphan rows that LoadCategories
                        // marked Deleted.
                        paramCategoryID.Value = dtCategories.Rows[i]["SUBCATEGORYID", DataRowVersion.Original];
                        cmd.Parameters.Add(paramCategoryID);

                        var paramLocation = factory.CreateParameter();
                        paramLocation.DbType = DbType.Int32;
                        paramLocation.Direction = ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = Globals.gblLocationID;
                        cmd.Parameters.Add(paramLocation);
                       
                        recNo = cmd.ExecuteNonQuery();
                    }

                }
                transaction.Commit();
                // Runs only after Commit succeeds, which turns the Added and Modified sub-category
                // rows into Unchanged and removes the Deleted ones from the table.
                dtCategories.AcceptChanges();
            }
            return true;
        }
    }
}
