/*
 * Loads and saves, for one container at the current location, the container row, its equipment,
 * its equipment sets and the location's equipment-set inventory, all held as tables of one typed
 * DataSet. Each Load method runs a stored procedure through a provider factory chosen from the
 * global provider name, fills a named table in that DataSet, and keeps the table's DefaultView for
 * a property. The Update methods walk those same tables and send each Modified row to an update
 * procedure one at a time, then call AcceptChanges, so only rows filled by a Load and then edited
 * are ever sent. InsertEquipmentSetIssues instead takes a table from the caller and inserts its
 * Added rows with IDs it numbers itself. Every command the class builds passes the global location
 * ID as @Location.
 */
using System;
using System.Data;

namespace tt.BLL
{
    class BLLContainerClear_Transfer
    {
        /// <summary>
        /// Each view is the DefaultView of a table in ds, set only after the matching Load method
        /// has filled that table; until then it stays null, and the properties return it as it
        /// stands.
        /// </summary>
        private DataView dvEquipment = null,
                        _dvcontainer = null,
                        _dvequipmentsets = null,
                        _dvequipmentsetsInventory = null;

        /// <summary>
        /// One DataSet instance is shared by every Load and Update. Loads fill into it without
        /// clearing it first, so a second Fill of the same table adds rows unless the table has a
        /// primary key, in which case Fill refreshes the matching rows instead.
        /// </summary>
        private DataSet ds = new DataSets.dsEquipmentForContainerClear();

        /// <summary>
        /// Holds the message of the last exception caught by LoadEquipment, LoadEquipmentSets or
        /// LoadEquipmentSetsInventory.
        /// </summary>
        private string _strerrorlocal = string.Empty;

        /// <summary>
        /// The constructor only copies strError into _strerrorlocal; nothing is loaded until a Load
        /// method is called.
        /// </summary>
        public BLLContainerClear_Transfer(ref string strError)
        {
            _strerrorlocal = strError;
        }

        public DataView dvEquipmentSetsInventory
        {
            get { return _dvequipmentsetsInventory; }
        }

        public DataView Equipment
        {
            get { return dvEquipment; }
        }

        /// <summary>
        /// Returns the live table rather than a copy, so edits made through it change row state to
        /// Modified, which is what UpdateContainer looks for.
        /// </summary>
        public DataTable dtContainer
        {
            get { return ds.Tables["GetContainerByIDForClear"]; }
        }

        /// <summary>
        /// No method in this class fills or saves this table; InsertEquipmentSetIssues works on
        /// whichever table it is handed.
        /// </summary>
        public DataTable dttblEquipmentSetIssues
        {
            get { return ds.Tables["tblEquipmentSetsIssues"]; }
        }

        public DataView dvEquipmentSets
        {
            get { return _dvequipmentsets; }
        }

        /// <summary>
        /// Runs GetEquipmentByContainerForClear for the given container and the global location,
        /// fills the equipment table and sets the Equipment view. Any exception is caught, its
        /// message is stored in _strerrorlocal and false is returned; on false the view keeps its
        /// earlier value.
        /// </summary>
        public bool LoadEquipment(int intContainerID)
        {
            try
            {
                string strProviderName = pelleria.com.au.globals.Globals.DataProvider;
                System.Data.Common.DbProviderFactory objSDbProviderFactory = System.Data.Common.DbProviderFactories.GetFactory(strProviderName);
                using (System.Data.Common.DbConnection secConnection = objSDbProviderFactory.CreateConnection())
                {
                    // The connection is never opened here: Fill opens a closed connection itself
                    // and closes it again afterwards, so the Close below finds it already closed.
                    secConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                    //create a command and prepare it for execution
                    System.Data.Common.DbCommand cmd = objSDbProviderFactory.CreateCommand();
                    cmd.CommandText = "GetEquipmentByContainerForClear";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = secConnection;

                    System.Data.Common.DbParameter ParamContainersID = objSDbProviderFactory.CreateParameter();
                    ParamContainersID.DbType = DbType.Int32;
                    ParamContainersID.Direction = ParameterDirection.Input;
                    ParamContainersID.ParameterName = "@ContainerID";
                    ParamContainersID.Value = intContainerID;
                    cmd.Parameters.Add(ParamContainersID);

                    System.Data.Common.DbParameter LocationParam = objSDbProviderFactory.CreateParameter();
                    LocationParam.DbType = DbType.Int32;
                    LocationParam.Direction = ParameterDirection.Input;
                    LocationParam.ParameterName = "@Location";
                    LocationParam.Value = pelleria.com.au.globals.Globals.gblLocationID;
                    cmd.Parameters.Add(LocationParam);

                    //initialise the DataAdapter
                    System.Data.Common.DbDataAdapter da = objSDbProviderFactory.CreateDataAdapter();
                    da.SelectCommand = cmd;

                    //fill the DataSet using default values for DataTable names, etc           
                    da.Fill(ds, "GetEquipmentByContainerForClear");

                    // The view is taken only after Fill succeeds, so an exception leaves Equipment
                    // as it was before the call.
                    dvEquipment = ds.Tables["GetEquipmentByContainerForClear"].DefaultView;
                    secConnection.Close();
                }
            }
            catch (Exception ex)
            {
                _strerrorlocal = ex.Message;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Sends every Modified equipment row to UpdateEquipmentForClear over one open connection.
        /// There is no try block, so a failing row throws to the caller after earlier rows have
        /// already been written; AcceptChanges is then skipped, and all rows keep their Modified
        /// state, so a retry sends the earlier rows again. When it returns, it returns true.
        /// </summary>
        public bool UpdateEquipment(string strCurrentUser)
        {
            // This is the live loaded table, not a GetChanges copy, so row states are read and
            // reset in place.
            DataTable dtChanges = ds.Tables["GetEquipmentByContainerForClear"];

            int intReturnValue;
            int intContainerID;

            string strProviderName = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objSDbProviderFactory = System.Data.Common.DbProviderFactories.GetFactory(strProviderName);
            System.Data.Common.DbConnection secConnection = objSDbProviderFactory.CreateConnection();

            secConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;


            //create a command and prepare it for execution
            System.Data.Common.DbCommand command = objSDbProviderFactory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = secConnection;

            //initialise the DataAdapter
            System.Data.Common.DbDataAdapter da = objSDbProviderFactory.CreateDataAdapter();

            // The using block disposes the connection created above once the loop and
            // AcceptChanges are done or an exception escapes.
            using (secConnection)
            {
                secConnection.Open();
                // Rows that are Added, Deleted or Unchanged are passed over; only Modified rows
                // produce a call.
                for (int i = 0; i < dtChanges.Rows.Count; i++)
                {
                    if (dtChanges.Rows[i].RowState == DataRowState.Modified)
                    {
                        command.CommandText = "UpdateEquipmentForClear";
                        // The same command object is reused for every row, so its parameters must
                        // be cleared first; otherwise each row would add a second @DateOut and so
                        // on, and the call would carry duplicates.
                        command.Parameters.Clear();

                        System.Data.Common.DbParameter DateOutParam = objSDbProviderFactory.CreateParameter();
                        DateOutParam.DbType = DbType.DateTime;
                        DateOutParam.Direction = ParameterDirection.Input;
                        DateOutParam.ParameterName = "@DateOut";
                        // DBNull.ToString() gives an empty string, so both a null column and an
                        // empty string send NULL; any other value is converted to DateTime and
                        // throws if it cannot be.
                        if (dtChanges.Rows[i]["DateOut"].ToString().Length == 0)
                        {
                            DateOutParam.Value = DBNull.Value;
                        }
                        else
                        {
                            // The date goes as a DateTime value, so no text form or regional
                            // day-month order is involved.
                            DateOutParam.Value = Convert.ToDateTime(dtChanges.Rows[i]["DateOut"]);
                        }
                        command.Parameters.Add(DateOutParam);

                        System.Data.Common.DbParameter LastDateReturnedParam = objSDbProviderFactory.CreateParameter();
                        LastDateReturnedParam.DbType = DbType.DateTime;
                        LastDateReturnedParam.Direction = ParameterDirection.Input;
                        LastDateReturnedParam.ParameterName = "@LastDateReturned";
                        // Same rule as DateOut: a null or empty LastDateReturned sends NULL,
                        // anything else goes through Convert.ToDateTime.
                        if (dtChanges.Rows[i]["LastDateReturned"].ToString().Length == 0)
                        {
                            LastDateReturnedParam.Value = DBNull.Value;
                        }
                        else
                        {
                            LastDateReturnedParam.Value = Convert.ToDateTime(dtChanges.Rows[i]["LastDateReturned"]);
                        }
                        command.Parameters.Add(LastDateReturnedParam);

                        System.Data.Common.DbParameter LastWithParam = objSDbProviderFactory.CreateParameter();
                        LastWithParam.DbType = DbType.String;
                        LastWithParam.Direction = ParameterDirection.Input;
                        LastWithParam.ParameterName = "@LastWith";
                        // LastWith is passed as stored, so a null column reaches the procedure as
                        // DBNull.
                        LastWithParam.Value = dtChanges.Rows[i]["LastWith"];
                        command.Parameters.Add(LastWithParam);

                        System.Data.Common.DbParameter ContainerParam = objSDbProviderFactory.CreateParameter();
                        ContainerParam.DbType = DbType.Int32;
                        ContainerParam.Direction = ParameterDirection.Input;
                        ContainerParam.ParameterName = "@ContainerID";
                        // The ContainerID text is only tested here; the original column value is
                        // what gets sent. For example 12 parses and 12 is sent, while a null
                        // column gives "" and so sends NULL, as does any text that is not a whole
                        // number.
                        if (int.TryParse(dtChanges.Rows[i]["ContainerID"].ToString(), out intContainerID) == false)
                        {
                            ContainerParam.Value = DBNull.Value;
                        }
                        else
                        {
                            ContainerParam.Value = dtChanges.Rows[i]["ContainerID"];
                        }
                        command.Parameters.Add(ContainerParam);

                        System.Data.Common.DbParameter HRParam = objSDbProviderFactory.CreateParameter();
                        HRParam.DbType = DbType.Single;
                        HRParam.Direction = ParameterDirection.Input;
                        HRParam.ParameterName = "@HireRate";
                        // An empty or null HireRate becomes 0; any other value is passed unchanged
                        // as the column holds it.
                        HRParam.Value = dtChanges.Rows[i]["HireRate"].ToString().Length == 0 ? 0 : dtChanges.Rows[i]["HireRate"];
                        command.Parameters.Add(HRParam);

                        System.Data.Common.DbParameter WeightParam = objSDbProviderFactory.CreateParameter();
                        WeightParam.DbType = DbType.Int32;
                        WeightParam.Direction = ParameterDirection.Input;
                        WeightParam.ParameterName = "@Weight";
                        // Weight has no empty check, so a null column is sent as DBNull.
                        WeightParam.Value = dtChanges.Rows[i]["Weight"];
                        command.Parameters.Add(WeightParam);

                        System.Data.Common.DbParameter EquipmentIDParam = objSDbProviderFactory.CreateParameter();
                        EquipmentIDParam.DbType = DbType.Int32;
                        EquipmentIDParam.Direction = ParameterDirection.Input;
                        EquipmentIDParam.ParameterName = "@EquipmentID";
                        EquipmentIDParam.Value = dtChanges.Rows[i]["EquipmentID"];
                        command.Parameters.Add(EquipmentIDParam);

                        System.Data.Common.DbParameter LocationParam = objSDbProviderFactory.CreateParameter();
                        LocationParam.DbType = DbType.Int32;
                        LocationParam.Direction = ParameterDirection.Input;
                        LocationParam.ParameterName = "@Location";
                        // The location comes from the global setting, not from the row, so every
                        // update is scoped to the current location.
                        LocationParam.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        command.Parameters.Add(LocationParam);

                        // The adapter's Update is never called; the command is run directly, so
                        // row states are reset only by the AcceptChanges after the loop.
                        da.UpdateCommand = command;
                        intReturnValue = da.UpdateCommand.ExecuteNonQuery();
                    }
                }
                // Marks all rows Unchanged, so a second call without new edits sends nothing;
                // reached only if every Modified row ran without an exception.
                dtChanges.AcceptChanges();
            }
            return true;
        }

        /// <summary>
        /// Runs GetContainerByIDForClear for the given ID and the global location and fills the
        /// table that dtContainer returns. There is no try block, so any failure throws to the
        /// caller; otherwise it returns true.
        /// </summary>
        public bool LoadContainerByID(int ContainerID)
        {
            string strProviderName = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objSDbProviderFactory = System.Data.Common.DbProviderFactories.GetFactory(strProviderName);
            using (System.Data.Common.DbConnection secConnection = objSDbProviderFactory.CreateConnection())
            {
                secConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                //create a command and prepare it for execution
                System.Data.Common.DbCommand cmd = objSDbProviderFactory.CreateCommand();
                cmd.CommandText = "GetContainerByIDForClear";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = secConnection;

                System.Data.Common.DbParameter theIdParam = objSDbProviderFactory.CreateParameter();
                theIdParam.DbType = DbType.Int32;
                theIdParam.Direction = ParameterDirection.Input;
                theIdParam.ParameterName = "@ContainerID";
                theIdParam.Value = ContainerID;
                cmd.Parameters.Add(theIdParam);

                System.Data.Common.DbParameter LocationParam = objSDbProviderFactory.CreateParameter();
                LocationParam.DbType = DbType.Int32;
                LocationParam.Direction = ParameterDirection.Input;
                LocationParam.ParameterName = "@Location";
                LocationParam.Value = pelleria.com.au.globals.Globals.gblLocationID;
                cmd.Parameters.Add(LocationParam);

                //initialise the DataAdapter
                System.Data.Common.DbDataAdapter da = objSDbProviderFactory.CreateDataAdapter();
                da.SelectCommand = cmd;

                //fill the DataSet using default values for DataTable names, etc           
                da.Fill(ds, "GetContainerByIDForClear");

                _dvcontainer = ds.Tables["GetContainerByIDForClear"].DefaultView;
                secConnection.Close();
            }
            return true;
        }

        /// <summary>
        /// Sends every Modified container row to UpdateContainerForClear. An exception while
        /// opening the connection or running any row returns false from the inner catch, leaving
        /// rows already sent written and every row still Modified, since AcceptChanges is not
        /// reached.
        /// </summary>
        public bool UpdateContainer()
        {
            DataTable dtChanges = ds.Tables["GetContainerByIDForClear"];

            int intReturnValue;

            string strErr;

            try
            {
                string strProviderName = pelleria.com.au.globals.Globals.DataProvider;
                System.Data.Common.DbProviderFactory objSDbProviderFactory = System.Data.Common.DbProviderFactories.GetFactory(strProviderName);

                using (System.Data.Common.DbConnection secConnection = objSDbProviderFactory.CreateConnection())
                {
                    secConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                    //create a command and prepare it for execution
                    System.Data.Common.DbCommand command = objSDbProviderFactory.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Connection = secConnection;

                    //initialise the DataAdapter
                    System.Data.Common.DbDataAdapter da = objSDbProviderFactory.CreateDataAdapter();

                    try
                    {
                        // The connection is opened once before the loop so that every row's
                        // ExecuteNonQuery runs on the same open connection.
                        secConnection.Open();

                        using (secConnection)
                        {
                            for (int i = 0; i < dtChanges.Rows.Count; i++)
                            {
                                if (dtChanges.Rows[i].RowState == DataRowState.Modified)
                                {
                                    command.CommandText = "UpdateContainerForClear";
                                    // Clearing is needed because the command is reused per row;
                                    // without it parameters from the previous row would pile up.
                                    command.Parameters.Clear();

                                    System.Data.Common.DbParameter HRParam = objSDbProviderFactory.CreateParameter();
                                    HRParam.DbType = DbType.Single;
                                    HRParam.Direction = ParameterDirection.Input;
                                    HRParam.ParameterName = "@HireRate";
                                    // A null or empty HireRate sends 0; otherwise the value goes
                                    // through Convert.ToSingle, so a stored 12.5 is sent as 12.5f
                                    // and a value that cannot convert throws and returns false.
                                    if (dtChanges.Rows[i]["HireRate"].ToString().Length == 0)
                                    {
                                        HRParam.Value = 0;
                                    }
                                    else
                                    {
                                        HRParam.Value = Convert.ToSingle(dtChanges.Rows[i]["HireRate"]);
                                    }
                                    command.Parameters.Add(HRParam);

                                    System.Data.Common.DbParameter WeightParam = objSDbProviderFactory.CreateParameter();
                                    WeightParam.DbType = DbType.Int32;
                                    WeightParam.Direction = ParameterDirection.Input;
                                    WeightParam.ParameterName = "@Weight";
                                    // A null or empty Weight sends 0; any other value is passed as
                                    // stored.
                                    if (dtChanges.Rows[i]["Weight"].ToString().Length == 0)
                                    {
                                        WeightParam.Value = 0;
                                    }
                                    else
                                    {
                                        WeightParam.Value = dtChanges.Rows[i]["Weight"];
                                    }
                                    command.Parameters.Add(WeightParam);

                                    System.Data.Common.DbParameter ContainerParam = objSDbProviderFactory.CreateParameter();
                                    ContainerParam.DbType = DbType.Int32;
                                    ContainerParam.Direction = ParameterDirection.Input;
                                    ContainerParam.ParameterName = "@ContainerID";
                                    // ContainerID has no empty check, so a null column is sent as
                                    // DBNull.
                                    ContainerParam.Value = dtChanges.Rows[i]["ContainerID"];
                                    command.Parameters.Add(ContainerParam);

                                    System.Data.Common.DbParameter LocationParam = objSDbProviderFactory.CreateParameter();
                                    LocationParam.DbType = DbType.Int32;
                                    LocationParam.Direction = ParameterDirection.Input;
                                    LocationParam.ParameterName = "@Location";
                                    LocationParam.Value = pelleria.com.au.globals.Globals.gblLocationID;
                                    command.Parameters.Add(LocationParam);

                                    da.UpdateCommand = command;
                                    intReturnValue = da.UpdateCommand.ExecuteNonQuery();
                                }
                            }
                            // Resets every row to Unchanged only after all Modified rows have run
                            // without an exception.
                            dtChanges.AcceptChanges();
                        }
                    }
                    catch (Exception e)
                    {
                        strErr = e.Message;
                        return false;
                    }
                    finally
                    {
                        // Runs on both success and failure, closing the connection before the
                        // outer using disposes it.
                        secConnection.Close();
                    }
                }
            }
            catch (Exception e)
            {
                strErr = e.Message;
            }
            return true;
        }

        /// <summary>
        /// Runs GetEquipmentSetsByContainerForClear for the container and the global location and
        /// sets dvEquipmentSets from the filled table. Exceptions are caught, their message stored
        /// in _strerrorlocal, and false returned.
        /// </summary>
        public bool LoadEquipmentSets(int intContainerID)
        {
            try
            {
                string strProviderName = pelleria.com.au.globals.Globals.DataProvider;
                System.Data.Common.DbProviderFactory objSDbProviderFactory = System.Data.Common.DbProviderFactories.GetFactory(strProviderName);
                using (System.Data.Common.DbConnection secConnection = objSDbProviderFactory.CreateConnection())
                {
                    secConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                    //create a command and prepare it for execution
                    System.Data.Common.DbCommand cmd = objSDbProviderFactory.CreateCommand();
                    cmd.CommandText = "GetEquipmentSetsByContainerForClear";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = secConnection;

                    System.Data.Common.DbParameter ParamContainersID = objSDbProviderFactory.CreateParameter();
                    ParamContainersID.DbType = DbType.Int32;
                    ParamContainersID.Direction = ParameterDirection.Input;
                    ParamContainersID.ParameterName = "@ContainerID";
                    ParamContainersID.Value = intContainerID;
                    cmd.Parameters.Add(ParamContainersID);

                    System.Data.Common.DbParameter LocationParam = objSDbProviderFactory.CreateParameter();
                    LocationParam.DbType = DbType.Int32;
                    LocationParam.Direction = ParameterDirection.Input;
                    LocationParam.ParameterName = "@Location";
                    LocationParam.Value = pelleria.com.au.globals.Globals.gblLocationID;
                    cmd.Parameters.Add(LocationParam);

                    //initialise the DataAdapter
                    System.Data.Common.DbDataAdapter da = objSDbProviderFactory.CreateDataAdapter();
                    da.SelectCommand = cmd;

                    //fill the DataSet using default values for DataTable names, etc           
                    da.Fill(ds, "GetEquipmentSetsByContainerForClear");

                    // Set only after a successful Fill, so a failure leaves dvEquipmentSets as it
                    // was.
                    _dvequipmentsets = ds.Tables["GetEquipmentSetsByContainerForClear"].DefaultView;
                    secConnection.Close();
                }
            }
            catch (Exception ex)
            {
                _strerrorlocal = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs GetEquipmentSetsInventory with the global location as its only parameter and sets
        /// dvEquipmentSetsInventory from the filled table; this is the table UpdateInventory later
        /// walks. Exceptions are caught, their message stored in _strerrorlocal, and false
        /// returned.
        /// </summary>
        public bool LoadEquipmentSetsInventory(int intContainerID)
        {
            try
            {
                string strProviderName = pelleria.com.au.globals.Globals.DataProvider;
                System.Data.Common.DbProviderFactory objSDbProviderFactory = System.Data.Common.DbProviderFactories.GetFactory(strProviderName);
                using (System.Data.Common.DbConnection secConnection = objSDbProviderFactory.CreateConnection())
                {
                    secConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                    //create a command and prepare it for execution
                    System.Data.Common.DbCommand cmd = objSDbProviderFactory.CreateCommand();
                    cmd.CommandText = "GetEquipmentSetsInventory";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = secConnection;

                    // Location is the only filter sent to this procedure.
                    System.Data.Common.DbParameter LocationParam = objSDbProviderFactory.CreateParameter();
                    LocationParam.DbType = DbType.Int32;
                    LocationParam.Direction = ParameterDirection.Input;
                    LocationParam.ParameterName = "@Location";
                    LocationParam.Value = pelleria.com.au.globals.Globals.gblLocationID;
                    cmd.Parameters.Add(LocationParam);

                    //initialise the DataAdapter
                    System.Data.Common.DbDataAdapter da = objSDbProviderFactory.CreateDataAdapter();
                    da.SelectCommand = cmd;

                    //fill the DataSet using default values for DataTable names, etc           
                    da.Fill(ds, "GetEquipmentSetsInventory");

                    _dvequipmentsetsInventory = ds.Tables["GetEquipmentSetsInventory"].DefaultView;
                    secConnection.Close();
                }
            }
            catch (Exception ex)
            {
                _strerrorlocal = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calls DeleteConsumablesByContainerForClear once for the container, passing the current
        /// local time and the given user as the deletion record. There is no try block, so a
        /// failure throws to the caller.
        /// </summary>
        public void DeleteConsumablesFromContainer(int intContainerID, string strDeletedBy)
        {
            string strProviderName = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objSDbProviderFactory = System.Data.Common.DbProviderFactories.GetFactory(strProviderName);
            using (System.Data.Common.DbConnection secConnection = objSDbProviderFactory.CreateConnection())
            {
                secConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                // Unlike the Load methods, ExecuteNonQuery does not open the connection itself, so
                // it must be opened before the call.
                secConnection.Open();

                System.Data.Common.DbCommand cmd = objSDbProviderFactory.CreateCommand();
                cmd.CommandText = "DeleteConsumablesByContainerForClear";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = secConnection;

                System.Data.Common.DbParameter DeletedDateParam = objSDbProviderFactory.CreateParameter();
                DeletedDateParam.DbType = DbType.DateTime;
                DeletedDateParam.Direction = ParameterDirection.Input;
                DeletedDateParam.ParameterName = "@DeletedDate";
                // The minute is the finest part kept, so seconds are dropped.
                DateTime dtNow = DateTime.Now;
                // For example 14:37:52.8 on a given day becomes 14:37:00 on that day; the time is
                // local, not UTC.
                DeletedDateParam.Value = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, dtNow.Hour, dtNow.Minute, 0);
                cmd.Parameters.Add(DeletedDateParam);

                System.Data.Common.DbParameter DeletedByParam = objSDbProviderFactory.CreateParameter();
                DeletedByParam.DbType = DbType.String;
                DeletedByParam.Direction = ParameterDirection.Input;
                DeletedByParam.ParameterName = "@DeletedBy";
                DeletedByParam.Value = strDeletedBy;
                cmd.Parameters.Add(DeletedByParam);

                System.Data.Common.DbParameter ContainerIDParam = objSDbProviderFactory.CreateParameter();
                ContainerIDParam.DbType = DbType.Int32;
                ContainerIDParam.Direction = ParameterDirection.Input;
                ContainerIDParam.ParameterName = "@ContainerID";
                ContainerIDParam.Value = intContainerID;
                cmd.Parameters.Add(ContainerIDParam);

                System.Data.Common.DbParameter LocationParam = objSDbProviderFactory.CreateParameter();
                LocationParam.DbType = DbType.Int32;
                LocationParam.Direction = ParameterDirection.Input;
                LocationParam.ParameterName = "@Location";
                LocationParam.Value = pelleria.com.au.globals.Globals.gblLocationID;
                cmd.Parameters.Add(LocationParam);

                cmd.ExecuteNonQuery();

                secConnection.Close();
            }
        }

        /// <summary>
        /// Sends every Modified inventory row to UpdateEquipmentSetInventory, with QtyInStock,
        /// EquipmentSetID and the location. Any exception while opening or running a row returns
        /// false from the inner catch, leaving rows already sent written and all rows still
        /// Modified.
        /// </summary>
        public bool UpdateInventory()
        {
            DataTable dtChanges = ds.Tables["GetEquipmentSetsInventory"];

            int intReturnValue;

            string strErr;

            try
            {
                string strProviderName = pelleria.com.au.globals.Globals.DataProvider;
                System.Data.Common.DbProviderFactory objSDbProviderFactory = System.Data.Common.DbProviderFactories.GetFactory(strProviderName);

                using (System.Data.Common.DbConnection secConnection = objSDbProviderFactory.CreateConnection())
                {
                    secConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                    //create a command and prepare it for execution
                    System.Data.Common.DbCommand command = objSDbProviderFactory.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Connection = secConnection;

                    //initialise the DataAdapter
                    System.Data.Common.DbDataAdapter da = objSDbProviderFactory.CreateDataAdapter();

                    try
                    {
                        secConnection.Open();

                        using (secConnection)
                        {
                            for (int i = 0; i < dtChanges.Rows.Count; i++)
                            {
                                if (dtChanges.Rows[i].RowState == DataRowState.Modified)
                                {
                                    // The command text and cleared parameter list are set per row
                                    // because one command object is reused for the whole loop.
                                    command.CommandText = "UpdateEquipmentSetInventory";
                                    command.Parameters.Clear();

                                    System.Data.Common.DbParameter QtyInStockParam = objSDbProviderFactory.CreateParameter();
                                    QtyInStockParam.DbType = DbType.Int32;
                                    QtyInStockParam.Direction = ParameterDirection.Input;
                                    QtyInStockParam.ParameterName = "@QtyInStock";
                                    // Convert.ToInt32 throws InvalidCastException on a null
                                    // QtyInStock, which reaches the inner catch and returns false.
                                    QtyInStockParam.Value = Convert.ToInt32(dtChanges.Rows[i]["QtyInStock"]);
                                    command.Parameters.Add(QtyInStockParam);

                                    System.Data.Common.DbParameter EquipmentSetIDParam = objSDbProviderFactory.CreateParameter();
                                    EquipmentSetIDParam.DbType = DbType.Int32;
                                    EquipmentSetIDParam.Direction = ParameterDirection.Input;
                                    EquipmentSetIDParam.ParameterName = "@EquipmentSetID";
                                    // EquipmentSetID is passed as stored; the location below
                                    // limits the update to the current location's inventory.
                                    EquipmentSetIDParam.Value = dtChanges.Rows[i]["EquipmentSetID"];
                                    command.Parameters.Add(EquipmentSetIDParam);

                                    System.Data.Common.DbParameter LocationParam = objSDbProviderFactory.CreateParameter();
                                    LocationParam.DbType = DbType.Int32;
                                    LocationParam.Direction = ParameterDirection.Input;
                                    LocationParam.ParameterName = "@Location";
                                    LocationParam.Value = pelleria.com.au.globals.Globals.gblLocationID;
                                    command.Parameters.Add(LocationParam);

                                    da.UpdateCommand = command;
                                    intReturnValue = da.UpdateCommand.ExecuteNonQuery();
                                }
                            }
                            // Resets all rows to Unchanged only after every Modified row has run.
                            dtChanges.AcceptChanges();
                        }
                    }
                    catch (Exception e)
                    {
                        strErr = e.Message;
                        return false;
                    }
                    finally
                    {
                        // Closes the connection whether the loop succeeded or failed, before the
                        // outer using disposes it.
                        secConnection.Close();
                    }
                }
            }
            catch (Exception e)
            {
                strErr = e.Message;
            }
            return true;
        }

        /// <summary>
        /// Inserts each Added row of the caller's table through InsertEquipmentSetIssuesForClear,
        /// giving each a new EquipmentSetIssueID counted up from the highest existing one. There is
        /// no try block, so a failure throws to the caller after earlier rows are inserted;
        /// AcceptChanges then does not run and those rows stay Added. When it returns, it returns
        /// true.
        /// </summary>
        public bool InsertEquipmentSetIssues(DataTable dtIssues, string strCurrentUser, ref int intNewID)
        {
            DataTable dtChanges = dtIssues;

            int intReturnValue;
            // Starts at 0 so that the first Added row triggers a single lookup of the highest
            // existing ID; later rows just count up from there.
            int intLastESIssueID = 0;

            string strProviderName = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objSDbProviderFactory = System.Data.Common.DbProviderFactories.GetFactory(strProviderName);
            System.Data.Common.DbConnection secConnection = objSDbProviderFactory.CreateConnection();

            secConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;


            //create a command and prepare it for execution
            System.Data.Common.DbCommand command = objSDbProviderFactory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = secConnection;

            //initialise the DataAdapter
            System.Data.Common.DbDataAdapter da = objSDbProviderFactory.CreateDataAdapter();

            using (secConnection)
            {
                secConnection.Open();

                for (int i = 0; i < dtChanges.Rows.Count; i++)
                {
                    // Only Added rows are inserted; Modified, Deleted and Unchanged rows in the
                    // caller's table are passed over.
                    if (dtChanges.Rows[i].RowState == DataRowState.Added)
                    {
                        if (intLastESIssueID < 1)
                        {
                            // The lookup result is treated as the current highest ID. After the
                            // first row the value is at least 1, so the lookup runs only once per
                            // call.
                            intLastESIssueID = pelleria.com.au.utilities.PELLERIAUtilities.GetLastID("GetMaxEquipmentSetIssueID");
                        }

                        if (intLastESIssueID < 0)
                        {
                            // A negative lookup result is clamped to 0, so numbering then starts
                            // at 1.
                            intLastESIssueID = 0;
                        }

                        // Worked example: a lookup result of 41 with three Added rows gives them
                        // IDs 42, 43 and 44 in row order.
                        intLastESIssueID++;


                        command.CommandText = "InsertEquipmentSetIssuesForClear";
                        command.Parameters.Clear();

                        System.Data.Common.DbParameter ContainerIDParam = objSDbProviderFactory.CreateParameter();
                        ContainerIDParam.DbType = DbType.Int32;
                        ContainerIDParam.Direction = ParameterDirection.Input;
                        ContainerIDParam.ParameterName = "@ContainerID";
                        // A ContainerID of 0 is sent as NULL; Convert.ToInt32 throws on a null
                        // column, so ContainerID must hold a number.
                        if (Convert.ToInt32(dtChanges.Rows[i]["ContainerID"]) == 0)
                        {
                            ContainerIDParam.Value = DBNull.Value;
                        }
                        else
                        {
                            ContainerIDParam.Value = dtChanges.Rows[i]["ContainerID"];
                        }
                        command.Parameters.Add(ContainerIDParam);

                        System.Data.Common.DbParameter EquipmentSetIDParam = objSDbProviderFactory.CreateParameter();
                        EquipmentSetIDParam.DbType = DbType.Int32;
                        EquipmentSetIDParam.Direction = ParameterDirection.Input;
                        EquipmentSetIDParam.ParameterName = "@EquipmentSetID";
                        EquipmentSetIDParam.Value = dtChanges.Rows[i]["EquipmentSetID"];
                        command.Parameters.Add(EquipmentSetIDParam);

                        System.Data.Common.DbParameter BarcodeNoParam = objSDbProviderFactory.CreateParameter();
                        BarcodeNoParam.DbType = DbType.String;
                        BarcodeNoParam.Direction = ParameterDirection.Input;
                        BarcodeNoParam.ParameterName = "@BarcodeNo";
                        BarcodeNoParam.Value = dtChanges.Rows[i]["BarcodeNo"];
                        command.Parameters.Add(BarcodeNoParam);

                        System.Data.Common.DbParameter QtyIssuedParam = objSDbProviderFactory.CreateParameter();
                        QtyIssuedParam.DbType = DbType.Int32;
                        QtyIssuedParam.Direction = ParameterDirection.Input;
                        QtyIssuedParam.ParameterName = "@QtyIssued";
                        QtyIssuedParam.Value = dtChanges.Rows[i]["QtyIssued"];
                        command.Parameters.Add(QtyIssuedParam);

                        System.Data.Common.DbParameter CostParam = objSDbProviderFactory.CreateParameter();
                        CostParam.DbType = DbType.Single;
                        CostParam.Direction = ParameterDirection.Input;
                        CostParam.ParameterName = "@Cost";
                        CostParam.Value = dtChanges.Rows[i]["Cost"];
                        command.Parameters.Add(CostParam);

                        System.Data.Common.DbParameter HreParam = objSDbProviderFactory.CreateParameter();
                        HreParam.DbType = DbType.Single;
                        HreParam.Direction = ParameterDirection.Input;
                        HreParam.ParameterName = "@HireRate";
                        // An empty or null HireRate sends 0; any other value is passed as stored.
                        HreParam.Value = dtChanges.Rows[i]["HireRate"].ToString().Length == 0 ? 0 : dtChanges.Rows[i]["HireRate"];
                        command.Parameters.Add(HreParam);

                        System.Data.Common.DbParameter IssueDateParam = objSDbProviderFactory.CreateParameter();
                        IssueDateParam.DbType = DbType.DateTime;
                        IssueDateParam.Direction = ParameterDirection.Input;
                        IssueDateParam.ParameterName = "@IssueDate";
                        // IssueDate has no empty check, so a null column makes Convert.ToDateTime
                        // throw and stops the loop.
                        IssueDateParam.Value = Convert.ToDateTime(dtChanges.Rows[i]["IssueDate"]);
                        command.Parameters.Add(IssueDateParam);

                        System.Data.Common.DbParameter WeightParam = objSDbProviderFactory.CreateParameter();
                        WeightParam.DbType = DbType.Int32;
                        WeightParam.Direction = ParameterDirection.Input;
                        WeightParam.ParameterName = "@Weight";
                        // An empty or null Weight sends 0; any other value is passed as stored.
                        WeightParam.Value = dtChanges.Rows[i]["Weight"].ToString().Length == 0 ? 0 : dtChanges.Rows[i]["Weight"];
                        command.Parameters.Add(WeightParam);

                        System.Data.Common.DbParameter EquipmentSetIssueIDParam = objSDbProviderFactory.CreateParameter();
                        EquipmentSetIssueIDParam.DbType = DbType.Int32;
                        EquipmentSetIssueIDParam.Direction = ParameterDirection.Input;
                        EquipmentSetIssueIDParam.ParameterName = "@EquipmentSetIssueID";
                        // The ID is computed here rather than by the database, so it is passed in
                        // explicitly for each row.
                        EquipmentSetIssueIDParam.Value = intLastESIssueID;
                        command.Parameters.Add(EquipmentSetIssueIDParam);

                        System.Data.Common.DbParameter CreatedDateParam = objSDbProviderFactory.CreateParameter();
                        CreatedDateParam.DbType = DbType.DateTime;
                        CreatedDateParam.Direction = ParameterDirection.Input;
                        CreatedDateParam.ParameterName = "@CreatedDate";
                        // Unlike DeletedDate in DeleteConsumablesFromContainer, this keeps full
                        // precision, seconds included.
                        CreatedDateParam.Value = DateTime.Now;
                        command.Parameters.Add(CreatedDateParam);

                        System.Data.Common.DbParameter CreatedByParam = objSDbProviderFactory.CreateParameter();
                        CreatedByParam.DbType = DbType.String;
                        CreatedByParam.Direction = ParameterDirection.Input;
                        CreatedByParam.ParameterName = "@CreatedBy";
                        CreatedByParam.Value = strCurrentUser;
                        command.Parameters.Add(CreatedByParam);

                        System.Data.Common.DbParameter LocationParam = objSDbProviderFactory.CreateParameter();
                        LocationParam.DbType = DbType.Int32;
                        LocationParam.Direction = ParameterDirection.Input;
                        LocationParam.ParameterName = "@Location";
                        LocationParam.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        command.Parameters.Add(LocationParam);

                        // The command runs directly on the open connection; the adapter created
                        // above is not used in this loop.
                        intReturnValue = command.ExecuteNonQuery();
                    }
                }
                // Calls AcceptChanges on the caller's own table, so after a successful return its
                // rows are Unchanged and a second call inserts nothing.
                dtChanges.AcceptChanges();
            }
            return true;
        }
    }
}
