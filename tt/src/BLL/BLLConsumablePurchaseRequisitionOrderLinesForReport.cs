/*
 * Loads the order lines of one consumable purchase order through a stored procedure into a typed
 * dataset and exposes them as a view for reporting. The constructor stores the order ID and runs
 * the load at once, so the view is filled when construction returns. An exception from the query
 * is not caught here and leaves the constructor.
 */
namespace tt.BLL
{
    using System;
    using System.Data;
    using System.Data.Common;
    using pelleria.com.au.globals;
    using tt.DataSets;

    public class BLLConsumablePurchaseRequisitionOrderLinesForReport
    {
        /// <summary>
        /// Typed dataset that receives the rows; Fill puts them in the table named after the stored
        /// procedure, which is also the key used to read the view back.
        /// </summary>
        private DataSet ds = new tt.DataSets.dsConsumablePurchaseRequests();
        private DataView dvrptConsumablePurchaseRequestOrderLines;
        private int _intorderid;

        public BLLConsumablePurchaseRequisitionOrderLinesForReport(int intOrderID, ref string strError)
        {
          _intorderid = intOrderID;
          if (!LoadConsumablePurchaseRequestOrderLines()) { }
        }

        public DataView ConsumablePurchaseRequestOrderLines
        {
            get { return dvrptConsumablePurchaseRequestOrderLines; }
        }        
        private bool LoadConsumablePurchaseRequestOrderLines()
        {
            // The provider name from Globals selects the ADO.NET factory, so connection, command,
            // parameter and adapter all come from the same configured provider.
            String strConnection = Globals.DataProvider;
            DbProviderFactory dbFactory = DbProviderFactories.GetFactory(strConnection);
            using (DbConnection conn = dbFactory.CreateConnection())
            {
            conn.ConnectionString = Globals.strCurrentConnectionString;
                DbCommand cmd = dbFactory.CreateCommand();
                cmd.CommandText = "GetConsumableOrderLinesByOrderID";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;

                DbParameter parmRequestID = dbFactory.CreateParameter();
                parmRequestID.DbType = DbType.Int32;
                parmRequestID.Direction = ParameterDirection.Input;
                parmRequestID.ParameterName = "@OrderID";
                // The order ID given to the constructor is passed as the only row selector besides
                // the current location ID below.
                parmRequestID.Value = _intorderid;
                cmd.Parameters.Add(parmRequestID);

                DbParameter parmLocation = dbFactory.CreateParameter();
                parmLocation.DbType = DbType.Int32;
                parmLocation.Direction = ParameterDirection.Input;
                parmLocation.ParameterName = "@Location";
                parmLocation.Value = Globals.gblLocationID;
                cmd.Parameters.Add(parmLocation);

                DbDataAdapter dataAdapter = dbFactory.CreateDataAdapter();
                dataAdapter.SelectCommand = cmd;
                    // Fill opens the closed connection itself and closes it again afterwards, so
                    // no explicit Open is needed; DefaultView is live, so later changes to the
                    // table show in the view.
                    dataAdapter.Fill(ds, "GetConsumableOrderLinesByOrderID");
                    dvrptConsumablePurchaseRequestOrderLines = ds.Tables["GetConsumableOrderLinesByOrderID"].DefaultView;
                    conn.Close();
            }
            // Returns true whenever Fill completes; failures arrive as exceptions instead.
            return true;
        }
    }
}
