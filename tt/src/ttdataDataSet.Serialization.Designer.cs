#pragma warning disable 1591

namespace tt {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ttdataDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected ttdataDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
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
                if ((ds.Tables["tblEmployees_old"] != null)) {
                    base.Tables.Add(new tblEmployees_oldDataTable(ds.Tables["tblEmployees_old"]));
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
                if ((ds.Tables["GetConsumableCategory"] != null)) {
                    base.Tables.Add(new GetConsumableCategoryDataTable(ds.Tables["GetConsumableCategory"]));
                }
                if ((ds.Tables["GetConsumableItemQualifiedSuppliersNotUsed"] != null)) {
                    base.Tables.Add(new GetConsumableItemQualifiedSuppliersNotUsedDataTable(ds.Tables["GetConsumableItemQualifiedSuppliersNotUsed"]));
                }
                if ((ds.Tables["GetConsumableNotUsed19082012"] != null)) {
                    base.Tables.Add(new GetConsumableNotUsed19082012DataTable(ds.Tables["GetConsumableNotUsed19082012"]));
                }
                if ((ds.Tables["GetContainerLocations"] != null)) {
                    base.Tables.Add(new GetContainerLocationsDataTable(ds.Tables["GetContainerLocations"]));
                }
                if ((ds.Tables["GetContainerSumOfEquipmentHireRates"] != null)) {
                    base.Tables.Add(new GetContainerSumOfEquipmentHireRatesDataTable(ds.Tables["GetContainerSumOfEquipmentHireRates"]));
                }
                if ((ds.Tables["GetContainerSumOfEquipmentSetHireRates"] != null)) {
                    base.Tables.Add(new GetContainerSumOfEquipmentSetHireRatesDataTable(ds.Tables["GetContainerSumOfEquipmentSetHireRates"]));
                }
                if ((ds.Tables["GetCountOfUserByUserIDNotUsed"] != null)) {
                    base.Tables.Add(new GetCountOfUserByUserIDNotUsedDataTable(ds.Tables["GetCountOfUserByUserIDNotUsed"]));
                }
                if ((ds.Tables["GetEquipmentForExport"] != null)) {
                    base.Tables.Add(new GetEquipmentForExportDataTable(ds.Tables["GetEquipmentForExport"]));
                }
                if ((ds.Tables["GetEquipmentSetIssueTotals"] != null)) {
                    base.Tables.Add(new GetEquipmentSetIssueTotalsDataTable(ds.Tables["GetEquipmentSetIssueTotals"]));
                }
                if ((ds.Tables["getEquipmentSetReturnTotals"] != null)) {
                    base.Tables.Add(new getEquipmentSetReturnTotalsDataTable(ds.Tables["getEquipmentSetReturnTotals"]));
                }
                if ((ds.Tables["GetInventoryAdjustiments"] != null)) {
                    base.Tables.Add(new GetInventoryAdjustimentsDataTable(ds.Tables["GetInventoryAdjustiments"]));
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
                if ((ds.Tables["qryAlphaEmployees"] != null)) {
                    base.Tables.Add(new qryAlphaEmployeesDataTable(ds.Tables["qryAlphaEmployees"]));
                }
                if ((ds.Tables["qryConsumableReceiptsTotalsNotUsed"] != null)) {
                    base.Tables.Add(new qryConsumableReceiptsTotalsNotUsedDataTable(ds.Tables["qryConsumableReceiptsTotalsNotUsed"]));
                }
                if ((ds.Tables["qryEquipmentBusinessUnitsNotUsed"] != null)) {
                    base.Tables.Add(new qryEquipmentBusinessUnitsNotUsedDataTable(ds.Tables["qryEquipmentBusinessUnitsNotUsed"]));
                }
                if ((ds.Tables["qryrptConsumableIssues"] != null)) {
                    base.Tables.Add(new qryrptConsumableIssuesDataTable(ds.Tables["qryrptConsumableIssues"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblBarcodesForPrintDataTable tblBarcodesForPrint {
            get {
                return this.tabletblBarcodesForPrint;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblBusinessUnitsDataTable tblBusinessUnits {
            get {
                return this.tabletblBusinessUnits;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblCategoriesDataTable tblCategories {
            get {
                return this.tabletblCategories;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblClothingDataTable tblClothing {
            get {
                return this.tabletblClothing;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblClothingInventoryAdjustmentsDataTable tblClothingInventoryAdjustments {
            get {
                return this.tabletblClothingInventoryAdjustments;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblClothingIssuesDataTable tblClothingIssues {
            get {
                return this.tabletblClothingIssues;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblClothingPurchaseOrderLinesDataTable tblClothingPurchaseOrderLines {
            get {
                return this.tabletblClothingPurchaseOrderLines;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblClothingPurchaseReceiptsDataTable tblClothingPurchaseReceipts {
            get {
                return this.tabletblClothingPurchaseReceipts;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblClothingPurchasesDataTable tblClothingPurchases {
            get {
                return this.tabletblClothingPurchases;
            }
        }
    }
}

#pragma warning restore 1591
