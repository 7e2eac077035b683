// Empty declarations of the forms and classes not written yet, only so that the program builds
// meanwhile. Whoever writes one deletes its declaration here; nothing is added to this file.
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace tt
{
    public class frmClothingList : Form { }
    public class frmEmployeePersonalIssuesList : Form { }
    public class frmScanSerial : Form { }
    public class frmrptClothingReorder : Form { }
    public class frmrptConsumablesReorder : Form { }
    public class frmrptEquipmentInRepair : Form { }
    public class dlgGetQuantity : Form { }
    public class dlgMissingOrStolen : Form { }
    public class dlgPrintConsumableBarcodes : Form { }
    public class dlgPrintConsumableIssues : Form { }
    public class dlgPrintContainerBarcodes : Form { }
    public class dlgPrintContractorBarcodes : Form { }
    public class dlgPrintEmployeeBarcodes : Form { }
    public class dlgPrintEquipmentBarcodes : Form { }
    public class dlgPrintEquipmentSetBarcodes : Form { }
    public class dlgPrintJobBarcodes : Form { }
    public class dlgPrintLocationBarcodes : Form { }
    public class dlgReaderWarning : Form { }
    public class dlgrptEquipmentByCategory : Form { }
    public class dlgrptEquipmentByCategory1 : Form { }
    public class dlgrptEquipmentByContractor : Form { }
    public class dlgrptEquipmentByEmployee : Form { }
    public class dlgrptEquipmentByJob : Form { }
    public class dlgrptEquipmentByStatus : Form { }
    public class dlgrptEquipmentDue : Form { }
    public class dlgrptEquipmentIssuesByDate : Form { }
    public class dlgrptEquipmentReturnsByDate : Form { }
    public class frmClothingOrdersList : Form
    {
        public frmClothingOrdersList(bool bShowPrinted) { }
    }
    public class frmrptEquipmentByCategory : Form
    {
        public frmrptEquipmentByCategory(int intCategoryID, string strCategory, int intSubCategoryID, string strSubCategory, int intBusinessUnitID, string strBusinessUnit) { }
    }
    public class frmrptEquipmentByContractor : Form
    {
        public frmrptEquipmentByContractor(int intID, string strName, int intBusinessUnitID, string strBusinessUnit) { }
    }
    public class frmrptEquipmentByEmployee : Form
    {
        public frmrptEquipmentByEmployee(int intID, string strName, int intBusinessUnitID, string strBusinessUnit) { }
    }
    public class frmrptEquipmentByJob : Form
    {
        public frmrptEquipmentByJob(int intID, string strName, int intBusinessUnitID, string strBusinessUnit) { }
    }
    public class frmrptEquipmentByStatus : Form
    {
        public frmrptEquipmentByStatus(int intID, string strName, int intBusinessUnitID, string strBusinessUnit) { }
    }
    public class frmrptEquipmentByTestAndTag : Form
    {
        public frmrptEquipmentByTestAndTag(DateTime dtDueDate, int intBusinessUnitID, string strBusinessUnit) { }
    }
    public class frmrptEquipmentDue : Form
    {
        public frmrptEquipmentDue(DateTime dtDueDate) { }
    }
    public class frmrptScanErrors : Form
    {
        public frmrptScanErrors(DataTable dt) { }
    }
    public class dlgrptJobSummary : Form
    {
        public dlgrptJobSummary(bool bConsumables) { }
    }
    public class MyTcpListener4 : Form
    {
        public MyTcpListener4(MDIParent1.ScanType scanType) { }
    }
    public class dlgrptEquipmentByTestAndTag1 : Form
    {
        public dlgrptEquipmentByTestAndTag1() { }
        public bool bradAll { get { throw new NotImplementedException(); } }
        public DateTime dtDueDate { get { throw new NotImplementedException(); } }
    }
    public class clsScanAuditProcessing
    {
        public clsScanAuditProcessing(tt.BLL.BLLScanUpload su, ref string strError) { }
        public bool ProcessScanData(ArrayList arTransactions, ref string strError) { throw new NotImplementedException(); }
    }
    public class rptEquipmentHistory : CrystalDecisions.CrystalReports.Engine.ReportDocument { }
}

namespace PELLERIABarcode
{
    public class BarcodeControl
    {
        public BarcodeControl(string strHeader, string strName, string strBarcode, int intFontSize, int intX, int intY, int intWidth, int intHeight) { }
        public void Barcode_Paint(object sender, PaintEventArgs e) { }
    }
}
