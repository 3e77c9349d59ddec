/*
 * Wraps the Centrale2_Zone report for the Crystal Reports ICachedReport caching interface. It
 * reports itself as always cacheable, not sharing database logon info, and using the library's
 * default cache timeout. Each CreateReport call builds a new report given this component's Site.
 */
namespace Centrale2.rpt {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    
    
    /// <summary>
    /// Summary description for CachedCentrale2_Zone.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCentrale2_Zone : Component, ICachedReport {

        /// <summary>
        /// Constructor
        /// </summary>
        public CachedCentrale2_Zone() {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // Assigned values are discarded, so the getter keeps returning true.
            set
            {}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {}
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
            {}
        }

        public virtual ReportDocument CreateReport()
        {
            Centrale2_Zone rpt = new Centrale2_Zone();
            // Copying Site gives the new report the same container context as this component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null supplies no customized cache key for any request.
            string key = null;
            return key;
            
        }
    }
}
