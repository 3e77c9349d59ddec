/*
 * Supplies a cache-aware factory for the Centrale4_Uscite report: CreateReport builds a new report
 * and hands it this component's Site, and the fixed property values mark it cacheable with the
 * default timeout, unshared database logon and no custom cache key.
 */
using System;
using System.ComponentModel;
using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.Drawing;

namespace Centrale4.rpt
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCentrale4_Uscite : Component, ICachedReport
    {
        public CachedCentrale4_Uscite()
        {
        }

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
Centrale4_Uscite rpt = new Centrale4_Uscite();
            // Copying Site gives the new report the same site, and so the same container, as this
            // component.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null supplies no request-specific key, and the empty setters above discard
            // assignments, so all three settings stay fixed.
            string key = null;
            return key;
        }
    }
}
