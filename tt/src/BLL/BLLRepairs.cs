/*
 * Loads the repair records of one piece of equipment at the location id held in Globals, and
 * writes back the rows a caller has added, edited or deleted. The constructor stores the equipment
 * id and fills the repairs table, which is exposed as the Repairs view. UpdateRepairs walks the
 * table once and sends an InsertRepair, UpdateRepair or DeleteRepair stored procedure call for
 * each changed row. Each row is accepted as soon as its own call succeeds. No transaction wraps
 * these calls, so after a failure the rows handled before it stay written and accepted, the rest
 * keep their pending state, and the method returns false.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;

namespace tt.BLL
{
    class BLLRepairs
    {
        /// <summary>
        /// Typed dataset owned by this instance. LoadRepairs fills its GetRepairsByEquipmentID
        /// table and UpdateRepairs reads the same table back.
        /// </summary>
        private DataSet ds = new tt.DataSets.dsEquipmentRepair();
        DataView _dvrepairs;
        int _equipmentid;
        /// <summary>
        /// The load runs during construction and has no catch, so its exceptions surface from the
        /// constructor.
        /// </summary>
        public BLLRepairs(ref string strError, int EquipmentID)
        {
            _equipmentid = EquipmentID;
            if (!LoadRepairs())
            {
            }
        }

        /// <summary>
        /// The table's DefaultView, so rows added, edited or deleted through it are the pending
        /// changes that UpdateRepairs later sends.
        /// </summary>
        public DataView Repairs
        {
            get { return _dvrepairs; }
        }

        /// <summary>
        /// Private and called only from the constructor, so the table is filled once per instance.
        /// </summary>
        private bool LoadRepairs()
        {
            string txt_DataProvider = Globals.DataProvider;

            DbProviderFactory factory = DbProviderFactories.GetFactory(txt_DataProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand select_Cmd = factory.CreateCommand();
                select_Cmd.CommandText = "GetRepairsByEquipmentID";
                select_Cmd.CommandType = CommandType.StoredProcedure;
                select_Cmd.Connection = connection;

                DbParameter parameter_EquipmentID = factory.CreateParameter();
                parameter_EquipmentID.DbType = DbType.Int32;
                parameter_EquipmentID.Direction = ParameterDirection.Input;
                parameter_EquipmentID.ParameterName = "@EquipmentID";
                parameter_EquipmentID.Value = _equipmentid;
                select_Cmd.Parameters.Add(parameter_EquipmentID);

                DbParameter parameter_Location = factory.CreateParameter();
                parameter_Location.DbType = DbType.Int32;
                parameter_Location.Direction = ParameterDirection.Input;
                parameter_Location.ParameterName = "@Location";
                parameter_Location.Value = Globals.gblLocationID;
                select_Cmd.Parameters.Add(parameter_Location);

                DbDataAdapter dtAdapter = factory.CreateDataAdapter();
                dtAdapter.SelectCommand = select_Cmd; 
                // Fill opens and closes the connection itself when it starts closed. The explicit
                // Close below then finds it already closed.
                dtAdapter.Fill(ds, "GetRepairsByEquipmentID");
                _dvrepairs = ds.Tables["GetRepairsByEquipmentID"].DefaultView;

                connection.Close();
            }
            return false;
        }

        /// <summary>
        /// Returns true when every changed row was written and false when any step threw, with the
        /// exception message held in strErrorTxt.
        /// </summary>
        public bool UpdateRepairs(string strCurrentUser)
        {
            DataTable dt = this.ds.Tables["GetRepairsByEquipmentID"];
            int result = 0;
            // Counter for new ids within one call; 0 means the maximum has not been fetched yet.
            int intLastID = 0;

            string strErrorTxt = string.Empty;
            // The outer catch covers failures before the connection is opened, such as an unknown
            // provider name. The inner one covers everything from Open onward.
            try
            {
                // Connection String
                string txt_DataProvider = Globals.DataProvider;
                DbProviderFactory factory = DbProviderFactories.GetFactory(txt_DataProvider);
                DbConnection connection = factory.CreateConnection();
                connection.ConnectionString = Globals.strCurrentConnectionString;
                DbCommand command = factory.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;
                DbDataAdapter adapter = factory.CreateDataAdapter();
                try
                {
                    // Opened once and shared by every command in the loop. No transaction is
                    // started, so each call takes effect on its own.
                    connection.Open();
                    using (connection)
                    {
                        // dt.Rows.Count is reread on every pass because accepting a deleted row
                        // shrinks the collection.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i].RowState == DataRowState.Added)
                            {
                                //Get lastID
                                if (intLastID < 1)
                                {
                                    // Fetched only for the first added row of the call; later rows
                                    // count on locally. Example: a maximum of 17 gives ids 18, 19
                                    // and 20 to three added rows.
                                    intLastID = PELLERIAUtilities.GetLastID("GetMaxRepairID");
                                }

                                // A negative result is treated as no repairs yet, which gives 1 as
                                // the first id.
                                if (intLastID < 0)
                                {
                                    intLastID = 0;
                                }
                                intLastID = intLastID + 1;

                                command.CommandText = "InsertRepair";
                                command.Parameters.Clear();

                                // EquipmentID comes from the row, not from the id this instance
                                // was created with.
                                DbParameter parameter_EquipmentID = factory.CreateParameter();
                                parameter_EquipmentID.DbType = DbType.Int32;
                                parameter_EquipmentID.Direction = ParameterDirection.Input;
                                parameter_EquipmentID.ParameterName = "@EquipmentID";
                                parameter_EquipmentID.Value = dt.Rows[i]["EquipmentID"];
                                command.Parameters.Add(parameter_EquipmentID);

                                DbParameter parameter_Comment = factory.CreateParameter();
                                parameter_Comment.DbType = DbType.String;
                                parameter_Comment.Direction = ParameterDirection.Input;
                                parameter_Comment.ParameterName = "@Comment";
                                parameter_Comment.Value = dt.Rows[i]["Comment"];
                                command.Parameters.Add(parameter_Comment);

                                DbParameter parameter_DateOut = factory.CreateParameter();
                                parameter_DateOut.DbType = DbType.DateTime;
                                parameter_DateOut.Direction = ParameterDirection.Input;
                                parameter_DateOut.ParameterName = "@DateOut";
                                // A DBNull date converts to an empty string, so it is sent as a
                                // database null rather than a date. The same applies to
                                // DateReturned below.
                                if (dt.Rows[i]["DateOut"].ToString().Length == 0)
                                {
                                    parameter_DateOut.Value = DBNull.Value;
                                }
                                else
                                {
                                    parameter_DateOut.Value = Convert.ToDateTime(dt.Rows[i]["DateOut"]);
                                }
                                command.Parameters.Add(parameter_DateOut);

                                DbParameter parameter_DateReturned = factory.CreateParameter();
                                parameter_DateReturned.DbType = DbType.DateTime;
                                parameter_DateReturned.Direction = ParameterDirection.Input;
                                parameter_DateReturned.ParameterName = "@DateReturned";
                                if (dt.Rows[i]["DateReturned"].ToString().Length == 0)
                                {
                                    parameter_DateReturned.Value = DBNull.Value;
                                }
                                else
                                {
                                    parameter_DateReturned.Value = Convert.ToDateTime(dt.Rows[i]["DateReturned"]);
                                }
                                command.Parameters.Add(parameter_DateReturned);

                                DbParameter parameter_Cost = factory.CreateParameter();
                                // Cost is declared as a single-precision number, and the row value
                                // is passed through as it is.
                                parameter_Cost.DbType = DbType.Single;
                                parameter_Cost.Direction = ParameterDirection.Input;
                                parameter_Cost.ParameterName = "@Cost";
                                parameter_Cost.Value = dt.Rows[i]["Cost"];
                                command.Parameters.Add(parameter_Cost);

                                DbParameter parameter_Repairer = factory.CreateParameter();
                                parameter_Repairer.DbType = DbType.String;
                                parameter_Repairer.Direction = ParameterDirection.Input;
                                parameter_Repairer.ParameterName = "@Repairer";
                                parameter_Repairer.Value = dt.Rows[i]["Repairer"];
                                command.Parameters.Add(parameter_Repairer);

                                DbParameter parameter_RepairerPhone = factory.CreateParameter();
                                parameter_RepairerPhone.DbType = DbType.String;
                                parameter_RepairerPhone.Direction = ParameterDirection.Input;
                                parameter_RepairerPhone.ParameterName = "@RepairerPhone";
                                parameter_RepairerPhone.Value = dt.Rows[i]["RepairerPhone"];
                                command.Parameters.Add(parameter_RepairerPhone);

                                DbParameter parameter_RepairID = factory.CreateParameter();
                                parameter_RepairID.DbType = DbType.Int32;
                                parameter_RepairID.Direction = ParameterDirection.Input;
                                parameter_RepairID.ParameterName = "@RepairID";
                                // Uses the counter value computed above, not the row's RepairID;
                                // the local row is given the same id once the insert succeeds.
                                parameter_RepairID.Value = intLastID;
                                command.Parameters.Add(parameter_RepairID);

                                DbParameter parameter_Location = factory.CreateParameter();
                                parameter_Location.DbType = DbType.Int32;
                                parameter_Location.Direction = ParameterDirection.Input;
                                parameter_Location.ParameterName = "@Location";
                                parameter_Location.Value = Globals.gblLocationID;
                                command.Parameters.Add(parameter_Location);

                                DbParameter parameter_CreatedDate = factory.CreateParameter();
                                parameter_CreatedDate.DbType = DbType.DateTime;
                                parameter_CreatedDate.Direction = ParameterDirection.Input;
                                parameter_CreatedDate.ParameterName = "@CreatedDate";
                                // The creation stamp is the local clock at save time.
                                parameter_CreatedDate.Value = DateTime.Now;
                                command.Parameters.Add(parameter_CreatedDate);

                                DbParameter parameter_CreatedBy = factory.CreateParameter();
                                parameter_CreatedBy.DbType = DbType.String;
                                parameter_CreatedBy.Direction = ParameterDirection.Input;
                                parameter_CreatedBy.ParameterName = "@CreatedBy";
                                parameter_CreatedBy.Value = strCurrentUser;
                                command.Parameters.Add(parameter_CreatedBy);

                                // Add the Ins Command
                                adapter.InsertCommand = command;

                                result = adapter.InsertCommand.ExecuteNonQuery();
                                // The id is written to the row only after ExecuteNonQuery returns,
                                // so a failed insert leaves the row Added. AcceptChanges then
                                // makes the row Unchanged, which also keeps the Modified check
                                // below from sending it again.
                                dt.Rows[i]["RepairID"] = intLastID;
                                dt.Rows[i].AcceptChanges();

                                // Now all the Additions to the Database should have been commited
                            }

                            // Evaluated for every row after the insert branch. Rows just inserted
                            // are Unchanged by now and skip it.
                            if (dt.Rows[i].RowState == DataRowState.Modified)
                            {
                                command.CommandText = "UpdateRepair";
                                command.Parameters.Clear();

                                DbParameter parameter_EquipmentID = factory.CreateParameter();
                                parameter_EquipmentID.DbType = DbType.String;
                                parameter_EquipmentID.Direction = ParameterDirection.Input;
                                parameter_EquipmentID.ParameterName = "@EquipmentID";
                                parameter_EquipmentID.Value = dt.Rows[i]["EquipmentID"];
                                command.Parameters.Add(parameter_EquipmentID);

                                DbParameter parameter_Comment = factory.CreateParameter();
                                parameter_Comment.DbType = DbType.String;
                                parameter_Comment.Direction = ParameterDirection.Input;
                                parameter_Comment.ParameterName = "@Comment";
                                parameter_Comment.Value = dt.Rows[i]["Comment"];
                                command.Parameters.Add(parameter_Comment);

                                DbParameter parameter_DateOut = factory.CreateParameter();
                                parameter_DateOut.DbType = DbType.DateTime;
                                parameter_DateOut.Direction = ParameterDirection.Input;
                                parameter_DateOut.ParameterName = "@DateOut";
                                if (dt.Rows[i]["DateOut"].ToString().Length == 0)
                                {
                                    parameter_DateOut.Value = DBNull.Value;
                                }
                                else
                                {
                                    parameter_DateOut.Value = Convert.ToDateTime(dt.Rows[i]["DateOut"]);
                                }
                                command.Parameters.Add(parameter_DateOut);

                                DbParameter parameter_DateReturned = factory.CreateParameter();
                                parameter_DateReturned.DbType = DbType.DateTime;
                                parameter_DateReturned.Direction = ParameterDirection.Input;
                                parameter_DateReturned.ParameterName = "@DateReturned";
                                if (dt.Rows[i]["DateReturned"].ToString().Length == 0)
                                {
                                    parameter_DateReturned.Value = DBNull.Value;
                                }
                                else
                                {
                                    parameter_DateReturned.Value = Convert.ToDateTime(dt.Rows[i]["DateReturned"]);
                                }
                                command.Parameters.Add(parameter_DateReturned);

                                DbParameter parameter_Cost = factory.CreateParameter();
                                parameter_Cost.DbType = DbType.Single;
                                parameter_Cost.Direction = ParameterDirection.Input;
                                parameter_Cost.ParameterName = "@Cost";
                                parameter_Cost.Value = dt.Rows[i]["Cost"];
                                command.Parameters.Add(parameter_Cost);

                                DbParameter parameter_Repairer = factory.CreateParameter();
                                parameter_Repairer.DbType = DbType.String;
                                parameter_Repairer.Direction = ParameterDirection.Input;
                                parameter_Repairer.ParameterName = "@Repairer";
                                parameter_Repairer.Value = dt.Rows[i]["Repairer"];
                                command.Parameters.Add(parameter_Repairer);

                                DbParameter parameter_RepairerPhone = factory.CreateParameter();
                                parameter_RepairerPhone.DbType = DbType.String;
                                parameter_RepairerPhone.Direction = ParameterDirection.Input;
                                parameter_RepairerPhone.ParameterName = "@RepairerPhone";
                                parameter_RepairerPhone.Value = dt.Rows[i]["RepairerPhone"];
                                command.Parameters.Add(parameter_RepairerPhone);

                                DbParameter parameter_RepairID = factory.CreateParameter();
                                parameter_RepairID.DbType = DbType.Int32;
                                parameter_RepairID.Direction = ParameterDirection.Input;
                                parameter_RepairID.ParameterName = "@RepairID";
                                // The update is keyed on the id already stored in the row.
                                parameter_RepairID.Value = dt.Rows[i]["RepairID"];
                                command.Parameters.Add(parameter_RepairID);

                                DbParameter parameter_Location = factory.CreateParameter();
                                parameter_Location.DbType = DbType.Int32;
                                parameter_Location.Direction = ParameterDirection.Input;
                                parameter_Location.ParameterName = "@Location";
                                parameter_Location.Value = Globals.gblLocationID;
                                command.Parameters.Add(parameter_Location);

                                // Add the Upd Command
                                adapter.UpdateCommand = command;

                                result = adapter.UpdateCommand.ExecuteNonQuery();
                                // Accepted at once, so if a later row fails, the next save does
                                // not resend this update.
                                dt.Rows[i].AcceptChanges();

                            }

                            // An accepted insert or update leaves the row Unchanged, so at most
                            // one of the three branches does work for any row.
                            if (dt.Rows[i].RowState == DataRowState.Deleted)
                            {
                                command.CommandText = "DeleteRepair";
                                command.Parameters.Clear();

                                DbParameter parameter_DeletedDate = factory.CreateParameter();
                                parameter_DeletedDate.DbType = DbType.DateTime;
                                parameter_DeletedDate.Direction = ParameterDirection.Input;
                                parameter_DeletedDate.ParameterName = "@DeletedDate";
                                parameter_DeletedDate.Value = DateTime.Now;
                                command.Parameters.Add(parameter_DeletedDate);

                                DbParameter parameter_DeletedBy = factory.CreateParameter();
                                parameter_DeletedBy.DbType = DbType.String;
                                parameter_DeletedBy.Direction = ParameterDirection.Input;
                                parameter_DeletedBy.ParameterName = "@DeletedBy";
                                parameter_DeletedBy.Value = strCurrentUser;
                                command.Parameters.Add(parameter_DeletedBy);

                                DbParameter parameter_RepairID = factory.CreateParameter();
                                parameter_RepairID.DbType = DbType.String;
                                parameter_RepairID.Direction = ParameterDirection.Input;
                                parameter_RepairID.ParameterName = "@RepairID";
                                // A deleted row's current values cannot be read, so the id comes
                                // from its Original version.
                                parameter_RepairID.Value = dt.Rows[i]["RepairID", DataRowVersion.Original];
                                command.Parameters.Add(parameter_RepairID);

                                DbParameter parameter_Location = factory.CreateParameter();
                                parameter_Location.DbType = DbType.Int32;
                                parameter_Location.Direction = ParameterDirection.Input;
                                parameter_Location.ParameterName = "@Location";
                                parameter_Location.Value = Globals.gblLocationID;
                                command.Parameters.Add(parameter_Location);

                                result = command.ExecuteNonQuery();
                                // Accepting a deletion removes the row, so the index steps back.
                                dt.Rows[i].AcceptChanges();
                                i--;
                            }
                        }

                        // Reached only when the loop finished without an exception, after every
                        // handled row was already accepted one by one.
                        dt.AcceptChanges();
                    }

                }
                catch (Exception ex)
                {
                    // Returns false after the finally block closes the connection. Rows accepted
                    // earlier in the loop remain accepted even though later rows were not written.
                    strErrorTxt = ex.Message;
                    return false;
                }
                finally
                {
                    // Runs whether the loop finished or threw, so the connection is closed on
                    // every path out of the inner try.
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                // Catches failures while creating the factory, connection, command or adapter,
                // before any row is written.
                strErrorTxt = ex.Message;
                return false;
            }

            return true;
        }
    }
}
