/*
 * Hands out sequential purchase order numbers per location, with one counter for clothing orders
 * and one for consumable orders, and creates both counters for a location. Each Get method opens
 * its own connection and reads the current counter for Globals.gblLocationID through a stored
 * procedure. It adds one, writes that value back through a second procedure on the same command
 * and connection, and passes it out through the ref parameter. InsertCounterLocation creates a
 * location's counter row with both values at zero. All three methods either return true or throw;
 * none of them returns false.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;

using Globals = pelleria.com.au.globals.Globals;
namespace tt.BLL
{
    class BLLCounter
    {
        /// <summary>
        /// The incoming value of intOrderNo is never read, only overwritten. A database error
        /// surfaces as an exception, not as a false result, so callers that only test the bool will
        /// not see failures.
        /// </summary>
        public bool GetNextClothingOrderNo(ref int intOrderNo)
        {
            String provider = Globals.DataProvider;
            DbProviderFactory objProviderFactory = DbProviderFactories.GetFactory(provider);

            using (DbConnection objDbConnection = objProviderFactory.CreateConnection())
            {
                objDbConnection.ConnectionString = Globals.strCurrentConnectionString;

                // The connection is opened by hand because ExecuteScalar and ExecuteNonQuery,
                // unlike DataAdapter.Fill, do not open a closed connection themselves. Both calls
                // below then share this one open connection.
                objDbConnection.Open();
                DbCommand objDbCommand = objProviderFactory.CreateCommand();
                objDbCommand.CommandText = "GetClothingPOID";
                objDbCommand.CommandType = CommandType.StoredProcedure;
                objDbCommand.Connection = objDbConnection;

                // Create Parameter Location
                DbParameter objDbParameterLocation = objProviderFactory.CreateParameter();
                objDbParameterLocation.DbType = DbType.Int32;
                objDbParameterLocation.Direction = ParameterDirection.Input;
                objDbParameterLocation.ParameterName = "@Location";
                objDbParameterLocation.Value = Globals.gblLocationID;
                objDbCommand.Parameters.Add(objDbParameterLocation);

                // ExecuteScalar gives the first column of the first row. If the procedure returns
                // no rows it gives null, which Convert.ToInt32 turns into 0, so the number issued
                // is 1. For example, a stored counter of 41 gives an order number of 42.
                intOrderNo = Convert.ToInt32(objDbCommand.ExecuteScalar()) + 1;

                // Update the Counter with new Counter for Order No
                objDbCommand.CommandText = "UpdateClothingPOID";
                // The command object is reused, so the clear is needed. Without it the first
                // @Location would stay, and the update procedure would receive two parameters with
                // that name plus the new ones.
                objDbCommand.Parameters.Clear();

                // Create Parameter OrderNo
                DbParameter objDbParameterOrderNo = objProviderFactory.CreateParameter();
                objDbParameterOrderNo.DbType = DbType.Int32;
                objDbParameterOrderNo.Direction = ParameterDirection.Input;
                objDbParameterOrderNo.ParameterName = "@ClothingPOID";
                // The value written back is the number just issued. The next call therefore reads
                // 42 and issues 43, so numbers only climb for as long as every read is followed by
                // its write.
                objDbParameterOrderNo.Value = intOrderNo;
                objDbCommand.Parameters.Add(objDbParameterOrderNo);

                // Create Parameter Location
                DbParameter objDbParameterLocation2 = objProviderFactory.CreateParameter();
                objDbParameterLocation2.DbType = DbType.Int32;
                objDbParameterLocation2.Direction = ParameterDirection.Input;
                objDbParameterLocation2.ParameterName = "@Location";
                objDbParameterLocation2.Value = Globals.gblLocationID;
                objDbCommand.Parameters.Add(objDbParameterLocation2);

                // Execute query that returns no rows
                objDbCommand.ExecuteNonQuery();

                // Returning from inside the using block still disposes the connection, closing it
                // before control reaches the caller.
                return true;
            } // dbconnection is released from memoery and closed
        }

        /// <summary>
        /// Follows the same read, add one, write back order as GetNextClothingOrderNo, but on the
        /// consumable counter. Here the return sits after the using block, which gives the same
        /// result.
        /// </summary>
        public bool GetNextConsumableOrderNo(ref int intOrderNo)
        {
            String provider = Globals.DataProvider;
            DbProviderFactory objProviderFactory = DbProviderFactories.GetFactory(provider);

            using (DbConnection objDbConnection = objProviderFactory.CreateConnection())
            {
                objDbConnection.ConnectionString = Globals.strCurrentConnectionString;

                objDbConnection.Open();
                DbCommand objDbCommand = objProviderFactory.CreateCommand();
                objDbCommand.CommandText = "GetConsumablePOID";
                objDbCommand.CommandType = CommandType.StoredProcedure;
                objDbCommand.Connection = objDbConnection;

                // Create Parameter Location
                DbParameter objDbParameterLocation = objProviderFactory.CreateParameter();
                objDbParameterLocation.DbType = DbType.Int32;
                objDbParameterLocation.Direction = ParameterDirection.Input;
                objDbParameterLocation.ParameterName = "@Location";
                objDbParameterLocation.Value = Globals.gblLocationID;
                objDbCommand.Parameters.Add(objDbParameterLocation);

                // Works as in the clothing method: a stored counter of 7 issues 8, and no rows
                // returned issues 1.
                intOrderNo = Convert.ToInt32(objDbCommand.ExecuteScalar()) + 1;

                // Update the Counter with new Counter for Order No
                objDbCommand.CommandText = "UpdateConsumablePOID";
                objDbCommand.Parameters.Clear();

                // Create Parameter OrderNo
                DbParameter objDbParameterOrderNo = objProviderFactory.CreateParameter();
                objDbParameterOrderNo.DbType = DbType.Int32;
                objDbParameterOrderNo.Direction = ParameterDirection.Input;
                objDbParameterOrderNo.ParameterName = "@ConsumablePOID";
                objDbParameterOrderNo.Value = intOrderNo;
                objDbCommand.Parameters.Add(objDbParameterOrderNo);

                // Create Parameter Location
                DbParameter objDbParameterLocation2 = objProviderFactory.CreateParameter();
                objDbParameterLocation2.DbType = DbType.Int32;
                objDbParameterLocation2.Direction = ParameterDirection.Input;
                objDbParameterLocation2.ParameterName = "@Location";
                objDbParameterLocation2.Value = Globals.gblLocationID;
                objDbCommand.Parameters.Add(objDbParameterLocation2);

                // Execute query that returns no rows
                objDbCommand.ExecuteNonQuery();
            } // dbconnection is released from memoery and closed

            return true;
        }

        /// <summary>
        /// The location comes from the argument instead of Globals.gblLocationID, so this method
        /// can create counters for a location other than the one currently in use.
        /// </summary>
        public bool InsertCounterLocation(int intLocationID)
        {
            String provider = Globals.DataProvider;
            DbProviderFactory objProviderFactory = DbProviderFactories.GetFactory(provider);

            using (DbConnection objDbConnection = objProviderFactory.CreateConnection())
            {
                objDbConnection.ConnectionString = Globals.strCurrentConnectionString;

                objDbConnection.Open();

                DbCommand objDbCommand = objProviderFactory.CreateCommand();
                objDbCommand.CommandText = "InsertCounters";
                objDbCommand.CommandType = CommandType.StoredProcedure;
                objDbCommand.Connection = objDbConnection;

                // Create Parameter ClothingPOID
                DbParameter objDbParameterClothingPOID = objProviderFactory.CreateParameter();
                objDbParameterClothingPOID.DbType = DbType.Int32;
                objDbParameterClothingPOID.Direction = ParameterDirection.Input;
                objDbParameterClothingPOID.ParameterName = "@ClothingPOID";
                // Both counters start at zero, so the first order number each Get method issues
                // for this location is 1.
                objDbParameterClothingPOID.Value = 0;
                objDbCommand.Parameters.Add(objDbParameterClothingPOID);

                // Create Parameter ConsumablePOID
                DbParameter objDbParameterConsumablePOID = objProviderFactory.CreateParameter();
                objDbParameterConsumablePOID.DbType = DbType.Int32;
                objDbParameterConsumablePOID.Direction = ParameterDirection.Input;
                objDbParameterConsumablePOID.ParameterName = "@ConsumablePOID";
                objDbParameterConsumablePOID.Value = 0;
                objDbCommand.Parameters.Add(objDbParameterConsumablePOID);

                // Create Parameter Location
                DbParameter objDbParameterLocation = objProviderFactory.CreateParameter();
                objDbParameterLocation.DbType = DbType.Int32;
                objDbParameterLocation.Direction = ParameterDirection.Input;
                objDbParameterLocation.ParameterName = "@Location";
                objDbParameterLocation.Value = intLocationID;
                objDbCommand.Parameters.Add(objDbParameterLocation);

                // Execute query that returns no rows
                objDbCommand.ExecuteNonQuery();

            } // dbconnection is released from memory and closed
            return true;
        }
    }
}
