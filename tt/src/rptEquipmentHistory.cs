// The equipment history report that CachedrptEquipmentHistory creates. The report engine is the
// stand-in in stubs/CrystalDecisions: the document keeps the data it is given.
using CrystalDecisions.CrystalReports.Engine;

namespace tt
{
    public class rptEquipmentHistory : ReportDocument
    {
    }
}
