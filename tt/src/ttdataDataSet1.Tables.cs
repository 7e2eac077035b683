// The parts of the generated typed DataSet ttdataDataSet1 that its other parts call and that are
// missing: InitVars(), SchemaChanged, the table properties the TableAdapterManager reads and the
// table classes (named tables without typed columns, see TypedDataTable).
using System.ComponentModel;
using System.Data;

namespace tt
{
    public partial class ttdataDataSet1
    {
        /// <summary>
        /// Parameterless entry point that forwards to the InitVars(bool) overload. It is internal,
        /// so any code in the same assembly can use it, not only this class. SchemaChanged goes
        /// through this wrapper too, so the removal path gets exactly the same argument as every
        /// other caller of this form.
        /// </summary>
        internal void InitVars()
        {
            // The literal true is the only value this wrapper ever passes. Code that needs the
            // other value must call the bool overload directly rather than this method.
            this.InitVars(true);
        }

        /// <summary>
        /// Handler with the CollectionChangeEventHandler signature, so it can be attached to a
        /// CollectionChanged event such as the one on a DataSet's Tables collection. Being private,
        /// only code inside ttdataDataSet1 can attach it. It ignores sender and never reads
        /// e.Element, so it does not learn which table changed and treats every removal the same
        /// way.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            // Only a Remove action reaches InitVars; Add and Refresh actions fall through and
            // leave the cached state as it was. Each removal costs one full InitVars call,
            // whichever table went, so removing three tables one after another runs InitVars three
            // times.
            if (e.Action == CollectionChangeAction.Remove)
                this.InitVars();
        }

        /// <summary>
        /// Read-only accessor for the tabletblBarcodesForPrint field. It does no lazy creation and
        /// no null check, so it returns whatever the field holds at the moment of the call, null
        /// included. The return type is a class, so callers receive a reference; one saved before
        /// the field is reassigned keeps pointing at the earlier object.
        /// </summary>
        public tblBarcodesForPrintDataTable tblBarcodesForPrint { get { return this.tabletblBarcodesForPrint; } }
        /// <summary>
        /// Every property in this run follows the same three-part pattern. The property name is the
        /// table stem, the return type is the stem plus DataTable, and the field read is the stem
        /// prefixed with table. For example: tblBusinessUnits, tblBusinessUnitsDataTable,
        /// tabletblBusinessUnits. Adding a table means adding all three pieces, since the getter
        /// compiles only against a field of exactly that name.
        /// </summary>
        public tblBusinessUnitsDataTable tblBusinessUnits { get { return this.tabletblBusinessUnits; } }
        /// <summary>
        /// There is no setter, so outside code cannot swap the table object through this property.
        /// Only code that writes the tabletblCategories field can change what the property returns.
        /// </summary>
        public tblCategoriesDataTable tblCategories { get { return this.tabletblCategories; } }
        /// <summary>
        /// Returns the cached clothing table as is. Repeated reads between field assignments give
        /// the same instance, so row changes made through one reference are visible through any
        /// other reference taken from this property.
        /// </summary>
        public tblClothingDataTable tblClothing { get { return this.tabletblClothing; } }
        public tblClothingInventoryAdjustmentsDataTable tblClothingInventoryAdjustments { get { return this.tabletblClothingInventoryAdjustments; } }
        public tblClothingIssuesDataTable tblClothingIssues { get { return this.tabletblClothingIssues; } }
        public tblClothingPurchaseOrderLinesDataTable tblClothingPurchaseOrderLines { get { return this.tabletblClothingPurchaseOrderLines; } }
        /// <summary>
        /// Same getter shape as its neighbours. The stem tblClothingPurchaseReceipts appears
        /// identically in the property name, the class name and the field name, which keeps a text
        /// search for one finding all three.
        /// </summary>
        public tblClothingPurchaseReceiptsDataTable tblClothingPurchaseReceipts { get { return this.tabletblClothingPurchaseReceipts; } }
        public tblClothingPurchasesDataTable tblClothingPurchases { get { return this.tabletblClothingPurchases; } }
        public tblConsumableCategoriesDataTable tblConsumableCategories { get { return this.tabletblConsumableCategories; } }
        public tblConsumableInvAdjustmentsDataTable tblConsumableInvAdjustments { get { return this.tabletblConsumableInvAdjustments; } }
        public tblConsumableIssuesDataTable tblConsumableIssues { get { return this.tabletblConsumableIssues; } }
        /// <summary>
        /// Plain field read with no side effects. Reading it many times, for example inside a loop
        /// over rows, costs nothing beyond the field access.
        /// </summary>
        public tblConsumableItemSuppliersDataTable tblConsumableItemSuppliers { get { return this.tabletblConsumableItemSuppliers; } }
        public tblConsumableJobSubIssuesDataTable tblConsumableJobSubIssues { get { return this.tabletblConsumableJobSubIssues; } }
        public tblConsumableLossesDataTable tblConsumableLosses { get { return this.tabletblConsumableLosses; } }
        public tblConsumableOrderLinesDataTable tblConsumableOrderLines { get { return this.tabletblConsumableOrderLines; } }
        public tblConsumableOrdersDataTable tblConsumableOrders { get { return this.tabletblConsumableOrders; } }
        public tblConsumableReceiptsDataTable tblConsumableReceipts { get { return this.tabletblConsumableReceipts; } }
        /// <summary>
        /// tblConsumables follows tblConsumableReceipts here, and the class declarations below use
        /// the same order, so the property list and the class list can be compared line against
        /// line.
        /// </summary>
        public tblConsumablesDataTable tblConsumables { get { return this.tabletblConsumables; } }
        public tblContainerHistoryDataTable tblContainerHistory { get { return this.tabletblContainerHistory; } }
        public tblContainersDataTable tblContainers { get { return this.tabletblContainers; } }
        public tblContractorsDataTable tblContractors { get { return this.tabletblContractors; } }
        /// <summary>
        /// Returns the tblCounter table instance held in its field. Like the other getters it
        /// neither creates nor checks the table, so code reading it before the field is assigned
        /// gets null back.
        /// </summary>
        public tblCounterDataTable tblCounter { get { return this.tabletblCounter; } }
        public tblDocumentsDataTable tblDocuments { get { return this.tabletblDocuments; } }
        public tblEmployeeClothingDataTable tblEmployeeClothing { get { return this.tabletblEmployeeClothing; } }
        /// <summary>
        /// tblEmployees and the next property, tblEmployeesBarcodeNo, read two separate fields and
        /// return two separate classes. Sharing a name prefix does not make one part of the other.
        /// </summary>
        public tblEmployeesDataTable tblEmployees { get { return this.tabletblEmployees; } }
        public tblEmployeesBarcodeNoDataTable tblEmployeesBarcodeNo { get { return this.tabletblEmployeesBarcodeNo; } }
        public tblEquipmentDataTable tblEquipment { get { return this.tabletblEquipment; } }
        public tblEquipmentSetReturnsDataTable tblEquipmentSetReturns { get { return this.tabletblEquipmentSetReturns; } }
        /// <summary>
        /// Property and field names carry the stem exactly as written, so tblEquipmentSets and
        /// tblEquipmentSetsIssues are distinct members with distinct backing fields.
        /// </summary>
        public tblEquipmentSetsDataTable tblEquipmentSets { get { return this.tabletblEquipmentSets; } }
        public tblEquipmentSetsIssuesDataTable tblEquipmentSetsIssues { get { return this.tabletblEquipmentSetsIssues; } }
        public tblEquipmentSubIssueHistoryDataTable tblEquipmentSubIssueHistory { get { return this.tabletblEquipmentSubIssueHistory; } }
        public tblFactorsDataTable tblFactors { get { return this.tabletblFactors; } }
        public tblHistoryDataTable tblHistory { get { return this.tabletblHistory; } }
        public tblJobsDataTable tblJobs { get { return this.tabletblJobs; } }
        public tblLocationsDataTable tblLocations { get { return this.tabletblLocations; } }
        public tblPersonalIssuesDataTable tblPersonalIssues { get { return this.tabletblPersonalIssues; } }
        public tblRepairsDataTable tblRepairs { get { return this.tabletblRepairs; } }
        public tblRolesDataTable tblRoles { get { return this.tabletblRoles; } }
        /// <summary>
        /// Read-only pass-through to tabletblStandardBarcodes. Assigning a new table object
        /// therefore has to happen wherever that field is written, not through this property.
        /// </summary>
        public tblStandardBarcodesDataTable tblStandardBarcodes { get { return this.tabletblStandardBarcodes; } }
        public tblStatusDataTable tblStatus { get { return this.tabletblStatus; } }
        public tblSubCategoriesDataTable tblSubCategories { get { return this.tabletblSubCategories; } }
        public tblSuppliersDataTable tblSuppliers { get { return this.tabletblSuppliers; } }
        /// <summary>
        /// The four tblTemp properties starting here work like every other getter. The Temp part of
        /// the name changes nothing in the code path: each still returns its field unchanged.
        /// </summary>
        public tblTempConsumableBarcodeErrorsDataTable tblTempConsumableBarcodeErrors { get { return this.tabletblTempConsumableBarcodeErrors; } }
        public tblTempConsumableIssuesErrorsDataTable tblTempConsumableIssuesErrors { get { return this.tabletblTempConsumableIssuesErrors; } }
        public tblTempItemErrorsDataTable tblTempItemErrors { get { return this.tabletblTempItemErrors; } }
        public tblTempLocationErrorsDataTable tblTempLocationErrors { get { return this.tabletblTempLocationErrors; } }
        /// <summary>
        /// Returns the tblUsers table object from its field. No copy is made, so edits through the
        /// returned reference act on the object the DataSet holds in that field.
        /// </summary>
        public tblUsersDataTable tblUsers { get { return this.tabletblUsers; } }
        /// <summary>
        /// Last table property. The properties above pair one-to-one with the tbl classes declared
        /// next, in the same order. The Get and qry classes that follow have no property in this
        /// class.
        /// </summary>
        public tblVersionDataTable tblVersion { get { return this.tabletblVersion; } }

        /// <summary>
        /// Public nested class, so outside code refers to it as
        /// ttdataDataSet1.tblBarcodesForPrintDataTable. The parameterless constructor passes the
        /// stem string: the class name with its nine-letter DataTable suffix removed. For example,
        /// tblBarcodesForPrintDataTable minus DataTable gives tblBarcodesForPrint. The internal
        /// constructor hands an existing DataTable to TypedDataTable instead and can only be called
        /// from this assembly. Neither constructor body does anything further.
        /// </summary>
        public class tblBarcodesForPrintDataTable : TypedDataTable { public tblBarcodesForPrintDataTable() : base("tblBarcodesForPrint") { } internal tblBarcodesForPrintDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The name string is a literal, not nameof. Renaming the class with a refactoring tool
        /// leaves "tblBusinessUnits" unchanged, so the string must be edited separately to keep the
        /// class-name-minus-suffix pattern.
        /// </summary>
        public class tblBusinessUnitsDataTable : TypedDataTable { public tblBusinessUnitsDataTable() : base("tblBusinessUnits") { } internal tblBusinessUnitsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The class is not declared partial. Any members added for this table therefore have to go
        /// in this one declaration, since a nested non-partial class cannot be split across files.
        /// </summary>
        public class tblCategoriesDataTable : TypedDataTable { public tblCategoriesDataTable() : base("tblCategories") { } internal tblCategoriesDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The public constructor lets any assembly create a fresh tblClothing table by name. The
        /// DataTable overload stays internal, so wrapping an existing DataTable is only possible
        /// from inside this assembly.
        /// </summary>
        public class tblClothingDataTable : TypedDataTable { public tblClothingDataTable() : base("tblClothing") { } internal tblClothingDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem tblClothingInventoryAdjustments passed to the base matches the
        /// tblClothingInventoryAdjustments property above letter for letter. The property returns
        /// this class, so its object is what callers get there.
        /// </summary>
        public class tblClothingInventoryAdjustmentsDataTable : TypedDataTable { public tblClothingInventoryAdjustmentsDataTable() : base("tblClothingInventoryAdjustments") { } internal tblClothingInventoryAdjustmentsDataTable(DataTable table) : base(table) { } }
        public class tblClothingIssuesDataTable : TypedDataTable { public tblClothingIssuesDataTable() : base("tblClothingIssues") { } internal tblClothingIssuesDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Both constructors have empty bodies. Any setup this table needs beyond what
        /// TypedDataTable's constructors do would have to be written inside these braces.
        /// </summary>
        public class tblClothingPurchaseOrderLinesDataTable : TypedDataTable { public tblClothingPurchaseOrderLinesDataTable() : base("tblClothingPurchaseOrderLines") { } internal tblClothingPurchaseOrderLinesDataTable(DataTable table) : base(table) { } }
        public class tblClothingPurchaseReceiptsDataTable : TypedDataTable { public tblClothingPurchaseReceiptsDataTable() : base("tblClothingPurchaseReceipts") { } internal tblClothingPurchaseReceiptsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The class is not sealed, so other code can derive from it. A derived class would still
        /// have to reach one of these two constructors, and so would pass either the
        /// tblClothingPurchases name or a DataTable.
        /// </summary>
        public class tblClothingPurchasesDataTable : TypedDataTable { public tblClothingPurchasesDataTable() : base("tblClothingPurchases") { } internal tblClothingPurchasesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableCategoriesDataTable : TypedDataTable { public tblConsumableCategoriesDataTable() : base("tblConsumableCategories") { } internal tblConsumableCategoriesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableInvAdjustmentsDataTable : TypedDataTable { public tblConsumableInvAdjustmentsDataTable() : base("tblConsumableInvAdjustments") { } internal tblConsumableInvAdjustmentsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// It declares no columns, rows or methods of its own. Anything read or written through a
        /// tblConsumableIssuesDataTable instance comes from TypedDataTable or its base types.
        /// </summary>
        public class tblConsumableIssuesDataTable : TypedDataTable { public tblConsumableIssuesDataTable() : base("tblConsumableIssues") { } internal tblConsumableIssuesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableItemSuppliersDataTable : TypedDataTable { public tblConsumableItemSuppliersDataTable() : base("tblConsumableItemSuppliers") { } internal tblConsumableItemSuppliersDataTable(DataTable table) : base(table) { } }
        public class tblConsumableJobSubIssuesDataTable : TypedDataTable { public tblConsumableJobSubIssuesDataTable() : base("tblConsumableJobSubIssues") { } internal tblConsumableJobSubIssuesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableLossesDataTable : TypedDataTable { public tblConsumableLossesDataTable() : base("tblConsumableLosses") { } internal tblConsumableLossesDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Nothing here checks the DataTable argument. Whatever the internal constructor receives,
        /// null included, is handed straight to TypedDataTable, and any validation happens there or
        /// nowhere.
        /// </summary>
        public class tblConsumableOrderLinesDataTable : TypedDataTable { public tblConsumableOrderLinesDataTable() : base("tblConsumableOrderLines") { } internal tblConsumableOrderLinesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableOrdersDataTable : TypedDataTable { public tblConsumableOrdersDataTable() : base("tblConsumableOrders") { } internal tblConsumableOrdersDataTable(DataTable table) : base(table) { } }
        public class tblConsumableReceiptsDataTable : TypedDataTable { public tblConsumableReceiptsDataTable() : base("tblConsumableReceipts") { } internal tblConsumableReceiptsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// tblConsumablesDataTable and tblConsumableOrdersDataTable share no code or state. Each is
        /// its own type deriving directly from TypedDataTable, so a cast between them fails at run
        /// time.
        /// </summary>
        public class tblConsumablesDataTable : TypedDataTable { public tblConsumablesDataTable() : base("tblConsumables") { } internal tblConsumablesDataTable(DataTable table) : base(table) { } }
        public class tblContainerHistoryDataTable : TypedDataTable { public tblContainerHistoryDataTable() : base("tblContainerHistory") { } internal tblContainerHistoryDataTable(DataTable table) : base(table) { } }
        public class tblContainersDataTable : TypedDataTable { public tblContainersDataTable() : base("tblContainers") { } internal tblContainersDataTable(DataTable table) : base(table) { } }
        public class tblContractorsDataTable : TypedDataTable { public tblContractorsDataTable() : base("tblContractors") { } internal tblContractorsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem passed is "tblCounter". Worked through: the class name is 19 characters, the
        /// suffix DataTable is 9, which leaves the 10-character tblCounter.
        /// </summary>
        public class tblCounterDataTable : TypedDataTable { public tblCounterDataTable() : base("tblCounter") { } internal tblCounterDataTable(DataTable table) : base(table) { } }
        public class tblDocumentsDataTable : TypedDataTable { public tblDocumentsDataTable() : base("tblDocuments") { } internal tblDocumentsDataTable(DataTable table) : base(table) { } }
        public class tblEmployeeClothingDataTable : TypedDataTable { public tblEmployeeClothingDataTable() : base("tblEmployeeClothing") { } internal tblEmployeeClothingDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// tblEmployeesDataTable and tblEmployeesBarcodeNoDataTable on the next line are unrelated
        /// types. Neither inherits from the other, even though one name starts with the other.
        /// </summary>
        public class tblEmployeesDataTable : TypedDataTable { public tblEmployeesDataTable() : base("tblEmployees") { } internal tblEmployeesDataTable(DataTable table) : base(table) { } }
        public class tblEmployeesBarcodeNoDataTable : TypedDataTable { public tblEmployeesBarcodeNoDataTable() : base("tblEmployeesBarcodeNo") { } internal tblEmployeesBarcodeNoDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Returned by the tblEquipment property. Code that takes the property value can use it as
        /// a TypedDataTable or as this nested type with no cast.
        /// </summary>
        public class tblEquipmentDataTable : TypedDataTable { public tblEquipmentDataTable() : base("tblEquipment") { } internal tblEquipmentDataTable(DataTable table) : base(table) { } }
        public class tblEquipmentSetReturnsDataTable : TypedDataTable { public tblEquipmentSetReturnsDataTable() : base("tblEquipmentSetReturns") { } internal tblEquipmentSetReturnsDataTable(DataTable table) : base(table) { } }
        public class tblEquipmentSetsDataTable : TypedDataTable { public tblEquipmentSetsDataTable() : base("tblEquipmentSets") { } internal tblEquipmentSetsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem "tblEquipmentSetsIssues" is passed exactly as the class name spells it, plural
        /// Sets included. It matches the tblEquipmentSetsIssues property.
        /// </summary>
        public class tblEquipmentSetsIssuesDataTable : TypedDataTable { public tblEquipmentSetsIssuesDataTable() : base("tblEquipmentSetsIssues") { } internal tblEquipmentSetsIssuesDataTable(DataTable table) : base(table) { } }
        public class tblEquipmentSubIssueHistoryDataTable : TypedDataTable { public tblEquipmentSubIssueHistoryDataTable() : base("tblEquipmentSubIssueHistory") { } internal tblEquipmentSubIssueHistoryDataTable(DataTable table) : base(table) { } }
        public class tblFactorsDataTable : TypedDataTable { public tblFactorsDataTable() : base("tblFactors") { } internal tblFactorsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// A parameterless public constructor also allows this table to be created where only a
        /// default constructor can be used, for example with a new() generic constraint.
        /// </summary>
        public class tblHistoryDataTable : TypedDataTable { public tblHistoryDataTable() : base("tblHistory") { } internal tblHistoryDataTable(DataTable table) : base(table) { } }
        public class tblJobsDataTable : TypedDataTable { public tblJobsDataTable() : base("tblJobs") { } internal tblJobsDataTable(DataTable table) : base(table) { } }
        public class tblLocationsDataTable : TypedDataTable { public tblLocationsDataTable() : base("tblLocations") { } internal tblLocationsDataTable(DataTable table) : base(table) { } }
        public class tblPersonalIssuesDataTable : TypedDataTable { public tblPersonalIssuesDataTable() : base("tblPersonalIssues") { } internal tblPersonalIssuesDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Like every class here it is public and nested, so code outside ttdataDataSet1 must
        /// qualify the name. Inside the class the short name tblRepairsDataTable is enough.
        /// </summary>
        public class tblRepairsDataTable : TypedDataTable { public tblRepairsDataTable() : base("tblRepairs") { } internal tblRepairsDataTable(DataTable table) : base(table) { } }
        public class tblRolesDataTable : TypedDataTable { public tblRolesDataTable() : base("tblRoles") { } internal tblRolesDataTable(DataTable table) : base(table) { } }
        public class tblStandardBarcodesDataTable : TypedDataTable { public tblStandardBarcodesDataTable() : base("tblStandardBarcodes") { } internal tblStandardBarcodesDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The one-word stem tblStatus gives the shortest table name string in this tbl group.
        /// </summary>
        public class tblStatusDataTable : TypedDataTable { public tblStatusDataTable() : base("tblStatus") { } internal tblStatusDataTable(DataTable table) : base(table) { } }
        public class tblSubCategoriesDataTable : TypedDataTable { public tblSubCategoriesDataTable() : base("tblSubCategories") { } internal tblSubCategoriesDataTable(DataTable table) : base(table) { } }
        public class tblSuppliersDataTable : TypedDataTable { public tblSuppliersDataTable() : base("tblSuppliers") { } internal tblSuppliersDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The tblTemp classes from here on keep the same two-constructor shape. The word Temp in
        /// the name changes nothing in how the table is built.
        /// </summary>
        public class tblTempConsumableBarcodeErrorsDataTable : TypedDataTable { public tblTempConsumableBarcodeErrorsDataTable() : base("tblTempConsumableBarcodeErrors") { } internal tblTempConsumableBarcodeErrorsDataTable(DataTable table) : base(table) { } }
        public class tblTempConsumableIssuesErrorsDataTable : TypedDataTable { public tblTempConsumableIssuesErrorsDataTable() : base("tblTempConsumableIssuesErrors") { } internal tblTempConsumableIssuesErrorsDataTable(DataTable table) : base(table) { } }
        public class tblTempItemErrorsDataTable : TypedDataTable { public tblTempItemErrorsDataTable() : base("tblTempItemErrors") { } internal tblTempItemErrorsDataTable(DataTable table) : base(table) { } }
        public class tblTempLocationErrorsDataTable : TypedDataTable { public tblTempLocationErrorsDataTable() : base("tblTempLocationErrors") { } internal tblTempLocationErrorsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The string "tblUsers" equals the tblUsers property name, so the name passed in and the
        /// property that returns this type always read the same.
        /// </summary>
        public class tblUsersDataTable : TypedDataTable { public tblUsersDataTable() : base("tblUsers") { } internal tblUsersDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Last tbl class. The tblVersion property returns an instance of this type, which closes
        /// the paired property-and-class set.
        /// </summary>
        public class tblVersionDataTable : TypedDataTable { public tblVersionDataTable() : base("tblVersion") { } internal tblVersionDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Classes from here to the end use the same two constructors but are returned by no
        /// property in this class. Code gets an instance only by calling one of the constructors
        /// itself. Their name strings drop the tbl prefix and start with Get, get, qry or Qry.
        /// </summary>
        public class GetAdminUserDataTable : TypedDataTable { public GetAdminUserDataTable() : base("GetAdminUser") { } internal GetAdminUserDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem "GetBusinessUnits" is distinct from "GetBusinessUnitsForCombo" on the next
        /// line. Each class passes only its own stem, so the two never share a name string.
        /// </summary>
        public class GetBusinessUnitsDataTable : TypedDataTable { public GetBusinessUnitsDataTable() : base("GetBusinessUnits") { } internal GetBusinessUnitsDataTable(DataTable table) : base(table) { } }
        public class GetBusinessUnitsForComboDataTable : TypedDataTable { public GetBusinessUnitsForComboDataTable() : base("GetBusinessUnitsForCombo") { } internal GetBusinessUnitsForComboDataTable(DataTable table) : base(table) { } }
        public class GetCategoriesDataTable : TypedDataTable { public GetCategoriesDataTable() : base("GetCategories") { } internal GetCategoriesDataTable(DataTable table) : base(table) { } }
        public class GetCategoriesForComboDataTable : TypedDataTable { public GetCategoriesForComboDataTable() : base("GetCategoriesForCombo") { } internal GetCategoriesForComboDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// GetClothingDataTable, GetClothingByIDDataTable and GetClothingForComboDataTable are
        /// three separate types. Each passes its own stem and derives directly from TypedDataTable.
        /// </summary>
        public class GetClothingDataTable : TypedDataTable { public GetClothingDataTable() : base("GetClothing") { } internal GetClothingDataTable(DataTable table) : base(table) { } }
        public class GetClothingByIDDataTable : TypedDataTable { public GetClothingByIDDataTable() : base("GetClothingByID") { } internal GetClothingByIDDataTable(DataTable table) : base(table) { } }
        public class GetClothingForComboDataTable : TypedDataTable { public GetClothingForComboDataTable() : base("GetClothingForCombo") { } internal GetClothingForComboDataTable(DataTable table) : base(table) { } }
        public class GetClothingInventoryAdjustmentsByItemIDDataTable : TypedDataTable { public GetClothingInventoryAdjustmentsByItemIDDataTable() : base("GetClothingInventoryAdjustmentsByItemID") { } internal GetClothingInventoryAdjustmentsByItemIDDataTable(DataTable table) : base(table) { } }
        public class GetClothingIssuesByEmployeeDataTable : TypedDataTable { public GetClothingIssuesByEmployeeDataTable() : base("GetClothingIssuesByEmployee") { } internal GetClothingIssuesByEmployeeDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The class name and the string both keep the lowercase c in GetclothingIssuesByItemID.
        /// The stem is copied letter for letter, casing included, so renaming either one means
        /// changing the other to match.
        /// </summary>
        public class GetclothingIssuesByItemIDDataTable : TypedDataTable { public GetclothingIssuesByItemIDDataTable() : base("GetclothingIssuesByItemID") { } internal GetclothingIssuesByItemIDDataTable(DataTable table) : base(table) { } }
        public class GetClothingOrderLinesByOrderIDTotalsDataTable : TypedDataTable { public GetClothingOrderLinesByOrderIDTotalsDataTable() : base("GetClothingOrderLinesByOrderIDTotals") { } internal GetClothingOrderLinesByOrderIDTotalsDataTable(DataTable table) : base(table) { } }
        public class GetClothingOrderLinesByPurchaseOrderIDDataTable : TypedDataTable { public GetClothingOrderLinesByPurchaseOrderIDDataTable() : base("GetClothingOrderLinesByPurchaseOrderID") { } internal GetClothingOrderLinesByPurchaseOrderIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem GetCLothingPO carries the capital L in the class name and in the string alike.
        /// Keep both identical if either is edited.
        /// </summary>
        public class GetCLothingPODataTable : TypedDataTable { public GetCLothingPODataTable() : base("GetCLothingPO") { } internal GetCLothingPODataTable(DataTable table) : base(table) { } }
        public class GetClothingPurchaseRequestsDataTable : TypedDataTable { public GetClothingPurchaseRequestsDataTable() : base("GetClothingPurchaseRequests") { } internal GetClothingPurchaseRequestsDataTable(DataTable table) : base(table) { } }
        public class GetClothingReceiptsByOrderIDOrderLineIDDataTable : TypedDataTable { public GetClothingReceiptsByOrderIDOrderLineIDDataTable() : base("GetClothingReceiptsByOrderIDOrderLineID") { } internal GetClothingReceiptsByOrderIDOrderLineIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The internal constructor lets assembly code wrap a DataTable it already holds as a
        /// GetConsumableBarcodesDataTable. Because there is no property for this type, that
        /// constructor or the public one is the only way to get an instance.
        /// </summary>
        public class GetConsumableBarcodesDataTable : TypedDataTable { public GetConsumableBarcodesDataTable() : base("GetConsumableBarcodes") { } internal GetConsumableBarcodesDataTable(DataTable table) : base(table) { } }
        public class GetConsumableByIDDataTable : TypedDataTable { public GetConsumableByIDDataTable() : base("GetConsumableByID") { } internal GetConsumableByIDDataTable(DataTable table) : base(table) { } }
        public class GetConsumableCategoriesDataTable : TypedDataTable { public GetConsumableCategoriesDataTable() : base("GetConsumableCategories") { } internal GetConsumableCategoriesDataTable(DataTable table) : base(table) { } }
        public class GetConsumableCategoriesForComboDataTable : TypedDataTable { public GetConsumableCategoriesForComboDataTable() : base("GetConsumableCategoriesForCombo") { } internal GetConsumableCategoriesForComboDataTable(DataTable table) : base(table) { } }
        public class GetConsumableInventoryDataTable : TypedDataTable { public GetConsumableInventoryDataTable() : base("GetConsumableInventory") { } internal GetConsumableInventoryDataTable(DataTable table) : base(table) { } }
        public class GetConsumableInventoryAdjustmentsByItemIDDataTable : TypedDataTable { public GetConsumableInventoryAdjustmentsByItemIDDataTable() : base("GetConsumableInventoryAdjustmentsByItemID") { } internal GetConsumableInventoryAdjustmentsByItemIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem ends in Totals, like a few other names here. In code it is built exactly like
        /// every sibling class, and no extra member exists to hold totals.
        /// </summary>
        public class GetConsumableInventoryTotalsDataTable : TypedDataTable { public GetConsumableInventoryTotalsDataTable() : base("GetConsumableInventoryTotals") { } internal GetConsumableInventoryTotalsDataTable(DataTable table) : base(table) { } }
        public class GetConsumableIssuesByItemIDDataTable : TypedDataTable { public GetConsumableIssuesByItemIDDataTable() : base("GetConsumableIssuesByItemID") { } internal GetConsumableIssuesByItemIDDataTable(DataTable table) : base(table) { } }
        public class GetConsumableOrderLinesByOrderIDDataTable : TypedDataTable { public GetConsumableOrderLinesByOrderIDDataTable() : base("GetConsumableOrderLinesByOrderID") { } internal GetConsumableOrderLinesByOrderIDDataTable(DataTable table) : base(table) { } }
        public class GetConsumableOrderLinesByOrderIDTotalsDataTable : TypedDataTable { public GetConsumableOrderLinesByOrderIDTotalsDataTable() : base("GetConsumableOrderLinesByOrderIDTotals") { } internal GetConsumableOrderLinesByOrderIDTotalsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The string "GetConsumablePOID" repeats the class stem without change. Worked through:
        /// GetConsumablePOIDDataTable minus the nine-letter DataTable suffix gives
        /// GetConsumablePOID.
        /// </summary>
        public class GetConsumablePOIDDataTable : TypedDataTable { public GetConsumablePOIDDataTable() : base("GetConsumablePOID") { } internal GetConsumablePOIDDataTable(DataTable table) : base(table) { } }
        public class GetConsumablePurchaseRequestLinesByOrderIDDataTable : TypedDataTable { public GetConsumablePurchaseRequestLinesByOrderIDDataTable() : base("GetConsumablePurchaseRequestLinesByOrderID") { } internal GetConsumablePurchaseRequestLinesByOrderIDDataTable(DataTable table) : base(table) { } }
        public class GetConsumablePurchaseRequestsDataTable : TypedDataTable { public GetConsumablePurchaseRequestsDataTable() : base("GetConsumablePurchaseRequests") { } internal GetConsumablePurchaseRequestsDataTable(DataTable table) : base(table) { } }
        public class GetConsumableReceiptsByOrderIDDataTable : TypedDataTable { public GetConsumableReceiptsByOrderIDDataTable() : base("GetConsumableReceiptsByOrderID") { } internal GetConsumableReceiptsByOrderIDDataTable(DataTable table) : base(table) { } }
        public class GetConsumableReceiptsByOrderIDOrderLineIDDataTable : TypedDataTable { public GetConsumableReceiptsByOrderIDOrderLineIDDataTable() : base("GetConsumableReceiptsByOrderIDOrderLineID") { } internal GetConsumableReceiptsByOrderIDOrderLineIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// GetConsumablesDataTable and GetConsumablesForComboDataTable on the next line share a
        /// prefix but are unrelated classes. Each has its own string and nothing is shared between
        /// them.
        /// </summary>
        public class GetConsumablesDataTable : TypedDataTable { public GetConsumablesDataTable() : base("GetConsumables") { } internal GetConsumablesDataTable(DataTable table) : base(table) { } }
        public class GetConsumablesForComboDataTable : TypedDataTable { public GetConsumablesForComboDataTable() : base("GetConsumablesForCombo") { } internal GetConsumablesForComboDataTable(DataTable table) : base(table) { } }
        public class GetContainerBarcodesDataTable : TypedDataTable { public GetContainerBarcodesDataTable() : base("GetContainerBarcodes") { } internal GetContainerBarcodesDataTable(DataTable table) : base(table) { } }
        public class GetContainerHistoryDataTable : TypedDataTable { public GetContainerHistoryDataTable() : base("GetContainerHistory") { } internal GetContainerHistoryDataTable(DataTable table) : base(table) { } }
        public class GetContainerHistoryForListBoxDataTable : TypedDataTable { public GetContainerHistoryForListBoxDataTable() : base("GetContainerHistoryForListBox") { } internal GetContainerHistoryForListBoxDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// One of the longest stems, GetContainerHistoryForListBoxByContainerID, yet it is passed
        /// whole like every other. Nothing shortens the name.
        /// </summary>
        public class GetContainerHistoryForListBoxByContainerIDDataTable : TypedDataTable { public GetContainerHistoryForListBoxByContainerIDDataTable() : base("GetContainerHistoryForListBoxByContainerID") { } internal GetContainerHistoryForListBoxByContainerIDDataTable(DataTable table) : base(table) { } }
        public class GetContainerLocationDataTable : TypedDataTable { public GetContainerLocationDataTable() : base("GetContainerLocation") { } internal GetContainerLocationDataTable(DataTable table) : base(table) { } }
        public class GetContainersDataTable : TypedDataTable { public GetContainersDataTable() : base("GetContainers") { } internal GetContainersDataTable(DataTable table) : base(table) { } }
        public class GetContainersAsItemsDataTable : TypedDataTable { public GetContainersAsItemsDataTable() : base("GetContainersAsItems") { } internal GetContainersAsItemsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem GetContainersByIDForClear is passed as a literal. A class rename that misses
        /// the string would break the pattern where the string equals the class name minus
        /// DataTable.
        /// </summary>
        public class GetContainersByIDForClearDataTable : TypedDataTable { public GetContainersByIDForClearDataTable() : base("GetContainersByIDForClear") { } internal GetContainersByIDForClearDataTable(DataTable table) : base(table) { } }
        public class GetContainersForComboDataTable : TypedDataTable { public GetContainersForComboDataTable() : base("GetContainersForCombo") { } internal GetContainersForComboDataTable(DataTable table) : base(table) { } }
        public class GetContainerSumOfEquipmentHireRatesDataTable : TypedDataTable { public GetContainerSumOfEquipmentHireRatesDataTable() : base("GetContainerSumOfEquipmentHireRates") { } internal GetContainerSumOfEquipmentHireRatesDataTable(DataTable table) : base(table) { } }
        public class GetContainerSumOfEquipmentSetHireRatesDataTable : TypedDataTable { public GetContainerSumOfEquipmentSetHireRatesDataTable() : base("GetContainerSumOfEquipmentSetHireRates") { } internal GetContainerSumOfEquipmentSetHireRatesDataTable(DataTable table) : base(table) { } }
        public class GetContractorBarcodesDataTable : TypedDataTable { public GetContractorBarcodesDataTable() : base("GetContractorBarcodes") { } internal GetContractorBarcodesDataTable(DataTable table) : base(table) { } }
        public class GetContractorsDataTable : TypedDataTable { public GetContractorsDataTable() : base("GetContractors") { } internal GetContractorsDataTable(DataTable table) : base(table) { } }
        public class GetContractorsForComboDataTable : TypedDataTable { public GetContractorsForComboDataTable() : base("GetContractorsForCombo") { } internal GetContractorsForComboDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem is written GetCountOfEquipmentBycategoryID, with a lowercase c in category. The
        /// next class, GetCountOfEquipmentBySubcategoryID, is a separate type with its own string.
        /// </summary>
        public class GetCountOfEquipmentBycategoryIDDataTable : TypedDataTable { public GetCountOfEquipmentBycategoryIDDataTable() : base("GetCountOfEquipmentBycategoryID") { } internal GetCountOfEquipmentBycategoryIDDataTable(DataTable table) : base(table) { } }
        public class GetCountOfEquipmentBySubcategoryIDDataTable : TypedDataTable { public GetCountOfEquipmentBySubcategoryIDDataTable() : base("GetCountOfEquipmentBySubcategoryID") { } internal GetCountOfEquipmentBySubcategoryIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem GetCountOfUserByUserIDnotused is kept exactly as written, so the string and the
        /// class name match in full.
        /// </summary>
        public class GetCountOfUserByUserIDnotusedDataTable : TypedDataTable { public GetCountOfUserByUserIDnotusedDataTable() : base("GetCountOfUserByUserIDnotused") { } internal GetCountOfUserByUserIDnotusedDataTable(DataTable table) : base(table) { } }
        public class GetDocumentsByEquipmentIDDataTable : TypedDataTable { public GetDocumentsByEquipmentIDDataTable() : base("GetDocumentsByEquipmentID") { } internal GetDocumentsByEquipmentIDDataTable(DataTable table) : base(table) { } }
        public class GetEmployeeBarcodesDataTable : TypedDataTable { public GetEmployeeBarcodesDataTable() : base("GetEmployeeBarcodes") { } internal GetEmployeeBarcodesDataTable(DataTable table) : base(table) { } }
        public class GetEmployeeClothingDataTable : TypedDataTable { public GetEmployeeClothingDataTable() : base("GetEmployeeClothing") { } internal GetEmployeeClothingDataTable(DataTable table) : base(table) { } }
        public class GetEmployeePersonalIssuesDataTable : TypedDataTable { public GetEmployeePersonalIssuesDataTable() : base("GetEmployeePersonalIssues") { } internal GetEmployeePersonalIssuesDataTable(DataTable table) : base(table) { } }
        public class GetEmployeesDataTable : TypedDataTable { public GetEmployeesDataTable() : base("GetEmployees") { } internal GetEmployeesDataTable(DataTable table) : base(table) { } }
        public class GetEmployeesForComboDataTable : TypedDataTable { public GetEmployeesForComboDataTable() : base("GetEmployeesForCombo") { } internal GetEmployeesForComboDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// GetEquipmenSetIssueTotals appears identically in the class name and the string. Any
        /// change to one has to be made to the other.
        /// </summary>
        public class GetEquipmenSetIssueTotalsDataTable : TypedDataTable { public GetEquipmenSetIssueTotalsDataTable() : base("GetEquipmenSetIssueTotals") { } internal GetEquipmenSetIssueTotalsDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentDataTable : TypedDataTable { public GetEquipmentDataTable() : base("GetEquipment") { } internal GetEquipmentDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentByContainerForClearDataTable : TypedDataTable { public GetEquipmentByContainerForClearDataTable() : base("GetEquipmentByContainerForClear") { } internal GetEquipmentByContainerForClearDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentByContainerIDDataTable : TypedDataTable { public GetEquipmentByContainerIDDataTable() : base("GetEquipmentByContainerID") { } internal GetEquipmentByContainerIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The class name ends in IDUnion and the string ends the same way. The word Union changes
        /// nothing here: the table is set up only by the two constructors, like its neighbours.
        /// </summary>
        public class GetEquipmentByContainerIDUnionDataTable : TypedDataTable { public GetEquipmentByContainerIDUnionDataTable() : base("GetEquipmentByContainerIDUnion") { } internal GetEquipmentByContainerIDUnionDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentByJobIDDataTable : TypedDataTable { public GetEquipmentByJobIDDataTable() : base("GetEquipmentByJobID") { } internal GetEquipmentByJobIDDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentForExportDataTable : TypedDataTable { public GetEquipmentForExportDataTable() : base("GetEquipmentForExport") { } internal GetEquipmentForExportDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentForTransferDataTable : TypedDataTable { public GetEquipmentForTransferDataTable() : base("GetEquipmentForTransfer") { } internal GetEquipmentForTransferDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentLocationsDataTable : TypedDataTable { public GetEquipmentLocationsDataTable() : base("GetEquipmentLocations") { } internal GetEquipmentLocationsDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentLocationsAuditDataTable : TypedDataTable { public GetEquipmentLocationsAuditDataTable() : base("GetEquipmentLocationsAudit") { } internal GetEquipmentLocationsAuditDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentMaintenanceDueDataTable : TypedDataTable { public GetEquipmentMaintenanceDueDataTable() : base("GetEquipmentMaintenanceDue") { } internal GetEquipmentMaintenanceDueDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentSetBarcodesDataTable : TypedDataTable { public GetEquipmentSetBarcodesDataTable() : base("GetEquipmentSetBarcodes") { } internal GetEquipmentSetBarcodesDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem GetEquipmentsetIssuesByequipmentSetID has mixed casing, lowercase set and
        /// equipment inside. The string copies it exactly.
        /// </summary>
        public class GetEquipmentsetIssuesByequipmentSetIDDataTable : TypedDataTable { public GetEquipmentsetIssuesByequipmentSetIDDataTable() : base("GetEquipmentsetIssuesByequipmentSetID") { } internal GetEquipmentsetIssuesByequipmentSetIDDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentsetReturnsByEquipmentSetIDDataTable : TypedDataTable { public GetEquipmentsetReturnsByEquipmentSetIDDataTable() : base("GetEquipmentsetReturnsByEquipmentSetID") { } internal GetEquipmentsetReturnsByEquipmentSetIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Both the class name and the string begin with a lowercase g:
        /// getEquipmentSetReturnTotals. The lowercase is part of the stem, so the string matches
        /// the class name minus DataTable.
        /// </summary>
        public class getEquipmentSetReturnTotalsDataTable : TypedDataTable { public getEquipmentSetReturnTotalsDataTable() : base("getEquipmentSetReturnTotals") { } internal getEquipmentSetReturnTotalsDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentSetsDataTable : TypedDataTable { public GetEquipmentSetsDataTable() : base("GetEquipmentSets") { } internal GetEquipmentSetsDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentSetsByContainerForClearDataTable : TypedDataTable { public GetEquipmentSetsByContainerForClearDataTable() : base("GetEquipmentSetsByContainerForClear") { } internal GetEquipmentSetsByContainerForClearDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentSetsByContainerIDTotalsDataTable : TypedDataTable { public GetEquipmentSetsByContainerIDTotalsDataTable() : base("GetEquipmentSetsByContainerIDTotals") { } internal GetEquipmentSetsByContainerIDTotalsDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentSetsInventoryDataTable : TypedDataTable { public GetEquipmentSetsInventoryDataTable() : base("GetEquipmentSetsInventory") { } internal GetEquipmentSetsInventoryDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// GetHistory, GetHistoryForListBox and GetHistoryForListboxByEquipmentID are three
        /// separate types. The third writes Listbox with a lowercase b, and its string follows the
        /// class name exactly.
        /// </summary>
        public class GetHistoryDataTable : TypedDataTable { public GetHistoryDataTable() : base("GetHistory") { } internal GetHistoryDataTable(DataTable table) : base(table) { } }
        public class GetHistoryForListBoxDataTable : TypedDataTable { public GetHistoryForListBoxDataTable() : base("GetHistoryForListBox") { } internal GetHistoryForListBoxDataTable(DataTable table) : base(table) { } }
        public class GetHistoryForListboxByEquipmentIDDataTable : TypedDataTable { public GetHistoryForListboxByEquipmentIDDataTable() : base("GetHistoryForListboxByEquipmentID") { } internal GetHistoryForListboxByEquipmentIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem GetInventoryAdjustiments is passed exactly as the class name spells it. Keeping
        /// the two identical is what keeps this class in line with the rest.
        /// </summary>
        public class GetInventoryAdjustimentsDataTable : TypedDataTable { public GetInventoryAdjustimentsDataTable() : base("GetInventoryAdjustiments") { } internal GetInventoryAdjustimentsDataTable(DataTable table) : base(table) { } }
        public class GetJobBarcodesDataTable : TypedDataTable { public GetJobBarcodesDataTable() : base("GetJobBarcodes") { } internal GetJobBarcodesDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Like every class past the tbl group, this one has no property in ttdataDataSet1.
        /// Creating or wrapping it is left to whoever calls its constructors.
        /// </summary>
        public class GetJobClosingOutstandingContainersDataTable : TypedDataTable { public GetJobClosingOutstandingContainersDataTable() : base("GetJobClosingOutstandingContainers") { } internal GetJobClosingOutstandingContainersDataTable(DataTable table) : base(table) { } }
        public class GetJobClosingOutstandingEquipmentDataTable : TypedDataTable { public GetJobClosingOutstandingEquipmentDataTable() : base("GetJobClosingOutstandingEquipment") { } internal GetJobClosingOutstandingEquipmentDataTable(DataTable table) : base(table) { } }
        public class GetJobsDataTable : TypedDataTable { public GetJobsDataTable() : base("GetJobs") { } internal GetJobsDataTable(DataTable table) : base(table) { } }
        public class GetJobsForComboDataTable : TypedDataTable { public GetJobsForComboDataTable() : base("GetJobsForCombo") { } internal GetJobsForComboDataTable(DataTable table) : base(table) { } }
        public class GetLocationByLocationIDDataTable : TypedDataTable { public GetLocationByLocationIDDataTable() : base("GetLocationByLocationID") { } internal GetLocationByLocationIDDataTable(DataTable table) : base(table) { } }
        public class GetLocationsDataTable : TypedDataTable { public GetLocationsDataTable() : base("GetLocations") { } internal GetLocationsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The GetMax classes start here and run for 32 declarations, one of them spelt getMax.
        /// They add nothing beyond the two constructors. Worked through:
        /// GetMaxBusinessUnitIDDataTable minus DataTable gives the string GetMaxBusinessUnitID.
        /// </summary>
        public class GetMaxBusinessUnitIDDataTable : TypedDataTable { public GetMaxBusinessUnitIDDataTable() : base("GetMaxBusinessUnitID") { } internal GetMaxBusinessUnitIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxCategoryIDDataTable : TypedDataTable { public GetMaxCategoryIDDataTable() : base("GetMaxCategoryID") { } internal GetMaxCategoryIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingIDDataTable : TypedDataTable { public GetMaxClothingIDDataTable() : base("GetMaxClothingID") { } internal GetMaxClothingIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingInventoryAdjustmentsIDDataTable : TypedDataTable { public GetMaxClothingInventoryAdjustmentsIDDataTable() : base("GetMaxClothingInventoryAdjustmentsID") { } internal GetMaxClothingInventoryAdjustmentsIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingIssuesIDDataTable : TypedDataTable { public GetMaxClothingIssuesIDDataTable() : base("GetMaxClothingIssuesID") { } internal GetMaxClothingIssuesIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingOrderLinesIDDataTable : TypedDataTable { public GetMaxClothingOrderLinesIDDataTable() : base("GetMaxClothingOrderLinesID") { } internal GetMaxClothingOrderLinesIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingPurchaseIDDataTable : TypedDataTable { public GetMaxClothingPurchaseIDDataTable() : base("GetMaxClothingPurchaseID") { } internal GetMaxClothingPurchaseIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingReceiptIDDataTable : TypedDataTable { public GetMaxClothingReceiptIDDataTable() : base("GetMaxClothingReceiptID") { } internal GetMaxClothingReceiptIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The lowercase g in getMaxConsumableCategoryID is shared by the class name and the
        /// string. Callers must use this exact casing to name the type in C#.
        /// </summary>
        public class getMaxConsumableCategoryIDDataTable : TypedDataTable { public getMaxConsumableCategoryIDDataTable() : base("getMaxConsumableCategoryID") { } internal getMaxConsumableCategoryIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumableIDDataTable : TypedDataTable { public GetMaxConsumableIDDataTable() : base("GetMaxConsumableID") { } internal GetMaxConsumableIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumableInventoryAdjustmentsIDDataTable : TypedDataTable { public GetMaxConsumableInventoryAdjustmentsIDDataTable() : base("GetMaxConsumableInventoryAdjustmentsID") { } internal GetMaxConsumableInventoryAdjustmentsIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumableIssuesIDDataTable : TypedDataTable { public GetMaxConsumableIssuesIDDataTable() : base("GetMaxConsumableIssuesID") { } internal GetMaxConsumableIssuesIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumableOrderLineIDDataTable : TypedDataTable { public GetMaxConsumableOrderLineIDDataTable() : base("GetMaxConsumableOrderLineID") { } internal GetMaxConsumableOrderLineIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumablePurchaseRequestsIDDataTable : TypedDataTable { public GetMaxConsumablePurchaseRequestsIDDataTable() : base("GetMaxConsumablePurchaseRequestsID") { } internal GetMaxConsumablePurchaseRequestsIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumableReceiptIDDataTable : TypedDataTable { public GetMaxConsumableReceiptIDDataTable() : base("GetMaxConsumableReceiptID") { } internal GetMaxConsumableReceiptIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxContainerHistoryIDDataTable : TypedDataTable { public GetMaxContainerHistoryIDDataTable() : base("GetMaxContainerHistoryID") { } internal GetMaxContainerHistoryIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem GetMaxContainerID and GetMaxContainerHistoryID on the line above are distinct
        /// strings. Neither class inherits from the other.
        /// </summary>
        public class GetMaxContainerIDDataTable : TypedDataTable { public GetMaxContainerIDDataTable() : base("GetMaxContainerID") { } internal GetMaxContainerIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxContractorIDDataTable : TypedDataTable { public GetMaxContractorIDDataTable() : base("GetMaxContractorID") { } internal GetMaxContractorIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxDocumentIDDataTable : TypedDataTable { public GetMaxDocumentIDDataTable() : base("GetMaxDocumentID") { } internal GetMaxDocumentIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxEmployeeClothingIDDataTable : TypedDataTable { public GetMaxEmployeeClothingIDDataTable() : base("GetMaxEmployeeClothingID") { } internal GetMaxEmployeeClothingIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxEmployeeIDDataTable : TypedDataTable { public GetMaxEmployeeIDDataTable() : base("GetMaxEmployeeID") { } internal GetMaxEmployeeIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxEquipmentIDDataTable : TypedDataTable { public GetMaxEquipmentIDDataTable() : base("GetMaxEquipmentID") { } internal GetMaxEquipmentIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxEquipmentSetIDDataTable : TypedDataTable { public GetMaxEquipmentSetIDDataTable() : base("GetMaxEquipmentSetID") { } internal GetMaxEquipmentSetIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxEquipmentSetIssueIDDataTable : TypedDataTable { public GetMaxEquipmentSetIssueIDDataTable() : base("GetMaxEquipmentSetIssueID") { } internal GetMaxEquipmentSetIssueIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxHistoryIDDataTable : TypedDataTable { public GetMaxHistoryIDDataTable() : base("GetMaxHistoryID") { } internal GetMaxHistoryIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxJobIDDataTable : TypedDataTable { public GetMaxJobIDDataTable() : base("GetMaxJobID") { } internal GetMaxJobIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxLocationIDDataTable : TypedDataTable { public GetMaxLocationIDDataTable() : base("GetMaxLocationID") { } internal GetMaxLocationIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxRepairIDDataTable : TypedDataTable { public GetMaxRepairIDDataTable() : base("GetMaxRepairID") { } internal GetMaxRepairIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxStatusIDDataTable : TypedDataTable { public GetMaxStatusIDDataTable() : base("GetMaxStatusID") { } internal GetMaxStatusIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxSubCategoryIDDataTable : TypedDataTable { public GetMaxSubCategoryIDDataTable() : base("GetMaxSubCategoryID") { } internal GetMaxSubCategoryIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxSupplierIDDataTable : TypedDataTable { public GetMaxSupplierIDDataTable() : base("GetMaxSupplierID") { } internal GetMaxSupplierIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Last of the GetMax group. It follows the same shape: the public constructor takes no
        /// arguments and the internal one takes a DataTable.
        /// </summary>
        public class GetMaxUserIDDataTable : TypedDataTable { public GetMaxUserIDDataTable() : base("GetMaxUserID") { } internal GetMaxUserIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The string GetOutstandingEquipmentByJob repeats the class stem. As with its neighbours,
        /// no property exposes an instance.
        /// </summary>
        public class GetOutstandingEquipmentByJobDataTable : TypedDataTable { public GetOutstandingEquipmentByJobDataTable() : base("GetOutstandingEquipmentByJob") { } internal GetOutstandingEquipmentByJobDataTable(DataTable table) : base(table) { } }
        public class GetRepairsByEquipmentIDDataTable : TypedDataTable { public GetRepairsByEquipmentIDDataTable() : base("GetRepairsByEquipmentID") { } internal GetRepairsByEquipmentIDDataTable(DataTable table) : base(table) { } }
        public class GetRolesDataTable : TypedDataTable { public GetRolesDataTable() : base("GetRoles") { } internal GetRolesDataTable(DataTable table) : base(table) { } }
        public class GetStandardBarcodesDataTable : TypedDataTable { public GetStandardBarcodesDataTable() : base("GetStandardBarcodes") { } internal GetStandardBarcodesDataTable(DataTable table) : base(table) { } }
        public class GetStatusesDataTable : TypedDataTable { public GetStatusesDataTable() : base("GetStatuses") { } internal GetStatusesDataTable(DataTable table) : base(table) { } }
        public class GetStatusesForComboDataTable : TypedDataTable { public GetStatusesForComboDataTable() : base("GetStatusesForCombo") { } internal GetStatusesForComboDataTable(DataTable table) : base(table) { } }
        public class GetSubCategoriesDataTable : TypedDataTable { public GetSubCategoriesDataTable() : base("GetSubCategories") { } internal GetSubCategoriesDataTable(DataTable table) : base(table) { } }
        public class GetSubCategoriesForComboDataTable : TypedDataTable { public GetSubCategoriesForComboDataTable() : base("GetSubCategoriesForCombo") { } internal GetSubCategoriesForComboDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Separate from GetUsersDataTable on the next line. Each passes its own stem,
        /// GetUserByUserName or GetUsers, and the two share no state.
        /// </summary>
        public class GetUserByUserNameDataTable : TypedDataTable { public GetUserByUserNameDataTable() : base("GetUserByUserName") { } internal GetUserByUserNameDataTable(DataTable table) : base(table) { } }
        public class GetUsersDataTable : TypedDataTable { public GetUsersDataTable() : base("GetUsers") { } internal GetUsersDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Last Get class. Its stem GetVersion is distinct from tblVersion, the table the
        /// tblVersion property returns, so the two types are never interchangeable.
        /// </summary>
        public class GetVersionDataTable : TypedDataTable { public GetVersionDataTable() : base("GetVersion") { } internal GetVersionDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The qry classes start here with the same two constructors. The string is still the class
        /// name minus DataTable, so this one passes qryAlphaEmployees.
        /// </summary>
        public class qryAlphaEmployeesDataTable : TypedDataTable { public qryAlphaEmployeesDataTable() : base("qryAlphaEmployees") { } internal qryAlphaEmployeesDataTable(DataTable table) : base(table) { } }
        public class qryCountEquipmentDueMaintenanceDataTable : TypedDataTable { public qryCountEquipmentDueMaintenanceDataTable() : base("qryCountEquipmentDueMaintenance") { } internal qryCountEquipmentDueMaintenanceDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The stem qryEquipmentBusinessUnitsnotused is copied whole into the string, lowercase
        /// tail included.
        /// </summary>
        public class qryEquipmentBusinessUnitsnotusedDataTable : TypedDataTable { public qryEquipmentBusinessUnitsnotusedDataTable() : base("qryEquipmentBusinessUnitsnotused") { } internal qryEquipmentBusinessUnitsnotusedDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// This stem starts with a capital Q, QryEquipmentFormByContainerEquipment, unlike the
        /// lowercase qry names around it. The string keeps that capital too.
        /// </summary>
        public class QryEquipmentFormByContainerEquipmentDataTable : TypedDataTable { public QryEquipmentFormByContainerEquipmentDataTable() : base("QryEquipmentFormByContainerEquipment") { } internal QryEquipmentFormByContainerEquipmentDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The longest stem in the qry group, qryEquipmentStatusFormByEmployeeEquipmentnotused, is
        /// passed unchanged as a literal.
        /// </summary>
        public class qryEquipmentStatusFormByEmployeeEquipmentnotusedDataTable : TypedDataTable { public qryEquipmentStatusFormByEmployeeEquipmentnotusedDataTable() : base("qryEquipmentStatusFormByEmployeeEquipmentnotused") { } internal qryEquipmentStatusFormByEmployeeEquipmentnotusedDataTable(DataTable table) : base(table) { } }
        public class qryEquipmentStatusFormCurrentDataTable : TypedDataTable { public qryEquipmentStatusFormCurrentDataTable() : base("qryEquipmentStatusFormCurrent") { } internal qryEquipmentStatusFormCurrentDataTable(DataTable table) : base(table) { } }
        public class qryEquipmentStatusFormDueMaintenanceDataTable : TypedDataTable { public qryEquipmentStatusFormDueMaintenanceDataTable() : base("qryEquipmentStatusFormDueMaintenance") { } internal qryEquipmentStatusFormDueMaintenanceDataTable(DataTable table) : base(table) { } }
        public class qryEquipmentStatusFormUnallocatedDataTable : TypedDataTable { public qryEquipmentStatusFormUnallocatedDataTable() : base("qryEquipmentStatusFormUnallocated") { } internal qryEquipmentStatusFormUnallocatedDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The qryrpt classes run from here to qryrptTestAndTagDue, 23 in all. Each passes its own
        /// stem, for example qryrptClothingReorder here.
        /// </summary>
        public class qryrptClothingReorderDataTable : TypedDataTable { public qryrptClothingReorderDataTable() : base("qryrptClothingReorder") { } internal qryrptClothingReorderDataTable(DataTable table) : base(table) { } }
        public class qryrptConsumableIssuesDataTable : TypedDataTable { public qryrptConsumableIssuesDataTable() : base("qryrptConsumableIssues") { } internal qryrptConsumableIssuesDataTable(DataTable table) : base(table) { } }
        public class qryrptConsumablesByContainerDataTable : TypedDataTable { public qryrptConsumablesByContainerDataTable() : base("qryrptConsumablesByContainer") { } internal qryrptConsumablesByContainerDataTable(DataTable table) : base(table) { } }
        public class qryrptConsumablesByContractorDataTable : TypedDataTable { public qryrptConsumablesByContractorDataTable() : base("qryrptConsumablesByContractor") { } internal qryrptConsumablesByContractorDataTable(DataTable table) : base(table) { } }
        public class qryrptConsumablesByEmployeeDataTable : TypedDataTable { public qryrptConsumablesByEmployeeDataTable() : base("qryrptConsumablesByEmployee") { } internal qryrptConsumablesByEmployeeDataTable(DataTable table) : base(table) { } }
        public class qryrptConsumablesByJobDataTable : TypedDataTable { public qryrptConsumablesByJobDataTable() : base("qryrptConsumablesByJob") { } internal qryrptConsumablesByJobDataTable(DataTable table) : base(table) { } }
        public class qryrptConsumablesReorderDataTable : TypedDataTable { public qryrptConsumablesReorderDataTable() : base("qryrptConsumablesReorder") { } internal qryrptConsumablesReorderDataTable(DataTable table) : base(table) { } }
        public class qryrptEquipmentByCategoryDataTable : TypedDataTable { public qryrptEquipmentByCategoryDataTable() : base("qryrptEquipmentByCategory") { } internal qryrptEquipmentByCategoryDataTable(DataTable table) : base(table) { } }
        public class qryrptEquipmentByContractorDataTable : TypedDataTable { public qryrptEquipmentByContractorDataTable() : base("qryrptEquipmentByContractor") { } internal qryrptEquipmentByContractorDataTable(DataTable table) : base(table) { } }
        public class qryrptEquipmentByEmployeeDataTable : TypedDataTable { public qryrptEquipmentByEmployeeDataTable() : base("qryrptEquipmentByEmployee") { } internal qryrptEquipmentByEmployeeDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The digit in qryrptEquipmentByJob1 is part of the stem and is passed in the string. The
        /// name string therefore ends in 1 just as the class name, less its suffix, does.
        /// </summary>
        public class qryrptEquipmentByJob1DataTable : TypedDataTable { public qryrptEquipmentByJob1DataTable() : base("qryrptEquipmentByJob1") { } internal qryrptEquipmentByJob1DataTable(DataTable table) : base(table) { } }
        public class qryrptEquipmentByStatusDataTable : TypedDataTable { public qryrptEquipmentByStatusDataTable() : base("qryrptEquipmentByStatus") { } internal qryrptEquipmentByStatusDataTable(DataTable table) : base(table) { } }
        public class qryrptEquipmentDueDataTable : TypedDataTable { public qryrptEquipmentDueDataTable() : base("qryrptEquipmentDue") { } internal qryrptEquipmentDueDataTable(DataTable table) : base(table) { } }
        public class qryrptEquipmentHistoryDataTable : TypedDataTable { public qryrptEquipmentHistoryDataTable() : base("qryrptEquipmentHistory") { } internal qryrptEquipmentHistoryDataTable(DataTable table) : base(table) { } }
        public class qryrptEquipmentInRepairDataTable : TypedDataTable { public qryrptEquipmentInRepairDataTable() : base("qryrptEquipmentInRepair") { } internal qryrptEquipmentInRepairDataTable(DataTable table) : base(table) { } }
        public class qryrptEquipmentIssuesByDateDataTable : TypedDataTable { public qryrptEquipmentIssuesByDateDataTable() : base("qryrptEquipmentIssuesByDate") { } internal qryrptEquipmentIssuesByDateDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// qryrptEquipmentLostOrMissing and qryrptEquipmentLostOrMissingByJob on the next line are
        /// separate types with separate strings. Creating one never creates the other.
        /// </summary>
        public class qryrptEquipmentLostOrMissingDataTable : TypedDataTable { public qryrptEquipmentLostOrMissingDataTable() : base("qryrptEquipmentLostOrMissing") { } internal qryrptEquipmentLostOrMissingDataTable(DataTable table) : base(table) { } }
        public class qryrptEquipmentLostOrMissingByJobDataTable : TypedDataTable { public qryrptEquipmentLostOrMissingByJobDataTable() : base("qryrptEquipmentLostOrMissingByJob") { } internal qryrptEquipmentLostOrMissingByJobDataTable(DataTable table) : base(table) { } }
        public class qryrptEquipmentReturnsByDateDataTable : TypedDataTable { public qryrptEquipmentReturnsByDateDataTable() : base("qryrptEquipmentReturnsByDate") { } internal qryrptEquipmentReturnsByDateDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The three qryrptJobSummary classes, this one and the Consumables and EquipmentSets
        /// variants that follow, are unrelated types that each derive directly from TypedDataTable.
        /// </summary>
        public class qryrptJobSummaryDataTable : TypedDataTable { public qryrptJobSummaryDataTable() : base("qryrptJobSummary") { } internal qryrptJobSummaryDataTable(DataTable table) : base(table) { } }
        public class qryrptJobSummaryConsumablesDataTable : TypedDataTable { public qryrptJobSummaryConsumablesDataTable() : base("qryrptJobSummaryConsumables") { } internal qryrptJobSummaryConsumablesDataTable(DataTable table) : base(table) { } }
        public class qryrptJobSummaryEquipmentSetsDataTable : TypedDataTable { public qryrptJobSummaryEquipmentSetsDataTable() : base("qryrptJobSummaryEquipmentSets") { } internal qryrptJobSummaryEquipmentSetsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Last qryrpt class. The string qryrptTestAndTagDue equals the class name minus DataTable,
        /// the same rule every declaration in this class follows.
        /// </summary>
        public class qryrptTestAndTagDueDataTable : TypedDataTable { public qryrptTestAndTagDueDataTable() : base("qryrptTestAndTagDue") { } internal qryrptTestAndTagDueDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The seven qryTest classes from here to the end differ only in the stem they pass. This
        /// one passes qryTestConsumableBarcodeNo.
        /// </summary>
        public class qryTestConsumableBarcodeNoDataTable : TypedDataTable { public qryTestConsumableBarcodeNoDataTable() : base("qryTestConsumableBarcodeNo") { } internal qryTestConsumableBarcodeNoDataTable(DataTable table) : base(table) { } }
        public class qryTestContainerBarcodeNoDataTable : TypedDataTable { public qryTestContainerBarcodeNoDataTable() : base("qryTestContainerBarcodeNo") { } internal qryTestContainerBarcodeNoDataTable(DataTable table) : base(table) { } }
        public class qryTestContractorBarcodeNoDataTable : TypedDataTable { public qryTestContractorBarcodeNoDataTable() : base("qryTestContractorBarcodeNo") { } internal qryTestContractorBarcodeNoDataTable(DataTable table) : base(table) { } }
        public class qryTestEmployeeBarcodeNoDataTable : TypedDataTable { public qryTestEmployeeBarcodeNoDataTable() : base("qryTestEmployeeBarcodeNo") { } internal qryTestEmployeeBarcodeNoDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// qryTestEquipmentBarcodeNo and qryTestEquipmentSetBarcodeNo on the next line are distinct
        /// stems and distinct types.
        /// </summary>
        public class qryTestEquipmentBarcodeNoDataTable : TypedDataTable { public qryTestEquipmentBarcodeNoDataTable() : base("qryTestEquipmentBarcodeNo") { } internal qryTestEquipmentBarcodeNoDataTable(DataTable table) : base(table) { } }
        public class qryTestEquipmentSetBarcodeNoDataTable : TypedDataTable { public qryTestEquipmentSetBarcodeNoDataTable() : base("qryTestEquipmentSetBarcodeNo") { } internal qryTestEquipmentSetBarcodeNoDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Final nested table class in ttdataDataSet1. Its internal constructor, like every other
        /// here, is reachable only from this assembly, while the parameterless one is public.
        /// </summary>
        public class qryTestJobBarcodeNoDataTable : TypedDataTable { public qryTestJobBarcodeNoDataTable() : base("qryTestJobBarcodeNo") { } internal qryTestJobBarcodeNoDataTable(DataTable table) : base(table) { } }
    }
}
