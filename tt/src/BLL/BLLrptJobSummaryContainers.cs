/*
 * Loads container hire rows for one job and location, choosing between an Interim procedure and
 * the standard one from a flag fixed at construction. The flag is stored before the constructor
 * calls the load, because the load reads it from the field rather than taking it as a parameter.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using pelleria.com.au.globals;


namespace tt.BLL
{
	internal class BLLrptJobSummaryContainers
	{
		public BLLrptJobSummaryContainers(int intJobID, bool bIsToDate, ref string strError)
		{
			_bistodate = bIsToDate;
			if (!LoadJobSummaryContainers(intJobID))
			{
				
			}
		}
		
		public DataView dvJobSummaryContainers
		{
			get {return _dvjobsummarycontainers;}
		}
		
		
		public bool LoadJobSummaryContainers (int intJobID)
		{
			string strConn = Globals.DataProvider;
			DbProviderFactory factory = DbProviderFactories.GetFactory(strConn);
			
			DbConnection conn = factory.CreateConnection();
			conn.ConnectionString = Globals.strCurrentConnectionString;
			
			using(conn)
			{
				DbCommand cmd = factory.CreateCommand();
				// True selects the Interim procedure and false the standard one. Both receive the
				// same two parameters.
				if (_bistodate)
				{
					cmd.CommandText = "qryrptJobSummaryContainerHire1Interim";
				}
				else
				{
					cmd.CommandText = "qryrptJobSummaryContainerHire1";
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
				// Both procedures fill the table under the same name, so the DefaultView lookup
				// that follows finds the rows whichever procedure ran.
				da.Fill(_ds, "qryrptJobSummaryContainerHire1");
				_dvjobsummarycontainers = _ds.Tables["qryrptJobSummaryContainerHire1"].DefaultView;
				
				conn.Close();
			}
			return true;
		}
		
	
		DataView _dvjobsummarycontainers;
		DataSet _ds = new tt.DataSets.dsClothing();
		
		bool _bistodate;
	}
}
