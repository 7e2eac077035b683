namespace tt
{
    partial class MDIParent1
    {
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip MDIParentStatusStripText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolMenuStripItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem TransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripDefaults;
        private System.Windows.Forms.ToolStripMenuItem defaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem businessUnitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consumableCategoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem categoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodeReaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jobsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem equipmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConsumablesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem contractorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem containersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanUploadAllIssuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadConsumableReturnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allPersonalIssuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consumableInventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem equipmentStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem auditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clothingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clothingPurchasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem equipmentRepairToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem equipmentSetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripPrintEmployeeBarcodes;
        private System.Windows.Forms.ToolStripMenuItem FilePrintBarcodesEquipmentToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem FilePrintContainerBarcodesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FilePrintConsumableBarcodesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FilePringContractorBarcodeMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem FilePrintjobBarcodesMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem FilePrintStandardBarcodesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem locationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem consumableSupplyRequestsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem equipmentToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem byEmployeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byJobToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byCategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byContractorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem jobSummaryToDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jobSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem inRepairToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem missingOrStolenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadTransfersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dueForTestAndTagToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allEquipmentToExcellToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem securityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multipleResetBarcodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multipleReturnToStoreBarcodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem storeLocationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem equipmentSetsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButtonUpload;
        private System.Windows.Forms.ToolStripButton toolStripButtonViewStatus1;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem consumablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consumableRequisitionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem containersToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem equipmentToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem equipmentsetsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem scanToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem uploadAllIssuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadConsumableReturnsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem uploadTracsfersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem barcodesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem consumablesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem containersToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem contractorsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem employeesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem equipmentToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem equipmentSetsToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem jobsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem storeLocationsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem standardBarcodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem equipmentToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem byEmployeeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem byJobToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem byCategoryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btContractorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byStatusToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dueForTestAndTagToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem multipleResetBarcodesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem multipleReturnToStoreBarcodesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripbtnContainers;
        private tt.DataSets.dsTransfersTableAdapters.TableAdapterManager tableAdapterManager1;
        private System.Windows.Forms.ToolStripButton toolStripbtnConsumables1;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImportEmployeesMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripbtnScanReturns;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripbtnEmployees;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem missingOrStolenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem consumablesToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem reorderReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem issuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consumableRequisitionsReceiptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jobSummaryToDateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem jobSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem issuedByDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem returnedByDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton OpentToolStripbutton;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem departmentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem departmentToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem backupDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualScanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Collections.ArrayList names;
        private System.Collections.ArrayList Barcodes;
        private int intcurrentPage;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
