/*
 * Loads the personal issues for the current location through the GetEmployeePersonalIssues stored
 * procedure into a typed DataSet and exposes that table's DefaultView. The constructor performs
 * the load, so the view is ready once construction finishes, and any database failure throws out
 * of the constructor.
 */
using System;
using System.Data;

namespace tt.BLL
{
    class BLLEmployeePersonalIssues
    {
        private DataView _dvemployeepersonalissues = null;
        private DataSet ds = new DataSets.dsClothingByEmployee();

        /// <summary>
        /// The strError argument is not read; loading starts at once, and an exception from it
        /// escapes the constructor.
        /// </summary>
        public BLLEmployeePersonalIssues(ref string strError)
        {
            LoadEmployeePersonalIssues();
        }

        public DataView _dvEmployeePersonalIssues
        {
            get { return _dvemployeepersonalissues; }
        }

        public bool LoadEmployeePersonalIssues()
        {
            string strProviderName = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objSDbProviderFactory = System.Data.Common.DbProviderFactories.GetFactory(strProviderName);
            using (System.Data.Common.DbConnection secConnection = objSDbProviderFactory.CreateConnection())
            {
                secConnection.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                //create a command and prepare it for execution
                System.Data.Common.DbCommand cmd = objSDbProviderFactory.CreateCommand();
                cmd.CommandText = "GetEmployeePersonalIssues";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = secConnection;

                // This parameter, whatever its variable name, carries the global location ID, the
                // only filter the procedure receives.
                System.Data.Common.DbParameter ParamContainersID = objSDbProviderFactory.CreateParameter();
                ParamContainersID.DbType = DbType.Int32;
                ParamContainersID.Direction = ParameterDirection.Input;
                ParamContainersID.ParameterName = "@Location";
                ParamContainersID.Value = pelleria.com.au.globals.Globals.gblLocationID;
                cmd.Parameters.Add(ParamContainersID);

                //initialise the DataAdapter
                System.Data.Common.DbDataAdapter da = objSDbProviderFactory.CreateDataAdapter();
                da.SelectCommand = cmd;

                //fill the DataSet using default values for DataTable names, etc           
                da.Fill(ds, "GetEmployeePersonalIssues");

                _dvemployeepersonalissues = ds.Tables["GetEmployeePersonalIssues"].DefaultView;
                secConnection.Close();
                return true;
            }
        }
    }
}
