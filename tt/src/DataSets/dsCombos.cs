using System;
using System.Data;

namespace tt.DataSets
{
    /// <summary>
    /// The combo and history lists of BLLCombos. Three tables are used before any Fill reaches
    /// them, so they are defined here; every other table is made by Fill.
    /// </summary>
    public class dsCombos : DataSet
    {
        public dsCombos()
        {
            DataSetName = "dsCombos";

            // dlgTransfer (bLoadAll false, no LoadHistoryForListBox) adds rows through
            // HistoriesListBoxTable (dlgTransfer.cs:109, 292-310); InsertHistory saves them.
            Tables.Add("GetHistoryForListBox").Columns.AddRange(new[] {
                new DataColumn("EquipmentID", typeof(int)),
                new DataColumn("DateOut", typeof(DateTime)),
                new DataColumn("DateReturned", typeof(DateTime)),
                new DataColumn("LastWith", typeof(string)),
                new DataColumn("ContainerID", typeof(int)),
                new DataColumn("ContainerHireRate", typeof(float)),
                new DataColumn("JobID", typeof(int)),
                new DataColumn("EmployeeID", typeof(int)),
                new DataColumn("InContainerID", typeof(int)),
                new DataColumn("ContractorID", typeof(int)),
                new DataColumn("CreatedDate", typeof(string)),
                new DataColumn("CreatedBy", typeof(string)) });

            // Never filled: CopyFilteredSubCategories clears and refills it (BLLCombos.cs:1701-1723),
            // and the forms filter it on DeletedDate (frmEquipmentSetsList1.cs:98, frmViewStatus3.cs:440).
            Tables.Add("tblSubCategoriesFiltered").Columns.AddRange(new[] {
                new DataColumn("SubCategoryID", typeof(int)),
                new DataColumn("CategoryID", typeof(int)),
                new DataColumn("SubCategoryDesc", typeof(string)),
                new DataColumn("DeletedDate", typeof(DateTime)) });

            // Never filled: clsScanProcessing.addContainerHistory adds rows through
            // ContainerHistory (clsScanProcessing.cs:1757-1771).
            Tables.Add("GetContainerHistory").Columns.AddRange(new[] {
                new DataColumn("HistoryID", typeof(int)),
                new DataColumn("ContainerID", typeof(int)),
                new DataColumn("DateOut", typeof(DateTime)),
                new DataColumn("DateReturned", typeof(DateTime)),
                new DataColumn("LastWith", typeof(string)),
                new DataColumn("EmployeeID", typeof(int)),
                new DataColumn("JobID", typeof(int)),
                new DataColumn("ContractorID", typeof(int)),
                new DataColumn("InContainerID", typeof(int)),
                new DataColumn("ContainerHireRate", typeof(float)),
                new DataColumn("Location", typeof(int)) });
        }
    }
}
