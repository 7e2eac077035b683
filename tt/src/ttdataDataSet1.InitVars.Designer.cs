namespace tt {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ttdataDataSet1 : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tabletblBarcodesForPrint = ((tblBarcodesForPrintDataTable)(base.Tables["tblBarcodesForPrint"]));
            if ((initTable == true)) {
                if ((this.tabletblBarcodesForPrint != null)) {
                    this.tabletblBarcodesForPrint.InitVars();
                }
            }
            this.tabletblBusinessUnits = ((tblBusinessUnitsDataTable)(base.Tables["tblBusinessUnits"]));
            if ((initTable == true)) {
                if ((this.tabletblBusinessUnits != null)) {
                    this.tabletblBusinessUnits.InitVars();
                }
            }
            this.tabletblCategories = ((tblCategoriesDataTable)(base.Tables["tblCategories"]));
            if ((initTable == true)) {
                if ((this.tabletblCategories != null)) {
                    this.tabletblCategories.InitVars();
                }
            }
            this.tabletblClothing = ((tblClothingDataTable)(base.Tables["tblClothing"]));
            if ((initTable == true)) {
                if ((this.tabletblClothing != null)) {
                    this.tabletblClothing.InitVars();
                }
            }
            this.tabletblClothingInventoryAdjustments = ((tblClothingInventoryAdjustmentsDataTable)(base.Tables["tblClothingInventoryAdjustments"]));
            if ((initTable == true)) {
                if ((this.tabletblClothingInventoryAdjustments != null)) {
                    this.tabletblClothingInventoryAdjustments.InitVars();
                }
            }
            this.tabletblClothingIssues = ((tblClothingIssuesDataTable)(base.Tables["tblClothingIssues"]));
            if ((initTable == true)) {
                if ((this.tabletblClothingIssues != null)) {
                    this.tabletblClothingIssues.InitVars();
                }
            }
            this.tabletblClothingPurchaseOrderLines = ((tblClothingPurchaseOrderLinesDataTable)(base.Tables["tblClothingPurchaseOrderLines"]));
            if ((initTable == true)) {
                if ((this.tabletblClothingPurchaseOrderLines != null)) {
                    this.tabletblClothingPurchaseOrderLines.InitVars();
                }
            }
            this.tabletblClothingPurchaseReceipts = ((tblClothingPurchaseReceiptsDataTable)(base.Tables["tblClothingPurchaseReceipts"]));
            if ((initTable == true)) {
                if ((this.tabletblClothingPurchaseReceipts != null)) {
                    this.tabletblClothingPurchaseReceipts.InitVars();
                }
            }
            this.tabletblClothingPurchases = ((tblClothingPurchasesDataTable)(base.Tables["tblClothingPurchases"]));
            if ((initTable == true)) {
                if ((this.tabletblClothingPurchases != null)) {
                    this.tabletblClothingPurchases.InitVars();
                }
            }
            this.tabletblConsumableCategories = ((tblConsumableCategoriesDataTable)(base.Tables["tblConsumableCategories"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableCategories != null)) {
                    this.tabletblConsumableCategories.InitVars();
                }
            }
            this.tabletblConsumableInvAdjustments = ((tblConsumableInvAdjustmentsDataTable)(base.Tables["tblConsumableInvAdjustments"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableInvAdjustments != null)) {
                    this.tabletblConsumableInvAdjustments.InitVars();
                }
            }
            this.tabletblConsumableIssues = ((tblConsumableIssuesDataTable)(base.Tables["tblConsumableIssues"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableIssues != null)) {
                    this.tabletblConsumableIssues.InitVars();
                }
            }
            this.tabletblConsumableItemSuppliers = ((tblConsumableItemSuppliersDataTable)(base.Tables["tblConsumableItemSuppliers"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableItemSuppliers != null)) {
                    this.tabletblConsumableItemSuppliers.InitVars();
                }
            }
            this.tabletblConsumableJobSubIssues = ((tblConsumableJobSubIssuesDataTable)(base.Tables["tblConsumableJobSubIssues"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableJobSubIssues != null)) {
                    this.tabletblConsumableJobSubIssues.InitVars();
                }
            }
            this.tabletblConsumableLosses = ((tblConsumableLossesDataTable)(base.Tables["tblConsumableLosses"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableLosses != null)) {
                    this.tabletblConsumableLosses.InitVars();
                }
            }
            this.tabletblConsumableOrderLines = ((tblConsumableOrderLinesDataTable)(base.Tables["tblConsumableOrderLines"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableOrderLines != null)) {
                    this.tabletblConsumableOrderLines.InitVars();
                }
            }
            this.tabletblConsumableOrders = ((tblConsumableOrdersDataTable)(base.Tables["tblConsumableOrders"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableOrders != null)) {
                    this.tabletblConsumableOrders.InitVars();
                }
            }
            this.tabletblConsumableReceipts = ((tblConsumableReceiptsDataTable)(base.Tables["tblConsumableReceipts"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableReceipts != null)) {
                    this.tabletblConsumableReceipts.InitVars();
                }
            }
            this.tabletblConsumables = ((tblConsumablesDataTable)(base.Tables["tblConsumables"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumables != null)) {
                    this.tabletblConsumables.InitVars();
                }
            }
            this.tabletblContainerHistory = ((tblContainerHistoryDataTable)(base.Tables["tblContainerHistory"]));
            if ((initTable == true)) {
                if ((this.tabletblContainerHistory != null)) {
                    this.tabletblContainerHistory.InitVars();
                }
            }
            this.tabletblContainers = ((tblContainersDataTable)(base.Tables["tblContainers"]));
            if ((initTable == true)) {
                if ((this.tabletblContainers != null)) {
                    this.tabletblContainers.InitVars();
                }
            }
            this.tabletblContractors = ((tblContractorsDataTable)(base.Tables["tblContractors"]));
            if ((initTable == true)) {
                if ((this.tabletblContractors != null)) {
                    this.tabletblContractors.InitVars();
                }
            }
            this.tabletblCounter = ((tblCounterDataTable)(base.Tables["tblCounter"]));
            if ((initTable == true)) {
                if ((this.tabletblCounter != null)) {
                    this.tabletblCounter.InitVars();
                }
            }
            this.tabletblDocuments = ((tblDocumentsDataTable)(base.Tables["tblDocuments"]));
            if ((initTable == true)) {
                if ((this.tabletblDocuments != null)) {
                    this.tabletblDocuments.InitVars();
                }
            }
            this.tabletblEmployeeClothing = ((tblEmployeeClothingDataTable)(base.Tables["tblEmployeeClothing"]));
            if ((initTable == true)) {
                if ((this.tabletblEmployeeClothing != null)) {
                    this.tabletblEmployeeClothing.InitVars();
                }
            }
            this.tabletblEmployees = ((tblEmployeesDataTable)(base.Tables["tblEmployees"]));
            if ((initTable == true)) {
                if ((this.tabletblEmployees != null)) {
                    this.tabletblEmployees.InitVars();
                }
            }
            this.tabletblEmployeesBarcodeNo = ((tblEmployeesBarcodeNoDataTable)(base.Tables["tblEmployeesBarcodeNo"]));
            if ((initTable == true)) {
                if ((this.tabletblEmployeesBarcodeNo != null)) {
                    this.tabletblEmployeesBarcodeNo.InitVars();
                }
            }
            this.tabletblEquipment = ((tblEquipmentDataTable)(base.Tables["tblEquipment"]));
            if ((initTable == true)) {
                if ((this.tabletblEquipment != null)) {
                    this.tabletblEquipment.InitVars();
                }
            }
            this.tabletblEquipmentSetReturns = ((tblEquipmentSetReturnsDataTable)(base.Tables["tblEquipmentSetReturns"]));
            if ((initTable == true)) {
                if ((this.tabletblEquipmentSetReturns != null)) {
                    this.tabletblEquipmentSetReturns.InitVars();
                }
            }
            this.tabletblEquipmentSets = ((tblEquipmentSetsDataTable)(base.Tables["tblEquipmentSets"]));
            if ((initTable == true)) {
                if ((this.tabletblEquipmentSets != null)) {
                    this.tabletblEquipmentSets.InitVars();
                }
            }
            this.tabletblEquipmentSetsIssues = ((tblEquipmentSetsIssuesDataTable)(base.Tables["tblEquipmentSetsIssues"]));
            if ((initTable == true)) {
                if ((this.tabletblEquipmentSetsIssues != null)) {
                    this.tabletblEquipmentSetsIssues.InitVars();
                }
            }
            this.tabletblEquipmentSubIssueHistory = ((tblEquipmentSubIssueHistoryDataTable)(base.Tables["tblEquipmentSubIssueHistory"]));
            if ((initTable == true)) {
                if ((this.tabletblEquipmentSubIssueHistory != null)) {
                    this.tabletblEquipmentSubIssueHistory.InitVars();
                }
            }
            this.tabletblFactors = ((tblFactorsDataTable)(base.Tables["tblFactors"]));
            if ((initTable == true)) {
                if ((this.tabletblFactors != null)) {
                    this.tabletblFactors.InitVars();
                }
            }
            this.tabletblHistory = ((tblHistoryDataTable)(base.Tables["tblHistory"]));
            if ((initTable == true)) {
                if ((this.tabletblHistory != null)) {
                    this.tabletblHistory.InitVars();
                }
            }
            this.tabletblJobs = ((tblJobsDataTable)(base.Tables["tblJobs"]));
            if ((initTable == true)) {
                if ((this.tabletblJobs != null)) {
                    this.tabletblJobs.InitVars();
                }
            }
            this.tabletblLocations = ((tblLocationsDataTable)(base.Tables["tblLocations"]));
            if ((initTable == true)) {
                if ((this.tabletblLocations != null)) {
                    this.tabletblLocations.InitVars();
                }
            }
            this.tabletblPersonalIssues = ((tblPersonalIssuesDataTable)(base.Tables["tblPersonalIssues"]));
            if ((initTable == true)) {
                if ((this.tabletblPersonalIssues != null)) {
                    this.tabletblPersonalIssues.InitVars();
                }
            }
            this.tabletblRepairs = ((tblRepairsDataTable)(base.Tables["tblRepairs"]));
            if ((initTable == true)) {
                if ((this.tabletblRepairs != null)) {
                    this.tabletblRepairs.InitVars();
                }
            }
            this.tabletblRoles = ((tblRolesDataTable)(base.Tables["tblRoles"]));
            if ((initTable == true)) {
                if ((this.tabletblRoles != null)) {
                    this.tabletblRoles.InitVars();
                }
            }
            this.tabletblStandardBarcodes = ((tblStandardBarcodesDataTable)(base.Tables["tblStandardBarcodes"]));
            if ((initTable == true)) {
                if ((this.tabletblStandardBarcodes != null)) {
                    this.tabletblStandardBarcodes.InitVars();
                }
            }
            this.tabletblStatus = ((tblStatusDataTable)(base.Tables["tblStatus"]));
            if ((initTable == true)) {
                if ((this.tabletblStatus != null)) {
                    this.tabletblStatus.InitVars();
                }
            }
            this.tabletblSubCategories = ((tblSubCategoriesDataTable)(base.Tables["tblSubCategories"]));
            if ((initTable == true)) {
                if ((this.tabletblSubCategories != null)) {
                    this.tabletblSubCategories.InitVars();
                }
            }
            this.tabletblSuppliers = ((tblSuppliersDataTable)(base.Tables["tblSuppliers"]));
            if ((initTable == true)) {
                if ((this.tabletblSuppliers != null)) {
                    this.tabletblSuppliers.InitVars();
                }
            }
            this.tabletblTempConsumableBarcodeErrors = ((tblTempConsumableBarcodeErrorsDataTable)(base.Tables["tblTempConsumableBarcodeErrors"]));
            if ((initTable == true)) {
                if ((this.tabletblTempConsumableBarcodeErrors != null)) {
                    this.tabletblTempConsumableBarcodeErrors.InitVars();
                }
            }
            this.tabletblTempConsumableIssuesErrors = ((tblTempConsumableIssuesErrorsDataTable)(base.Tables["tblTempConsumableIssuesErrors"]));
            if ((initTable == true)) {
                if ((this.tabletblTempConsumableIssuesErrors != null)) {
                    this.tabletblTempConsumableIssuesErrors.InitVars();
                }
            }
            this.tabletblTempItemErrors = ((tblTempItemErrorsDataTable)(base.Tables["tblTempItemErrors"]));
            if ((initTable == true)) {
                if ((this.tabletblTempItemErrors != null)) {
                    this.tabletblTempItemErrors.InitVars();
                }
            }
            this.tabletblTempLocationErrors = ((tblTempLocationErrorsDataTable)(base.Tables["tblTempLocationErrors"]));
            if ((initTable == true)) {
                if ((this.tabletblTempLocationErrors != null)) {
                    this.tabletblTempLocationErrors.InitVars();
                }
            }
            this.tabletblUsers = ((tblUsersDataTable)(base.Tables["tblUsers"]));
            if ((initTable == true)) {
                if ((this.tabletblUsers != null)) {
                    this.tabletblUsers.InitVars();
                }
            }
            this.tabletblVersion = ((tblVersionDataTable)(base.Tables["tblVersion"]));
            if ((initTable == true)) {
                if ((this.tabletblVersion != null)) {
                    this.tabletblVersion.InitVars();
                }
            }
            this.tableGetAdminUser = ((GetAdminUserDataTable)(base.Tables["GetAdminUser"]));
            if ((initTable == true)) {
                if ((this.tableGetAdminUser != null)) {
                    this.tableGetAdminUser.InitVars();
                }
            }
            this.tableGetBusinessUnits = ((GetBusinessUnitsDataTable)(base.Tables["GetBusinessUnits"]));
            if ((initTable == true)) {
                if ((this.tableGetBusinessUnits != null)) {
                    this.tableGetBusinessUnits.InitVars();
                }
            }
            this.tableGetBusinessUnitsForCombo = ((GetBusinessUnitsForComboDataTable)(base.Tables["GetBusinessUnitsForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetBusinessUnitsForCombo != null)) {
                    this.tableGetBusinessUnitsForCombo.InitVars();
                }
            }
            this.tableGetCategories = ((GetCategoriesDataTable)(base.Tables["GetCategories"]));
            if ((initTable == true)) {
                if ((this.tableGetCategories != null)) {
                    this.tableGetCategories.InitVars();
                }
            }
            this.tableGetCategoriesForCombo = ((GetCategoriesForComboDataTable)(base.Tables["GetCategoriesForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetCategoriesForCombo != null)) {
                    this.tableGetCategoriesForCombo.InitVars();
                }
            }
            this.tableGetClothing = ((GetClothingDataTable)(base.Tables["GetClothing"]));
            if ((initTable == true)) {
                if ((this.tableGetClothing != null)) {
                    this.tableGetClothing.InitVars();
                }
            }
            this.tableGetClothingByID = ((GetClothingByIDDataTable)(base.Tables["GetClothingByID"]));
            if ((initTable == true)) {
                if ((this.tableGetClothingByID != null)) {
                    this.tableGetClothingByID.InitVars();
                }
            }
            this.tableGetClothingForCombo = ((GetClothingForComboDataTable)(base.Tables["GetClothingForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetClothingForCombo != null)) {
                    this.tableGetClothingForCombo.InitVars();
                }
            }
            this.tableGetClothingInventoryAdjustmentsByItemID = ((GetClothingInventoryAdjustmentsByItemIDDataTable)(base.Tables["GetClothingInventoryAdjustmentsByItemID"]));
            if ((initTable == true)) {
                if ((this.tableGetClothingInventoryAdjustmentsByItemID != null)) {
                    this.tableGetClothingInventoryAdjustmentsByItemID.InitVars();
                }
            }
            this.tableGetClothingIssuesByEmployee = ((GetClothingIssuesByEmployeeDataTable)(base.Tables["GetClothingIssuesByEmployee"]));
            if ((initTable == true)) {
                if ((this.tableGetClothingIssuesByEmployee != null)) {
                    this.tableGetClothingIssuesByEmployee.InitVars();
                }
            }
            this.tableGetclothingIssuesByItemID = ((GetclothingIssuesByItemIDDataTable)(base.Tables["GetclothingIssuesByItemID"]));
            if ((initTable == true)) {
                if ((this.tableGetclothingIssuesByItemID != null)) {
                    this.tableGetclothingIssuesByItemID.InitVars();
                }
            }
            this.tableGetClothingOrderLinesByOrderIDTotals = ((GetClothingOrderLinesByOrderIDTotalsDataTable)(base.Tables["GetClothingOrderLinesByOrderIDTotals"]));
            if ((initTable == true)) {
                if ((this.tableGetClothingOrderLinesByOrderIDTotals != null)) {
                    this.tableGetClothingOrderLinesByOrderIDTotals.InitVars();
                }
            }
            this.tableGetClothingOrderLinesByPurchaseOrderID = ((GetClothingOrderLinesByPurchaseOrderIDDataTable)(base.Tables["GetClothingOrderLinesByPurchaseOrderID"]));
            if ((initTable == true)) {
                if ((this.tableGetClothingOrderLinesByPurchaseOrderID != null)) {
                    this.tableGetClothingOrderLinesByPurchaseOrderID.InitVars();
                }
            }
            this.tableGetCLothingPO = ((GetCLothingPODataTable)(base.Tables["GetCLothingPO"]));
            if ((initTable == true)) {
                if ((this.tableGetCLothingPO != null)) {
                    this.tableGetCLothingPO.InitVars();
                }
            }
            this.tableGetClothingPurchaseRequests = ((GetClothingPurchaseRequestsDataTable)(base.Tables["GetClothingPurchaseRequests"]));
            if ((initTable == true)) {
                if ((this.tableGetClothingPurchaseRequests != null)) {
                    this.tableGetClothingPurchaseRequests.InitVars();
                }
            }
            this.tableGetClothingReceiptsByOrderIDOrderLineID = ((GetClothingReceiptsByOrderIDOrderLineIDDataTable)(base.Tables["GetClothingReceiptsByOrderIDOrderLineID"]));
            if ((initTable == true)) {
                if ((this.tableGetClothingReceiptsByOrderIDOrderLineID != null)) {
                    this.tableGetClothingReceiptsByOrderIDOrderLineID.InitVars();
                }
            }
            this.tableGetConsumableBarcodes = ((GetConsumableBarcodesDataTable)(base.Tables["GetConsumableBarcodes"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableBarcodes != null)) {
                    this.tableGetConsumableBarcodes.InitVars();
                }
            }
            this.tableGetConsumableByID = ((GetConsumableByIDDataTable)(base.Tables["GetConsumableByID"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableByID != null)) {
                    this.tableGetConsumableByID.InitVars();
                }
            }
            this.tableGetConsumableCategories = ((GetConsumableCategoriesDataTable)(base.Tables["GetConsumableCategories"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableCategories != null)) {
                    this.tableGetConsumableCategories.InitVars();
                }
            }
            this.tableGetConsumableCategoriesForCombo = ((GetConsumableCategoriesForComboDataTable)(base.Tables["GetConsumableCategoriesForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableCategoriesForCombo != null)) {
                    this.tableGetConsumableCategoriesForCombo.InitVars();
                }
            }
            this.tableGetConsumableInventory = ((GetConsumableInventoryDataTable)(base.Tables["GetConsumableInventory"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableInventory != null)) {
                    this.tableGetConsumableInventory.InitVars();
                }
            }
            this.tableGetConsumableInventoryAdjustmentsByItemID = ((GetConsumableInventoryAdjustmentsByItemIDDataTable)(base.Tables["GetConsumableInventoryAdjustmentsByItemID"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableInventoryAdjustmentsByItemID != null)) {
                    this.tableGetConsumableInventoryAdjustmentsByItemID.InitVars();
                }
            }
            this.tableGetConsumableInventoryTotals = ((GetConsumableInventoryTotalsDataTable)(base.Tables["GetConsumableInventoryTotals"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableInventoryTotals != null)) {
                    this.tableGetConsumableInventoryTotals.InitVars();
                }
            }
            this.tableGetConsumableIssuesByItemID = ((GetConsumableIssuesByItemIDDataTable)(base.Tables["GetConsumableIssuesByItemID"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableIssuesByItemID != null)) {
                    this.tableGetConsumableIssuesByItemID.InitVars();
                }
            }
            this.tableGetConsumableOrderLinesByOrderID = ((GetConsumableOrderLinesByOrderIDDataTable)(base.Tables["GetConsumableOrderLinesByOrderID"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableOrderLinesByOrderID != null)) {
                    this.tableGetConsumableOrderLinesByOrderID.InitVars();
                }
            }
            this.tableGetConsumableOrderLinesByOrderIDTotals = ((GetConsumableOrderLinesByOrderIDTotalsDataTable)(base.Tables["GetConsumableOrderLinesByOrderIDTotals"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableOrderLinesByOrderIDTotals != null)) {
                    this.tableGetConsumableOrderLinesByOrderIDTotals.InitVars();
                }
            }
            this.tableGetConsumablePOID = ((GetConsumablePOIDDataTable)(base.Tables["GetConsumablePOID"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumablePOID != null)) {
                    this.tableGetConsumablePOID.InitVars();
                }
            }
            this.tableGetConsumablePurchaseRequestLinesByOrderID = ((GetConsumablePurchaseRequestLinesByOrderIDDataTable)(base.Tables["GetConsumablePurchaseRequestLinesByOrderID"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumablePurchaseRequestLinesByOrderID != null)) {
                    this.tableGetConsumablePurchaseRequestLinesByOrderID.InitVars();
                }
            }
            this.tableGetConsumablePurchaseRequests = ((GetConsumablePurchaseRequestsDataTable)(base.Tables["GetConsumablePurchaseRequests"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumablePurchaseRequests != null)) {
                    this.tableGetConsumablePurchaseRequests.InitVars();
                }
            }
            this.tableGetConsumableReceiptsByOrderID = ((GetConsumableReceiptsByOrderIDDataTable)(base.Tables["GetConsumableReceiptsByOrderID"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableReceiptsByOrderID != null)) {
                    this.tableGetConsumableReceiptsByOrderID.InitVars();
                }
            }
            this.tableGetConsumableReceiptsByOrderIDOrderLineID = ((GetConsumableReceiptsByOrderIDOrderLineIDDataTable)(base.Tables["GetConsumableReceiptsByOrderIDOrderLineID"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableReceiptsByOrderIDOrderLineID != null)) {
                    this.tableGetConsumableReceiptsByOrderIDOrderLineID.InitVars();
                }
            }
            this.tableGetConsumables = ((GetConsumablesDataTable)(base.Tables["GetConsumables"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumables != null)) {
                    this.tableGetConsumables.InitVars();
                }
            }
            this.tableGetConsumablesForCombo = ((GetConsumablesForComboDataTable)(base.Tables["GetConsumablesForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumablesForCombo != null)) {
                    this.tableGetConsumablesForCombo.InitVars();
                }
            }
            this.tableGetContainerBarcodes = ((GetContainerBarcodesDataTable)(base.Tables["GetContainerBarcodes"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerBarcodes != null)) {
                    this.tableGetContainerBarcodes.InitVars();
                }
            }
            this.tableGetContainerHistory = ((GetContainerHistoryDataTable)(base.Tables["GetContainerHistory"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerHistory != null)) {
                    this.tableGetContainerHistory.InitVars();
                }
            }
            this.tableGetContainerHistoryForListBox = ((GetContainerHistoryForListBoxDataTable)(base.Tables["GetContainerHistoryForListBox"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerHistoryForListBox != null)) {
                    this.tableGetContainerHistoryForListBox.InitVars();
                }
            }
            this.tableGetContainerHistoryForListBoxByContainerID = ((GetContainerHistoryForListBoxByContainerIDDataTable)(base.Tables["GetContainerHistoryForListBoxByContainerID"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerHistoryForListBoxByContainerID != null)) {
                    this.tableGetContainerHistoryForListBoxByContainerID.InitVars();
                }
            }
            this.tableGetContainerLocation = ((GetContainerLocationDataTable)(base.Tables["GetContainerLocation"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerLocation != null)) {
                    this.tableGetContainerLocation.InitVars();
                }
            }
            this.tableGetContainers = ((GetContainersDataTable)(base.Tables["GetContainers"]));
            if ((initTable == true)) {
                if ((this.tableGetContainers != null)) {
                    this.tableGetContainers.InitVars();
                }
            }
            this.tableGetContainersAsItems = ((GetContainersAsItemsDataTable)(base.Tables["GetContainersAsItems"]));
            if ((initTable == true)) {
                if ((this.tableGetContainersAsItems != null)) {
                    this.tableGetContainersAsItems.InitVars();
                }
            }
            this.tableGetContainersByIDForClear = ((GetContainersByIDForClearDataTable)(base.Tables["GetContainersByIDForClear"]));
            if ((initTable == true)) {
                if ((this.tableGetContainersByIDForClear != null)) {
                    this.tableGetContainersByIDForClear.InitVars();
                }
            }
            this.tableGetContainersForCombo = ((GetContainersForComboDataTable)(base.Tables["GetContainersForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetContainersForCombo != null)) {
                    this.tableGetContainersForCombo.InitVars();
                }
            }
            this.tableGetContainerSumOfEquipmentHireRates = ((GetContainerSumOfEquipmentHireRatesDataTable)(base.Tables["GetContainerSumOfEquipmentHireRates"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerSumOfEquipmentHireRates != null)) {
                    this.tableGetContainerSumOfEquipmentHireRates.InitVars();
                }
            }
            this.tableGetContainerSumOfEquipmentSetHireRates = ((GetContainerSumOfEquipmentSetHireRatesDataTable)(base.Tables["GetContainerSumOfEquipmentSetHireRates"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerSumOfEquipmentSetHireRates != null)) {
                    this.tableGetContainerSumOfEquipmentSetHireRates.InitVars();
                }
            }
            this.tableGetContractorBarcodes = ((GetContractorBarcodesDataTable)(base.Tables["GetContractorBarcodes"]));
            if ((initTable == true)) {
                if ((this.tableGetContractorBarcodes != null)) {
                    this.tableGetContractorBarcodes.InitVars();
                }
            }
            this.tableGetContractors = ((GetContractorsDataTable)(base.Tables["GetContractors"]));
            if ((initTable == true)) {
                if ((this.tableGetContractors != null)) {
                    this.tableGetContractors.InitVars();
                }
            }
            this.tableGetContractorsForCombo = ((GetContractorsForComboDataTable)(base.Tables["GetContractorsForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetContractorsForCombo != null)) {
                    this.tableGetContractorsForCombo.InitVars();
                }
            }
            this.tableGetCountOfEquipmentBycategoryID = ((GetCountOfEquipmentBycategoryIDDataTable)(base.Tables["GetCountOfEquipmentBycategoryID"]));
            if ((initTable == true)) {
                if ((this.tableGetCountOfEquipmentBycategoryID != null)) {
                    this.tableGetCountOfEquipmentBycategoryID.InitVars();
                }
            }
            this.tableGetCountOfEquipmentBySubcategoryID = ((GetCountOfEquipmentBySubcategoryIDDataTable)(base.Tables["GetCountOfEquipmentBySubcategoryID"]));
            if ((initTable == true)) {
                if ((this.tableGetCountOfEquipmentBySubcategoryID != null)) {
                    this.tableGetCountOfEquipmentBySubcategoryID.InitVars();
                }
            }
            this.tableGetCountOfUserByUserIDnotused = ((GetCountOfUserByUserIDnotusedDataTable)(base.Tables["GetCountOfUserByUserIDnotused"]));
            if ((initTable == true)) {
                if ((this.tableGetCountOfUserByUserIDnotused != null)) {
                    this.tableGetCountOfUserByUserIDnotused.InitVars();
                }
            }
            this.tableGetDocumentsByEquipmentID = ((GetDocumentsByEquipmentIDDataTable)(base.Tables["GetDocumentsByEquipmentID"]));
            if ((initTable == true)) {
                if ((this.tableGetDocumentsByEquipmentID != null)) {
                    this.tableGetDocumentsByEquipmentID.InitVars();
                }
            }
            this.tableGetEmployeeBarcodes = ((GetEmployeeBarcodesDataTable)(base.Tables["GetEmployeeBarcodes"]));
            if ((initTable == true)) {
                if ((this.tableGetEmployeeBarcodes != null)) {
                    this.tableGetEmployeeBarcodes.InitVars();
                }
            }
            this.tableGetEmployeeClothing = ((GetEmployeeClothingDataTable)(base.Tables["GetEmployeeClothing"]));
            if ((initTable == true)) {
                if ((this.tableGetEmployeeClothing != null)) {
                    this.tableGetEmployeeClothing.InitVars();
                }
            }
            this.tableGetEmployeePersonalIssues = ((GetEmployeePersonalIssuesDataTable)(base.Tables["GetEmployeePersonalIssues"]));
            if ((initTable == true)) {
                if ((this.tableGetEmployeePersonalIssues != null)) {
                    this.tableGetEmployeePersonalIssues.InitVars();
                }
            }
            this.tableGetEmployees = ((GetEmployeesDataTable)(base.Tables["GetEmployees"]));
            if ((initTable == true)) {
                if ((this.tableGetEmployees != null)) {
                    this.tableGetEmployees.InitVars();
                }
            }
            this.tableGetEmployeesForCombo = ((GetEmployeesForComboDataTable)(base.Tables["GetEmployeesForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetEmployeesForCombo != null)) {
                    this.tableGetEmployeesForCombo.InitVars();
                }
            }
            this.tableGetEquipmenSetIssueTotals = ((GetEquipmenSetIssueTotalsDataTable)(base.Tables["GetEquipmenSetIssueTotals"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmenSetIssueTotals != null)) {
                    this.tableGetEquipmenSetIssueTotals.InitVars();
                }
            }
            this.tableGetEquipment = ((GetEquipmentDataTable)(base.Tables["GetEquipment"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipment != null)) {
                    this.tableGetEquipment.InitVars();
                }
            }
            this.tableGetEquipmentByContainerForClear = ((GetEquipmentByContainerForClearDataTable)(base.Tables["GetEquipmentByContainerForClear"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentByContainerForClear != null)) {
                    this.tableGetEquipmentByContainerForClear.InitVars();
                }
            }
            this.tableGetEquipmentByContainerID = ((GetEquipmentByContainerIDDataTable)(base.Tables["GetEquipmentByContainerID"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentByContainerID != null)) {
                    this.tableGetEquipmentByContainerID.InitVars();
                }
            }
            this.tableGetEquipmentByContainerIDUnion = ((GetEquipmentByContainerIDUnionDataTable)(base.Tables["GetEquipmentByContainerIDUnion"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentByContainerIDUnion != null)) {
                    this.tableGetEquipmentByContainerIDUnion.InitVars();
                }
            }
            this.tableGetEquipmentByJobID = ((GetEquipmentByJobIDDataTable)(base.Tables["GetEquipmentByJobID"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentByJobID != null)) {
                    this.tableGetEquipmentByJobID.InitVars();
                }
            }
            this.tableGetEquipmentForExport = ((GetEquipmentForExportDataTable)(base.Tables["GetEquipmentForExport"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentForExport != null)) {
                    this.tableGetEquipmentForExport.InitVars();
                }
            }
            this.tableGetEquipmentForTransfer = ((GetEquipmentForTransferDataTable)(base.Tables["GetEquipmentForTransfer"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentForTransfer != null)) {
                    this.tableGetEquipmentForTransfer.InitVars();
                }
            }
            this.tableGetEquipmentLocations = ((GetEquipmentLocationsDataTable)(base.Tables["GetEquipmentLocations"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentLocations != null)) {
                    this.tableGetEquipmentLocations.InitVars();
                }
            }
            this.tableGetEquipmentLocationsAudit = ((GetEquipmentLocationsAuditDataTable)(base.Tables["GetEquipmentLocationsAudit"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentLocationsAudit != null)) {
                    this.tableGetEquipmentLocationsAudit.InitVars();
                }
            }
            this.tableGetEquipmentMaintenanceDue = ((GetEquipmentMaintenanceDueDataTable)(base.Tables["GetEquipmentMaintenanceDue"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentMaintenanceDue != null)) {
                    this.tableGetEquipmentMaintenanceDue.InitVars();
                }
            }
            this.tableGetEquipmentSetBarcodes = ((GetEquipmentSetBarcodesDataTable)(base.Tables["GetEquipmentSetBarcodes"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentSetBarcodes != null)) {
                    this.tableGetEquipmentSetBarcodes.InitVars();
                }
            }
            this.tableGetEquipmentsetIssuesByequipmentSetID = ((GetEquipmentsetIssuesByequipmentSetIDDataTable)(base.Tables["GetEquipmentsetIssuesByequipmentSetID"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentsetIssuesByequipmentSetID != null)) {
                    this.tableGetEquipmentsetIssuesByequipmentSetID.InitVars();
                }
            }
            this.tableGetEquipmentsetReturnsByEquipmentSetID = ((GetEquipmentsetReturnsByEquipmentSetIDDataTable)(base.Tables["GetEquipmentsetReturnsByEquipmentSetID"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentsetReturnsByEquipmentSetID != null)) {
                    this.tableGetEquipmentsetReturnsByEquipmentSetID.InitVars();
                }
            }
            this.tablegetEquipmentSetReturnTotals = ((getEquipmentSetReturnTotalsDataTable)(base.Tables["getEquipmentSetReturnTotals"]));
            if ((initTable == true)) {
                if ((this.tablegetEquipmentSetReturnTotals != null)) {
                    this.tablegetEquipmentSetReturnTotals.InitVars();
                }
            }
            this.tableGetEquipmentSets = ((GetEquipmentSetsDataTable)(base.Tables["GetEquipmentSets"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentSets != null)) {
                    this.tableGetEquipmentSets.InitVars();
                }
            }
            this.tableGetEquipmentSetsByContainerForClear = ((GetEquipmentSetsByContainerForClearDataTable)(base.Tables["GetEquipmentSetsByContainerForClear"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentSetsByContainerForClear != null)) {
                    this.tableGetEquipmentSetsByContainerForClear.InitVars();
                }
            }
            this.tableGetEquipmentSetsByContainerIDTotals = ((GetEquipmentSetsByContainerIDTotalsDataTable)(base.Tables["GetEquipmentSetsByContainerIDTotals"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentSetsByContainerIDTotals != null)) {
                    this.tableGetEquipmentSetsByContainerIDTotals.InitVars();
                }
            }
            this.tableGetEquipmentSetsInventory = ((GetEquipmentSetsInventoryDataTable)(base.Tables["GetEquipmentSetsInventory"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentSetsInventory != null)) {
                    this.tableGetEquipmentSetsInventory.InitVars();
                }
            }
            this.tableGetHistory = ((GetHistoryDataTable)(base.Tables["GetHistory"]));
            if ((initTable == true)) {
                if ((this.tableGetHistory != null)) {
                    this.tableGetHistory.InitVars();
                }
            }
            this.tableGetHistoryForListBox = ((GetHistoryForListBoxDataTable)(base.Tables["GetHistoryForListBox"]));
            if ((initTable == true)) {
                if ((this.tableGetHistoryForListBox != null)) {
                    this.tableGetHistoryForListBox.InitVars();
                }
            }
            this.tableGetHistoryForListboxByEquipmentID = ((GetHistoryForListboxByEquipmentIDDataTable)(base.Tables["GetHistoryForListboxByEquipmentID"]));
            if ((initTable == true)) {
                if ((this.tableGetHistoryForListboxByEquipmentID != null)) {
                    this.tableGetHistoryForListboxByEquipmentID.InitVars();
                }
            }
            this.tableGetInventoryAdjustiments = ((GetInventoryAdjustimentsDataTable)(base.Tables["GetInventoryAdjustiments"]));
            if ((initTable == true)) {
                if ((this.tableGetInventoryAdjustiments != null)) {
                    this.tableGetInventoryAdjustiments.InitVars();
                }
            }
            this.tableGetJobBarcodes = ((GetJobBarcodesDataTable)(base.Tables["GetJobBarcodes"]));
            if ((initTable == true)) {
                if ((this.tableGetJobBarcodes != null)) {
                    this.tableGetJobBarcodes.InitVars();
                }
            }
            this.tableGetJobClosingOutstandingContainers = ((GetJobClosingOutstandingContainersDataTable)(base.Tables["GetJobClosingOutstandingContainers"]));
            if ((initTable == true)) {
                if ((this.tableGetJobClosingOutstandingContainers != null)) {
                    this.tableGetJobClosingOutstandingContainers.InitVars();
                }
            }
            this.tableGetJobClosingOutstandingEquipment = ((GetJobClosingOutstandingEquipmentDataTable)(base.Tables["GetJobClosingOutstandingEquipment"]));
            if ((initTable == true)) {
                if ((this.tableGetJobClosingOutstandingEquipment != null)) {
                    this.tableGetJobClosingOutstandingEquipment.InitVars();
                }
            }
            this.tableGetJobs = ((GetJobsDataTable)(base.Tables["GetJobs"]));
            if ((initTable == true)) {
                if ((this.tableGetJobs != null)) {
                    this.tableGetJobs.InitVars();
                }
            }
            this.tableGetJobsForCombo = ((GetJobsForComboDataTable)(base.Tables["GetJobsForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetJobsForCombo != null)) {
                    this.tableGetJobsForCombo.InitVars();
                }
            }
            this.tableGetLocationByLocationID = ((GetLocationByLocationIDDataTable)(base.Tables["GetLocationByLocationID"]));
            if ((initTable == true)) {
                if ((this.tableGetLocationByLocationID != null)) {
                    this.tableGetLocationByLocationID.InitVars();
                }
            }
            this.tableGetLocations = ((GetLocationsDataTable)(base.Tables["GetLocations"]));
            if ((initTable == true)) {
                if ((this.tableGetLocations != null)) {
                    this.tableGetLocations.InitVars();
                }
            }
            this.tableGetMaxBusinessUnitID = ((GetMaxBusinessUnitIDDataTable)(base.Tables["GetMaxBusinessUnitID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxBusinessUnitID != null)) {
                    this.tableGetMaxBusinessUnitID.InitVars();
                }
            }
            this.tableGetMaxCategoryID = ((GetMaxCategoryIDDataTable)(base.Tables["GetMaxCategoryID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxCategoryID != null)) {
                    this.tableGetMaxCategoryID.InitVars();
                }
            }
            this.tableGetMaxClothingID = ((GetMaxClothingIDDataTable)(base.Tables["GetMaxClothingID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingID != null)) {
                    this.tableGetMaxClothingID.InitVars();
                }
            }
            this.tableGetMaxClothingInventoryAdjustmentsID = ((GetMaxClothingInventoryAdjustmentsIDDataTable)(base.Tables["GetMaxClothingInventoryAdjustmentsID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingInventoryAdjustmentsID != null)) {
                    this.tableGetMaxClothingInventoryAdjustmentsID.InitVars();
                }
            }
            this.tableGetMaxClothingIssuesID = ((GetMaxClothingIssuesIDDataTable)(base.Tables["GetMaxClothingIssuesID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingIssuesID != null)) {
                    this.tableGetMaxClothingIssuesID.InitVars();
                }
            }
            this.tableGetMaxClothingOrderLinesID = ((GetMaxClothingOrderLinesIDDataTable)(base.Tables["GetMaxClothingOrderLinesID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingOrderLinesID != null)) {
                    this.tableGetMaxClothingOrderLinesID.InitVars();
                }
            }
            this.tableGetMaxClothingPurchaseID = ((GetMaxClothingPurchaseIDDataTable)(base.Tables["GetMaxClothingPurchaseID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingPurchaseID != null)) {
                    this.tableGetMaxClothingPurchaseID.InitVars();
                }
            }
            this.tableGetMaxClothingReceiptID = ((GetMaxClothingReceiptIDDataTable)(base.Tables["GetMaxClothingReceiptID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingReceiptID != null)) {
                    this.tableGetMaxClothingReceiptID.InitVars();
                }
            }
            this.tablegetMaxConsumableCategoryID = ((getMaxConsumableCategoryIDDataTable)(base.Tables["getMaxConsumableCategoryID"]));
            if ((initTable == true)) {
                if ((this.tablegetMaxConsumableCategoryID != null)) {
                    this.tablegetMaxConsumableCategoryID.InitVars();
                }
            }
            this.tableGetMaxConsumableID = ((GetMaxConsumableIDDataTable)(base.Tables["GetMaxConsumableID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumableID != null)) {
                    this.tableGetMaxConsumableID.InitVars();
                }
            }
            this.tableGetMaxConsumableInventoryAdjustmentsID = ((GetMaxConsumableInventoryAdjustmentsIDDataTable)(base.Tables["GetMaxConsumableInventoryAdjustmentsID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumableInventoryAdjustmentsID != null)) {
                    this.tableGetMaxConsumableInventoryAdjustmentsID.InitVars();
                }
            }
            this.tableGetMaxConsumableIssuesID = ((GetMaxConsumableIssuesIDDataTable)(base.Tables["GetMaxConsumableIssuesID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumableIssuesID != null)) {
                    this.tableGetMaxConsumableIssuesID.InitVars();
                }
            }
            this.tableGetMaxConsumableOrderLineID = ((GetMaxConsumableOrderLineIDDataTable)(base.Tables["GetMaxConsumableOrderLineID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumableOrderLineID != null)) {
                    this.tableGetMaxConsumableOrderLineID.InitVars();
                }
            }
            this.tableGetMaxConsumablePurchaseRequestsID = ((GetMaxConsumablePurchaseRequestsIDDataTable)(base.Tables["GetMaxConsumablePurchaseRequestsID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumablePurchaseRequestsID != null)) {
                    this.tableGetMaxConsumablePurchaseRequestsID.InitVars();
                }
            }
            this.tableGetMaxConsumableReceiptID = ((GetMaxConsumableReceiptIDDataTable)(base.Tables["GetMaxConsumableReceiptID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumableReceiptID != null)) {
                    this.tableGetMaxConsumableReceiptID.InitVars();
                }
            }
            this.tableGetMaxContainerHistoryID = ((GetMaxContainerHistoryIDDataTable)(base.Tables["GetMaxContainerHistoryID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxContainerHistoryID != null)) {
                    this.tableGetMaxContainerHistoryID.InitVars();
                }
            }
            this.tableGetMaxContainerID = ((GetMaxContainerIDDataTable)(base.Tables["GetMaxContainerID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxContainerID != null)) {
                    this.tableGetMaxContainerID.InitVars();
                }
            }
            this.tableGetMaxContractorID = ((GetMaxContractorIDDataTable)(base.Tables["GetMaxContractorID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxContractorID != null)) {
                    this.tableGetMaxContractorID.InitVars();
                }
            }
            this.tableGetMaxDocumentID = ((GetMaxDocumentIDDataTable)(base.Tables["GetMaxDocumentID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxDocumentID != null)) {
                    this.tableGetMaxDocumentID.InitVars();
                }
            }
            this.tableGetMaxEmployeeClothingID = ((GetMaxEmployeeClothingIDDataTable)(base.Tables["GetMaxEmployeeClothingID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxEmployeeClothingID != null)) {
                    this.tableGetMaxEmployeeClothingID.InitVars();
                }
            }
            this.tableGetMaxEmployeeID = ((GetMaxEmployeeIDDataTable)(base.Tables["GetMaxEmployeeID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxEmployeeID != null)) {
                    this.tableGetMaxEmployeeID.InitVars();
                }
            }
            this.tableGetMaxEquipmentID = ((GetMaxEquipmentIDDataTable)(base.Tables["GetMaxEquipmentID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxEquipmentID != null)) {
                    this.tableGetMaxEquipmentID.InitVars();
                }
            }
            this.tableGetMaxEquipmentSetID = ((GetMaxEquipmentSetIDDataTable)(base.Tables["GetMaxEquipmentSetID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxEquipmentSetID != null)) {
                    this.tableGetMaxEquipmentSetID.InitVars();
                }
            }
            this.tableGetMaxEquipmentSetIssueID = ((GetMaxEquipmentSetIssueIDDataTable)(base.Tables["GetMaxEquipmentSetIssueID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxEquipmentSetIssueID != null)) {
                    this.tableGetMaxEquipmentSetIssueID.InitVars();
                }
            }
            this.tableGetMaxHistoryID = ((GetMaxHistoryIDDataTable)(base.Tables["GetMaxHistoryID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxHistoryID != null)) {
                    this.tableGetMaxHistoryID.InitVars();
                }
            }
            this.tableGetMaxJobID = ((GetMaxJobIDDataTable)(base.Tables["GetMaxJobID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxJobID != null)) {
                    this.tableGetMaxJobID.InitVars();
                }
            }
            this.tableGetMaxLocationID = ((GetMaxLocationIDDataTable)(base.Tables["GetMaxLocationID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxLocationID != null)) {
                    this.tableGetMaxLocationID.InitVars();
                }
            }
            this.tableGetMaxRepairID = ((GetMaxRepairIDDataTable)(base.Tables["GetMaxRepairID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxRepairID != null)) {
                    this.tableGetMaxRepairID.InitVars();
                }
            }
            this.tableGetMaxStatusID = ((GetMaxStatusIDDataTable)(base.Tables["GetMaxStatusID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxStatusID != null)) {
                    this.tableGetMaxStatusID.InitVars();
                }
            }
            this.tableGetMaxSubCategoryID = ((GetMaxSubCategoryIDDataTable)(base.Tables["GetMaxSubCategoryID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxSubCategoryID != null)) {
                    this.tableGetMaxSubCategoryID.InitVars();
                }
            }
            this.tableGetMaxSupplierID = ((GetMaxSupplierIDDataTable)(base.Tables["GetMaxSupplierID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxSupplierID != null)) {
                    this.tableGetMaxSupplierID.InitVars();
                }
            }
            this.tableGetMaxUserID = ((GetMaxUserIDDataTable)(base.Tables["GetMaxUserID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxUserID != null)) {
                    this.tableGetMaxUserID.InitVars();
                }
            }
            this.tableGetOutstandingEquipmentByJob = ((GetOutstandingEquipmentByJobDataTable)(base.Tables["GetOutstandingEquipmentByJob"]));
            if ((initTable == true)) {
                if ((this.tableGetOutstandingEquipmentByJob != null)) {
                    this.tableGetOutstandingEquipmentByJob.InitVars();
                }
            }
            this.tableGetRepairsByEquipmentID = ((GetRepairsByEquipmentIDDataTable)(base.Tables["GetRepairsByEquipmentID"]));
            if ((initTable == true)) {
                if ((this.tableGetRepairsByEquipmentID != null)) {
                    this.tableGetRepairsByEquipmentID.InitVars();
                }
            }
            this.tableGetRoles = ((GetRolesDataTable)(base.Tables["GetRoles"]));
            if ((initTable == true)) {
                if ((this.tableGetRoles != null)) {
                    this.tableGetRoles.InitVars();
                }
            }
            this.tableGetStandardBarcodes = ((GetStandardBarcodesDataTable)(base.Tables["GetStandardBarcodes"]));
            if ((initTable == true)) {
                if ((this.tableGetStandardBarcodes != null)) {
                    this.tableGetStandardBarcodes.InitVars();
                }
            }
            this.tableGetStatuses = ((GetStatusesDataTable)(base.Tables["GetStatuses"]));
            if ((initTable == true)) {
                if ((this.tableGetStatuses != null)) {
                    this.tableGetStatuses.InitVars();
                }
            }
            this.tableGetStatusesForCombo = ((GetStatusesForComboDataTable)(base.Tables["GetStatusesForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetStatusesForCombo != null)) {
                    this.tableGetStatusesForCombo.InitVars();
                }
            }
            this.tableGetSubCategories = ((GetSubCategoriesDataTable)(base.Tables["GetSubCategories"]));
            if ((initTable == true)) {
                if ((this.tableGetSubCategories != null)) {
                    this.tableGetSubCategories.InitVars();
                }
            }
            this.tableGetSubCategoriesForCombo = ((GetSubCategoriesForComboDataTable)(base.Tables["GetSubCategoriesForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetSubCategoriesForCombo != null)) {
                    this.tableGetSubCategoriesForCombo.InitVars();
                }
            }
            this.tableGetUserByUserName = ((GetUserByUserNameDataTable)(base.Tables["GetUserByUserName"]));
            if ((initTable == true)) {
                if ((this.tableGetUserByUserName != null)) {
                    this.tableGetUserByUserName.InitVars();
                }
            }
            this.tableGetUsers = ((GetUsersDataTable)(base.Tables["GetUsers"]));
            if ((initTable == true)) {
                if ((this.tableGetUsers != null)) {
                    this.tableGetUsers.InitVars();
                }
            }
            this.tableGetVersion = ((GetVersionDataTable)(base.Tables["GetVersion"]));
            if ((initTable == true)) {
                if ((this.tableGetVersion != null)) {
                    this.tableGetVersion.InitVars();
                }
            }
            this.tableqryAlphaEmployees = ((qryAlphaEmployeesDataTable)(base.Tables["qryAlphaEmployees"]));
            if ((initTable == true)) {
                if ((this.tableqryAlphaEmployees != null)) {
                    this.tableqryAlphaEmployees.InitVars();
                }
            }
            this.tableqryCountEquipmentDueMaintenance = ((qryCountEquipmentDueMaintenanceDataTable)(base.Tables["qryCountEquipmentDueMaintenance"]));
            if ((initTable == true)) {
                if ((this.tableqryCountEquipmentDueMaintenance != null)) {
                    this.tableqryCountEquipmentDueMaintenance.InitVars();
                }
            }
            this.tableqryEquipmentBusinessUnitsnotused = ((qryEquipmentBusinessUnitsnotusedDataTable)(base.Tables["qryEquipmentBusinessUnitsnotused"]));
            if ((initTable == true)) {
                if ((this.tableqryEquipmentBusinessUnitsnotused != null)) {
                    this.tableqryEquipmentBusinessUnitsnotused.InitVars();
                }
            }
            this.tableQryEquipmentFormByContainerEquipment = ((QryEquipmentFormByContainerEquipmentDataTable)(base.Tables["QryEquipmentFormByContainerEquipment"]));
            if ((initTable == true)) {
                if ((this.tableQryEquipmentFormByContainerEquipment != null)) {
                    this.tableQryEquipmentFormByContainerEquipment.InitVars();
                }
            }
            this.tableqryEquipmentStatusFormByEmployeeEquipmentnotused = ((qryEquipmentStatusFormByEmployeeEquipmentnotusedDataTable)(base.Tables["qryEquipmentStatusFormByEmployeeEquipmentnotused"]));
            if ((initTable == true)) {
                if ((this.tableqryEquipmentStatusFormByEmployeeEquipmentnotused != null)) {
                    this.tableqryEquipmentStatusFormByEmployeeEquipmentnotused.InitVars();
                }
            }
            this.tableqryEquipmentStatusFormCurrent = ((qryEquipmentStatusFormCurrentDataTable)(base.Tables["qryEquipmentStatusFormCurrent"]));
            if ((initTable == true)) {
                if ((this.tableqryEquipmentStatusFormCurrent != null)) {
                    this.tableqryEquipmentStatusFormCurrent.InitVars();
                }
            }
            this.tableqryEquipmentStatusFormDueMaintenance = ((qryEquipmentStatusFormDueMaintenanceDataTable)(base.Tables["qryEquipmentStatusFormDueMaintenance"]));
            if ((initTable == true)) {
                if ((this.tableqryEquipmentStatusFormDueMaintenance != null)) {
                    this.tableqryEquipmentStatusFormDueMaintenance.InitVars();
                }
            }
            this.tableqryEquipmentStatusFormUnallocated = ((qryEquipmentStatusFormUnallocatedDataTable)(base.Tables["qryEquipmentStatusFormUnallocated"]));
            if ((initTable == true)) {
                if ((this.tableqryEquipmentStatusFormUnallocated != null)) {
                    this.tableqryEquipmentStatusFormUnallocated.InitVars();
                }
            }
            this.tableqryrptClothingReorder = ((qryrptClothingReorderDataTable)(base.Tables["qryrptClothingReorder"]));
            if ((initTable == true)) {
                if ((this.tableqryrptClothingReorder != null)) {
                    this.tableqryrptClothingReorder.InitVars();
                }
            }
            this.tableqryrptConsumableIssues = ((qryrptConsumableIssuesDataTable)(base.Tables["qryrptConsumableIssues"]));
            if ((initTable == true)) {
                if ((this.tableqryrptConsumableIssues != null)) {
                    this.tableqryrptConsumableIssues.InitVars();
                }
            }
            this.tableqryrptConsumablesByContainer = ((qryrptConsumablesByContainerDataTable)(base.Tables["qryrptConsumablesByContainer"]));
            if ((initTable == true)) {
                if ((this.tableqryrptConsumablesByContainer != null)) {
                    this.tableqryrptConsumablesByContainer.InitVars();
                }
            }
            this.tableqryrptConsumablesByContractor = ((qryrptConsumablesByContractorDataTable)(base.Tables["qryrptConsumablesByContractor"]));
            if ((initTable == true)) {
                if ((this.tableqryrptConsumablesByContractor != null)) {
                    this.tableqryrptConsumablesByContractor.InitVars();
                }
            }
            this.tableqryrptConsumablesByEmployee = ((qryrptConsumablesByEmployeeDataTable)(base.Tables["qryrptConsumablesByEmployee"]));
            if ((initTable == true)) {
                if ((this.tableqryrptConsumablesByEmployee != null)) {
                    this.tableqryrptConsumablesByEmployee.InitVars();
                }
            }
            this.tableqryrptConsumablesByJob = ((qryrptConsumablesByJobDataTable)(base.Tables["qryrptConsumablesByJob"]));
            if ((initTable == true)) {
                if ((this.tableqryrptConsumablesByJob != null)) {
                    this.tableqryrptConsumablesByJob.InitVars();
                }
            }
            this.tableqryrptConsumablesReorder = ((qryrptConsumablesReorderDataTable)(base.Tables["qryrptConsumablesReorder"]));
            if ((initTable == true)) {
                if ((this.tableqryrptConsumablesReorder != null)) {
                    this.tableqryrptConsumablesReorder.InitVars();
                }
            }
            this.tableqryrptEquipmentByCategory = ((qryrptEquipmentByCategoryDataTable)(base.Tables["qryrptEquipmentByCategory"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentByCategory != null)) {
                    this.tableqryrptEquipmentByCategory.InitVars();
                }
            }
            this.tableqryrptEquipmentByContractor = ((qryrptEquipmentByContractorDataTable)(base.Tables["qryrptEquipmentByContractor"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentByContractor != null)) {
                    this.tableqryrptEquipmentByContractor.InitVars();
                }
            }
            this.tableqryrptEquipmentByEmployee = ((qryrptEquipmentByEmployeeDataTable)(base.Tables["qryrptEquipmentByEmployee"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentByEmployee != null)) {
                    this.tableqryrptEquipmentByEmployee.InitVars();
                }
            }
            this.tableqryrptEquipmentByJob1 = ((qryrptEquipmentByJob1DataTable)(base.Tables["qryrptEquipmentByJob1"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentByJob1 != null)) {
                    this.tableqryrptEquipmentByJob1.InitVars();
                }
            }
            this.tableqryrptEquipmentByStatus = ((qryrptEquipmentByStatusDataTable)(base.Tables["qryrptEquipmentByStatus"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentByStatus != null)) {
                    this.tableqryrptEquipmentByStatus.InitVars();
                }
            }
            this.tableqryrptEquipmentDue = ((qryrptEquipmentDueDataTable)(base.Tables["qryrptEquipmentDue"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentDue != null)) {
                    this.tableqryrptEquipmentDue.InitVars();
                }
            }
            this.tableqryrptEquipmentHistory = ((qryrptEquipmentHistoryDataTable)(base.Tables["qryrptEquipmentHistory"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentHistory != null)) {
                    this.tableqryrptEquipmentHistory.InitVars();
                }
            }
            this.tableqryrptEquipmentInRepair = ((qryrptEquipmentInRepairDataTable)(base.Tables["qryrptEquipmentInRepair"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentInRepair != null)) {
                    this.tableqryrptEquipmentInRepair.InitVars();
                }
            }
            this.tableqryrptEquipmentIssuesByDate = ((qryrptEquipmentIssuesByDateDataTable)(base.Tables["qryrptEquipmentIssuesByDate"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentIssuesByDate != null)) {
                    this.tableqryrptEquipmentIssuesByDate.InitVars();
                }
            }
            this.tableqryrptEquipmentLostOrMissing = ((qryrptEquipmentLostOrMissingDataTable)(base.Tables["qryrptEquipmentLostOrMissing"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentLostOrMissing != null)) {
                    this.tableqryrptEquipmentLostOrMissing.InitVars();
                }
            }
            this.tableqryrptEquipmentLostOrMissingByJob = ((qryrptEquipmentLostOrMissingByJobDataTable)(base.Tables["qryrptEquipmentLostOrMissingByJob"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentLostOrMissingByJob != null)) {
                    this.tableqryrptEquipmentLostOrMissingByJob.InitVars();
                }
            }
            this.tableqryrptEquipmentReturnsByDate = ((qryrptEquipmentReturnsByDateDataTable)(base.Tables["qryrptEquipmentReturnsByDate"]));
            if ((initTable == true)) {
                if ((this.tableqryrptEquipmentReturnsByDate != null)) {
                    this.tableqryrptEquipmentReturnsByDate.InitVars();
                }
            }
            this.tableqryrptJobSummary = ((qryrptJobSummaryDataTable)(base.Tables["qryrptJobSummary"]));
            if ((initTable == true)) {
                if ((this.tableqryrptJobSummary != null)) {
                    this.tableqryrptJobSummary.InitVars();
                }
            }
            this.tableqryrptJobSummaryConsumables = ((qryrptJobSummaryConsumablesDataTable)(base.Tables["qryrptJobSummaryConsumables"]));
            if ((initTable == true)) {
                if ((this.tableqryrptJobSummaryConsumables != null)) {
                    this.tableqryrptJobSummaryConsumables.InitVars();
                }
            }
            this.tableqryrptJobSummaryEquipmentSets = ((qryrptJobSummaryEquipmentSetsDataTable)(base.Tables["qryrptJobSummaryEquipmentSets"]));
            if ((initTable == true)) {
                if ((this.tableqryrptJobSummaryEquipmentSets != null)) {
                    this.tableqryrptJobSummaryEquipmentSets.InitVars();
                }
            }
            this.tableqryrptTestAndTagDue = ((qryrptTestAndTagDueDataTable)(base.Tables["qryrptTestAndTagDue"]));
            if ((initTable == true)) {
                if ((this.tableqryrptTestAndTagDue != null)) {
                    this.tableqryrptTestAndTagDue.InitVars();
                }
            }
            this.tableqryTestConsumableBarcodeNo = ((qryTestConsumableBarcodeNoDataTable)(base.Tables["qryTestConsumableBarcodeNo"]));
            if ((initTable == true)) {
                if ((this.tableqryTestConsumableBarcodeNo != null)) {
                    this.tableqryTestConsumableBarcodeNo.InitVars();
                }
            }
            this.tableqryTestContainerBarcodeNo = ((qryTestContainerBarcodeNoDataTable)(base.Tables["qryTestContainerBarcodeNo"]));
            if ((initTable == true)) {
                if ((this.tableqryTestContainerBarcodeNo != null)) {
                    this.tableqryTestContainerBarcodeNo.InitVars();
                }
            }
            this.tableqryTestContractorBarcodeNo = ((qryTestContractorBarcodeNoDataTable)(base.Tables["qryTestContractorBarcodeNo"]));
            if ((initTable == true)) {
                if ((this.tableqryTestContractorBarcodeNo != null)) {
                    this.tableqryTestContractorBarcodeNo.InitVars();
                }
            }
            this.tableqryTestEmployeeBarcodeNo = ((qryTestEmployeeBarcodeNoDataTable)(base.Tables["qryTestEmployeeBarcodeNo"]));
            if ((initTable == true)) {
                if ((this.tableqryTestEmployeeBarcodeNo != null)) {
                    this.tableqryTestEmployeeBarcodeNo.InitVars();
                }
            }
            this.tableqryTestEquipmentBarcodeNo = ((qryTestEquipmentBarcodeNoDataTable)(base.Tables["qryTestEquipmentBarcodeNo"]));
            if ((initTable == true)) {
                if ((this.tableqryTestEquipmentBarcodeNo != null)) {
                    this.tableqryTestEquipmentBarcodeNo.InitVars();
                }
            }
            this.tableqryTestEquipmentSetBarcodeNo = ((qryTestEquipmentSetBarcodeNoDataTable)(base.Tables["qryTestEquipmentSetBarcodeNo"]));
            if ((initTable == true)) {
                if ((this.tableqryTestEquipmentSetBarcodeNo != null)) {
                    this.tableqryTestEquipmentSetBarcodeNo.InitVars();
                }
            }
            this.tableqryTestJobBarcodeNo = ((qryTestJobBarcodeNoDataTable)(base.Tables["qryTestJobBarcodeNo"]));
            if ((initTable == true)) {
                if ((this.tableqryTestJobBarcodeNo != null)) {
                    this.tableqryTestJobBarcodeNo.InitVars();
                }
            }
        }
    }
}

#pragma warning restore 1591
