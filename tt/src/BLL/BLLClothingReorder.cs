/*
 * Loads the clothing reorder rows for the current location into a typed DataSet as soon as the
 * object is built, and exposes them as a DataView. The provider and connection string both come
 * from Globals.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using pelleria.com.au.globals;


namespace tt.BLL
{
	internal class BLLClothingReorder
	{
		public BLLClothingReorder(ref string strError)
		{
			// The load runs here, so dvClothing is set once construction returns, and any database
			// error propagates out of the constructor.
			LoadClothing();
		}

		public DataView dvClothing
		{
			get {return _dvclothing;}
		}
		
		public bool LoadClothing ()
		{
			string strConn = Globals.DataProvider;
			DbProviderFactory factory = DbProviderFactories.GetFactory(strConn);

			DbConnection conn = factory.CreateConnection();
			conn.ConnectionString = Globals.strCurrentConnectionString;
			DbCommand cmd = factory.CreateCommand();
			cmd.CommandText = "qryrptClothingReorder";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = conn;

			DbParameter Locationparam = factory.CreateParameter();
			Locationparam.DbType = DbType.Int32;
			Locationparam.Direction = ParameterDirection.Input;
			Locationparam.ParameterName = "@Location";
			Locationparam.Value = Globals.gblLocationID;
			cmd.Parameters.Add(Locationparam);

			DbDataAdapter da = factory.CreateDataAdapter();
			da.SelectCommand = cmd;
			// Fill opens the closed connection itself and closes it again afterwards.
			da.Fill(ds, "qryrptClothingReorder");
			_dvclothing = ds.Tables["qryrptClothingReorder"].DefaultView;
			
			return true;
		}
	
		DataView _dvclothing;
		DataSet ds = new tt.DataSets.dsClothing();
		
	}
}
