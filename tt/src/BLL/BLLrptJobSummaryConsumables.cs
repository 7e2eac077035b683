/*
 * Runs the consumables totals procedure for one job at the current location and exposes the rows
 * as a DataView. The constructor performs the load, so the view is ready when construction
 * completes. The load creates a provider factory, then a command with two input parameters, then
 * an adapter that fills the DataSet.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using pelleria.com.au.globals;


namespace tt.BLL
{
	internal class BLLrptJobSummaryConsumables
	{
		public BLLrptJobSummaryConsumables(int intJobID, ref string strError)
		{
			if (!LoadJobSummaryConsumables(intJobID))
			{
				
			}
		}
		
		public DataView dvJobSummaryConsumables
		{
			get {return _dvjobsummaryconsumables;}
		}
		
		
		public bool LoadJobSummaryConsumables (int intJobID)
		{
			string strConn = Globals.DataProvider;
			DbProviderFactory factory = DbProviderFactories.GetFactory(strConn);
			
			DbConnection conn = factory.CreateConnection();
			conn.ConnectionString = Globals.strCurrentConnectionString;
			
			// The using block disposes the connection even if Fill throws, and Fill opens and
			// closes the connection around the query.
			using(conn)
			{
				DbCommand cmd = factory.CreateCommand();
				cmd.CommandText = "qryrptJobSummaryConsumablesTotals";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				
				DbParameter idpParam = factory.CreateParameter();
				idpParam.DbType = DbType.Int32;
				idpParam.Direction = ParameterDirection.Input;
				idpParam.ParameterName = "@JobID";
				idpParam.Value = intJobID;
				cmd.Parameters.Add(idpParam);
				
				// The location comes from Globals rather than from the caller, so the results
				// follow whichever location is current at load time.
				DbParameter Locationparam = factory.CreateParameter();
				Locationparam.DbType = DbType.Int32;
				Locationparam.Direction = ParameterDirection.Input;
				Locationparam.ParameterName = "@Location";
				Locationparam.Value = Globals.gblLocationID;
				cmd.Parameters.Add(Locationparam);
				
				DbDataAdapter da = factory.CreateDataAdapter();
				da.SelectCommand = cmd;
				da.Fill(_ds, "qryrptJobSummaryConsumablesTotals");
				_dvjobsummaryconsumables = _ds.Tables["qryrptJobSummaryConsumablesTotals"].DefaultView;
				
				conn.Close();
			}
			return true;
		}
		
	
		DataView _dvjobsummaryconsumables;
		DataSet _ds = new tt.DataSets.dsClothing();
	}
}
