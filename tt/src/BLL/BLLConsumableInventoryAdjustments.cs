/*
 * Reads and saves the inventory adjustments of one consumable item at the location id held in
 * Globals. The constructor stores the item id and fills the adjustments table through
 * LoadAdjustmentsByItemID. Callers then bind to dvConsumableInventoryAdjustments or
 * dtConsumableInventoryAdjustments, add, edit or delete rows, and call
 * UpdateConsumableInventoryadjustments. That method walks the table's pending row states and sends
 * one insert, update or delete stored procedure call per changed row, all inside a single
 * transaction. Only after the commit does it mark the table as saved. The stored item id is used
 * by the load and by every insert and update.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;

namespace tt.BLL
{
    class BLLConsumableInventoryAdjustments
    {
        /// <summary>
        /// Typed dataset owned by this instance. Both the load and the save work on its
        /// GetConsumableInventoryAdjustmentsByItemID table.
        /// </summary>
        private DataSet ds = new tt.DataSets.dsConsumableInventoryAdjustments();
        DataView _dvconsumableinventoryadjustments;
        int _intitemid;
        /// <summary>
        /// The load runs during construction and has no catch, so a database failure surfaces as an
        /// exception from the constructor itself.
        /// </summary>
        public BLLConsumableInventoryAdjustments(int intItemID, ref string strError)
        {
            _intitemid = intItemID;
            if (!LoadAdjustmentsByItemID(_intitemid))
            {
            }
        }

        /// <summary>
        /// The table's DefaultView, so edits made through it change the same rows the save later
        /// reads.
        /// </summary>
        public DataView dvConsumableInventoryAdjustments
        {
            get { return _dvconsumableinventoryadjustments; }
        }

        /// <summary>
        /// Returns the dataset's first table by position, not by name.
        /// </summary>
        public DataTable dtConsumableInventoryAdjustments
        {
            get { return ds.Tables[0]; }
        }

        public bool LoadAdjustmentsByItemID(int ItemID)
        {
            string txt_DataProvider = Globals.DataProvider;

            DbProviderFactory factory = DbProviderFactories.GetFactory(txt_DataProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                DbCommand select_Cmd = factory.CreateCommand();
                select_Cmd.CommandText = "GetConsumableInventoryAdjustmentsByItemID";
                select_Cmd.CommandType = CommandType.StoredProcedure;
                select_Cmd.Connection = connection;

                DbParameter parameter_ItemID = factory.CreateParameter();
                parameter_ItemID.DbType = DbType.Int32;
                parameter_ItemID.Direction = ParameterDirection.Input;
                parameter_ItemID.ParameterName = "@ItemID";
                parameter_ItemID.Value = _intitemid;
                select_Cmd.Parameters.Add(parameter_ItemID);

                DbParameter parameter_Location = factory.CreateParameter();
                parameter_Location.DbType = DbType.Int32;
                parameter_Location.Direction = ParameterDirection.Input;
                parameter_Location.ParameterName = "@Location";
                parameter_Location.Value = Globals.gblLocationID;
                select_Cmd.Parameters.Add(parameter_Location);

                DbDataAdapter dtAdapter = factory.CreateDataAdapter();
                dtAdapter.SelectCommand = select_Cmd;
                // Only this table's rows are cleared before refilling, so a second load replaces
                // the earlier adjustments instead of duplicating them. The Contains check skips
                // the clear when no table of that name exists yet.
                if (ds.Tables.Contains("GetConsumableInventoryAdjustmentsByItemID"))
                {
                    ds.Tables["GetConsumableInventoryAdjustmentsByItemID"].Clear();
                }
                dtAdapter.Fill(ds, "GetConsumableInventoryAdjustmentsByItemID");

                _dvconsumableinventoryadjustments = ds.Tables["GetConsumableInventoryAdjustmentsByItemID"].DefaultView;
            }

            return true;
        }

        /// <summary>
        /// Returns true after committing. A failing command throws out of the method before Commit
        /// and AcceptChanges run, so the table keeps its pending changes for another attempt.
        /// </summary>
        public bool UpdateConsumableInventoryadjustments(string strCurrentUser)
        {
            // The row states in this table decide what is sent. Added rows become inserts,
            // Modified rows updates and Deleted rows deletes, while Unchanged rows are skipped.
            DataTable dt = this.ds.Tables["GetConsumableInventoryAdjustmentsByItemID"];
            int result = 0;
            // Last id handed out during this call. It starts at 0 so that the first insert asks
            // the database for the current maximum.
            int intLastID = 0;

            // Connection String
            string txt_DataProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(txt_DataProvider);
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = Globals.strCurrentConnectionString;
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = connection;
            DbDataAdapter adapter = factory.CreateDataAdapter();

            // The connection must be open before BeginTransaction. Every command below runs on
            // this one transaction.
            connection.Open();
            DbTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;
            using (connection)
            {
                // Deleted rows stay in Rows until the final AcceptChanges, so the count does not
                // change during the loop and the index never needs adjusting.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i].RowState == DataRowState.Added)
                    {
                        //Get lastID
                        if (intLastID < 1)
                        {
                            // Only the first insert of a call queries the maximum id; later
                            // inserts count on from the local value. Example: if the query returns
                            // 41, two added rows get 42 and 43.
                            intLastID = PELLERIAUtilities.GetLastID("GetMaxConsumableInventoryAdjustmentsID");
                        }

                        // A negative result is treated like an empty table, so the first id
                        // becomes 0 + 1 = 1.
                        if (intLastID < 0)
                        {
                            intLastID = 0;
                        }
                        intLastID = intLastID + 1;

                        command.CommandText = "InsertConsumableInventoryAdjustment";
                        command.Parameters.Clear();

                        DbParameter parameter_AdjustmentDate = factory.CreateParameter();
                        parameter_AdjustmentDate.DbType = DbType.DateTime;
                        parameter_AdjustmentDate.Direction = ParameterDirection.Input;
                        parameter_AdjustmentDate.ParameterName = "@AdjustmentDate";
                        // A DBNull date converts to an empty string, so such a row is stamped with
                        // the current time instead.
                        if (dt.Rows[i]["AdjustmentDate"].ToString().Length == 0)
                        {
                            parameter_AdjustmentDate.Value = DateTime.Now;
                        }
                        else
                        {
                            parameter_AdjustmentDate.Value = Convert.ToDateTime(dt.Rows[i]["AdjustmentDate"]);
                        }
                        command.Parameters.Add(parameter_AdjustmentDate);

                        DbParameter parameter_ItemID = factory.CreateParameter();
                        parameter_ItemID.DbType = DbType.Int32;
                        parameter_ItemID.Direction = ParameterDirection.Input;
                        parameter_ItemID.ParameterName = "@ItemID";
                        // The item id comes from the field, so every inserted adjustment belongs
                        // to the item this instance was created for.
                        parameter_ItemID.Value = _intitemid;
                        command.Parameters.Add(parameter_ItemID);

                        DbParameter parameter_AdjustmentQty = factory.CreateParameter();
                        parameter_AdjustmentQty.DbType = DbType.Int32;
                        parameter_AdjustmentQty.Direction = ParameterDirection.Input;
                        parameter_AdjustmentQty.ParameterName = "@AdjustmentQty";
                        // Quantity and comment are passed as the row holds them, so a DBNull value
                        // reaches the procedure as a database null.
                        parameter_AdjustmentQty.Value = dt.Rows[i]["AdjustmentQty"];
                        command.Parameters.Add(parameter_AdjustmentQty);

                        DbParameter parameter_AdjustmentComment = factory.CreateParameter();
                        parameter_AdjustmentComment.DbType = DbType.String;
                        parameter_AdjustmentComment.Direction = ParameterDirection.Input;
                        parameter_AdjustmentComment.ParameterName = "@AdjustmentComment";
                        parameter_AdjustmentComment.Value = dt.Rows[i]["AdjustmentComment"];
                        command.Parameters.Add(parameter_AdjustmentComment);

                        DbParameter parameter_CreatedDate = factory.CreateParameter();
                        parameter_CreatedDate.DbType = DbType.DateTime;
                        parameter_CreatedDate.Direction = ParameterDirection.Input;
                        parameter_CreatedDate.ParameterName = "@CreatedDate";
                        // The creation time and user come from the moment of saving and the
                        // caller's argument, not from the row.
                        parameter_CreatedDate.Value = DateTime.Now;
                        command.Parameters.Add(parameter_CreatedDate);

                        DbParameter parameter_CreatedBy = factory.CreateParameter();
                        parameter_CreatedBy.DbType = DbType.String;
                        parameter_CreatedBy.Direction = ParameterDirection.Input;
                        parameter_CreatedBy.ParameterName = "@CreatedBy";
                        parameter_CreatedBy.Value = strCurrentUser;
                        command.Parameters.Add(parameter_CreatedBy);

                        DbParameter parameter_AdjustmentID = factory.CreateParameter();
                        parameter_AdjustmentID.DbType = DbType.String;
                        parameter_AdjustmentID.Direction = ParameterDirection.Input;
                        parameter_AdjustmentID.ParameterName = "@AdjustmentID";
                        parameter_AdjustmentID.Value = intLastID;
                        command.Parameters.Add(parameter_AdjustmentID);
                        // The row gets the same id that is sent to the database. Setting a column
                        // on an Added row leaves it Added, so the Modified check below does not
                        // also send an update for it.
                        dt.Rows[i]["AdjustmentID"] = intLastID;

                        DbParameter parameter_Location = factory.CreateParameter();
                        parameter_Location.DbType = DbType.Int32;
                        parameter_Location.Direction = ParameterDirection.Input;
                        parameter_Location.ParameterName = "@Location";
                        parameter_Location.Value = Globals.gblLocationID;
                        command.Parameters.Add(parameter_Location);

                        // Add the Ins Command
                        adapter.InsertCommand = command;

                        // The adapter only carries the command here; ExecuteNonQuery runs it
                        // directly on the open transaction. The affected-row count in result is
                        // overwritten by each later command.
                        result = adapter.InsertCommand.ExecuteNonQuery();

                        // Now all the Additions to the Database should have been commited
                    }

                    // Tested after the insert branch on the same row. A row just inserted is still
                    // Added, so it is not sent again here.
                    if (dt.Rows[i].RowState == DataRowState.Modified)
                    {
                        command.CommandText = "UpdateConsumableInventoryAdjustment";
                        command.Parameters.Clear();

                        DbParameter parameter_AdjustmentDate = factory.CreateParameter();
                        parameter_AdjustmentDate.DbType = DbType.DateTime;
                        parameter_AdjustmentDate.Direction = ParameterDirection.Input;
                        parameter_AdjustmentDate.ParameterName = "@AdjustmentDate";
                        if (dt.Rows[i]["AdjustmentDate"].ToString().Length == 0)
                        {
                            parameter_AdjustmentDate.Value = DateTime.Now;
                        }
                        else
                        {
                            parameter_AdjustmentDate.Value = Convert.ToDateTime(dt.Rows[i]["AdjustmentDate"]);
                        }
                        command.Parameters.Add(parameter_AdjustmentDate);

                        DbParameter parameter_ItemID = factory.CreateParameter();
                        parameter_ItemID.DbType = DbType.Int32;
                        parameter_ItemID.Direction = ParameterDirection.Input;
                        parameter_ItemID.ParameterName = "@ItemID";
                        parameter_ItemID.Value = _intitemid;
                        command.Parameters.Add(parameter_ItemID);

                        DbParameter parameter_AdjustmentQty = factory.CreateParameter();
                        parameter_AdjustmentQty.DbType = DbType.Int32;
                        parameter_AdjustmentQty.Direction = ParameterDirection.Input;
                        parameter_AdjustmentQty.ParameterName = "@AdjustmentQty";
                        parameter_AdjustmentQty.Value = dt.Rows[i]["AdjustmentQty"];
                        command.Parameters.Add(parameter_AdjustmentQty);

                        DbParameter parameter_AdjustmentComment = factory.CreateParameter();
                        parameter_AdjustmentComment.DbType = DbType.String;
                        parameter_AdjustmentComment.Direction = ParameterDirection.Input;
                        parameter_AdjustmentComment.ParameterName = "@AdjustmentComment";
                        parameter_AdjustmentComment.Value = dt.Rows[i]["AdjustmentComment"];
                        command.Parameters.Add(parameter_AdjustmentComment);

                        DbParameter parameter_AdjustmentID = factory.CreateParameter();
                        parameter_AdjustmentID.DbType = DbType.Int32;
                        parameter_AdjustmentID.Direction = ParameterDirection.Input;
                        parameter_AdjustmentID.ParameterName = "@AdjustmentID";
                        // Updates are keyed on the id already stored in the row, which came from
                        // the load or an earlier save.
                        parameter_AdjustmentID.Value = dt.Rows[i]["AdjustmentID"];
                        command.Parameters.Add(parameter_AdjustmentID);

                        DbParameter parameter_Location = factory.CreateParameter();
                        parameter_Location.DbType = DbType.Int32;
                        parameter_Location.Direction = ParameterDirection.Input;
                        parameter_Location.ParameterName = "@Location";
                        parameter_Location.Value = Globals.gblLocationID;
                        command.Parameters.Add(parameter_Location);

                        // Add the Upd Command
                        adapter.UpdateCommand = command;

                        result = adapter.UpdateCommand.ExecuteNonQuery();

                    }

                    // Deleted rows are only reached here because nothing in the loop accepts
                    // changes row by row.
                    if (dt.Rows[i].RowState == DataRowState.Deleted)
                    {
                        command.CommandText = "DeleteConsumableInventoryAdjustment";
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

                        DbParameter parameter_AdjustmentID = factory.CreateParameter();
                        parameter_AdjustmentID.DbType = DbType.String;
                        parameter_AdjustmentID.Direction = ParameterDirection.Input;
                        parameter_AdjustmentID.ParameterName = "@adjustmentID";
                        // A deleted row's current values cannot be read, so the id is taken from
                        // its Original version, the value it had when loaded or last accepted.
                        parameter_AdjustmentID.Value = dt.Rows[i]["AdjustmentID", DataRowVersion.Original];
                        command.Parameters.Add(parameter_AdjustmentID);

                        DbParameter parameter_Location = factory.CreateParameter();
                        parameter_Location.DbType = DbType.Int32;
                        parameter_Location.Direction = ParameterDirection.Input;
                        parameter_Location.ParameterName = "@Location";
                        parameter_Location.Value = Globals.gblLocationID;
                        command.Parameters.Add(parameter_Location);

                        result = command.ExecuteNonQuery();
                    }
                }
                // Commit comes before AcceptChanges so that rows are marked saved only once the
                // database has kept every change. AcceptChanges then removes the deleted rows and
                // sets added and modified rows to Unchanged.
                transaction.Commit();
                dt.AcceptChanges();
            }
            return true;
        }
    }
}
