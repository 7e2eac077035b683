using System;
using System.Data;

namespace tt.DataSets
{
    /// <summary>
    /// The no-id constructor of BLLEquipmentSetIssues takes the DefaultView of
    /// "GetEquipmentSetIssuesByEquipmentSetID" before any Fill (BLLEquipmentSetIssues.cs:28), and
    /// UpdateEquipmentSetIssues saves the rows added through it, so that table is defined here.
    /// </summary>
    public class dsEquipmentSetIssues : DataSet
    {
        public dsEquipmentSetIssues()
        {
            DataSetName = "dsEquipmentSetIssues";

            Tables.Add("GetEquipmentSetIssuesByEquipmentSetID").Columns.AddRange(new[] {
                new DataColumn("EquipmentSetIssueID", typeof(int)),
                new DataColumn("EmployeeID", typeof(int)),
                new DataColumn("JobID", typeof(int)),
                new DataColumn("ContainerID", typeof(int)),
                new DataColumn("ContractorID", typeof(int)),
                new DataColumn("EquipmentSetID", typeof(int)),
                new DataColumn("BarcodeNo", typeof(string)),
                new DataColumn("QtyIssued", typeof(int)),
                new DataColumn("Cost", typeof(float)),
                new DataColumn("HireRate", typeof(float)),
                new DataColumn("IssueDate", typeof(DateTime)),
                new DataColumn("Weight", typeof(float)) });
        }
    }
}
