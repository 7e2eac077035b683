/*
 * Loads the issue and return records of one equipment set at the current location into a typed
 * dataset, exposes each table through its DefaultView, and later writes the pending row changes
 * back through stored procedures. The constructor that takes an item ID runs both loaders, which
 * fill the shared dataset field ds. Callers then edit rows through the views, and
 * UpdateEquipmentSetIssues or UpdateEquipmentSetReturns walk each table's rows by RowState,
 * sending one insert, update or delete per row. Every command also carries Globals.gblLocationID
 * as @Location. After a complete pass each update method calls AcceptChanges, so a second call
 * sends nothing until rows change again.
 */
using System;
using System.Data;
using System.Data.Common;
using pelleria.com.au.globals;
using tt.DataSets;
using pelleria.com.au.utilities;


namespace tt.BLL
{
	/// <summary>
	/// Summary description for BLLEquipmentSetIssues.
	/// </summary>
    internal class BLLEquipmentSetIssues
    {

        #region declarations
        /// <summary>
        /// Receives the message from a loader so the constructor can copy it into the caller's
        /// strError; the loaders take it by ref under the same name, so they write into this field.
        /// </summary>
        string strErrorLocal;
        /// <summary>
        /// View over the issues table of ds; because it is that table's DefaultView, edits made
        /// through it change the same rows UpdateEquipmentSetIssues later reads.
        /// </summary>
        DataView _dvequipmentsetissuesbyitemid;
        /// <summary>
        /// View over the returns table of ds; it stays null unless LoadEquipmentSetReturnsByItemID
        /// has run, and only the item-ID constructor calls it.
        /// </summary>
        DataView _dvequipmentsetreturnsbyitemid;
        /// <summary>
        /// Typed dataset holding both tables; each instance has its own, and the table names used
        /// by the loaders and update methods must match the tables in this dataset.
        /// </summary>
        DataSet ds = new dsEquipmentSetIssues();
        #endregion

        #region Constructors

		/// <summary>
		/// Builds an object with no database access: the issues view is bound to the empty typed
		/// table so new rows can be added and later inserted, strError is left untouched, and the
		/// returns view stays null.
		/// </summary>
		public BLLEquipmentSetIssues(ref string strError)
		{
			_dvequipmentsetissuesbyitemid = ds.Tables["GetEquipmentSetIssuesByEquipmentSetID"].DefaultView;
                
		}

		/// <summary>
		/// Loads both tables for one equipment set; for an intItemID of zero or less nothing is
		/// loaded and both views stay null.
		/// </summary>
		public BLLEquipmentSetIssues(ref string strError, int intItemID)
		{
			if (intItemID > 0)
			{
				// The loaders return true on every path that completes, so a database failure
				// reaches the caller as an exception rather than through strError.
				if (!LoadEquipmentSetIssuesByItemID(ref strErrorLocal, intItemID))
				{
					strError = strErrorLocal;
				}
				// Runs even when the issues load reported a failure; if both report one, strError
				// ends with the second message.
				if (!LoadEquipmentSetReturnsByItemID(ref strErrorLocal, intItemID))
				{
					strError = strErrorLocal;
				}
			}
		}
        #endregion


        #region properties
		/// <summary>
		/// Returns the table's DefaultView itself, so a sort or filter set on it by one caller is
		/// seen by every other user of this object.
		/// </summary>
		public DataView EquipmentSetIssuesByItemID { get { return _dvequipmentsetissuesbyitemid;} }
		public DataView EquipmentSetReturnsByItemID { get { return _dvequipmentsetreturnsbyitemid;} }
		#endregion


		#region Methods
		//// EquipmentSetIssues
		private bool LoadEquipmentSetIssuesByItemID(ref string strErrorLocal, int intItemID)
		{
			// Runs GetEquipmentSetIssuesByEquipmentSetID for intItemID and the current location,
			// fills the typed table of the same name and points the issues view at it. The using
			// block disposes the connection even if Fill throws.
			string strDataProvider = Globals.DataProvider;
			// The provider name from Globals chooses the ADO.NET factory, so connection, command,
			// parameters and adapter all come from the same provider.
			DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strDataProvider); 
			using (var dbConn = dbFactory.CreateConnection())
			{

				// The connection string is read from Globals when the load runs, so loads and
				// updates use whatever database it names at that moment.
				dbConn.ConnectionString = Globals.strCurrentConnectionString;		

				// SQL Server
				DbCommand dbCommand = dbFactory.CreateCommand();
				// The stored procedure name is also the name of the typed table filled below.
				dbCommand.CommandText = "GetEquipmentSetIssuesByEquipmentSetID";
				dbCommand.CommandType = CommandType.StoredProcedure;
				dbCommand.Connection = dbConn;
				DbParameter dbParam_EquipID = dbFactory.CreateParameter();
				dbParam_EquipID.DbType = DbType.Int32;
				dbParam_EquipID.Direction = ParameterDirection.Input;
				dbParam_EquipID.ParameterName = "@EquipmentSetID";
				dbParam_EquipID.Value = intItemID;
				dbCommand.Parameters.Add(dbParam_EquipID);

				DbParameter dbParam_Location = dbFactory.CreateParameter();
				dbParam_Location.DbType = DbType.Int32;
				dbParam_Location.Direction = ParameterDirection.Input;
				dbParam_Location.ParameterName = "@Location";
				// Only rows for the location held in Globals.gblLocationID are requested; the same
				// value is sent with every issue write below.
				dbParam_Location.Value = Globals.gblLocationID;
				dbCommand.Parameters.Add(dbParam_Location);
				

				//// Populate a datatable.
				DbDataAdapter dAdapter = dbFactory.CreateDataAdapter();
				// Only the select command is set; this adapter reads rows and is not used to write
				// changes back.
				dAdapter.SelectCommand = dbCommand;
				// Fill opens the closed connection itself and closes it again. It adds rows to the
				// existing table rather than replacing it, so loading again into the same object
				// would append to, or merge by primary key with, the rows already there.
				dAdapter.Fill(ds, "GetEquipmentSetIssuesByEquipmentSetID");
				// The DefaultView belongs to the table, so this is the same view object the first
				// constructor binds.
				_dvequipmentsetissuesbyitemid = ds.Tables["GetEquipmentSetIssuesByEquipmentSetID"].DefaultView;
				dbConn.Close();
			}
			return true;
		}

		/// <summary>
		/// Writes every pending change in the issues table back over one open connection and
		/// returns true after the pass; a failing command throws out of the method instead. Each
		/// row's RowState picks InsertEquipmentSetIssue, UpdateEquipmentSetIssue or
		/// DeleteEquipmentSetIssue, and Unchanged rows match no case and are skipped. The single
		/// command object is reused, so its parameter list is cleared before each row's parameters
		/// are built.
		/// </summary>
		public Boolean UpdateEquipmentSetIssues(string strCurrentUser)
		{
			System.Int32 intRows;
			// Rows marked Deleted stay in this collection until AcceptChanges, which is why the
			// loop below still reaches them.
			DataTable dtEquipmentSetIssues = ds.Tables["GetEquipmentSetIssuesByEquipmentSetID"];
			// Holds the last issue ID handed out during this call; zero means none has been
			// fetched yet.
			int intEquipmentSetIssueID = 0;

			string strDataProvider = Globals.DataProvider;
			DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strDataProvider); 
			// A new connection is made for each call; nothing stays open between loads and
			// updates.
			DbConnection dbConn = dbFactory.CreateConnection(); 
			dbConn.ConnectionString = Globals.strCurrentConnectionString;		

			DbCommand dbCommand = dbFactory.CreateCommand();
			// The command text is set per row inside the switch, since one command serves inserts,
			// updates and deletes.
			dbCommand.CommandType = CommandType.StoredProcedure;
			dbCommand.Connection = dbConn;
			DbDataAdapter dAdapter = dbFactory.CreateDataAdapter();
			// Opened before the using block, which disposes it once the loop and AcceptChanges
			// finish or a command throws.
			dbConn.Open(); 	

			using (dbConn)
			{

			// If any command throws, the loop ends before AcceptChanges, so every row keeps its
			// pending state, including rows already written to the database.
			for (int i = 0; i < dtEquipmentSetIssues.Rows.Count; i++)
			{


				switch (dtEquipmentSetIssues.Rows[i].RowState)
				{

					case DataRowState.Added:

						// The highest existing ID is fetched only once per call, on the first
						// added row; later added rows count up from the last value used.
						if (intEquipmentSetIssueID < 1)
						{
							// GetLastID is given the name of a procedure that returns the current
							// maximum issue ID.
							intEquipmentSetIssueID = PELLERIAUtilities.GetLastID("GetMaxEquipmentSetIssueID");
						}
						// A negative result is treated like an empty table, so numbering starts
						// from 1.
						if (intEquipmentSetIssueID < 0)
						{
							intEquipmentSetIssueID = 0;
						}

						
						// Example: if the maximum is 41, the first added row gets 42 and the
						// second 43, with no further query.
						intEquipmentSetIssueID = intEquipmentSetIssueID + 1;
							
						// SQL2000
						dbCommand.CommandText = "InsertEquipmentSetIssue";
						// SQL2000
						
						
						
						dbCommand.Parameters.Clear();


						DbParameter dbParam_EmployeeID = dbFactory.CreateParameter();
						dbParam_EmployeeID.DbType = DbType.Int32;
						dbParam_EmployeeID.Direction = ParameterDirection.Input;
						dbParam_EmployeeID.ParameterName = "@EmployeeID";
						
						// A null or zero foreign key is sent as DBNull, so the column is stored
						// empty rather than pointing at ID 0; JobID, ContainerID and ContractorID
						// below follow the same rule.
						if (Convert.IsDBNull(dtEquipmentSetIssues.Rows[i]["EmployeeID"]) || Convert.ToInt32(dtEquipmentSetIssues.Rows[i]["EmployeeID"]) == 0)
						{
							dbParam_EmployeeID.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_EmployeeID.Value = dtEquipmentSetIssues.Rows[i]["EmployeeID"];
						}

						dbCommand.Parameters.Add(dbParam_EmployeeID);


						DbParameter dbParam_JobID = dbFactory.CreateParameter();
						dbParam_JobID.DbType = DbType.Int32;
						dbParam_JobID.Direction = ParameterDirection.Input;
						dbParam_JobID.ParameterName = "@JobID";
						
						if (Convert.IsDBNull(dtEquipmentSetIssues.Rows[i]["JobID"]) || Convert.ToInt32(dtEquipmentSetIssues.Rows[i]["JobID"]) == 0)
						{
							dbParam_JobID.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_JobID.Value = dtEquipmentSetIssues.Rows[i]["JobID"];
						}

						dbCommand.Parameters.Add(dbParam_JobID);


						DbParameter dbParam_ContainerID = dbFactory.CreateParameter();
						dbParam_ContainerID.DbType = DbType.Int32;
						dbParam_ContainerID.Direction = ParameterDirection.Input;
						dbParam_ContainerID.ParameterName = "@ContainerID";
						
						if (Convert.IsDBNull(dtEquipmentSetIssues.Rows[i]["ContainerID"]) || Convert.ToInt32(dtEquipmentSetIssues.Rows[i]["ContainerID"]) == 0)
						{
							dbParam_ContainerID.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_ContainerID.Value = dtEquipmentSetIssues.Rows[i]["ContainerID"];
						}

						dbCommand.Parameters.Add(dbParam_ContainerID);

						DbParameter dbParam_ContractorID = dbFactory.CreateParameter();
						dbParam_ContractorID.DbType = DbType.Int32;
						dbParam_ContractorID.Direction = ParameterDirection.Input;
						dbParam_ContractorID.ParameterName = "@ContractorID";
						
						if (Convert.IsDBNull(dtEquipmentSetIssues.Rows[i]["ContractorID"]) || Convert.ToInt32(dtEquipmentSetIssues.Rows[i]["ContractorID"]) == 0)
						{
							dbParam_ContractorID.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_ContractorID.Value = dtEquipmentSetIssues.Rows[i]["ContractorID"];
						}

						dbCommand.Parameters.Add(dbParam_ContractorID);


						DbParameter dbParam_EquipmentSetID = dbFactory.CreateParameter();
						dbParam_EquipmentSetID.DbType = DbType.Int32;
						dbParam_EquipmentSetID.Direction = ParameterDirection.Input;
						dbParam_EquipmentSetID.ParameterName = "@EquipmentSetID";
						// EquipmentSetID, QtyIssued and IssueDate are passed as stored in the row,
						// DBNull included.
						dbParam_EquipmentSetID.Value = dtEquipmentSetIssues.Rows[i]["EquipmentSetID"];
						dbCommand.Parameters.Add(dbParam_EquipmentSetID);

						
						DbParameter dbParam_BarcodeNo = dbFactory.CreateParameter();
						dbParam_BarcodeNo.DbType = DbType.String;
						dbParam_BarcodeNo.Direction = ParameterDirection.Input;
						dbParam_BarcodeNo.ParameterName = "@BarcodeNo";
						// BarcodeNo goes out as a string parameter, unchanged from the row.
						dbParam_BarcodeNo.Value = dtEquipmentSetIssues.Rows[i]["BarcodeNo"];
						dbCommand.Parameters.Add(dbParam_BarcodeNo);


						DbParameter dbParam_QtyIssued = dbFactory.CreateParameter();
						dbParam_QtyIssued.DbType = DbType.Int32;
						dbParam_QtyIssued.Direction = ParameterDirection.Input;
						dbParam_QtyIssued.ParameterName = "@QtyIssued";
						dbParam_QtyIssued.Value = dtEquipmentSetIssues.Rows[i]["QtyIssued"];
						dbCommand.Parameters.Add(dbParam_QtyIssued);

						DbParameter dbParam_Cost = dbFactory.CreateParameter();
						dbParam_Cost.DbType = DbType.Single;
						dbParam_Cost.Direction = ParameterDirection.Input;
						dbParam_Cost.ParameterName = "@Cost";
						// Cost gets no empty-to-zero conversion, so a missing cost is sent as
						// DBNull.
						dbParam_Cost.Value = dtEquipmentSetIssues.Rows[i]["Cost"];
						dbCommand.Parameters.Add(dbParam_Cost);

						DbParameter dbParam_HireRate = dbFactory.CreateParameter();
						dbParam_HireRate.DbType = DbType.Single;
						dbParam_HireRate.Direction = ParameterDirection.Input;
						dbParam_HireRate.ParameterName = "@HireRate";
						// A DBNull HireRate converts to an empty string, so it is sent as 0
						// instead of null; Weight below follows the same rule.
						dbParam_HireRate.Value = (dtEquipmentSetIssues.Rows[i]["HireRate"].ToString().Length == 0 ? 0 : dtEquipmentSetIssues.Rows[i]["HireRate"]);
						dbCommand.Parameters.Add(dbParam_HireRate);
																	
						DbParameter dbParam_IssueDate = dbFactory.CreateParameter();
						dbParam_IssueDate.DbType = DbType.DateTime;
						dbParam_IssueDate.Direction = ParameterDirection.Input;
						dbParam_IssueDate.ParameterName = "@IssueDate";
						dbParam_IssueDate.Value = dtEquipmentSetIssues.Rows[i]["IssueDate"];
						dbCommand.Parameters.Add(dbParam_IssueDate);
						
						DbParameter dbParam_Weight = dbFactory.CreateParameter();
						dbParam_Weight.DbType = DbType.Single;
						dbParam_Weight.Direction = ParameterDirection.Input;
						dbParam_Weight.ParameterName = "@Weight";		

						dbParam_Weight.Value = (dtEquipmentSetIssues.Rows[i]["Weight"].ToString().Length == 0 ? 0 : dtEquipmentSetIssues.Rows[i]["Weight"]);

						dbCommand.Parameters.Add(dbParam_Weight);

						DbParameter dbParam_EquipmentSetIssueID = dbFactory.CreateParameter();
						dbParam_EquipmentSetIssueID.DbType = DbType.Int32;
						dbParam_EquipmentSetIssueID.Direction = ParameterDirection.Input;
						dbParam_EquipmentSetIssueID.ParameterName = "@EquipmentSetIssueID";
						dbParam_EquipmentSetIssueID.Value = intEquipmentSetIssueID;
						// The generated ID is also written into the row, so after AcceptChanges
						// the in-memory row carries the key the database was given and can later
						// be updated or deleted by it.
						dtEquipmentSetIssues.Rows[i]["EquipmentSetIssueID"] = intEquipmentSetIssueID;
						dbCommand.Parameters.Add(dbParam_EquipmentSetIssueID);
						
						DbParameter dbParam_CreatedDate = dbFactory.CreateParameter();
						dbParam_CreatedDate.DbType = DbType.DateTime;
						dbParam_CreatedDate.Direction = ParameterDirection.Input;
						dbParam_CreatedDate.ParameterName = "@CreatedDate";
						// CreatedDate is the client clock when this row is sent, not a value from
						// the row.
						dbParam_CreatedDate.Value = System.DateTime.Now;
						dbCommand.Parameters.Add(dbParam_CreatedDate);
						
						DbParameter dbParam_CreatedBy = dbFactory.CreateParameter();
						dbParam_CreatedBy.DbType = DbType.String;
						dbParam_CreatedBy.Direction = ParameterDirection.Input;
						dbParam_CreatedBy.ParameterName = "@CreatedBy";
						// CreatedBy is the strCurrentUser argument, not a column of the row.
						dbParam_CreatedBy.Value = strCurrentUser;
						dbCommand.Parameters.Add(dbParam_CreatedBy);

						DbParameter dbParam_Location = dbFactory.CreateParameter();
						dbParam_Location.DbType = DbType.Int32;
						dbParam_Location.Direction = ParameterDirection.Input;
						dbParam_Location.ParameterName = "@Location";
						// Each insert is stamped with the current Globals location, the same value
						// used when the table was loaded unless gblLocationID has changed since.
						dbParam_Location.Value = Globals.gblLocationID;
						dbCommand.Parameters.Add(dbParam_Location);
												
						intRows = dbCommand.ExecuteNonQuery();

						break;

					// Modified rows are updated using the key already in the row; no ID is
					// generated on this path.
					case DataRowState.Modified:
						// SQL2000
						dbCommand.CommandText = "UpdateEquipmentSetIssue";
						// SQL2000

						dbCommand.Parameters.Clear();


						dbCommand.Parameters.Clear();
                        

						DbParameter dbParam_EmployeeID_Upd = dbFactory.CreateParameter();
						dbParam_EmployeeID_Upd.DbType = DbType.Int32;
						dbParam_EmployeeID_Upd.Direction = ParameterDirection.Input;
						dbParam_EmployeeID_Upd.ParameterName = "@EmployeeID";
						
						// On this path a foreign key is nulled only when its text is empty, that
						// is when the column holds DBNull; a zero is sent as 0, unlike the insert
						// path.
						if (dtEquipmentSetIssues.Rows[i]["EmployeeID"].ToString() == string.Empty)
						{
							dbParam_EmployeeID_Upd.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_EmployeeID_Upd.Value = dtEquipmentSetIssues.Rows[i]["EmployeeID"];
						}

						dbCommand.Parameters.Add(dbParam_EmployeeID_Upd);


						DbParameter dbParam_JobID_Upd = dbFactory.CreateParameter();
						dbParam_JobID_Upd.DbType = DbType.Int32;
						dbParam_JobID_Upd.Direction = ParameterDirection.Input;
						dbParam_JobID_Upd.ParameterName = "@JobID";
						
						if (dtEquipmentSetIssues.Rows[i]["JobID"].ToString() == string.Empty)
						{
							dbParam_JobID_Upd.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_JobID_Upd.Value = dtEquipmentSetIssues.Rows[i]["JobID"];
						}

						dbCommand.Parameters.Add(dbParam_JobID_Upd);


						DbParameter dbParam_ContainerID_Upd = dbFactory.CreateParameter();
						dbParam_ContainerID_Upd.DbType = DbType.Int32;
						dbParam_ContainerID_Upd.Direction = ParameterDirection.Input;
						dbParam_ContainerID_Upd.ParameterName = "@ContainerID";
						
						if (dtEquipmentSetIssues.Rows[i]["ContainerID"].ToString() == string.Empty)
						{
							dbParam_ContainerID_Upd.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_ContainerID_Upd.Value = dtEquipmentSetIssues.Rows[i]["ContainerID"];
						}

						dbCommand.Parameters.Add(dbParam_ContainerID_Upd);

						DbParameter dbParam_ContractorID_Upd = dbFactory.CreateParameter();
						dbParam_ContractorID_Upd.DbType = DbType.Int32;
						dbParam_ContractorID_Upd.Direction = ParameterDirection.Input;
						dbParam_ContractorID_Upd.ParameterName = "@ContractorID";
						
						if (dtEquipmentSetIssues.Rows[i]["ContractorID"].ToString() == string.Empty)
						{
							dbParam_ContractorID_Upd.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_ContractorID_Upd.Value = dtEquipmentSetIssues.Rows[i]["ContractorID"];
						}

						dbCommand.Parameters.Add(dbParam_ContractorID_Upd);


						DbParameter dbParam_EquipmentSetID_Upd = dbFactory.CreateParameter();
						dbParam_EquipmentSetID_Upd.DbType = DbType.Int32;
						dbParam_EquipmentSetID_Upd.Direction = ParameterDirection.Input;
						dbParam_EquipmentSetID_Upd.ParameterName = "@EquipmentSetID";
						dbParam_EquipmentSetID_Upd.Value = dtEquipmentSetIssues.Rows[i]["EquipmentsetID"];
						dbCommand.Parameters.Add(dbParam_EquipmentSetID_Upd);

						
						DbParameter dbParam_BarcodeNo_Upd = dbFactory.CreateParameter();
						dbParam_BarcodeNo_Upd.DbType = DbType.String;
						dbParam_BarcodeNo_Upd.Direction = ParameterDirection.Input;
						dbParam_BarcodeNo_Upd.ParameterName = "@BarcodeNo";
						dbParam_BarcodeNo_Upd.Value = dtEquipmentSetIssues.Rows[i]["BarcodeNo"];
						dbCommand.Parameters.Add(dbParam_BarcodeNo_Upd);


						DbParameter dbParam_QtyIssued_Upd = dbFactory.CreateParameter();
						dbParam_QtyIssued_Upd.DbType = DbType.Int32;
						dbParam_QtyIssued_Upd.Direction = ParameterDirection.Input;
						dbParam_QtyIssued_Upd.ParameterName = "@QtyIssued";
						dbParam_QtyIssued_Upd.Value = dtEquipmentSetIssues.Rows[i]["QtyIssued"];
						dbCommand.Parameters.Add(dbParam_QtyIssued_Upd);

						DbParameter dbParam_Cost_Upd = dbFactory.CreateParameter();
						dbParam_Cost_Upd.DbType = DbType.Single;
						dbParam_Cost_Upd.Direction = ParameterDirection.Input;
						dbParam_Cost_Upd.ParameterName = "@Cost";
						dbParam_Cost_Upd.Value = dtEquipmentSetIssues.Rows[i]["Cost"];
						dbCommand.Parameters.Add(dbParam_Cost_Upd);

						DbParameter dbParam_HireRate_Upd = dbFactory.CreateParameter();
						dbParam_HireRate_Upd.DbType = DbType.Single;
						dbParam_HireRate_Upd.Direction = ParameterDirection.Input;
						dbParam_HireRate_Upd.ParameterName = "@HireRate";
						dbParam_HireRate_Upd.Value = (dtEquipmentSetIssues.Rows[i]["HireRate"].ToString().Length == 0 ? 0 : dtEquipmentSetIssues.Rows[i]["HireRate"]);
						dbCommand.Parameters.Add(dbParam_HireRate_Upd);
																	
						DbParameter dbParam_IssueDate_Upd = dbFactory.CreateParameter();
						dbParam_IssueDate_Upd.DbType = DbType.DateTime;
						dbParam_IssueDate_Upd.Direction = ParameterDirection.Input;
						dbParam_IssueDate_Upd.ParameterName = "@IssueDate";
						dbParam_IssueDate_Upd.Value = dtEquipmentSetIssues.Rows[i]["IssueDate"];
						dbCommand.Parameters.Add(dbParam_IssueDate_Upd);
						
						DbParameter dbParam_Weight_Upd = dbFactory.CreateParameter();
						dbParam_Weight_Upd.DbType = DbType.Single;
						dbParam_Weight_Upd.Direction = ParameterDirection.Input;
						dbParam_Weight_Upd.ParameterName = "@Weight";		

						dbParam_Weight_Upd.Value = (dtEquipmentSetIssues.Rows[i]["Weight"].ToString().Length == 0 ? 0 : dtEquipmentSetIssues.Rows[i]["Weight"]);

						dbCommand.Parameters.Add(dbParam_Weight_Upd);

						DbParameter dbParam_EquipmentSetIssueID_Upd = dbFactory.CreateParameter();
						dbParam_EquipmentSetIssueID_Upd.DbType = DbType.Int32;
						dbParam_EquipmentSetIssueID_Upd.Direction = ParameterDirection.Input;
						dbParam_EquipmentSetIssueID_Upd.ParameterName = "@EquipmentSetIssueID";
						// The row's current EquipmentSetIssueID tells the procedure which record
						// to change.
						dbParam_EquipmentSetIssueID_Upd.Value = dtEquipmentSetIssues.Rows[i]["EquipmentSetIssueID"];
						dbCommand.Parameters.Add(dbParam_EquipmentSetIssueID_Upd);

						DbParameter dbParam_Location_Upd = dbFactory.CreateParameter();
						dbParam_Location_Upd.DbType = DbType.Int32;
						dbParam_Location_Upd.Direction = ParameterDirection.Input;
						dbParam_Location_Upd.ParameterName = "@Location";
						dbParam_Location_Upd.Value = Globals.gblLocationID;
						dbCommand.Parameters.Add(dbParam_Location_Upd);

						// The adapter only holds the command here; the row is written by the
						// direct ExecuteNonQuery call, not by DbDataAdapter.Update.
						dAdapter.UpdateCommand = dbCommand;

						intRows = dAdapter.UpdateCommand.ExecuteNonQuery();
						break;

					// Deleted rows pass only their key, the user and the time to
					// DeleteEquipmentSetIssue.
					case DataRowState.Deleted:



						// SQL2000
						dbCommand.CommandText = "DeleteEquipmentSetIssue";
						// SQL2000

						dbCommand.Parameters.Clear();
						
						
						DbParameter dbParam_DeletedDate = dbFactory.CreateParameter();
						dbParam_DeletedDate.DbType = DbType.DateTime;
						dbParam_DeletedDate.Direction = ParameterDirection.Input;
						dbParam_DeletedDate.ParameterName = "@DeletedDate";
						// DeletedDate is taken from the client clock as each row is sent.
						dbParam_DeletedDate.Value = System.DateTime.Now;
						dbCommand.Parameters.Add(dbParam_DeletedDate);
						
						DbParameter dbParam_DeletedBy = dbFactory.CreateParameter();
						dbParam_DeletedBy.DbType = DbType.String;
						dbParam_DeletedBy.Direction = ParameterDirection.Input;
						dbParam_DeletedBy.ParameterName = "@DeletedBy";
						dbParam_DeletedBy.Value = strCurrentUser;
						dbCommand.Parameters.Add(dbParam_DeletedBy);
						
						DbParameter dbParam_EquipmentSetIssueID_Del = dbFactory.CreateParameter();
						dbParam_EquipmentSetIssueID_Del.DbType = DbType.Int32;
						dbParam_EquipmentSetIssueID_Del.Direction = ParameterDirection.Input;
						dbParam_EquipmentSetIssueID_Del.ParameterName = "@EquipmentSetIssueID";
						// A deleted row's Current version can no longer be read, so the key comes
						// from the Original version; reading it without DataRowVersion.Original
						// would throw.
						dbParam_EquipmentSetIssueID_Del.Value = dtEquipmentSetIssues.Rows[i]["EquipmentSetIssueID", DataRowVersion.Original];
						dbCommand.Parameters.Add(dbParam_EquipmentSetIssueID_Del);

						DbParameter dbParam_Location_Del = dbFactory.CreateParameter();
						dbParam_Location_Del.DbType = DbType.Int32;
						dbParam_Location_Del.Direction = ParameterDirection.Input;
						dbParam_Location_Del.ParameterName = "@Location";
						dbParam_Location_Del.Value = Globals.gblLocationID;
						dbCommand.Parameters.Add(dbParam_Location_Del);
												
						intRows = dbCommand.ExecuteNonQuery();
						break;                    
                        }
			}

		
			// Accept changes
			dtEquipmentSetIssues.AcceptChanges();
			}
			// Only reached after every row was sent and AcceptChanges removed deleted rows and
			// marked added and modified rows Unchanged.
			return true;

		}



		//// EquipmentSetReturns
		private bool LoadEquipmentSetReturnsByItemID(ref string strErrorLocal, int intItemID)
		{

			// Fills the GetEquipmentSetReturnsByEquipmentSetID table for intItemID and the current
			// location and points the returns view at it; the item-ID constructor calls it after
			// the issues load, into the same dataset.
			string strDataProvider = Globals.DataProvider;
			DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strDataProvider); 
			using (var dbConn = dbFactory.CreateConnection())
			{

				dbConn.ConnectionString = Globals.strCurrentConnectionString;		

				DbCommand dbCommand = dbFactory.CreateCommand();
				dbCommand.CommandText = "GetEquipmentSetReturnsByEquipmentSetID";
				dbCommand.CommandType = CommandType.StoredProcedure;
				dbCommand.Connection = dbConn;
				DbParameter dbParam_EquipID = dbFactory.CreateParameter();
				dbParam_EquipID.DbType = DbType.Int32;
				dbParam_EquipID.Direction = ParameterDirection.Input;
				dbParam_EquipID.ParameterName = "@EquipmentSetID";
				dbParam_EquipID.Value = intItemID;
				dbCommand.Parameters.Add(dbParam_EquipID);

				DbParameter dbParam_Location = dbFactory.CreateParameter();
				dbParam_Location.DbType = DbType.Int32;
				dbParam_Location.Direction = ParameterDirection.Input;
				dbParam_Location.ParameterName = "@Location";
				dbParam_Location.Value = Globals.gblLocationID;
				dbCommand.Parameters.Add(dbParam_Location);
				

				//// Populate a datatable.
				DbDataAdapter dAdapter = dbFactory.CreateDataAdapter();
				dAdapter.SelectCommand = dbCommand;
				// As with the issues load, Fill opens and closes the connection itself and appends
				// to or merges with rows already in the table.
				dAdapter.Fill(ds, "GetEquipmentSetReturnsByEquipmentSetID");
				_dvequipmentsetreturnsbyitemid = ds.Tables["GetEquipmentSetReturnsByEquipmentSetID"].DefaultView;
				dbConn.Close();
			}
			return true;
		}

		/// <summary>
		/// Writes the pending changes in the returns table back with InsertEquipmentSetReturn,
		/// UpdateEquipmentSetReturn or DeleteEquipmentSetReturn, chosen by each row's RowState,
		/// over one connection and one reused command. Unlike the issues path, no ID is generated
		/// for added rows. It returns true after the pass or throws from a failing command.
		/// </summary>
		public Boolean UpdateEquipmentSetReturns(string strCurrentUser)
		{
			System.Int32 intRows;
			// This is the table LoadEquipmentSetReturnsByItemID filled; its deleted rows stay
			// visible to the loop until AcceptChanges.
			DataTable dtEquipmentSetReturns = ds.Tables["GetEquipmentSetReturnsByEquipmentSetID"];

			string strDataProvider = Globals.DataProvider;
			DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strDataProvider); 
			DbConnection dbConn = dbFactory.CreateConnection(); 
			dbConn.ConnectionString = Globals.strCurrentConnectionString;		

			DbCommand dbCommand = dbFactory.CreateCommand();
			dbCommand.CommandType = CommandType.StoredProcedure;
			dbCommand.Connection = dbConn;
			DbDataAdapter dAdapter = dbFactory.CreateDataAdapter();
			// Opened before the using block; the block disposes it when the pass ends or a command
			// throws.
			dbConn.Open(); 	

			using (dbConn)
			{

			// Rows are handled one at a time in table order; Unchanged rows fall through the
			// switch, and a throw here skips AcceptChanges for all rows.
			for (int i = 0; i < dtEquipmentSetReturns.Rows.Count; i++)
			{


				switch (dtEquipmentSetReturns.Rows[i].RowState)
				{

					// No EquipmentSetReturnID is sent for an inserted row, and none is written
					// back into it by this method.
					case DataRowState.Added:
							
						
						
						// SQL2000
						dbCommand.CommandText = "InsertEquipmentSetReturn";
						// SQL2000
						
						
						
						dbCommand.Parameters.Clear();


						DbParameter dbParam_EmployeeID = dbFactory.CreateParameter();
						dbParam_EmployeeID.DbType = DbType.Int32;
						dbParam_EmployeeID.Direction = ParameterDirection.Input;
						dbParam_EmployeeID.ParameterName = "@EmployeeID";
						
						// As for issues, a null or zero EmployeeID, JobID, ContainerID or
						// ContractorID is sent as DBNull.
						if (Convert.IsDBNull(dtEquipmentSetReturns.Rows[i]["EmployeeID"]) || Convert.ToInt32(dtEquipmentSetReturns.Rows[i]["EmployeeID"]) == 0)
						{
							dbParam_EmployeeID.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_EmployeeID.Value = dtEquipmentSetReturns.Rows[i]["EmployeeID"];
						}

						dbCommand.Parameters.Add(dbParam_EmployeeID);


						DbParameter dbParam_JobID = dbFactory.CreateParameter();
						dbParam_JobID.DbType = DbType.Int32;
						dbParam_JobID.Direction = ParameterDirection.Input;
						dbParam_JobID.ParameterName = "@JobID";
						
						if (Convert.IsDBNull(dtEquipmentSetReturns.Rows[i]["JobID"]) || Convert.ToInt32(dtEquipmentSetReturns.Rows[i]["JobID"]) == 0)
						{
							dbParam_JobID.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_JobID.Value = dtEquipmentSetReturns.Rows[i]["JobID"];
						}

						dbCommand.Parameters.Add(dbParam_JobID);


						DbParameter dbParam_ContainerID = dbFactory.CreateParameter();
						dbParam_ContainerID.DbType = DbType.Int32;
						dbParam_ContainerID.Direction = ParameterDirection.Input;
						dbParam_ContainerID.ParameterName = "@ContainerID";
						
						if (Convert.IsDBNull(dtEquipmentSetReturns.Rows[i]["ContainerID"]) || Convert.ToInt32(dtEquipmentSetReturns.Rows[i]["ContainerID"]) == 0)
						{
							dbParam_ContainerID.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_ContainerID.Value = dtEquipmentSetReturns.Rows[i]["ContainerID"];
						}

						dbCommand.Parameters.Add(dbParam_ContainerID);

						DbParameter dbParam_ContractorID = dbFactory.CreateParameter();
						dbParam_ContractorID.DbType = DbType.Int32;
						dbParam_ContractorID.Direction = ParameterDirection.Input;
						dbParam_ContractorID.ParameterName = "@ContractorID";
						
						if (Convert.IsDBNull(dtEquipmentSetReturns.Rows[i]["ContractorID"]) || Convert.ToInt32(dtEquipmentSetReturns.Rows[i]["ContractorID"]) == 0)
						{
							dbParam_ContractorID.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_ContractorID.Value = dtEquipmentSetReturns.Rows[i]["ContractorID"];
						}

						dbCommand.Parameters.Add(dbParam_ContractorID);


						DbParameter dbParam_EquipmentSetID = dbFactory.CreateParameter();
						dbParam_EquipmentSetID.DbType = DbType.Int32;
						dbParam_EquipmentSetID.Direction = ParameterDirection.Input;
						dbParam_EquipmentSetID.ParameterName = "@EquipmentSetID";
						dbParam_EquipmentSetID.Value = dtEquipmentSetReturns.Rows[i]["EquipmentSetID"];
						dbCommand.Parameters.Add(dbParam_EquipmentSetID);

						
						DbParameter dbParam_QtyReturned = dbFactory.CreateParameter();
						dbParam_QtyReturned.DbType = DbType.Int32;
						dbParam_QtyReturned.Direction = ParameterDirection.Input;
						dbParam_QtyReturned.ParameterName = "@QtyReturned";
						// QtyReturned and ReturnDate come straight from the row, DBNull included.
						dbParam_QtyReturned.Value = dtEquipmentSetReturns.Rows[i]["QtyReturned"];
						dbCommand.Parameters.Add(dbParam_QtyReturned);

																	
						DbParameter dbParam_ReturnDate = dbFactory.CreateParameter();
						dbParam_ReturnDate.DbType = DbType.DateTime;
						dbParam_ReturnDate.Direction = ParameterDirection.Input;
						dbParam_ReturnDate.ParameterName = "@ReturnDate";
						dbParam_ReturnDate.Value = dtEquipmentSetReturns.Rows[i]["ReturnDate"];
						dbCommand.Parameters.Add(dbParam_ReturnDate);
						
						
						DbParameter dbParam_CreatedDate = dbFactory.CreateParameter();
						dbParam_CreatedDate.DbType = DbType.DateTime;
						dbParam_CreatedDate.Direction = ParameterDirection.Input;
						dbParam_CreatedDate.ParameterName = "@CreatedDate";
						dbParam_CreatedDate.Value = System.DateTime.Now;
						dbCommand.Parameters.Add(dbParam_CreatedDate);
						
						DbParameter dbParam_CreatedBy = dbFactory.CreateParameter();
						dbParam_CreatedBy.DbType = DbType.String;
						dbParam_CreatedBy.Direction = ParameterDirection.Input;
						dbParam_CreatedBy.ParameterName = "@CreatedBy";
						dbParam_CreatedBy.Value = strCurrentUser;
						// CreatedBy is the strCurrentUser argument, and CreatedDate above is the
						// client clock at send time.
						dbCommand.Parameters.Add(dbParam_CreatedBy);

						DbParameter dbParam_Location = dbFactory.CreateParameter();
						dbParam_Location.DbType = DbType.Int32;
						dbParam_Location.Direction = ParameterDirection.Input;
						dbParam_Location.ParameterName = "@Location";
						dbParam_Location.Value = Globals.gblLocationID;
						dbCommand.Parameters.Add(dbParam_Location);
												
						// The adapter is only a holder for the command; execution is the direct
						// ExecuteNonQuery call.
						dAdapter.UpdateCommand = dbCommand;
						intRows = dAdapter.UpdateCommand.ExecuteNonQuery();

						break;

					// Modified return rows resend all their columns along with the row's key.
					case DataRowState.Modified:
						// SQL2000
						dbCommand.CommandText = "UpdateEquipmentSetReturn";
						// SQL2000

						dbCommand.Parameters.Clear();


						dbCommand.Parameters.Clear();
                        

						DbParameter dbParam_EmployeeID_Upd = dbFactory.CreateParameter();
						dbParam_EmployeeID_Upd.DbType = DbType.Int32;
						dbParam_EmployeeID_Upd.Direction = ParameterDirection.Input;
						dbParam_EmployeeID_Upd.ParameterName = "@EmployeeID";
						
						
						// Unlike the issues update, the returns update keeps the insert rule:
						// DBNull or zero becomes DBNull for each foreign key.
						if (Convert.IsDBNull(dtEquipmentSetReturns.Rows[i]["EmployeeID"]) || Convert.ToInt32(dtEquipmentSetReturns.Rows[i]["EmployeeID"]) == 0)
						{
							dbParam_EmployeeID_Upd.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_EmployeeID_Upd.Value = dtEquipmentSetReturns.Rows[i]["EmployeeID"];
						}

						dbCommand.Parameters.Add(dbParam_EmployeeID_Upd);


						DbParameter dbParam_JobID_Upd = dbFactory.CreateParameter();
						dbParam_JobID_Upd.DbType = DbType.Int32;
						dbParam_JobID_Upd.Direction = ParameterDirection.Input;
						dbParam_JobID_Upd.ParameterName = "@JobID";
						
						if (Convert.IsDBNull(dtEquipmentSetReturns.Rows[i]["JobID"]) || Convert.ToInt32(dtEquipmentSetReturns.Rows[i]["JobID"]) == 0)
						{
							dbParam_JobID_Upd.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_JobID_Upd.Value = dtEquipmentSetReturns.Rows[i]["JobID"];
						}

						dbCommand.Parameters.Add(dbParam_JobID_Upd);


						DbParameter dbParam_ContainerID_Upd = dbFactory.CreateParameter();
						dbParam_ContainerID_Upd.DbType = DbType.Int32;
						dbParam_ContainerID_Upd.Direction = ParameterDirection.Input;
						dbParam_ContainerID_Upd.ParameterName = "@ContainerID";
						
						if (Convert.IsDBNull(dtEquipmentSetReturns.Rows[i]["ContainerID"]) || Convert.ToInt32(dtEquipmentSetReturns.Rows[i]["ContainerID"]) == 0)
						{
							dbParam_ContainerID_Upd.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_ContainerID_Upd.Value = dtEquipmentSetReturns.Rows[i]["ContainerID"];
						}

						dbCommand.Parameters.Add(dbParam_ContainerID_Upd);

						DbParameter dbParam_ContractorID_Upd = dbFactory.CreateParameter();
						dbParam_ContractorID_Upd.DbType = DbType.Int32;
						dbParam_ContractorID_Upd.Direction = ParameterDirection.Input;
						dbParam_ContractorID_Upd.ParameterName = "@ContractorID";
						
						if (Convert.IsDBNull(dtEquipmentSetReturns.Rows[i]["ContractorID"]) || Convert.ToInt32(dtEquipmentSetReturns.Rows[i]["ContractorID"]) == 0)
						{
							dbParam_ContractorID_Upd.Value = System.DBNull.Value;
						}
						else
						{
							dbParam_ContractorID_Upd.Value = dtEquipmentSetReturns.Rows[i]["ContractorID"];
						}

						dbCommand.Parameters.Add(dbParam_ContractorID_Upd);


						DbParameter dbParam_EquipmentSetID_Upd = dbFactory.CreateParameter();
						dbParam_EquipmentSetID_Upd.DbType = DbType.Int32;
						dbParam_EquipmentSetID_Upd.Direction = ParameterDirection.Input;
						dbParam_EquipmentSetID_Upd.ParameterName = "@EquipmentSetID";
						dbParam_EquipmentSetID_Upd.Value = dtEquipmentSetReturns.Rows[i]["EquipmentSetID"];
						dbCommand.Parameters.Add(dbParam_EquipmentSetID_Upd);

						
						DbParameter dbParam_QtyReturned_Upd = dbFactory.CreateParameter();
						dbParam_QtyReturned_Upd.DbType = DbType.Int32;
						dbParam_QtyReturned_Upd.Direction = ParameterDirection.Input;
						dbParam_QtyReturned_Upd.ParameterName = "@QtyReturned";
						dbParam_QtyReturned_Upd.Value = dtEquipmentSetReturns.Rows[i]["QtyReturned"];
						dbCommand.Parameters.Add(dbParam_QtyReturned_Upd);

						
						DbParameter dbParam_ReturnDate_Upd = dbFactory.CreateParameter();
						dbParam_ReturnDate_Upd.DbType = DbType.DateTime;
						dbParam_ReturnDate_Upd.Direction = ParameterDirection.Input;
						dbParam_ReturnDate_Upd.ParameterName = "@ReturnDate";
						// On update, ReturnDate is the current client time, not the row's
						// ReturnDate column.
						dbParam_ReturnDate_Upd.Value = System.DateTime.Now;
						dbCommand.Parameters.Add(dbParam_ReturnDate_Upd);
						
						
						DbParameter dbParam_CreatedDate_Upd = dbFactory.CreateParameter();
						dbParam_CreatedDate_Upd.DbType = DbType.DateTime;
						dbParam_CreatedDate_Upd.Direction = ParameterDirection.Input;
						dbParam_CreatedDate_Upd.ParameterName = "@CreatedDate";
						// CreatedDate and CreatedBy are sent again on every update, with the
						// current time and strCurrentUser.
						dbParam_CreatedDate_Upd.Value = System.DateTime.Now;
						dbCommand.Parameters.Add(dbParam_CreatedDate_Upd);
						
						DbParameter dbParam_CreatedBy_Upd = dbFactory.CreateParameter();
						dbParam_CreatedBy_Upd.DbType = DbType.String;
						dbParam_CreatedBy_Upd.Direction = ParameterDirection.Input;
						dbParam_CreatedBy_Upd.ParameterName = "@CreatedBy";
						dbParam_CreatedBy_Upd.Value = strCurrentUser;
						dbCommand.Parameters.Add(dbParam_CreatedBy_Upd);

						DbParameter dbParam_EquipmentSetReturnID_Upd = dbFactory.CreateParameter();
						dbParam_EquipmentSetReturnID_Upd.DbType = DbType.Int32;
						dbParam_EquipmentSetReturnID_Upd.Direction = ParameterDirection.Input;
						dbParam_EquipmentSetReturnID_Upd.ParameterName = "@EquipmentSetReturnID";
						// The row's current EquipmentSetReturnID picks the record to change.
						dbParam_EquipmentSetReturnID_Upd.Value = dtEquipmentSetReturns.Rows[i]["EquipmentSetReturnID"];
						dbCommand.Parameters.Add(dbParam_EquipmentSetReturnID_Upd);

						DbParameter dbParam_Location_Upd = dbFactory.CreateParameter();
						dbParam_Location_Upd.DbType = DbType.Int32;
						dbParam_Location_Upd.Direction = ParameterDirection.Input;
						dbParam_Location_Upd.ParameterName = "@Location";
						dbParam_Location_Upd.Value = Globals.gblLocationID;

						dAdapter.UpdateCommand = dbCommand;

						intRows = dAdapter.UpdateCommand.ExecuteNonQuery();
						break;

					// Deleted return rows pass their original key, the user and the time to
					// DeleteEquipmentSetReturn.
					case DataRowState.Deleted:



						// SQL2000
						dbCommand.CommandText = "DeleteEquipmentSetReturn";
						// SQL2000

						dbCommand.Parameters.Clear();
						
						
						DbParameter dbParam_DeletedDate = dbFactory.CreateParameter();
						dbParam_DeletedDate.DbType = DbType.DateTime;
						dbParam_DeletedDate.Direction = ParameterDirection.Input;
						dbParam_DeletedDate.ParameterName = "@DeletedDate";
						dbParam_DeletedDate.Value = System.DateTime.Now;
						dbCommand.Parameters.Add(dbParam_DeletedDate);
						
						DbParameter dbParam_DeletedBy = dbFactory.CreateParameter();
						dbParam_DeletedBy.DbType = DbType.String;
						dbParam_DeletedBy.Direction = ParameterDirection.Input;
						dbParam_DeletedBy.ParameterName = "@DeletedBy";
						dbParam_DeletedBy.Value = strCurrentUser;
						dbCommand.Parameters.Add(dbParam_DeletedBy);
						
						DbParameter dbParam_EquipmentSetReturnID_Del = dbFactory.CreateParameter();
						dbParam_EquipmentSetReturnID_Del.DbType = DbType.Int32;
						dbParam_EquipmentSetReturnID_Del.Direction = ParameterDirection.Input;
						dbParam_EquipmentSetReturnID_Del.ParameterName = "@EquipmentSetReturnID";
						// The key comes from the Original version because a deleted row's current
						// values cannot be read.
						dbParam_EquipmentSetReturnID_Del.Value = dtEquipmentSetReturns.Rows[i]["EquipmentSetReturnID", DataRowVersion.Original];
						dbCommand.Parameters.Add(dbParam_EquipmentSetReturnID_Del);

						DbParameter dbParam_Location_Del = dbFactory.CreateParameter();
						dbParam_Location_Del.DbType = DbType.Int32;
						dbParam_Location_Del.Direction = ParameterDirection.Input;
						dbParam_Location_Del.ParameterName = "@Location";
						dbParam_Location_Del.Value = Globals.gblLocationID;

						intRows = dbCommand.ExecuteNonQuery();
						break;                    
                        }
			}

		
			// Accept changes
			dtEquipmentSetReturns.AcceptChanges();
			}


			// Always true when reached; failures come out as exceptions from the commands.
			return true;

		}
		#endregion

	}
}
