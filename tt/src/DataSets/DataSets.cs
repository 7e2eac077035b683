/*
 * Each class is an empty DataSet whose only setting is a DataSetName equal to its class name; that
 * name is used as the root element when the DataSet is written as XML. A new instance has no
 * tables or relations, and Tables["name"] gives null until a Fill adds a table with that name. So
 * code that reads a table must run after the Fill that makes it, or it gets null. Adding a table
 * or changing a name here changes what callers find, so table names stay tied to the names the BLL
 * code passes to Fill.
 */
using System.Data;

// The typed DataSets the BLL classes create. The code reaches every table by name and Fill
// creates each table from the procedure's result, so these define no tables. The DataSets
// whose tables are used before any Fill have their own files in this folder.
namespace tt.DataSets
{
    /// <summary>
    /// Every line follows this one pattern: a parameterless constructor that sets DataSetName and
    /// nothing else.
    /// </summary>
    public class ConsumableCombos : DataSet { public ConsumableCombos() { DataSetName = "ConsumableCombos"; } }
    public class dsBusinessUnits : DataSet { public dsBusinessUnits() { DataSetName = "dsBusinessUnits"; } }
    public class dsCategories : DataSet { public dsCategories() { DataSetName = "dsCategories"; } }
    public class dsClothing : DataSet { public dsClothing() { DataSetName = "dsClothing"; } }
    public class dsClothingByEmployee : DataSet { public dsClothingByEmployee() { DataSetName = "dsClothingByEmployee"; } }
    public class dsClothingPurchases : DataSet { public dsClothingPurchases() { DataSetName = "dsClothingPurchases"; } }
    public class dsConsumableCategories : DataSet { public dsConsumableCategories() { DataSetName = "dsConsumableCategories"; } }
    public class dsConsumableInventory : DataSet { public dsConsumableInventory() { DataSetName = "dsConsumableInventory"; } }
    public class dsConsumableInventoryAdjustments : DataSet { public dsConsumableInventoryAdjustments() { DataSetName = "dsConsumableInventoryAdjustments"; } }
    public class dsConsumablePurchaseRequests : DataSet { public dsConsumablePurchaseRequests() { DataSetName = "dsConsumablePurchaseRequests"; } }
    public class dsConsumables : DataSet { public dsConsumables() { DataSetName = "dsConsumables"; } }
    public class dsContainers : DataSet { public dsContainers() { DataSetName = "dsContainers"; } }
    public class dsContractors : DataSet { public dsContractors() { DataSetName = "dsContractors"; } }
    public class dsDocuments : DataSet { public dsDocuments() { DataSetName = "dsDocuments"; } }
    public class dsEmployees : DataSet { public dsEmployees() { DataSetName = "dsEmployees"; } }
    public class dsEquipment1 : DataSet { public dsEquipment1() { DataSetName = "dsEquipment1"; } }
    public class dsEquipmentRepair : DataSet { public dsEquipmentRepair() { DataSetName = "dsEquipmentRepair"; } }
    public class dsEquipmentSets : DataSet { public dsEquipmentSets() { DataSetName = "dsEquipmentSets"; } }
    public class dsJobClosing : DataSet { public dsJobClosing() { DataSetName = "dsJobClosing"; } }
    public class dsJobSummaryReport : DataSet { public dsJobSummaryReport() { DataSetName = "dsJobSummaryReport"; } }
    public class dsJobs : DataSet { public dsJobs() { DataSetName = "dsJobs"; } }
    public class dsLocations : DataSet { public dsLocations() { DataSetName = "dsLocations"; } }
    public class dsRoles : DataSet { public dsRoles() { DataSetName = "dsRoles"; } }
    public class dsSuppliers : DataSet { public dsSuppliers() { DataSetName = "dsSuppliers"; } }
    public class dsTransfers : DataSet { public dsTransfers() { DataSetName = "dsTransfers"; } }
    public class dsUsers : DataSet { public dsUsers() { DataSetName = "dsUsers"; } }
    public class dsViewStatus : DataSet { public dsViewStatus() { DataSetName = "dsViewStatus"; } }
    public class dsrptEquipmentByJob : DataSet { public dsrptEquipmentByJob() { DataSetName = "dsrptEquipmentByJob"; } }
    public class dsrptEquipmentDue : DataSet { public dsrptEquipmentDue() { DataSetName = "dsrptEquipmentDue"; } }
    /// <summary>
    /// Like the others, any table in it exists only once a Fill has run on an instance.
    /// </summary>
    public class dsrptEquipmentHistory : DataSet { public dsrptEquipmentHistory() { DataSetName = "dsrptEquipmentHistory"; } }
}
