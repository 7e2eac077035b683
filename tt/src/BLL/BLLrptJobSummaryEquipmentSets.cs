/*
 * Loads the equipment sets for one job at the current location by running one stored procedure
 * from the constructor, and exposes the rows as a DataView. The connection comes from the provider
 * factory named in Globals and is handed to an adapter, which opens and closes it around the fill.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using pelleria.com.au.globals;


namespace tt.BLL
{
	internal class BLLrptJobSummaryEquipmentSets
	{
		public BLLrptJobSummaryEquipmentSets(int intJobID, bool bIsToDate, ref string strError)
		{
			// Construction triggers the load, so the view is populated once the object exists, and
			// a database error surfaces as an exception here.
			if (!LoadJobSummaryEquipmentSets(intJobID, bIsToDate))
			{
				
			}
		}
		
		public DataView dvJobSummaryEquipmentSets
		{
			get {return _dvjobsummaryequipmentsets;}
		}
		
		
		public bool LoadJobSummaryEquipmentSets (int intJobID, bool bIsToDate)
		{
			string strConn = Globals.DataProvider;
			DbProviderFactory factory = DbProviderFactories.GetFactory(strConn);
			
			DbConnection conn = factory.CreateConnection();
			conn.ConnectionString = Globals.strCurrentConnectionString;
			
			using(conn)
			{
				DbCommand cmd = factory.CreateCommand();
				cmd.CommandText = "qryrptJobSummaryEquipmentSets";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				
				DbParameter idpParam = factory.CreateParameter();
				idpParam.DbType = DbType.Int32;
				idpParam.Direction = ParameterDirection.Input;
				idpParam.ParameterName = "@JobID";
				idpParam.Value = intJobID;
				cmd.Parameters.Add(idpParam);
				
				DbParameter Locationparam = factory.CreateParameter();
				Locationparam.DbType = DbType.Int32;
				Locationparam.Direction = ParameterDirection.Input;
				Locationparam.ParameterName = "@Location";
				Locationparam.Value = Globals.gblLocationID;
				cmd.Parameters.Add(Locationparam);
				
				DbDataAdapter da = factory.CreateDataAdapter();
				da.SelectCommand = cmd;
				da.Fill(_ds, "qryrptJobSummaryEquipmentSets");
				// The view is the table's DefaultView, so sorting or filtering it changes what
				// every holder of this view sees.
				_dvjobsummaryequipmentsets = _ds.Tables["qryrptJobSummaryEquipmentSets"].DefaultView;
				
				conn.Close();
			}
			return true;
		}
		
	
		DataView _dvjobsummaryequipmentsets;
		DataSet _ds = new tt.DataSets.dsClothing();
	}
}
