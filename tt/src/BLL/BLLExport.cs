/*
 * Loads the equipment export rows for the current location into a private DataSet as soon as an
 * object is built, and exposes the filled table by name. The provider and connection come from the
 * shared globals, and the adapter's Fill opens and closes the connection itself.
 */
using System;
using System.Data;
using System.Data.Common;


using pelleria.com.au.globals;

namespace tt.BLL
{
    class BLLExport
    {

        private DataSet dsExport = new DataSet();


        public BLLExport()
        {
            LoadEquipment();
        }


        public DataTable EquipmentTable
        {
            // Returns null if no table of that name was filled. Each access looks the table up
            // again.
            get { return dsExport.Tables["GetEquipmentForExport"] ; }
        }


        public bool LoadEquipment()
        {
            string strProvider = Globals.DataProvider;

            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection cnn = factory.CreateConnection())
            {

                cnn.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand sqlCMD = factory.CreateCommand();
                sqlCMD.CommandText = "GetEquipmentForExport";
                sqlCMD.CommandType = CommandType.StoredProcedure;
                sqlCMD.Connection = cnn; 


                DbParameter paramLocation = factory.CreateParameter();
                paramLocation.DbType = DbType.Int32;
                paramLocation.Direction = ParameterDirection.Input;
                paramLocation.ParameterName = "@Location";
                paramLocation.Value = Globals.gblLocationID;

                sqlCMD.Parameters.Add(paramLocation);

                DbDataAdapter sqlda = factory.CreateDataAdapter();
                sqlda.SelectCommand = sqlCMD;

                // This is an untyped DataSet, so the table's columns come from whatever the
                // procedure returns.
                sqlda.Fill(dsExport, "GetEquipmentForExport");

                cnn.Close();
            }
            return true;
        }
    }
}
