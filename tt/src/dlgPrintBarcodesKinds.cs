/*
 * Each kind is a dlgPrintBarcodes subclass that only passes three arguments to the base
 * constructor: a window title, the name column, and a delegate. The delegate receives su, calls
 * one Load method and returns the table that method fills. Loading therefore runs only when the
 * base form invokes the delegate, not when the subclass is built. A new kind needs only one more
 * subclass with those three arguments.
 */
namespace tt
{
    // The pickers MDIParent1.PrepareBarcodePrint opens, one per kind: each names its
    // BLLScanUpload list and the name column its caller prints.

    public class dlgPrintConsumableBarcodes : dlgPrintBarcodes
    {
        /// <summary>
        /// Inside each delegate the Load call must come before reading the table; otherwise the
        /// table is returned before it is filled.
        /// </summary>
        public dlgPrintConsumableBarcodes()
            : base("Consumable Barcodes", "ConsumableName", su => { su.LoadConsumableBarcodes(); return su.ConsumableBarcodesTable; }) { }
    }

    public class dlgPrintContainerBarcodes : dlgPrintBarcodes
    {
        public dlgPrintContainerBarcodes()
            : base("Container Barcodes", "ContainerName", su => { su.LoadContainerBarcodes(); return su.ContainerBarcodesTable; }) { }
    }

    public class dlgPrintContractorBarcodes : dlgPrintBarcodes
    {
        public dlgPrintContractorBarcodes()
            : base("Contractor Barcodes", "ContractorName", su => { su.LoadContractorBarcodes(); return su.ContractorBarcodesTable; }) { }
    }

    public class dlgPrintEmployeeBarcodes : dlgPrintBarcodes
    {
        public dlgPrintEmployeeBarcodes()
            : base("Employee Barcodes", "EmployeeName", su => { su.LoadEmployeeBarcodes(); return su.EmployeeBarcodesTable; }) { }
    }

    public class dlgPrintEquipmentBarcodes : dlgPrintBarcodes
    {
        /// <summary>
        /// Equipment reads the equipment locations table, not a separate barcode table, with
        /// EquipmentName as the name column.
        /// </summary>
        public dlgPrintEquipmentBarcodes()
            : base("Equipment Barcodes", "EquipmentName", su => { su.LoadEquipmentLocations(); return su.EquipmentLocationsTable; }) { }
    }

    public class dlgPrintEquipmentSetBarcodes : dlgPrintBarcodes
    {
        public dlgPrintEquipmentSetBarcodes()
            : base("Equipment Set Barcodes", "EquipmentSetName", su => { su.LoadEquipmentSetBarcodes(); return su.EquipmentSetBarcodesTable; }) { }
    }

    public class dlgPrintJobBarcodes : dlgPrintBarcodes
    {
        public dlgPrintJobBarcodes()
            : base("Job Barcodes", "FullJobName", su => { su.LoadJobBarcodes(); return su.JobBarcodesTable; }) { }
    }

    public class dlgPrintLocationBarcodes : dlgPrintBarcodes
    {
        /// <summary>
        /// Locations likewise reuse the general locations table that LoadLocations fills.
        /// </summary>
        public dlgPrintLocationBarcodes()
            : base("Location Barcodes", "LocationName", su => { su.LoadLocations(); return su.LocationsTable; }) { }
    }
}
