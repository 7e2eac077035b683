using System;
using System.Data;

namespace tt.DataSets
{
    /// <summary>
    /// The barcode lookups of BLLScanUpload are made by Fill. The four tables below are never
    /// filled on this provider: clsScanProcessing adds rows to them and BLLScanUpload inserts the
    /// Added ones (tblScanErrors is filled only on the Access TableDirect path,
    /// BLLScanUpload.cs:92-97, 599-607, yet clsScanProcessing always writes to it).
    /// </summary>
    public class dsScanUpload : DataSet
    {
        public dsScanUpload()
        {
            DataSetName = "dsScanUpload";

            // clsScanProcessing.cs:358-450 writes BarCodeNo; InsertConsumableIssues reads BarcodeNo
            // (BLLScanUpload.cs:943-1090). Column names match without regard to case.
            Tables.Add("tblConsumableIssues").Columns.AddRange(new[] {
                new DataColumn("EmployeeID", typeof(int)),
                new DataColumn("JobID", typeof(int)),
                new DataColumn("ContainerID", typeof(int)),
                new DataColumn("ContractorID", typeof(int)),
                new DataColumn("ItemID", typeof(int)),
                new DataColumn("BarcodeNo", typeof(string)),
                new DataColumn("QtyIssued", typeof(int)),
                new DataColumn("Cost", typeof(float)),
                new DataColumn("IssueDate", typeof(DateTime)) });

            // clsScanProcessing.addHistory (clsScanProcessing.cs:1729-1747); InsertHistory
            // (BLLScanUpload.cs:762-930).
            Tables.Add("tblHistory").Columns.AddRange(new[] {
                new DataColumn("HistoryID", typeof(int)),
                new DataColumn("EquipmentID", typeof(int)),
                new DataColumn("DateOut", typeof(DateTime)),
                new DataColumn("DateReturned", typeof(DateTime)),
                new DataColumn("LastWith", typeof(string)),
                new DataColumn("ContainerID", typeof(int)),
                new DataColumn("JobID", typeof(int)),
                new DataColumn("EmployeeID", typeof(int)),
                new DataColumn("InContainerID", typeof(int)),
                new DataColumn("ContractorID", typeof(int)),
                new DataColumn("ContainerHireRate", typeof(float)),
                new DataColumn("Location", typeof(int)) });

            // clsScanProcessing.cs:1572-1605; InsertEquipmentSetIssuesFromScan (BLLScanUpload.cs:1096-1250).
            Tables.Add("tblEquipmentSetsIssues").Columns.AddRange(new[] {
                new DataColumn("EquipmentSetID", typeof(int)),
                new DataColumn("JobID", typeof(int)),
                new DataColumn("EmployeeID", typeof(int)),
                new DataColumn("ContainerID", typeof(int)),
                new DataColumn("ContractorID", typeof(int)),
                new DataColumn("QtyIssued", typeof(int)),
                new DataColumn("Cost", typeof(float)),
                new DataColumn("HireRate", typeof(float)),
                new DataColumn("Weight", typeof(float)),
                new DataColumn("IssueDate", typeof(DateTime)) });

            // Every unmatched barcode in clsScanProcessing (ScanErrorsTable, Barcode and Type).
            Tables.Add("tblScanErrors").Columns.AddRange(new[] {
                new DataColumn("Barcode", typeof(string)),
                new DataColumn("Type", typeof(string)) });
        }
    }
}
