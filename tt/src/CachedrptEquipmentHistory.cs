/*
 * Wraps the rptEquipmentHistory Crystal Reports document as a cacheable report component. The
 * report engine reads fixed settings from it: caching is always allowed, database logon info is
 * never shared, and the timeout is the shared default. CreateReport builds a new report for each
 * request, and GetCustomizedCacheKey adds nothing request-specific. The property setters ignore
 * whatever is assigned.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace tt
{
  [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptEquipmentHistory : Component, ICachedReport
	{
		public CachedrptEquipmentHistory()
		{
		}
	
		#region ICachedReport Members

		[Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
		{
      get
      {
        return true;
      }
      // Assigned values are discarded, so the getter's fixed true is always what callers see.
      set
      {
      }
		}

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo
		{
			get
      {
        return false;
      }
      // Ignored like the other setters, so logon sharing stays off.
      set
      {
      }
  	}

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual TimeSpan CacheTimeOut
		{
			get
      {
        return CachedReportConstants.DEFAULT_TIMEOUT;
      }
      set
      {
      }
		}

    public virtual ReportDocument CreateReport()
		{
      ReportDocument documentToCache;
      documentToCache = new rptEquipmentHistory();

      // The new report takes this component's Site, so it sits in the same container as the
      // wrapper.
      documentToCache.Site = this.Site;
      return documentToCache;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null for every request, so no request-specific part is added to the cache
			// key.
			string key=null;
			return key;
    }

    #endregion
  }    
}
