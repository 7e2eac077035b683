namespace tt.prttdataDataSetTableAdapters {
    
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private int UpdateInsertedRows(prttdataDataSet dataSet, global::System.Collections.Generic.List<System.Data.DataRow> allAddedRows) {
            int result = 0;
            if ((this._tblConsumableOrdersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblConsumableOrders.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblConsumableOrdersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblConsumableReceiptsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblConsumableReceipts.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblConsumableReceiptsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblConsumablesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblConsumables.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblConsumablesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblConsumableJobSubIssuesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblConsumableJobSubIssues.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblConsumableJobSubIssuesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblConsumableLossesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblConsumableLosses.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblConsumableLossesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblConsumableOrderLinesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblConsumableOrderLines.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblConsumableOrderLinesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblCounterTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblCounter.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblCounterTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblDocumentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblDocuments.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblDocumentsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEmployeeClothingTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEmployeeClothing.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblEmployeeClothingTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblContainerHistoryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblContainerHistory.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblContainerHistoryTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblContainersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblContainers.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblContainersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblContractorsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblContractors.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblContractorsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblConsumableItemSuppliersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblConsumableItemSuppliers.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblConsumableItemSuppliersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblClothingTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblClothing.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblClothingTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblClothingInventoryAdjustmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblClothingInventoryAdjustments.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblClothingInventoryAdjustmentsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblClothingIssuesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblClothingIssues.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblClothingIssuesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblBarcodesForPrintTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblBarcodesForPrint.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblBarcodesForPrintTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblBusinessUnitsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblBusinessUnits.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblBusinessUnitsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblCategoriesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblCategories.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblCategoriesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblConsumableCategoriesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblConsumableCategories.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblConsumableCategoriesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblConsumableInvAdjustmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblConsumableInvAdjustments.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblConsumableInvAdjustmentsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblConsumableIssuesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblConsumableIssues.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblConsumableIssuesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblClothingPurchaseOrderLinesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblClothingPurchaseOrderLines.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblClothingPurchaseOrderLinesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblClothingPurchaseReceiptsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblClothingPurchaseReceipts.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblClothingPurchaseReceiptsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblClothingPurchasesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblClothingPurchases.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblClothingPurchasesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEmployeesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEmployees.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblEmployeesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblSubCategoriesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblSubCategories.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblSubCategoriesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblSuppliersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblSuppliers.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblSuppliersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblTempConsumableBarcodeErrorsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempConsumableBarcodeErrors.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblTempConsumableBarcodeErrorsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblRolesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblRoles.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblRolesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblStandardBarcodesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblStandardBarcodes.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblStandardBarcodesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblStatusTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblStatus.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblStatusTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblUsersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblUsers.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblUsersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblVersionTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblVersion.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblVersionTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblTempConsumableIssuesErrorsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempConsumableIssuesErrors.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblTempConsumableIssuesErrorsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblTempItemErrorsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempItemErrors.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblTempItemErrorsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblTempLocationErrorsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempLocationErrors.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblTempLocationErrorsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblRepairsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblRepairs.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblRepairsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEquipmentSetReturnsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEquipmentSetReturns.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblEquipmentSetReturnsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEquipmentSetsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEquipmentSets.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblEquipmentSetsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEquipmentSetsIssuesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEquipmentSetsIssues.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblEquipmentSetsIssuesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEmployees_oldTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEmployees_old.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblEmployees_oldTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEmployeesBarcodeNoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEmployeesBarcodeNo.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblEmployeesBarcodeNoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEquipmentTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEquipment.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblEquipmentTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblJobsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblJobs.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblJobsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblLocationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblLocations.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblLocationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblPersonalIssuesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblPersonalIssues.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblPersonalIssuesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEquipmentSubIssueHistoryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEquipmentSubIssueHistory.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblEquipmentSubIssueHistoryTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblFactorsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblFactors.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblFactorsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblHistoryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblHistory.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tblHistoryTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            return result;
        }
    }
}
