/*
 * Runs one stored procedure with a date range and the current location, fills a DataSet table
 * named after that procedure, and exposes that table's default view. All the work happens in the
 * constructor, so the view is ready as soon as the object exists. Connection details come from the
 * shared Globals values set at start-up.
 */
using System;
using System.Data;
using System.Data.Common;

using pelleria.com.au.globals;

namespace tt.BLL
{
    /// <summary>
    /// Loads an equipment report for a period at the current site when constructed: strQuery is
    /// qryrptEquipmentIssuesByDate or qryrptEquipmentReturnsByDate. Dates go as DateTime values;
    /// dtTo is the last wanted time.
    /// </summary>
    class BLLrptEquipmentByDate
    {
        /// <summary>
        /// Set only after Fill succeeds; an exception from Fill escapes the constructor and no
        /// object is returned.
        /// </summary>
        private DataView _dvequipment;
        /// <summary>
        /// The DataSet belongs to the object, so the view stays usable after the connection is
        /// disposed.
        /// </summary>
        private DataSet ds = new DataSet();

        public BLLrptEquipmentByDate(string strQuery, DateTime dtFrom, DateTime dtTo, ref string strError)
        {
            LoadEquipment(strQuery, dtFrom, dtTo);
        }

        public DataView dvEquipment
        {
            get { return _dvequipment; }
        }

        private bool LoadEquipment(string strQuery, DateTime dtFrom, DateTime dtTo)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory(Globals.DataProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                // The connection is only given its string here. Fill opens a closed connection
                // itself and closes it again when done.
                connection.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand command = factory.CreateCommand();
                command.CommandText = strQuery;
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;

                DbParameter myParameter = factory.CreateParameter();
                myParameter.DbType = DbType.String;
                myParameter.ParameterName = "@DateFrom";
                myParameter.Value = dtFrom;
                command.Parameters.Add(myParameter);

                myParameter = factory.CreateParameter();
                myParameter.DbType = DbType.String;
                myParameter.ParameterName = "@DateTo";
                myParameter.Value = dtTo;
                command.Parameters.Add(myParameter);

                myParameter = factory.CreateParameter();
                myParameter.DbType = DbType.Int32;
                myParameter.ParameterName = "@Location";
                // Limits the rows to the site chosen at start-up.
                myParameter.Value = Globals.gblLocationID;
                command.Parameters.Add(myParameter);

                DbDataAdapter myAdapter = factory.CreateDataAdapter();
                myAdapter.SelectCommand = command;
                // The table is named after the procedure, and the next line looks it up by that
                // same name.
                myAdapter.Fill(ds, strQuery);
                // DefaultView has no filter or sort of its own, so the rows come in the order the
                // procedure returns them.
                _dvequipment = ds.Tables[strQuery].DefaultView;
            }
            return true;
        }
    }
}
