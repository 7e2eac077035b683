/*
 * Reads one employee's clothing issue rows through a stored procedure into a typed DataSet and
 * exposes them as a DataView. It also writes the pending changes of that DataSet's
 * GetEmployeeClothing table back through insert, update and delete stored procedures in a single
 * transaction. The database provider and connection string come from the shared Globals settings,
 * so DbProviderFactories picks the ADO.NET classes at run time. The ds field is the state that
 * both halves share: the constructors bind the view to one of its tables, and
 * UpdateEmployeeClothing reads row states from GetEmployeeClothing. Callers edit that table
 * through the view and then call UpdateEmployeeClothing.
 */
using System;
using System.Data;
using System.Data.Common;

namespace tt.BLL
{
    /// <summary>
    /// Business-layer wrapper around the employee clothing DataSet; every database call goes
    /// through stored procedures and the current location ID.
    /// </summary>
    class BLLEmployeeClothing   
    {
        /// <summary>
        /// View handed out by dvEmployeeClothing. It stays null when the employee constructor's
        /// load fails.
        /// </summary>
        private DataView _dvemployeeclothing;
        /// <summary>
        /// Typed DataSet holding both the loaded issue rows and the GetEmployeeClothing table whose
        /// row states drive saving.
        /// </summary>
        DataSet ds = new tt.DataSets.dsEmployeeClothing();

        /// <summary>
        /// Loads the given employee's rows at once. A failed load is not signalled through
        /// strError, so callers can only detect it by a null view.
        /// </summary>
        public BLLEmployeeClothing(int EmployeeID, ref string strError)
        {
            if (!LoadEmployeeClothing(EmployeeID))               
            {                

            }            
        }

        /// <summary>
        /// Does not touch the database; it binds the view to the GetEmployeeClothing table, which
        /// is the table UpdateEmployeeClothing saves from.
        /// </summary>
        public BLLEmployeeClothing(ref string strError)
        {
            _dvemployeeclothing = ds.Tables["GetEmployeeClothing"].DefaultView;
        }

        public DataView dvEmployeeClothing
        {
            get { return _dvemployeeclothing; }
        }

        /// <summary>
        /// Returns false if any step throws, such as provider lookup, connecting or the procedure
        /// call, and true once the view is bound to the filled table.
        /// </summary>
        public bool LoadEmployeeClothing(int intEmployeeID)
        {
            try
            {
                string dataProviderName = pelleria.com.au.globals.Globals.DataProvider;
                // Resolving the factory by name lets the same code build connections, commands and
                // parameters for whichever provider is configured.
                DbProviderFactory factory = DbProviderFactories.GetFactory(dataProviderName);

                // The connection is never opened explicitly; Fill opens a closed connection and
                // closes it again, and the using block disposes it.
                using (DbConnection conn = factory.CreateConnection())
                {
                    conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                    DbCommand cmd = factory.CreateCommand();
                    cmd.CommandText = "GetClothingIssuesByEmployee";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = conn;

                    DbParameter empID = factory.CreateParameter();
                    empID.DbType = DbType.Int32;
                    empID.Direction = ParameterDirection.Input;
                    empID.ParameterName = "@EmployeeID";
                    empID.Value = intEmployeeID;
                    cmd.Parameters.Add(empID);

                    DbParameter location = factory.CreateParameter();
                    location.DbType = DbType.String;
                    location.Direction = ParameterDirection.Input;
                    location.ParameterName = "@Location";
                    // The procedure receives the current location ID alongside the employee ID.
                    location.Value = pelleria.com.au.globals.Globals.gblLocationID;
                    cmd.Parameters.Add(location);

                    DbDataAdapter da = factory.CreateDataAdapter();
                    da.SelectCommand = cmd;
                    // If the table has a primary key, a repeated call refreshes matching rows;
                    // otherwise a second load appends the rows again.
                    da.Fill(ds, "GetClothingIssuesByEmployee");

                    _dvemployeeclothing = ds.Tables["GetClothingIssuesByEmployee"].DefaultView;
                    conn.Close();
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool UpdateEmployeeClothing(int intEmployeeID, String strCurrentUser)
        {
            // Row states in this table decide which procedure each row gets: Added inserts,
            // Modified updates, Deleted deletes, and Unchanged rows are skipped.
            DataTable tblInput = ds.Tables["GetEmployeeClothing"];
            int i;
            int intResult;
            // Zero means no ID has been fetched yet, so the database is asked for the maximum only
            // once per save.
            int NextID = 0;


            string dataProviderName = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(dataProviderName);

            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            DbCommand cmd = factory.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn;

            DbDataAdapter da = factory.CreateDataAdapter();

            conn.Open();
            // The connection must be open before BeginTransaction, and every command below runs
            // inside this one transaction.
            DbTransaction transaction = conn.BeginTransaction();
            cmd.Transaction = transaction;

            using (conn)
            {
                // Deleted rows stay in Rows until AcceptChanges, so this index loop still reaches
                // them.
                for (i = 0; i < tblInput.Rows.Count; i++)
                {
                    if (tblInput.Rows[i].RowState == DataRowState.Added)
                    {
                        // Example: if GetLastID returns 41, the first added row gets 42 and the
                        // next gets 43 without another query. A negative result is reset to 0, so
                        // numbering starts at 1.
                        if (NextID < 1) { NextID = pelleria.com.au.utilities.PELLERIAUtilities.GetLastID("GetMaxEmployeeClothingID"); }
                        if (NextID < 0) { NextID = 0; }
                        NextID = NextID + 1;

                        cmd.CommandText = "InsertEmployeeClothing";
                        cmd.Parameters.Clear();

                        DbParameter empID = factory.CreateParameter();
                        empID.DbType = DbType.Int32;
                        empID.Direction = ParameterDirection.Input;
                        empID.ParameterName = "@EmployeeID";
                        empID.Value = intEmployeeID;
                        cmd.Parameters.Add(empID);

                        DbParameter inventoryID = factory.CreateParameter();
                        inventoryID.DbType = DbType.Int32;
                        inventoryID.Direction = ParameterDirection.Input;
                        inventoryID.ParameterName = "@ItemID";
                        inventoryID.Value = tblInput.Rows[i]["ItemID"];
                        cmd.Parameters.Add(inventoryID);

                        DbParameter employeeClothingID = factory.CreateParameter();
                        employeeClothingID.DbType = DbType.Int32;
                        employeeClothingID.Direction = ParameterDirection.Input;
                        employeeClothingID.ParameterName = "@EmployeeClothingID";
                        employeeClothingID.Value = NextID;
                        // The ID is written back to the row so the in-memory data matches the
                        // database. The row stays Added, so the Modified check below does not also
                        // fire for it.
                        tblInput.Rows[i]["EmployeeClothingID"] = NextID;
                        cmd.Parameters.Add(employeeClothingID);
                        

                        DbParameter createdDate = factory.CreateParameter();
                        createdDate.DbType = DbType.DateTime;
                        createdDate.Direction = ParameterDirection.Input;
                        createdDate.ParameterName = "@CreatedDate";
                        createdDate.Value = DateTime.Now;
                        cmd.Parameters.Add(createdDate);

                        DbParameter createdBy = factory.CreateParameter();
                        createdBy.DbType = DbType.String;
                        createdBy.Direction = ParameterDirection.Input;
                        createdBy.ParameterName = "@CreatedBy";
                        createdBy.Value = strCurrentUser;
                        cmd.Parameters.Add(createdBy);

                        DbParameter location = factory.CreateParameter();
                        location.DbType = DbType.String;
                        location.Direction = ParameterDirection.Input;
                        location.ParameterName = "@Location";
                        location.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        cmd.Parameters.Add(location);

                        da.InsertCommand = cmd;
                        // The command is run directly; the adapter only keeps a reference to it.
                        intResult = da.InsertCommand.ExecuteNonQuery();
                    }

                    // These are separate ifs rather than else-ifs, but a row has only one state,
                    // so at most one branch runs per row.
                    if (tblInput.Rows[i].RowState == DataRowState.Modified)
                    {
                        cmd.CommandText = "UpdateEmployeeClothing";
                        cmd.Parameters.Clear();
                        
                        DbParameter inventoryID = factory.CreateParameter();
                        inventoryID.DbType = DbType.String;
                        inventoryID.Direction = ParameterDirection.Input;
                        inventoryID.ParameterName = "@ItemID";
                        inventoryID.Value = tblInput.Rows[i]["ItemID"];
                        cmd.Parameters.Add(inventoryID);
                        
                        
                        DbParameter employeeClothingID = factory.CreateParameter();
                        employeeClothingID.DbType = DbType.Int32;
                        employeeClothingID.Direction = ParameterDirection.Input;
                        employeeClothingID.ParameterName = "@EmployeeClothingID";
                        // Updates find the row by the ID read back or assigned at insert; the
                        // employee ID is not sent.
                        employeeClothingID.Value = tblInput.Rows[i]["EmployeeClothingID"];
                        cmd.Parameters.Add(employeeClothingID);

                        DbParameter location = factory.CreateParameter();
                        location.DbType = DbType.String;
                        location.Direction = ParameterDirection.Input;
                        location.ParameterName = "@Location";
                        location.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        cmd.Parameters.Add(location);

                        da.UpdateCommand = cmd;
                        intResult = da.UpdateCommand.ExecuteNonQuery();
                    }

                    if (tblInput.Rows[i].RowState == DataRowState.Deleted)
                    {
                        cmd.CommandText = "DeleteEmployeeClothing";
                        cmd.Parameters.Clear();

                        DbParameter deletedDate = factory.CreateParameter();
                        deletedDate.DbType = DbType.DateTime;
                        deletedDate.Direction = ParameterDirection.Input;
                        deletedDate.ParameterName = "@DeletedDate";
                        deletedDate.Value = DateTime.Now;
                        cmd.Parameters.Add(deletedDate);

                        DbParameter deletedBy = factory.CreateParameter();
                        deletedBy.DbType = DbType.String;
                        deletedBy.Direction = ParameterDirection.Input;
                        deletedBy.ParameterName = "@DeletedBy";
                        deletedBy.Value = strCurrentUser;
                        cmd.Parameters.Add(deletedBy);

                        DbParameter employeeClothingID = factory.CreateParameter();
                        employeeClothingID.DbType = DbType.String;
                        employeeClothingID.Direction = ParameterDirection.Input;
                        employeeClothingID.ParameterName = "@EmployeeClothingID";
                        // A deleted row's current values can't be read, so the key comes from the
                        // Original version.
                        employeeClothingID.Value = tblInput.Rows[i]["EmployeeClothingID",DataRowVersion.Original];
                        cmd.Parameters.Add(employeeClothingID);

                        DbParameter location = factory.CreateParameter();
                        location.DbType = DbType.String;
                        location.Direction = ParameterDirection.Input;
                        location.ParameterName = "@Location";
                        location.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        cmd.Parameters.Add(location);

                        // Nothing is physically removed here; the procedure also receives who
                        // deleted the row and when.
                        intResult = cmd.ExecuteNonQuery();
                    }
                }

                // This runs only after every row has been sent. It turns Added and Modified rows
                // into Unchanged and removes Deleted rows, so a second save does not resend them.
                // If an exception is thrown earlier, the transaction is not committed, so no row
                // is written or accepted.
                transaction.Commit();
                tblInput.AcceptChanges();
            }
            // Always returns true; database errors propagate to the caller as exceptions instead
            // of a false result.
            return true;
        }
    }
}
