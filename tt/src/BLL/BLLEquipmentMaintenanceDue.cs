using System;
using pelleria.com.au.globals;
using System.Data;
using System.Data.Common;

namespace tt.BLL
{
    /// <summary>
    /// Loads the equipment that is due for maintenance by _dt at the current site, and runs the
    /// count and status-update procedures for that same date.
    /// </summary>
    internal class BLLEquipmentMaintenanceDue
    {
        /// <summary>
        /// strErrorLocal is set only by a failed LoadEquipment. Nothing shown here passes it back
        /// to the caller.
        /// </summary>
        private string strErrorLocal;
        DataView _dvequipmentdue;
        System.DateTime _dt;
        /// <summary>
        /// Rows are filled into a dsBusinessUnits dataset under the table name
        /// GetEquipmentMaintenanceDue.
        /// </summary>
        DataSet _ds = new DataSets.dsBusinessUnits();
        /// <summary>
        /// The constructor's strError is never assigned. With bLoad set to false, the view stays
        /// null until LoadEquipment is called.
        /// </summary>
        public BLLEquipmentMaintenanceDue(bool bLoad, DateTime dt, ref string strError)
        {
            _dt = dt;
            if(bLoad == true)
            {
                // A failed load is not reported out of the constructor. Check dvEquipmentDue for
                // null afterwards.
                if (!this.LoadEquipment())
                {
                }
            }
        }
        public DataView dvEquipmentDue
        {
            get
            {
                // This is null if LoadEquipment has not run or has failed.
                return _dvequipmentdue;
            }
        }

        /// <summary>
        /// Loads a dataview of equipment along with the asset type and it's required test types
        /// this should only be used in compiling a list for a summary, not for updating or deleting.  For that its best
        /// to find the assetype for the asset and use that bll instead.
        /// </summary>
        /// <returns>bool</returns>
        public bool LoadEquipment()
        {
            // Any exception is caught and the method returns false. The view is then left as it
            // was before the call.
            try
            {
                //Create a new database connection
                string gblDataProvider = pelleria.com.au.globals.Globals.DataProvider;
                DbProviderFactory provFactory = DbProviderFactories.GetFactory(gblDataProvider);
                using (DbConnection conn = provFactory.CreateConnection())
                {

                    conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                    //Create New command
                    DbCommand cmd = provFactory.CreateCommand();
                    cmd.CommandText = "GetEquipmentMaintenanceDue";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = conn;

                    //Create a parameter and add it to the SelectCommand:
                    DbParameter paramDate;
                    paramDate = provFactory.CreateParameter();
                    paramDate.DbType = DbType.DateTime;
                    paramDate.Direction = ParameterDirection.Input;
                    paramDate.ParameterName = "@NextDueDate";
                    // _dt is sent to the minute.
                    // Seconds are dropped, whatever the current culture.
                    paramDate.Value = new DateTime(_dt.Year, _dt.Month, _dt.Day, _dt.Hour, _dt.Minute, 0, _dt.Kind);
                    cmd.Parameters.Add(paramDate);

                    DbParameter paramLocation;
                    paramLocation = provFactory.CreateParameter();
                    paramLocation.DbType = DbType.Int32;
                    paramLocation.Direction = ParameterDirection.Input;
                    paramLocation.ParameterName = "@Location";
                    // Convert.ToInt32 gives the same Int32 value sent by the count and update
                    // procedures.
                    paramLocation.Value = Convert.ToInt32(Globals.gblLocationID);
                    cmd.Parameters.Add(paramLocation);

                    //Create New SqlDataAdapter
                    DbDataAdapter da = provFactory.CreateDataAdapter();
                    da.SelectCommand = cmd;

                    //Fill the DataSet:
                    da.Fill(_ds, "GetEquipmentMaintenanceDue");
                    _dvequipmentdue = _ds.Tables["GetEquipmentMaintenanceDue"].DefaultView;

                    //Finish Code
                    conn.Close();
                } //end using
            }
            catch (Exception ex)
            {
                this.strErrorLocal = ex.Message;
                return false;
            }

            return true;

        } //end LoadEquipment()

        /// <summary>
        /// The count is -1 when a failure is swallowed, so callers cannot take -1 to mean there is
        /// no equipment due.
        /// </summary>
        public int GetNumberOfEquipmentDueForMaintenance()
        {
            //this method has been corrected from the old VB method.  The old method did update the status of the records
            //according to expectabale criteria which has been split off into UpdateStatus()
            int irow = -1;
            try
            {
                //Create a new database connection
                string gblDataProvider = Globals.DataProvider;
                DbProviderFactory provFactory = DbProviderFactories.GetFactory(gblDataProvider);
                using (DbConnection conn = provFactory.CreateConnection())
                {
                    conn.ConnectionString = Globals.strCurrentConnectionString;

                    //open connection
                    conn.Open();

                    //Create New command
                    DbCommand cmd = provFactory.CreateCommand();
                    cmd.CommandText = "qryCountEquipmentDueMaintenance";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = conn;

                    //Create a parameter and add it to the command:
                    DbParameter paramDate;
                    paramDate = provFactory.CreateParameter();
                    paramDate.DbType = DbType.DateTime;
                    paramDate.Direction = ParameterDirection.Input;
                    paramDate.ParameterName = "@NextDueDate";
                    // Unlike LoadEquipment, the full _dt is sent here, seconds included.
                    paramDate.Value = _dt;
                    cmd.Parameters.Add(paramDate);

                    //Create a parameter and add it to the command:
                    DbParameter paramLocation;
                    paramLocation = provFactory.CreateParameter();
                    paramLocation.DbType = DbType.Int32;
                    paramLocation.Direction = ParameterDirection.Input;
                    paramLocation.ParameterName = "@Location";
                    paramLocation.Value = Globals.gblLocationID;
                    cmd.Parameters.Add(paramLocation);

                    // Convert.ToInt32 turns a null scalar into 0 but a DBNull value into an
                    // exception. The exception is then swallowed and the method returns -1.
                    irow = Convert.ToInt32(cmd.ExecuteScalar());
                } //end using
            }
            catch (Exception)
            {
            }
            return irow;
        }

        /// <summary>
        /// Updates the equipment that has not been due for maintenance and has been marked with
        /// a status of notdue, to due
        /// </summary>
        public void UpdateStatus()
        {
            // This has no try block, so a connection or procedure failure reaches the caller. The
            // affected row count is not returned.
            int intRows = 0;
            //Create a new database connection
            string gblDataProvider = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory provFactory = DbProviderFactories.GetFactory(gblDataProvider);
            using (DbConnection conn = provFactory.CreateConnection())
            {
                conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                //open connection
                conn.Open();

                //Create New command
                DbCommand cmd = provFactory.CreateCommand();
                cmd.CommandText = "UpdateEquipmentStatus";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;


                //Create a parameter and add it to the command:
                DbParameter paramDate;
                paramDate = provFactory.CreateParameter();
                paramDate.DbType = DbType.DateTime;
                paramDate.Direction = ParameterDirection.Input;
                paramDate.ParameterName = "@NextDueDate";
                paramDate.Value = _dt;
                cmd.Parameters.Add(paramDate);

                DbParameter paramLocation;
                paramLocation = provFactory.CreateParameter();
                paramLocation.DbType = DbType.Int32;
                paramLocation.Direction = ParameterDirection.Input;
                paramLocation.ParameterName = "@Location";
                paramLocation.Value = Convert.ToInt32(Globals.gblLocationID);
                cmd.Parameters.Add(paramLocation);

                //Create New SqlDataAdapter
                DbDataAdapter da = provFactory.CreateDataAdapter();

                da.UpdateCommand = cmd;
                // The command is run directly. The adapter only holds a reference to it.
                intRows = da.UpdateCommand.ExecuteNonQuery();
            } //end using


        }//end public void UpdateStatus()

        /// <summary>
        /// Updates the equipment that has been due for maintenance and set to disabled.  These items can not be left as 
        /// marked due, they are to be marked with a status of notDue
        /// </summary>
        public void UpdateStatusOnDisable()
        {
            // The status change here runs the opposite way to UpdateStatus. Both methods use the
            // same date and location.
            int intRows = 0;

            //Create a new database connection
            string gblDataProvider = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory provFactory = DbProviderFactories.GetFactory(gblDataProvider);
            using (DbConnection conn = provFactory.CreateConnection())
            {
                conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                //open connection
                conn.Open();

                //Create New command
                DbCommand cmd = provFactory.CreateCommand();
                cmd.CommandText = "UpdateEquipmentStatusOnDisable";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;


                //Create a parameter and add it to the command:
                DbParameter paramDate;
                paramDate = provFactory.CreateParameter();
                paramDate.DbType = DbType.DateTime;
                paramDate.Direction = ParameterDirection.Input;
                paramDate.ParameterName = "@NextDueDate";
                paramDate.Value = _dt;
                cmd.Parameters.Add(paramDate);

                DbParameter paramLocation;
                paramLocation = provFactory.CreateParameter();
                paramLocation.DbType = DbType.Int32;
                paramLocation.Direction = ParameterDirection.Input;
                paramLocation.ParameterName = "@Location";
                paramLocation.Value = Convert.ToInt32(Globals.gblLocationID);
                cmd.Parameters.Add(paramLocation);

                //Create New SqlDataAdapter
                DbDataAdapter da = provFactory.CreateDataAdapter();

                da.UpdateCommand = cmd;
                // Any exception reaches the caller. The rows already changed by the procedure are
                // not counted or reported.
                intRows = da.UpdateCommand.ExecuteNonQuery();
            } //end using
        }
    }//end class
} //end namespace
