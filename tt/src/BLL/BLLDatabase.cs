/*
 * Runs schema changes and ad hoc SQL against the database named by the shared Globals settings.
 * Each method builds its command text by string concatenation. It then gets a DbProviderFactory
 * from Globals.DataProvider, opens a new connection with Globals.strCurrentConnectionString,
 * executes the command and closes the connection. No connection or other state is kept between
 * calls, so methods can be called in any order, and a change to either Globals value applies from
 * the next call. Errors while opening or executing are caught in most methods and returned as
 * false or -1. DoesTableExist and DoesFieldExist let them reach the caller.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Data;


namespace tt.BLL
{
    /// <summary>
    /// The constructor sets nothing, and every method reads its settings from Globals on each call,
    /// so one instance can be reused or recreated freely.
    /// </summary>
    class BLLDatabase
    {
        /// <summary>
        /// Default constructor for this class
        /// </summary>
        #region CONSTRUCTORS
        public BLLDatabase()
        {
        }
        #endregion
        /// <summary>
        /// Function to alter a table by add a column, front updating the name, or removing a column
        /// </summary>
        /// <param name="strTableName">The name of the table to alter</param>
        /// <param name="Action">what change you are making to the table</param>
        /// <param name="strColumnName">The name of the column to add,update, or remove</param>
        /// <param name="strColumntype">The datatype of the column to add or update</param>
        /// <param name="strNewName">The new name to updat the column to</param>
        /// <returns>True if a successful update, false if failure</returns>
        #region ALTERDATABASETABLE
        public bool AlterDatabaseTable(string strTableName, AddOrAlter Action, string strColumnName, string strColumntype, string strNewName)
        {
            // The pieces are placed verbatim, so table, column and type strings must already be
            // valid for the target database; for example Add with table tblA, column intX and type
            // int gives ALTER TABLE tblA ADD intX int.
            string strSQL = string.Empty;
            string strMessage = string.Empty;

            // Only Rename reads strNewName, and only Add and Alter read strColumntype; any Action
            // outside these four cases leaves strSQL empty.
            switch (Action)
            {
                case AddOrAlter.Add:
                    strSQL = "ALTER TABLE " + strTableName + " ADD " + strColumnName + " " + strColumntype;
                    break;
                case AddOrAlter.Alter:
                    strSQL = "ALTER TABLE " + strTableName + " ALTER COLUMN " + strColumnName + " " + strColumntype;
                    break;
                case AddOrAlter.Remove:
                    strSQL = "ALTER TABLE " + strTableName + " DROP COLUMN " + strColumnName;
                    break;
                case AddOrAlter.Rename:
                    // Whether this RENAME COLUMN syntax is accepted depends on the database behind
                    // Globals.DataProvider.
                    strSQL = "ALTER TABLE " + strTableName + " RENAME COLUMN " + strColumnName + " TO " + strNewName;
                    break;
            }
            // GetFactory is outside the try, so an unknown or unregistered provider name throws to
            // the caller instead of returning false.
            string strProvider = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection currConnection = objFactory.CreateConnection())
            {
                 // Assigning the connection string is also outside the try, so any exception it
                 // raises reaches the caller; the using block disposes the connection on every
                 // exit path.
                 currConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                try
                {
                    DbCommand currCommand = objFactory.CreateCommand();
                    currCommand.CommandText = strSQL;
                    currCommand.CommandType = CommandType.Text;
                    currCommand.Connection = currConnection;
                    // Open is inside the try, so a failed connection attempt is reported as false,
                    // the same as a failed statement.
                    currConnection.Open();
                    currCommand.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    // Deal with Exception;
                    strMessage = ex.Message;
                    // The exception text is kept only in the local strMessage, so callers learn
                    // that the change failed but not why; the finally still closes the connection
                    // before this return completes.
                    return false;
                }
                finally
                {
                    currConnection.Close();
                }
            }
            // Reached only when ExecuteNonQuery returned without throwing; the affected-row count
            // is not inspected, so DDL that touches no rows still counts as success.
            return true;
        }
        #endregion
        #region ADDREMOVETABLE
        /// <summary>
        /// Function to add or remove a table
        /// </summary>
        /// <param name="strTableName">The name of the table to add or remove</param>
        /// <param name="Action">what action you want to perform</param>
        /// <returns></returns>
        public bool AddOrRemoveDatabaseTable(string strTableName, AddOrAlter Action)
        {
            // Only Remove and Add are handled here; Alter and Rename leave strSQL empty.
            string strSQL = string.Empty;
            string strMessage = string.Empty;

            switch (Action)
            {
                case AddOrAlter.Remove:
                    strSQL = "DROP TABLE " + strTableName;
                    break;
                case AddOrAlter.Add:
                    // The name is used verbatim, so any column list must be part of strTableName;
                    // for example tblA (intId int) gives CREATE TABLE tblA (intId int).
                    strSQL = "CREATE TABLE " + strTableName;
                    break;
            }

            string strProvider = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection currConnection = objFactory.CreateConnection())
            {
                currConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                try
                {
                    DbCommand currCommand = objFactory.CreateCommand();
                    currCommand.CommandText = strSQL;
                    currCommand.CommandType = CommandType.Text;
                    currCommand.Connection = currConnection;

                    currConnection.Open();
                    currCommand.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    // Deal with Exception;
                    strMessage = ex.Message;
                    // As in AlterDatabaseTable, the message stays in a local and only false
                    // reaches the caller.
                    return false;
                }
                finally
                {
                    currConnection.Close();
                }
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Update a stored procedure
        /// </summary>
        /// <param name="strName">The name of the procedure</param>
        /// <param name="strParams">The stored procedure parameters</param>
        /// <param name="strNewSQL">The procedure body sql</param>
        /// <param name="strError">any errors</param>
        /// <returns>True if successful, false if fail</returns>
        #region UPDATESTORED PROCEDURE
        public bool UpdateDatabaseProcedure(string strName, string strParams, string strNewSQL,ref string strError)
        {
            // Replaces a procedure by dropping it and then creating it on the same connection; the
            // two statements run in that order with no transaction around them.
            string strSQL = string.Empty;
           
            strSQL = "DROP PROCEDURE " + strName;
            string strProvider = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection currConnection = objFactory.CreateConnection())
            {
                currConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                try
                {
                    DbCommand currCommand = objFactory.CreateCommand();
                    currCommand.CommandText = strSQL;
                    currCommand.CommandType = CommandType.Text;
                    currCommand.Connection = currConnection;

                    currConnection.Open();
                    // Any error from the DROP, such as the procedure not existing yet, is ignored
                    // so that the CREATE still runs, which lets this method both create new
                    // procedures and replace existing ones.
                    currCommand.ExecuteNonQuery();

                }
                catch (Exception)
                {
                    // Deal with Exception;
                }

                // Example: strName spGetX, strParams @intId int and strNewSQL SELECT * FROM tblX
                // WHERE intId = @intId give CREATE PROCEDURE spGetX @intId int AS SELECT * FROM
                // tblX WHERE intId = @intId, with the body used unchanged.
                strSQL = "CREATE PROCEDURE " + strName + " " + strParams + " AS " +strNewSQL;

                try
                {
                    // The connection is not reopened here; it stays open from the first try
                    // because that block has no finally. If Open failed there, this command runs
                    // on a closed connection and throws, so false is returned with that message in
                    // strError.
                    DbCommand currCommand = objFactory.CreateCommand();
                    currCommand.CommandText = strSQL;
                    currCommand.CommandType = CommandType.Text;
                    currCommand.Connection = currConnection;

                    currCommand.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    // Deal with Exception;
                    strError = ex.Message;
                    // strError is written only on this path; on success, or after a failed DROP
                    // alone, it keeps whatever value the caller passed in.
                    return false;
                }
                finally
                {
                    currConnection.Close();
                }
            }
            return true;
        }
        #endregion 
        /// <summary>
        /// Run an sql query
        /// </summary>
        /// <param name="strSQL">The sql to run</param>
        /// <param name="strError">contains any errors</param>
        /// <returns>True if successful, false if failed</returns>
        #region RUN QUERY
        public bool RunQuery(string strSQL, ref string strError)
        {
            // The connection and command here are not in a using block, so the finally below is
            // what closes the connection on both success and failure.
            int intRow;
            
            string strProvider = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
            DbConnection objConnection = objFactory.CreateConnection();
            objConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
            DbCommand objCommand = objFactory.CreateCommand();
            objCommand.CommandType = CommandType.Text;
            objCommand.CommandText = strSQL;
            objCommand.Connection = objConnection;
            // strSQL runs exactly as passed, so any statement the provider accepts can be
            // executed; only success or failure is returned, not the affected-row count.
            try
            {                
                objConnection.Open();   
                intRow = objCommand.ExecuteNonQuery();
             
            }
            catch (Exception ex)
            {
                // The exception message goes to strError, which otherwise keeps the caller's
                // value.
                strError = ex.Message;
               
                return false;
            }
            finally
            {
                objConnection.Close();
            }

            return true;

        }
        #endregion
        /// <summary>
        /// Run an sql query and return a scalar value
        /// </summary>
        /// <param name="strSQL">The sql to execute</param>
        /// <param name="strError">Contains any error messages</param>
        /// <returns></returns>
        #region RUNSCALARQUERY
        public int RunScalarQuery(string strSQL, ref string strError)
        {
            int intRow;

            string strProvider = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
            DbConnection objConnection = objFactory.CreateConnection();
            objConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
            DbCommand objCommand = objFactory.CreateCommand();
            objCommand.CommandType = CommandType.Text;
            objCommand.CommandText = strSQL;
            objCommand.Connection = objConnection;
            try
            {
                objConnection.Open();
                // ExecuteScalar returns the first column of the first row as an object, and the
                // cast unboxes it. It succeeds only for a boxed int: a null result from an empty
                // set, a DBNull, or a long or decimal value throws and is caught below, giving -1.
                // A query whose first value is the int 42 returns 42.
                intRow = (int)objCommand.ExecuteScalar();
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                // Callers should pass strError empty and check it afterwards to tell this failure
                // value apart from a query whose real result is -1.
                return -1;
            }
            finally
            {
                objConnection.Close();
            }

            return intRow;

        }
        #endregion
        /// <summary>
        /// Update the database version
        /// </summary>
        /// <param name="strCurrentVersion">The new version to update to</param>
        /// <returns>True if successful, false if a faiilure</returns>
        #region UPDATEVERSION
        public bool UpdateVersion(string strCurrentVersion)
        {
            string strSQL = string.Empty;
            string strMessage = string.Empty;

            // Single quotes are doubled so the value stays one string literal, and null becomes an
            // empty string; for example 1.0'b becomes '1.0''b'. There is no WHERE clause, so every
            // row of tblVersion receives the value.
            strSQL = "UPDATE tblVersion SET strVersion = '" + (strCurrentVersion ?? string.Empty).Replace("'", "''") + "'";

            string strProvider = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection currConnection = objFactory.CreateConnection())
            {
                currConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                try
                {
                    DbCommand currCommand = objFactory.CreateCommand();
                    currCommand.CommandText = strSQL;
                    currCommand.CommandType = CommandType.Text;
                    currCommand.Connection = currConnection;

                    currConnection.Open();
                    currCommand.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    // Deal with Exception;
                    strMessage = ex.Message;
                    return false;
                }
                finally
                {
                    currConnection.Close();
                }
            }
            return true;
        }
        #endregion
        #region DOESTABLEEXIST
        /// <summary>
        /// Checks the provider's schema collection instead of querying the table, so no table data
        /// is read.
        /// </summary>
        public bool DoesTableExist(string strTableName)
        {
            string strError = string.Empty;
            // The table name sits in the third restriction slot, after catalog and schema; the two
            // nulls leave those unrestricted, so a table with this name in any schema counts.
            string[] strParameters = {null,null,strTableName};
            string strProvider = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection currConnection = objFactory.CreateConnection())
            {
                currConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                
                // Open and GetSchema are not in a try, so connection or provider errors reach the
                // caller rather than becoming false; the using block still disposes the
                // connection.
                currConnection.Open();
                DataTable dr = currConnection.GetSchema("Tables",strParameters);
                // One or more matching schema rows means the table exists; zero rows means it does
                // not.
                if (dr.Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
               
            }
            
           
        }
        #endregion
        #region DOESFIELDEXIST
        public bool DoesFieldExist(string strTableName, string strFieldName)
        {
            string strError = string.Empty;
            DataTable dtTable = new DataTable();
            // TOP 1 limits the read to at most one row, since only the column set matters; Fill
            // still creates the columns when the table is empty.
            string strSQL = "Select TOP 1 * from " + strTableName;
            string strProvider = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection currConnection = objFactory.CreateConnection())
            {
                currConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                // Nothing here catches exceptions, so if strTableName does not exist the SELECT
                // throws to the caller; DoesTableExist can be called first to guard against that.
                DbCommand dbCmd = objFactory.CreateCommand();
                dbCmd.CommandText = strSQL;
                dbCmd.CommandType = CommandType.Text;
                dbCmd.Connection = currConnection;

                DbDataAdapter dbAdapter = objFactory.CreateDataAdapter();
                dbAdapter.SelectCommand = dbCmd;

                // The connection is opened before Fill, so Fill leaves it open, hence the explicit
                // Close after it; the SELECT runs once through ExecuteNonQuery and again inside
                // Fill.
                currConnection.Open();
                dbCmd.ExecuteNonQuery();

                dbAdapter.Fill(dtTable);

                currConnection.Close();

              // IndexOf returns -1 when no column has that name; for a table with columns intId
              // and strName it gives 1 for strName and -1 for strAge.
              int  intIndex = dtTable.Columns.IndexOf(strFieldName);

              if (intIndex == -1)
              {
                  return false;
              }
              else
              {
                  return true;
              }

            }
           
        }
        #endregion
        #region BLLSQLDATABASE
        /// <summary>
        /// The outer methods take these four actions: AlterDatabaseTable handles all four,
        /// AddOrRemoveDatabaseTable only Add and Remove. Because the enum is nested, callers
        /// outside the class write BLLDatabase.AddOrAlter.
        /// </summary>
        public enum AddOrAlter
        {
            Add, Alter,Remove,Rename
        };

        /// <summary>
        /// A nested class with no access modifier is private, so only code inside BLLDatabase can
        /// use it. It repeats the table, procedure and version operations without Rename, RunQuery,
        /// RunScalarQuery or the existence checks, and it wraps created procedure bodies.
        /// </summary>
        class BLLSQLDatabase
        {
            /// <summary>
            /// Inside this class AddOrAlter means this three-member enum, so the outer four-member
            /// enum's values cannot be passed to these methods without a cast.
            /// </summary>
            public enum AddOrAlter
            {
                Add, Alter, Remove
            };

            #region ALTERDATABASETABLE
            /// <summary>
            /// Same build-and-execute steps as the outer AlterDatabaseTable, limited to Add, Alter
            /// and Remove; any other value leaves strSQL empty.
            /// </summary>
            public bool AlterDatabaseTable(string strTableName, AddOrAlter Action, string strColumnName, string strColumntype)
            {
                string strSQL = string.Empty;
                string strMessage = string.Empty;

                switch (Action)
                {
                    case AddOrAlter.Add:
                        strSQL = "ALTER TABLE " + strTableName + " ADD " + strColumnName + " " + strColumntype;
                        break;
                    case AddOrAlter.Alter:
                        strSQL = "ALTER TABLE " + strTableName + " ALTER COLUMN " + strColumnName + " " + strColumntype;
                        break;
                    case AddOrAlter.Remove:
                        strSQL = "ALTER TABLE " + strTableName + " DROP COLUMN " + strColumnName ;
                        break;
                }
                string strProvider = pelleria.com.au.globals.Globals.DataProvider;
                DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
                using (DbConnection currConnection = objFactory.CreateConnection())
                {
                    currConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                    try
                    {
                        DbCommand currCommand = objFactory.CreateCommand();
                        currCommand.CommandText = strSQL;
                        currCommand.CommandType = CommandType.Text;
                        currCommand.Connection = currConnection;

                        currConnection.Open();
                        currCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Deal with Exception;
                        strMessage = ex.Message;
                        return false;
                    }
                    finally
                    {
                        currConnection.Close();
                    }
                }
                return true;
            }
            #endregion
            #region ADDREMOVETABLE
            /// <summary>
            /// Same as the outer AddOrRemoveDatabaseTable; Alter leaves strSQL empty.
            /// </summary>
            public bool AddOrRemoveDatabaseTable(string strTableName, AddOrAlter Action)
            {
                string strSQL = string.Empty;
                string strMessage = string.Empty;

                switch (Action)
                {
                    case AddOrAlter.Remove:
                        strSQL = "DROP TABLE " + strTableName;
                        break;
                    case AddOrAlter.Add:
                        strSQL = "CREATE TABLE " + strTableName;
                        break;
                }

                string strProvider = pelleria.com.au.globals.Globals.DataProvider;
                DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
                using (DbConnection currConnection = objFactory.CreateConnection())
                {
                    currConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                    try
                    {
                        DbCommand currCommand = objFactory.CreateCommand();
                        currCommand.CommandText = strSQL;
                        currCommand.CommandType = CommandType.Text;
                        currCommand.Connection = currConnection;

                        currConnection.Open();
                        currCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Deal with Exception;
                        strMessage = ex.Message;
                        return false;
                    }
                    finally
                    {
                        currConnection.Close();
                    }
                }
                return true;
            }
            #endregion
            #region UPDATESTORED PROCEDURE
            /// <summary>
            /// Same drop-then-create order as the outer version: a failed DROP is ignored, and the
            /// connection stays open for the CREATE.
            /// </summary>
            public bool UpdateDatabaseProcedure(string strName, string strParams, string strNewSQL, ref string strError)
            {
                string strSQL = string.Empty;

                strSQL = "DROP PROCEDURE " + strName;
                string strProvider = pelleria.com.au.globals.Globals.DataProvider;
                DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
                using (DbConnection currConnection = objFactory.CreateConnection())
                {
                    currConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                    try
                    {
                        DbCommand currCommand = objFactory.CreateCommand();
                        currCommand.CommandText = strSQL;
                        currCommand.CommandType = CommandType.Text;
                        currCommand.Connection = currConnection;

                        currConnection.Open();
                        currCommand.ExecuteNonQuery();

                    }
                    catch (Exception)
                    {
                        // Deal with Exception;
                    }

                    // The body is wrapped in BEGIN and SET NOCOUNT ON and ends with "END". GO is a
                    // batch separator for client tools, not a T-SQL statement, so it is not part
                    // of the CREATE text.
                    strSQL = "CREATE PROCEDURE " + strName + " " + strParams + " AS BEGIN SET NOCOUNT ON " + strNewSQL + " END";

                    // Example: strName spX, strParams @intId int and strNewSQL SELECT 1 give
                    // CREATE PROCEDURE spX @intId int AS BEGIN SET NOCOUNT ON SELECT 1 END.
                    try
                    {
                        DbCommand currCommand = objFactory.CreateCommand();
                        currCommand.CommandText = strSQL;
                        currCommand.CommandType = CommandType.Text;
                        currCommand.Connection = currConnection;

                        // Runs on the connection opened in the first try, without calling Open
                        // again.
                        currCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Deal with Exception;
                        strError = ex.Message;
                        return false;
                    }
                    finally
                    {
                        currConnection.Close();
                    }
                }
                return true;
            }
            #endregion 
            #region UPDATEVERSION
            /// <summary>
            /// Same as the outer UpdateVersion: quotes are doubled, null is treated as empty, every
            /// row of tblVersion is updated, and failure is reported only as false.
            /// </summary>
            public bool UpdateVersion(string strCurrentVersion)
            {
                string strSQL = string.Empty;
                string strMessage = string.Empty;

                strSQL = "UPDATE tblVersion SET strVersion = '" + (strCurrentVersion ?? string.Empty).Replace("'", "''") + "'";

                string strProvider = pelleria.com.au.globals.Globals.DataProvider;
                DbProviderFactory objFactory = DbProviderFactories.GetFactory(strProvider);
                using (DbConnection currConnection = objFactory.CreateConnection())
                {
                    currConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                    try
                    {
                        DbCommand currCommand = objFactory.CreateCommand();
                        currCommand.CommandText = strSQL;
                        currCommand.CommandType = CommandType.Text;
                        currCommand.Connection = currConnection;

                        currConnection.Open();
                        currCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Deal with Exception;
                        strMessage = ex.Message;
                        return false;
                    }
                    finally
                    {
                        currConnection.Close();
                    }
                }
                return true;
            }
            #endregion
        }

        #endregion
        
    }
}
