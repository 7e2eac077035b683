using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Globals = pelleria.com.au.globals.Globals;

namespace tt.BLL
{
    /// <summary>
    /// Loads the list of user roles into the typed roles DataSet for binding.
    /// </summary>
    class BLLRoles
    {
        private DataView _dvroles;
        //Instantiate the Dataset
        DataSet _ds = new tt.DataSets.dsRoles();

        /// <summary>
        /// strError is never set, and since LoadRoles always returns true, the empty branch does
        /// nothing. Load errors come out of the constructor as exceptions.
        /// </summary>
        public BLLRoles(ref string strError)
        {
            //Get the Table out of the Dataset and Create a DataView of it.
            if (!LoadRoles())
            {
            }
        }

        public DataView dvRoles
        {
            get
            {
                return this._dvroles;
            }

        }

        /// <summary>
        /// Fills the "GetRoles" table and points dvRoles at it. Each call adds the rows again to
        /// the same table, so calling it more than once on an instance repeats the rows.
        /// </summary>
        public bool LoadRoles()
        {
            // strategy - 
            // 1. create connection
            // 2. create command
            // 4. create the dataadapter to run the command
            // 5. Name the table in the dataset which will be filled by the dataadapter
            // 6. open the connection
            // 8. close the connection
            // 9. create a dataview that points at the table in the dataset.

            // Get database connection
            String provider = Globals.DataProvider;
            DbProviderFactory objProviderFactory = DbProviderFactories.GetFactory(provider);

            using (DbConnection dbConnection = objProviderFactory.CreateConnection())
            {
                dbConnection.ConnectionString = Globals.strCurrentConnectionString;

                // Create command
                DbCommand dbCommand = objProviderFactory.CreateCommand();
                dbCommand.CommandText = "GetRoles";
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Connection = dbConnection;

                // Create adapter
                DbDataAdapter dataadapter = objProviderFactory.CreateDataAdapter();
                
                dataadapter.SelectCommand = dbCommand;

                // Create table in dataset and Fill table in dataset with records
                dataadapter.Fill(_ds, "GetRoles");

                // Initialise the DataView

                _dvroles = _ds.Tables["GetRoles"].DefaultView;

                // close connection
                dbConnection.Close();
            } // connection closed & destroyed.
            return true;
        }
    }
}
