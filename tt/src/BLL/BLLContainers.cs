/*
 * Loads container records for the current location into one shared typed DataSet and writes edits
 * back through stored procedures. Every database call picks its provider at run time from the
 * invariant name in Globals.DataProvider, uses the connection string from Globals, and passes
 * Globals.gblLocationID as the location. Load methods fill named tables in ds, and the DataView
 * properties expose those tables. The container list is loaded at construction. The contents,
 * equipment and hire-rate-sum tables fill only when their Load methods are called.
 * UpdateContainers sends each pending row of GetContainers by its row state inside one transaction
 * and then accepts the changes, while UpdateContainerHireRates resends hire rates and leaves row
 * states as they are.
 */
using System;
using System.Data;
using System.Data.Common;

namespace tt.BLL
{
    #region BLLContainers
    /// <summary>
    /// Each instance builds its own DataSet. Views taken from two instances therefore hold separate
    /// copies of the rows, and an edit made through one instance is neither seen nor saved by the
    /// other.
    /// </summary>
    public class BLLContainers
    {
        #region Declarations
        /// <summary>
        /// Receives the exception message when UpdateContainerHireRates catches a failure. No other
        /// method here writes it, and a later success does not clear it, so it keeps the most
        /// recent message.
        /// </summary>
        private String strErrorLocal;
        /// <summary>
        /// Typed DataSet shared by every method. Fill calls create or reuse tables under the names
        /// passed to them, and the properties and update methods look tables up by the same
        /// strings. A name changed on one side leaves the other side reading a different or missing
        /// table.
        /// </summary>
        private DataSet ds = new DataSets.dsContainers();
        /// <summary>
        /// Set by LoadContainers to the DefaultView of GetContainers. A table hands out the same
        /// DefaultView object on every request, so any sort or filter a caller sets on it stays in
        /// effect after RefreshContainers clears and refills that table.
        /// </summary>
        private DataView dvContainers;
        /// <summary>
        /// Null until LoadContainerContentsByID has run once. After that it follows the rows of
        /// qryReportContainerContentsUnion as that table is cleared and refilled.
        /// </summary>
        private DataView dvContainerContents;
        #endregion

        #region Constructors
        /// <summary>
        /// Loads the container list straight away, so Containers is already set when construction
        /// returns. A database error from the load throws out of the constructor, because
        /// LoadContainers catches nothing.
        /// </summary>
        public BLLContainers(ref string strError)
        {
            if (LoadContainers() == false)
            {
            }
        }
        #endregion

        #region Containers
        /// <summary>
        /// This is the view of GetContainers, the table UpdateContainers walks. Rows added, edited
        /// or deleted through it are the ones that method later sends.
        /// </summary>
        public DataView Containers
        {
            get
            {
                return (dvContainers);
            }
        }

        /// <summary>
        /// Holds only the rows of the container most recently passed to LoadContainerContentsByID.
        /// </summary>
        public DataView ContainerContents
        {
            get
            {
                return (dvContainerContents);
            }
        }

        /// <summary>
        /// Backed by the table that LoadContainersEquipmentSetSumOfHireRates fills, so call that
        /// method first. The table is looked up on every read, and the result is the table's own
        /// DefaultView, not a copy.
        /// </summary>
        public DataView dvCantainersEquipmentSetSumOfHireRates
        {
            get
            {
                return (ds.Tables["GetContainerSumOfEquipmentSetHireRates"].DefaultView);
            }
        }

        /// <summary>
        /// Backed by the table that LoadContainersEquipmentSumOfHireRates fills, so call that
        /// method first. Like the property above, it looks the table up on each read and returns
        /// its DefaultView.
        /// </summary>
        public DataView dvCantainersEquipmentSumOfHireRates
        {
            get
            {
                return (ds.Tables["GetContainerSumOfEquipmentHireRates"].DefaultView);
            }
        }

        /// <summary>
        /// Filled by LoadContainersEquipment, which clears the table first, so it shows one
        /// container's rows at a time. The data comes from the same procedure as ContainerContents
        /// but sits in a separate table, so the two views can show different containers at once.
        /// </summary>
        public DataView dvEquipmentByContainerID
        {
            get
            {
                return (ds.Tables["GetEquipmentByContainerIDUnion"].DefaultView);
            }
        }
        #endregion

        /// <summary>
        /// Reloads the container list from the database. Clearing first makes the reload replace
        /// the rows instead of adding to them.
        /// </summary>
        public void RefreshContainers()
        {
            // Does nothing when ds has no GetContainers table.
            if (ds.Tables["GetContainers"] != null)
            {
                // Clear removes every row, including Added, Modified and Deleted rows not yet
                // saved. Any unsaved edits are discarded without being sent.
                ds.Tables["GetContainers"].Clear();
                this.LoadContainers();
            }
        }
        
        /// <summary>
        /// Fills GetContainers with the containers for the current location, gives empty barcodes a
        /// default, and points dvContainers at the table. It does not clear the table, so
        /// RefreshContainers clears it before calling this. It always returns true; any failure
        /// throws instead.
        /// </summary>
        public bool LoadContainers()
        {
            string strInput;
            strInput = pelleria.com.au.globals.Globals.DataProvider;			
            // The factory is resolved from the provider's invariant name each time. Every command,
            // parameter and adapter below is made by the same factory, so they all match the
            // connection's provider.
            DbProviderFactory factory = DbProviderFactories.GetFactory(strInput);
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            // The using block disposes the connection even when Fill or SetDefaultBarcodes throws.
            using (conn)
            {
                DbCommand comm = factory.CreateCommand();
                comm.CommandText = "GetContainers";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Connection = conn;

                DbParameter dbParam_Location = factory.CreateParameter();
                dbParam_Location.DbType = System.Data.DbType.Int32;
                dbParam_Location.Direction = System.Data.ParameterDirection.Input;
                dbParam_Location.ParameterName = "@Location";
                // Only containers for the location in Globals.gblLocationID are requested.
                // Changing that global before a refresh changes which containers load.
                dbParam_Location.Value = pelleria.com.au.globals.Globals.gblLocationID;
                comm.Parameters.Add(dbParam_Location);

                DbDataAdapter dbAdapter = factory.CreateDataAdapter();
                dbAdapter.SelectCommand = comm;
                
                // Fill opens the closed connection itself and closes it again when done. The
                // loaded rows come in Unchanged, so the later save sees only edits made after the
                // load, plus the barcode defaults set next.
                dbAdapter.Fill(ds, "GetContainers");

                // This runs after Fill, so the barcode defaults are applied to rows already in the
                // table. Each row given a default becomes Modified.
                this.SetDefaultBarcodes();
                
                dvContainers = ds.Tables["GetContainers"].DefaultView;

                conn.Close();
            }			
			// Always true. A failing call throws out of the method rather than returning false.
			return(true);
		}

        /// <summary>
        /// Loads the contents of one container at the current location into
        /// qryReportContainerContentsUnion. The table is cleared first, so it holds only the
        /// requested container's rows.
        /// </summary>
        public bool LoadContainerContentsByID(int intContainerID)
        {
            string strInput;
            strInput = pelleria.com.au.globals.Globals.DataProvider;			
            DbProviderFactory factory = DbProviderFactories.GetFactory(strInput);
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            using (conn)
            {
                DbCommand comm = factory.CreateCommand();
                comm.CommandText = "qryReportContainerContentsUnion";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Connection = conn;

                // The container ID is bound as a 32-bit integer. The location value is read from
                // Globals at call time, so a location change takes effect on the next load.
                DbParameter dbParam_Container1ID = factory.CreateParameter();
                dbParam_Container1ID.DbType = System.Data.DbType.Int32;
                dbParam_Container1ID.Direction = System.Data.ParameterDirection.Input;
                dbParam_Container1ID.ParameterName = "@Container1ID";
                dbParam_Container1ID.Value = intContainerID;
                comm.Parameters.Add(dbParam_Container1ID);

                DbParameter dbParam_Location1 = factory.CreateParameter();
                dbParam_Location1.DbType = System.Data.DbType.Int32;
                dbParam_Location1.Direction = System.Data.ParameterDirection.Input;
                dbParam_Location1.ParameterName = "@Location1";
                dbParam_Location1.Value = pelleria.com.au.globals.Globals.gblLocationID;
                comm.Parameters.Add(dbParam_Location1);

                DbParameter dbParam_Container2ID = factory.CreateParameter();
                dbParam_Container2ID.DbType = System.Data.DbType.Int32;
                dbParam_Container2ID.Direction = System.Data.ParameterDirection.Input;
                dbParam_Container2ID.ParameterName = "@Container2ID";
                dbParam_Container2ID.Value = intContainerID;
                comm.Parameters.Add(dbParam_Container2ID);

                DbParameter dbParam_Location2 = factory.CreateParameter();
                dbParam_Location2.DbType = System.Data.DbType.Int32;
                dbParam_Location2.Direction = System.Data.ParameterDirection.Input;
                dbParam_Location2.ParameterName = "@Location2";
                dbParam_Location2.Value = pelleria.com.au.globals.Globals.gblLocationID;
                comm.Parameters.Add(dbParam_Location2);

                DbParameter dbParam_Container3ID = factory.CreateParameter();
                dbParam_Container3ID.DbType = System.Data.DbType.Int32;
                dbParam_Container3ID.Direction = System.Data.ParameterDirection.Input;
                dbParam_Container3ID.ParameterName = "@Container3ID";
                dbParam_Container3ID.Value = intContainerID;
                comm.Parameters.Add(dbParam_Container3ID);

                DbParameter dbParam_Location3 = factory.CreateParameter();
                dbParam_Location3.DbType = System.Data.DbType.Int32;
                dbParam_Location3.Direction = System.Data.ParameterDirection.Input;
                dbParam_Location3.ParameterName = "@Location3";
                dbParam_Location3.Value = pelleria.com.au.globals.Globals.gblLocationID;
                comm.Parameters.Add(dbParam_Location3);

                DbDataAdapter dbAdapter = factory.CreateDataAdapter();
                dbAdapter.SelectCommand = comm;
                
                // The null check covers the case where ds has no such table yet; Fill then creates
                // it. The clear happens after the command is built but before Fill runs, so if
                // Fill throws, the table is left empty.
                if (ds.Tables["qryReportContainerContentsUnion"] != null)
                {
                    ds.Tables["qryReportContainerContentsUnion"].Clear();
                }
                // Fill adds the table under this name on the first call and reuses it afterwards.
                // Because the table was just cleared, the rows it adds are the only ones present.
                dbAdapter.Fill(ds, "qryReportContainerContentsUnion");

                // The same DefaultView object is returned each time, so assigning it again is
                // harmless and keeps any caller's filter.
                dvContainerContents = ds.Tables["qryReportContainerContentsUnion"].DefaultView;

                conn.Close();
            }			
			return(true);
		}

        /// <summary>
        /// Fills GetContainerSumOfEquipmentHireRates for the current location, which
        /// dvCantainersEquipmentSumOfHireRates then shows. It always returns true, and exceptions
        /// propagate to the caller.
        /// </summary>
        public bool LoadContainersEquipmentSumOfHireRates()
        {
            string strInput;
            strInput = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strInput);
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            using (conn)
            {
                DbCommand comm = factory.CreateCommand();
                comm.CommandText = "GetContainerSumOfEquipmentHireRates";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Connection = conn;

                DbParameter dbParam_Location = factory.CreateParameter();
                dbParam_Location.DbType = System.Data.DbType.Int32;
                dbParam_Location.Direction = System.Data.ParameterDirection.Input;
                dbParam_Location.ParameterName = "@Location";
                dbParam_Location.Value = pelleria.com.au.globals.Globals.gblLocationID;
                comm.Parameters.Add(dbParam_Location);


                DbDataAdapter dbAdapter = factory.CreateDataAdapter();
                dbAdapter.SelectCommand = comm;

                // The table is not cleared before this Fill. A second call adds the result to the
                // rows already there, or, if the table defines a primary key, refreshes the rows
                // with matching keys.
                dbAdapter.Fill(ds, "GetContainerSumOfEquipmentHireRates");


                conn.Close();
            }
            return (true);
        }

        /// <summary>
        /// Fills GetContainerSumOfEquipmentSetHireRates for the current location, which
        /// dvCantainersEquipmentSetSumOfHireRates shows. It works the same way as the equipment
        /// version above, except for the procedure and table names.
        /// </summary>
        public bool LoadContainersEquipmentSetSumOfHireRates()
        {
            string strInput;
            strInput = pelleria.com.au.globals.Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strInput);
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            using (conn)
            {
                DbCommand comm = factory.CreateCommand();
                comm.CommandText = "GetContainerSumOfEquipmentSetHireRates";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Connection = conn;

                DbParameter dbParam_Location = factory.CreateParameter();
                dbParam_Location.DbType = System.Data.DbType.Int32;
                dbParam_Location.Direction = System.Data.ParameterDirection.Input;
                dbParam_Location.ParameterName = "@Location";
                dbParam_Location.Value = pelleria.com.au.globals.Globals.gblLocationID;
                comm.Parameters.Add(dbParam_Location);


                DbDataAdapter dbAdapter = factory.CreateDataAdapter();
                dbAdapter.SelectCommand = comm;

                // As with the other sum, this table is not cleared, so repeated calls add rows
                // unless a primary key lets Fill refresh matching rows.
                dbAdapter.Fill(ds, "GetContainerSumOfEquipmentSetHireRates");


                conn.Close();
            }
            return (true);
        }

        /// <summary>
        /// Gives every container with an empty barcode number a default equal to its ContainerID.
        /// LoadContainers calls it right after filling, before any row can be Deleted, so reading
        /// current values here does not meet a deleted row.
        /// </summary>
        private void SetDefaultBarcodes()
        {
            //Set the barcode number if none exists for the container
            for (int i = 0; i < ds.Tables["GetContainers"].Rows.Count; i++)
            {
                // Calling ToString on DBNull gives an empty string, so both a null cell and an
                // empty string count as missing.
                if (ds.Tables["GetContainers"].Rows[i]["BarcodeNo"].ToString().Length == 0)
                {
                    // Example: a row with ContainerID 42 and a null BarcodeNo gets "42". The row
                    // changes from Unchanged to Modified, so the next UpdateContainers sends
                    // UpdateContainer for it and writes "42" to the database, even though nobody
                    // edited the row.
                    ds.Tables["GetContainers"].Rows[i]["BarcodeNo"] = ds.Tables["GetContainers"].Rows[i]["ContainerID"].ToString();
                }
            }
        }

        
        /// <summary>
        /// Convenience overload for callers that don't need the ID. It passes a local variable as
        /// intNewID and throws the value away.
        /// </summary>
        public bool UpdateContainers(string strCurrentUser)
        {
            int intNewID = 0;
            return UpdateContainers(strCurrentUser, ref intNewID);
        }
		/// <summary>
		/// Sends every pending row of GetContainers through one command on one connection inside
		/// one transaction. Added rows call InsertContainer, Modified rows call UpdateContainer,
		/// and Deleted rows call DeleteContainer, while Unchanged rows are skipped. intNewID ends
		/// as the ContainerID of the last Added or Modified row handled. Example: an Added row with
		/// ID 15 followed by a Modified row with ID 7 leaves intNewID at 7. Deleted rows never
		/// change it.
		/// </summary>
		public bool UpdateContainers(string strCurrentUser, ref int intNewID)
		{
            // The Rows collection still contains Deleted rows until AcceptChanges runs, which is
            // why the loop can find and send them.
            DataTable dt = ds.Tables["GetContainers"];
            int Result, intContainerID = 0;

            string strInput;
            strInput = pelleria.com.au.globals.Globals.DataProvider;			
            DbProviderFactory factory = DbProviderFactories.GetFactory(strInput);
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            // One command object is reused for every row. Its text is set per branch, and its
            // parameters are cleared before each row's set is added.
            DbCommand comm = factory.CreateCommand();
            comm.CommandType = CommandType.StoredProcedure;
            comm.Connection = conn;

            // The adapter only holds the command in its InsertCommand and UpdateCommand slots.
            // Statements run through ExecuteNonQuery, never through adapter Update, so row states
            // stay as they are until AcceptChanges.
            DbDataAdapter adpUpdateTP = factory.CreateDataAdapter();

            // The connection must be open before BeginTransaction. The command must then carry
            // that transaction, because providers such as SqlClient refuse to run a command on a
            // connection that has a pending local transaction unless the command is enlisted in
            // it.
            conn.Open();
            DbTransaction transaction = conn.BeginTransaction();
            comm.Transaction = transaction;

            using (conn)
            {
                // A row is in exactly one state, so at most one of the three branches below runs
                // for each index.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    #region Insert Mode

                    // Setting BarcodeNo on an Added row keeps it Added. The Modified check further
                    // down therefore does not send the same row a second time.
                    if (dt.Rows[i].RowState == DataRowState.Added)
                    {
                        comm.CommandText = "InsertContainer";
                        // This default has to be set before the BarcodeNo parameter below reads
                        // the cell. Otherwise an empty barcode would be sent for a new row. The
                        // rule is the same as in SetDefaultBarcodes: an empty value becomes the
                        // ContainerID text.
                        if (dt.Rows[i]["BarcodeNo"].ToString().Length == 0)
                        {
                            dt.Rows[i]["BarcodeNo"] = dt.Rows[i]["ContainerID"].ToString();
                        }
                        comm.Parameters.Clear();

                        DbParameter dbParam_ContainersDesc = factory.CreateParameter();
                        dbParam_ContainersDesc.DbType = System.Data.DbType.String;
                        dbParam_ContainersDesc.Direction = System.Data.ParameterDirection.Input;
                        dbParam_ContainersDesc.ParameterName = "@ContainersDesc";
                        // Text columns are passed as raw cell values, so DBNull in the row goes to
                        // the procedure as NULL.
                        dbParam_ContainersDesc.Value = dt.Rows[i]["ContainersDesc"];
                        comm.Parameters.Add(dbParam_ContainersDesc);

                        DbParameter dbParam_ContainerNo = factory.CreateParameter();
                        dbParam_ContainerNo.DbType = System.Data.DbType.String;
                        dbParam_ContainerNo.Direction = System.Data.ParameterDirection.Input;
                        dbParam_ContainerNo.ParameterName = "@ContainerNo";
                        dbParam_ContainerNo.Value = dt.Rows[i]["ContainerNo"];
                        comm.Parameters.Add(dbParam_ContainerNo);

                        DbParameter dbParam_BarcodePrefix = factory.CreateParameter();
                        dbParam_BarcodePrefix.DbType = System.Data.DbType.String;
                        dbParam_BarcodePrefix.Direction = System.Data.ParameterDirection.Input;
                        dbParam_BarcodePrefix.ParameterName = "@BarcodePrefix";
                        dbParam_BarcodePrefix.Value = dt.Rows[i]["BarcodePrefix"];
                        comm.Parameters.Add(dbParam_BarcodePrefix);

                        DbParameter dbParam_BarcodeNo = factory.CreateParameter();
                        dbParam_BarcodeNo.DbType = System.Data.DbType.String;
                        dbParam_BarcodeNo.Direction = System.Data.ParameterDirection.Input;
                        dbParam_BarcodeNo.ParameterName = "@BarcodeNo";
                        dbParam_BarcodeNo.Value = dt.Rows[i]["BarcodeNo"];
                        comm.Parameters.Add(dbParam_BarcodeNo);

                        DbParameter dbParam_BarcodeSuffix = factory.CreateParameter();
                        dbParam_BarcodeSuffix.DbType = System.Data.DbType.String;
                        dbParam_BarcodeSuffix.Direction = System.Data.ParameterDirection.Input;
                        dbParam_BarcodeSuffix.ParameterName = "@BarcodeSuffix";
                        dbParam_BarcodeSuffix.Value = "C"; //Indentifier as Container
                        comm.Parameters.Add(dbParam_BarcodeSuffix);

                        DbParameter dbParam_EmployeeID = factory.CreateParameter();
                        dbParam_EmployeeID.DbType = System.Data.DbType.Int32;
                        dbParam_EmployeeID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_EmployeeID.ParameterName = "@EmployeeID";
                        // In this branch EmployeeID, JobID, ContractorID and InContainerID are
                        // sent exactly as the row holds them. A zero stays 0 here, unlike the
                        // update branch, which turns zero into NULL.
                        dbParam_EmployeeID.Value = dt.Rows[i]["EmployeeID"];
                        comm.Parameters.Add(dbParam_EmployeeID);

                        DbParameter dbParam_JobID = factory.CreateParameter();
                        dbParam_JobID.DbType = System.Data.DbType.Int32;
                        dbParam_JobID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_JobID.ParameterName = "@JobID";
                        dbParam_JobID.Value = dt.Rows[i]["JobID"];
                        comm.Parameters.Add(dbParam_JobID);

                        DbParameter dbParam_ContractorID = factory.CreateParameter();
                        dbParam_ContractorID.DbType = System.Data.DbType.Int32;
                        dbParam_ContractorID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_ContractorID.ParameterName = "@ContractorID";
                        dbParam_ContractorID.Value = dt.Rows[i]["ContractorID"];
                        comm.Parameters.Add(dbParam_ContractorID);

                        DbParameter dbParam_InContainerID = factory.CreateParameter();
                        dbParam_InContainerID.DbType = System.Data.DbType.Int32;
                        dbParam_InContainerID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_InContainerID.ParameterName = "@InContainerID";
                        dbParam_InContainerID.Value = dt.Rows[i]["InContainerID"];
                        comm.Parameters.Add(dbParam_InContainerID);

                        DbParameter dbParam_DateOut = factory.CreateParameter();
                        dbParam_DateOut.DbType = System.Data.DbType.DateTime;
                        dbParam_DateOut.Direction = System.Data.ParameterDirection.Input;
                        dbParam_DateOut.ParameterName = "@DateOut";
                        if (dt.Rows[i]["DateOut"].ToString().Length == 0)
                        {
                            dbParam_DateOut.Value = DBNull.Value;
                        }
                        else
                        {
                            // Dates are sent as DateTime values. An empty cell, including DBNull,
                            // becomes DBNull instead.
                            dbParam_DateOut.Value = Convert.ToDateTime((dt.Rows[i]["DateOut"]));
                        }
                        comm.Parameters.Add(dbParam_DateOut);

                        DbParameter dbParam_LastDateReturned = factory.CreateParameter();
                        dbParam_LastDateReturned.DbType = System.Data.DbType.DateTime;
                        dbParam_LastDateReturned.Direction = System.Data.ParameterDirection.Input;
                        dbParam_LastDateReturned.ParameterName = "@LastDateReturned";
                        if (dt.Rows[i]["LastDateReturned"].ToString().Length == 0)
                        {
                            dbParam_LastDateReturned.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_LastDateReturned.Value = Convert.ToDateTime((dt.Rows[i]["LastDateReturned"]));
                        }
                        comm.Parameters.Add(dbParam_LastDateReturned);

                        DbParameter dbParam_LastWith = factory.CreateParameter();
                        dbParam_LastWith.DbType = System.Data.DbType.String;
                        dbParam_LastWith.Direction = System.Data.ParameterDirection.Input;
                        dbParam_LastWith.ParameterName = "@LastWith";
                        dbParam_LastWith.Value = dt.Rows[i]["LastWith"];
                        comm.Parameters.Add(dbParam_LastWith);

                        DbParameter dbParam_StatusID = factory.CreateParameter();
                        dbParam_StatusID.DbType = System.Data.DbType.Int32;
                        dbParam_StatusID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_StatusID.ParameterName = "@StatusID";
                        // For an insert, only an empty StatusID becomes NULL, and a zero is sent
                        // as 0.
                        if (dt.Rows[i]["StatusID"].ToString().Length == 0)
                        {
                            dbParam_StatusID.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_StatusID.Value = dt.Rows[i]["StatusID"];
                        }
                        comm.Parameters.Add(dbParam_StatusID);

                        DbParameter dbParam_DateOutOfCommission = factory.CreateParameter();
                        dbParam_DateOutOfCommission.DbType = System.Data.DbType.DateTime;
                        dbParam_DateOutOfCommission.Direction = System.Data.ParameterDirection.Input;
                        dbParam_DateOutOfCommission.ParameterName = "@DateOutOfCommission";
                        if (dt.Rows[i]["DateOutOfCommission"].ToString().Length == 0)
                        {
                            dbParam_DateOutOfCommission.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_DateOutOfCommission.Value = Convert.ToDateTime((dt.Rows[i]["DateOutOfCommission"]));
                        }
                        comm.Parameters.Add(dbParam_DateOutOfCommission);

                        DbParameter dbParam_HireRate = factory.CreateParameter();
                        dbParam_HireRate.DbType = System.Data.DbType.Single;
                        dbParam_HireRate.Direction = System.Data.ParameterDirection.Input;
                        dbParam_HireRate.ParameterName = "@HireRate";
                        // An empty hire rate is sent as 0 rather than NULL. Any other value is
                        // passed as the cell object, and the provider converts it for the Single
                        // type.
                        if (dt.Rows[i]["HireRate"].ToString().Length == 0)
                        {
                            dbParam_HireRate.Value = 0;
                        }
                        else
                        {
                            dbParam_HireRate.Value = dt.Rows[i]["HireRate"];
                        }
                        comm.Parameters.Add(dbParam_HireRate);

                        DbParameter dbParam_Weight = factory.CreateParameter();
                        // Weight is declared Int32 in this branch and Single in the update branch.
                        // An empty weight is sent as 0 in both.
                        dbParam_Weight.DbType = System.Data.DbType.Int32;
                        dbParam_Weight.Direction = System.Data.ParameterDirection.Input;
                        dbParam_Weight.ParameterName = "@Weight";
                        if (dt.Rows[i]["Weight"].ToString().Length == 0)
                        {
                            dbParam_Weight.Value = 0;
                        }
                        else
                        {
                            dbParam_Weight.Value = dt.Rows[i]["Weight"];
                        }
                        comm.Parameters.Add(dbParam_Weight);

                        DbParameter dbParam_BusinessUnitID = factory.CreateParameter();
                        dbParam_BusinessUnitID.DbType = System.Data.DbType.Int32;
                        dbParam_BusinessUnitID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_BusinessUnitID.ParameterName = "@BusinessUnitID";
                        dbParam_BusinessUnitID.Value = dt.Rows[i]["BusinessUnitID"];
                        comm.Parameters.Add(dbParam_BusinessUnitID);

                        DbParameter dbParam_CreatedDate = factory.CreateParameter();
                        dbParam_CreatedDate.DbType = System.Data.DbType.DateTime;
                        dbParam_CreatedDate.Direction = System.Data.ParameterDirection.Input;
                        dbParam_CreatedDate.ParameterName = "@CreatedDate";
                        // The creation stamp is the client machine's local clock at save time, not
                        // a value taken from the row.
                        dbParam_CreatedDate.Value = System.DateTime.Now;
                        comm.Parameters.Add(dbParam_CreatedDate);

                        DbParameter dbParam_CreatedBy = factory.CreateParameter();
                        dbParam_CreatedBy.DbType = System.Data.DbType.String;
                        dbParam_CreatedBy.Direction = System.Data.ParameterDirection.Input;
                        dbParam_CreatedBy.ParameterName = "@CreatedBy";
                        dbParam_CreatedBy.Value = strCurrentUser;
                        comm.Parameters.Add(dbParam_CreatedBy);

                        DbParameter dbParam_Location = factory.CreateParameter();
                        dbParam_Location.DbType = System.Data.DbType.Int32;
                        dbParam_Location.Direction = System.Data.ParameterDirection.Input;
                        dbParam_Location.ParameterName = "@Location";
                        // Inserts take the location from Globals, not from the row's Location
                        // column.
                        dbParam_Location.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        comm.Parameters.Add(dbParam_Location);

                        DbParameter dbParam_ContainerID = factory.CreateParameter();
                        dbParam_ContainerID.DbType = System.Data.DbType.Int32;
                        dbParam_ContainerID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_ContainerID.ParameterName = "@ContainerID";
                        dbParam_ContainerID.Value = dt.Rows[i]["ContainerID"];
                        comm.Parameters.Add(dbParam_ContainerID);

                        // Convert.ToInt32 throws if ContainerID is empty. The value read here is
                        // the row's current ID, which is also what the ContainerID parameter
                        // sends.
                        intContainerID = Convert.ToInt32(dt.Rows[i]["ContainerID"]);
                        intNewID = intContainerID;


                        // The statement runs at once inside the open transaction, and the
                        // affected-row count is not checked.
                        adpUpdateTP.InsertCommand = comm;
                        Result = adpUpdateTP.InsertCommand.ExecuteNonQuery();
                    }

                    #endregion
                
                    #region Modified Mode

                    // Reached only for rows whose state is Modified, including rows changed just
                    // by the barcode defaults from SetDefaultBarcodes.
                    if (dt.Rows[i].RowState == DataRowState.Modified)
                    {
                        comm.CommandText = "UpdateContainer";
                        comm.Parameters.Clear();

                        DbParameter dbParam_ContainersDesc = factory.CreateParameter();
                        dbParam_ContainersDesc.DbType = System.Data.DbType.String;
                        dbParam_ContainersDesc.Direction = System.Data.ParameterDirection.Input;
                        dbParam_ContainersDesc.ParameterName = "@ContainersDesc";
                        dbParam_ContainersDesc.Value = dt.Rows[i]["ContainersDesc"];
                        comm.Parameters.Add(dbParam_ContainersDesc);

                        DbParameter dbParam_ContainerNo = factory.CreateParameter();
                        dbParam_ContainerNo.DbType = System.Data.DbType.String;
                        dbParam_ContainerNo.Direction = System.Data.ParameterDirection.Input;
                        dbParam_ContainerNo.ParameterName = "@ContainerNo";
                        dbParam_ContainerNo.Value = dt.Rows[i]["ContainerNo"];
                        comm.Parameters.Add(dbParam_ContainerNo);
                        
                        DbParameter dbParam_BarcodePrefix = factory.CreateParameter();
                        dbParam_BarcodePrefix.DbType = System.Data.DbType.String;
                        dbParam_BarcodePrefix.Direction = System.Data.ParameterDirection.Input;
                        dbParam_BarcodePrefix.ParameterName = "@BarcodePrefix";
                        dbParam_BarcodePrefix.Value = dt.Rows[i]["BarcodePrefix"];
                        comm.Parameters.Add(dbParam_BarcodePrefix);

                        DbParameter dbParam_BarcodeNo = factory.CreateParameter();
                        dbParam_BarcodeNo.DbType = System.Data.DbType.String;
                        dbParam_BarcodeNo.Direction = System.Data.ParameterDirection.Input;
                        dbParam_BarcodeNo.ParameterName = "@BarcodeNo";
                        // No barcode default is applied in this branch. Whatever the row holds is
                        // sent, including the defaults written at load time.
                        dbParam_BarcodeNo.Value = dt.Rows[i]["BarcodeNo"];
                        comm.Parameters.Add(dbParam_BarcodeNo);

                        DbParameter dbParam_BarcodeSuffix = factory.CreateParameter();
                        dbParam_BarcodeSuffix.DbType = System.Data.DbType.String;
                        dbParam_BarcodeSuffix.Direction = System.Data.ParameterDirection.Input;
                        dbParam_BarcodeSuffix.ParameterName = "@BarcodeSuffix";
                        // Updates send the row's own BarcodeSuffix, while inserts always send "C".
                        dbParam_BarcodeSuffix.Value = dt.Rows[i]["BarcodeSuffix"];
                        comm.Parameters.Add(dbParam_BarcodeSuffix);

                        DbParameter dbParam_EmployeeID = factory.CreateParameter();
                        dbParam_EmployeeID.DbType = System.Data.DbType.Int32;
                        dbParam_EmployeeID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_EmployeeID.ParameterName = "@EmployeeID";
                        // For DBNull, ToString gives an empty string, so the || stops before
                        // Convert.ToInt32, which would throw on DBNull. Example: EmployeeID 0 is
                        // sent as NULL, and 12 is sent as 12.
                        if (dt.Rows[i]["EmployeeID"].ToString().Length == 0 || Convert.ToInt32(dt.Rows[i]["EmployeeID"]) == 0)
                        {
                            dbParam_EmployeeID.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_EmployeeID.Value = dt.Rows[i]["EmployeeID"];
                        }
                        comm.Parameters.Add(dbParam_EmployeeID);

                        DbParameter dbParam_JobID = factory.CreateParameter();
                        dbParam_JobID.DbType = System.Data.DbType.Int32;
                        dbParam_JobID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_JobID.ParameterName = "@JobID";
                        // JobID follows the same rule as EmployeeID: empty or zero becomes NULL. A
                        // non-numeric text value would throw in the conversion.
                        if (dt.Rows[i]["JobID"].ToString().Length == 0 || Convert.ToInt32(dt.Rows[i]["JobID"]) == 0)
                        {
                            dbParam_JobID.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_JobID.Value = dt.Rows[i]["JobID"];
                        }
                        comm.Parameters.Add(dbParam_JobID);

                        DbParameter dbParam_ContractorID = factory.CreateParameter();
                        dbParam_ContractorID.DbType = System.Data.DbType.Int32;
                        dbParam_ContractorID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_ContractorID.ParameterName = "@ContractorID";
                        // ContractorID, and InContainerID just below, use the same rule: an empty
                        // or zero value is sent as NULL.
                        if (dt.Rows[i]["ContractorID"].ToString().Length == 0 || Convert.ToInt32(dt.Rows[i]["ContractorID"]) == 0)
                        {
                            dbParam_ContractorID.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_ContractorID.Value = dt.Rows[i]["ContractorID"];
                        }
                        comm.Parameters.Add(dbParam_ContractorID);

                        DbParameter dbParam_InContainerID = factory.CreateParameter();
                        dbParam_InContainerID.DbType = System.Data.DbType.Int32;
                        dbParam_InContainerID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_InContainerID.ParameterName = "@InContainerID";
                        if (dt.Rows[i]["InContainerID"].ToString().Length == 0 || Convert.ToInt32(dt.Rows[i]["InContainerID"]) == 0)
                        {
                            dbParam_InContainerID.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_InContainerID.Value = dt.Rows[i]["InContainerID"];
                        }
                        comm.Parameters.Add(dbParam_InContainerID);

                        DbParameter dbParam_DateOut = factory.CreateParameter();
                        dbParam_DateOut.DbType = System.Data.DbType.DateTime;
                        dbParam_DateOut.Direction = System.Data.ParameterDirection.Input;
                        dbParam_DateOut.ParameterName = "@DateOut";
                        if (dt.Rows[i]["DateOut"].ToString().Length == 0)
                        {
                            dbParam_DateOut.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_DateOut.Value = Convert.ToDateTime((dt.Rows[i]["DateOut"]));
                        }
                        comm.Parameters.Add(dbParam_DateOut);

                        DbParameter dbParam_LastDateReturned = factory.CreateParameter();
                        dbParam_LastDateReturned.DbType = System.Data.DbType.DateTime;
                        dbParam_LastDateReturned.Direction = System.Data.ParameterDirection.Input;
                        dbParam_LastDateReturned.ParameterName = "@LastDateReturned";
                        if (dt.Rows[i]["LastDateReturned"].ToString().Length == 0)
                        {
                            dbParam_LastDateReturned.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_LastDateReturned.Value = Convert.ToDateTime((dt.Rows[i]["LastDateReturned"]));
                        }
                        comm.Parameters.Add(dbParam_LastDateReturned);

                        DbParameter dbParam_LastWith = factory.CreateParameter();
                        dbParam_LastWith.DbType = System.Data.DbType.String;
                        dbParam_LastWith.Direction = System.Data.ParameterDirection.Input;
                        dbParam_LastWith.ParameterName = "@LastWith";
                        dbParam_LastWith.Value = dt.Rows[i]["LastWith"];
                        comm.Parameters.Add(dbParam_LastWith);

                        DbParameter dbParam_StatusID = factory.CreateParameter();
                        dbParam_StatusID.DbType = System.Data.DbType.Int32;
                        dbParam_StatusID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_StatusID.ParameterName = "@StatusID";
                        // Both a missing and a zero status become NULL here. Text that is not a
                        // number would throw.
                        if (dt.Rows[i]["StatusID"].ToString().Length == 0 || Convert.ToInt32(dt.Rows[i]["StatusID"]) == 0)
                        {
                            dbParam_StatusID.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_StatusID.Value = dt.Rows[i]["StatusID"];
                        }
                        comm.Parameters.Add(dbParam_StatusID);

                        DbParameter dbParam_DateOutOfCommission = factory.CreateParameter();
                        dbParam_DateOutOfCommission.DbType = System.Data.DbType.DateTime;
                        dbParam_DateOutOfCommission.Direction = System.Data.ParameterDirection.Input;
                        dbParam_DateOutOfCommission.ParameterName = "@DateOutOfCommission";
                        if (dt.Rows[i]["DateOutOfCommission"].ToString().Length == 0)
                        {
                            dbParam_DateOutOfCommission.Value = DBNull.Value;
                        }
                        else
                        {
                            dbParam_DateOutOfCommission.Value = Convert.ToDateTime((dt.Rows[i]["DateOutOfCommission"]));
                        }
                        comm.Parameters.Add(dbParam_DateOutOfCommission);

                        DbParameter dbParam_HireRate = factory.CreateParameter();
                        dbParam_HireRate.DbType = System.Data.DbType.Single;
                        dbParam_HireRate.Direction = System.Data.ParameterDirection.Input;
                        dbParam_HireRate.ParameterName = "@HireRate";
                        if (dt.Rows[i]["HireRate"].ToString().Length == 0)
                        {
                            dbParam_HireRate.Value = 0;
                        }
                        else
                        {
                            dbParam_HireRate.Value = dt.Rows[i]["HireRate"];
                        }
                        comm.Parameters.Add(dbParam_HireRate);

                        DbParameter dbParam_Weight = factory.CreateParameter();
                        // Declared Single here, while the insert branch declares Int32.
                        dbParam_Weight.DbType = System.Data.DbType.Single;
                        dbParam_Weight.Direction = System.Data.ParameterDirection.Input;
                        dbParam_Weight.ParameterName = "@Weight";
                        if (dt.Rows[i]["Weight"].ToString().Length == 0)
                        {
                            dbParam_Weight.Value = 0;
                        }
                        else
                        {
                            dbParam_Weight.Value = dt.Rows[i]["Weight"];
                        }
                        comm.Parameters.Add(dbParam_Weight);

                        DbParameter dbParam_BusinessUnitID = factory.CreateParameter();
                        dbParam_BusinessUnitID.DbType = System.Data.DbType.Int32;
                        dbParam_BusinessUnitID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_BusinessUnitID.ParameterName = "@BusinessUnitID";
                        dbParam_BusinessUnitID.Value = dt.Rows[i]["BusinessUnitID"];
                        comm.Parameters.Add(dbParam_BusinessUnitID);

                        DbParameter dbParam_ContainerID = factory.CreateParameter();
                        dbParam_ContainerID.DbType = System.Data.DbType.Int32;
                        dbParam_ContainerID.Direction = System.Data.ParameterDirection.Input;
                        dbParam_ContainerID.ParameterName = "@ContainerID";
                        dbParam_ContainerID.Value = dt.Rows[i]["ContainerID"];
                        comm.Parameters.Add(dbParam_ContainerID);

                        DbParameter dbParam_Location = factory.CreateParameter();
                        dbParam_Location.DbType = System.Data.DbType.Int32;
                        dbParam_Location.Direction = System.Data.ParameterDirection.Input;
                        dbParam_Location.ParameterName = "@Location";
                        // Updates send the row's own Location column, while inserts and deletes
                        // use Globals.gblLocationID. A row loaded for one location keeps that
                        // location even if the global changes before the save.
                        dbParam_Location.Value = dt.Rows[i]["Location"];
                        comm.Parameters.Add(dbParam_Location);

                        // Records the ID of the row just updated. A later Added or Modified row in
                        // the loop overwrites it.
                        intNewID = Convert.ToInt32(dt.Rows[i]["ContainerID"]);


                        adpUpdateTP.UpdateCommand = comm;
                        Result = adpUpdateTP.UpdateCommand.ExecuteNonQuery();
                    }
                    #endregion

                    #region Delete Mode
                    // Only Deleted rows reach this branch. Current values of a Deleted row can't
                    // be read, so nothing below reads them.
                    if (dt.Rows[i].RowState == DataRowState.Deleted)
                    {
                        comm.CommandText = "DeleteContainer";
                        comm.Parameters.Clear();

                        // The deletion stamp uses the client's local time, and the current user is
                        // sent alongside it.
                        DbParameter dbParam_DeletedDate = factory.CreateParameter();
                        dbParam_DeletedDate.DbType = DbType.DateTime;
                        dbParam_DeletedDate.Direction = ParameterDirection.Input;
                        dbParam_DeletedDate.ParameterName = "@DeletedDate";
                        dbParam_DeletedDate.Value = System.DateTime.Now;
                        comm.Parameters.Add(dbParam_DeletedDate);

                        DbParameter dbParam_DeletedBy = factory.CreateParameter();
                        dbParam_DeletedBy.DbType = DbType.String;
                        dbParam_DeletedBy.Direction = ParameterDirection.Input;
                        dbParam_DeletedBy.ParameterName = "@DeletedBy";
                        dbParam_DeletedBy.Value = strCurrentUser;
                        comm.Parameters.Add(dbParam_DeletedBy);

                        DbParameter dbParam_EmployeeID = factory.CreateParameter();
                        dbParam_EmployeeID.DbType = DbType.Int32;
                        dbParam_EmployeeID.Direction = ParameterDirection.Input;
                        dbParam_EmployeeID.ParameterName = "@EmployeeID";
                        // The delete always sends NULL for EmployeeID, JobID, InContainerID,
                        // ContractorID and DateOut, whatever the row held before it was deleted.
                        dbParam_EmployeeID.Value = DBNull.Value;
                        comm.Parameters.Add(dbParam_EmployeeID);

                        DbParameter dbParam_JobID = factory.CreateParameter();
                        dbParam_JobID.DbType = DbType.Int32;
                        dbParam_JobID.Direction = ParameterDirection.Input;
                        dbParam_JobID.ParameterName = "@JobID";
                        dbParam_JobID.Value = DBNull.Value;
                        comm.Parameters.Add(dbParam_JobID);

                        DbParameter dbParam_InContainerID = factory.CreateParameter();
                        dbParam_InContainerID.DbType = DbType.Int32;
                        dbParam_InContainerID.Direction = ParameterDirection.Input;
                        dbParam_InContainerID.ParameterName = "@InContainerID";
                        dbParam_InContainerID.Value = DBNull.Value;
                        comm.Parameters.Add(dbParam_InContainerID);

                        DbParameter dbParam_ContractorID = factory.CreateParameter();
                        dbParam_ContractorID.DbType = DbType.Int32;
                        dbParam_ContractorID.Direction = ParameterDirection.Input;
                        dbParam_ContractorID.ParameterName = "@ContractorID";
                        dbParam_ContractorID.Value = DBNull.Value;
                        comm.Parameters.Add(dbParam_ContractorID);

                        DbParameter dbParam_DateOut = factory.CreateParameter();
                        dbParam_DateOut.DbType = DbType.DateTime;
                        dbParam_DateOut.Direction = ParameterDirection.Input;
                        dbParam_DateOut.ParameterName = "@DateOut";
                        dbParam_DateOut.Value = DBNull.Value;
                        comm.Parameters.Add(dbParam_DateOut);

                        DbParameter dbParam_ContainerID = factory.CreateParameter();
                        dbParam_ContainerID.DbType = DbType.Int32;
                        dbParam_ContainerID.Direction = ParameterDirection.Input;
                        dbParam_ContainerID.ParameterName = "@ContainerID";
                        // Reading the current ContainerID of a Deleted row throws
                        // DeletedRowInaccessibleException. The Original version stays readable
                        // until AcceptChanges, so the ID is taken from there.
                        dbParam_ContainerID.Value = dt.Rows[i]["ContainerID", DataRowVersion.Original];
                        comm.Parameters.Add(dbParam_ContainerID);

                        DbParameter dbParam_Location = factory.CreateParameter();
                        dbParam_Location.DbType = DbType.Int32;
                        dbParam_Location.Direction = ParameterDirection.Input;
                        dbParam_Location.ParameterName = "@Location";
                        // Deletes use the global location, not the row's Location column.
                        dbParam_Location.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        comm.Parameters.Add(dbParam_Location);

                        // Runs on the reused command, still inside the transaction, without going
                        // through the adapter.
                        Result = comm.ExecuteNonQuery();
		                }
                    #endregion                 
	            }
            // AcceptChanges must run only after every row has been sent. It turns Added and
            // Modified rows into Unchanged and drops Deleted rows, so a second save does not
            // resend them. If it ran earlier, rows still to be sent would lose their state and be
            // skipped. An exception before this point leaves every row state untouched, and the
            // uncommitted transaction writes none of them.
            transaction.Commit();
            dt.AcceptChanges();
            }
            // Always returns true. A failed command throws out of this method rather than
            // returning false, and no statement that already ran is committed, because one
            // transaction wraps the loop.
            return(true);
		}

        /// <summary>
        /// Sends UpdateContainerHireRates once for each Unchanged or Modified row of GetContainers,
        /// passing its hire rate, its original ID and the global location. It returns false, with
        /// the message in strErrorLocal, when opening the connection or a statement fails.
        /// </summary>
        public bool UpdateContainerHireRates()
        {
            DataTable dt = ds.Tables["GetContainers"];
            int Result;

            try
            {
                String strInput;
                strInput = pelleria.com.au.globals.Globals.DataProvider;

                DbProviderFactory factory = DbProviderFactories.GetFactory(strInput);
                DbConnection conn = factory.CreateConnection();
                conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                DbCommand comm = factory.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.Connection = conn;

                DbDataAdapter adpUpdateTP = factory.CreateDataAdapter();

                try
                {
                    // No transaction is used, so each row's statement stands on its own. If the
                    // fifth row fails, the first four updates stay written.
                    conn.Open();

                    using (conn)
                    {
                        #region Update DB

                        // Every row except Added and Deleted ones is sent, so this rewrites the hire
                        // rate of all loaded containers, not only the edited ones.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i].RowState == DataRowState.Deleted || dt.Rows[i].RowState == DataRowState.Added)
                            {
                                continue;
                            }
                            comm.CommandText = "UpdateContainerHireRates";
                            comm.Parameters.Clear();

                            DbParameter dbParam_HireRate = factory.CreateParameter();
                            dbParam_HireRate.DbType = System.Data.DbType.Single;
                            dbParam_HireRate.Direction = System.Data.ParameterDirection.Input;
                            dbParam_HireRate.ParameterName = "@HireRate";
                            // An empty hire rate is sent as 0, the same rule UpdateContainers
                            // uses.
                            if (dt.Rows[i]["HireRate"].ToString().Length == 0)
                            {
                                dbParam_HireRate.Value = 0;
                            }
                            else
                            {
                                dbParam_HireRate.Value = dt.Rows[i]["HireRate"];
                            }
                            comm.Parameters.Add(dbParam_HireRate);

                            DbParameter dbParam_ContainerID = factory.CreateParameter();
                            dbParam_ContainerID.DbType = System.Data.DbType.String;
                            dbParam_ContainerID.Direction = System.Data.ParameterDirection.Input;
                            dbParam_ContainerID.ParameterName = "@ContainerID";
                            // The Original version identifies the database row even if the
                            // ContainerID cell was edited. For an Unchanged row, Original and
                            // current values are the same.
                            dbParam_ContainerID.Value = dt.Rows[i]["ContainerID", DataRowVersion.Original];
                            comm.Parameters.Add(dbParam_ContainerID);
                            
                            DbParameter dbParam_Location = factory.CreateParameter();
                            dbParam_Location.DbType = System.Data.DbType.Int32;
                            dbParam_Location.Direction = System.Data.ParameterDirection.Input;
                            dbParam_Location.ParameterName = "@Location";
                            // The location is taken from Globals, not from the row.
                            dbParam_Location.Value = pelleria.com.au.globals.Globals.gblLocationID;
                            comm.Parameters.Add(dbParam_Location);

                            // The affected-row count is not checked. A container the procedure
                            // doesn't match simply updates nothing.
                            Result = comm.ExecuteNonQuery();
                        }

                        #endregion

                        // Row states are left pending, so a later UpdateContainers still sends
                        // every Added, Modified and Deleted row.
                    }
                }
                catch (Exception exp)
                {
                    // On failure the message is kept in strErrorLocal and the method returns
                    // false. Rows are left with their pending states.
                    strErrorLocal = exp.Message;
                    return false;
                }
                finally
                {
                    // Runs whether the loop finished or the catch returned false.
                    conn.Close();
                }
                
            }			
			catch (Exception exp)
			{
				strErrorLocal = exp.Message;
			}
            return (true);
        }

        /// <summary>
        /// Loads the rows the contents procedure returns for ContainerID into
        /// GetEquipmentByContainerIDUnion, replacing whatever container was shown before. It always
        /// returns true, and exceptions propagate.
        /// </summary>
        public bool LoadContainersEquipment(int ContainerID)
        {
            // The table is cleared before the factory or connection is even created. If anything
            // later throws, the view is left empty rather than showing the previous container.
            if (ds.Tables["GetEquipmentByContainerIDUnion"] != null)
            {
                ds.Tables["GetEquipmentByContainerIDUnion"].Clear();
            }

            string strInput;
            strInput = pelleria.com.au.globals.Globals.DataProvider;			
            DbProviderFactory factory = DbProviderFactories.GetFactory(strInput);
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            using (conn)
            {
                DbCommand comm = factory.CreateCommand();
                // This is the same procedure LoadContainerContentsByID calls, with the same three
                // ID and location pairs. Only the destination table differs.
                comm.CommandText = "qryReportContainerContentsUnion";
                comm.CommandType = CommandType.StoredProcedure;
                comm.Connection = conn;

                //Container 1
                DbParameter dbParam_Container1 = factory.CreateParameter();
                dbParam_Container1.DbType = System.Data.DbType.Int32;
                dbParam_Container1.Direction = System.Data.ParameterDirection.Input;
                dbParam_Container1.ParameterName = "@Container1ID";
                dbParam_Container1.Value = ContainerID;
                comm.Parameters.Add(dbParam_Container1);

                DbParameter dbParam_Location1 = factory.CreateParameter();
                dbParam_Location1.DbType = System.Data.DbType.Int32;
                dbParam_Location1.Direction = System.Data.ParameterDirection.Input;
                dbParam_Location1.ParameterName = "@Location1";
                dbParam_Location1.Value = pelleria.com.au.globals.Globals.gblLocationID;
                comm.Parameters.Add(dbParam_Location1);

                //Container 2
                DbParameter dbParam_Container2ID = factory.CreateParameter();
                dbParam_Container2ID.DbType = System.Data.DbType.Int32;
                dbParam_Container2ID.Direction = System.Data.ParameterDirection.Input;
                dbParam_Container2ID.ParameterName = "@Container2ID";
                dbParam_Container2ID.Value = ContainerID;
                comm.Parameters.Add(dbParam_Container2ID);

                DbParameter dbParam_Location2 = factory.CreateParameter();
                dbParam_Location2.DbType = System.Data.DbType.Int32;
                dbParam_Location2.Direction = System.Data.ParameterDirection.Input;
                dbParam_Location2.ParameterName = "@Location2";
                dbParam_Location2.Value = pelleria.com.au.globals.Globals.gblLocationID;
                comm.Parameters.Add(dbParam_Location2);

                //Container 3
                DbParameter dbParam_Container3ID = factory.CreateParameter();
                dbParam_Container3ID.DbType = System.Data.DbType.Int32;
                dbParam_Container3ID.Direction = System.Data.ParameterDirection.Input;
                dbParam_Container3ID.ParameterName = "@Container3ID";
                dbParam_Container3ID.Value = ContainerID;
                comm.Parameters.Add(dbParam_Container3ID);

                DbParameter dbParam_Location3 = factory.CreateParameter();
                dbParam_Location3.DbType = System.Data.DbType.Int32;
                dbParam_Location3.Direction = System.Data.ParameterDirection.Input;
                dbParam_Location3.ParameterName = "@Location3";
                dbParam_Location3.Value = pelleria.com.au.globals.Globals.gblLocationID;
                comm.Parameters.Add(dbParam_Location3);

                DbDataAdapter dbAdapter = factory.CreateDataAdapter();
                dbAdapter.SelectCommand = comm;
                
                // The result goes into a table separate from the one LoadContainerContentsByID
                // fills, so loading one container's equipment does not disturb ContainerContents.
                dbAdapter.Fill(ds, "GetEquipmentByContainerIDUnion");

                conn.Close();
            }			
			// Always true. Errors throw out to the caller instead.
			return(true);
		}
	}
	#endregion
}
