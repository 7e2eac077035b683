/*
 * Loads consumable inventory totals for the location id held in Globals, using the
 * GetConsumableInventoryTotals stored procedure, into a typed DataSet and exposes them as a
 * DataView. The constructor runs the load once. Calling LoadConsumableInventory again refills the
 * same table, and the view then shows the new rows.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;

namespace tt.BLL
{
    class BLLConsumableInventory
    {
        /// <summary>
        /// Typed dataset owned by this instance. Its GetConsumableInventoryTotals table backs the
        /// view that dvConsumableInventory returns.
        /// </summary>
        private DataSet ds = new tt.DataSets.dsConsumableInventory();
        DataView _dvconsumableinventory;
        public BLLConsumableInventory(ref string strError)
        {
            if (!LoadConsumableInventory())
            {
            }
        }

        public DataView dvConsumableInventory
        {
            get { return _dvconsumableinventory; }
        }

        public bool LoadConsumableInventory()
        {
            string txt_DataProvider = Globals.DataProvider;

            DbProviderFactory factory = DbProviderFactories.GetFactory(txt_DataProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand select_Cmd = factory.CreateCommand();
                select_Cmd.CommandText = "GetConsumableInventoryTotals";
                select_Cmd.CommandType = CommandType.StoredProcedure;
                select_Cmd.Connection = connection;

                DbParameter parameter_Location = factory.CreateParameter();
                parameter_Location.DbType = DbType.Int32;
                parameter_Location.Direction = ParameterDirection.Input;
                parameter_Location.ParameterName = "@Location";
                parameter_Location.Value = Globals.gblLocationID;
                select_Cmd.Parameters.Add(parameter_Location);

                DbDataAdapter dtAdapter = factory.CreateDataAdapter();
                dtAdapter.SelectCommand = select_Cmd;
                // Clearing every table first makes a repeated load replace the rows rather than
                // add to the last result.
                ds.Clear();
                // Fill opens and closes the connection itself, so the using block never calls
                // Open. The rows land in the table named after the procedure.
                dtAdapter.Fill(ds, "GetConsumableInventoryTotals");

                _dvconsumableinventory = ds.Tables["GetConsumableInventoryTotals"].DefaultView;
            }
            return true;
        }

    }
}
