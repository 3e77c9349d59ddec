/*
 * Puts the Centrale2_Lan report behind the Crystal Reports ICachedReport interface. Its properties
 * give fixed answers: cacheable, no shared database logon, and the library's default timeout.
 * Their setters throw away any value assigned. CreateReport builds a new report on each call and
 * passes on this component's Site.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Centrale2.rpt
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCentrale2_Lan : Component, ICachedReport
    {
        public CachedCentrale2_Lan()
        {
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean IsCacheable
        {
            get
            {
                return true;
            }
            // Empty setter, so assigning false has no effect.
            set
            { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            { }
        }

        public virtual ReportDocument CreateReport()
        {
            Centrale2_Lan rpt = new Centrale2_Lan();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null for every request, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
