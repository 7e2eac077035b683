using System;
using System.Data;

namespace tt.DataSets
{
    /// <summary>
    /// The no-item constructor of BLLConsumableIssues takes Tables[0] before any Fill
    /// (BLLConsumableIssues.cs:34), and UpdateConsumableIssues saves the rows added through it
    /// from "GetConsumableIssuesByItemID" (:157), so that table is defined here, first.
    /// </summary>
    public class dsConsumableIssues : DataSet
    {
        public dsConsumableIssues()
        {
            DataSetName = "dsConsumableIssues";

            Tables.Add("GetConsumableIssuesByItemID").Columns.AddRange(new[] {
                new DataColumn("ConsumableIssueID", typeof(int)),
                new DataColumn("EmployeeID", typeof(int)),
                new DataColumn("JobID", typeof(int)),
                new DataColumn("ContainerID", typeof(int)),
                new DataColumn("ContractorID", typeof(int)),
                new DataColumn("ItemID", typeof(int)),
                new DataColumn("Barcode", typeof(string)),
                new DataColumn("QtyIssued", typeof(int)),
                new DataColumn("Cost", typeof(float)),
                new DataColumn("IssueDate", typeof(DateTime)) });
        }
    }
}
