/*
 * Loads the outstanding equipment and container rows for one job at the current location into a
 * single typed DataSet, then writes edits to those rows back through stored procedures. The
 * constructor runs both loads. Each load fills a table named after its stored procedure and keeps
 * that table's DefaultView, which the two properties expose for editing. UpdateJobEquipment and
 * UpdateJobContainers later look up those same tables by name and send only rows whose RowState is
 * Modified, one stored-procedure call per row, before calling AcceptChanges. Each load or update
 * opens its own connection from the provider name and connection string held in Globals.
 */
using System;
using System.Data;
using System.Data.Common;
using pelleria.com.au.globals;
using tt.DataSets;

namespace tt.BLL
{
    public class BLLJobClosing
    {
        /// <summary>
        /// Shared by both loads and both updates. The table names used in Fill must match the names
        /// the update methods look up, or the lookup returns null.
        /// </summary>
        DataSet ds = new dsJobClosing();

        /// <summary>
        /// Set by LoadOutstandingJobEquipment to the DefaultView of its table, so edits made
        /// through it change the same rows that UpdateJobEquipment sends.
        /// </summary>
        private DataView _dvjobclosingoutstandingequipment;
        /// <summary>
        /// Same role for the containers table, whose Modified rows UpdateJobContainers sends.
        /// </summary>
        private DataView _dvjobclosingoutstandingContainers;

        /// <summary>
        /// Equipment loads first, then containers. An exception in the first load leaves the second
        /// unrun and propagates out of the constructor. Once the constructor returns, both views
        /// are set and either update method can be called.
        /// </summary>
        public BLLJobClosing(int JobID, ref string strError)
        {
            if (LoadOutstandingJobEquipment(JobID) == false)
            {
            }
            if (LoadOutstandingJobContainerEquipment(JobID) == false)
            {
            }
        }

        /// <summary>
        /// Binding code edits rows through this view, and those edits are what UpdateJobEquipment
        /// later finds as Modified.
        /// </summary>
        public DataView dvJobClosingEquipment { get { return _dvjobclosingoutstandingequipment; } }
        public DataView dvJobClosingContainers { get { return _dvjobclosingoutstandingContainers; } }

        // Outstanding Job Equipment

        private bool LoadOutstandingJobEquipment(int intJobID)
        {
            // The provider invariant name from Globals picks the factory, so the connection,
            // command, parameters and adapter all come from the same provider.
            string strProvider = Globals.DataProvider;
            DbProviderFactory _factory = DbProviderFactories.GetFactory(strProvider);
            // First open a connection
            using (DbConnection objConn = _factory.CreateConnection())
            {
                objConn.ConnectionString = Globals.strCurrentConnectionString;

                // Then create a command, using a stored procedure.
                DbCommand objCommand;
                objCommand = _factory.CreateCommand();
                objCommand.CommandText = "GetJobClosingOutstandingEquipment";
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = objConn;

                DbParameter objParam;

                objParam = _factory.CreateParameter();
                objParam.DbType = DbType.Int32;
                objParam.Direction = System.Data.ParameterDirection.Input;
                // @JobID selects the job, and @Location below limits the rows to the current
                // location taken from Globals.gblLocationID.
                objParam.ParameterName = "@JobID";
                objParam.Value = intJobID;
                objCommand.Parameters.Add(objParam);
                
                objParam = _factory.CreateParameter();
                objParam.DbType = DbType.Int32;
                objParam.Direction = System.Data.ParameterDirection.Input;
                objParam.ParameterName = "@Location";
                objParam.Value = Globals.gblLocationID;
                objCommand.Parameters.Add(objParam);

                DbDataAdapter adapter = _factory.CreateDataAdapter();
                adapter.SelectCommand = objCommand;
                // Fill opens the still-closed connection itself and closes it again when done. It
                // adds the result rows to the table with this name, which UpdateJobEquipment reads
                // back.
                adapter.Fill(ds, "GetJobClosingOutstandingEquipment");

                // Create a dataview of the retrieved data
                _dvjobclosingoutstandingequipment = ds.Tables["GetJobClosingOutstandingEquipment"].DefaultView;
                // and finally, close the connection.
                objConn.Close();
            }
            // Reached only when the fill did not throw; a database error comes out as an exception
            // rather than a false result.
            return true;
        }
        /// <summary>
        /// Sends each edited equipment row to the UpdateJobEquipment stored procedure over one
        /// connection with no transaction, so each call stands on its own. Example: rows 1 and 2
        /// are sent and the call for row 3 throws. Rows 1 and 2 stay written in the database, but
        /// AcceptChanges is not reached, so all three remain Modified and a later call sends rows 1
        /// and 2 again.
        /// </summary>
        public Boolean UpdateJobEquipment(string strCurrentUser)
        {
            DataTable JobEquipment = ds.Tables["GetJobClosingOutstandingEquipment"];

            int result;

            string strProvider = Globals.DataProvider;
            DbProviderFactory _factory = DbProviderFactories.GetFactory(strProvider);
            DbConnection objConn = _factory.CreateConnection();
            objConn.ConnectionString = Globals.strCurrentConnectionString;
            DbCommand command = _factory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = objConn;
            DbDataAdapter adapter = _factory.CreateDataAdapter();

            // Opened here because ExecuteNonQuery, unlike Fill, needs an open connection. The
            // using block below disposes the connection even when a call throws.
            objConn.Open();

            using (objConn)
            {
                for (int i = 0; i < JobEquipment.Rows.Count; i++)
                {
                    // Only Modified rows are sent; Unchanged, Added and Deleted rows pass through
                    // the loop with no call.
                    if (JobEquipment.Rows[i].RowState == DataRowState.Modified)
                    {
                        command.CommandText = "UpdateJobEquipment";
                        
                        // One command object serves every row, so the previous row's parameters
                        // must be cleared or they would be sent again alongside the new ones.
                        command.Parameters.Clear();

                        DbParameter param;

                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.DateTime;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@DateOut";
                        // Empty or DBNull dates go as DBNull. Any other value goes as a DateTime
                        // value, so no culture rules apply to it.
                        if (JobEquipment.Rows[i]["DateOut"].ToString().Length == 0) {
                            param.Value = DBNull.Value;
                        } else {
                            param.Value = Convert.ToDateTime(JobEquipment.Rows[i]["DateOut"]);
                        }
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.DateTime;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@DateOutOfCommission";
                        // Same rule as @DateOut: an empty or DBNull value sends DBNull.
                        if (JobEquipment.Rows[i]["DateOutOfCommission"].ToString().Length == 0)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = Convert.ToDateTime(JobEquipment.Rows[i]["DateOutOfCommission"]);
                        }
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.DateTime;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@LastDateReturned";
                        if (JobEquipment.Rows[i]["LastDateReturned"].ToString().Length == 0)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = Convert.ToDateTime(JobEquipment.Rows[i]["LastDateReturned"]);
                        }
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@StatusID";
                        // Integer columns go as the stored row value, so a DBNull in the row is
                        // sent as a database null.
                        param.Value = JobEquipment.Rows[i]["StatusID"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@JobID";
                        param.Value = JobEquipment.Rows[i]["JobID"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@LostJobID";
                        param.Value = JobEquipment.Rows[i]["LostJobID"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@EquipmentID";
                        param.Value = JobEquipment.Rows[i]["EquipmentID"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@Location";
                        // The location comes from Globals, not from the row.
                        param.Value = Globals.gblLocationID;
                        command.Parameters.Add(param);

                        adapter.UpdateCommand = command;
                        // The adapter only holds the command here; ExecuteNonQuery runs the stored
                        // procedure directly for this one row.
                        result = adapter.UpdateCommand.ExecuteNonQuery();
                    }
                }
                // Marks every row Unchanged, so a second call without further edits sends nothing.
                JobEquipment.AcceptChanges(); //Keeping the database in sync after a batch update
            }
            // Returns true whenever the loop finishes; a failed call comes out as an exception.
            return true;
        }

        // Containers
        private bool LoadOutstandingJobContainerEquipment(int intJobID)
        {
            // Same steps as the equipment load, with GetJobClosingOutstandingContainers filling
            // its own table in the shared DataSet.
            string strProvider = Globals.DataProvider;
            DbProviderFactory _factory = DbProviderFactories.GetFactory(strProvider);
            // First open a connection
            using (DbConnection objConn = _factory.CreateConnection())
            {
                objConn.ConnectionString = Globals.strCurrentConnectionString;

                // Then create a command, using a stored procedure.
                DbCommand objCommand;
                objCommand = _factory.CreateCommand();
                objCommand.CommandText = "GetJobClosingOutstandingContainers";
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = objConn;

                DbParameter objParam;

                objParam = _factory.CreateParameter();
                objParam.DbType = DbType.Int32;
                objParam.Direction = System.Data.ParameterDirection.Input;
                objParam.ParameterName = "@JobID";
                objParam.Value = intJobID;
                objCommand.Parameters.Add(objParam);
                
                objParam = _factory.CreateParameter();
                objParam.DbType = DbType.Int32;
                objParam.Direction = System.Data.ParameterDirection.Input;
                objParam.ParameterName = "@Location";
                objParam.Value = Globals.gblLocationID;
                objCommand.Parameters.Add(objParam);

                DbDataAdapter adapter = _factory.CreateDataAdapter();
                adapter.SelectCommand = objCommand;
                // This table name must match the one UpdateJobContainers looks up.
                adapter.Fill(ds, "GetJobClosingOutstandingContainers");

                // Create a dataview of the retrieved data
                _dvjobclosingoutstandingContainers = ds.Tables["GetJobClosingOutstandingContainers"].DefaultView;
                
                // and finally, close the connection.
                objConn.Close();
            }
            return true;
        }
        /// <summary>
        /// Works as UpdateJobEquipment does: one connection, no transaction, one
        /// UpdateJobContainers call per Modified row, then AcceptChanges.
        /// </summary>
        public Boolean UpdateJobContainers(string strCurrentUser)
        {
            // The local JobEquipment holds the containers table here.
            DataTable JobEquipment = ds.Tables["GetJobClosingOutstandingContainers"];

            int result;

            string strProvider = Globals.DataProvider;
            DbProviderFactory _factory = DbProviderFactories.GetFactory(strProvider);
            DbConnection objConn = _factory.CreateConnection();
            objConn.ConnectionString = Globals.strCurrentConnectionString;
            DbCommand command = _factory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = objConn;
            DbDataAdapter adapter = _factory.CreateDataAdapter();

            // Must be open before the first ExecuteNonQuery; it is disposed at the end of the
            // using block.
            objConn.Open();

            using (objConn)
            {
                for (int i = 0; i < JobEquipment.Rows.Count; i++)
                {
                    if (JobEquipment.Rows[i].RowState == DataRowState.Modified)
                    {
                        command.CommandText = "UpdateJobContainers";
                        
                        // Cleared per row for the same reason as in UpdateJobEquipment, since the
                        // one command is reused.
                        command.Parameters.Clear();

                        DbParameter param;

                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.DateTime;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@DateOut";
                        // The same date handling as equipment: an empty value becomes DBNull,
                        // otherwise the date is sent as a DateTime value.
                        if (JobEquipment.Rows[i]["DateOut"].ToString().Length == 0) {
                            param.Value = DBNull.Value;
                        } else {
                            param.Value = Convert.ToDateTime(JobEquipment.Rows[i]["DateOut"]);
                        }
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.DateTime;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@DateOutOfCommission";
                        if (JobEquipment.Rows[i]["DateOutOfCommission"].ToString().Length == 0)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = Convert.ToDateTime(JobEquipment.Rows[i]["DateOutOfCommission"]);
                        }
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.DateTime;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@LastDateReturned";
                        if (JobEquipment.Rows[i]["LastDateReturned"].ToString().Length == 0)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = Convert.ToDateTime(JobEquipment.Rows[i]["LastDateReturned"]);
                        }
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@StatusID";
                        param.Value = JobEquipment.Rows[i]["StatusID"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@JobID";
                        param.Value = JobEquipment.Rows[i]["JobID"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@LostJobID";
                        param.Value = JobEquipment.Rows[i]["LostJobID"];
                        command.Parameters.Add(param);
                        
                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@ContainerID";
                        // ContainerID takes the place of EquipmentID; the other parameters match
                        // the equipment update.
                        param.Value = JobEquipment.Rows[i]["ContainerID"];
                        command.Parameters.Add(param);

                        param = _factory.CreateParameter();
                        param.DbType = DbType.Int32;
                        param.Direction = System.Data.ParameterDirection.Input;
                        param.ParameterName = "@Location";
                        param.Value = Globals.gblLocationID;
                        command.Parameters.Add(param);

                        adapter.UpdateCommand = command;
                        result = adapter.UpdateCommand.ExecuteNonQuery();
                    }
                }
                // Reached only when every call succeeded; a throw leaves the rows Modified for the
                // next call.
                JobEquipment.AcceptChanges(); //Keeping the database in sync after a batch update
            }
            return true;
        }
    }
}
