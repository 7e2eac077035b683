using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;            //  for !!! Connection strings
using System.Data.Common;
using System.Windows.Forms;   //for messagebox
using pelleria.com.au.globals;           //  for placing Connection String

namespace tt.BLL
{
    /// <summary>
    /// Loads the consumables for the current location that the reorder query returns into a view.
    /// </summary>
    class BLLConsumablesReorder
    {
         private DataView _dvconsumables;
         private DataSet ds = new tt.DataSets.dsClothing();
        
        /// <summary>
        /// strError is never assigned; a load failure throws out of the constructor.
        /// </summary>
        public BLLConsumablesReorder(ref string strError)
         {

            LoadConsumables();

         }

         public DataView dvConsumables
         {
             get { return _dvconsumables; }
         }

         
         /// <summary>
         /// Public, so it can be called again, and each call fills the same table again.
         /// </summary>
         public bool LoadConsumables()
         {
             //  Instead of having a static connection string, we are using a connection string
             //  built on information selected from the congif file
             string strProvider = Globals.DataProvider;
             DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strProvider);
             DbConnection myConnection = dbFactory.CreateConnection();
             myConnection.ConnectionString = Globals.strCurrentConnectionString;

             //  Set the command and add parameters
             DbCommand myCommand = dbFactory.CreateCommand();
             myCommand.CommandText = "qryrptConsumablesReorder";
             myCommand.CommandType = CommandType.StoredProcedure;
             myCommand.Connection = myConnection;

             DbParameter parLocation = dbFactory.CreateParameter();
             parLocation.DbType = DbType.Int32;
             parLocation.Direction = ParameterDirection.Input;
             parLocation.ParameterName = "@Location";
             parLocation.Value = Globals.gblLocationID;
             myCommand.Parameters.Add(parLocation);

             //  Initialise the adapter variable
             DbDataAdapter adapter = dbFactory.CreateDataAdapter();
             adapter.SelectCommand = myCommand;
             // Fill with a primary key merges rows; without one, each call adds the rows again.
             adapter.Fill(ds, "qryrptConsumablesReorder");

             // Any filter or sort on the earlier default view stays, since it is the same view
             // object.
             _dvconsumables = ds.Tables["qryrptConsumablesReorder"].DefaultView;

             return true;
         }
    }
}
