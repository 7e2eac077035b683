// Stand-in for the SAP Crystal Reports runtime: CrystalDecisions.ReportSource
// (ICachedReport, RequestContext, CachedReportConstants), as implemented by tt.CachedrptEquipmentHistory.
// Nothing here caches; the types only let such wrappers compile and be used as a viewer's ReportSource.
using System;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    /// <summary>Describes one request for a cached report; carries nothing here.</summary>
    public class RequestContext
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }
}
