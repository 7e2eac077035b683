namespace tt {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ttdataDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ttdataDataSet : global::System.Data.DataSet {
        
        private tblBarcodesForPrintDataTable tabletblBarcodesForPrint;
        
        private tblBusinessUnitsDataTable tabletblBusinessUnits;
        
        private tblCategoriesDataTable tabletblCategories;
        
        private tblClothingDataTable tabletblClothing;
        
        private tblClothingInventoryAdjustmentsDataTable tabletblClothingInventoryAdjustments;
        
        private tblClothingIssuesDataTable tabletblClothingIssues;
        
        private tblClothingPurchaseOrderLinesDataTable tabletblClothingPurchaseOrderLines;
        
        private tblClothingPurchaseReceiptsDataTable tabletblClothingPurchaseReceipts;
        
        private tblClothingPurchasesDataTable tabletblClothingPurchases;
        
        private tblConsumableCategoriesDataTable tabletblConsumableCategories;
        
        private tblConsumableInvAdjustmentsDataTable tabletblConsumableInvAdjustments;
        
        private tblConsumableIssuesDataTable tabletblConsumableIssues;
        
        private tblConsumableItemSuppliersDataTable tabletblConsumableItemSuppliers;
        
        private tblConsumableJobSubIssuesDataTable tabletblConsumableJobSubIssues;
        
        private tblConsumableLossesDataTable tabletblConsumableLosses;
        
        private tblConsumableOrderLinesDataTable tabletblConsumableOrderLines;
        
        private tblConsumableOrdersDataTable tabletblConsumableOrders;
        
        private tblConsumableReceiptsDataTable tabletblConsumableReceipts;
        
        private tblConsumablesDataTable tabletblConsumables;
        
        private tblContainerHistoryDataTable tabletblContainerHistory;
        
        private tblContainersDataTable tabletblContainers;
        
        private tblContractorsDataTable tabletblContractors;
        
        private tblCounterDataTable tabletblCounter;
        
        private tblDocumentsDataTable tabletblDocuments;
        
        private tblEmployeeClothingDataTable tabletblEmployeeClothing;
        
        private tblEmployeesDataTable tabletblEmployees;
        
        private tblEmployees_oldDataTable tabletblEmployees_old;
        
        private tblEmployeesBarcodeNoDataTable tabletblEmployeesBarcodeNo;
        
        private tblEquipmentDataTable tabletblEquipment;
        
        private tblEquipmentSetReturnsDataTable tabletblEquipmentSetReturns;
        
        private tblEquipmentSetsDataTable tabletblEquipmentSets;
        
        private tblEquipmentSetsIssuesDataTable tabletblEquipmentSetsIssues;
        
        private tblEquipmentSubIssueHistoryDataTable tabletblEquipmentSubIssueHistory;
        
        private tblFactorsDataTable tabletblFactors;
        
        private tblHistoryDataTable tabletblHistory;
        
        private tblJobsDataTable tabletblJobs;
        
        private tblLocationsDataTable tabletblLocations;
        
        private tblPersonalIssuesDataTable tabletblPersonalIssues;
        
        private tblRepairsDataTable tabletblRepairs;
        
        private tblRolesDataTable tabletblRoles;
        
        private tblStandardBarcodesDataTable tabletblStandardBarcodes;
        
        private tblStatusDataTable tabletblStatus;
        
        private tblSubCategoriesDataTable tabletblSubCategories;
        
        private tblSuppliersDataTable tabletblSuppliers;
        
        private tblTempConsumableBarcodeErrorsDataTable tabletblTempConsumableBarcodeErrors;
        
        private tblTempConsumableIssuesErrorsDataTable tabletblTempConsumableIssuesErrors;
        
        private tblTempItemErrorsDataTable tabletblTempItemErrors;
        
        private tblTempLocationErrorsDataTable tabletblTempLocationErrors;
        
        private tblUsersDataTable tabletblUsers;
        
        private tblVersionDataTable tabletblVersion;
        
        private GetAdminUserDataTable tableGetAdminUser;
        
        private GetConsumableCategoryDataTable tableGetConsumableCategory;
        
        private GetConsumableItemQualifiedSuppliersNotUsedDataTable tableGetConsumableItemQualifiedSuppliersNotUsed;
        
        private GetConsumableNotUsed19082012DataTable tableGetConsumableNotUsed19082012;
        
        private GetContainerLocationsDataTable tableGetContainerLocations;
        
        private GetContainerSumOfEquipmentHireRatesDataTable tableGetContainerSumOfEquipmentHireRates;
        
        private GetContainerSumOfEquipmentSetHireRatesDataTable tableGetContainerSumOfEquipmentSetHireRates;
        
        private GetCountOfUserByUserIDNotUsedDataTable tableGetCountOfUserByUserIDNotUsed;
        
        private GetEquipmentForExportDataTable tableGetEquipmentForExport;
        
        private GetEquipmentSetIssueTotalsDataTable tableGetEquipmentSetIssueTotals;
        
        private getEquipmentSetReturnTotalsDataTable tablegetEquipmentSetReturnTotals;
        
        private GetInventoryAdjustimentsDataTable tableGetInventoryAdjustiments;
        
        private GetLocationsDataTable tableGetLocations;
        
        private GetMaxBusinessUnitIDDataTable tableGetMaxBusinessUnitID;
        
        private GetMaxCategoryIDDataTable tableGetMaxCategoryID;
        
        private GetMaxClothingIDDataTable tableGetMaxClothingID;
        
        private GetMaxClothingInventoryAdjustmentsIDDataTable tableGetMaxClothingInventoryAdjustmentsID;
        
        private GetMaxClothingIssuesIDDataTable tableGetMaxClothingIssuesID;
        
        private GetMaxClothingOrderLinesIDDataTable tableGetMaxClothingOrderLinesID;
        
        private GetMaxClothingPurchaseIDDataTable tableGetMaxClothingPurchaseID;
        
        private GetMaxClothingReceiptIDDataTable tableGetMaxClothingReceiptID;
        
        private getMaxConsumableCategoryIDDataTable tablegetMaxConsumableCategoryID;
        
        private GetMaxConsumableIDDataTable tableGetMaxConsumableID;
        
        private GetMaxConsumableInventoryAdjustmentsIDDataTable tableGetMaxConsumableInventoryAdjustmentsID;
        
        private GetMaxConsumableIssuesIDDataTable tableGetMaxConsumableIssuesID;
        
        private GetMaxConsumableOrderLineIDDataTable tableGetMaxConsumableOrderLineID;
        
        private GetMaxConsumablePurchaseRequestsIDDataTable tableGetMaxConsumablePurchaseRequestsID;
        
        private GetMaxConsumableReceiptIDDataTable tableGetMaxConsumableReceiptID;
        
        private GetMaxContainerHistoryIDDataTable tableGetMaxContainerHistoryID;
        
        private GetMaxContainerIDDataTable tableGetMaxContainerID;
        
        private GetMaxContractorIDDataTable tableGetMaxContractorID;
        
        private GetMaxDocumentIDDataTable tableGetMaxDocumentID;
        
        private GetMaxEmployeeClothingIDDataTable tableGetMaxEmployeeClothingID;
        
        private GetMaxEmployeeIDDataTable tableGetMaxEmployeeID;
        
        private GetMaxEquipmentIDDataTable tableGetMaxEquipmentID;
        
        private GetMaxEquipmentSetIDDataTable tableGetMaxEquipmentSetID;
        
        private GetMaxEquipmentSetIssueIDDataTable tableGetMaxEquipmentSetIssueID;
        
        private GetMaxHistoryIDDataTable tableGetMaxHistoryID;
        
        private GetMaxJobIDDataTable tableGetMaxJobID;
        
        private GetMaxLocationIDDataTable tableGetMaxLocationID;
        
        private GetMaxRepairIDDataTable tableGetMaxRepairID;
        
        private GetMaxStatusIDDataTable tableGetMaxStatusID;
        
        private GetMaxSubCategoryIDDataTable tableGetMaxSubCategoryID;
        
        private GetMaxSupplierIDDataTable tableGetMaxSupplierID;
        
        private GetMaxUserIDDataTable tableGetMaxUserID;
        
        private GetRolesDataTable tableGetRoles;
        
        private GetStandardBarcodesDataTable tableGetStandardBarcodes;
        
        private GetStatusesDataTable tableGetStatuses;
        
        private GetStatusesForComboDataTable tableGetStatusesForCombo;
        
        private qryAlphaEmployeesDataTable tableqryAlphaEmployees;
        
        private qryConsumableReceiptsTotalsNotUsedDataTable tableqryConsumableReceiptsTotalsNotUsed;
        
        private qryEquipmentBusinessUnitsNotUsedDataTable tableqryEquipmentBusinessUnitsNotUsed;
        
        private qryrptConsumableIssuesDataTable tableqryrptConsumableIssues;
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ttdataDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
    }
}

#pragma warning restore 1591
