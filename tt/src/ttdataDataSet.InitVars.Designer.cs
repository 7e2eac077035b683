#pragma warning disable 1591

namespace tt {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ttdataDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tabletblBarcodesForPrint = ((global::tt.ttdataDataSet.tblBarcodesForPrintDataTable)(base.Tables["tblBarcodesForPrint"]));
            if ((initTable == true)) {
                if ((this.tabletblBarcodesForPrint != null)) {
                    this.tabletblBarcodesForPrint.InitVars();
                }
            }
            this.tabletblBusinessUnits = ((global::tt.ttdataDataSet.tblBusinessUnitsDataTable)(base.Tables["tblBusinessUnits"]));
            if ((initTable == true)) {
                if ((this.tabletblBusinessUnits != null)) {
                    this.tabletblBusinessUnits.InitVars();
                }
            }
            this.tabletblCategories = ((global::tt.ttdataDataSet.tblCategoriesDataTable)(base.Tables["tblCategories"]));
            if ((initTable == true)) {
                if ((this.tabletblCategories != null)) {
                    this.tabletblCategories.InitVars();
                }
            }
            this.tabletblClothing = ((global::tt.ttdataDataSet.tblClothingDataTable)(base.Tables["tblClothing"]));
            if ((initTable == true)) {
                if ((this.tabletblClothing != null)) {
                    this.tabletblClothing.InitVars();
                }
            }
            this.tabletblClothingInventoryAdjustments = ((global::tt.ttdataDataSet.tblClothingInventoryAdjustmentsDataTable)(base.Tables["tblClothingInventoryAdjustments"]));
            if ((initTable == true)) {
                if ((this.tabletblClothingInventoryAdjustments != null)) {
                    this.tabletblClothingInventoryAdjustments.InitVars();
                }
            }
            this.tabletblClothingIssues = ((global::tt.ttdataDataSet.tblClothingIssuesDataTable)(base.Tables["tblClothingIssues"]));
            if ((initTable == true)) {
                if ((this.tabletblClothingIssues != null)) {
                    this.tabletblClothingIssues.InitVars();
                }
            }
            this.tabletblClothingPurchaseOrderLines = ((global::tt.ttdataDataSet.tblClothingPurchaseOrderLinesDataTable)(base.Tables["tblClothingPurchaseOrderLines"]));
            if ((initTable == true)) {
                if ((this.tabletblClothingPurchaseOrderLines != null)) {
                    this.tabletblClothingPurchaseOrderLines.InitVars();
                }
            }
            this.tabletblClothingPurchaseReceipts = ((global::tt.ttdataDataSet.tblClothingPurchaseReceiptsDataTable)(base.Tables["tblClothingPurchaseReceipts"]));
            if ((initTable == true)) {
                if ((this.tabletblClothingPurchaseReceipts != null)) {
                    this.tabletblClothingPurchaseReceipts.InitVars();
                }
            }
            this.tabletblClothingPurchases = ((global::tt.ttdataDataSet.tblClothingPurchasesDataTable)(base.Tables["tblClothingPurchases"]));
            if ((initTable == true)) {
                if ((this.tabletblClothingPurchases != null)) {
                    this.tabletblClothingPurchases.InitVars();
                }
            }
            this.tabletblConsumableCategories = ((global::tt.ttdataDataSet.tblConsumableCategoriesDataTable)(base.Tables["tblConsumableCategories"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableCategories != null)) {
                    this.tabletblConsumableCategories.InitVars();
                }
            }
            this.tabletblConsumableInvAdjustments = ((global::tt.ttdataDataSet.tblConsumableInvAdjustmentsDataTable)(base.Tables["tblConsumableInvAdjustments"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableInvAdjustments != null)) {
                    this.tabletblConsumableInvAdjustments.InitVars();
                }
            }
            this.tabletblConsumableIssues = ((global::tt.ttdataDataSet.tblConsumableIssuesDataTable)(base.Tables["tblConsumableIssues"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableIssues != null)) {
                    this.tabletblConsumableIssues.InitVars();
                }
            }
            this.tabletblConsumableItemSuppliers = ((global::tt.ttdataDataSet.tblConsumableItemSuppliersDataTable)(base.Tables["tblConsumableItemSuppliers"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableItemSuppliers != null)) {
                    this.tabletblConsumableItemSuppliers.InitVars();
                }
            }
            this.tabletblConsumableJobSubIssues = ((global::tt.ttdataDataSet.tblConsumableJobSubIssuesDataTable)(base.Tables["tblConsumableJobSubIssues"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableJobSubIssues != null)) {
                    this.tabletblConsumableJobSubIssues.InitVars();
                }
            }
            this.tabletblConsumableLosses = ((global::tt.ttdataDataSet.tblConsumableLossesDataTable)(base.Tables["tblConsumableLosses"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableLosses != null)) {
                    this.tabletblConsumableLosses.InitVars();
                }
            }
            this.tabletblConsumableOrderLines = ((global::tt.ttdataDataSet.tblConsumableOrderLinesDataTable)(base.Tables["tblConsumableOrderLines"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableOrderLines != null)) {
                    this.tabletblConsumableOrderLines.InitVars();
                }
            }
            this.tabletblConsumableOrders = ((global::tt.ttdataDataSet.tblConsumableOrdersDataTable)(base.Tables["tblConsumableOrders"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableOrders != null)) {
                    this.tabletblConsumableOrders.InitVars();
                }
            }
            this.tabletblConsumableReceipts = ((global::tt.ttdataDataSet.tblConsumableReceiptsDataTable)(base.Tables["tblConsumableReceipts"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumableReceipts != null)) {
                    this.tabletblConsumableReceipts.InitVars();
                }
            }
            this.tabletblConsumables = ((global::tt.ttdataDataSet.tblConsumablesDataTable)(base.Tables["tblConsumables"]));
            if ((initTable == true)) {
                if ((this.tabletblConsumables != null)) {
                    this.tabletblConsumables.InitVars();
                }
            }
            this.tabletblContainerHistory = ((global::tt.ttdataDataSet.tblContainerHistoryDataTable)(base.Tables["tblContainerHistory"]));
            if ((initTable == true)) {
                if ((this.tabletblContainerHistory != null)) {
                    this.tabletblContainerHistory.InitVars();
                }
            }
            this.tabletblContainers = ((global::tt.ttdataDataSet.tblContainersDataTable)(base.Tables["tblContainers"]));
            if ((initTable == true)) {
                if ((this.tabletblContainers != null)) {
                    this.tabletblContainers.InitVars();
                }
            }
            this.tabletblContractors = ((global::tt.ttdataDataSet.tblContractorsDataTable)(base.Tables["tblContractors"]));
            if ((initTable == true)) {
                if ((this.tabletblContractors != null)) {
                    this.tabletblContractors.InitVars();
                }
            }
            this.tabletblCounter = ((global::tt.ttdataDataSet.tblCounterDataTable)(base.Tables["tblCounter"]));
            if ((initTable == true)) {
                if ((this.tabletblCounter != null)) {
                    this.tabletblCounter.InitVars();
                }
            }
            this.tabletblDocuments = ((global::tt.ttdataDataSet.tblDocumentsDataTable)(base.Tables["tblDocuments"]));
            if ((initTable == true)) {
                if ((this.tabletblDocuments != null)) {
                    this.tabletblDocuments.InitVars();
                }
            }
            this.tabletblEmployeeClothing = ((global::tt.ttdataDataSet.tblEmployeeClothingDataTable)(base.Tables["tblEmployeeClothing"]));
            if ((initTable == true)) {
                if ((this.tabletblEmployeeClothing != null)) {
                    this.tabletblEmployeeClothing.InitVars();
                }
            }
            this.tabletblEmployees = ((global::tt.ttdataDataSet.tblEmployeesDataTable)(base.Tables["tblEmployees"]));
            if ((initTable == true)) {
                if ((this.tabletblEmployees != null)) {
                    this.tabletblEmployees.InitVars();
                }
            }
            this.tabletblEmployees_old = ((global::tt.ttdataDataSet.tblEmployees_oldDataTable)(base.Tables["tblEmployees_old"]));
            if ((initTable == true)) {
                if ((this.tabletblEmployees_old != null)) {
                    this.tabletblEmployees_old.InitVars();
                }
            }
            this.tabletblEmployeesBarcodeNo = ((global::tt.ttdataDataSet.tblEmployeesBarcodeNoDataTable)(base.Tables["tblEmployeesBarcodeNo"]));
            if ((initTable == true)) {
                if ((this.tabletblEmployeesBarcodeNo != null)) {
                    this.tabletblEmployeesBarcodeNo.InitVars();
                }
            }
            this.tabletblEquipment = ((global::tt.ttdataDataSet.tblEquipmentDataTable)(base.Tables["tblEquipment"]));
            if ((initTable == true)) {
                if ((this.tabletblEquipment != null)) {
                    this.tabletblEquipment.InitVars();
                }
            }
            this.tabletblEquipmentSetReturns = ((global::tt.ttdataDataSet.tblEquipmentSetReturnsDataTable)(base.Tables["tblEquipmentSetReturns"]));
            if ((initTable == true)) {
                if ((this.tabletblEquipmentSetReturns != null)) {
                    this.tabletblEquipmentSetReturns.InitVars();
                }
            }
            this.tabletblEquipmentSets = ((global::tt.ttdataDataSet.tblEquipmentSetsDataTable)(base.Tables["tblEquipmentSets"]));
            if ((initTable == true)) {
                if ((this.tabletblEquipmentSets != null)) {
                    this.tabletblEquipmentSets.InitVars();
                }
            }
            this.tabletblEquipmentSetsIssues = ((global::tt.ttdataDataSet.tblEquipmentSetsIssuesDataTable)(base.Tables["tblEquipmentSetsIssues"]));
            if ((initTable == true)) {
                if ((this.tabletblEquipmentSetsIssues != null)) {
                    this.tabletblEquipmentSetsIssues.InitVars();
                }
            }
            this.tabletblEquipmentSubIssueHistory = ((global::tt.ttdataDataSet.tblEquipmentSubIssueHistoryDataTable)(base.Tables["tblEquipmentSubIssueHistory"]));
            if ((initTable == true)) {
                if ((this.tabletblEquipmentSubIssueHistory != null)) {
                    this.tabletblEquipmentSubIssueHistory.InitVars();
                }
            }
            this.tabletblFactors = ((global::tt.ttdataDataSet.tblFactorsDataTable)(base.Tables["tblFactors"]));
            if ((initTable == true)) {
                if ((this.tabletblFactors != null)) {
                    this.tabletblFactors.InitVars();
                }
            }
            this.tabletblHistory = ((global::tt.ttdataDataSet.tblHistoryDataTable)(base.Tables["tblHistory"]));
            if ((initTable == true)) {
                if ((this.tabletblHistory != null)) {
                    this.tabletblHistory.InitVars();
                }
            }
            this.tabletblJobs = ((global::tt.ttdataDataSet.tblJobsDataTable)(base.Tables["tblJobs"]));
            if ((initTable == true)) {
                if ((this.tabletblJobs != null)) {
                    this.tabletblJobs.InitVars();
                }
            }
            this.tabletblLocations = ((global::tt.ttdataDataSet.tblLocationsDataTable)(base.Tables["tblLocations"]));
            if ((initTable == true)) {
                if ((this.tabletblLocations != null)) {
                    this.tabletblLocations.InitVars();
                }
            }
            this.tabletblPersonalIssues = ((global::tt.ttdataDataSet.tblPersonalIssuesDataTable)(base.Tables["tblPersonalIssues"]));
            if ((initTable == true)) {
                if ((this.tabletblPersonalIssues != null)) {
                    this.tabletblPersonalIssues.InitVars();
                }
            }
            this.tabletblRepairs = ((global::tt.ttdataDataSet.tblRepairsDataTable)(base.Tables["tblRepairs"]));
            if ((initTable == true)) {
                if ((this.tabletblRepairs != null)) {
                    this.tabletblRepairs.InitVars();
                }
            }
            this.tabletblRoles = ((global::tt.ttdataDataSet.tblRolesDataTable)(base.Tables["tblRoles"]));
            if ((initTable == true)) {
                if ((this.tabletblRoles != null)) {
                    this.tabletblRoles.InitVars();
                }
            }
            this.tabletblStandardBarcodes = ((global::tt.ttdataDataSet.tblStandardBarcodesDataTable)(base.Tables["tblStandardBarcodes"]));
            if ((initTable == true)) {
                if ((this.tabletblStandardBarcodes != null)) {
                    this.tabletblStandardBarcodes.InitVars();
                }
            }
            this.tabletblStatus = ((global::tt.ttdataDataSet.tblStatusDataTable)(base.Tables["tblStatus"]));
            if ((initTable == true)) {
                if ((this.tabletblStatus != null)) {
                    this.tabletblStatus.InitVars();
                }
            }
            this.tabletblSubCategories = ((global::tt.ttdataDataSet.tblSubCategoriesDataTable)(base.Tables["tblSubCategories"]));
            if ((initTable == true)) {
                if ((this.tabletblSubCategories != null)) {
                    this.tabletblSubCategories.InitVars();
                }
            }
            this.tabletblSuppliers = ((global::tt.ttdataDataSet.tblSuppliersDataTable)(base.Tables["tblSuppliers"]));
            if ((initTable == true)) {
                if ((this.tabletblSuppliers != null)) {
                    this.tabletblSuppliers.InitVars();
                }
            }
            this.tabletblTempConsumableBarcodeErrors = ((global::tt.ttdataDataSet.tblTempConsumableBarcodeErrorsDataTable)(base.Tables["tblTempConsumableBarcodeErrors"]));
            if ((initTable == true)) {
                if ((this.tabletblTempConsumableBarcodeErrors != null)) {
                    this.tabletblTempConsumableBarcodeErrors.InitVars();
                }
            }
            this.tabletblTempConsumableIssuesErrors = ((global::tt.ttdataDataSet.tblTempConsumableIssuesErrorsDataTable)(base.Tables["tblTempConsumableIssuesErrors"]));
            if ((initTable == true)) {
                if ((this.tabletblTempConsumableIssuesErrors != null)) {
                    this.tabletblTempConsumableIssuesErrors.InitVars();
                }
            }
            this.tabletblTempItemErrors = ((global::tt.ttdataDataSet.tblTempItemErrorsDataTable)(base.Tables["tblTempItemErrors"]));
            if ((initTable == true)) {
                if ((this.tabletblTempItemErrors != null)) {
                    this.tabletblTempItemErrors.InitVars();
                }
            }
            this.tabletblTempLocationErrors = ((global::tt.ttdataDataSet.tblTempLocationErrorsDataTable)(base.Tables["tblTempLocationErrors"]));
            if ((initTable == true)) {
                if ((this.tabletblTempLocationErrors != null)) {
                    this.tabletblTempLocationErrors.InitVars();
                }
            }
            this.tabletblUsers = ((global::tt.ttdataDataSet.tblUsersDataTable)(base.Tables["tblUsers"]));
            if ((initTable == true)) {
                if ((this.tabletblUsers != null)) {
                    this.tabletblUsers.InitVars();
                }
            }
            this.tabletblVersion = ((global::tt.ttdataDataSet.tblVersionDataTable)(base.Tables["tblVersion"]));
            if ((initTable == true)) {
                if ((this.tabletblVersion != null)) {
                    this.tabletblVersion.InitVars();
                }
            }
            this.tableGetAdminUser = ((global::tt.ttdataDataSet.GetAdminUserDataTable)(base.Tables["GetAdminUser"]));
            if ((initTable == true)) {
                if ((this.tableGetAdminUser != null)) {
                    this.tableGetAdminUser.InitVars();
                }
            }
            this.tableGetConsumableCategory = ((global::tt.ttdataDataSet.GetConsumableCategoryDataTable)(base.Tables["GetConsumableCategory"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableCategory != null)) {
                    this.tableGetConsumableCategory.InitVars();
                }
            }
            this.tableGetConsumableItemQualifiedSuppliersNotUsed = ((global::tt.ttdataDataSet.GetConsumableItemQualifiedSuppliersNotUsedDataTable)(base.Tables["GetConsumableItemQualifiedSuppliersNotUsed"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableItemQualifiedSuppliersNotUsed != null)) {
                    this.tableGetConsumableItemQualifiedSuppliersNotUsed.InitVars();
                }
            }
            this.tableGetConsumableNotUsed19082012 = ((global::tt.ttdataDataSet.GetConsumableNotUsed19082012DataTable)(base.Tables["GetConsumableNotUsed19082012"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableNotUsed19082012 != null)) {
                    this.tableGetConsumableNotUsed19082012.InitVars();
                }
            }
            this.tableGetContainerLocations = ((global::tt.ttdataDataSet.GetContainerLocationsDataTable)(base.Tables["GetContainerLocations"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerLocations != null)) {
                    this.tableGetContainerLocations.InitVars();
                }
            }
            this.tableGetContainerSumOfEquipmentHireRates = ((global::tt.ttdataDataSet.GetContainerSumOfEquipmentHireRatesDataTable)(base.Tables["GetContainerSumOfEquipmentHireRates"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerSumOfEquipmentHireRates != null)) {
                    this.tableGetContainerSumOfEquipmentHireRates.InitVars();
                }
            }
            this.tableGetContainerSumOfEquipmentSetHireRates = ((global::tt.ttdataDataSet.GetContainerSumOfEquipmentSetHireRatesDataTable)(base.Tables["GetContainerSumOfEquipmentSetHireRates"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerSumOfEquipmentSetHireRates != null)) {
                    this.tableGetContainerSumOfEquipmentSetHireRates.InitVars();
                }
            }
            this.tableGetCountOfUserByUserIDNotUsed = ((global::tt.ttdataDataSet.GetCountOfUserByUserIDNotUsedDataTable)(base.Tables["GetCountOfUserByUserIDNotUsed"]));
            if ((initTable == true)) {
                if ((this.tableGetCountOfUserByUserIDNotUsed != null)) {
                    this.tableGetCountOfUserByUserIDNotUsed.InitVars();
                }
            }
            this.tableGetEquipmentForExport = ((global::tt.ttdataDataSet.GetEquipmentForExportDataTable)(base.Tables["GetEquipmentForExport"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentForExport != null)) {
                    this.tableGetEquipmentForExport.InitVars();
                }
            }
            this.tableGetEquipmentSetIssueTotals = ((global::tt.ttdataDataSet.GetEquipmentSetIssueTotalsDataTable)(base.Tables["GetEquipmentSetIssueTotals"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentSetIssueTotals != null)) {
                    this.tableGetEquipmentSetIssueTotals.InitVars();
                }
            }
            this.tablegetEquipmentSetReturnTotals = ((global::tt.ttdataDataSet.getEquipmentSetReturnTotalsDataTable)(base.Tables["getEquipmentSetReturnTotals"]));
            if ((initTable == true)) {
                if ((this.tablegetEquipmentSetReturnTotals != null)) {
                    this.tablegetEquipmentSetReturnTotals.InitVars();
                }
            }
            this.tableGetInventoryAdjustiments = ((global::tt.ttdataDataSet.GetInventoryAdjustimentsDataTable)(base.Tables["GetInventoryAdjustiments"]));
            if ((initTable == true)) {
                if ((this.tableGetInventoryAdjustiments != null)) {
                    this.tableGetInventoryAdjustiments.InitVars();
                }
            }
            this.tableGetLocations = ((global::tt.ttdataDataSet.GetLocationsDataTable)(base.Tables["GetLocations"]));
            if ((initTable == true)) {
                if ((this.tableGetLocations != null)) {
                    this.tableGetLocations.InitVars();
                }
            }
            this.tableGetMaxBusinessUnitID = ((global::tt.ttdataDataSet.GetMaxBusinessUnitIDDataTable)(base.Tables["GetMaxBusinessUnitID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxBusinessUnitID != null)) {
                    this.tableGetMaxBusinessUnitID.InitVars();
                }
            }
            this.tableGetMaxCategoryID = ((global::tt.ttdataDataSet.GetMaxCategoryIDDataTable)(base.Tables["GetMaxCategoryID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxCategoryID != null)) {
                    this.tableGetMaxCategoryID.InitVars();
                }
            }
            this.tableGetMaxClothingID = ((global::tt.ttdataDataSet.GetMaxClothingIDDataTable)(base.Tables["GetMaxClothingID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingID != null)) {
                    this.tableGetMaxClothingID.InitVars();
                }
            }
            this.tableGetMaxClothingInventoryAdjustmentsID = ((global::tt.ttdataDataSet.GetMaxClothingInventoryAdjustmentsIDDataTable)(base.Tables["GetMaxClothingInventoryAdjustmentsID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingInventoryAdjustmentsID != null)) {
                    this.tableGetMaxClothingInventoryAdjustmentsID.InitVars();
                }
            }
            this.tableGetMaxClothingIssuesID = ((global::tt.ttdataDataSet.GetMaxClothingIssuesIDDataTable)(base.Tables["GetMaxClothingIssuesID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingIssuesID != null)) {
                    this.tableGetMaxClothingIssuesID.InitVars();
                }
            }
            this.tableGetMaxClothingOrderLinesID = ((global::tt.ttdataDataSet.GetMaxClothingOrderLinesIDDataTable)(base.Tables["GetMaxClothingOrderLinesID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingOrderLinesID != null)) {
                    this.tableGetMaxClothingOrderLinesID.InitVars();
                }
            }
            this.tableGetMaxClothingPurchaseID = ((global::tt.ttdataDataSet.GetMaxClothingPurchaseIDDataTable)(base.Tables["GetMaxClothingPurchaseID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingPurchaseID != null)) {
                    this.tableGetMaxClothingPurchaseID.InitVars();
                }
            }
            this.tableGetMaxClothingReceiptID = ((global::tt.ttdataDataSet.GetMaxClothingReceiptIDDataTable)(base.Tables["GetMaxClothingReceiptID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxClothingReceiptID != null)) {
                    this.tableGetMaxClothingReceiptID.InitVars();
                }
            }
            this.tablegetMaxConsumableCategoryID = ((global::tt.ttdataDataSet.getMaxConsumableCategoryIDDataTable)(base.Tables["getMaxConsumableCategoryID"]));
            if ((initTable == true)) {
                if ((this.tablegetMaxConsumableCategoryID != null)) {
                    this.tablegetMaxConsumableCategoryID.InitVars();
                }
            }
            this.tableGetMaxConsumableID = ((global::tt.ttdataDataSet.GetMaxConsumableIDDataTable)(base.Tables["GetMaxConsumableID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumableID != null)) {
                    this.tableGetMaxConsumableID.InitVars();
                }
            }
            this.tableGetMaxConsumableInventoryAdjustmentsID = ((global::tt.ttdataDataSet.GetMaxConsumableInventoryAdjustmentsIDDataTable)(base.Tables["GetMaxConsumableInventoryAdjustmentsID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumableInventoryAdjustmentsID != null)) {
                    this.tableGetMaxConsumableInventoryAdjustmentsID.InitVars();
                }
            }
            this.tableGetMaxConsumableIssuesID = ((global::tt.ttdataDataSet.GetMaxConsumableIssuesIDDataTable)(base.Tables["GetMaxConsumableIssuesID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumableIssuesID != null)) {
                    this.tableGetMaxConsumableIssuesID.InitVars();
                }
            }
            this.tableGetMaxConsumableOrderLineID = ((global::tt.ttdataDataSet.GetMaxConsumableOrderLineIDDataTable)(base.Tables["GetMaxConsumableOrderLineID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumableOrderLineID != null)) {
                    this.tableGetMaxConsumableOrderLineID.InitVars();
                }
            }
            this.tableGetMaxConsumablePurchaseRequestsID = ((global::tt.ttdataDataSet.GetMaxConsumablePurchaseRequestsIDDataTable)(base.Tables["GetMaxConsumablePurchaseRequestsID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumablePurchaseRequestsID != null)) {
                    this.tableGetMaxConsumablePurchaseRequestsID.InitVars();
                }
            }
            this.tableGetMaxConsumableReceiptID = ((global::tt.ttdataDataSet.GetMaxConsumableReceiptIDDataTable)(base.Tables["GetMaxConsumableReceiptID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxConsumableReceiptID != null)) {
                    this.tableGetMaxConsumableReceiptID.InitVars();
                }
            }
            this.tableGetMaxContainerHistoryID = ((global::tt.ttdataDataSet.GetMaxContainerHistoryIDDataTable)(base.Tables["GetMaxContainerHistoryID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxContainerHistoryID != null)) {
                    this.tableGetMaxContainerHistoryID.InitVars();
                }
            }
            this.tableGetMaxContainerID = ((global::tt.ttdataDataSet.GetMaxContainerIDDataTable)(base.Tables["GetMaxContainerID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxContainerID != null)) {
                    this.tableGetMaxContainerID.InitVars();
                }
            }
            this.tableGetMaxContractorID = ((global::tt.ttdataDataSet.GetMaxContractorIDDataTable)(base.Tables["GetMaxContractorID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxContractorID != null)) {
                    this.tableGetMaxContractorID.InitVars();
                }
            }
            this.tableGetMaxDocumentID = ((global::tt.ttdataDataSet.GetMaxDocumentIDDataTable)(base.Tables["GetMaxDocumentID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxDocumentID != null)) {
                    this.tableGetMaxDocumentID.InitVars();
                }
            }
            this.tableGetMaxEmployeeClothingID = ((global::tt.ttdataDataSet.GetMaxEmployeeClothingIDDataTable)(base.Tables["GetMaxEmployeeClothingID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxEmployeeClothingID != null)) {
                    this.tableGetMaxEmployeeClothingID.InitVars();
                }
            }
            this.tableGetMaxEmployeeID = ((global::tt.ttdataDataSet.GetMaxEmployeeIDDataTable)(base.Tables["GetMaxEmployeeID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxEmployeeID != null)) {
                    this.tableGetMaxEmployeeID.InitVars();
                }
            }
            this.tableGetMaxEquipmentID = ((global::tt.ttdataDataSet.GetMaxEquipmentIDDataTable)(base.Tables["GetMaxEquipmentID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxEquipmentID != null)) {
                    this.tableGetMaxEquipmentID.InitVars();
                }
            }
            this.tableGetMaxEquipmentSetID = ((global::tt.ttdataDataSet.GetMaxEquipmentSetIDDataTable)(base.Tables["GetMaxEquipmentSetID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxEquipmentSetID != null)) {
                    this.tableGetMaxEquipmentSetID.InitVars();
                }
            }
            this.tableGetMaxEquipmentSetIssueID = ((global::tt.ttdataDataSet.GetMaxEquipmentSetIssueIDDataTable)(base.Tables["GetMaxEquipmentSetIssueID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxEquipmentSetIssueID != null)) {
                    this.tableGetMaxEquipmentSetIssueID.InitVars();
                }
            }
            this.tableGetMaxHistoryID = ((global::tt.ttdataDataSet.GetMaxHistoryIDDataTable)(base.Tables["GetMaxHistoryID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxHistoryID != null)) {
                    this.tableGetMaxHistoryID.InitVars();
                }
            }
            this.tableGetMaxJobID = ((global::tt.ttdataDataSet.GetMaxJobIDDataTable)(base.Tables["GetMaxJobID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxJobID != null)) {
                    this.tableGetMaxJobID.InitVars();
                }
            }
            this.tableGetMaxLocationID = ((global::tt.ttdataDataSet.GetMaxLocationIDDataTable)(base.Tables["GetMaxLocationID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxLocationID != null)) {
                    this.tableGetMaxLocationID.InitVars();
                }
            }
            this.tableGetMaxRepairID = ((global::tt.ttdataDataSet.GetMaxRepairIDDataTable)(base.Tables["GetMaxRepairID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxRepairID != null)) {
                    this.tableGetMaxRepairID.InitVars();
                }
            }
            this.tableGetMaxStatusID = ((global::tt.ttdataDataSet.GetMaxStatusIDDataTable)(base.Tables["GetMaxStatusID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxStatusID != null)) {
                    this.tableGetMaxStatusID.InitVars();
                }
            }
            this.tableGetMaxSubCategoryID = ((global::tt.ttdataDataSet.GetMaxSubCategoryIDDataTable)(base.Tables["GetMaxSubCategoryID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxSubCategoryID != null)) {
                    this.tableGetMaxSubCategoryID.InitVars();
                }
            }
            this.tableGetMaxSupplierID = ((global::tt.ttdataDataSet.GetMaxSupplierIDDataTable)(base.Tables["GetMaxSupplierID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxSupplierID != null)) {
                    this.tableGetMaxSupplierID.InitVars();
                }
            }
            this.tableGetMaxUserID = ((global::tt.ttdataDataSet.GetMaxUserIDDataTable)(base.Tables["GetMaxUserID"]));
            if ((initTable == true)) {
                if ((this.tableGetMaxUserID != null)) {
                    this.tableGetMaxUserID.InitVars();
                }
            }
            this.tableGetRoles = ((global::tt.ttdataDataSet.GetRolesDataTable)(base.Tables["GetRoles"]));
            if ((initTable == true)) {
                if ((this.tableGetRoles != null)) {
                    this.tableGetRoles.InitVars();
                }
            }
            this.tableGetStandardBarcodes = ((global::tt.ttdataDataSet.GetStandardBarcodesDataTable)(base.Tables["GetStandardBarcodes"]));
            if ((initTable == true)) {
                if ((this.tableGetStandardBarcodes != null)) {
                    this.tableGetStandardBarcodes.InitVars();
                }
            }
            this.tableGetStatuses = ((global::tt.ttdataDataSet.GetStatusesDataTable)(base.Tables["GetStatuses"]));
            if ((initTable == true)) {
                if ((this.tableGetStatuses != null)) {
                    this.tableGetStatuses.InitVars();
                }
            }
            this.tableGetStatusesForCombo = ((global::tt.ttdataDataSet.GetStatusesForComboDataTable)(base.Tables["GetStatusesForCombo"]));
            if ((initTable == true)) {
                if ((this.tableGetStatusesForCombo != null)) {
                    this.tableGetStatusesForCombo.InitVars();
                }
            }
            this.tableqryAlphaEmployees = ((global::tt.ttdataDataSet.qryAlphaEmployeesDataTable)(base.Tables["qryAlphaEmployees"]));
            if ((initTable == true)) {
                if ((this.tableqryAlphaEmployees != null)) {
                    this.tableqryAlphaEmployees.InitVars();
                }
            }
            this.tableqryConsumableReceiptsTotalsNotUsed = ((global::tt.ttdataDataSet.qryConsumableReceiptsTotalsNotUsedDataTable)(base.Tables["qryConsumableReceiptsTotalsNotUsed"]));
            if ((initTable == true)) {
                if ((this.tableqryConsumableReceiptsTotalsNotUsed != null)) {
                    this.tableqryConsumableReceiptsTotalsNotUsed.InitVars();
                }
            }
            this.tableqryEquipmentBusinessUnitsNotUsed = ((global::tt.ttdataDataSet.qryEquipmentBusinessUnitsNotUsedDataTable)(base.Tables["qryEquipmentBusinessUnitsNotUsed"]));
            if ((initTable == true)) {
                if ((this.tableqryEquipmentBusinessUnitsNotUsed != null)) {
                    this.tableqryEquipmentBusinessUnitsNotUsed.InitVars();
                }
            }
            this.tableqryrptConsumableIssues = ((global::tt.ttdataDataSet.qryrptConsumableIssuesDataTable)(base.Tables["qryrptConsumableIssues"]));
            if ((initTable == true)) {
                if ((this.tableqryrptConsumableIssues != null)) {
                    this.tableqryrptConsumableIssues.InitVars();
                }
            }
        }
    }
}

#pragma warning restore 1591
