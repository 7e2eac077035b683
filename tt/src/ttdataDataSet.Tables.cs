// The parts of the generated typed DataSet ttdataDataSet that its other parts call and that are
// missing: InitClass, SchemaChanged, the table properties the TableAdapterManager reads, the table
// classes (named tables without typed columns, see TypedDataTable) and the missing halves of the two
// tables in ttdataDataSet1.Designer.cs.
using System.ComponentModel;
using System.Data;

namespace tt
{
    public partial class ttdataDataSet
    {
        /// <summary>
        /// Builds the whole DataSet schema in one pass. It first sets the DataSet's XML identity
        /// and serialization mode, then creates one table object for each table and query. Each new
        /// table is stored in its field and added to Tables in a fixed order, so the first table
        /// sits at Tables[0] and the last at Tables[102], 103 tables in all. Tables.Add refuses a
        /// second table with a name already present, so this method must run only once per
        /// instance. Until it has run, every property below returns null.
        /// </summary>
        private void InitClass()
        {
            // The DataSetName is the root element name when the DataSet writes itself as XML, so
            // changing it changes the root of the XML that WriteXml produces and that ReadXml
            // expects.
            this.DataSetName = "ttdataDataSet";
            this.Prefix = "";
            // XML and schema written by the DataSet carry this namespace. When XML is read back,
            // its elements are matched to these tables by name within this namespace, so data
            // written under a different namespace need not match them.
            this.Namespace = "http://tempuri.org/ttdataDataSet.xsd";
            // With constraints enforced, any unique or foreign-key constraints on the tables are
            // checked as rows change. Setting the flag here, while every table is still empty,
            // cannot fail. Switching it on later, over rows that already break a constraint,
            // throws a ConstraintException.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization write the full table schema along with the data,
            // so the stream describes its own tables and columns.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // Each line builds the table inside the argument and assigns it to its field, so the
            // field and the Tables entry are the same instance. The field is what the properties
            // below return. Tables is what name lookups, XML writing and data adapters work with.
            // Here tblBarcodesForPrint becomes Tables[0].
            base.Tables.Add(this.tabletblBarcodesForPrint = new tblBarcodesForPrintDataTable());
            base.Tables.Add(this.tabletblBusinessUnits = new tblBusinessUnitsDataTable());
            base.Tables.Add(this.tabletblCategories = new tblCategoriesDataTable());
            base.Tables.Add(this.tabletblClothing = new tblClothingDataTable());
            base.Tables.Add(this.tabletblClothingInventoryAdjustments = new tblClothingInventoryAdjustmentsDataTable());
            base.Tables.Add(this.tabletblClothingIssues = new tblClothingIssuesDataTable());
            base.Tables.Add(this.tabletblClothingPurchaseOrderLines = new tblClothingPurchaseOrderLinesDataTable());
            base.Tables.Add(this.tabletblClothingPurchaseReceipts = new tblClothingPurchaseReceiptsDataTable());
            base.Tables.Add(this.tabletblClothingPurchases = new tblClothingPurchasesDataTable());
            // tblConsumableCategories lands at Tables[9]. Code that reaches a table by index
            // instead of by name or property depends on this line keeping its place in the
            // sequence.
            base.Tables.Add(this.tabletblConsumableCategories = new tblConsumableCategoriesDataTable());
            base.Tables.Add(this.tabletblConsumableInvAdjustments = new tblConsumableInvAdjustmentsDataTable());
            base.Tables.Add(this.tabletblConsumableIssues = new tblConsumableIssuesDataTable());
            base.Tables.Add(this.tabletblConsumableItemSuppliers = new tblConsumableItemSuppliersDataTable());
            base.Tables.Add(this.tabletblConsumableJobSubIssues = new tblConsumableJobSubIssuesDataTable());
            base.Tables.Add(this.tabletblConsumableLosses = new tblConsumableLossesDataTable());
            // WriteXml and WriteXmlSchema write tables in collection order, so moving any of these
            // lines also reorders the XML output.
            base.Tables.Add(this.tabletblConsumableOrderLines = new tblConsumableOrderLinesDataTable());
            base.Tables.Add(this.tabletblConsumableOrders = new tblConsumableOrdersDataTable());
            base.Tables.Add(this.tabletblConsumableReceipts = new tblConsumableReceiptsDataTable());
            base.Tables.Add(this.tabletblConsumables = new tblConsumablesDataTable());
            base.Tables.Add(this.tabletblContainerHistory = new tblContainerHistoryDataTable());
            base.Tables.Add(this.tabletblContainers = new tblContainersDataTable());
            base.Tables.Add(this.tabletblContractors = new tblContractorsDataTable());
            base.Tables.Add(this.tabletblCounter = new tblCounterDataTable());
            base.Tables.Add(this.tabletblDocuments = new tblDocumentsDataTable());
            base.Tables.Add(this.tabletblEmployeeClothing = new tblEmployeeClothingDataTable());
            base.Tables.Add(this.tabletblEmployees = new tblEmployeesDataTable());
            // The table name includes the underscore, and Tables["tblEmployees_old"] must use that
            // exact spelling to find it.
            base.Tables.Add(this.tabletblEmployees_old = new tblEmployees_oldDataTable());
            base.Tables.Add(this.tabletblEmployeesBarcodeNo = new tblEmployeesBarcodeNoDataTable());
            base.Tables.Add(this.tabletblEquipment = new tblEquipmentDataTable());
            // tblEquipmentSetReturns (index 29) is added before tblEquipmentSets (index 30). No
            // relations are created in this method, so this order carries no parent-before-child
            // dependency.
            base.Tables.Add(this.tabletblEquipmentSetReturns = new tblEquipmentSetReturnsDataTable());
            base.Tables.Add(this.tabletblEquipmentSets = new tblEquipmentSetsDataTable());
            base.Tables.Add(this.tabletblEquipmentSetsIssues = new tblEquipmentSetsIssuesDataTable());
            base.Tables.Add(this.tabletblEquipmentSubIssueHistory = new tblEquipmentSubIssueHistoryDataTable());
            base.Tables.Add(this.tabletblFactors = new tblFactorsDataTable());
            base.Tables.Add(this.tabletblHistory = new tblHistoryDataTable());
            base.Tables.Add(this.tabletblJobs = new tblJobsDataTable());
            base.Tables.Add(this.tabletblLocations = new tblLocationsDataTable());
            base.Tables.Add(this.tabletblPersonalIssues = new tblPersonalIssuesDataTable());
            base.Tables.Add(this.tabletblRepairs = new tblRepairsDataTable());
            base.Tables.Add(this.tabletblRoles = new tblRolesDataTable());
            base.Tables.Add(this.tabletblStandardBarcodes = new tblStandardBarcodesDataTable());
            base.Tables.Add(this.tabletblStatus = new tblStatusDataTable());
            base.Tables.Add(this.tabletblSubCategories = new tblSubCategoriesDataTable());
            base.Tables.Add(this.tabletblSuppliers = new tblSuppliersDataTable());
            // The temporary error tables are ordinary members of the DataSet. Clear,
            // AcceptChanges, GetChanges and WriteXml cover them like every other table.
            base.Tables.Add(this.tabletblTempConsumableBarcodeErrors = new tblTempConsumableBarcodeErrorsDataTable());
            base.Tables.Add(this.tabletblTempConsumableIssuesErrors = new tblTempConsumableIssuesErrorsDataTable());
            base.Tables.Add(this.tabletblTempItemErrors = new tblTempItemErrorsDataTable());
            base.Tables.Add(this.tabletblTempLocationErrors = new tblTempLocationErrorsDataTable());
            base.Tables.Add(this.tabletblUsers = new tblUsersDataTable());
            base.Tables.Add(this.tabletblVersion = new tblVersionDataTable());
            // From here on the tables are named after queries rather than with the tbl prefix.
            // They go into the same Tables collection, so their names must not clash with the tbl
            // names above. GetAdminUser is Tables[50].
            base.Tables.Add(this.tableGetAdminUser = new GetAdminUserDataTable());
            base.Tables.Add(this.tableGetConsumableCategory = new GetConsumableCategoryDataTable());
            base.Tables.Add(this.tableGetConsumableItemQualifiedSuppliersNotUsed = new GetConsumableItemQualifiedSuppliersNotUsedDataTable());
            base.Tables.Add(this.tableGetConsumableNotUsed19082012 = new GetConsumableNotUsed19082012DataTable());
            base.Tables.Add(this.tableGetContainerLocations = new GetContainerLocationsDataTable());
            base.Tables.Add(this.tableGetContainerSumOfEquipmentHireRates = new GetContainerSumOfEquipmentHireRatesDataTable());
            base.Tables.Add(this.tableGetContainerSumOfEquipmentSetHireRates = new GetContainerSumOfEquipmentSetHireRatesDataTable());
            base.Tables.Add(this.tableGetCountOfUserByUserIDNotUsed = new GetCountOfUserByUserIDNotUsedDataTable());
            base.Tables.Add(this.tableGetEquipmentForExport = new GetEquipmentForExportDataTable());
            base.Tables.Add(this.tableGetEquipmentSetIssueTotals = new GetEquipmentSetIssueTotalsDataTable());
            // The lowercase first letter is kept. Name lookups in Tables ignore case only while no
            // other table differs from it just by case, so the exact spelling is the reliable one.
            base.Tables.Add(this.tablegetEquipmentSetReturnTotals = new getEquipmentSetReturnTotalsDataTable());
            base.Tables.Add(this.tableGetInventoryAdjustiments = new GetInventoryAdjustimentsDataTable());
            base.Tables.Add(this.tableGetLocations = new GetLocationsDataTable());
            base.Tables.Add(this.tableGetMaxBusinessUnitID = new GetMaxBusinessUnitIDDataTable());
            base.Tables.Add(this.tableGetMaxCategoryID = new GetMaxCategoryIDDataTable());
            base.Tables.Add(this.tableGetMaxClothingID = new GetMaxClothingIDDataTable());
            base.Tables.Add(this.tableGetMaxClothingInventoryAdjustmentsID = new GetMaxClothingInventoryAdjustmentsIDDataTable());
            base.Tables.Add(this.tableGetMaxClothingIssuesID = new GetMaxClothingIssuesIDDataTable());
            base.Tables.Add(this.tableGetMaxClothingOrderLinesID = new GetMaxClothingOrderLinesIDDataTable());
            base.Tables.Add(this.tableGetMaxClothingPurchaseID = new GetMaxClothingPurchaseIDDataTable());
            base.Tables.Add(this.tableGetMaxClothingReceiptID = new GetMaxClothingReceiptIDDataTable());
            // getMaxConsumableCategoryID likewise keeps its lowercase first letter and lands at
            // Tables[71], between GetMaxClothingReceiptID and GetMaxConsumableID.
            base.Tables.Add(this.tablegetMaxConsumableCategoryID = new getMaxConsumableCategoryIDDataTable());
            base.Tables.Add(this.tableGetMaxConsumableID = new GetMaxConsumableIDDataTable());
            base.Tables.Add(this.tableGetMaxConsumableInventoryAdjustmentsID = new GetMaxConsumableInventoryAdjustmentsIDDataTable());
            base.Tables.Add(this.tableGetMaxConsumableIssuesID = new GetMaxConsumableIssuesIDDataTable());
            base.Tables.Add(this.tableGetMaxConsumableOrderLineID = new GetMaxConsumableOrderLineIDDataTable());
            base.Tables.Add(this.tableGetMaxConsumablePurchaseRequestsID = new GetMaxConsumablePurchaseRequestsIDDataTable());
            base.Tables.Add(this.tableGetMaxConsumableReceiptID = new GetMaxConsumableReceiptIDDataTable());
            base.Tables.Add(this.tableGetMaxContainerHistoryID = new GetMaxContainerHistoryIDDataTable());
            base.Tables.Add(this.tableGetMaxContainerID = new GetMaxContainerIDDataTable());
            base.Tables.Add(this.tableGetMaxContractorID = new GetMaxContractorIDDataTable());
            base.Tables.Add(this.tableGetMaxDocumentID = new GetMaxDocumentIDDataTable());
            base.Tables.Add(this.tableGetMaxEmployeeClothingID = new GetMaxEmployeeClothingIDDataTable());
            base.Tables.Add(this.tableGetMaxEmployeeID = new GetMaxEmployeeIDDataTable());
            base.Tables.Add(this.tableGetMaxEquipmentID = new GetMaxEquipmentIDDataTable());
            base.Tables.Add(this.tableGetMaxEquipmentSetID = new GetMaxEquipmentSetIDDataTable());
            base.Tables.Add(this.tableGetMaxEquipmentSetIssueID = new GetMaxEquipmentSetIssueIDDataTable());
            base.Tables.Add(this.tableGetMaxHistoryID = new GetMaxHistoryIDDataTable());
            base.Tables.Add(this.tableGetMaxJobID = new GetMaxJobIDDataTable());
            base.Tables.Add(this.tableGetMaxLocationID = new GetMaxLocationIDDataTable());
            base.Tables.Add(this.tableGetMaxRepairID = new GetMaxRepairIDDataTable());
            base.Tables.Add(this.tableGetMaxStatusID = new GetMaxStatusIDDataTable());
            base.Tables.Add(this.tableGetMaxSubCategoryID = new GetMaxSubCategoryIDDataTable());
            base.Tables.Add(this.tableGetMaxSupplierID = new GetMaxSupplierIDDataTable());
            base.Tables.Add(this.tableGetMaxUserID = new GetMaxUserIDDataTable());
            base.Tables.Add(this.tableGetRoles = new GetRolesDataTable());
            base.Tables.Add(this.tableGetStandardBarcodes = new GetStandardBarcodesDataTable());
            base.Tables.Add(this.tableGetStatuses = new GetStatusesDataTable());
            base.Tables.Add(this.tableGetStatusesForCombo = new GetStatusesForComboDataTable());
            // The qry-prefixed tables come last, starting with qryAlphaEmployees at Tables[99].
            base.Tables.Add(this.tableqryAlphaEmployees = new qryAlphaEmployeesDataTable());
            base.Tables.Add(this.tableqryConsumableReceiptsTotalsNotUsed = new qryConsumableReceiptsTotalsNotUsedDataTable());
            // This table's class declares thirty column fields further down. Its parameterless
            // constructor runs its own InitClass between BeginInit and EndInit before the table is
            // added here.
            base.Tables.Add(this.tableqryEquipmentBusinessUnitsNotUsed = new qryEquipmentBusinessUnitsNotUsedDataTable());
            // qryrptConsumableIssues is added last, at Tables[102]. Its column layout is the seven
            // columns created by its own InitClass further down.
            base.Tables.Add(this.tableqryrptConsumableIssues = new qryrptConsumableIssuesDataTable());
        }

        /// <summary>
        /// Reacts to a collection change only when the action is Remove, and then calls the
        /// DataSet's InitVars. Add and Refresh actions fall through and do nothing. For example,
        /// removing tblCounter from Tables triggers InitVars, while adding a new table leaves
        /// everything as it was.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
                this.InitVars();
        }

        /// <summary>
        /// Each property returns the field InitClass assigned, without looking the table up in
        /// Tables. It therefore returns null before InitClass has run, and it keeps returning the
        /// same instance whatever happens to Tables until the field itself is reassigned.
        /// </summary>
        public tblConsumableCategoriesDataTable tblConsumableCategories { get { return this.tabletblConsumableCategories; } }
        public tblConsumableInvAdjustmentsDataTable tblConsumableInvAdjustments { get { return this.tabletblConsumableInvAdjustments; } }
        public tblConsumableIssuesDataTable tblConsumableIssues { get { return this.tabletblConsumableIssues; } }
        public tblConsumableItemSuppliersDataTable tblConsumableItemSuppliers { get { return this.tabletblConsumableItemSuppliers; } }
        public tblConsumableJobSubIssuesDataTable tblConsumableJobSubIssues { get { return this.tabletblConsumableJobSubIssues; } }
        public tblConsumableLossesDataTable tblConsumableLosses { get { return this.tabletblConsumableLosses; } }
        public tblConsumableOrderLinesDataTable tblConsumableOrderLines { get { return this.tabletblConsumableOrderLines; } }
        public tblConsumableOrdersDataTable tblConsumableOrders { get { return this.tabletblConsumableOrders; } }
        public tblConsumableReceiptsDataTable tblConsumableReceipts { get { return this.tabletblConsumableReceipts; } }
        /// <summary>
        /// tblConsumables is read straight from its field. Replacing the table in Tables by name
        /// does not change what this property returns.
        /// </summary>
        public tblConsumablesDataTable tblConsumables { get { return this.tabletblConsumables; } }
        public tblContainerHistoryDataTable tblContainerHistory { get { return this.tabletblContainerHistory; } }
        public tblContainersDataTable tblContainers { get { return this.tabletblContainers; } }
        public tblContractorsDataTable tblContractors { get { return this.tabletblContractors; } }
        public tblCounterDataTable tblCounter { get { return this.tabletblCounter; } }
        public tblDocumentsDataTable tblDocuments { get { return this.tabletblDocuments; } }
        public tblEmployeeClothingDataTable tblEmployeeClothing { get { return this.tabletblEmployeeClothing; } }
        /// <summary>
        /// tblEmployees and tblEmployees_old below are separate tables with separate fields.
        /// Reading one never gives the other, even though one name starts with the other.
        /// </summary>
        public tblEmployeesDataTable tblEmployees { get { return this.tabletblEmployees; } }
        public tblEmployees_oldDataTable tblEmployees_old { get { return this.tabletblEmployees_old; } }
        public tblEmployeesBarcodeNoDataTable tblEmployeesBarcodeNo { get { return this.tabletblEmployeesBarcodeNo; } }
        public tblEquipmentDataTable tblEquipment { get { return this.tabletblEquipment; } }
        public tblEquipmentSetReturnsDataTable tblEquipmentSetReturns { get { return this.tabletblEquipmentSetReturns; } }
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
        public tblStandardBarcodesDataTable tblStandardBarcodes { get { return this.tabletblStandardBarcodes; } }
        public tblStatusDataTable tblStatus { get { return this.tabletblStatus; } }
        public tblSubCategoriesDataTable tblSubCategories { get { return this.tabletblSubCategories; } }
        public tblSuppliersDataTable tblSuppliers { get { return this.tabletblSuppliers; } }
        /// <summary>
        /// The temporary error tables get properties like the rest, returning the instances
        /// InitClass created at Tables[44] to Tables[47].
        /// </summary>
        public tblTempConsumableBarcodeErrorsDataTable tblTempConsumableBarcodeErrors { get { return this.tabletblTempConsumableBarcodeErrors; } }
        public tblTempConsumableIssuesErrorsDataTable tblTempConsumableIssuesErrors { get { return this.tabletblTempConsumableIssuesErrors; } }
        public tblTempItemErrorsDataTable tblTempItemErrors { get { return this.tabletblTempItemErrors; } }
        public tblTempLocationErrorsDataTable tblTempLocationErrors { get { return this.tabletblTempLocationErrors; } }
        public tblUsersDataTable tblUsers { get { return this.tabletblUsers; } }
        /// <summary>
        /// Last of these properties. Tables added after tblVersion, from GetAdminUser on, have no
        /// property here and are reached through Tables by name or by index.
        /// </summary>
        public tblVersionDataTable tblVersion { get { return this.tabletblVersion; } }

        /// <summary>
        /// Every one-line class follows one pattern. The public constructor passes the literal
        /// table name on to TypedDataTable, and the internal constructor hands an existing
        /// DataTable to TypedDataTable's DataTable constructor. None of them declares columns or
        /// row types of its own.
        /// </summary>
        public class tblBarcodesForPrintDataTable : TypedDataTable { public tblBarcodesForPrintDataTable() : base("tblBarcodesForPrint") { } internal tblBarcodesForPrintDataTable(DataTable table) : base(table) { } }
        public class tblBusinessUnitsDataTable : TypedDataTable { public tblBusinessUnitsDataTable() : base("tblBusinessUnits") { } internal tblBusinessUnitsDataTable(DataTable table) : base(table) { } }
        public class tblCategoriesDataTable : TypedDataTable { public tblCategoriesDataTable() : base("tblCategories") { } internal tblCategoriesDataTable(DataTable table) : base(table) { } }
        public class tblClothingDataTable : TypedDataTable { public tblClothingDataTable() : base("tblClothing") { } internal tblClothingDataTable(DataTable table) : base(table) { } }
        public class tblClothingInventoryAdjustmentsDataTable : TypedDataTable { public tblClothingInventoryAdjustmentsDataTable() : base("tblClothingInventoryAdjustments") { } internal tblClothingInventoryAdjustmentsDataTable(DataTable table) : base(table) { } }
        public class tblClothingIssuesDataTable : TypedDataTable { public tblClothingIssuesDataTable() : base("tblClothingIssues") { } internal tblClothingIssuesDataTable(DataTable table) : base(table) { } }
        public class tblClothingPurchaseOrderLinesDataTable : TypedDataTable { public tblClothingPurchaseOrderLinesDataTable() : base("tblClothingPurchaseOrderLines") { } internal tblClothingPurchaseOrderLinesDataTable(DataTable table) : base(table) { } }
        public class tblClothingPurchaseReceiptsDataTable : TypedDataTable { public tblClothingPurchaseReceiptsDataTable() : base("tblClothingPurchaseReceipts") { } internal tblClothingPurchaseReceiptsDataTable(DataTable table) : base(table) { } }
        public class tblClothingPurchasesDataTable : TypedDataTable { public tblClothingPurchasesDataTable() : base("tblClothingPurchases") { } internal tblClothingPurchasesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableCategoriesDataTable : TypedDataTable { public tblConsumableCategoriesDataTable() : base("tblConsumableCategories") { } internal tblConsumableCategoriesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableInvAdjustmentsDataTable : TypedDataTable { public tblConsumableInvAdjustmentsDataTable() : base("tblConsumableInvAdjustments") { } internal tblConsumableInvAdjustmentsDataTable(DataTable table) : base(table) { } }
        public class tblConsumableIssuesDataTable : TypedDataTable { public tblConsumableIssuesDataTable() : base("tblConsumableIssues") { } internal tblConsumableIssuesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableItemSuppliersDataTable : TypedDataTable { public tblConsumableItemSuppliersDataTable() : base("tblConsumableItemSuppliers") { } internal tblConsumableItemSuppliersDataTable(DataTable table) : base(table) { } }
        public class tblConsumableJobSubIssuesDataTable : TypedDataTable { public tblConsumableJobSubIssuesDataTable() : base("tblConsumableJobSubIssues") { } internal tblConsumableJobSubIssuesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableLossesDataTable : TypedDataTable { public tblConsumableLossesDataTable() : base("tblConsumableLosses") { } internal tblConsumableLossesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableOrderLinesDataTable : TypedDataTable { public tblConsumableOrderLinesDataTable() : base("tblConsumableOrderLines") { } internal tblConsumableOrderLinesDataTable(DataTable table) : base(table) { } }
        public class tblConsumableOrdersDataTable : TypedDataTable { public tblConsumableOrdersDataTable() : base("tblConsumableOrders") { } internal tblConsumableOrdersDataTable(DataTable table) : base(table) { } }
        public class tblConsumableReceiptsDataTable : TypedDataTable { public tblConsumableReceiptsDataTable() : base("tblConsumableReceipts") { } internal tblConsumableReceiptsDataTable(DataTable table) : base(table) { } }
        public class tblConsumablesDataTable : TypedDataTable { public tblConsumablesDataTable() : base("tblConsumables") { } internal tblConsumablesDataTable(DataTable table) : base(table) { } }
        public class tblContainerHistoryDataTable : TypedDataTable { public tblContainerHistoryDataTable() : base("tblContainerHistory") { } internal tblContainerHistoryDataTable(DataTable table) : base(table) { } }
        public class tblContainersDataTable : TypedDataTable { public tblContainersDataTable() : base("tblContainers") { } internal tblContainersDataTable(DataTable table) : base(table) { } }
        public class tblContractorsDataTable : TypedDataTable { public tblContractorsDataTable() : base("tblContractors") { } internal tblContractorsDataTable(DataTable table) : base(table) { } }
        public class tblCounterDataTable : TypedDataTable { public tblCounterDataTable() : base("tblCounter") { } internal tblCounterDataTable(DataTable table) : base(table) { } }
        public class tblDocumentsDataTable : TypedDataTable { public tblDocumentsDataTable() : base("tblDocuments") { } internal tblDocumentsDataTable(DataTable table) : base(table) { } }
        public class tblEmployeeClothingDataTable : TypedDataTable { public tblEmployeeClothingDataTable() : base("tblEmployeeClothing") { } internal tblEmployeeClothingDataTable(DataTable table) : base(table) { } }
        public class tblEmployeesDataTable : TypedDataTable { public tblEmployeesDataTable() : base("tblEmployees") { } internal tblEmployeesDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The string passed to the base keeps the underscore exactly as in the class name. Nothing
        /// ties the class name to the literal, so renaming one does not rename the other.
        /// </summary>
        public class tblEmployees_oldDataTable : TypedDataTable { public tblEmployees_oldDataTable() : base("tblEmployees_old") { } internal tblEmployees_oldDataTable(DataTable table) : base(table) { } }
        public class tblEmployeesBarcodeNoDataTable : TypedDataTable { public tblEmployeesBarcodeNoDataTable() : base("tblEmployeesBarcodeNo") { } internal tblEmployeesBarcodeNoDataTable(DataTable table) : base(table) { } }
        public class tblEquipmentDataTable : TypedDataTable { public tblEquipmentDataTable() : base("tblEquipment") { } internal tblEquipmentDataTable(DataTable table) : base(table) { } }
        public class tblEquipmentSetReturnsDataTable : TypedDataTable { public tblEquipmentSetReturnsDataTable() : base("tblEquipmentSetReturns") { } internal tblEquipmentSetReturnsDataTable(DataTable table) : base(table) { } }
        public class tblEquipmentSetsDataTable : TypedDataTable { public tblEquipmentSetsDataTable() : base("tblEquipmentSets") { } internal tblEquipmentSetsDataTable(DataTable table) : base(table) { } }
        public class tblEquipmentSetsIssuesDataTable : TypedDataTable { public tblEquipmentSetsIssuesDataTable() : base("tblEquipmentSetsIssues") { } internal tblEquipmentSetsIssuesDataTable(DataTable table) : base(table) { } }
        public class tblEquipmentSubIssueHistoryDataTable : TypedDataTable { public tblEquipmentSubIssueHistoryDataTable() : base("tblEquipmentSubIssueHistory") { } internal tblEquipmentSubIssueHistoryDataTable(DataTable table) : base(table) { } }
        public class tblFactorsDataTable : TypedDataTable { public tblFactorsDataTable() : base("tblFactors") { } internal tblFactorsDataTable(DataTable table) : base(table) { } }
        public class tblHistoryDataTable : TypedDataTable { public tblHistoryDataTable() : base("tblHistory") { } internal tblHistoryDataTable(DataTable table) : base(table) { } }
        public class tblJobsDataTable : TypedDataTable { public tblJobsDataTable() : base("tblJobs") { } internal tblJobsDataTable(DataTable table) : base(table) { } }
        public class tblLocationsDataTable : TypedDataTable { public tblLocationsDataTable() : base("tblLocations") { } internal tblLocationsDataTable(DataTable table) : base(table) { } }
        public class tblPersonalIssuesDataTable : TypedDataTable { public tblPersonalIssuesDataTable() : base("tblPersonalIssues") { } internal tblPersonalIssuesDataTable(DataTable table) : base(table) { } }
        public class tblRepairsDataTable : TypedDataTable { public tblRepairsDataTable() : base("tblRepairs") { } internal tblRepairsDataTable(DataTable table) : base(table) { } }
        public class tblRolesDataTable : TypedDataTable { public tblRolesDataTable() : base("tblRoles") { } internal tblRolesDataTable(DataTable table) : base(table) { } }
        public class tblStandardBarcodesDataTable : TypedDataTable { public tblStandardBarcodesDataTable() : base("tblStandardBarcodes") { } internal tblStandardBarcodesDataTable(DataTable table) : base(table) { } }
        public class tblStatusDataTable : TypedDataTable { public tblStatusDataTable() : base("tblStatus") { } internal tblStatusDataTable(DataTable table) : base(table) { } }
        public class tblSubCategoriesDataTable : TypedDataTable { public tblSubCategoriesDataTable() : base("tblSubCategories") { } internal tblSubCategoriesDataTable(DataTable table) : base(table) { } }
        public class tblSuppliersDataTable : TypedDataTable { public tblSuppliersDataTable() : base("tblSuppliers") { } internal tblSuppliersDataTable(DataTable table) : base(table) { } }
        public class tblTempConsumableBarcodeErrorsDataTable : TypedDataTable { public tblTempConsumableBarcodeErrorsDataTable() : base("tblTempConsumableBarcodeErrors") { } internal tblTempConsumableBarcodeErrorsDataTable(DataTable table) : base(table) { } }
        public class tblTempConsumableIssuesErrorsDataTable : TypedDataTable { public tblTempConsumableIssuesErrorsDataTable() : base("tblTempConsumableIssuesErrors") { } internal tblTempConsumableIssuesErrorsDataTable(DataTable table) : base(table) { } }
        public class tblTempItemErrorsDataTable : TypedDataTable { public tblTempItemErrorsDataTable() : base("tblTempItemErrors") { } internal tblTempItemErrorsDataTable(DataTable table) : base(table) { } }
        public class tblTempLocationErrorsDataTable : TypedDataTable { public tblTempLocationErrorsDataTable() : base("tblTempLocationErrors") { } internal tblTempLocationErrorsDataTable(DataTable table) : base(table) { } }
        public class tblUsersDataTable : TypedDataTable { public tblUsersDataTable() : base("tblUsers") { } internal tblUsersDataTable(DataTable table) : base(table) { } }
        public class tblVersionDataTable : TypedDataTable { public tblVersionDataTable() : base("tblVersion") { } internal tblVersionDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The query-named tables use the same pattern as the tbl tables. The literal is the class
        /// name without the DataTable suffix, and InitClass adds the resulting instance to Tables.
        /// </summary>
        public class GetAdminUserDataTable : TypedDataTable { public GetAdminUserDataTable() : base("GetAdminUser") { } internal GetAdminUserDataTable(DataTable table) : base(table) { } }
        public class GetConsumableCategoryDataTable : TypedDataTable { public GetConsumableCategoryDataTable() : base("GetConsumableCategory") { } internal GetConsumableCategoryDataTable(DataTable table) : base(table) { } }
        public class GetConsumableItemQualifiedSuppliersNotUsedDataTable : TypedDataTable { public GetConsumableItemQualifiedSuppliersNotUsedDataTable() : base("GetConsumableItemQualifiedSuppliersNotUsed") { } internal GetConsumableItemQualifiedSuppliersNotUsedDataTable(DataTable table) : base(table) { } }
        public class GetConsumableNotUsed19082012DataTable : TypedDataTable { public GetConsumableNotUsed19082012DataTable() : base("GetConsumableNotUsed19082012") { } internal GetConsumableNotUsed19082012DataTable(DataTable table) : base(table) { } }
        public class GetContainerLocationsDataTable : TypedDataTable { public GetContainerLocationsDataTable() : base("GetContainerLocations") { } internal GetContainerLocationsDataTable(DataTable table) : base(table) { } }
        public class GetContainerSumOfEquipmentHireRatesDataTable : TypedDataTable { public GetContainerSumOfEquipmentHireRatesDataTable() : base("GetContainerSumOfEquipmentHireRates") { } internal GetContainerSumOfEquipmentHireRatesDataTable(DataTable table) : base(table) { } }
        public class GetContainerSumOfEquipmentSetHireRatesDataTable : TypedDataTable { public GetContainerSumOfEquipmentSetHireRatesDataTable() : base("GetContainerSumOfEquipmentSetHireRates") { } internal GetContainerSumOfEquipmentSetHireRatesDataTable(DataTable table) : base(table) { } }
        public class GetCountOfUserByUserIDNotUsedDataTable : TypedDataTable { public GetCountOfUserByUserIDNotUsedDataTable() : base("GetCountOfUserByUserIDNotUsed") { } internal GetCountOfUserByUserIDNotUsedDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentForExportDataTable : TypedDataTable { public GetEquipmentForExportDataTable() : base("GetEquipmentForExport") { } internal GetEquipmentForExportDataTable(DataTable table) : base(table) { } }
        public class GetEquipmentSetIssueTotalsDataTable : TypedDataTable { public GetEquipmentSetIssueTotalsDataTable() : base("GetEquipmentSetIssueTotals") { } internal GetEquipmentSetIssueTotalsDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// The lowercase g appears identically in the class name, the literal, the field and the
        /// Tables.Add line. Changing the case in only one of them breaks exact-name matches.
        /// </summary>
        public class getEquipmentSetReturnTotalsDataTable : TypedDataTable { public getEquipmentSetReturnTotalsDataTable() : base("getEquipmentSetReturnTotals") { } internal getEquipmentSetReturnTotalsDataTable(DataTable table) : base(table) { } }
        public class GetInventoryAdjustimentsDataTable : TypedDataTable { public GetInventoryAdjustimentsDataTable() : base("GetInventoryAdjustiments") { } internal GetInventoryAdjustimentsDataTable(DataTable table) : base(table) { } }
        public class GetLocationsDataTable : TypedDataTable { public GetLocationsDataTable() : base("GetLocations") { } internal GetLocationsDataTable(DataTable table) : base(table) { } }
        public class GetMaxBusinessUnitIDDataTable : TypedDataTable { public GetMaxBusinessUnitIDDataTable() : base("GetMaxBusinessUnitID") { } internal GetMaxBusinessUnitIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxCategoryIDDataTable : TypedDataTable { public GetMaxCategoryIDDataTable() : base("GetMaxCategoryID") { } internal GetMaxCategoryIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingIDDataTable : TypedDataTable { public GetMaxClothingIDDataTable() : base("GetMaxClothingID") { } internal GetMaxClothingIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingInventoryAdjustmentsIDDataTable : TypedDataTable { public GetMaxClothingInventoryAdjustmentsIDDataTable() : base("GetMaxClothingInventoryAdjustmentsID") { } internal GetMaxClothingInventoryAdjustmentsIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingIssuesIDDataTable : TypedDataTable { public GetMaxClothingIssuesIDDataTable() : base("GetMaxClothingIssuesID") { } internal GetMaxClothingIssuesIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingOrderLinesIDDataTable : TypedDataTable { public GetMaxClothingOrderLinesIDDataTable() : base("GetMaxClothingOrderLinesID") { } internal GetMaxClothingOrderLinesIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingPurchaseIDDataTable : TypedDataTable { public GetMaxClothingPurchaseIDDataTable() : base("GetMaxClothingPurchaseID") { } internal GetMaxClothingPurchaseIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxClothingReceiptIDDataTable : TypedDataTable { public GetMaxClothingReceiptIDDataTable() : base("GetMaxClothingReceiptID") { } internal GetMaxClothingReceiptIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Same lowercase first letter as the other getMax… name. The literal here is what this
        /// table is named when created through its public constructor.
        /// </summary>
        public class getMaxConsumableCategoryIDDataTable : TypedDataTable { public getMaxConsumableCategoryIDDataTable() : base("getMaxConsumableCategoryID") { } internal getMaxConsumableCategoryIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumableIDDataTable : TypedDataTable { public GetMaxConsumableIDDataTable() : base("GetMaxConsumableID") { } internal GetMaxConsumableIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumableInventoryAdjustmentsIDDataTable : TypedDataTable { public GetMaxConsumableInventoryAdjustmentsIDDataTable() : base("GetMaxConsumableInventoryAdjustmentsID") { } internal GetMaxConsumableInventoryAdjustmentsIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumableIssuesIDDataTable : TypedDataTable { public GetMaxConsumableIssuesIDDataTable() : base("GetMaxConsumableIssuesID") { } internal GetMaxConsumableIssuesIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumableOrderLineIDDataTable : TypedDataTable { public GetMaxConsumableOrderLineIDDataTable() : base("GetMaxConsumableOrderLineID") { } internal GetMaxConsumableOrderLineIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumablePurchaseRequestsIDDataTable : TypedDataTable { public GetMaxConsumablePurchaseRequestsIDDataTable() : base("GetMaxConsumablePurchaseRequestsID") { } internal GetMaxConsumablePurchaseRequestsIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxConsumableReceiptIDDataTable : TypedDataTable { public GetMaxConsumableReceiptIDDataTable() : base("GetMaxConsumableReceiptID") { } internal GetMaxConsumableReceiptIDDataTable(DataTable table) : base(table) { } }
        public class GetMaxContainerHistoryIDDataTable : TypedDataTable { public GetMaxContainerHistoryIDDataTable() : base("GetMaxContainerHistoryID") { } internal GetMaxContainerHistoryIDDataTable(DataTable table) : base(table) { } }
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
        public class GetMaxUserIDDataTable : TypedDataTable { public GetMaxUserIDDataTable() : base("GetMaxUserID") { } internal GetMaxUserIDDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// From GetRoles on, the classes follow the same two-constructor pattern. The public one is
        /// what InitClass uses, and the internal one is available only inside the assembly.
        /// </summary>
        public class GetRolesDataTable : TypedDataTable { public GetRolesDataTable() : base("GetRoles") { } internal GetRolesDataTable(DataTable table) : base(table) { } }
        public class GetStandardBarcodesDataTable : TypedDataTable { public GetStandardBarcodesDataTable() : base("GetStandardBarcodes") { } internal GetStandardBarcodesDataTable(DataTable table) : base(table) { } }
        public class GetStatusesDataTable : TypedDataTable { public GetStatusesDataTable() : base("GetStatuses") { } internal GetStatusesDataTable(DataTable table) : base(table) { } }
        public class GetStatusesForComboDataTable : TypedDataTable { public GetStatusesForComboDataTable() : base("GetStatusesForCombo") { } internal GetStatusesForComboDataTable(DataTable table) : base(table) { } }
        public class qryAlphaEmployeesDataTable : TypedDataTable { public qryAlphaEmployeesDataTable() : base("qryAlphaEmployees") { } internal qryAlphaEmployeesDataTable(DataTable table) : base(table) { } }
        /// <summary>
        /// Last of the one-line classes. The two qry tables below are declared as partial classes
        /// with members of their own instead.
        /// </summary>
        public class qryConsumableReceiptsTotalsNotUsedDataTable : TypedDataTable { public qryConsumableReceiptsTotalsNotUsedDataTable() : base("qryConsumableReceiptsTotalsNotUsed") { } internal qryConsumableReceiptsTotalsNotUsedDataTable(DataTable table) : base(table) { } }

        // Field half of the method half in ttdataDataSet1.Designer.cs.
        public partial class qryEquipmentBusinessUnitsNotUsedDataTable
        {
            /// <summary>
            /// Holds one DataColumn reference per column of this query table, thirty in all.
            /// Neither constructor here assigns them directly. After the constructor that takes an
            /// existing DataTable, they stay null unless something else sets them.
            /// </summary>
            private DataColumn columnEquipmentID, columnBassID, columnBrandName, columnModelNo, columnCategoryID, columnSubCategoryID, columnSerialNo, columnDatePurchased, columnCost, columnDateOutOfCommission, columnComment, columnStatusID, columnEmployeeID, columnJobID, columnContractorID, columnDateOut, columnLastDateReturned, columnLastEmpID, columnSupplier, columnInvoiceNo, columnNextDueDate, columnContainerID, columnHireRate, columnWeight, columnDeleted, columnBarCodeNo, columnBarCodePrefix, columnBarCodeSuffix, columnBusinessUnitID, columnBUnit;

            /// <summary>
            /// Builds the table from scratch. The name is set first, then InitClass runs between
            /// BeginInit and EndInit, which mark the DataTable's setup as in progress and then
            /// finish it. If InitClass throws, EndInit is never reached and the table is left in
            /// its initializing state.
            /// </summary>
            public qryEquipmentBusinessUnitsNotUsedDataTable()
            {
                this.TableName = "qryEquipmentBusinessUnitsNotUsed";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Wraps an existing table by handing that table and this instance to
            /// TypedDataTable.CopyTableProperties. Unlike the parameterless constructor, it runs no
            /// InitClass, BeginInit or EndInit, so any columns or column fields this instance ends
            /// up with do not come from this constructor.
            /// </summary>
            internal qryEquipmentBusinessUnitsNotUsedDataTable(DataTable table)
            {
                TypedDataTable.CopyTableProperties(table, this);
            }
        }

        public partial class qryEquipmentBusinessUnitsNotUsedRow : DataRow
        {
            /// <summary>
            /// A DataRow can only be built from a DataRowBuilder that a DataTable supplies, so rows
            /// of this type come into being through their table and not through direct
            /// construction. The constructor adds nothing to the base.
            /// </summary>
            internal qryEquipmentBusinessUnitsNotUsedRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// Carries a row together with the DataRowAction that happened to it. Both are set once in
        /// the constructor, and the private setters keep them fixed afterwards, so every handler
        /// sees the same pair.
        /// </summary>
        public class qryEquipmentBusinessUnitsNotUsedRowChangeEvent : System.EventArgs
        {
            public qryEquipmentBusinessUnitsNotUsedRowChangeEvent(qryEquipmentBusinessUnitsNotUsedRow row, DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }
            /// <summary>
            /// The constructor does no null check, so Row is null if the caller passed null, and
            /// handlers have to allow for that.
            /// </summary>
            public qryEquipmentBusinessUnitsNotUsedRow Row { get; private set; }
            public DataRowAction Action { get; private set; }
        }

        /// <summary>
        /// Handlers receive the sender and the row-change arguments above, which give them the
        /// affected row and its action without casting.
        /// </summary>
        public delegate void qryEquipmentBusinessUnitsNotUsedRowChangeEventHandler(object sender, qryEquipmentBusinessUnitsNotUsedRowChangeEvent e);

        // Method half of the field half in ttdataDataSet1.Designer.cs (column types as in tblConsumableIssues).
        public partial class qryrptConsumableIssuesDataTable
        {
            /// <summary>
            /// Re-reads each column field by name from the table's Columns. The
            /// DataColumnCollection string indexer returns null for a name that isn't present. So
            /// if the Columns collection lacks, say, LineTotal, columnLineTotal becomes null
            /// instead of an error being raised. The fields keep following the collection only as
            /// long as the names stay the same.
            /// </summary>
            internal void InitVars()
            {
                this.columnFullName = base.Columns["FullName"];
                this.columnPartNo = base.Columns["PartNo"];
                this.columnDescription = base.Columns["Description"];
                this.columnIssueDate = base.Columns["IssueDate"];
                this.columnQtyIssued = base.Columns["QtyIssued"];
                this.columnCost = base.Columns["Cost"];
                this.columnLineTotal = base.Columns["LineTotal"];
            }

            /// <summary>
            /// Creates the seven columns in a fixed order and stores each in its field as it is
            /// added. Their ordinals therefore run from FullName at 0 to LineTotal at 6. Running
            /// this twice on one instance throws, because Columns refuses a second column with an
            /// existing name.
            /// </summary>
            private void InitClass()
            {
                base.Columns.Add(this.columnFullName = new DataColumn("FullName", typeof(string)));
                base.Columns.Add(this.columnPartNo = new DataColumn("PartNo", typeof(string)));
                base.Columns.Add(this.columnDescription = new DataColumn("Description", typeof(string)));
                // IssueDate holds DateTime values. A string assigned to it is converted by the
                // column, and one that can't be parsed as a date is rejected with an exception.
                base.Columns.Add(this.columnIssueDate = new DataColumn("IssueDate", typeof(System.DateTime)));
                // QtyIssued is a 32-bit int, so a quantity with a fraction or beyond the int range
                // cannot be stored in it unchanged.
                base.Columns.Add(this.columnQtyIssued = new DataColumn("QtyIssued", typeof(int)));
                // Cost is stored as float while LineTotal below is double. A value copied from
                // LineTotal into Cost is narrowed and can lose precision: 1.1 as a double becomes
                // about 1.10000002 as a float.
                base.Columns.Add(this.columnCost = new DataColumn("Cost", typeof(float)));
                // LineTotal is a plain column with no Expression, so it is not computed from
                // QtyIssued and Cost. With QtyIssued 3 and Cost 2.5, it holds 7.5 only if whatever
                // filled the row supplied 7.5.
                base.Columns.Add(this.columnLineTotal = new DataColumn("LineTotal", typeof(double)));
            }

            /// <summary>
            /// The DataTable calls this whenever it needs a new row, for NewRow and when loading or
            /// importing data. Every row in this table is therefore a qryrptConsumableIssuesRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new qryrptConsumableIssuesRow(builder);
            }

            /// <summary>
            /// Reports the row class so that arrays of rows the DataTable creates, such as Select
            /// results, are built with this element type. It must name the same class
            /// NewRowFromBuilder returns, or storing rows into those arrays fails with an
            /// exception.
            /// </summary>
            protected override System.Type GetRowType()
            {
                return typeof(qryrptConsumableIssuesRow);
            }
        }

        public partial class qryrptConsumableIssuesRow : DataRow
        {
            /// <summary>
            /// Like the other row class, this constructor only passes the builder to DataRow. Rows
            /// are created by the table's NewRowFromBuilder above, not by callers.
            /// </summary>
            internal qryrptConsumableIssuesRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// This handler takes plain EventArgs rather than a row-specific event type, so a handler
        /// gets no Row or Action from the argument itself.
        /// </summary>
        public delegate void qryrptConsumableIssuesRowChangeEventHandler(object sender, System.EventArgs e);
    }
}
