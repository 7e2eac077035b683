/*
 * Loads user rows through stored procedures into one shared typed data set and writes the user
 * table's pending edits back to the database. Connections come from the provider factory named in
 * Globals, and each call opens its own connection with the connection string held there. LoadUsers
 * must run before UpdateUsers, because UpdateUsers sends the Added, Modified and Deleted rows of
 * the table that LoadUsers fills. Each stored procedure fills a table named after itself, so later
 * calls read from and write to those same tables.
 */
using System;
using System.Data;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using System.Data.Common;

namespace tt.BLL 
{
    class BLLUsers
    {
        private string strErrorLocal;
        /// <summary>
        /// View handed out by dvUsers; it points at whichever table LoadUsers or LoadAdminUser
        /// filled last.
        /// </summary>
        private DataView _dvusers;
        /// <summary>
        /// Every load fills this one data set, so all callers of this instance share the same
        /// tables and their pending row states.
        /// </summary>
        private DataSet ds = new tt.DataSets.dsUsers();

        //Constructor:constructs an instance of this object
        public BLLUsers(bool bLoad, ref string strError)
        { 
            if (bLoad)
            { 
                // LoadUsers returns true on every path that finishes, so this empty branch is
                // never entered and failures arrive as exceptions instead.
                if (LoadUsers() == false)
                { 
                }
            }
        }

        public DataView dvUsers
        {
            get
            {
                return _dvusers;
            }
        }

        /// <summary>
        /// Reads the table that GetUserByUserID fills; the indexer returns null if the data set has
        /// no table of that name.
        /// </summary>
        public DataTable dtUserByUserName
        {
            get
            {
                return ds.Tables["GetUserByUserName"];
            }
        }

        /// <summary>
        /// Fills the GetUsers table, which is the only table UpdateUsers saves, and points dvUsers
        /// at it so that edits made through the view become pending changes there.
        /// </summary>
        public bool LoadUsers()
        {

            string providerName = Globals.DataProvider;
            DbProviderFactory dataFactory = DbProviderFactories.GetFactory(providerName);
            // The connection is never opened here: Fill opens a closed connection and closes it
            // again when the read is done.
            using (DbConnection conn = dataFactory.CreateConnection())
            {
                conn.ConnectionString = Globals.strCurrentConnectionString;
                DbCommand sc = dataFactory.CreateCommand();
                sc.CommandText = "GetUsers";
                sc.CommandType = CommandType.StoredProcedure;

                sc.Connection = conn;

                DbDataAdapter myDataAdapter = dataFactory.CreateDataAdapter();

                myDataAdapter.SelectCommand = sc;

                // The table is not cleared first, so calling this again fills the same table a
                // second time.
                myDataAdapter.Fill(ds, "GetUsers");

                _dvusers = ds.Tables["GetUsers"].DefaultView;
                conn.Close();
            }

            return true;
        }

        /// <summary>
        /// Same steps as LoadUsers but for the admin procedure. Afterwards dvUsers shows the
        /// GetAdminUser table, and UpdateUsers does not send edits made to that table.
        /// </summary>
        public bool LoadAdminUser()
        {

            string providerName = Globals.DataProvider;
            DbProviderFactory dataFactory = DbProviderFactories.GetFactory(providerName);
            using (DbConnection conn = dataFactory.CreateConnection())
            {
                conn.ConnectionString = Globals.strCurrentConnectionString;
                DbCommand sc = dataFactory.CreateCommand();
                sc.CommandText = "GetAdminUser";
                sc.CommandType = CommandType.StoredProcedure;

                sc.Connection = conn;

                DbDataAdapter myDataAdapter = dataFactory.CreateDataAdapter();

                myDataAdapter.SelectCommand = sc;

                myDataAdapter.Fill(ds, "GetAdminUser");

                // Replaces the view that LoadUsers set, so this instance has only one current
                // view.
                _dvusers = ds.Tables["GetAdminUser"].DefaultView;
                conn.Close();
            }

            return true;
        }

        /// <summary>
        /// Looks up one user by the name given and leaves the result in dtUserByUserName instead of
        /// returning it. It returns true whenever no exception is thrown, including when nothing
        /// matches.
        /// </summary>
        public bool GetUserByUserID(string strUserName)
        {

            string providerName = Globals.DataProvider;
            DbProviderFactory dataFactory = DbProviderFactories.GetFactory(providerName);
            using (DbConnection conn = dataFactory.CreateConnection())
            {
                conn.ConnectionString = Globals.strCurrentConnectionString;
                DbCommand sc = dataFactory.CreateCommand();
                sc.CommandText = "GetUserByUserName";
                sc.CommandType = CommandType.StoredProcedure;

                sc.Connection = conn;

                DbParameter param = dataFactory.CreateParameter();

                param.DbType = DbType.String;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@UserName";
                // Bound as a parameter and not joined into the command text, so the name is passed
                // to the procedure as a value.
                param.Value = strUserName; 

                sc.Parameters.Add(param);

                DbDataAdapter myDataAdapter = dataFactory.CreateDataAdapter();

                myDataAdapter.SelectCommand = sc;

                // Each look-up replaces the last one's rows, as the login reads Rows[0].
                if (ds.Tables.Contains("GetUserByUserName")) ds.Tables["GetUserByUserName"].Clear();
                myDataAdapter.Fill(ds, "GetUserByUserName");

                conn.Close();
            }


            return true;
        }

        /// <summary>
        /// Sends every pending change in the GetUsers table inside one transaction and then marks
        /// the rows unchanged. The current user's name is recorded as creator or deleter. It needs
        /// the table that LoadUsers fills.
        /// </summary>
        public bool UpdateUsers(string strCurrentUser)
        {
            DataTable dt = ds.Tables["GetUsers"];
            int intReturnValue;
            int intLastID = 0;
            string providerName = Globals.DataProvider;
            DbProviderFactory dataFactory = DbProviderFactories.GetFactory(providerName);
            // The connection is opened by hand because the transaction needs it open before the
            // loop starts. The using block below disposes it.
            DbConnection conn = dataFactory.CreateConnection();
            conn.ConnectionString = Globals.strCurrentConnectionString;
            DbCommand sc = dataFactory.CreateCommand();
            sc.CommandType = CommandType.StoredProcedure;

            sc.Connection = conn;
            DbDataAdapter myDataAdapter = dataFactory.CreateDataAdapter();
            conn.Open();
            DbTransaction transaction = conn.BeginTransaction();
            // A single command object is reused for every row. Its text and parameters are reset
            // for each row state.
            sc.Transaction = transaction;
            using (conn)
            {

                // Deleted rows are still in Rows until AcceptChanges, which is why a plain index
                // loop sees them too.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // An Added row stays Added after UserID is set below, so the Modified check
                    // further on does not pick it up again.
                    if (dt.Rows[i].RowState == DataRowState.Added)
                    {
                        sc.CommandText = "InsertUser";

                        // The highest existing ID is fetched once per call. Example: if GetLastID
                        // returns 41, the first added row gets 42, the second gets 43 and no
                        // second fetch is made.
                        if (intLastID < 1)
                        {
                            intLastID = PELLERIAUtilities.GetLastID("GetMaxUserID");
                        }

                        // A negative result is treated as an empty table. For example, -1 becomes
                        // 0, so the first new user gets ID 1.
                        if (intLastID < 0)
                            intLastID = 0;

                        intLastID = intLastID + 1;
                        // Cleared because each procedure takes a different set of parameters, and
                        // the command keeps the previous row's parameters.
                        sc.Parameters.Clear();

                        DbParameter param = dataFactory.CreateParameter();

                        param.DbType = DbType.String;
                        param.Direction = ParameterDirection.Input;
                        param.ParameterName = "@UserName";
                        param.Value = dt.Rows[i]["UserName"];
                        sc.Parameters.Add(param);

                        DbParameter param2 = dataFactory.CreateParameter();

                        param2.DbType = DbType.String;
                        param2.Direction = ParameterDirection.Input;
                        param2.ParameterName = "@FirstName";
                        param2.Value = dt.Rows[i]["FirstName"];
                        sc.Parameters.Add(param2);

                        DbParameter param3 = dataFactory.CreateParameter();

                        param3.DbType = DbType.String;
                        param3.Direction = ParameterDirection.Input;
                        param3.ParameterName = "@LastName";
                        param3.Value = dt.Rows[i]["LastName"];
                        sc.Parameters.Add(param3);

                        DbParameter param4 = dataFactory.CreateParameter();

                        param4.DbType = DbType.String;
                        param4.Direction = ParameterDirection.Input;
                        param4.ParameterName = "@Password";
                        param4.Value = dt.Rows[i]["Password"];

                        sc.Parameters.Add(param4);

                        DbParameter param5 = dataFactory.CreateParameter();

                        param5.DbType = DbType.Int32;
                        param5.Direction = ParameterDirection.Input;
                        param5.ParameterName = "@RoleID";
                        param5.Value = dt.Rows[i]["RoleID"];
                        sc.Parameters.Add(param5);

                        DbParameter param7 = dataFactory.CreateParameter();

                        param7.DbType = DbType.DateTime;
                        param7.Direction = ParameterDirection.Input;
                        param7.ParameterName = "@CreatedDate";
                        param7.Value = DateTime.Now;

                        sc.Parameters.Add(param7);

                        DbParameter param7a = dataFactory.CreateParameter();

                        param7a.DbType = DbType.String;
                        param7a.Direction = ParameterDirection.Input;
                        param7a.ParameterName = "@CreatedBy";
                        param7a.Value = strCurrentUser;

                        sc.Parameters.Add(param7a);

                        DbParameter param8 = dataFactory.CreateParameter();

                        param8.DbType = DbType.Int32;
                        param8.Direction = ParameterDirection.Input;
                        param8.ParameterName = "@UserID";
                        param8.Value = intLastID;
                        // The new ID is written back into the row so the in-memory data matches
                        // the inserted key once AcceptChanges runs.
                        dt.Rows[i]["UserID"] = intLastID;
                        sc.Parameters.Add(param8);

                        myDataAdapter.InsertCommand = sc;

                        intReturnValue = myDataAdapter.InsertCommand.ExecuteNonQuery();

                    }

                    if (dt.Rows[i].RowState == DataRowState.Modified)
                    {
                        sc.CommandText = "UpdateUser";

                        // The password and role are sent again from the row's current values. The
                        // procedure gets every field, not only the ones that changed.
                        sc.Parameters.Clear();

                        DbParameter param = dataFactory.CreateParameter();

                        param.DbType = DbType.String;
                        param.Direction = ParameterDirection.Input;
                        param.ParameterName = "@UserName";
                        param.Value = dt.Rows[i]["UserName"];
                        sc.Parameters.Add(param);

                        DbParameter param2 = dataFactory.CreateParameter();

                        param2.DbType = DbType.String;
                        param2.Direction = ParameterDirection.Input;
                        param2.ParameterName = "@FirstName";
                        param2.Value = dt.Rows[i]["FirstName"];
                        sc.Parameters.Add(param2);

                        DbParameter param3 = dataFactory.CreateParameter();

                        param3.DbType = DbType.String;
                        param3.Direction = ParameterDirection.Input;
                        param3.ParameterName = "@LastName";
                        param3.Value = dt.Rows[i]["LastName"];
                        sc.Parameters.Add(param3);

                        DbParameter param4 = dataFactory.CreateParameter();

                        param4.DbType = DbType.String;
                        param4.Direction = ParameterDirection.Input;
                        param4.ParameterName = "@Password";
                        param4.Value = dt.Rows[i]["Password"];

                        sc.Parameters.Add(param4);

                        DbParameter param5 = dataFactory.CreateParameter();

                        param5.DbType = DbType.Int32;
                        param5.Direction = ParameterDirection.Input;
                        param5.ParameterName = "@RoleID";
                        param5.Value = dt.Rows[i]["RoleID"];
                        sc.Parameters.Add(param5);

                        DbParameter param6 = dataFactory.CreateParameter();

                        param6.DbType = DbType.Int32;
                        param6.Direction = ParameterDirection.Input;
                        param6.ParameterName = "@UserID";
                        param6.Value = dt.Rows[i]["UserID"];

                        sc.Parameters.Add(param6);

                        myDataAdapter.UpdateCommand = sc;

                        intReturnValue = myDataAdapter.UpdateCommand.ExecuteNonQuery();
                    }


                    // A deleted row's current values can't be read, so only the Original version
                    // of UserID is used. The row is identified together with who deleted it and
                    // when.
                    if (dt.Rows[i].RowState == DataRowState.Deleted)
                    {
                        sc.CommandText = "DeleteUser";

                        sc.Parameters.Clear();

                        DbParameter param1 = dataFactory.CreateParameter();

                        param1.DbType = DbType.DateTime;
                        param1.Direction = ParameterDirection.Input;
                        param1.ParameterName = "@DeletedDate";
                        param1.Value = DateTime.Now;

                        sc.Parameters.Add(param1);

                        DbParameter param1a = dataFactory.CreateParameter();

                        param1a.DbType = DbType.String;
                        param1a.Direction = ParameterDirection.Input;
                        param1a.ParameterName = "@DeletedBy";
                        param1a.Value = strCurrentUser;

                        sc.Parameters.Add(param1a);

                        DbParameter param2 = dataFactory.CreateParameter();

                        param2.DbType = DbType.String;
                        param2.Direction = ParameterDirection.Input;
                        param2.ParameterName = "@UserID";
                        param2.Value = dt.Rows[i]["UserID", DataRowVersion.Original];
                        sc.Parameters.Add(param2);

                        intReturnValue = sc.ExecuteNonQuery();
                    }
                }

                // Commit comes before AcceptChanges. If any command throws, the rows keep their
                // Added, Modified or Deleted states and can be sent again.
                transaction.Commit();
                // Removes the deleted rows from the table and marks added and modified rows
                // unchanged, so a second call does not send them again.
                dt.AcceptChanges();
            }

            return true;
        }
    }
}
