/*
 * Loads lookup rows for consumable combo boxes from stored procedures into one shared DataSet,
 * dsConsumableCombos, and exposes its tables through read-only properties. The constructor runs
 * only the category load, so ConsumableCategorysComboTable is filled on construction.
 * LoadConsumableItemQualifiedSuppliers must be called before ConsumableItemQualifiedSuppliersTable
 * holds supplier rows. Each load builds its own provider objects from Globals.DataProvider and the
 * current connection string, and filters by location where it passes one.
 */
using System;
using System.Data;
using System.Data.Common;

using pelleria.com.au.globals;

namespace tt.BLL
{
    class BLLConsumableCombos
    {
        public DataSet dsCombos = new DataSets.ConsumableCombos();
        public DataSet dsConsumableCombos = new DataSets.ConsumableCombos();

        /// <summary>
        /// Fills the category table before the object is handed out; an exception from the load
        /// propagates out of the constructor.
        /// </summary>
        public BLLConsumableCombos(ref string strError)
        {
            if (!LoadConsumableCategories())
            {
            }
        }

        public DataTable ConsumableCategorysComboTable
        {
            get
            {
                return dsConsumableCombos.Tables["GetConsumableCategoriesForCombo"];
            }
        }

        /// <summary>
        /// Reads the table LoadConsumableItemQualifiedSuppliers fills (it read
        /// GetConsumableItemSuppliers, a table never filled, and so gave null).
        /// </summary>
        public DataTable ConsumableItemQualifiedSuppliersTable
        {
            get
            {
                return dsConsumableCombos.Tables["GetConsumableItemQualifiedSuppliers"];
            }
        }

        /// <summary>
        /// Returns true on every path that completes, and failures surface as exceptions from the
        /// provider rather than as false. Calling it again inserts another blank row at the top,
        /// since Fill does not clear the table first.
        /// </summary>
        public bool LoadConsumableCategories()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                //Create Command
                DbCommand command = factory.CreateCommand();
                command.CommandText = "GetConsumableCategoriesForCombo";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;

                DbParameter param;

                param = factory.CreateParameter();
                param.DbType = DbType.Int32;
                param.Direction = ParameterDirection.Input;
                param.ParameterName = "@Location";
                param.Value = Globals.gblLocationID;
                command.Parameters.Add(param);

                //Set data adapter command
                DbDataAdapter myAdapter = factory.CreateDataAdapter();
                // Fill opens the closed connection itself and closes it again afterwards, so no
                // explicit Open is needed.
                myAdapter.SelectCommand = command;

              //Populate the dataset table from the appropriate data row.
                myAdapter.Fill(dsConsumableCombos, "GetConsumableCategoriesForCombo");
                connection.Close();

                //add the blank row
                DataRow blankRow;
                // Row 0 gets ID 0 and an empty name so a bound combo shows a blank first choice,
                // and code reading the selection can treat ID 0 as no category chosen.
                blankRow = dsConsumableCombos.Tables["GetConsumableCategoriesForCombo"].NewRow();
                blankRow["ConsumableCategoryID"] = 0;
                blankRow["ConsumableCategory"] = string.Empty;
                dsConsumableCombos.Tables["GetConsumableCategoriesForCombo"].Rows.InsertAt(blankRow, 0);
            }
            return true;
        }

        /// <summary>
        /// The constructor does not call this. It takes no parameters, so unlike the category load
        /// it passes no location. Like that load, it returns true whenever it finishes, and on
        /// repeat calls it adds to the table.
        /// </summary>
        public bool LoadConsumableItemQualifiedSuppliers()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                //Create Command
                DbCommand command = factory.CreateCommand();
                command.CommandText = "GetConsumableItemQualifiedSuppliers";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;

                //Set data adapter command
                DbDataAdapter myAdapter = factory.CreateDataAdapter();
                myAdapter.SelectCommand = command;

                //Populate the dataset table from the appropriate data row.
                myAdapter.Fill(dsConsumableCombos, "GetConsumableItemQualifiedSuppliers");
                connection.Close();
            }
           return true;
        }
    }
}
