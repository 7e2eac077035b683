/*
 * Runs the qryrptJobSummary stored procedure for one job at the current location and exposes the
 * resulting rows through a DataView for reporting. The constructor loads at once, so the view is
 * ready as soon as the object exists.
 */
using System;
using System.Data;
using System.Data.Common;
using pelleria.com.au.globals;
using tt.DataSets;

namespace tt.BLL
{
	/// <summary>
	/// Summary description for BLLrptJobSummary.
	/// </summary>
    internal class BLLrptJobSummary
    {

        #region declarations
        /// <summary>
        /// Null until LoadJobSummary has filled the table.
        /// </summary>
        private DataView _dvjobsummary;
        private DataSet _ds = new dsJobSummaryReport();
        #endregion



        #region Constructors
        /// <summary>
        /// strError is never written and the load result is not acted on; a database failure
        /// escapes as an exception.
        /// </summary>
        public BLLrptJobSummary(int intJobID, ref string strError)
		{
            if (!LoadJobSummary(intJobID))
			{
			}
		}
		#endregion


        #region properties
        public DataView dvJobSummary { get { return _dvjobsummary;} }
		#endregion



		#region Methods


		/// <summary>
		/// Calling it again makes Fill add to or merge with the rows already loaded. Fill creates
		/// the BLLrptJobSummary table in _ds if the typed dataset has none by that name.
		/// </summary>
		public Boolean LoadJobSummary(int intJobID)
		{

			string strDataProvider = Globals.DataProvider;
			DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strDataProvider); 
			using (var dbConn = dbFactory.CreateConnection())
			{

				dbConn.ConnectionString = Globals.strCurrentConnectionString;				

				DbCommand dbCommand = dbFactory.CreateCommand();
				// SQL Server
				dbCommand.CommandText = "qryrptJobSummary";
					
				dbCommand.CommandType = CommandType.StoredProcedure;
				dbCommand.Connection = dbConn;
				DbParameter dbParam_JobID = dbFactory.CreateParameter();
				dbParam_JobID.DbType = DbType.Int32;
				dbParam_JobID.Direction = ParameterDirection.Input;
				dbParam_JobID.ParameterName = "@JobID";
				dbParam_JobID.Value = intJobID;
				dbCommand.Parameters.Add(dbParam_JobID);

				DbParameter dbParam_Location = dbFactory.CreateParameter();
				dbParam_Location.DbType = DbType.Int32;
				dbParam_Location.Direction = ParameterDirection.Input;
				dbParam_Location.ParameterName = "@Location";
				// Only rows for Globals.gblLocationID are requested.
				dbParam_Location.Value = Globals.gblLocationID;
				dbCommand.Parameters.Add(dbParam_Location);
				

				//// Populate a datatable.
				DbDataAdapter dAdapter = dbFactory.CreateDataAdapter();
				dAdapter.SelectCommand = dbCommand;
				dAdapter.Fill(_ds, "BLLrptJobSummary");
				_dvjobsummary = _ds.Tables["BLLrptJobSummary"].DefaultView;
				dbConn.Close();
			}
			return true;
		}

       
		#endregion

	}
}
