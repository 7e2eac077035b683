/*
 * Runs the lost-or-missing equipment report query for the current location once, when the object
 * is constructed, and exposes the filled table's DefaultView for display.
 */
using System;
using System.Data;
using System.Data.Common;

using pelleria.com.au.globals;

namespace tt.BLL
{
    class BLLrptEquipmentLostOrMissing
    {
        private DataView _dvequipmentlostormissing;
        private DataSet ds = new DataSets.dsrptEquipmentDue();

        /// <summary>
        /// Loading happens here, so dvEquipmentLostOrMissing is set as soon as construction
        /// succeeds; an exception from the query propagates out of the constructor.
        /// </summary>
        public BLLrptEquipmentLostOrMissing(ref string strError)
        {
            if (!LoadEquipmentLostOrMissing())
            {
            }
        }

        public DataView dvEquipmentLostOrMissing
        {
            get
            {
                return _dvequipmentlostormissing;
            }
        }

        /// <summary>
        /// Private and called only from the constructor, so each instance loads once, and its one
        /// parameter is the location from Globals. Returns true whenever it finishes.
        /// </summary>
        private bool LoadEquipmentLostOrMissing()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                //Create Command
                DbCommand command = factory.CreateCommand();
                command.CommandText = "qryrptEquipmentLostOrMissing";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;

                DbParameter myParameter;
                myParameter = factory.CreateParameter();
                myParameter.DbType = DbType.Int32;
                myParameter.Direction = ParameterDirection.Input;
                myParameter.ParameterName = "@Location";
                myParameter.Value = Globals.gblLocationID;
                command.Parameters.Add(myParameter);

                //Set data adapter command
                DbDataAdapter myAdapter = factory.CreateDataAdapter();
                myAdapter.SelectCommand = command;

                //Populate the dataset table from the appropriate data row.
                myAdapter.Fill(ds, "qryrptEquipmentLostOrMissing");
                // The view is taken after Fill so it covers the rows just loaded, and it stays
                // live over the table.
                _dvequipmentlostormissing = ds.Tables["qryrptEquipmentLostOrMissing"].DefaultView;
                connection.Close();
            }
            return true;
        }
    }
}
