namespace tt {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("prttdataDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class prttdataDataSet : global::System.Data.DataSet {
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
            this.tabletblEmployees_old = ((tblEmployees_oldDataTable)(base.Tables["tblEmployees_old"]));
            if ((initTable == true)) {
                if ((this.tabletblEmployees_old != null)) {
                    this.tabletblEmployees_old.InitVars();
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
            this.tableGetConsumableCategory = ((GetConsumableCategoryDataTable)(base.Tables["GetConsumableCategory"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableCategory != null)) {
                    this.tableGetConsumableCategory.InitVars();
                }
            }
            this.tableGetConsumableItemQualifiedSuppliersNotUsed = ((GetConsumableItemQualifiedSuppliersNotUsedDataTable)(base.Tables["GetConsumableItemQualifiedSuppliersNotUsed"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableItemQualifiedSuppliersNotUsed != null)) {
                    this.tableGetConsumableItemQualifiedSuppliersNotUsed.InitVars();
                }
            }
            this.tableGetConsumableNotUsed19082012 = ((GetConsumableNotUsed19082012DataTable)(base.Tables["GetConsumableNotUsed19082012"]));
            if ((initTable == true)) {
                if ((this.tableGetConsumableNotUsed19082012 != null)) {
                    this.tableGetConsumableNotUsed19082012.InitVars();
                }
            }
            this.tableGetContainerLocations = ((GetContainerLocationsDataTable)(base.Tables["GetContainerLocations"]));
            if ((initTable == true)) {
                if ((this.tableGetContainerLocations != null)) {
                    this.tableGetContainerLocations.InitVars();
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
            this.tableGetCountOfUserByUserIDNotUsed = ((GetCountOfUserByUserIDNotUsedDataTable)(base.Tables["GetCountOfUserByUserIDNotUsed"]));
            if ((initTable == true)) {
                if ((this.tableGetCountOfUserByUserIDNotUsed != null)) {
                    this.tableGetCountOfUserByUserIDNotUsed.InitVars();
                }
            }
            this.tableGetEquipmentForExport = ((GetEquipmentForExportDataTable)(base.Tables["GetEquipmentForExport"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentForExport != null)) {
                    this.tableGetEquipmentForExport.InitVars();
                }
            }
            this.tableGetEquipmentSetIssueTotals = ((GetEquipmentSetIssueTotalsDataTable)(base.Tables["GetEquipmentSetIssueTotals"]));
            if ((initTable == true)) {
                if ((this.tableGetEquipmentSetIssueTotals != null)) {
                    this.tableGetEquipmentSetIssueTotals.InitVars();
                }
            }
            this.tablegetEquipmentSetReturnTotals = ((getEquipmentSetReturnTotalsDataTable)(base.Tables["getEquipmentSetReturnTotals"]));
            if ((initTable == true)) {
                if ((this.tablegetEquipmentSetReturnTotals != null)) {
                    this.tablegetEquipmentSetReturnTotals.InitVars();
                }
            }
            this.tableGetInventoryAdjustiments = ((GetInventoryAdjustimentsDataTable)(base.Tables["GetInventoryAdjustiments"]));
            if ((initTable == true)) {
                if ((this.tableGetInventoryAdjustiments != null)) {
                    this.tableGetInventoryAdjustiments.InitVars();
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
            this.tableqryAlphaEmployees = ((qryAlphaEmployeesDataTable)(base.Tables["qryAlphaEmployees"]));
            if ((initTable == true)) {
                if ((this.tableqryAlphaEmployees != null)) {
                    this.tableqryAlphaEmployees.InitVars();
                }
            }
            this.tableqryConsumableReceiptsTotalsNotUsed = ((qryConsumableReceiptsTotalsNotUsedDataTable)(base.Tables["qryConsumableReceiptsTotalsNotUsed"]));
            if ((initTable == true)) {
                if ((this.tableqryConsumableReceiptsTotalsNotUsed != null)) {
                    this.tableqryConsumableReceiptsTotalsNotUsed.InitVars();
                }
            }
            this.tableqryEquipmentBusinessUnits = ((qryEquipmentBusinessUnitsDataTable)(base.Tables["qryEquipmentBusinessUnits"]));
            if ((initTable == true)) {
                if ((this.tableqryEquipmentBusinessUnits != null)) {
                    this.tableqryEquipmentBusinessUnits.InitVars();
                }
            }
            this.tableqryrptConsumableIssues = ((qryrptConsumableIssuesDataTable)(base.Tables["qryrptConsumableIssues"]));
            if ((initTable == true)) {
                if ((this.tableqryrptConsumableIssues != null)) {
                    this.tableqryrptConsumableIssues.InitVars();
                }
            }
        }
    }
}
