/*
 * Loads six equipment reports for the current location, each from its own stored procedure into a
 * same-named table of one shared typed dataset. Every Load method builds a provider-neutral
 * connection from the globals, adds a location parameter and fills its table. The category and
 * status loads also send an ID. Each method then keeps its table's default view. Each report is
 * exposed as a pair: a DataView that stays null until its Load method runs, and the DataTable read
 * straight from the dataset. The reports don't depend on each other, so a caller can load any
 * subset in any order.
 */
using System;
using System.Data;

namespace tt.BLL
{
    class BLLrptEquipment
    {
        /// <summary>
        /// Copy of the string passed to the constructor. Assigning to it later does not change the
        /// caller's variable.
        /// </summary>
        string strErrorLocal;
        /// <summary>
        /// One dataset holds every report table, so all six loads share it, and its tables live as
        /// long as this object.
        /// </summary>
        private System.Data.DataSet ds = new tt.DataSets.dsrptEquipmentByJob();
        private DataView dvEquipmentByJob;
        private DataView dvEquipmentByEmployee;
        private DataView dvEquipmentByContractor;
        private DataView dvEquipmentByCategory;
        private DataView dvEquipmentByStatus;
        private DataView dvEquipmentByTestAndTag;

        /// <summary>
        /// Only stores the error string. No data is loaded until a Load method is called.
        /// </summary>
        public BLLrptEquipment(ref string strError)
        {
            strErrorLocal = strError;
        }

        public DataView EquipmentByJob
        {
            get
            {
                return this.dvEquipmentByJob;
            }
        }

        /// <summary>
        /// Read from the dataset rather than from the cached view, so it does not depend on the
        /// view field having been set.
        /// </summary>
        public DataTable dtJobs
        {
            get
            {
                return ds.Tables["qryrptEquipmentByJob1"];
            }
        }

        /// <summary>
        /// Runs qryrptEquipmentByJob1 for the global location and fills the table of the same name.
        /// Fill opens the closed connection and closes it again, and the using block disposes it
        /// even if Fill throws. Calling this again adds rows to the existing table instead of
        /// replacing them, unless a primary key in the typed table merges them.
        /// </summary>
        public bool LoadEquipmentByJob()
        {
            string strDataProvider = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objFactory = System.Data.Common.DbProviderFactories.GetFactory(strDataProvider);
            using (System.Data.Common.DbConnection conn = objFactory.CreateConnection())
            {
                conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                System.Data.Common.DbCommand command;
                System.Data.Common.DbParameter param;
                command = objFactory.CreateCommand();
                command.CommandText = "qryrptEquipmentByJob1";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;

                param = objFactory.CreateParameter();
                param.DbType = DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@Location";
                param.Value = pelleria.com.au.globals.Globals.gblLocationID;
                command.Parameters.Add(param);


                System.Data.Common.DbDataAdapter adptr = objFactory.CreateDataAdapter();
                adptr.SelectCommand = command;

                // This table name must match the name that the view assignment and dtJobs read.
                adptr.Fill(ds, "qryrptEquipmentByJob1");
                dvEquipmentByJob = ds.Tables["qryrptEquipmentByJob1"].DefaultView;
                conn.Close();
            }
            // Always true when it completes; errors surface as exceptions from Fill or from
            // provider lookup.
            return true;
        }

        public DataView EquipmentByEmployee
        {
            get
            {
                return this.dvEquipmentByEmployee;
            }
        }

        /// <summary>
        /// Same pairing as the job report: the table comes from the dataset, and the view below
        /// comes from the load.
        /// </summary>
        public DataTable dtEquipmentByEmployee
        {
            get
            {
                return ds.Tables["qryrptEquipmentByEmployee"];
            }
        }
        /// <summary>
        /// Runs qryrptEquipmentByEmployee for the global location. It follows the same connection
        /// and fill steps as the job report, with its own table, so it leaves the other reports'
        /// tables untouched.
        /// </summary>
        public bool LoadEquimentbyEmployee()
        {
            string strDataProvider = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objFactory = System.Data.Common.DbProviderFactories.GetFactory(strDataProvider);
            using (System.Data.Common.DbConnection conn = objFactory.CreateConnection())
            {
                conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                System.Data.Common.DbCommand command;
                System.Data.Common.DbParameter param;
                command = objFactory.CreateCommand();
                command.CommandText = "qryrptEquipmentByEmployee";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;

                param = objFactory.CreateParameter();
                param.DbType = DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@Location";
                param.Value = pelleria.com.au.globals.Globals.gblLocationID;
                command.Parameters.Add(param);


                System.Data.Common.DbDataAdapter adptr = objFactory.CreateDataAdapter();
                adptr.SelectCommand = command;

                adptr.Fill(ds, "qryrptEquipmentByEmployee");
                dvEquipmentByEmployee = ds.Tables["qryrptEquipmentByEmployee"].DefaultView;
                conn.Close();
            }
            return true;
        }

        public DataView EquipmentByContractor
        {
            get
            {
                return this.dvEquipmentByContractor;
            }
        }

        /// <summary>
        /// Returns the contractor report table straight from the shared dataset.
        /// </summary>
        public DataTable dtEquipmentByContractor
        {
            get
            {
                return ds.Tables["qryrptEquipmentByContractor"];
            }
        }
        /// <summary>
        /// Runs qryrptEquipmentByContractor with only the location parameter and fills its table,
        /// so repeated calls add to the rows already there.
        /// </summary>
        public bool LoadEquimentbyContractor()
        {
            string strDataProvider = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objFactory = System.Data.Common.DbProviderFactories.GetFactory(strDataProvider);
            using (System.Data.Common.DbConnection conn = objFactory.CreateConnection())
            {
                conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                System.Data.Common.DbCommand command;
                System.Data.Common.DbParameter param;
                command = objFactory.CreateCommand();
                command.CommandText = "qryrptEquipmentByContractor";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;

                param = objFactory.CreateParameter();
                param.DbType = DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@Location";
                param.Value = pelleria.com.au.globals.Globals.gblLocationID;
                command.Parameters.Add(param);


                System.Data.Common.DbDataAdapter adptr = objFactory.CreateDataAdapter();
                adptr.SelectCommand = command;

                adptr.Fill(ds, "qryrptEquipmentByContractor");
                dvEquipmentByContractor = ds.Tables["qryrptEquipmentByContractor"].DefaultView;
                conn.Close();
            }
            return true;
        }

        public DataView EquipmentByCategory
        {
            get
            {
                return this.dvEquipmentByCategory;
            }
        }

        public DataTable dtEquipmentByCategory
        {
            get
            {
                return ds.Tables["qryrptEquipmentByCategory"];
            }
        }
        /// <summary>
        /// Runs qryrptEquipmentByCategory for one category within the global location. Nothing
        /// clears the table first, so rows from earlier calls with other category IDs remain
        /// alongside the new ones.
        /// </summary>
        public bool LoadEquimentbyCategory(int intCategoryID)
        {
            string strDataProvider = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objFactory = System.Data.Common.DbProviderFactories.GetFactory(strDataProvider);
            using (System.Data.Common.DbConnection conn = objFactory.CreateConnection())
            {
                conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                System.Data.Common.DbCommand command;
                // The category parameter is added before the location. A provider that binds
                // parameters by position rather than by name would need this order to match the
                // procedure.
                System.Data.Common.DbParameter param,param2;
                command = objFactory.CreateCommand();
                command.CommandText = "qryrptEquipmentByCategory";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;

                param = objFactory.CreateParameter();
                param.DbType = DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@CategoryID";
                param.Value = intCategoryID;
                command.Parameters.Add(param);

                param2 = objFactory.CreateParameter();
                param2.DbType = DbType.Int32;
                param2.Direction = ParameterDirection.Input;
                param2.ParameterName = "@Location";
                param2.Value = pelleria.com.au.globals.Globals.gblLocationID;
                command.Parameters.Add(param2);




                System.Data.Common.DbDataAdapter adptr = objFactory.CreateDataAdapter();
                adptr.SelectCommand = command;

                adptr.Fill(ds, "qryrptEquipmentByCategory");
                dvEquipmentByCategory = ds.Tables["qryrptEquipmentBycategory"].DefaultView;
                conn.Close();
            }
            return true;
        }

        public DataView EquipmentByStatus
        {
            get
            {
                return this.dvEquipmentByStatus;
            }
        }

        public DataTable dtEquipmentByStatus
        {
            get
            {
                return ds.Tables["qryrptEquipmentByStatus"];
            }
        }
        /// <summary>
        /// Runs qryrptEquipmentByStatus for one status within the global location. As with the
        /// category report, earlier rows stay in the table across calls with different status IDs.
        /// </summary>
        public bool LoadEquimentbyStatus(int intStatusID)
        {
            string strDataProvider = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objFactory = System.Data.Common.DbProviderFactories.GetFactory(strDataProvider);
            using (System.Data.Common.DbConnection conn = objFactory.CreateConnection())
            {
                conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                System.Data.Common.DbCommand command;
                System.Data.Common.DbParameter param,param2;
                command = objFactory.CreateCommand();
                command.CommandText = "qryrptEquipmentByStatus";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;

                param = objFactory.CreateParameter();
                param.DbType = DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@StatusID";
                param.Value = intStatusID;
                command.Parameters.Add(param);

                // Location is sent second, after the status ID, in the same order as the category
                // report.
                param2 = objFactory.CreateParameter();
                param2.DbType = DbType.Int32;
                param2.Direction = ParameterDirection.Input;
                param2.ParameterName = "@Location";
                param2.Value = pelleria.com.au.globals.Globals.gblLocationID;
                command.Parameters.Add(param2);


                System.Data.Common.DbDataAdapter adptr = objFactory.CreateDataAdapter();
                adptr.SelectCommand = command;

                adptr.Fill(ds, "qryrptEquipmentByStatus");
                dvEquipmentByStatus = ds.Tables["qryrptEquipmentByStatus"].DefaultView;
                conn.Close();
            }
            return true;
        }

        /// <summary>
        /// View over the test-and-tag due report, set by LoadEquimentbyTestAndTag.
        /// </summary>
        public DataView EquipmentByTestAndTag
        {
            get
            {
                return this.dvEquipmentByTestAndTag;
            }
        }

        /// <summary>
        /// The table is named after the procedure qryrptTestAndTagDue, not after this property, so
        /// its lookup and the fill must use that name.
        /// </summary>
        public DataTable dtEquipmentByTestandTag
        {
            get
            {
                return ds.Tables["qryrptTestAndTagDue"];
            }
        }
        /// <summary>
        /// Runs qryrptTestAndTagDue with only the location parameter and keeps the default view of
        /// the filled table.
        /// </summary>
        public bool LoadEquimentbyTestAndTag()
        {
            string strDataProvider = pelleria.com.au.globals.Globals.DataProvider;
            System.Data.Common.DbProviderFactory objFactory = System.Data.Common.DbProviderFactories.GetFactory(strDataProvider);
            using (System.Data.Common.DbConnection conn = objFactory.CreateConnection())
            {
                conn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;
                System.Data.Common.DbCommand command;
                System.Data.Common.DbParameter param;
                command = objFactory.CreateCommand();
                command.CommandText = "qryrptTestAndTagDue";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = conn;

                param = objFactory.CreateParameter();
                param.DbType = DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@Location";
                param.Value = pelleria.com.au.globals.Globals.gblLocationID;
                command.Parameters.Add(param);


                System.Data.Common.DbDataAdapter adptr = objFactory.CreateDataAdapter();
                adptr.SelectCommand = command;

                adptr.Fill(ds, "qryrptTestAndTagDue");
                dvEquipmentByTestAndTag = ds.Tables["qryrptTestAndTagDue"].DefaultView;
                conn.Close();
            }
            return true;
        }
    }
}
