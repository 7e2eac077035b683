/*
 * Loads the history rows for one piece of equipment at the current location into a typed DataSet
 * during construction, and exposes them through the table's default view. The provider, connection
 * string and location are read from the shared globals on each load.
 */
using System;
using System.Data;
using System.Data.Common;

using pelleria.com.au.globals;

namespace tt.BLL
{
    class BLLrptEquipmentHistory
    {

        private DataView _dvequipmentHistory;

        private DataSet ds = new DataSets.dsrptEquipmentHistory();

        /// <summary>
        /// The view is ready as soon as the constructor returns, since the load runs inside it.
        /// </summary>
        public BLLrptEquipmentHistory(int intEquipmentID, ref string strError)
        {
            if (!LoadEquipmentHistory(intEquipmentID))
            {

            }

        }

        public DataView dvEquipmentHistory
        {
            get { return _dvequipmentHistory; }
        }
       


        /// <summary>
        /// Passes the equipment ID and the location to the report procedure and fills the table of
        /// the same name. It returns true on completion, and a database error surfaces as an
        /// exception.
        /// </summary>
        public bool LoadEquipmentHistory(int intEquipmentID)
        {
            string strProvider = Globals.DataProvider;

            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = factory.CreateConnection())
            {

                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand sqlCMD = factory.CreateCommand();
                sqlCMD.CommandText = "qryrptEquipmentHistory";
                sqlCMD.CommandType = CommandType.StoredProcedure;
                sqlCMD.Connection = cnn; 


                DbParameter paramEquipmentID = factory.CreateParameter();
                paramEquipmentID.DbType = DbType.Int32;
                paramEquipmentID.Direction = ParameterDirection.Input;
                paramEquipmentID.ParameterName = "@EquipmentID";
                paramEquipmentID.Value = intEquipmentID;

                sqlCMD.Parameters.Add(paramEquipmentID);

                DbParameter paramLocation = factory.CreateParameter();
                paramLocation.DbType = DbType.Int32;
                paramLocation.Direction = ParameterDirection.Input;
                paramLocation.ParameterName = "@Location";
                paramLocation.Value = Globals.gblLocationID;

                sqlCMD.Parameters.Add(paramLocation);

                DbDataAdapter sqlda = factory.CreateDataAdapter();
                sqlda.SelectCommand = sqlCMD;

                sqlda.Fill(ds, "qryrptEquipmentHistory");

                // Calling the load again fills the same table, so the view then shows rows from
                // both calls unless the table has a key that merges them.
                _dvequipmentHistory = ds.Tables["qryrptEquipmentHistory"].DefaultView;

                cnn.Close();
            }
            return true;
        }
    }
}
