/*
 * Loads the equipment items listed for transfer at the current location and saves each item's
 * employee, job, container and LastWith values. The constructor fills the GetEquipmentForTransfer
 * table, and EquipmentForTransfer hands out that live table for editing. UpdateEquipment then
 * sends every Modified row to UpdateEquipmentTransfer and accepts all changes. Added or deleted
 * rows are not sent by this class; AcceptChanges simply settles them locally.
 */
using System;
using System.Data;
using System.Data.Common;
using tt.DataSets;

namespace tt.BLL
{
    public class BLLItemTransfer
    {
        //Datasets
        DataSet _ds = new dsTransfers();

        /// <summary>
        /// Construction performs the database query immediately, and any failure escapes as an
        /// exception.
        /// </summary>
        public BLLItemTransfer(ref string strError)
        {
            if (!LoadEquipment())
            {
            }
        }

        /// <summary>
        /// Returns the live table rather than a copy. Caller edits are exactly what UpdateEquipment
        /// reads by RowState.
        /// </summary>
        public DataTable EquipmentForTransfer
        {
            get
            {

                return _ds.Tables["GetEquipmentForTransfer"];
            }
        }

        /// <summary>
        /// populates the datasets with the list of available items
        /// </summary>
        /// <returns></returns>
        private Boolean LoadEquipment()
        {
            //Get the database provider
            DbProviderFactory fact = DbProviderFactories.GetFactory(pelleria.com.au.globals.Globals.DataProvider);

            //Create connection and assign connection string
            using (DbConnection cnn = fact.CreateConnection())
            {
                cnn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

                //Create Command
                DbCommand cmd = fact.CreateCommand();
                cmd.CommandText = "GetEquipmentForTransfer";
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
                // Fill opens and closes the connection itself. Rows arrive Unchanged, so only
                // later edits count as Modified.
                adapter.Fill(_ds, "GetEquipmentForTransfer");

                //Close Connecion
                cnn.Close();
            }

            return true;
        }

        /// <summary>
        /// Method to update the job, container and employee assigned to item
        /// </summary>
        /// <param name="strCurrentUser"></param>
        /// <param name="intItems"></param>
        public Boolean UpdateEquipment(String strCurrentUser, ref int intItems)
        {
            // No transaction is used, so each modified row is saved by its own call as the loop
            // reaches it. If a later row throws, earlier rows are already stored while the local
            // table keeps every change pending, because AcceptChanges is never reached.
            DataTable dtEquipment = _ds.Tables["GetEquipmentForTransfer"];

            //Get the database provider
            DbProviderFactory fact = DbProviderFactories.GetFactory(pelleria.com.au.globals.Globals.DataProvider);

            //Create connection and assign connection string
            DbConnection cnn = fact.CreateConnection();
            cnn.ConnectionString = pelleria.com.au.globals.Globals.strCurrentConnectionString;

            //Create Command and assign connection
            DbCommand cmd = fact.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = cnn;

            //Create adapter for updating
            DbDataAdapter adapter = fact.CreateDataAdapter();

            //Open connection
            cnn.Open();

            using (cnn)
            {
                //Now save changes.
                for (int i = 0; i < dtEquipment.Rows.Count; i++)
                {
                    //Check for Modified 
                    if (dtEquipment.Rows[i].RowState == DataRowState.Modified)
                    {
                        //Set the stored procedure name
                        cmd.CommandText = "UpdateEquipmentTransfer";

                        cmd.Parameters.Clear();

                        //Get the Parameter
                        DbParameter param1 = fact.CreateParameter();
                        param1.DbType = System.Data.DbType.Int32;
                        param1.Direction = System.Data.ParameterDirection.Input;
                        param1.ParameterName = "@EmployeeID";
                        // A null or blank EmployeeID is sent as a database NULL rather than an
                        // empty value. JobID, ContainerID and LastWith below follow the same rule.
                        if (dtEquipment.Rows[i]["EmployeeID"].ToString().Length == 0)
                        {
                            param1.Value = System.DBNull.Value;
                        }
                        else
                        {
                            param1.Value = dtEquipment.Rows[i]["EmployeeID"];
                        }
                        cmd.Parameters.Add(param1);

                        //JobID
                        DbParameter param2 = fact.CreateParameter();
                        param2.DbType = System.Data.DbType.Int32;
                        param2.Direction = System.Data.ParameterDirection.Input;
                        param2.ParameterName = "@JobID";
                        if (dtEquipment.Rows[i]["JobID"].ToString().Length == 0)
                        {
                            param2.Value = System.DBNull.Value;
                        }
                        else
                        {
                            param2.Value = dtEquipment.Rows[i]["JobID"];
                        }
                        cmd.Parameters.Add(param2);

                        //Container ID
                        DbParameter param3 = fact.CreateParameter();
                        param3.DbType = System.Data.DbType.Int32;
                        param3.Direction = System.Data.ParameterDirection.Input;
                        param3.ParameterName = "@ContainerID";
                        if (dtEquipment.Rows[i]["ContainerID"].ToString().Length == 0)
                        {
                            param3.Value = System.DBNull.Value;
                        }
                        else
                        {
                            param3.Value = dtEquipment.Rows[i]["ContainerID"];
                        }
                        cmd.Parameters.Add(param3);

                        //Last With
                        DbParameter param4 = fact.CreateParameter();
                        param4.DbType = System.Data.DbType.String;
                        param4.Direction = System.Data.ParameterDirection.Input;
                        param4.ParameterName = "@Lastwith";
                        if (dtEquipment.Rows[i]["LastWith"].ToString().Length == 0)
                        {
                            param4.Value = System.DBNull.Value;
                        }
                        else
                        {
                            param4.Value = dtEquipment.Rows[i]["LastWith"];
                        }
                        cmd.Parameters.Add(param4);

                        //Equipment ID
                        DbParameter param5 = fact.CreateParameter();
                        param5.DbType = System.Data.DbType.Int32;
                        param5.Direction = System.Data.ParameterDirection.Input;
                        param5.ParameterName = "@EquipmentID";
                        // The item is identified by its EquipmentID plus the session location.
                        param5.Value = dtEquipment.Rows[i]["EquipmentID"];
                        cmd.Parameters.Add(param5);

                        //Location ID
                        DbParameter param6 = fact.CreateParameter();
                        param6.DbType = System.Data.DbType.Int32;
                        param6.Direction = System.Data.ParameterDirection.Input;
                        param6.ParameterName = "@Location";
                        param6.Value = pelleria.com.au.globals.Globals.gblLocationID;
                        cmd.Parameters.Add(param6);

                        //Set the command to the current query and execute.
                        adapter.UpdateCommand = cmd;
                        // Holds the affected-row count of the latest call only. The assignment
                        // after the loop overwrites it.
                        intItems = adapter.UpdateCommand.ExecuteNonQuery();
                    }
                }

                //Update the Dataset
                dtEquipment.AcceptChanges();

                // Counted after AcceptChanges, so this is every row left in the table, not the
                // number saved. For example, 12 loaded rows with 3 edited gives 12.
                intItems = dtEquipment.Rows.Count;
            }

            return true;
        }

    }
}
