/*
 * Fetches lookup lists from stored procedures into one shared typed dataset, names each table
 * after its procedure, and filters most of them by the global location ID. Read-only properties
 * expose those tables to combo boxes and list boxes. Several loaders add a blank or "--Select--"
 * row with ID 0 so a bound control can show that nothing is chosen. Callers edit the equipment and
 * container history tables in memory, and the save methods write them back row by row through
 * insert, update and delete procedures, counting new history IDs up on the client from a looked-up
 * maximum. A table must be loaded before its property, a save method or CopyFilteredSubCategories
 * reads it.
 */
namespace tt.BLL
{
    using System;
    using System.Data;
    using System.Data.Common;
    using pelleria.com.au.globals;
    using pelleria.com.au.utilities;
    using tt.DataSets;
    
    
    /// <summary>
    ///Class for Return Data Sets for Combo boxes
    /// </summary>

    internal class BLLCombos
    {        
        /// <summary>
        /// Typed dataset that every loader fills and every property reads. Each table is reached by
        /// its string name, so a table name here must match the name passed to Fill and the name
        /// the property reads.
        /// </summary>
        public DataSet dsCombos = new dsCombos();
        
        /// <summary>
        /// Constructor
        /// </summary>
        public BLLCombos(ref string strError,bool bLoadAll)
        {
            // With bLoadAll false nothing is fetched and the tables stay empty until the matching
            // Load method is called. Each loader either returns true or throws, so the empty if
            // bodies never run and any database error escapes the constructor.
            if(bLoadAll)
            {
                // The loaders run one after another, each on its own connection that its Fill
                // opens and closes. An exception from any one of them stops the sequence, so every
                // table after it in this list stays unfilled.
                if (!LoadEmployees()) { }
                if (!LoadJobs()) { }
                if (!LoadContainers()) { }
                if (!LoadContractors()) { }
                if (!LoadCategories()) { }
                // Sub-categories must be loaded before CopyFilteredSubCategories is called,
                // because that method reads this table.
                if (!LoadSubCategories()) { }
                // Only the full history lists for the location are loaded here. The per-equipment
                // and per-container lists are filled only when the overloads that take an ID are
                // called.
                if (!LoadHistoryForListBox()) { }
                if (!LoadContainerHistoryForListBox()) { }
                if (!LoadBusinessUnits()) { }
                // Statuses are the one list in this sequence that is loaded without a location
                // parameter.
                if (!LoadStatuses()) { }
                if (!LoadConsumablesForCombo()) { }
                if (!LoadClothingForCombo()) { }
                if (!LoadDepartments()) { }
            }

        }

        /// <summary>
        /// Every property looks its table up by name in dsCombos on each read instead of keeping a
        /// reference, so it sees rows that a later Load call adds. If the dataset has no table of
        /// that name, the string indexer of DataTableCollection returns null rather than throwing.
        /// </summary>
        public DataTable EmployeesComboTable
        {
            get { return dsCombos.Tables["GetEmployeesForCombo"]; }
        }

        public DataTable JobsComboTable
        {
            get { return dsCombos.Tables["GetJobsForCombo"]; }
        }

        public DataTable containersComboTable
        {
            get { return dsCombos.Tables["GetContainersForCombo"]; }
        }

        public DataTable ContractorsComboTable
        {
            get { return dsCombos.Tables["GetContractorsForCombo"]; }
        }

        public DataTable CategoriesComboTable
        {
            get { return dsCombos.Tables["GetCategoriesForCombo"]; }
        }

        public DataTable DepartmentsForCombo
        {
            get { return dsCombos.Tables["GetDepartmentsForCombo"]; }
        }

        public DataTable SubCategoriesComboTable
        {
            get { return dsCombos.Tables["GetSubCategoriesForCombo"]; }
        }

        /// <summary>
        /// Holds the list that CopyFilteredSubCategories rebuilds. It shows only the placeholder
        /// row and the sub-categories of the category last passed to that method, and it stays at
        /// whatever that call left until the method runs again.
        /// </summary>
        public DataTable SubCategoriesByCategoryTable
        {
            get { return dsCombos.Tables["tblSubCategoriesFiltered"]; }
        }

        public DataTable BusinessUnitsComboTable
        {
            get { return dsCombos.Tables["GetBusinessUnitsForCombo"]; }
        }

        /// <summary>
        /// Statuses carry no ID 0 row, because LoadStatuses adds none. Every row in this table
        /// comes from the procedure.
        /// </summary>
        public DataTable statusesComboTable
        {
            get { return dsCombos.Tables["GetStatusesForCombo"]; }
        }

        /// <summary>
        /// Returns the table's DefaultView, which is shared. A sort or RowFilter set by one caller
        /// is seen by every other caller of this property.
        /// </summary>
        public DataView ConsumablesComboTable
        {
            // A table creates its DefaultView once and keeps it. Reloading the table therefore
            // does not reset a RowFilter or Sort that a caller has set on this view, and the new
            // rows are shown through that same filter.
            get { return dsCombos.Tables["GetConsumablesForCombo"].DefaultView; }
        }

        /// <summary>
        /// Shares the DefaultView in the same way as the consumables view.
        /// </summary>
        public DataView ClothingComboTable
        {
            get { return dsCombos.Tables["GetClothingForCombo"].DefaultView; }
        }

        /// <summary>
        /// The full equipment history for the location, appended to on every
        /// LoadHistoryForListBox() call. InsertHistory reads the Added rows of this table.
        /// </summary>
        public DataTable HistoriesListBoxTable
        {
            get { return dsCombos.Tables["GetHistoryForListBox"]; }
        }

        /// <summary>
        /// The full container history for the location. Both UpdateContainerHistory and
        /// InsertContainerHistory send the pending rows of this table.
        /// </summary>
        public DataTable ContainerHistoriesListBoxTable
        {
            get { return dsCombos.Tables["GetContainerHistoryForListBox"]; }
        }

        /// <summary>
        /// Per-equipment history, which LoadHistoryForListBox(int) clears and refills. Edits made
        /// in this table are what UpdateHistory sends to the database.
        /// </summary>
        public DataTable HistoriesListBoxTableByEquipmentID
        {
            get { return dsCombos.Tables["GetHistoryForListBoxByEquipmentID"]; }
        }

        /// <summary>
        /// Per-container history, which LoadContainerHistoryForListBox(int) clears and refills on
        /// each call, so it holds one container's rows at a time.
        /// </summary>
        public DataTable ContainerHistoriesListBoxTableByContainerID
        {
            get { return dsCombos.Tables["GetContainerHistoryForListBoxByContainerID"]; }
        }

        /// <summary>
        /// Looks up the GetContainerHistory table by name, like the other properties, and returns
        /// whatever rows that table of the shared dataset holds when it is read.
        /// </summary>
        public DataTable ContainerHistory
        {
            get { return dsCombos.Tables["GetContainerHistory"]; }
        }
        // LOAD ADAPTORS WITH DATA
        public bool LoadEmployees()
        {
            // Each loader uses the provider named in Globals and the current connection string.
            // Switching provider only works while the stored procedures and "@" parameter names
            // suit it.
            string strProvider = Globals.DataProvider;
            // GetFactory resolves the invariant provider name registered for the process. It
            // throws ArgumentException when no provider with that name is registered, before any
            // connection is made.
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            // The using block disposes the connection even when Fill throws, so a failed load
            // leaves no connection open.
            using(DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetEmployeesForCombo";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                // The location is read from Globals each time the method runs. A loader called
                // after gblLocationID changes fetches rows for the new location, while the rows
                // already in the table stay beside them.
                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // Fill opens the closed connection and closes it again afterwards. Unless the
                // table has a primary key, each call appends rows, so loading twice duplicates
                // both the data and the blank row.
                dataAdapter.Fill(dsCombos, "GetEmployeesForCombo");
                connection.Close();

                //add empty row
                DataRow r1 = dsCombos.Tables["GetEmployeesForCombo"].NewRow();
                // ID 0 stands for no employee. A control bound with EmployeeID as its value shows
                // the empty name when the selected value is 0.
                r1["EmployeeID"] = 0;
                r1["EmpLoyeeFullName"] = string.Empty;
                // Rows.Add appends, so the blank row follows every fetched employee in row order
                // and a bound list shows it last unless a sort is set. The row is in Added state,
                // but no save method here reads this table, so it is never sent to the database.
                dsCombos.Tables["GetEmployeesForCombo"].Rows.Add(r1);

            }
            
            // Every path that reaches this line returns true. A failure shows up only as an
            // exception from the factory, from Fill or from adding the row, so callers cannot get
            // false from this method.
            return true;
        }

        public bool LoadJobs()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            // Same sequence as LoadEmployees: one Int32 location parameter, a Fill into the table
            // named after the procedure, then a blank row appended at the end.
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetJobsForCombo";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                dataAdapter.Fill(dsCombos, "GetJobsForCombo");
                connection.Close();

                //add empty row
                DataRow r1 = dsCombos.Tables["GetJobsForCombo"].NewRow();
                // Only the ID and name columns of the blank row are set. Every other column keeps
                // its default value, which is DBNull unless the typed dataset defines one.
                r1["JobID"] = 0;
                r1["JobFullName"] = string.Empty;
                // If the typed table has a primary key on JobID, a second LoadJobs would merge the
                // fetched rows by key. Adding another blank row with ID 0 would then clash with
                // the first one, and Rows.Add throws ConstraintException.
                dsCombos.Tables["GetJobsForCombo"].Rows.Add(r1);

            }
            return true;
        }

        public bool LoadContainers()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetContainersForCombo";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // The blank row below sets HireRate by name. That column must come back from the
                // procedure or be defined on the typed table, because setting a column that does
                // not exist throws ArgumentException.
                dataAdapter.Fill(dsCombos, "GetContainersForCombo");
                connection.Close();

                //add empty row
                DataRow r1 = dsCombos.Tables["GetContainersForCombo"].NewRow();
                r1["ContainerID"] = 0;
                r1["ContainerFullName"] = string.Empty;
                // The container blank row also needs HireRate set, so that a bound hire-rate field
                // reads 0 when no container is chosen.
                r1["HireRate"] = 0;
                // Appended after the fetched containers, as for employees and jobs, so in row
                // order the blank container comes last.
                dsCombos.Tables["GetContainersForCombo"].Rows.Add(r1);

            }
            return true;
        }

        /// <summary>
        /// Returns the first column of the first row the procedure gives for this container at the
        /// current location. When no row comes back, Rows[0] throws.
        /// </summary>
        public string GetContainerLocationByID(int ContainerID)
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                // The lookup is scoped by gblLocationID as well as by the container ID that is
                // passed in. The same container ID can therefore give another result once the
                // global location changes.
                dataCommand.CommandText = "GetContainerLocation";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                DbParameter pID = factory.CreateParameter();
                pID.DbType = DbType.Int32;
                pID.Direction = ParameterDirection.Input;
                pID.ParameterName = "@ContainerID";
                pID.Value = ContainerID;
                dataCommand.Parameters.Add(pID);

                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // Clearing first makes Rows[0] below the row that was just fetched. Without the
                // clear, a second call would append its rows and keep returning the first
                // container's location.
                if (dsCombos.Tables.Contains("GetContainerLocation"))
                {
                    dsCombos.Tables["GetContainerLocation"].Clear();
                }
                dataAdapter.Fill(dsCombos, "GetContainerLocation");
                connection.Close();

            }
            // Only the first column of the first row is read, whatever else the procedure returns.
            // A DBNull in that cell comes back as an empty string, because DBNull.ToString returns
            // string.Empty.
            return dsCombos.Tables["GetContainerLocation"].Rows[0][0].ToString();
        }

        public bool LoadContractors()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetContractorsForCombo";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // Fetches the contractors for the location into their table. As with the other
                // lists, the table is not cleared first, so a repeated call adds to it.
                dataAdapter.Fill(dsCombos, "GetContractorsForCombo");
                connection.Close();

                //add empty row
                DataRow r1 = dsCombos.Tables["GetContractorsForCombo"].NewRow();
                // ID 0 with an empty name is the "no contractor" entry, like the blank rows of the
                // other lists.
                r1["ContractorID"] = 0;
                r1["ContractorFullName"] = string.Empty;
                // InsertAt(r1, 0) places the blank row first, ahead of the fetched contractors.
                dsCombos.Tables["GetContractorsForCombo"].Rows.InsertAt(r1, 0);

            }
            // Returns true on every path. Errors from the factory or from Fill are thrown to the
            // caller instead.
            return true;
        }

        public bool LoadCategories()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetCategoriesForCombo";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // The blank category row is created only after Fill has finished. Fill creates the
                // table on first use and sets its columns, so the NewRow call below depends on
                // that having happened.
                dataAdapter.Fill(dsCombos, "GetCategoriesForCombo");

                DataRow r1 = dsCombos.Tables["GetCategoriesForCombo"].NewRow();
                r1["CategoryID"] = 0;
                r1["CategoryDesc"] = string.Empty;
                // InsertAt 0 puts the empty category first in row order. Contractors and
                // sub-categories do the same. Employees, jobs, containers and departments append
                // their blank row at the end instead.
                dsCombos.Tables["GetCategoriesForCombo"].Rows.InsertAt(r1, 0);
                connection.Close();


            }
            return true;
        }

        public bool LoadSubCategories()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetSubCategoriesForCombo";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // Every sub-category for the location comes back in this one table.
                // CopyFilteredSubCategories narrows the list to one category later, in memory,
                // without another query.
                dataAdapter.Fill(dsCombos, "GetSubCategoriesForCombo");

                // The placeholder has CategoryID 0, so it is dropped again when
                // CopyFilteredSubCategories filters on a real category.
                DataRow r1 = dsCombos.Tables["GetSubCategoriesForCombo"].NewRow();
                r1["SubCategoryID"] = 0;
                r1["CategoryID"] = 0;
                // This row shows "--Select--" rather than an empty string, unlike the blank rows
                // in the other lists.
                r1["SubCategoryDesc"] = "--Select--";
                dsCombos.Tables["GetSubCategoriesForCombo"].Rows.InsertAt(r1, 0);
                connection.Close();


            }
            return true;
        }

        /// <summary>
        /// Consumables and clothing get no blank row, so a combo bound to them has no "nothing
        /// chosen" entry.
        /// </summary>
        public bool LoadConsumablesForCombo()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetConsumablesForCombo";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // The table is not cleared before Fill, so each call adds to the table behind
                // ConsumablesComboTable. The shared DefaultView shows the new rows at once,
                // through any filter a caller has already set on it.
                dataAdapter.Fill(dsCombos, "GetConsumablesForCombo");
                connection.Close();

            }
            return true;
        }

        public bool LoadClothingForCombo()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetClothingForCombo";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // Same shape as the consumables loader, filling the table behind
                // ClothingComboTable, with no blank row and no clear.
                dataAdapter.Fill(dsCombos, "GetClothingForCombo");
                connection.Close();

            }

            return true;
        }

        public bool LoadHistoryForListBox()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                // Fill accepts the rows it loads, because AcceptChangesDuringFill is true by
                // default, so every fetched row starts Unchanged. InsertHistory therefore sends
                // only the rows that a caller adds after this load.
                dataCommand.CommandText = "GetHistoryForListBox";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                //PARAMETER FOR LOCATION
                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // This full list and the per-equipment list of the overload below live in
                // different tables. Calling both keeps two independent copies of history in
                // dsCombos, and an edit made in one does not appear in the other.
                dataAdapter.Fill(dsCombos, "GetHistoryForListBox");
                connection.Close();

            }
            return true;
        }

        public bool LoadContainerHistoryForListBox()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetContainerHistoryForListBox";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                //PARAMETER FOR LOCATION
                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // Rows come in as Unchanged, so UpdateContainerHistory and InsertContainerHistory
                // see only the changes that callers make after this load.
                dataAdapter.Fill(dsCombos, "GetContainerHistoryForListBox");
                connection.Close();

            }
            return true;
        }

        /// <summary>
        /// Overload that narrows the history to one item at the current location. UpdateHistory
        /// saves the table this method fills.
        /// </summary>
        public bool LoadHistoryForListBox(Int32 EquipmentID)
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetHistoryForListBoxByEquipmentID";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                //PARAMETER FOR LOCATION
                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                DbParameter pEquipmentID = factory.CreateParameter();
                pEquipmentID.DbType = DbType.Int32;
                pEquipmentID.Direction = ParameterDirection.Input;
                pEquipmentID.ParameterName = "@EquipmentID";
                // The ID is sent exactly as it is passed in, with no range check. An ID that the
                // procedure matches to nothing leaves the table empty after the clear below.
                pEquipmentID.Value = EquipmentID;
                dataCommand.Parameters.Add(pEquipmentID);


                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // Clearing drops every row, including edits that UpdateHistory has not yet saved.
                // Calling this overload between editing and saving discards those edits.
                if (dsCombos.Tables.Contains("GetHistoryForListBoxByEquipmentID"))
                {
                    dsCombos.Tables["GetHistoryForListBoxByEquipmentID"].Clear();
                }
                // When the table does not exist yet, Fill creates it under this name. That is why
                // the Contains check guards the Clear above.
                dataAdapter.Fill(dsCombos, "GetHistoryForListBoxByEquipmentID");
                connection.Close();

            }
            return true;
        }

        /// <summary>
        /// Overload that narrows container history to one container.
        /// </summary>
        public bool LoadContainerHistoryForListBox(Int32 ContainerID)
        {

            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetContainerHistoryForListBoxByContainerID";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                //PARAMETER FOR LOCATION
                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);


                DbParameter pContainerID = factory.CreateParameter();
                pContainerID.DbType = DbType.Int32;
                pContainerID.Direction = ParameterDirection.Input;
                pContainerID.ParameterName = "@ContainnerID";
                pContainerID.Value = ContainerID;
                dataCommand.Parameters.Add(pContainerID);


                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // Cleared before each fill so the table holds one container's history, never a mix
                // of several containers.
                if (dsCombos.Tables.Contains("GetContainerHistoryForListBoxByContainerID"))
                {
                    dsCombos.Tables["GetContainerHistoryForListBoxByContainerID"].Clear();
                }
                dataAdapter.Fill(dsCombos, "GetContainerHistoryForListBoxByContainerID");
                connection.Close();

            }

            return true;
        }

        /// <summary>
        /// Sends every pending change in the equipment history table to the database on one open
        /// connection. Added rows go to InsertHistory, Modified rows to UpdateHistory and Deleted
        /// rows to DeleteHistory. Unchanged rows are skipped.
        /// </summary>
        public bool UpdateHistory(string strCurrentUser, ref Int32 intHistoryID)
        {

            // Works on the per-equipment table, so LoadHistoryForListBox(int) must have run and
            // the caller's edits must be made there. Rows in the full GetHistoryForListBox table
            // are not sent by this method.
            DataTable MyTable = dsCombos.Tables["GetHistoryForListBoxByEquipmentID"];
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                // The connection is opened here because BeginTransaction needs an open connection.
                // Every command below runs on it until the using block disposes it.
                connection.Open();
                // One transaction covers every row, so the inserts, updates and deletes of a
                // single call are committed together or not at all.
                System.Data.Common.DbTransaction transaction = connection.BeginTransaction();
                // Deleted rows stay in Rows until AcceptChanges, so indexes stay stable while this
                // loop runs.
                for (Int32 a = 0; a < MyTable.Rows.Count; a++)
                {
                    Int32 count;
                    // A new command is made for each row. Setting Connection and Transaction on
                    // every one keeps them all inside the pending transaction on this connection.
                    System.Data.Common.DbCommand command = factory.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Connection = connection;
                    command.Transaction = transaction;

                    // The adapter only holds the command. Fill and Update are never called on it,
                    // and each command is run directly with ExecuteNonQuery.
                    System.Data.Common.DbDataAdapter myDbDataAdapter =
                        factory.CreateDataAdapter();
                    myDbDataAdapter.SelectCommand = command;
                    // A row has exactly one RowState, so at most one of the three branches runs
                    // for it.
                    if (MyTable.Rows[a].RowState == DataRowState.Added)
                    {
                        // A row that is added and then edited before the save is still Added, so
                        // it goes to InsertHistory with its latest values and never to
                        // UpdateHistory.
                        command.CommandText = "InsertHistory";
                        // IDs are made here, not by the database. The first insert asks for the
                        // current maximum, and each later insert adds one to the previous value.
                        // For example, if the maximum is 41, the inserts get 42, then 43, and so
                        // on. A caller that passes an ID of 1 or more skips the lookup and starts
                        // from that ID plus one.
                        if (intHistoryID < 1)
                        {
                            // GetLastID receives only the procedure name, not this connection or
                            // transaction, so the maximum is read outside the transaction that the
                            // inserts run in.
                            intHistoryID = PELLERIAUtilities.GetLastID("GetMaxHistoryID");
                        }
                        // A negative result from the lookup is treated as 0, so the first ID is
                        // then 1.
                        if (intHistoryID < 0)
                        {
                            intHistoryID = 0;
                        }
                        // With intHistoryID 0 on entry and a lookup that returns 0, this gives 1.
                        // With a caller value of 43, no lookup is made and this row gets 44. After
                        // the call the ref variable holds the last ID sent, or its value on entry
                        // if no row was Added.
                        intHistoryID = intHistoryID + 1;
                        command.Parameters.Clear(); //PARAMETERS
                        //---INSERT EQUIPMENTID--//
                        DbParameter p = factory.CreateParameter();
                        p.DbType = DbType.Int32;
                        p.Direction = ParameterDirection.Input;
                        p.ParameterName = "@EquipmentID";
                        // Values come from each row's current version. A DBNull in an ID column
                        // goes to the procedure as DBNull, and the procedure alone decides whether
                        // it accepts that.
                        p.Value = MyTable.Rows[a]["EquipmentID"];
                        command.Parameters.Add(p);

                        //--INSERT DATEOUT--//
                        DbParameter pDateOut = factory.CreateParameter();
                        pDateOut.DbType = DbType.DateTime;
                        pDateOut.Direction = ParameterDirection.Input;
                        pDateOut.ParameterName = "@DateOut";
                        // ToString() of DBNull is empty, so a null or blank date goes in as
                        // DBNull.Value.
                        if (MyTable.Rows[a]["DateOut"].ToString().Length == 0)
                        {
                            pDateOut.Value = DBNull.Value;
                        }
                        else
                        {
                            // Convert.ToDateTime takes a DateTime value as it is and parses a
                            // string with the current culture. A value it cannot read throws
                            // FormatException, which stops the loop before the commit.
                            pDateOut.Value = Convert.ToDateTime(MyTable.Rows[a]["DateOut"]);
                        }
                        command.Parameters.Add(pDateOut);

                        //--INSERT DATERETURNED--//
                        DbParameter pDateInn = factory.CreateParameter();
                        pDateInn.DbType = DbType.DateTime;
                        pDateInn.Direction = ParameterDirection.Input;
                        pDateInn.ParameterName = "@DateReturned";
                        if (MyTable.Rows[a]["DateReturned"].ToString().Length == 0)
                        {
                            pDateInn.Value = DBNull.Value;
                        }
                        else
                        {
                            pDateInn.Value = Convert.ToDateTime(MyTable.Rows[a]["DateReturned"]);
                        }
                        command.Parameters.Add(pDateInn);

                        //--INSERT LASTWITH--//
                        DbParameter pLastWith = factory.CreateParameter();
                        pLastWith.DbType = DbType.String;
                        pLastWith.Direction = ParameterDirection.Input;
                        pLastWith.ParameterName = "@LastWith";
                        // LastWith is passed through unchanged, DBNull included, without the
                        // empty-string test that the date columns get.
                        pLastWith.Value = MyTable.Rows[a]["LastWith"];
                        command.Parameters.Add(pLastWith);

                        //--INSERT CONTAINERID--//
                        DbParameter pContainerID = factory.CreateParameter();
                        pContainerID.DbType = DbType.Int32;
                        pContainerID.Direction = ParameterDirection.Input;
                        pContainerID.ParameterName = "@ContainerID";
                        pContainerID.Value = MyTable.Rows[a]["ContainerID"];
                        command.Parameters.Add(pContainerID);


                        //--INSERT EMPLOYEEID--//
                        DbParameter pEmployeeID = factory.CreateParameter();
                        pEmployeeID.DbType = DbType.Int32;
                        pEmployeeID.Direction = ParameterDirection.Input;
                        pEmployeeID.ParameterName = "@EmployeeID";
                        pEmployeeID.Value = MyTable.Rows[a]["EmployeeID"];
                        command.Parameters.Add(pEmployeeID);

                        //--INSERT JOBID--//
                        DbParameter pJobID = factory.CreateParameter();
                        pJobID.DbType = DbType.Int32;
                        pJobID.Direction = ParameterDirection.Input;
                        pJobID.ParameterName = "@JobID";
                        pJobID.Value = MyTable.Rows[a]["JobID"];
                        command.Parameters.Add(pJobID);

                        //--INSERT CONTRACTORID--//
                        DbParameter pContractorID = factory.CreateParameter();
                        pContractorID.DbType = DbType.Int32;
                        pContractorID.Direction = ParameterDirection.Input;
                        pContractorID.ParameterName = "@ContractorID";
                        pContractorID.Value = MyTable.Rows[a]["ContractorID"];
                        command.Parameters.Add(pContractorID);

                        //--INSERT INCONTAINERID--//
                        DbParameter pInContainerID = factory.CreateParameter();
                        pInContainerID.DbType = DbType.Int32;
                        pInContainerID.Direction = ParameterDirection.Input;
                        pInContainerID.ParameterName = "@inContainerID";
                        pInContainerID.Value = MyTable.Rows[a]["inContainerID"];
                        command.Parameters.Add(pInContainerID);

                        //--INSERT CONTAINERHIRERATE--//
                        DbParameter pContainerHireRate = factory.CreateParameter();
                        pContainerHireRate.DbType = DbType.Single;
                        pContainerHireRate.Direction = ParameterDirection.Input;
                        pContainerHireRate.ParameterName = "@ContainerHireRate";
                        // An empty hire rate is sent as 0 rather than null.
                        pContainerHireRate.Value = (MyTable.Rows[a]["ContainerHireRate"].ToString().Length == 0) ? 0 : MyTable.Rows[a]["ContainerHireRate"];
                        command.Parameters.Add(pContainerHireRate);

                        //--INSERT LOCATION--//
                        DbParameter pLocation = factory.CreateParameter();
                        pLocation.DbType = DbType.Int32;
                        pLocation.Direction = ParameterDirection.Input;
                        pLocation.ParameterName = "@Location";
                        // The location comes from Globals, not from the row, so rows are written
                        // under the current location whatever location they were loaded for.
                        pLocation.Value = Globals.gblLocationID;
                        command.Parameters.Add(pLocation);

                        //--INSERT HISTORYID--//
                        DbParameter pHistoryID = factory.CreateParameter();
                        pHistoryID.DbType = DbType.Int32;
                        pHistoryID.Direction = ParameterDirection.Input;
                        pHistoryID.ParameterName = "@HistoryID";
                        // The generated ID is sent only as this parameter. The row's own HistoryID
                        // column is not set to it, so after AcceptChanges the row in memory keeps
                        // the HistoryID it had before.
                        pHistoryID.Value = intHistoryID;
                        command.Parameters.Add(pHistoryID);


                        //--INSERT CREATEDDATE--//
                        DbParameter pCreatedDate = factory.CreateParameter();
                        pCreatedDate.DbType = DbType.DateTime;
                        pCreatedDate.Direction = ParameterDirection.Input;
                        pCreatedDate.ParameterName = "@CreatedDate";
                        // Created and deleted stamps use local machine time.
                        pCreatedDate.Value = DateTime.Now;
                        command.Parameters.Add(pCreatedDate);

                        //--INSERT CREATEDBY--//
                        DbParameter pCreatedBy = factory.CreateParameter();
                        pCreatedBy.DbType = DbType.String;
                        pCreatedBy.Direction = ParameterDirection.Input;
                        pCreatedBy.ParameterName = "@CreatedBy";
                        // The caller's user name is stored as CreatedBy for inserts and as
                        // DeletedBy for deletes. Updates send no user at all.
                        pCreatedBy.Value = strCurrentUser;
                        command.Parameters.Add(pCreatedBy);

                        myDbDataAdapter.InsertCommand = command;
                        // ExecuteNonQuery runs the procedure directly. Assigning InsertCommand on
                        // the adapter does not route the call through DbDataAdapter.Update, so the
                        // adapter's row-status handling plays no part here.
                        count = myDbDataAdapter.InsertCommand.ExecuteNonQuery();
                    }
                    // Modified rows keep their existing HistoryID from the row itself. No new ID
                    // is made for them.
                    if (MyTable.Rows[a].RowState == DataRowState.Modified)
                    {
                        // Updates send the same row fields as inserts, less CreatedDate and
                        // CreatedBy, and pick the record by the row's HistoryID instead of a new
                        // one.
                        command.CommandText = "UpdateHistory";
                        command.Parameters.Clear(); //PARAMETERS
                        //---UPDATE EQUIPMENTID--//
                        DbParameter p = factory.CreateParameter();
                        p.DbType = DbType.Int32;
                        p.Direction = ParameterDirection.Input;
                        p.ParameterName = "@EquipmentID";
                        p.Value = MyTable.Rows[a]["EquipmentID"];
                        command.Parameters.Add(p);

                        //--UPDATE DATEOUT--//
                        DbParameter pDateOut = factory.CreateParameter();
                        pDateOut.DbType = DbType.DateTime;
                        pDateOut.Direction = ParameterDirection.Input;
                        pDateOut.ParameterName = "@DateOut";
                        if (MyTable.Rows[a]["DateOut"].ToString().Length == 0)
                        {
                            pDateOut.Value = DBNull.Value;
                        }
                        else
                        {
                            pDateOut.Value = Convert.ToDateTime(MyTable.Rows[a]["DateOut"]);
                        }
                        command.Parameters.Add(pDateOut);

                        //--UPDATE DATERETURNED--//
                        DbParameter pDateInn = factory.CreateParameter();
                        pDateInn.DbType = DbType.DateTime;
                        pDateInn.Direction = ParameterDirection.Input;
                        pDateInn.ParameterName = "@DateReturned";
                        if (MyTable.Rows[a]["DateReturned"].ToString().Length == 0)
                        {
                            pDateInn.Value = DBNull.Value;
                        }
                        else
                        {
                            pDateInn.Value = Convert.ToDateTime(MyTable.Rows[a]["DateReturned"]);
                        }
                        command.Parameters.Add(pDateInn);

                        //--UPDATE LASTWITH--//
                        DbParameter pLastWith = factory.CreateParameter();
                        pLastWith.DbType = DbType.String;
                        pLastWith.Direction = ParameterDirection.Input;
                        pLastWith.ParameterName = "@LastWith";
                        pLastWith.Value = MyTable.Rows[a]["LastWith"];
                        command.Parameters.Add(pLastWith);

                        //--UPDATE CONTAINERID--//
                        DbParameter pContainerID = factory.CreateParameter();
                        pContainerID.DbType = DbType.Int32;
                        pContainerID.Direction = ParameterDirection.Input;
                        pContainerID.ParameterName = "@ContainerID";
                        pContainerID.Value = MyTable.Rows[a]["ContainerID"];
                        command.Parameters.Add(pContainerID);


                        //--UPDATE EMPLOYEEID--//
                        DbParameter pEmployeeID = factory.CreateParameter();
                        pEmployeeID.DbType = DbType.Int32;
                        pEmployeeID.Direction = ParameterDirection.Input;
                        pEmployeeID.ParameterName = "@EmployeeID";
                        pEmployeeID.Value = MyTable.Rows[a]["EmployeeID"];
                        command.Parameters.Add(pEmployeeID);

                        //--UPDATE JOBID--//
                        DbParameter pJobID = factory.CreateParameter();
                        pJobID.DbType = DbType.Int32;
                        pJobID.Direction = ParameterDirection.Input;
                        pJobID.ParameterName = "@JobID";
                        pJobID.Value = MyTable.Rows[a]["JobID"];
                        command.Parameters.Add(pJobID);

                        //--UPDATE CONTRACTORID--//
                        DbParameter pContractorID = factory.CreateParameter();
                        pContractorID.DbType = DbType.Int32;
                        pContractorID.Direction = ParameterDirection.Input;
                        pContractorID.ParameterName = "@ContractorID";
                        pContractorID.Value = MyTable.Rows[a]["ContractorID"];
                        command.Parameters.Add(pContractorID);

                        //--UPDATE INCONTAINERID--//
                        DbParameter pInContainerID = factory.CreateParameter();
                        pInContainerID.DbType = DbType.Int32;
                        pInContainerID.Direction = ParameterDirection.Input;
                        pInContainerID.ParameterName = "@inContainerID";
                        pInContainerID.Value = MyTable.Rows[a]["inContainerID"];
                        command.Parameters.Add(pInContainerID);

                        //--UPDATE CONTAINERHIRERATE--//
                        DbParameter pContainerHireRate = factory.CreateParameter();
                        pContainerHireRate.DbType = DbType.Single;
                        pContainerHireRate.Direction = ParameterDirection.Input;
                        pContainerHireRate.ParameterName = "@ContainerHireRate";
                        pContainerHireRate.Value = (MyTable.Rows[a]["ContainerHireRate"].ToString().Length == 0) ? 0 : MyTable.Rows[a]["ContainerHireRate"];
                        command.Parameters.Add(pContainerHireRate);

                        //--UPDATE HISTORYID--//
                        DbParameter pHistoryID = factory.CreateParameter();
                        pHistoryID.DbType = DbType.Int32;
                        pHistoryID.Direction = ParameterDirection.Input;
                        pHistoryID.ParameterName = "@HistoryID";
                        // The current version is read here, so a HistoryID changed in memory sends
                        // the changed value, not the value that was loaded.
                        pHistoryID.Value = MyTable.Rows[a]["HistoryID"];
                        command.Parameters.Add(pHistoryID);

                        //--UPDATE LOCATION--//
                        DbParameter pLocation = factory.CreateParameter();
                        pLocation.DbType = DbType.Int32;
                        pLocation.Direction = ParameterDirection.Input;
                        pLocation.ParameterName = "@Location";
                        pLocation.Value = Globals.gblLocationID;
                        command.Parameters.Add(pLocation);

                        myDbDataAdapter.UpdateCommand = command;
                        // Runs inside the shared transaction, like the insert above. Nothing is
                        // committed until every row has been sent.
                        count = myDbDataAdapter.UpdateCommand.ExecuteNonQuery();
                    }

                    // The values of a deleted row can only be read through
                    // DataRowVersion.Original. Reading the current version of a deleted row
                    // throws.
                    if (MyTable.Rows[a].RowState == DataRowState.Deleted)
                    {
                        // DataRow.Delete removes a row that is still Added from Rows at once, so
                        // such a row never reaches this branch. Only rows that came from the
                        // database can be in Deleted state here.
                        command.CommandText = "DeleteHistory";
                        command.Parameters.Clear(); //PARAMETERS
                        //--DELETE DELETEDDATE--//
                        DbParameter pDeletedDate = factory.CreateParameter();
                        pDeletedDate.DbType = DbType.DateTime;
                        pDeletedDate.Direction = ParameterDirection.Input;
                        pDeletedDate.ParameterName = "@DeletedDate";
                        // Deletes send only the time, the user, the ID and the location. No other
                        // column of the removed row is read.
                        pDeletedDate.Value = DateTime.Now;
                        command.Parameters.Add(pDeletedDate);

                        //--DELETE DELETEDBY--//
                        DbParameter pDeletedBy = factory.CreateParameter();
                        pDeletedBy.DbType = DbType.String;
                        pDeletedBy.Direction = ParameterDirection.Input;
                        pDeletedBy.ParameterName = "@DeletedBy";
                        pDeletedBy.Value = strCurrentUser;
                        command.Parameters.Add(pDeletedBy);

                        //--DELETE HISTORYID--//
                        DbParameter pHistoryID = factory.CreateParameter();
                        pHistoryID.DbType = DbType.Int32;
                        pHistoryID.Direction = ParameterDirection.Input;
                        pHistoryID.ParameterName = "@HistoryID";
                        pHistoryID.Value = MyTable.Rows[a]["HistoryID", DataRowVersion.Original];
                        command.Parameters.Add(pHistoryID);

                        //--DELETE LOCATION--//
                        DbParameter pLocation = factory.CreateParameter();
                        pLocation.DbType = DbType.Int32;
                        pLocation.Direction = ParameterDirection.Input;
                        pLocation.ParameterName = "@Location";
                        pLocation.Value = Globals.gblLocationID;
                        command.Parameters.Add(pLocation);
                        count = command.ExecuteNonQuery();

                    }
                }
                // AcceptChanges clears the row states, so a second call sends nothing again, and
                // deleted rows leave the table. If any command throws first, this line is skipped
                // and every row stays pending; the transaction is not committed, so rows sent
                // earlier in the loop are not written twice by the next call.
                transaction.Commit();
                MyTable.AcceptChanges();
            }


            // The single return comes after the commit and AcceptChanges, so a true result means
            // every pending row was sent and committed. Any failure is thrown instead.
            return true;
        }

        /// <summary>
        /// Container version of UpdateHistory, with the same order, ID rule and AcceptChanges step.
        /// It works on the table loaded by LoadContainerHistoryForListBox().
        /// </summary>
        public bool UpdateContainerHistory(string strCurrentUser, ref Int32 intID)
        {

            // Reads the full container history table, not the per-container one that
            // LoadContainerHistoryForListBox(int) fills. Edits must be made in the table behind
            // ContainerHistoriesListBoxTable for this method to save them.
            DataTable MyTable = dsCombos.Tables["GetContainerHistoryForListBox"];
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                connection.Open();
                System.Data.Common.DbTransaction transaction = connection.BeginTransaction();
                // Unlike UpdateHistory, one command and one adapter serve every row. Each branch
                // resets CommandText and clears Parameters before adding its own, so nothing from
                // the previous row carries over.
                System.Data.Common.DbCommand command = factory.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;
                command.Transaction = transaction;

                System.Data.Common.DbDataAdapter myDbDataAdapter = factory.CreateDataAdapter();
                myDbDataAdapter.SelectCommand = command;

                for (Int32 a = 0; a < MyTable.Rows.Count; a++)
                {
                    Int32 count;
                    if (MyTable.Rows[a].RowState == DataRowState.Added)
                    {
                        // Uses the container procedures and the container ID sequence. Apart from
                        // that, each Added row is handled as in UpdateHistory.
                        command.CommandText = "InsertContainerHistory";
                        // Unlike UpdateHistory, the floor at 0 applies only to the looked-up
                        // value. A negative intID passed by the caller is never looked up, because
                        // it is below 1 and goes through the lookup path.
                        if (intID < 1)
                        {
                            // If the lookup returns -5, the floor makes it 0 and the first
                            // container history ID is 1. If it returns 17, the first row gets 18
                            // and the next Added row 19, with no further lookup.
                            intID = PELLERIAUtilities.GetLastID("GetMaxContainerHistoryID");
                            if (intID < 0)
                            {
                                intID = 0;
                            }
                        }
                        // Each Added row after the first skips the lookup, because intID is then
                        // at least 1. When the method returns, intID holds the last ID sent.
                        intID = intID + 1;
                        command.Parameters.Clear(); //PARAMETERS
                        //---INSERT CONTAINERID--//
                        DbParameter p = factory.CreateParameter();
                        p.DbType = DbType.Int32;
                        p.Direction = ParameterDirection.Input;
                        p.ParameterName = "@ContainerID";
                        // Container history rows are tied to a ContainerID. None of these commands
                        // takes an EquipmentID parameter.
                        p.Value = MyTable.Rows[a]["ContainerID"];
                        command.Parameters.Add(p);

                        //--INSERT DATEOUT--//
                        DbParameter pDateOut = factory.CreateParameter();
                        pDateOut.DbType = DbType.DateTime;
                        pDateOut.Direction = ParameterDirection.Input;
                        pDateOut.ParameterName = "@DateOut";
                        if (MyTable.Rows[a]["DateOut"].ToString().Length == 0) pDateOut.Value = DBNull.Value;
                        else pDateOut.Value = Convert.ToDateTime(MyTable.Rows[a]["DateOut"]);
                        command.Parameters.Add(pDateOut);

                        //--INSERT DATERETURNED--//
                        DbParameter pDateInn = factory.CreateParameter();
                        pDateInn.DbType = DbType.DateTime;
                        pDateInn.Direction = ParameterDirection.Input;
                        pDateInn.ParameterName = "@DateReturned";
                        if (MyTable.Rows[a]["DateReturned"].ToString().Length == 0) pDateInn.Value = DBNull.Value;
                        else pDateInn.Value = Convert.ToDateTime(MyTable.Rows[a]["DateReturned"]);
                        command.Parameters.Add(pDateInn);

                        //--INSERT LASTWITH--//
                        DbParameter pLastWith = factory.CreateParameter();
                        pLastWith.DbType = DbType.String;
                        pLastWith.Direction = ParameterDirection.Input;
                        pLastWith.ParameterName = "@LastWith";
                        pLastWith.Value = MyTable.Rows[a]["LastWith"];
                        command.Parameters.Add(pLastWith);

                        //--INSERT EMPLOYEEID--//
                        DbParameter pEquipmentID = factory.CreateParameter();
                        pEquipmentID.DbType = DbType.Int32;
                        pEquipmentID.Direction = ParameterDirection.Input;
                        pEquipmentID.ParameterName = "@EmployeeID";
                        // The value sent as @EmployeeID comes from the row's EmployeeID column.
                        pEquipmentID.Value = MyTable.Rows[a]["EmployeeID"];
                        command.Parameters.Add(pEquipmentID);

                        //--INSERT JOBID--//
                        DbParameter pJobID = factory.CreateParameter();
                        pJobID.DbType = DbType.Int32;
                        pJobID.Direction = ParameterDirection.Input;
                        pJobID.ParameterName = "@JobID";
                        pJobID.Value = MyTable.Rows[a]["JobID"];
                        command.Parameters.Add(pJobID);

                        //--INSERT CONTRACTORID--//
                        DbParameter pContractorID = factory.CreateParameter();
                        pContractorID.DbType = DbType.Int32;
                        pContractorID.Direction = ParameterDirection.Input;
                        pContractorID.ParameterName = "@ContractorID";
                        pContractorID.Value = MyTable.Rows[a]["ContractorID"];
                        command.Parameters.Add(pContractorID);

                        //--INSERT INCONTAINERID--//
                        DbParameter pInContainerID = factory.CreateParameter();
                        pInContainerID.DbType = DbType.Int32;
                        pInContainerID.Direction = ParameterDirection.Input;
                        pInContainerID.ParameterName = "@inContainerID";
                        pInContainerID.Value = MyTable.Rows[a]["inContainerID"];
                        command.Parameters.Add(pInContainerID);

                        //--INSERT CONTAINERHIRERATE--//
                        DbParameter pContainerHireRate = factory.CreateParameter();
                        pContainerHireRate.DbType = DbType.Single;
                        pContainerHireRate.Direction = ParameterDirection.Input;
                        pContainerHireRate.ParameterName = "@ContainerHireRate";
                        pContainerHireRate.Value = (MyTable.Rows[a]["ContainerHireRate"].ToString().Length == 0) ? 0 : MyTable.Rows[a]["ContainerHireRate"];
                        command.Parameters.Add(pContainerHireRate);

                        //--INSERT LOCATION--//
                        DbParameter pLocation = factory.CreateParameter();
                        pLocation.DbType = DbType.Int32;
                        pLocation.Direction = ParameterDirection.Input;
                        pLocation.ParameterName = "@Location";
                        pLocation.Value = Globals.gblLocationID;
                        command.Parameters.Add(pLocation);

                        //--INSERT HISTORYID--//
                        DbParameter pHistoryID = factory.CreateParameter();
                        pHistoryID.DbType = DbType.Int32;
                        pHistoryID.Direction = ParameterDirection.Input;
                        pHistoryID.ParameterName = "@HistoryID";
                        // Sent under the name @HistoryID, the same parameter name the equipment
                        // procedures use, though the number comes from the container sequence.
                        pHistoryID.Value = intID;
                        command.Parameters.Add(pHistoryID);

                        //--INSERT CREATEDBY--//
                        DbParameter pCreatedBy = factory.CreateParameter();
                        pCreatedBy.DbType = DbType.String;
                        pCreatedBy.Direction = ParameterDirection.Input;
                        pCreatedBy.ParameterName = "@CreatedBy";
                        pCreatedBy.Value = strCurrentUser;
                        command.Parameters.Add(pCreatedBy);

                        //--INSERT CREATEDDATE--//
                        DbParameter pCreatedDate = factory.CreateParameter();
                        pCreatedDate.DbType = DbType.DateTime;
                        pCreatedDate.Direction = ParameterDirection.Input;
                        pCreatedDate.ParameterName = "@CreatedDate";
                        pCreatedDate.Value = DateTime.Now;
                        command.Parameters.Add(pCreatedDate);

                        myDbDataAdapter.InsertCommand = command;
                        count = myDbDataAdapter.InsertCommand.ExecuteNonQuery();
                    }
                    if (MyTable.Rows[a].RowState == DataRowState.Modified)
                    {
                        // Sends the same fields as the container insert, less the created stamps,
                        // and picks the record by the row's current HistoryID.
                        command.CommandText = "UpdateContainerHistory";
                        command.Parameters.Clear(); //PARAMETERS
                        //---UPDATE CONTAINERID--//
                        DbParameter p = factory.CreateParameter();
                        p.DbType = DbType.Int32;
                        p.Direction = ParameterDirection.Input;
                        p.ParameterName = "@ContainerID";
                        p.Value = MyTable.Rows[a]["ContainerID"];
                        command.Parameters.Add(p);

                        //--UPDATE DATEOUT--//
                        DbParameter pDateOut = factory.CreateParameter();
                        pDateOut.DbType = DbType.DateTime;
                        pDateOut.Direction = ParameterDirection.Input;
                        pDateOut.ParameterName = "@DateOut";
                        if (MyTable.Rows[a]["DateOut"].ToString().Length == 0)
                        {
                            pDateOut.Value = DBNull.Value;
                        }
                        else pDateOut.Value = Convert.ToDateTime(MyTable.Rows[a]["DateOut"]);
                        command.Parameters.Add(pDateOut);

                        //--UPDATE DATERETURNED--//
                        DbParameter pDateInn = factory.CreateParameter();
                        pDateInn.DbType = DbType.DateTime;
                        pDateInn.Direction = ParameterDirection.Input;
                        pDateInn.ParameterName = "@DateReturned";
                        if (MyTable.Rows[a]["DateReturned"].ToString().Length == 0)
                        {
                            pDateInn.Value = DBNull.Value;
                        }
                        else pDateInn.Value = Convert.ToDateTime(MyTable.Rows[a]["DateReturned"]);
                        command.Parameters.Add(pDateInn);

                        //--UPDATE LASTWITH--//
                        DbParameter pLastWith = factory.CreateParameter();
                        pLastWith.DbType = DbType.String;
                        pLastWith.Direction = ParameterDirection.Input;
                        pLastWith.ParameterName = "@LastWith";
                        pLastWith.Value = MyTable.Rows[a]["LastWith"];
                        command.Parameters.Add(pLastWith);

                        //--UPDATE EMPLOYEEID--//
                        DbParameter pEquipmentID = factory.CreateParameter();
                        pEquipmentID.DbType = DbType.Int32;
                        pEquipmentID.Direction = ParameterDirection.Input;
                        pEquipmentID.ParameterName = "@EmployeeID";
                        pEquipmentID.Value = MyTable.Rows[a]["EmployeeID"];
                        command.Parameters.Add(pEquipmentID);

                        //--UPDATE JOBID--//
                        DbParameter pJobID = factory.CreateParameter();
                        pJobID.DbType = DbType.Int32;
                        pJobID.Direction = ParameterDirection.Input;
                        pJobID.ParameterName = "@JobID";
                        pJobID.Value = MyTable.Rows[a]["JobID"];
                        command.Parameters.Add(pJobID);

                        //--UPDATE CONTRACTORID--//
                        DbParameter pContractorID = factory.CreateParameter();
                        pContractorID.DbType = DbType.Int32;
                        pContractorID.Direction = ParameterDirection.Input;
                        pContractorID.ParameterName = "@ContractorID";
                        pContractorID.Value = MyTable.Rows[a]["ContractorID"];
                        command.Parameters.Add(pContractorID);

                        //--UPDATE INCONTAINERID--//
                        DbParameter pInContainerID = factory.CreateParameter();
                        pInContainerID.DbType = DbType.Int32;
                        pInContainerID.Direction = ParameterDirection.Input;
                        pInContainerID.ParameterName = "@inContainerID";
                        pInContainerID.Value = MyTable.Rows[a]["inContainerID"];
                        command.Parameters.Add(pInContainerID);

                        //--UPDATE CONTAINERHIRERATE--//
                        DbParameter pContainerHireRate = factory.CreateParameter();
                        // This parameter is typed Single here, as the insert paths send the hire
                        // rate.
                        pContainerHireRate.DbType = DbType.Single;
                        pContainerHireRate.Direction = ParameterDirection.Input;
                        pContainerHireRate.ParameterName = "@ContainerHireRate";
                        pContainerHireRate.Value = (MyTable.Rows[a]["ContainerHireRate"].ToString().Length == 0) ? 0 : MyTable.Rows[a]["ContainerHireRate"];
                        command.Parameters.Add(pContainerHireRate);

                        //--UPDATE HISTORYID--//
                        DbParameter pHistoryID = factory.CreateParameter();
                        pHistoryID.DbType = DbType.Int32;
                        pHistoryID.Direction = ParameterDirection.Input;
                        pHistoryID.ParameterName = "@HistoryID";
                        pHistoryID.Value = MyTable.Rows[a]["HistoryID"];
                        command.Parameters.Add(pHistoryID);

                        //--UPDATE LOCATION--//
                        DbParameter pLocation = factory.CreateParameter();
                        pLocation.DbType = DbType.Int32;
                        pLocation.Direction = ParameterDirection.Input;
                        pLocation.ParameterName = "@Location";
                        pLocation.Value = Globals.gblLocationID;
                        command.Parameters.Add(pLocation);

                        myDbDataAdapter.UpdateCommand = command;
                        count = myDbDataAdapter.UpdateCommand.ExecuteNonQuery();
                    }

                    if (MyTable.Rows[a].RowState == DataRowState.Deleted)
                    {
                        // Like the equipment delete, this sends the time, the user, the ID read
                        // from the row's Original version, and the location.
                        command.CommandText = "DeleteContainerHistory";
                        command.Parameters.Clear(); //PARAMETERS
                        //--DELETE DELETEDDATE--//
                        DbParameter pDeletedDate = factory.CreateParameter();
                        pDeletedDate.DbType = DbType.DateTime;
                        pDeletedDate.Direction = ParameterDirection.Input;
                        pDeletedDate.ParameterName = "@DeletedDate";
                        pDeletedDate.Value = DateTime.Now;
                        command.Parameters.Add(pDeletedDate);

                        //--DELETE DELETED BY--//
                        DbParameter pDeletedBy = factory.CreateParameter();
                        pDeletedBy.DbType = DbType.String;
                        pDeletedBy.Direction = ParameterDirection.Input;
                        pDeletedBy.ParameterName = "@DeletedBy";
                        pDeletedBy.Value = strCurrentUser;
                        command.Parameters.Add(pDeletedBy);

                        //--DELETE HISTORYID--//
                        DbParameter pHistoryID = factory.CreateParameter();
                        pHistoryID.DbType = DbType.Int32;
                        pHistoryID.Direction = ParameterDirection.Input;
                        pHistoryID.ParameterName = "@HistoryID";
                        pHistoryID.Value = MyTable.Rows[a]["HistoryID", DataRowVersion.Original];
                        command.Parameters.Add(pHistoryID);

                        //--DELETE LOCATION--//
                        DbParameter pLocation = factory.CreateParameter();
                        pLocation.DbType = DbType.Int32;
                        pLocation.Direction = ParameterDirection.Input;
                        pLocation.ParameterName = "@Location";
                        pLocation.Value = Globals.gblLocationID;
                        command.Parameters.Add(pLocation);
                        // Runs in the same transaction as every earlier row of this call. An
                        // exception here leaves all of them uncommitted.
                        count = command.ExecuteNonQuery();

                    }
                }
                transaction.Commit();
                MyTable.AcceptChanges();
            }


            return true;
        }

        /// <summary>
        /// Sends only the Added rows of the equipment history table, numbering them from the
        /// current maximum plus one. AcceptChanges is not called, so the rows stay Added, and
        /// calling this again inserts them a second time.
        /// </summary>
        public bool InsertHistory(string strCurrentUser)
        {
            // Reads the full equipment history table, so rows added to the per-equipment table are
            // not seen here. That table is saved by UpdateHistory instead.
            DataTable MyTable = dsCombos.Tables["GetHistoryForListBox"];
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                //--INSERT HISTORY--//
                System.Data.Common.DbCommand command = factory.CreateCommand();
                // The command text is set once because only inserts are sent. Parameters is
                // cleared for each row below.
                command.CommandText = "InsertHistory";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;

                System.Data.Common.DbDataAdapter myDbDataAdapter2 = factory.CreateDataAdapter();
                myDbDataAdapter2.SelectCommand = command;
                // No transaction is begun, so each ExecuteNonQuery stands alone. If a later row
                // throws, the rows inserted before it remain in the database.
                connection.Open();


                // The counter starts at 0 each call, so the maximum is always looked up on the
                // first insert.
                Int32 intHistoryID = 0;
                // Modified and Deleted rows are skipped. Only rows in Added state are inserted.
                for (Int32 a = 0; a < MyTable.Rows.Count; a++)
                {
                    Int32 count;
                    if (MyTable.Rows[a].RowState == DataRowState.Added)
                    {

                        if (intHistoryID < 1)
                        {
                            // Looked up once per call, on the first Added row. The counter is a
                            // local, so the IDs used are not handed back to the caller as they are
                            // through UpdateHistory's ref parameter.
                            intHistoryID = PELLERIAUtilities.GetLastID("GetMaxHistoryID");
                        }
                        if (intHistoryID < 0)
                        {
                            intHistoryID = 0;
                        }
                        // With a looked-up maximum of 10 and three Added rows, the inserts use 11,
                        // 12 and 13. With a lookup of 0 or less, the first ID is 1.
                        intHistoryID = intHistoryID + 1;



                        command.Parameters.Clear(); //PARAMETERS
                        //---INSERT EQUIPMENTID--//
                        DbParameter p = factory.CreateParameter();
                        p.DbType = DbType.Int32;
                        p.Direction = ParameterDirection.Input;
                        p.ParameterName = "@EquipmentID";
                        p.Value = MyTable.Rows[a]["EquipmentID"];
                        command.Parameters.Add(p);

                        //--INSERT DATEOUT--//
                        DbParameter pDateOut = factory.CreateParameter();
                        pDateOut.DbType = DbType.DateTime;
                        pDateOut.Direction = ParameterDirection.Input;
                        pDateOut.ParameterName = "@DateOut";
                        if (MyTable.Rows[a]["DateOut"].ToString().Length == 0) pDateOut.Value = DBNull.Value; else pDateOut.Value = Convert.ToDateTime(MyTable.Rows[a]["DateOut"]);
                        command.Parameters.Add(pDateOut);

                        //--INSERT DATERETURNED--//
                        DbParameter pDateInn = factory.CreateParameter();
                        pDateInn.DbType = DbType.DateTime;
                        pDateInn.Direction = ParameterDirection.Input;
                        pDateInn.ParameterName = "@DateReturned";
                        if (MyTable.Rows[a]["DateReturned"].ToString().Length == 0) pDateInn.Value = DBNull.Value; else pDateInn.Value = Convert.ToDateTime(MyTable.Rows[a]["DateReturned"]);
                        command.Parameters.Add(pDateInn);

                        //--INSERT LASTWITH--//
                        DbParameter pLastWith = factory.CreateParameter();
                        pLastWith.DbType = DbType.String;
                        pLastWith.Direction = ParameterDirection.Input;
                        pLastWith.ParameterName = "@LastWith";
                        pLastWith.Value = MyTable.Rows[a]["LastWith"];
                        command.Parameters.Add(pLastWith);

                        //--INSERT CONTAINERID--//
                        DbParameter pContainerID = factory.CreateParameter();
                        pContainerID.DbType = DbType.Int32;
                        pContainerID.Direction = ParameterDirection.Input;
                        pContainerID.ParameterName = "@ContainerID";
                        pContainerID.Value = MyTable.Rows[a]["ContainerID"];
                        command.Parameters.Add(pContainerID);


                        //--INSERT EMPLOYEEID--//
                        DbParameter pEmployeeID = factory.CreateParameter();
                        pEmployeeID.DbType = DbType.Int32;
                        pEmployeeID.Direction = ParameterDirection.Input;
                        pEmployeeID.ParameterName = "@EmployeeID";
                        pEmployeeID.Value = MyTable.Rows[a]["EmployeeID"];
                        command.Parameters.Add(pEmployeeID);

                        //--INSERT JOBID--//
                        DbParameter pJobID = factory.CreateParameter();
                        pJobID.DbType = DbType.Int32;
                        pJobID.Direction = ParameterDirection.Input;
                        pJobID.ParameterName = "@JobID";
                        pJobID.Value = MyTable.Rows[a]["JobID"];
                        command.Parameters.Add(pJobID);

                        //--INSERT CONTRACTORID--//
                        DbParameter pContractorID = factory.CreateParameter();
                        pContractorID.DbType = DbType.Int32;
                        pContractorID.Direction = ParameterDirection.Input;
                        pContractorID.ParameterName = "@ContractorID";
                        pContractorID.Value = MyTable.Rows[a]["ContractorID"];
                        command.Parameters.Add(pContractorID);

                        //--INSERT INCONTAINERID--//
                        DbParameter pInContainerID = factory.CreateParameter();
                        pInContainerID.DbType = DbType.Int32;
                        pInContainerID.Direction = ParameterDirection.Input;
                        pInContainerID.ParameterName = "@inContainerID";
                        pInContainerID.Value = MyTable.Rows[a]["inContainerID"];
                        command.Parameters.Add(pInContainerID);

                        //--INSERT CONTAINERHIRERATE--//
                        DbParameter pContainerHireRate = factory.CreateParameter();
                        pContainerHireRate.DbType = DbType.Single;
                        pContainerHireRate.Direction = ParameterDirection.Input;
                        pContainerHireRate.ParameterName = "@ContainerHireRate";
                        pContainerHireRate.Value = (MyTable.Rows[a]["ContainerHireRate"].ToString().Length == 0) ? 0 : MyTable.Rows[a]["ContainerHireRate"];
                        command.Parameters.Add(pContainerHireRate);

                        //--INSERT LOCATION--//
                        DbParameter pLocation = factory.CreateParameter();
                        pLocation.DbType = DbType.Int32;
                        pLocation.Direction = ParameterDirection.Input;
                        pLocation.ParameterName = "@Location";
                        pLocation.Value = Globals.gblLocationID;
                        command.Parameters.Add(pLocation);

                        //--INSERT HISTORYID--//
                        DbParameter pHistoryID = factory.CreateParameter();
                        pHistoryID.DbType = DbType.Int32;
                        pHistoryID.Direction = ParameterDirection.Input;
                        pHistoryID.ParameterName = "@HistoryID";
                        // As in UpdateHistory, the new ID goes only into this parameter and the
                        // row's HistoryID column is left as it was.
                        pHistoryID.Value = intHistoryID;
                        command.Parameters.Add(pHistoryID);

                        //--INSERT CREATEDDATE--//
                        DbParameter pCreatedDate = factory.CreateParameter();
                        pCreatedDate.DbType = DbType.DateTime;
                        pCreatedDate.Direction = ParameterDirection.Input;
                        pCreatedDate.ParameterName = "@CreatedDate";
                        pCreatedDate.Value = DateTime.Now;
                        command.Parameters.Add(pCreatedDate);

                        //--INSERT CREATED BY--//
                        DbParameter pCreatedBy = factory.CreateParameter();
                        pCreatedBy.DbType = DbType.String;
                        pCreatedBy.Direction = ParameterDirection.Input;
                        pCreatedBy.ParameterName = "@CreatedBy";
                        pCreatedBy.Value = strCurrentUser;
                        command.Parameters.Add(pCreatedBy);


                        myDbDataAdapter2.InsertCommand = command;
                        // Without a transaction, each insert takes effect as soon as this call
                        // returns, before the next row is read.
                        count = myDbDataAdapter2.InsertCommand.ExecuteNonQuery();
                    }

                }
            }


            // Returns true once the loop ends. A failed insert throws, stops the loop and leaves
            // the later Added rows unsent.
            return true;
        }

        /// <summary>
        /// Container version of InsertHistory. It also leaves rows Added after the inserts.
        /// </summary>
        public bool InsertContainerHistory(string strCurrentUser)
        {
            // Reads the same full container table that UpdateContainerHistory saves, so rows left
            // Added here are also seen by that method.
            DataTable MyTable = dsCombos.Tables["GetContainerHistoryForListBox"];
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;

                //--INSERT HISTORY--//
                System.Data.Common.DbCommand command = factory.CreateCommand();
                // Only inserts are sent, so the procedure name is set once and the per-row work
                // just rebuilds the parameters.
                command.CommandText = "InsertContainerHistory";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = connection;

                System.Data.Common.DbDataAdapter myDbDataAdapter = factory.CreateDataAdapter();
                myDbDataAdapter.SelectCommand = command;
                // Opened explicitly and with no transaction, so each container insert is written
                // on its own as it runs.
                connection.Open();


                // Starts at 0 on every call, so the first Added row always triggers a lookup of
                // the container maximum.
                Int32 intID = 0;
                for (Int32 a = 0; a < MyTable.Rows.Count; a++)
                {
                    Int32 count;
                    if (MyTable.Rows[a].RowState == DataRowState.Added)
                    {

                        if (intID < 1)
                        {
                            // A result below 0 is raised to 0 here, so the first ID of the call is
                            // at least 1.
                            intID = PELLERIAUtilities.GetLastID("GetMaxContainerHistoryID");
                            if (intID < 0)
                            {
                                intID = 0;
                            }
                        }
                        // With a lookup of 7 and two Added rows, the rows get 8 and 9. The counter
                        // is local and is not returned to the caller.
                        intID = intID + 1;

                        command.Parameters.Clear(); //PARAMETERS
                        //---INSERT CONTAINERID--//
                        DbParameter p = factory.CreateParameter();
                        p.DbType = DbType.Int32;
                        p.Direction = ParameterDirection.Input;
                        p.ParameterName = "@ContainerID";
                        p.Value = MyTable.Rows[a]["ContainerID"];
                        command.Parameters.Add(p);

                        //--INSERT DATEOUT--//
                        DbParameter pDateOut = factory.CreateParameter();
                        pDateOut.DbType = DbType.DateTime;
                        pDateOut.Direction = ParameterDirection.Input;
                        pDateOut.ParameterName = "@DateOut";
                        if (MyTable.Rows[a]["DateOut"].ToString().Length == 0) pDateOut.Value = DBNull.Value; else pDateOut.Value = Convert.ToDateTime(MyTable.Rows[a]["DateOut"]);
                        command.Parameters.Add(pDateOut);

                        //--INSERT DATERETURNED--//
                        DbParameter pDateInn = factory.CreateParameter();
                        pDateInn.DbType = DbType.DateTime;
                        pDateInn.Direction = ParameterDirection.Input;
                        pDateInn.ParameterName = "@DateReturned";
                        if (MyTable.Rows[a]["DateReturned"].ToString().Length == 0) pDateInn.Value = DBNull.Value; else pDateInn.Value = Convert.ToDateTime(MyTable.Rows[a]["DateReturned"]);
                        command.Parameters.Add(pDateInn);

                        //--INSERT LASTWITH--//
                        DbParameter pLastWith = factory.CreateParameter();
                        pLastWith.DbType = DbType.String;
                        pLastWith.Direction = ParameterDirection.Input;
                        pLastWith.ParameterName = "@LastWith";
                        pLastWith.Value = MyTable.Rows[a]["LastWith"];
                        command.Parameters.Add(pLastWith);

                        //--INSERT EMPLOYEEID--//
                        DbParameter pEquipmentID = factory.CreateParameter();
                        pEquipmentID.DbType = DbType.Int32;
                        pEquipmentID.Direction = ParameterDirection.Input;
                        pEquipmentID.ParameterName = "@EmployeeID";
                        pEquipmentID.Value = MyTable.Rows[a]["EmployeeID"];
                        command.Parameters.Add(pEquipmentID);

                        //--INSERT JOBID--//
                        DbParameter pJobID = factory.CreateParameter();
                        pJobID.DbType = DbType.Int32;
                        pJobID.Direction = ParameterDirection.Input;
                        pJobID.ParameterName = "@JobID";
                        pJobID.Value = MyTable.Rows[a]["JobID"];
                        command.Parameters.Add(pJobID);

                        //--INSERT CONTRACTORID--//
                        DbParameter pContractorID = factory.CreateParameter();
                        pContractorID.DbType = DbType.Int32;
                        pContractorID.Direction = ParameterDirection.Input;
                        pContractorID.ParameterName = "@ContractorID";
                        pContractorID.Value = MyTable.Rows[a]["ContractorID"];
                        command.Parameters.Add(pContractorID);

                        //--INSERT INCONTAINERID--//
                        DbParameter pInContainerID = factory.CreateParameter();
                        pInContainerID.DbType = DbType.Int32;
                        pInContainerID.Direction = ParameterDirection.Input;
                        pInContainerID.ParameterName = "@inContainerID";
                        pInContainerID.Value = MyTable.Rows[a]["inContainerID"];
                        command.Parameters.Add(pInContainerID);

                        //--INSERT CONTAINERHIRERATE--//
                        DbParameter pContainerHireRate = factory.CreateParameter();
                        pContainerHireRate.DbType = DbType.Single;
                        pContainerHireRate.Direction = ParameterDirection.Input;
                        pContainerHireRate.ParameterName = "@ContainerHireRate";
                        pContainerHireRate.Value = (MyTable.Rows[a]["ContainerHireRate"].ToString().Length == 0) ? 0 : MyTable.Rows[a]["ContainerHireRate"];
                        command.Parameters.Add(pContainerHireRate);

                        //--INSERT LOCATION--//
                        DbParameter pLocation = factory.CreateParameter();
                        pLocation.DbType = DbType.Int32;
                        pLocation.Direction = ParameterDirection.Input;
                        pLocation.ParameterName = "@Location";
                        pLocation.Value = Globals.gblLocationID;
                        command.Parameters.Add(pLocation);

                        //--INSERT HISTORYID--//
                        DbParameter pHistoryID = factory.CreateParameter();
                        pHistoryID.DbType = DbType.Int32;
                        pHistoryID.Direction = ParameterDirection.Input;
                        pHistoryID.ParameterName = "@HistoryID";
                        pHistoryID.Value = intID;
                        command.Parameters.Add(pHistoryID);

                        //--INSERT CREATED BY--//
                        DbParameter pCreatedBy = factory.CreateParameter();
                        pCreatedBy.DbType = DbType.String;
                        pCreatedBy.Direction = ParameterDirection.Input;
                        pCreatedBy.ParameterName = "@CreatedBy";
                        pCreatedBy.Value = strCurrentUser;
                        command.Parameters.Add(pCreatedBy);

                        //--INSERT CREATEDDATE--//
                        DbParameter pCreatedDate = factory.CreateParameter();
                        pCreatedDate.DbType = DbType.DateTime;
                        pCreatedDate.Direction = ParameterDirection.Input;
                        pCreatedDate.ParameterName = "@CreatedDate";
                        pCreatedDate.Value = DateTime.Now;
                        command.Parameters.Add(pCreatedDate);

                        myDbDataAdapter.InsertCommand = command;
                        // Runs the insert outside any transaction. Each row is written before the
                        // next row is read.
                        count = myDbDataAdapter.InsertCommand.ExecuteNonQuery();
                    }

                }
            }


            // Every path that gets here returns true. A failed insert surfaces only as an
            // exception.
            return true;
        }

        public bool LoadBusinessUnits()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetBusinessUnitsForCombo";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // No ID 0 row is added, so the business-unit list has no entry for "nothing
                // chosen".
                dataAdapter.Fill(dsCombos, "GetBusinessUnitsForCombo");
                connection.Close();

            }
            return true;
        }

        public bool LoadStatuses()
        {
            //get data from database and store in dsCombos
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using(DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                // No parameter is added, so the procedure runs with none and this call does not
                // pass gblLocationID to it.
                dataCommand.CommandText = "GetStatusesForCombo";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // Like the other list loaders, this appends on each call because the table is not
                // cleared first.
                dataAdapter.Fill(dsCombos, "GetStatusesForCombo");
                connection.Close();

            }
            return true;
        }

        public bool LoadDepartments()
        {
            string strProvider = Globals.DataProvider;
            DbProviderFactory factory = DbProviderFactories.GetFactory(strProvider);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = Globals.strCurrentConnectionString;
                var dataCommand = factory.CreateCommand();
                dataCommand.CommandText = "GetDepartments";
                dataCommand.CommandType = CommandType.StoredProcedure;
                dataCommand.Connection = connection;

                DbParameter pLocation = factory.CreateParameter();
                pLocation.DbType = DbType.Int32;
                pLocation.Direction = ParameterDirection.Input;
                pLocation.ParameterName = "@Location";
                pLocation.Value = Globals.gblLocationID;
                dataCommand.Parameters.Add(pLocation);

                var dataAdapter = factory.CreateDataAdapter();
                dataAdapter.SelectCommand = dataCommand;
                // The procedure is named GetDepartments, but its rows go into the
                // GetDepartmentsForCombo table, which DepartmentsForCombo and the blank row below
                // both use.
                dataAdapter.Fill(dsCombos, "GetDepartmentsForCombo");

                //add empty row
                DataRow r1 = dsCombos.Tables["GetDepartmentsForCombo"].NewRow();
                // ID 0 with an empty Department name is the blank entry, set by the DepartmentID
                // and Department columns.
                r1["DepartmentID"] = 0;
                r1["Department"] = string.Empty;
                // Appended after the fetched departments, so in row order the blank department
                // comes last.
                dsCombos.Tables["GetDepartmentsForCombo"].Rows.Add(r1);

                connection.Close();

            }
            return true;
        }

        /// <summary>
        /// Rebuilds tblSubCategoriesFiltered from the loaded sub-categories of one category. It
        /// needs LoadSubCategories to have run first, or the view is empty and only the placeholder
        /// row results.
        /// </summary>
        public void CopyFilteredSubCategories(int intCategoryID)
        {
            // This is a new view over the loaded table, not its DefaultView, so the filter set
            // here does not change what other views of that table show.
            DataView dv = new DataView(dsCombos.Tables["GetSubCategoriesForCombo"]);
            // The filter is built from an int, so the expression is always a plain number
            // comparison.
            dv.RowFilter = "CategoryID = " + intCategoryID.ToString();
            // The table is cleared first, so repeated calls replace the list rather than add to
            // it.
            dsCombos.Tables["tblSubCategoriesFiltered"].Rows.Clear();

            // The placeholder row is added before the loop so it is always first. Its CategoryID
            // is left at the column default.
            DataRow r1 = dsCombos.Tables["tblSubCategoriesFiltered"].NewRow();
            // The placeholder's ID is 0, so a selection on it reads as no sub-category. Only this
            // placeholder appears in the filtered list, because the loaded one is skipped by the
            // ID test below.
            r1["SubCategoryID"] = 0;
            r1["SubCategoryDesc"] = "-- Select--";


            // Added before any copied row, so with no matching sub-categories the list holds just
            // this one placeholder row.
            dsCombos.Tables["tblSubCategoriesFiltered"].Rows.Add(r1);

            //rip through the records and make new rows
            foreach (DataRowView each in dv)
            {
                // Skips sub-category IDs of 0 or below. This drops the loaded "--Select--" row
                // when category 0 is requested, so only one placeholder remains. The cast assumes
                // the column holds an int and is never null.
                if ((int)each["SubCategoryID"] > 0)
                {
                    // Example: loaded rows (0, category 0, "--Select--"), (5, category 2), (6,
                    // category 2) and (7, category 3), called with 2. The view yields 5 and 6, and
                    // the result is the placeholder, 5, 6. Called with 3, it is the placeholder,
                    // 7.
                    DataRow r = dsCombos.Tables["tblSubCategoriesFiltered"].NewRow();
                    r["SubCategoryID"] = each["SubCategoryID"];
                    r["SubCategoryDesc"] = each["SubCategoryDesc"];
                    // Only the ID and description are copied. Every other column of the new row
                    // keeps its default, so CategoryID in this table does not carry the value from
                    // the source row.
                    dsCombos.Tables["tblSubCategoriesFiltered"].Rows.Add(r);
                }
            }


        }

    }


}
