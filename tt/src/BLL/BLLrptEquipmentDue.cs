/*
 * Runs the qryrptEquipmentDue stored procedure for the session location and exposes the result as
 * a DataView for binding. The constructor loads once. LoadEquipmentDue is public and can run
 * again, but nothing clears the table first, so a second Fill adds to or merges with the rows
 * already there.
 */
using System;
using System.Data;
using System.Data.Common;
using tt.DataSets;

namespace tt.BLL
{
    internal class BLLrptEquipmentDue
    {
        DataSet ds = new dsrptEquipmentDue();
        DataView _dvequipmentdue;

        /// <summary>
        /// Construction runs the query straight away.
        /// </summary>
        public BLLrptEquipmentDue(ref string strError)
        {
            if (!LoadEquipmentDue())
            {
            }
        }

        public DataView dvEquipmentDue
        {
            get
            {

                return _dvequipmentdue;
            }
        }

        /// <summary>
        /// populates the datasets with the list of equipment due
        /// </summary>
        /// <returns></returns>
        public Boolean LoadEquipmentDue()
        {
            //Get the database provider
            DbProviderFactory fact = DbProviderFactories.GetFactory(pelleria.com.au.globals.Globals.DataProvider);

            //Create connection and assign connection string
            using (DbConnection cnn = fact.CreateConnection())
            {
                cnn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                //Create Command
                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "qryrptEquipmentDue";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Connection = cnn;

                //Add parameters
                DbParameter param = fact.CreateParameter();
                param.DbType = System.Data.DbType.Int32;
                param.Direction = System.Data.ParameterDirection.Input;
                param.ParameterName = "@Location";
                param.Value = pelleria.com.au.globals.Globals.gblLocationID;
                cmd.Parameters.Add(param);

                //Create adapter and Fill() dataset
                DbDataAdapter adapter = fact.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                adapter.Fill(ds, "qryrptEquipmentDue");

                // Every load assigns the same DefaultView object of the same table, so a view
                // already bound keeps working after a reload.
                _dvequipmentdue = ds.Tables["qryrptEquipmentDue"].DefaultView;

                //Close Connecion
                cnn.Close();
            }

            return true;
        }

      }
}
