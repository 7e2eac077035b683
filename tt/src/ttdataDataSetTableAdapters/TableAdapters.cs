// The TableAdapters that ttdataDataSet's TableAdapterManager holds; their generated parts
// (commands, Fill, GetData) are missing, see TypedTableAdapter.
namespace tt.ttdataDataSetTableAdapters
{
    /// <summary>
    /// These classes live in tt.ttdataDataSetTableAdapters, so they are distinct types from the
    /// same-named classes in tt.ttdataDataSet1TableAdapters, even though both sets derive from
    /// TypedTableAdapter. Code selects one set by its using directive or by full name, and passing
    /// one set's adapter where the other's type is expected does not compile.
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
    /// <summary>
    /// tblEmployees_oldTableAdapter exists only in this namespace; the ttdataDataSet1 manager has
    /// no field of this type.
    /// </summary>
    public class tblEmployees_oldTableAdapter : TypedTableAdapter { }
    public class tblEmployeesBarcodeNoTableAdapter : TypedTableAdapter { }
    /// <summary>
    /// Here tblEquipmentTableAdapter is an ordinary empty subclass of TypedTableAdapter, with no
    /// Adapter or Update of its own. Whatever it does comes from the base class, unlike its
    /// namesake in the ttdataDataSet1 namespace.
    /// </summary>
    public class tblEquipmentTableAdapter : TypedTableAdapter { }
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
    /// Like every class above it, this one is empty, so each of these 50 adapters behaves exactly
    /// as TypedTableAdapter does, and changing that base class changes all of them together.
    /// </summary>
    public class tblVersionTableAdapter : TypedTableAdapter { }
}
