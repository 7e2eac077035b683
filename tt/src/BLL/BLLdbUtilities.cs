/*
 * Runs stored procedures through a provider factory chosen by Globals.DataProvider, with
 * connections built from Globals.strCurrentConnectionString. Each method builds its own
 * connection, command and Int32 input parameters, then either fills a table or reads a single
 * value. The location lookup stores its result in a static table that the dtLocation property
 * exposes, so callers read that property after the call returns. The two count methods add
 * Globals.gblLocationID as a second parameter, so each count is limited to the current location.
 * Every method turns an exception into -1 instead of throwing.
 */
using System;
using System.Data.Common;
using pelleria.com.au.globals;
using System.Data;

namespace tt.BLL
{

    /// <summary>
    /// Holds only static members, so the location table is shared by every caller in the process.
    /// </summary>
    class BLLdbUtilities
    {


        #region dtLocation

        /// <summary>
        /// Starts as an empty table, so dtLocation is not null before the first lookup succeeds. It
        /// is replaced only when a fill completes, and after a failed lookup it still holds the
        /// previous result.
        /// </summary>
        private static DataTable _dtLocations = new DataTable();
        /// <summary>
        /// Read-only view of the last successful GetLocationByLocationID result; callers should
        /// check that method's return code before trusting it.
        /// </summary>
        public static DataTable dtLocation
        {
            get { return _dtLocations; }
        }
        #endregion dtLocation


        /// <summary>
        /// Returns the location, usually used when getting the location from the gblLocation
        /// ID.
        /// </summary>
        /// <param name="intLocationID">
        /// </param>
        /// <returns>
        /// int
        /// 0 if success
        /// negative if error
        /// </returns>
        /// <remarks>
        /// </remarks>
        /*************************************************************************************************
                                       public methods
        *************************************************************************************************/
        public static int GetLocationByLocationID(Int32 intLocationID)
        {

            string errorMsg;
            try
            {
                // GetFactory throws if the provider name is not registered; the outer catch turns
                // that into -1.
                string DataProvider = Globals.DataProvider;
                DbProviderFactory factory
                    = DbProviderFactories.GetFactory(DataProvider);
                // Get the connection.
                DbConnection connection = factory.CreateConnection();
                connection.ConnectionString = Globals.strCurrentConnectionString;
                // The connection is opened here, before the using block, so the adapter fills over
                // an open connection and leaves closing to the using block's dispose.
                connection.Open();

                // Create the command and set its properties.
                DbCommand command = factory.CreateCommand();
                command.CommandText = "GetLocationByLocationID";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;

                // Create the procedure parameters.

                //Creat Parameter LocationID
                DbParameter param = factory.CreateParameter();
                param.DbType = System.Data.DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@LocationID";
                param.Value = intLocationID;
                command.Parameters.Add(param);



                // Create a DataAdapter & DataSet.
                DataSet ds = new DataSet();
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = command;


                // Fill the DataSet.
                using (connection)
                {
                    // Fill names the result table "Location", which is the key used on the next
                    // line to pull it out of the DataSet.
                    adapter.Fill(ds, "Location");
                    _dtLocations = ds.Tables["Location"];


                } //using(connection
                // Success returns 0 rather than a count; the data is reached through dtLocation.
                return 0;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                // Any failure in opening, executing or filling lands here and leaves _dtLocations
                // unchanged.
                return -1;
            }
        }

        //end getLocation




        public static int GetCountOfEquipmentByCategoryID(Int32 intCategoryID)
        {

            string errorMsg;
            try
            {
                string DataProvider = Globals.DataProvider;
                DbProviderFactory factory
                    = DbProviderFactories.GetFactory(DataProvider);
                // Get the connection.
                DbConnection connection = factory.CreateConnection();
                connection.ConnectionString = Globals.strCurrentConnectionString;


                // Create the command and set its properties.
                DbCommand command = factory.CreateCommand();

                command.CommandText = "GetCountOfEquipmentByCategoryID";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;

                // Create the procedure parameters.

                //Parameter CategoryID
                DbParameter param = factory.CreateParameter();
                param.DbType = System.Data.DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@CategoryID";
                param.Value = intCategoryID;
                command.Parameters.Add(param);

                //Parameter Location
                DbParameter param1 = factory.CreateParameter();
                param1.DbType = System.Data.DbType.Int32;
                param1.Direction = ParameterDirection.Input;
                param1.ParameterName = "@Location";
                // The location comes from global state, not from an argument, so the same category
                // ID can give different counts depending on the current location.
                param1.Value = Globals.gblLocationID; ;
                command.Parameters.Add(param1);


                // Create a DataAdapter.
                DbDataAdapter adapter = factory.CreateDataAdapter();


                // Get the count.
                try
                {
                    connection.Open();
                    using (connection)
                    {
                        // ExecuteScalar returns the first column of the first row. The cast needs
                        // the procedure to return an Int32; a null or a different numeric type
                        // throws and becomes -1. For example, with category 5 and location 2, a
                        // procedure that returns 12 makes this method return 12.
                        return (Int32)command.ExecuteScalar();
                    }//using(connection

                }//end try
                catch (Exception ex)
                {
                    errorMsg = ex.Message;
                    // This catch covers failures in opening the connection, executing the command
                    // and casting the result. The outer catch only sees errors raised before this
                    // point, such as factory or connection creation.
                    return - 1;
                }//end catch
                finally
                {
                    connection.Close();
                }
            } //end try
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return -1;
            }
        }


        public static int GetCountOfEquipmentBySubCategoryID(Int32 intSubCategoryCategoryID)
        {

            string errorMsg;
            try
            {
                string DataProvider = Globals.DataProvider;
                DbProviderFactory factory
                    = DbProviderFactories.GetFactory(DataProvider);
                // Get the connection.
                DbConnection connection = factory.CreateConnection();
                connection.ConnectionString = Globals.strCurrentConnectionString;


                // Create the command and set its properties.
                DbCommand command = factory.CreateCommand();

                command.CommandText = "GetCountOfEquipmentBySubCategoryID";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;

                // Create the procedure parameters.

                //Parameter SubCategoryID
                DbParameter param = factory.CreateParameter();
                param.DbType = System.Data.DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@SubCategoryID";
                param.Value = intSubCategoryCategoryID;
                command.Parameters.Add(param);

                //Parameter Location
                DbParameter param1 = factory.CreateParameter();
                param1.DbType = System.Data.DbType.Int32;
                param1.Direction = ParameterDirection.Input;
                param1.ParameterName = "@Location";
                // As in the category count, the location filter comes from Globals.gblLocationID.
                param1.Value = Globals.gblLocationID; ;
                command.Parameters.Add(param1);


                // Create a DataAdapter.
                DbDataAdapter adapter = factory.CreateDataAdapter();


                // Get the count.
                try
                {
                    connection.Open();
                    using (connection)
                    {
                        // The cast needs an Int32 scalar; any other result throws and is reported
                        // as -1.
                        return (Int32)command.ExecuteScalar();
                    }//using(connection

                }//end try
                catch (Exception ex)
                {
                    errorMsg = ex.Message;
                    return -1;
                }//end catch
                finally
                {
                    // Runs after the using block has already disposed the connection, so the
                    // connection is also closed on the error path.
                    connection.Close();
                }
            } //end try
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return -1;
            }
        }

    }
}
