/*
 * Loads equipment hire rows for one job and location into a job summary DataSet, with the
 * procedure chosen by a to-date flag. Unlike the similar loaders, the constructor only stores the
 * flag. Callers must call LoadJobSummaryEquipment before reading dvJobSummaryEquipment, which is
 * null until then.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using pelleria.com.au.globals;


namespace tt.BLL
{
	internal class BLLrptJobSummaryEquipment
	{
		public BLLrptJobSummaryEquipment(bool bIsToDate)
		{
			_bistodate = bIsToDate;
		}
		
		public DataView dvJobSummaryEquipment
		{
			get {return _dvjobsummaryequipment;}
		}
		
		
		/// <summary>
		/// Returns true whenever it completes, and failures come out as exceptions from the
		/// provider or from Fill.
		/// </summary>
		public bool LoadJobSummaryEquipment (int intJobID)
		{
			string strConn = Globals.DataProvider;
			DbProviderFactory factory = DbProviderFactories.GetFactory(strConn);
			
			DbConnection conn = factory.CreateConnection();
			conn.ConnectionString = Globals.strCurrentConnectionString;
			
			using(conn)
			{
				DbCommand cmd = factory.CreateCommand();
				// The flag is private and set only in the constructor, so each instance keeps to
				// one procedure for its whole life.
				if (_bistodate)
				{
					cmd.CommandText = "qryrptJobSummaryEquipmentHire1Interim";
				}
				else
				{
					cmd.CommandText = "qryrptJobSummaryEquipmentHire1";
				}
				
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
				// Both procedures fill the table under the same name, so the view lookup that
				// follows works for either.
				da.Fill(_ds, "qryrptJobSummaryEquipmentHire1");
				_dvjobsummaryequipment = _ds.Tables["qryrptJobSummaryEquipmentHire1"].DefaultView;
				
				conn.Close();
			}
			return true;
		}
		
	
		DataView _dvjobsummaryequipment;
		DataSet _ds = new tt.DataSets.dsJobSummaryReport();
		
		bool _bistodate;
		
	}
}
