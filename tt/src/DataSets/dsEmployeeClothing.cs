using System.Data;

namespace tt.DataSets
{
    /// <summary>
    /// "GetEmployeeClothing" is never filled: the parameterless constructor of BLLEmployeeClothing
    /// takes its DefaultView (BLLEmployeeClothing.cs:30) and UpdateEmployeeClothing saves from it
    /// (:100), so it is defined here.
    /// </summary>
    public class dsEmployeeClothing : DataSet
    {
        public dsEmployeeClothing()
        {
            DataSetName = "dsEmployeeClothing";

            Tables.Add("GetEmployeeClothing").Columns.AddRange(new[] {
                new DataColumn("EmployeeClothingID", typeof(int)),
                new DataColumn("ItemID", typeof(int)) });
        }
    }
}
