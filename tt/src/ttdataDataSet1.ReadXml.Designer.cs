#pragma warning disable 1591

namespace tt {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ttdataDataSet1 : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["tblBarcodesForPrint"] != null)) {
                    base.Tables.Add(new tblBarcodesForPrintDataTable(ds.Tables["tblBarcodesForPrint"]));
                }
                if ((ds.Tables["tblBusinessUnits"] != null)) {
                    base.Tables.Add(new tblBusinessUnitsDataTable(ds.Tables["tblBusinessUnits"]));
                }
                if ((ds.Tables["tblCategories"] != null)) {
                    base.Tables.Add(new tblCategoriesDataTable(ds.Tables["tblCategories"]));
                }
                if ((ds.Tables["tblClothing"] != null)) {
                    base.Tables.Add(new tblClothingDataTable(ds.Tables["tblClothing"]));
                }
                if ((ds.Tables["tblClothingInventoryAdjustments"] != null)) {
                    base.Tables.Add(new tblClothingInventoryAdjustmentsDataTable(ds.Tables["tblClothingInventoryAdjustments"]));
                }
                if ((ds.Tables["tblClothingIssues"] != null)) {
                    base.Tables.Add(new tblClothingIssuesDataTable(ds.Tables["tblClothingIssues"]));
                }
                if ((ds.Tables["tblClothingPurchaseOrderLines"] != null)) {
                    base.Tables.Add(new tblClothingPurchaseOrderLinesDataTable(ds.Tables["tblClothingPurchaseOrderLines"]));
                }
                if ((ds.Tables["tblClothingPurchaseReceipts"] != null)) {
                    base.Tables.Add(new tblClothingPurchaseReceiptsDataTable(ds.Tables["tblClothingPurchaseReceipts"]));
                }
                if ((ds.Tables["tblClothingPurchases"] != null)) {
                    base.Tables.Add(new tblClothingPurchasesDataTable(ds.Tables["tblClothingPurchases"]));
                }
                if ((ds.Tables["tblConsumableCategories"] != null)) {
                    base.Tables.Add(new tblConsumableCategoriesDataTable(ds.Tables["tblConsumableCategories"]));
                }
                if ((ds.Tables["tblConsumableInvAdjustments"] != null)) {
                    base.Tables.Add(new tblConsumableInvAdjustmentsDataTable(ds.Tables["tblConsumableInvAdjustments"]));
                }
                if ((ds.Tables["tblConsumableIssues"] != null)) {
                    base.Tables.Add(new tblConsumableIssuesDataTable(ds.Tables["tblConsumableIssues"]));
                }
                if ((ds.Tables["tblConsumableItemSuppliers"] != null)) {
                    base.Tables.Add(new tblConsumableItemSuppliersDataTable(ds.Tables["tblConsumableItemSuppliers"]));
                }
                if ((ds.Tables["tblConsumableJobSubIssues"] != null)) {
                    base.Tables.Add(new tblConsumableJobSubIssuesDataTable(ds.Tables["tblConsumableJobSubIssues"]));
                }
                if ((ds.Tables["tblConsumableLosses"] != null)) {
                    base.Tables.Add(new tblConsumableLossesDataTable(ds.Tables["tblConsumableLosses"]));
                }
                if ((ds.Tables["tblConsumableOrderLines"] != null)) {
                    base.Tables.Add(new tblConsumableOrderLinesDataTable(ds.Tables["tblConsumableOrderLines"]));
                }
                if ((ds.Tables["tblConsumableOrders"] != null)) {
                    base.Tables.Add(new tblConsumableOrdersDataTable(ds.Tables["tblConsumableOrders"]));
                }
                if ((ds.Tables["tblConsumableReceipts"] != null)) {
                    base.Tables.Add(new tblConsumableReceiptsDataTable(ds.Tables["tblConsumableReceipts"]));
                }
                if ((ds.Tables["tblConsumables"] != null)) {
                    base.Tables.Add(new tblConsumablesDataTable(ds.Tables["tblConsumables"]));
                }
                if ((ds.Tables["tblContainerHistory"] != null)) {
                    base.Tables.Add(new tblContainerHistoryDataTable(ds.Tables["tblContainerHistory"]));
                }
                if ((ds.Tables["tblContainers"] != null)) {
                    base.Tables.Add(new tblContainersDataTable(ds.Tables["tblContainers"]));
                }
                if ((ds.Tables["tblContractors"] != null)) {
                    base.Tables.Add(new tblContractorsDataTable(ds.Tables["tblContractors"]));
                }
                if ((ds.Tables["tblCounter"] != null)) {
                    base.Tables.Add(new tblCounterDataTable(ds.Tables["tblCounter"]));
                }
                if ((ds.Tables["tblDocuments"] != null)) {
                    base.Tables.Add(new tblDocumentsDataTable(ds.Tables["tblDocuments"]));
                }
                if ((ds.Tables["tblEmployeeClothing"] != null)) {
                    base.Tables.Add(new tblEmployeeClothingDataTable(ds.Tables["tblEmployeeClothing"]));
                }
                if ((ds.Tables["tblEmployees"] != null)) {
                    base.Tables.Add(new tblEmployeesDataTable(ds.Tables["tblEmployees"]));
                }
                if ((ds.Tables["tblEmployeesBarcodeNo"] != null)) {
                    base.Tables.Add(new tblEmployeesBarcodeNoDataTable(ds.Tables["tblEmployeesBarcodeNo"]));
                }
                if ((ds.Tables["tblEquipment"] != null)) {
                    base.Tables.Add(new tblEquipmentDataTable(ds.Tables["tblEquipment"]));
                }
                if ((ds.Tables["tblEquipmentSetReturns"] != null)) {
                    base.Tables.Add(new tblEquipmentSetReturnsDataTable(ds.Tables["tblEquipmentSetReturns"]));
                }
                if ((ds.Tables["tblEquipmentSets"] != null)) {
                    base.Tables.Add(new tblEquipmentSetsDataTable(ds.Tables["tblEquipmentSets"]));
                }
                if ((ds.Tables["tblEquipmentSetsIssues"] != null)) {
                    base.Tables.Add(new tblEquipmentSetsIssuesDataTable(ds.Tables["tblEquipmentSetsIssues"]));
                }
                if ((ds.Tables["tblEquipmentSubIssueHistory"] != null)) {
                    base.Tables.Add(new tblEquipmentSubIssueHistoryDataTable(ds.Tables["tblEquipmentSubIssueHistory"]));
                }
                if ((ds.Tables["tblFactors"] != null)) {
                    base.Tables.Add(new tblFactorsDataTable(ds.Tables["tblFactors"]));
                }
                if ((ds.Tables["tblHistory"] != null)) {
                    base.Tables.Add(new tblHistoryDataTable(ds.Tables["tblHistory"]));
                }
                if ((ds.Tables["tblJobs"] != null)) {
                    base.Tables.Add(new tblJobsDataTable(ds.Tables["tblJobs"]));
                }
                if ((ds.Tables["tblLocations"] != null)) {
                    base.Tables.Add(new tblLocationsDataTable(ds.Tables["tblLocations"]));
                }
                if ((ds.Tables["tblPersonalIssues"] != null)) {
                    base.Tables.Add(new tblPersonalIssuesDataTable(ds.Tables["tblPersonalIssues"]));
                }
                if ((ds.Tables["tblRepairs"] != null)) {
                    base.Tables.Add(new tblRepairsDataTable(ds.Tables["tblRepairs"]));
                }
                if ((ds.Tables["tblRoles"] != null)) {
                    base.Tables.Add(new tblRolesDataTable(ds.Tables["tblRoles"]));
                }
                if ((ds.Tables["tblStandardBarcodes"] != null)) {
                    base.Tables.Add(new tblStandardBarcodesDataTable(ds.Tables["tblStandardBarcodes"]));
                }
                if ((ds.Tables["tblStatus"] != null)) {
                    base.Tables.Add(new tblStatusDataTable(ds.Tables["tblStatus"]));
                }
                if ((ds.Tables["tblSubCategories"] != null)) {
                    base.Tables.Add(new tblSubCategoriesDataTable(ds.Tables["tblSubCategories"]));
                }
                if ((ds.Tables["tblSuppliers"] != null)) {
                    base.Tables.Add(new tblSuppliersDataTable(ds.Tables["tblSuppliers"]));
                }
                if ((ds.Tables["tblTempConsumableBarcodeErrors"] != null)) {
                    base.Tables.Add(new tblTempConsumableBarcodeErrorsDataTable(ds.Tables["tblTempConsumableBarcodeErrors"]));
                }
                if ((ds.Tables["tblTempConsumableIssuesErrors"] != null)) {
                    base.Tables.Add(new tblTempConsumableIssuesErrorsDataTable(ds.Tables["tblTempConsumableIssuesErrors"]));
                }
                if ((ds.Tables["tblTempItemErrors"] != null)) {
                    base.Tables.Add(new tblTempItemErrorsDataTable(ds.Tables["tblTempItemErrors"]));
                }
                if ((ds.Tables["tblTempLocationErrors"] != null)) {
                    base.Tables.Add(new tblTempLocationErrorsDataTable(ds.Tables["tblTempLocationErrors"]));
                }
                if ((ds.Tables["tblUsers"] != null)) {
                    base.Tables.Add(new tblUsersDataTable(ds.Tables["tblUsers"]));
                }
                if ((ds.Tables["tblVersion"] != null)) {
                    base.Tables.Add(new tblVersionDataTable(ds.Tables["tblVersion"]));
                }
                if ((ds.Tables["GetAdminUser"] != null)) {
                    base.Tables.Add(new GetAdminUserDataTable(ds.Tables["GetAdminUser"]));
                }
                if ((ds.Tables["GetBusinessUnits"] != null)) {
                    base.Tables.Add(new GetBusinessUnitsDataTable(ds.Tables["GetBusinessUnits"]));
                }
                if ((ds.Tables["GetBusinessUnitsForCombo"] != null)) {
                    base.Tables.Add(new GetBusinessUnitsForComboDataTable(ds.Tables["GetBusinessUnitsForCombo"]));
                }
                if ((ds.Tables["GetCategories"] != null)) {
                    base.Tables.Add(new GetCategoriesDataTable(ds.Tables["GetCategories"]));
                }
                if ((ds.Tables["GetCategoriesForCombo"] != null)) {
                    base.Tables.Add(new GetCategoriesForComboDataTable(ds.Tables["GetCategoriesForCombo"]));
                }
                if ((ds.Tables["GetClothing"] != null)) {
                    base.Tables.Add(new GetClothingDataTable(ds.Tables["GetClothing"]));
                }
                if ((ds.Tables["GetClothingByID"] != null)) {
                    base.Tables.Add(new GetClothingByIDDataTable(ds.Tables["GetClothingByID"]));
                }
                if ((ds.Tables["GetClothingForCombo"] != null)) {
                    base.Tables.Add(new GetClothingForComboDataTable(ds.Tables["GetClothingForCombo"]));
                }
                if ((ds.Tables["GetClothingInventoryAdjustmentsByItemID"] != null)) {
                    base.Tables.Add(new GetClothingInventoryAdjustmentsByItemIDDataTable(ds.Tables["GetClothingInventoryAdjustmentsByItemID"]));
                }
                if ((ds.Tables["GetClothingIssuesByEmployee"] != null)) {
                    base.Tables.Add(new GetClothingIssuesByEmployeeDataTable(ds.Tables["GetClothingIssuesByEmployee"]));
                }
                if ((ds.Tables["GetclothingIssuesByItemID"] != null)) {
                    base.Tables.Add(new GetclothingIssuesByItemIDDataTable(ds.Tables["GetclothingIssuesByItemID"]));
                }
                if ((ds.Tables["GetClothingOrderLinesByOrderIDTotals"] != null)) {
                    base.Tables.Add(new GetClothingOrderLinesByOrderIDTotalsDataTable(ds.Tables["GetClothingOrderLinesByOrderIDTotals"]));
                }
                if ((ds.Tables["GetClothingOrderLinesByPurchaseOrderID"] != null)) {
                    base.Tables.Add(new GetClothingOrderLinesByPurchaseOrderIDDataTable(ds.Tables["GetClothingOrderLinesByPurchaseOrderID"]));
                }
                if ((ds.Tables["GetCLothingPO"] != null)) {
                    base.Tables.Add(new GetCLothingPODataTable(ds.Tables["GetCLothingPO"]));
                }
                if ((ds.Tables["GetClothingPurchaseRequests"] != null)) {
                    base.Tables.Add(new GetClothingPurchaseRequestsDataTable(ds.Tables["GetClothingPurchaseRequests"]));
                }
                if ((ds.Tables["GetClothingReceiptsByOrderIDOrderLineID"] != null)) {
                    base.Tables.Add(new GetClothingReceiptsByOrderIDOrderLineIDDataTable(ds.Tables["GetClothingReceiptsByOrderIDOrderLineID"]));
                }
                if ((ds.Tables["GetConsumableBarcodes"] != null)) {
                    base.Tables.Add(new GetConsumableBarcodesDataTable(ds.Tables["GetConsumableBarcodes"]));
                }
                if ((ds.Tables["GetConsumableByID"] != null)) {
                    base.Tables.Add(new GetConsumableByIDDataTable(ds.Tables["GetConsumableByID"]));
                }
                if ((ds.Tables["GetConsumableCategories"] != null)) {
                    base.Tables.Add(new GetConsumableCategoriesDataTable(ds.Tables["GetConsumableCategories"]));
                }
                if ((ds.Tables["GetConsumableCategoriesForCombo"] != null)) {
                    base.Tables.Add(new GetConsumableCategoriesForComboDataTable(ds.Tables["GetConsumableCategoriesForCombo"]));
                }
                if ((ds.Tables["GetConsumableInventory"] != null)) {
                    base.Tables.Add(new GetConsumableInventoryDataTable(ds.Tables["GetConsumableInventory"]));
                }
                if ((ds.Tables["GetConsumableInventoryAdjustmentsByItemID"] != null)) {
                    base.Tables.Add(new GetConsumableInventoryAdjustmentsByItemIDDataTable(ds.Tables["GetConsumableInventoryAdjustmentsByItemID"]));
                }
                if ((ds.Tables["GetConsumableInventoryTotals"] != null)) {
                    base.Tables.Add(new GetConsumableInventoryTotalsDataTable(ds.Tables["GetConsumableInventoryTotals"]));
                }
                if ((ds.Tables["GetConsumableIssuesByItemID"] != null)) {
                    base.Tables.Add(new GetConsumableIssuesByItemIDDataTable(ds.Tables["GetConsumableIssuesByItemID"]));
                }
                if ((ds.Tables["GetConsumableOrderLinesByOrderID"] != null)) {
                    base.Tables.Add(new GetConsumableOrderLinesByOrderIDDataTable(ds.Tables["GetConsumableOrderLinesByOrderID"]));
                }
                if ((ds.Tables["GetConsumableOrderLinesByOrderIDTotals"] != null)) {
                    base.Tables.Add(new GetConsumableOrderLinesByOrderIDTotalsDataTable(ds.Tables["GetConsumableOrderLinesByOrderIDTotals"]));
                }
                if ((ds.Tables["GetConsumablePOID"] != null)) {
                    base.Tables.Add(new GetConsumablePOIDDataTable(ds.Tables["GetConsumablePOID"]));
                }
                if ((ds.Tables["GetConsumablePurchaseRequestLinesByOrderID"] != null)) {
                    base.Tables.Add(new GetConsumablePurchaseRequestLinesByOrderIDDataTable(ds.Tables["GetConsumablePurchaseRequestLinesByOrderID"]));
                }
                if ((ds.Tables["GetConsumablePurchaseRequests"] != null)) {
                    base.Tables.Add(new GetConsumablePurchaseRequestsDataTable(ds.Tables["GetConsumablePurchaseRequests"]));
                }
                if ((ds.Tables["GetConsumableReceiptsByOrderID"] != null)) {
                    base.Tables.Add(new GetConsumableReceiptsByOrderIDDataTable(ds.Tables["GetConsumableReceiptsByOrderID"]));
                }
                if ((ds.Tables["GetConsumableReceiptsByOrderIDOrderLineID"] != null)) {
                    base.Tables.Add(new GetConsumableReceiptsByOrderIDOrderLineIDDataTable(ds.Tables["GetConsumableReceiptsByOrderIDOrderLineID"]));
                }
                if ((ds.Tables["GetConsumables"] != null)) {
                    base.Tables.Add(new GetConsumablesDataTable(ds.Tables["GetConsumables"]));
                }
                if ((ds.Tables["GetConsumablesForCombo"] != null)) {
                    base.Tables.Add(new GetConsumablesForComboDataTable(ds.Tables["GetConsumablesForCombo"]));
                }
                if ((ds.Tables["GetContainerBarcodes"] != null)) {
                    base.Tables.Add(new GetContainerBarcodesDataTable(ds.Tables["GetContainerBarcodes"]));
                }
                if ((ds.Tables["GetContainerHistory"] != null)) {
                    base.Tables.Add(new GetContainerHistoryDataTable(ds.Tables["GetContainerHistory"]));
                }
                if ((ds.Tables["GetContainerHistoryForListBox"] != null)) {
                    base.Tables.Add(new GetContainerHistoryForListBoxDataTable(ds.Tables["GetContainerHistoryForListBox"]));
                }
                if ((ds.Tables["GetContainerHistoryForListBoxByContainerID"] != null)) {
                    base.Tables.Add(new GetContainerHistoryForListBoxByContainerIDDataTable(ds.Tables["GetContainerHistoryForListBoxByContainerID"]));
                }
                if ((ds.Tables["GetContainerLocation"] != null)) {
                    base.Tables.Add(new GetContainerLocationDataTable(ds.Tables["GetContainerLocation"]));
                }
                if ((ds.Tables["GetContainers"] != null)) {
                    base.Tables.Add(new GetContainersDataTable(ds.Tables["GetContainers"]));
                }
                if ((ds.Tables["GetContainersAsItems"] != null)) {
                    base.Tables.Add(new GetContainersAsItemsDataTable(ds.Tables["GetContainersAsItems"]));
                }
                if ((ds.Tables["GetContainersByIDForClear"] != null)) {
                    base.Tables.Add(new GetContainersByIDForClearDataTable(ds.Tables["GetContainersByIDForClear"]));
                }
                if ((ds.Tables["GetContainersForCombo"] != null)) {
                    base.Tables.Add(new GetContainersForComboDataTable(ds.Tables["GetContainersForCombo"]));
                }
                if ((ds.Tables["GetContainerSumOfEquipmentHireRates"] != null)) {
                    base.Tables.Add(new GetContainerSumOfEquipmentHireRatesDataTable(ds.Tables["GetContainerSumOfEquipmentHireRates"]));
                }
                if ((ds.Tables["GetContainerSumOfEquipmentSetHireRates"] != null)) {
                    base.Tables.Add(new GetContainerSumOfEquipmentSetHireRatesDataTable(ds.Tables["GetContainerSumOfEquipmentSetHireRates"]));
                }
                if ((ds.Tables["GetContractorBarcodes"] != null)) {
                    base.Tables.Add(new GetContractorBarcodesDataTable(ds.Tables["GetContractorBarcodes"]));
                }
                if ((ds.Tables["GetContractors"] != null)) {
                    base.Tables.Add(new GetContractorsDataTable(ds.Tables["GetContractors"]));
                }
                if ((ds.Tables["GetContractorsForCombo"] != null)) {
                    base.Tables.Add(new GetContractorsForComboDataTable(ds.Tables["GetContractorsForCombo"]));
                }
                if ((ds.Tables["GetCountOfEquipmentBycategoryID"] != null)) {
                    base.Tables.Add(new GetCountOfEquipmentBycategoryIDDataTable(ds.Tables["GetCountOfEquipmentBycategoryID"]));
                }
                if ((ds.Tables["GetCountOfEquipmentBySubcategoryID"] != null)) {
                    base.Tables.Add(new GetCountOfEquipmentBySubcategoryIDDataTable(ds.Tables["GetCountOfEquipmentBySubcategoryID"]));
                }
                if ((ds.Tables["GetCountOfUserByUserIDnotused"] != null)) {
                    base.Tables.Add(new GetCountOfUserByUserIDnotusedDataTable(ds.Tables["GetCountOfUserByUserIDnotused"]));
                }
                if ((ds.Tables["GetDocumentsByEquipmentID"] != null)) {
                    base.Tables.Add(new GetDocumentsByEquipmentIDDataTable(ds.Tables["GetDocumentsByEquipmentID"]));
                }
                if ((ds.Tables["GetEmployeeBarcodes"] != null)) {
                    base.Tables.Add(new GetEmployeeBarcodesDataTable(ds.Tables["GetEmployeeBarcodes"]));
                }
                if ((ds.Tables["GetEmployeeClothing"] != null)) {
                    base.Tables.Add(new GetEmployeeClothingDataTable(ds.Tables["GetEmployeeClothing"]));
                }
                if ((ds.Tables["GetEmployeePersonalIssues"] != null)) {
                    base.Tables.Add(new GetEmployeePersonalIssuesDataTable(ds.Tables["GetEmployeePersonalIssues"]));
                }
                if ((ds.Tables["GetEmployees"] != null)) {
                    base.Tables.Add(new GetEmployeesDataTable(ds.Tables["GetEmployees"]));
                }
                if ((ds.Tables["GetEmployeesForCombo"] != null)) {
                    base.Tables.Add(new GetEmployeesForComboDataTable(ds.Tables["GetEmployeesForCombo"]));
                }
                if ((ds.Tables["GetEquipmenSetIssueTotals"] != null)) {
                    base.Tables.Add(new GetEquipmenSetIssueTotalsDataTable(ds.Tables["GetEquipmenSetIssueTotals"]));
                }
                if ((ds.Tables["GetEquipment"] != null)) {
                    base.Tables.Add(new GetEquipmentDataTable(ds.Tables["GetEquipment"]));
                }
                if ((ds.Tables["GetEquipmentByContainerForClear"] != null)) {
                    base.Tables.Add(new GetEquipmentByContainerForClearDataTable(ds.Tables["GetEquipmentByContainerForClear"]));
                }
                if ((ds.Tables["GetEquipmentByContainerID"] != null)) {
                    base.Tables.Add(new GetEquipmentByContainerIDDataTable(ds.Tables["GetEquipmentByContainerID"]));
                }
                if ((ds.Tables["GetEquipmentByContainerIDUnion"] != null)) {
                    base.Tables.Add(new GetEquipmentByContainerIDUnionDataTable(ds.Tables["GetEquipmentByContainerIDUnion"]));
                }
                if ((ds.Tables["GetEquipmentByJobID"] != null)) {
                    base.Tables.Add(new GetEquipmentByJobIDDataTable(ds.Tables["GetEquipmentByJobID"]));
                }
                if ((ds.Tables["GetEquipmentForExport"] != null)) {
                    base.Tables.Add(new GetEquipmentForExportDataTable(ds.Tables["GetEquipmentForExport"]));
                }
                if ((ds.Tables["GetEquipmentForTransfer"] != null)) {
                    base.Tables.Add(new GetEquipmentForTransferDataTable(ds.Tables["GetEquipmentForTransfer"]));
                }
                if ((ds.Tables["GetEquipmentLocations"] != null)) {
                    base.Tables.Add(new GetEquipmentLocationsDataTable(ds.Tables["GetEquipmentLocations"]));
                }
                if ((ds.Tables["GetEquipmentLocationsAudit"] != null)) {
                    base.Tables.Add(new GetEquipmentLocationsAuditDataTable(ds.Tables["GetEquipmentLocationsAudit"]));
                }
                if ((ds.Tables["GetEquipmentMaintenanceDue"] != null)) {
                    base.Tables.Add(new GetEquipmentMaintenanceDueDataTable(ds.Tables["GetEquipmentMaintenanceDue"]));
                }
                if ((ds.Tables["GetEquipmentSetBarcodes"] != null)) {
                    base.Tables.Add(new GetEquipmentSetBarcodesDataTable(ds.Tables["GetEquipmentSetBarcodes"]));
                }
                if ((ds.Tables["GetEquipmentsetIssuesByequipmentSetID"] != null)) {
                    base.Tables.Add(new GetEquipmentsetIssuesByequipmentSetIDDataTable(ds.Tables["GetEquipmentsetIssuesByequipmentSetID"]));
                }
                if ((ds.Tables["GetEquipmentsetReturnsByEquipmentSetID"] != null)) {
                    base.Tables.Add(new GetEquipmentsetReturnsByEquipmentSetIDDataTable(ds.Tables["GetEquipmentsetReturnsByEquipmentSetID"]));
                }
                if ((ds.Tables["getEquipmentSetReturnTotals"] != null)) {
                    base.Tables.Add(new getEquipmentSetReturnTotalsDataTable(ds.Tables["getEquipmentSetReturnTotals"]));
                }
                if ((ds.Tables["GetEquipmentSets"] != null)) {
                    base.Tables.Add(new GetEquipmentSetsDataTable(ds.Tables["GetEquipmentSets"]));
                }
                if ((ds.Tables["GetEquipmentSetsByContainerForClear"] != null)) {
                    base.Tables.Add(new GetEquipmentSetsByContainerForClearDataTable(ds.Tables["GetEquipmentSetsByContainerForClear"]));
                }
                if ((ds.Tables["GetEquipmentSetsByContainerIDTotals"] != null)) {
                    base.Tables.Add(new GetEquipmentSetsByContainerIDTotalsDataTable(ds.Tables["GetEquipmentSetsByContainerIDTotals"]));
                }
                if ((ds.Tables["GetEquipmentSetsInventory"] != null)) {
                    base.Tables.Add(new GetEquipmentSetsInventoryDataTable(ds.Tables["GetEquipmentSetsInventory"]));
                }
                if ((ds.Tables["GetHistory"] != null)) {
                    base.Tables.Add(new GetHistoryDataTable(ds.Tables["GetHistory"]));
                }
                if ((ds.Tables["GetHistoryForListBox"] != null)) {
                    base.Tables.Add(new GetHistoryForListBoxDataTable(ds.Tables["GetHistoryForListBox"]));
                }
                if ((ds.Tables["GetHistoryForListboxByEquipmentID"] != null)) {
                    base.Tables.Add(new GetHistoryForListboxByEquipmentIDDataTable(ds.Tables["GetHistoryForListboxByEquipmentID"]));
                }
                if ((ds.Tables["GetInventoryAdjustiments"] != null)) {
                    base.Tables.Add(new GetInventoryAdjustimentsDataTable(ds.Tables["GetInventoryAdjustiments"]));
                }
                if ((ds.Tables["GetJobBarcodes"] != null)) {
                    base.Tables.Add(new GetJobBarcodesDataTable(ds.Tables["GetJobBarcodes"]));
                }
                if ((ds.Tables["GetJobClosingOutstandingContainers"] != null)) {
                    base.Tables.Add(new GetJobClosingOutstandingContainersDataTable(ds.Tables["GetJobClosingOutstandingContainers"]));
                }
                if ((ds.Tables["GetJobClosingOutstandingEquipment"] != null)) {
                    base.Tables.Add(new GetJobClosingOutstandingEquipmentDataTable(ds.Tables["GetJobClosingOutstandingEquipment"]));
                }
                if ((ds.Tables["GetJobs"] != null)) {
                    base.Tables.Add(new GetJobsDataTable(ds.Tables["GetJobs"]));
                }
                if ((ds.Tables["GetJobsForCombo"] != null)) {
                    base.Tables.Add(new GetJobsForComboDataTable(ds.Tables["GetJobsForCombo"]));
                }
                if ((ds.Tables["GetLocationByLocationID"] != null)) {
                    base.Tables.Add(new GetLocationByLocationIDDataTable(ds.Tables["GetLocationByLocationID"]));
                }
                if ((ds.Tables["GetLocations"] != null)) {
                    base.Tables.Add(new GetLocationsDataTable(ds.Tables["GetLocations"]));
                }
                if ((ds.Tables["GetMaxBusinessUnitID"] != null)) {
                    base.Tables.Add(new GetMaxBusinessUnitIDDataTable(ds.Tables["GetMaxBusinessUnitID"]));
                }
                if ((ds.Tables["GetMaxCategoryID"] != null)) {
                    base.Tables.Add(new GetMaxCategoryIDDataTable(ds.Tables["GetMaxCategoryID"]));
                }
                if ((ds.Tables["GetMaxClothingID"] != null)) {
                    base.Tables.Add(new GetMaxClothingIDDataTable(ds.Tables["GetMaxClothingID"]));
                }
                if ((ds.Tables["GetMaxClothingInventoryAdjustmentsID"] != null)) {
                    base.Tables.Add(new GetMaxClothingInventoryAdjustmentsIDDataTable(ds.Tables["GetMaxClothingInventoryAdjustmentsID"]));
                }
                if ((ds.Tables["GetMaxClothingIssuesID"] != null)) {
                    base.Tables.Add(new GetMaxClothingIssuesIDDataTable(ds.Tables["GetMaxClothingIssuesID"]));
                }
                if ((ds.Tables["GetMaxClothingOrderLinesID"] != null)) {
                    base.Tables.Add(new GetMaxClothingOrderLinesIDDataTable(ds.Tables["GetMaxClothingOrderLinesID"]));
                }
                if ((ds.Tables["GetMaxClothingPurchaseID"] != null)) {
                    base.Tables.Add(new GetMaxClothingPurchaseIDDataTable(ds.Tables["GetMaxClothingPurchaseID"]));
                }
                if ((ds.Tables["GetMaxClothingReceiptID"] != null)) {
                    base.Tables.Add(new GetMaxClothingReceiptIDDataTable(ds.Tables["GetMaxClothingReceiptID"]));
                }
                if ((ds.Tables["getMaxConsumableCategoryID"] != null)) {
                    base.Tables.Add(new getMaxConsumableCategoryIDDataTable(ds.Tables["getMaxConsumableCategoryID"]));
                }
                if ((ds.Tables["GetMaxConsumableID"] != null)) {
                    base.Tables.Add(new GetMaxConsumableIDDataTable(ds.Tables["GetMaxConsumableID"]));
                }
                if ((ds.Tables["GetMaxConsumableInventoryAdjustmentsID"] != null)) {
                    base.Tables.Add(new GetMaxConsumableInventoryAdjustmentsIDDataTable(ds.Tables["GetMaxConsumableInventoryAdjustmentsID"]));
                }
                if ((ds.Tables["GetMaxConsumableIssuesID"] != null)) {
                    base.Tables.Add(new GetMaxConsumableIssuesIDDataTable(ds.Tables["GetMaxConsumableIssuesID"]));
                }
                if ((ds.Tables["GetMaxConsumableOrderLineID"] != null)) {
                    base.Tables.Add(new GetMaxConsumableOrderLineIDDataTable(ds.Tables["GetMaxConsumableOrderLineID"]));
                }
                if ((ds.Tables["GetMaxConsumablePurchaseRequestsID"] != null)) {
                    base.Tables.Add(new GetMaxConsumablePurchaseRequestsIDDataTable(ds.Tables["GetMaxConsumablePurchaseRequestsID"]));
                }
                if ((ds.Tables["GetMaxConsumableReceiptID"] != null)) {
                    base.Tables.Add(new GetMaxConsumableReceiptIDDataTable(ds.Tables["GetMaxConsumableReceiptID"]));
                }
                if ((ds.Tables["GetMaxContainerHistoryID"] != null)) {
                    base.Tables.Add(new GetMaxContainerHistoryIDDataTable(ds.Tables["GetMaxContainerHistoryID"]));
                }
                if ((ds.Tables["GetMaxContainerID"] != null)) {
                    base.Tables.Add(new GetMaxContainerIDDataTable(ds.Tables["GetMaxContainerID"]));
                }
                if ((ds.Tables["GetMaxContractorID"] != null)) {
                    base.Tables.Add(new GetMaxContractorIDDataTable(ds.Tables["GetMaxContractorID"]));
                }
                if ((ds.Tables["GetMaxDocumentID"] != null)) {
                    base.Tables.Add(new GetMaxDocumentIDDataTable(ds.Tables["GetMaxDocumentID"]));
                }
                if ((ds.Tables["GetMaxEmployeeClothingID"] != null)) {
                    base.Tables.Add(new GetMaxEmployeeClothingIDDataTable(ds.Tables["GetMaxEmployeeClothingID"]));
                }
                if ((ds.Tables["GetMaxEmployeeID"] != null)) {
                    base.Tables.Add(new GetMaxEmployeeIDDataTable(ds.Tables["GetMaxEmployeeID"]));
                }
                if ((ds.Tables["GetMaxEquipmentID"] != null)) {
                    base.Tables.Add(new GetMaxEquipmentIDDataTable(ds.Tables["GetMaxEquipmentID"]));
                }
                if ((ds.Tables["GetMaxEquipmentSetID"] != null)) {
                    base.Tables.Add(new GetMaxEquipmentSetIDDataTable(ds.Tables["GetMaxEquipmentSetID"]));
                }
                if ((ds.Tables["GetMaxEquipmentSetIssueID"] != null)) {
                    base.Tables.Add(new GetMaxEquipmentSetIssueIDDataTable(ds.Tables["GetMaxEquipmentSetIssueID"]));
                }
                if ((ds.Tables["GetMaxHistoryID"] != null)) {
                    base.Tables.Add(new GetMaxHistoryIDDataTable(ds.Tables["GetMaxHistoryID"]));
                }
                if ((ds.Tables["GetMaxJobID"] != null)) {
                    base.Tables.Add(new GetMaxJobIDDataTable(ds.Tables["GetMaxJobID"]));
                }
                if ((ds.Tables["GetMaxLocationID"] != null)) {
                    base.Tables.Add(new GetMaxLocationIDDataTable(ds.Tables["GetMaxLocationID"]));
                }
                if ((ds.Tables["GetMaxRepairID"] != null)) {
                    base.Tables.Add(new GetMaxRepairIDDataTable(ds.Tables["GetMaxRepairID"]));
                }
                if ((ds.Tables["GetMaxStatusID"] != null)) {
                    base.Tables.Add(new GetMaxStatusIDDataTable(ds.Tables["GetMaxStatusID"]));
                }
                if ((ds.Tables["GetMaxSubCategoryID"] != null)) {
                    base.Tables.Add(new GetMaxSubCategoryIDDataTable(ds.Tables["GetMaxSubCategoryID"]));
                }
                if ((ds.Tables["GetMaxSupplierID"] != null)) {
                    base.Tables.Add(new GetMaxSupplierIDDataTable(ds.Tables["GetMaxSupplierID"]));
                }
                if ((ds.Tables["GetMaxUserID"] != null)) {
                    base.Tables.Add(new GetMaxUserIDDataTable(ds.Tables["GetMaxUserID"]));
                }
                if ((ds.Tables["GetOutstandingEquipmentByJob"] != null)) {
                    base.Tables.Add(new GetOutstandingEquipmentByJobDataTable(ds.Tables["GetOutstandingEquipmentByJob"]));
                }
                if ((ds.Tables["GetRepairsByEquipmentID"] != null)) {
                    base.Tables.Add(new GetRepairsByEquipmentIDDataTable(ds.Tables["GetRepairsByEquipmentID"]));
                }
                if ((ds.Tables["GetRoles"] != null)) {
                    base.Tables.Add(new GetRolesDataTable(ds.Tables["GetRoles"]));
                }
                if ((ds.Tables["GetStandardBarcodes"] != null)) {
                    base.Tables.Add(new GetStandardBarcodesDataTable(ds.Tables["GetStandardBarcodes"]));
                }
                if ((ds.Tables["GetStatuses"] != null)) {
                    base.Tables.Add(new GetStatusesDataTable(ds.Tables["GetStatuses"]));
                }
                if ((ds.Tables["GetStatusesForCombo"] != null)) {
                    base.Tables.Add(new GetStatusesForComboDataTable(ds.Tables["GetStatusesForCombo"]));
                }
                if ((ds.Tables["GetSubCategories"] != null)) {
                    base.Tables.Add(new GetSubCategoriesDataTable(ds.Tables["GetSubCategories"]));
                }
                if ((ds.Tables["GetSubCategoriesForCombo"] != null)) {
                    base.Tables.Add(new GetSubCategoriesForComboDataTable(ds.Tables["GetSubCategoriesForCombo"]));
                }
                if ((ds.Tables["GetUserByUserName"] != null)) {
                    base.Tables.Add(new GetUserByUserNameDataTable(ds.Tables["GetUserByUserName"]));
                }
                if ((ds.Tables["GetUsers"] != null)) {
                    base.Tables.Add(new GetUsersDataTable(ds.Tables["GetUsers"]));
                }
                if ((ds.Tables["GetVersion"] != null)) {
                    base.Tables.Add(new GetVersionDataTable(ds.Tables["GetVersion"]));
                }
                if ((ds.Tables["qryAlphaEmployees"] != null)) {
                    base.Tables.Add(new qryAlphaEmployeesDataTable(ds.Tables["qryAlphaEmployees"]));
                }
                if ((ds.Tables["qryCountEquipmentDueMaintenance"] != null)) {
                    base.Tables.Add(new qryCountEquipmentDueMaintenanceDataTable(ds.Tables["qryCountEquipmentDueMaintenance"]));
                }
                if ((ds.Tables["qryEquipmentBusinessUnitsnotused"] != null)) {
                    base.Tables.Add(new qryEquipmentBusinessUnitsnotusedDataTable(ds.Tables["qryEquipmentBusinessUnitsnotused"]));
                }
                if ((ds.Tables["QryEquipmentFormByContainerEquipment"] != null)) {
                    base.Tables.Add(new QryEquipmentFormByContainerEquipmentDataTable(ds.Tables["QryEquipmentFormByContainerEquipment"]));
                }
                if ((ds.Tables["qryEquipmentStatusFormByEmployeeEquipmentnotused"] != null)) {
                    base.Tables.Add(new qryEquipmentStatusFormByEmployeeEquipmentnotusedDataTable(ds.Tables["qryEquipmentStatusFormByEmployeeEquipmentnotused"]));
                }
                if ((ds.Tables["qryEquipmentStatusFormCurrent"] != null)) {
                    base.Tables.Add(new qryEquipmentStatusFormCurrentDataTable(ds.Tables["qryEquipmentStatusFormCurrent"]));
                }
                if ((ds.Tables["qryEquipmentStatusFormDueMaintenance"] != null)) {
                    base.Tables.Add(new qryEquipmentStatusFormDueMaintenanceDataTable(ds.Tables["qryEquipmentStatusFormDueMaintenance"]));
                }
                if ((ds.Tables["qryEquipmentStatusFormUnallocated"] != null)) {
                    base.Tables.Add(new qryEquipmentStatusFormUnallocatedDataTable(ds.Tables["qryEquipmentStatusFormUnallocated"]));
                }
                if ((ds.Tables["qryrptClothingReorder"] != null)) {
                    base.Tables.Add(new qryrptClothingReorderDataTable(ds.Tables["qryrptClothingReorder"]));
                }
                if ((ds.Tables["qryrptConsumableIssues"] != null)) {
                    base.Tables.Add(new qryrptConsumableIssuesDataTable(ds.Tables["qryrptConsumableIssues"]));
                }
                if ((ds.Tables["qryrptConsumablesByContainer"] != null)) {
                    base.Tables.Add(new qryrptConsumablesByContainerDataTable(ds.Tables["qryrptConsumablesByContainer"]));
                }
                if ((ds.Tables["qryrptConsumablesByContractor"] != null)) {
                    base.Tables.Add(new qryrptConsumablesByContractorDataTable(ds.Tables["qryrptConsumablesByContractor"]));
                }
                if ((ds.Tables["qryrptConsumablesByEmployee"] != null)) {
                    base.Tables.Add(new qryrptConsumablesByEmployeeDataTable(ds.Tables["qryrptConsumablesByEmployee"]));
                }
                if ((ds.Tables["qryrptConsumablesByJob"] != null)) {
                    base.Tables.Add(new qryrptConsumablesByJobDataTable(ds.Tables["qryrptConsumablesByJob"]));
                }
                if ((ds.Tables["qryrptConsumablesReorder"] != null)) {
                    base.Tables.Add(new qryrptConsumablesReorderDataTable(ds.Tables["qryrptConsumablesReorder"]));
                }
                if ((ds.Tables["qryrptEquipmentByCategory"] != null)) {
                    base.Tables.Add(new qryrptEquipmentByCategoryDataTable(ds.Tables["qryrptEquipmentByCategory"]));
                }
                if ((ds.Tables["qryrptEquipmentByContractor"] != null)) {
                    base.Tables.Add(new qryrptEquipmentByContractorDataTable(ds.Tables["qryrptEquipmentByContractor"]));
                }
                if ((ds.Tables["qryrptEquipmentByEmployee"] != null)) {
                    base.Tables.Add(new qryrptEquipmentByEmployeeDataTable(ds.Tables["qryrptEquipmentByEmployee"]));
                }
                if ((ds.Tables["qryrptEquipmentByJob1"] != null)) {
                    base.Tables.Add(new qryrptEquipmentByJob1DataTable(ds.Tables["qryrptEquipmentByJob1"]));
                }
                if ((ds.Tables["qryrptEquipmentByStatus"] != null)) {
                    base.Tables.Add(new qryrptEquipmentByStatusDataTable(ds.Tables["qryrptEquipmentByStatus"]));
                }
                if ((ds.Tables["qryrptEquipmentDue"] != null)) {
                    base.Tables.Add(new qryrptEquipmentDueDataTable(ds.Tables["qryrptEquipmentDue"]));
                }
                if ((ds.Tables["qryrptEquipmentHistory"] != null)) {
                    base.Tables.Add(new qryrptEquipmentHistoryDataTable(ds.Tables["qryrptEquipmentHistory"]));
                }
                if ((ds.Tables["qryrptEquipmentInRepair"] != null)) {
                    base.Tables.Add(new qryrptEquipmentInRepairDataTable(ds.Tables["qryrptEquipmentInRepair"]));
                }
                if ((ds.Tables["qryrptEquipmentIssuesByDate"] != null)) {
                    base.Tables.Add(new qryrptEquipmentIssuesByDateDataTable(ds.Tables["qryrptEquipmentIssuesByDate"]));
                }
                if ((ds.Tables["qryrptEquipmentLostOrMissing"] != null)) {
                    base.Tables.Add(new qryrptEquipmentLostOrMissingDataTable(ds.Tables["qryrptEquipmentLostOrMissing"]));
                }
                if ((ds.Tables["qryrptEquipmentLostOrMissingByJob"] != null)) {
                    base.Tables.Add(new qryrptEquipmentLostOrMissingByJobDataTable(ds.Tables["qryrptEquipmentLostOrMissingByJob"]));
                }
                if ((ds.Tables["qryrptEquipmentReturnsByDate"] != null)) {
                    base.Tables.Add(new qryrptEquipmentReturnsByDateDataTable(ds.Tables["qryrptEquipmentReturnsByDate"]));
                }
                if ((ds.Tables["qryrptJobSummary"] != null)) {
                    base.Tables.Add(new qryrptJobSummaryDataTable(ds.Tables["qryrptJobSummary"]));
                }
                if ((ds.Tables["qryrptJobSummaryConsumables"] != null)) {
                    base.Tables.Add(new qryrptJobSummaryConsumablesDataTable(ds.Tables["qryrptJobSummaryConsumables"]));
                }
                if ((ds.Tables["qryrptJobSummaryEquipmentSets"] != null)) {
                    base.Tables.Add(new qryrptJobSummaryEquipmentSetsDataTable(ds.Tables["qryrptJobSummaryEquipmentSets"]));
                }
                if ((ds.Tables["qryrptTestAndTagDue"] != null)) {
                    base.Tables.Add(new qryrptTestAndTagDueDataTable(ds.Tables["qryrptTestAndTagDue"]));
                }
                if ((ds.Tables["qryTestConsumableBarcodeNo"] != null)) {
                    base.Tables.Add(new qryTestConsumableBarcodeNoDataTable(ds.Tables["qryTestConsumableBarcodeNo"]));
                }
                if ((ds.Tables["qryTestContainerBarcodeNo"] != null)) {
                    base.Tables.Add(new qryTestContainerBarcodeNoDataTable(ds.Tables["qryTestContainerBarcodeNo"]));
                }
                if ((ds.Tables["qryTestContractorBarcodeNo"] != null)) {
                    base.Tables.Add(new qryTestContractorBarcodeNoDataTable(ds.Tables["qryTestContractorBarcodeNo"]));
                }
                if ((ds.Tables["qryTestEmployeeBarcodeNo"] != null)) {
                    base.Tables.Add(new qryTestEmployeeBarcodeNoDataTable(ds.Tables["qryTestEmployeeBarcodeNo"]));
                }
                if ((ds.Tables["qryTestEquipmentBarcodeNo"] != null)) {
                    base.Tables.Add(new qryTestEquipmentBarcodeNoDataTable(ds.Tables["qryTestEquipmentBarcodeNo"]));
                }
                if ((ds.Tables["qryTestEquipmentSetBarcodeNo"] != null)) {
                    base.Tables.Add(new qryTestEquipmentSetBarcodeNoDataTable(ds.Tables["qryTestEquipmentSetBarcodeNo"]));
                }
                if ((ds.Tables["qryTestJobBarcodeNo"] != null)) {
                    base.Tables.Add(new qryTestJobBarcodeNoDataTable(ds.Tables["qryTestJobBarcodeNo"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
    }
}

#pragma warning restore 1591
