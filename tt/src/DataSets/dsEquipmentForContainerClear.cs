using System;
using System.Data;

namespace tt.DataSets
{
    /// <summary>
    /// "tblEquipmentSetsIssues" is never filled: callers build rows in it through
    /// BLLContainerClear_Transfer.dttblEquipmentSetIssues (BLLContainerClear_Transfer.cs:56) and
    /// hand them to InsertEquipmentSetIssues, which reads the columns below (:728-786).
    /// </summary>
    public class dsEquipmentForContainerClear : DataSet
    {
        public dsEquipmentForContainerClear()
        {
            DataSetName = "dsEquipmentForContainerClear";

            Tables.Add("tblEquipmentSetsIssues").Columns.AddRange(new[] {
                new DataColumn("ContainerID", typeof(int)),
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
