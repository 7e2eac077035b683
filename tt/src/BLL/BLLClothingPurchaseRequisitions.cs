/*
 * Loads clothing purchase requests for the current location into a typed dataset and writes the
 * user's edits back through stored procedures. LoadClothingPurchaseRequisitions fills the
 * GetClothingPurchaseRequests table and exposes its default view. Callers edit rows through that
 * view or through the dataset property, then call UpdateClothingPurchaseRequests. That method
 * reads the row states of the same table to choose an insert, update or delete call for each row.
 * Both methods take the provider, connection string and location ID from Globals, so those must be
 * set before either runs.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using tt.DataSets;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.DAL;

namespace tt.BLL
{
    public class BLLClothingPurchaseRequisitions
    {
        /// <summary>
        /// Default view of the filled table. It stays null until LoadClothingPurchaseRequisitions
        /// has run, so the property returns null when the object was built with bLoad false.
        /// </summary>
        private DataView dvClothingPurchaseRequisitions;
        /// <summary>
        /// Shared by load and update. The update pass reads the row states recorded in this
        /// dataset's table, so edits must be made on this dataset and not on a copy of it.
        /// </summary>
        protected DataSet ds = new dsClothingPurchases();

        /// <summary>
        /// When bLoad is true the load runs at once. Its result is ignored and strError is left as
        /// passed in, so a load failure surfaces only as an exception.
        /// </summary>
        public BLLClothingPurchaseRequisitions( bool bLoad, ref string strError )
        {
            if(bLoad)
            {
                if(! this.LoadClothingPurchaseRequisitions())
                {
                }
            }
        }

        public DataView ClothingPurchaseRequisitions
        {
            get { return dvClothingPurchaseRequisitions; }
        }

        public DataSet dsClothingPurchaseRequisitions
        {
            get { return ds; }
        }

        /// <summary>
        /// Fills the table with the requests for Globals.gblLocationID and points the view at it.
        /// It returns true on every path that finishes, and any provider error is thrown rather
        /// than reported through the result.
        /// </summary>
        public bool LoadClothingPurchaseRequisitions()
        {
            string strProviderName = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory( strProviderName );
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = Globals.strCurrentConnectionString;
            
            // The using block disposes the connection even when Fill throws. Fill is given a
            // closed connection, so it opens and closes the connection itself.
            using ( conn )
            {
                DbCommand dbcmdSelect = factory.CreateCommand();
                dbcmdSelect.CommandText = "GetClothingPurchaseRequests";
                dbcmdSelect.CommandType = CommandType.StoredProcedure;
                dbcmdSelect.Connection = conn;

                DbParameter param = factory.CreateParameter();
                param.DbType = DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@Location";
                param.Value = Globals.gblLocationID;
                dbcmdSelect.Parameters.Add( param );

                DbDataAdapter da = factory.CreateDataAdapter();
                da.SelectCommand = dbcmdSelect;
                // The table name given here is the key the view and UpdateClothingPurchaseRequests
                // use to find the rows, so a rename must be made in all three places.
                da.Fill( ds, "GetClothingPurchaseRequests" );

                this.dvClothingPurchaseRequisitions = ds.Tables["GetClothingPurchaseRequests"].DefaultView;

                conn.Close();
            }

            return true;
        }

        /// <summary>
        /// Walks every row and sends inserts, updates and deletes in row order over one open
        /// connection. intNewID ends as the ID given to the last added row and is left unchanged
        /// when no row was added. One transaction wraps the loop, so a failure partway writes
        /// nothing and the table keeps all its pending changes.
        /// </summary>
        public bool UpdateClothingPurchaseRequests( string strCurrentUser, ref int intNewID )
        {
            // Deleted rows stay in Rows until AcceptChanges runs, which is why the loop below can
            // still see them and send their delete calls.
            DataTable dt = ds.Tables["GetClothingPurchaseRequests"];
            int returnValue;
            int intCurrentID;

            string strProviderName = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProviderName);
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = Globals.strCurrentConnectionString;

            // One command object is reused for every row. Its text and parameters are reset per
            // row, while the connection and transaction set here carry over to every call.
            DbCommand dbcmdSelect = factory.CreateCommand();
            dbcmdSelect.CommandType = CommandType.StoredProcedure;
            dbcmdSelect.Connection = conn;
            DbDataAdapter da = factory.CreateDataAdapter();

            // The connection must be open before a transaction can begin, and the transaction is
            // attached to the shared command at once so every call below runs inside it.
            conn.Open();
            DbTransaction transaction = conn.BeginTransaction();
            dbcmdSelect.Transaction = transaction;
            using( conn )
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The three state checks are separate ifs, but a row has one state at a time.
                    // Assigning PurchaseID below leaves an added row in the Added state, so that
                    // row is not also sent as an update.
                    if( dt.Rows[i].RowState == DataRowState.Added )
                    {
                        //Get the next ID
                        intCurrentID = PELLERIAUtilities.GetLastID("GetMaxClothingPurchaseID");

                        //If the intCurrentID = -1 then the sp did not return a result, so set intCurrentID to 0. 
                        if (intCurrentID < 0)
                            intCurrentID = 0;

                        // The new ID is one above the highest stored ID, with a missing result
                        // treated as zero. For example, a result of -1 becomes 0 and then 1, and a
                        // result of 41 becomes 42.
                        intCurrentID++;

                        intNewID = intCurrentID;

                        //set the local id
                        dt.Rows[i]["PurchaseID"] = intNewID;

                        // The ID was written into the row first so that @PurchaseID below reads it
                        // from the row, and the row keeps that ID after AcceptChanges.
                        dbcmdSelect.CommandText = "InsertClothingPurchaseRequest";
                        // Clearing is needed because the shared command still holds the previous
                        // row's parameters.
                        dbcmdSelect.Parameters.Clear();

                        DbParameter paramOrderPrefix = factory.CreateParameter();
                        paramOrderPrefix.DbType = DbType.String;
                        paramOrderPrefix.Direction = ParameterDirection.Input;
                        paramOrderPrefix.ParameterName = "@OrderPrefix";
                        paramOrderPrefix.Value = dt.Rows[i]["OrderPrefix"];
                        dbcmdSelect.Parameters.Add(paramOrderPrefix);

                        DbParameter paramOrderNo = factory.CreateParameter();
                        paramOrderNo.DbType = DbType.String;
                        paramOrderNo.Direction = ParameterDirection.Input;
                        paramOrderNo.ParameterName = "@OrderNo";
                        paramOrderNo.Value = dt.Rows[i]["OrderNo"];
                        dbcmdSelect.Parameters.Add(paramOrderNo);

                        DbParameter paramOrderDate = factory.CreateParameter();
                        paramOrderDate.DbType = DbType.DateTime;
                        paramOrderDate.Direction = ParameterDirection.Input;
                        paramOrderDate.ParameterName = "@OrderDate";
                        // A null date reads as DBNull, whose string form is empty, so a missing
                        // date is sent as database null instead of failing the DateTime cast.
                        if (dt.Rows[i]["OrderDate"].ToString().Length == 0)
                        {
                            paramOrderDate.Value = DBNull.Value;
                        }
                        else
                        {
                            paramOrderDate.Value = (DateTime)dt.Rows[i]["OrderDate"];
                        }
                        dbcmdSelect.Parameters.Add(paramOrderDate);

                        DbParameter paramPrinted = factory.CreateParameter();
                        paramPrinted.DbType = DbType.Boolean;
                        paramPrinted.Direction = ParameterDirection.Input;
                        paramPrinted.ParameterName = "@Printed";
                        // New requests always start as not printed and not cancelled, whatever the
                        // row holds.
                        paramPrinted.Value = false;
                        dbcmdSelect.Parameters.Add(paramPrinted);

                        DbParameter paramNotes = factory.CreateParameter();
                        paramNotes.DbType = DbType.String;
                        paramNotes.Direction = ParameterDirection.Input;
                        paramNotes.ParameterName = "@Notes";
                        paramNotes.Value = dt.Rows[i]["Notes"];
                        dbcmdSelect.Parameters.Add(paramNotes);

                        DbParameter paramCancelled = factory.CreateParameter();
                        paramCancelled.DbType = DbType.Boolean;
                        paramCancelled.Direction = ParameterDirection.Input;
                        paramCancelled.ParameterName = "@Cancelled";
                        paramCancelled.Value = false;
                        dbcmdSelect.Parameters.Add(paramCancelled);

                        DbParameter paramCreatedDate = factory.CreateParameter();
                        paramCreatedDate.DbType = DbType.DateTime;
                        paramCreatedDate.Direction = ParameterDirection.Input;
                        paramCreatedDate.ParameterName = "@CreatedDate";
                        // CreatedDate is the local clock at send time, not a value from the row.
                        paramCreatedDate.Value = DateTime.Now;
                        dbcmdSelect.Parameters.Add(paramCreatedDate);

                        DbParameter paramCreatedBy = factory.CreateParameter();
                        paramCreatedBy.DbType = DbType.String;
                        paramCreatedBy.Direction = ParameterDirection.Input;
                        paramCreatedBy.ParameterName = "@CreatedBy";
                        paramCreatedBy.Value = strCurrentUser;
                        dbcmdSelect.Parameters.Add(paramCreatedBy);

                        DbParameter paramLocation = factory.CreateParameter();
                        paramLocation.DbType = DbType.Int32;
                        paramLocation.Direction = ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = Globals.gblLocationID;
                        dbcmdSelect.Parameters.Add(paramLocation);

                        DbParameter paramPurchaseID = factory.CreateParameter();
                        paramPurchaseID.DbType = DbType.Int32;
                        paramPurchaseID.Direction = ParameterDirection.Input;
                        paramPurchaseID.ParameterName = "@PurchaseID";
                        paramPurchaseID.Value = dt.Rows[i]["PurchaseID"];
                        dbcmdSelect.Parameters.Add(paramPurchaseID);

                        // Nothing is sent through the adapter; the command runs directly on the
                        // next line.
                        da.InsertCommand = dbcmdSelect;

                        returnValue = da.InsertCommand.ExecuteNonQuery();
                    }

                    if (dt.Rows[i].RowState == DataRowState.Modified)
                    {
                        dbcmdSelect.CommandText = "UpdateClothingPurchaseRequest";
                        dbcmdSelect.Parameters.Clear();

                        DbParameter paramOrderPrefix = factory.CreateParameter();
                        paramOrderPrefix.DbType = DbType.String;
                        paramOrderPrefix.Direction = ParameterDirection.Input;
                        paramOrderPrefix.ParameterName = "@OrderPrefix";
                        paramOrderPrefix.Value = dt.Rows[i]["OrderPrefix"];
                        dbcmdSelect.Parameters.Add(paramOrderPrefix);

                        DbParameter paramOrderNo = factory.CreateParameter();
                        paramOrderNo.DbType = DbType.String;
                        paramOrderNo.Direction = ParameterDirection.Input;
                        paramOrderNo.ParameterName = "@OrderNo";
                        paramOrderNo.Value = dt.Rows[i]["OrderNo"];
                        dbcmdSelect.Parameters.Add(paramOrderNo);

                        DbParameter paramOrderDate = factory.CreateParameter();
                        paramOrderDate.DbType = DbType.DateTime;
                        paramOrderDate.Direction = ParameterDirection.Input;
                        paramOrderDate.ParameterName = "@OrderDate";
                        // The same null-to-DBNull rule as for inserts applies here.
                        if (dt.Rows[i]["OrderDate"].ToString().Length == 0)
                        {
                            paramOrderDate.Value = DBNull.Value;
                        }
                        else
                        {
                            paramOrderDate.Value = (DateTime)dt.Rows[i]["OrderDate"];
                        }
                        dbcmdSelect.Parameters.Add(paramOrderDate);

                        DbParameter paramPrinted = factory.CreateParameter();
                        paramPrinted.DbType = DbType.Boolean;
                        paramPrinted.Direction = ParameterDirection.Input;
                        paramPrinted.ParameterName = "@Printed";
                        // Unlike inserts, updates keep the row's own Printed and Cancelled values,
                        // with a null value treated as false.
                        if (dt.Rows[i]["Printed"].ToString().Length == 0)
                        {
                            paramPrinted.Value = false;
                        }
                        else
                        {
                            paramPrinted.Value = dt.Rows[i]["Printed"];
                        }
                        dbcmdSelect.Parameters.Add(paramPrinted);

                        DbParameter paramNotes = factory.CreateParameter();
                        paramNotes.DbType = DbType.String;
                        paramNotes.Direction = ParameterDirection.Input;
                        paramNotes.ParameterName = "@Notes";
                        paramNotes.Value = dt.Rows[i]["Notes"];
                        dbcmdSelect.Parameters.Add(paramNotes);

                        DbParameter paramCancelled = factory.CreateParameter();
                        paramCancelled.DbType = DbType.Boolean;
                        paramCancelled.Direction = ParameterDirection.Input;
                        paramCancelled.ParameterName = "@Cancelled";
                        if (dt.Rows[i]["Cancelled"].ToString().Length == 0)
                        {
                            paramCancelled.Value = false;
                        }
                        else
                        {
                            paramCancelled.Value = dt.Rows[i]["Cancelled"];
                        }
                        dbcmdSelect.Parameters.Add(paramCancelled);

                        DbParameter paramPurchaseID = factory.CreateParameter();
                        paramPurchaseID.DbType = DbType.Int32;
                        paramPurchaseID.Direction = ParameterDirection.Input;
                        paramPurchaseID.ParameterName = "@PurchaseID";
                        paramPurchaseID.Value = dt.Rows[i]["PurchaseID"];
                        dbcmdSelect.Parameters.Add(paramPurchaseID);

                        DbParameter paramLocation = factory.CreateParameter();
                        paramLocation.DbType = DbType.Int32;
                        paramLocation.Direction = ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = Globals.gblLocationID;
                        dbcmdSelect.Parameters.Add(paramLocation);

                        da.UpdateCommand = dbcmdSelect;
                        returnValue = da.UpdateCommand.ExecuteNonQuery();
                    }

                    // Reading current values from a deleted row throws, so the key below is taken
                    // from the Original version.
                    if (dt.Rows[i].RowState == DataRowState.Deleted)
                    {
                        dbcmdSelect.CommandText = "DeleteClothingPurchase";
                        dbcmdSelect.Parameters.Clear();

                        DbParameter paramDeletedDate = factory.CreateParameter();
                        paramDeletedDate.DbType = DbType.DateTime;
                        paramDeletedDate.Direction = ParameterDirection.Input;
                        paramDeletedDate.ParameterName = "@DeletedDate";
                        // The delete call records who deleted the row and when, taken from
                        // strCurrentUser and the local clock.
                        paramDeletedDate.Value = DateTime.Now;
                        dbcmdSelect.Parameters.Add(paramDeletedDate);

                        DbParameter paramDeletedBy = factory.CreateParameter();
                        paramDeletedBy.DbType = DbType.String;
                        paramDeletedBy.Direction = ParameterDirection.Input;
                        paramDeletedBy.ParameterName = "@DeletedBy";
                        paramDeletedBy.Value = strCurrentUser;
                        dbcmdSelect.Parameters.Add(paramDeletedBy);

                        DbParameter paramOrderID = factory.CreateParameter();
                        paramOrderID.DbType = DbType.String;
                        paramOrderID.Direction = ParameterDirection.Input;
                        paramOrderID.ParameterName = "@PurchaseID";
                        paramOrderID.Value = dt.Rows[i]["PurchaseID", DataRowVersion.Original];
                        dbcmdSelect.Parameters.Add(paramOrderID);

                        DbParameter paramLocation = factory.CreateParameter();
                        paramLocation.DbType = DbType.Int32;
                        paramLocation.Direction = ParameterDirection.Input;
                        paramLocation.ParameterName = "@Location";
                        paramLocation.Value = Globals.gblLocationID;
                        dbcmdSelect.Parameters.Add(paramLocation);

                        returnValue = dbcmdSelect.ExecuteNonQuery();
                    }
                }

                // Commit comes before AcceptChanges, so the rows stay marked as pending unless
                // every call has succeeded. AcceptChanges then removes deleted rows from the table
                // and marks added and modified rows unchanged.
                transaction.Commit();
                dt.AcceptChanges();
            }

            // Returns true on every path that finishes, and errors leave as exceptions.
            return true;
        }
    }
}
