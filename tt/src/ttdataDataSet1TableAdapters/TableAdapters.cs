// The TableAdapters that ttdataDataSet1's TableAdapterManager holds, its adapter fields, and the
// members of tblEquipmentTableAdapter that its parts and the manager call; the generated
// commands (InitAdapter), Fill and GetData are missing, see TypedTableAdapter.
using System.Data;
using System.Data.Common;

namespace tt.ttdataDataSet1TableAdapters
{
    public partial class TableAdapterManager
    {
        /// <summary>
        /// Each field holds one adapter for one table of ttdataDataSet1 and starts as null, the
        /// default for a reference field. The types resolve to the classes declared further down in
        /// this namespace, not to the same-named classes in tt.ttdataDataSetTableAdapters, so an
        /// adapter from that namespace cannot be stored here.
        /// </summary>
        private tblBarcodesForPrintTableAdapter _tblBarcodesForPrintTableAdapter;
        private tblBusinessUnitsTableAdapter _tblBusinessUnitsTableAdapter;
        private tblCategoriesTableAdapter _tblCategoriesTableAdapter;
        private tblClothingTableAdapter _tblClothingTableAdapter;
        private tblClothingInventoryAdjustmentsTableAdapter _tblClothingInventoryAdjustmentsTableAdapter;
        private tblClothingIssuesTableAdapter _tblClothingIssuesTableAdapter;
        private tblClothingPurchaseOrderLinesTableAdapter _tblClothingPurchaseOrderLinesTableAdapter;
        private tblClothingPurchaseReceiptsTableAdapter _tblClothingPurchaseReceiptsTableAdapter;
        private tblClothingPurchasesTableAdapter _tblClothingPurchasesTableAdapter;
        private tblConsumableCategoriesTableAdapter _tblConsumableCategoriesTableAdapter;
        private tblConsumableInvAdjustmentsTableAdapter _tblConsumableInvAdjustmentsTableAdapter;
        private tblConsumableIssuesTableAdapter _tblConsumableIssuesTableAdapter;
        private tblConsumableItemSuppliersTableAdapter _tblConsumableItemSuppliersTableAdapter;
        private tblConsumableJobSubIssuesTableAdapter _tblConsumableJobSubIssuesTableAdapter;
        private tblConsumableLossesTableAdapter _tblConsumableLossesTableAdapter;
        private tblConsumableOrderLinesTableAdapter _tblConsumableOrderLinesTableAdapter;
        private tblConsumableOrdersTableAdapter _tblConsumableOrdersTableAdapter;
        private tblConsumableReceiptsTableAdapter _tblConsumableReceiptsTableAdapter;
        private tblConsumablesTableAdapter _tblConsumablesTableAdapter;
        private tblContainerHistoryTableAdapter _tblContainerHistoryTableAdapter;
        private tblContainersTableAdapter _tblContainersTableAdapter;
        private tblContractorsTableAdapter _tblContractorsTableAdapter;
        private tblCounterTableAdapter _tblCounterTableAdapter;
        private tblDocumentsTableAdapter _tblDocumentsTableAdapter;
        private tblEmployeeClothingTableAdapter _tblEmployeeClothingTableAdapter;
        /// <summary>
        /// The list goes straight from tblEmployees to tblEmployeesBarcodeNo. This namespace
        /// declares no tblEmployees_old adapter, so this manager's set of adapters has one table
        /// fewer than the sibling namespace's set.
        /// </summary>
        private tblEmployeesTableAdapter _tblEmployeesTableAdapter;
        private tblEmployeesBarcodeNoTableAdapter _tblEmployeesBarcodeNoTableAdapter;
        /// <summary>
        /// This is the only field whose type shows its own members in this file; saving through it
        /// goes through the lazily built Adapter and the Update method below.
        /// </summary>
        private tblEquipmentTableAdapter _tblEquipmentTableAdapter;
        private tblEquipmentSetReturnsTableAdapter _tblEquipmentSetReturnsTableAdapter;
        private tblEquipmentSetsTableAdapter _tblEquipmentSetsTableAdapter;
        private tblEquipmentSetsIssuesTableAdapter _tblEquipmentSetsIssuesTableAdapter;
        private tblEquipmentSubIssueHistoryTableAdapter _tblEquipmentSubIssueHistoryTableAdapter;
        private tblFactorsTableAdapter _tblFactorsTableAdapter;
        private tblHistoryTableAdapter _tblHistoryTableAdapter;
        private tblJobsTableAdapter _tblJobsTableAdapter;
        private tblLocationsTableAdapter _tblLocationsTableAdapter;
        private tblPersonalIssuesTableAdapter _tblPersonalIssuesTableAdapter;
        private tblRepairsTableAdapter _tblRepairsTableAdapter;
        private tblRolesTableAdapter _tblRolesTableAdapter;
        private tblStandardBarcodesTableAdapter _tblStandardBarcodesTableAdapter;
        private tblStatusTableAdapter _tblStatusTableAdapter;
        private tblSubCategoriesTableAdapter _tblSubCategoriesTableAdapter;
        private tblSuppliersTableAdapter _tblSuppliersTableAdapter;
        private tblTempConsumableBarcodeErrorsTableAdapter _tblTempConsumableBarcodeErrorsTableAdapter;
        private tblTempConsumableIssuesErrorsTableAdapter _tblTempConsumableIssuesErrorsTableAdapter;
        private tblTempItemErrorsTableAdapter _tblTempItemErrorsTableAdapter;
        private tblTempLocationErrorsTableAdapter _tblTempLocationErrorsTableAdapter;
        private tblUsersTableAdapter _tblUsersTableAdapter;
        /// <summary>
        /// There are 49 fields in all. They match one to one the 48 empty classes below plus the
        /// partial tblEquipmentTableAdapter.
        /// </summary>
        private tblVersionTableAdapter _tblVersionTableAdapter;
    }

    public partial class tblEquipmentTableAdapter
    {
        /// <summary>
        /// Backing store for Adapter. It stays null until Adapter is first read, and from then on
        /// it holds the single DbDataAdapter that this instance reuses for every Update call.
        /// </summary>
        private DbDataAdapter _adapter;

        /// <summary>
        /// Because the property is protected internal, code in the same assembly and derived
        /// classes can reach the DbDataAdapter directly and configure it before Update runs.
        /// </summary>
        protected internal DbDataAdapter Adapter
        {
            // The ?? with an assignment inside builds the adapter only on the first read. When
            // _adapter is null, the static TypedTableAdapter.CreateAdapter() is called and its
            // result is both stored and returned; every later read returns the stored instance and
            // never calls CreateAdapter again.
            get { return _adapter ?? (_adapter = TypedTableAdapter.CreateAdapter()); }
        }

        /// <summary>
        /// Saves the pending changes of the given rows through Adapter and returns the row count
        /// reported by DbDataAdapter.Update. The method is virtual, so a subclass can wrap or
        /// replace the save.
        /// </summary>
        public virtual int Update(DataRow[] dataRows)
        {
            // DbDataAdapter.Update picks a command from each row's RowState: insert for Added,
            // update for Modified, delete for Deleted, and it skips Unchanged and Detached rows.
            // For example, two Modified rows plus one Unchanged row return 2 when each update
            // touches one record, and an empty array returns 0. A null array throws
            // ArgumentNullException, and a missing command that a row needs throws
            // InvalidOperationException. A command that affects no rows raises
            // DBConcurrencyException unless ContinueUpdateOnError is set.
            return this.Adapter.Update(dataRows);
        }
    }

    /// <summary>
    /// Every class from here down is empty and inherits all its state and behavior from
    /// TypedTableAdapter. Changing how these adapters load or save therefore means changing
    /// TypedTableAdapter, and that change reaches every one of them at once.
    /// </summary>
    public class tblBarcodesForPrintTableAdapter : TypedTableAdapter { }
    public class tblBusinessUnitsTableAdapter : TypedTableAdapter { }
    public class tblCategoriesTableAdapter : TypedTableAdapter { }
    public class tblClothingTableAdapter : TypedTableAdapter { }
    public class tblClothingInventoryAdjustmentsTableAdapter : TypedTableAdapter { }
    public class tblClothingIssuesTableAdapter : TypedTableAdapter { }
    public class tblClothingPurchaseOrderLinesTableAdapter : TypedTableAdapter { }
    public class tblClothingPurchaseReceiptsTableAdapter : TypedTableAdapter { }
    public class tblClothingPurchasesTableAdapter : TypedTableAdapter { }
    public class tblConsumableCategoriesTableAdapter : TypedTableAdapter { }
    public class tblConsumableInvAdjustmentsTableAdapter : TypedTableAdapter { }
    public class tblConsumableIssuesTableAdapter : TypedTableAdapter { }
    public class tblConsumableItemSuppliersTableAdapter : TypedTableAdapter { }
    public class tblConsumableJobSubIssuesTableAdapter : TypedTableAdapter { }
    public class tblConsumableLossesTableAdapter : TypedTableAdapter { }
    public class tblConsumableOrderLinesTableAdapter : TypedTableAdapter { }
    public class tblConsumableOrdersTableAdapter : TypedTableAdapter { }
    public class tblConsumableReceiptsTableAdapter : TypedTableAdapter { }
    public class tblConsumablesTableAdapter : TypedTableAdapter { }
    public class tblContainerHistoryTableAdapter : TypedTableAdapter { }
    public class tblContainersTableAdapter : TypedTableAdapter { }
    public class tblContractorsTableAdapter : TypedTableAdapter { }
    public class tblCounterTableAdapter : TypedTableAdapter { }
    public class tblDocumentsTableAdapter : TypedTableAdapter { }
    public class tblEmployeeClothingTableAdapter : TypedTableAdapter { }
    public class tblEmployeesTableAdapter : TypedTableAdapter { }
    public class tblEmployeesBarcodeNoTableAdapter : TypedTableAdapter { }
    /// <summary>
    /// tblEquipmentTableAdapter is absent from this run because it is declared above as a partial
    /// class with its own Adapter and Update, and no base type is named there.
    /// </summary>
    public class tblEquipmentSetReturnsTableAdapter : TypedTableAdapter { }
    public class tblEquipmentSetsTableAdapter : TypedTableAdapter { }
    public class tblEquipmentSetsIssuesTableAdapter : TypedTableAdapter { }
    public class tblEquipmentSubIssueHistoryTableAdapter : TypedTableAdapter { }
    public class tblFactorsTableAdapter : TypedTableAdapter { }
    public class tblHistoryTableAdapter : TypedTableAdapter { }
    public class tblJobsTableAdapter : TypedTableAdapter { }
    public class tblLocationsTableAdapter : TypedTableAdapter { }
    public class tblPersonalIssuesTableAdapter : TypedTableAdapter { }
    public class tblRepairsTableAdapter : TypedTableAdapter { }
    public class tblRolesTableAdapter : TypedTableAdapter { }
    public class tblStandardBarcodesTableAdapter : TypedTableAdapter { }
    public class tblStatusTableAdapter : TypedTableAdapter { }
    public class tblSubCategoriesTableAdapter : TypedTableAdapter { }
    public class tblSuppliersTableAdapter : TypedTableAdapter { }
    public class tblTempConsumableBarcodeErrorsTableAdapter : TypedTableAdapter { }
    public class tblTempConsumableIssuesErrorsTableAdapter : TypedTableAdapter { }
    public class tblTempItemErrorsTableAdapter : TypedTableAdapter { }
    public class tblTempLocationErrorsTableAdapter : TypedTableAdapter { }
    public class tblUsersTableAdapter : TypedTableAdapter { }
    /// <summary>
    /// This is the last of the 48 empty adapters; together with tblEquipmentTableAdapter they cover
    /// every field of TableAdapterManager.
    /// </summary>
    public class tblVersionTableAdapter : TypedTableAdapter { }
}
