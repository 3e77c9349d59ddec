namespace Centrale2.rpt
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    
    /// <summary>
    /// Cached report object for retrieving and managing document objects in the Report Cache.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCentrale2_Devices : Component, ICachedReport
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CachedCentrale2_Devices"/> class.
        /// </summary>
        public CachedCentrale2_Devices()
        {
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance is cacheable.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is cacheable; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setter ignores assignments, so caching is always enabled for this report.
            set
            {
                // Do nothing. This property asks the CachedReportObject whether it can be cached or not.
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether [share DB logon info].
        /// </summary>
        /// <value><c>true</c> if [share DB logon info]; otherwise, <c>false</c>.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            // Logon information is never shared between cached instances, whatever a caller
            // assigns.
            set
            {
                // Do nothing. This property asks the CachedReportObject whether it can share DB Logon info or not.
            }
        }
        
        /// <summary>
        /// Gets or sets the cache time out.
        /// </summary>
        /// <value>The cache time out.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                // The library default timeout is used; assignments are ignored.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // Do nothing. This property asks the CachedReportObject what it can cache timeout.
            }
        }
        
        /// <summary>
        /// Creates the report.
        /// </summary>
        /// <returns></returns>
        public virtual ReportDocument CreateReport()
        {
            // Each call builds a new report document; the cache decides when to call this, so it
            // should not keep state between calls.
            Centrale2_Devices rptDoc = new Centrale2_Devices();
            // Passing the Site on lets the new document see the same designer or container
            // services as this component.
            rptDoc.Site = this.Site;
            return rptDoc;
        }
        
        /// <summary>
        /// Gets the customized cache key.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null leaves key generation to the report source, so requests with the same
            // report and parameters share one cached entry.
            string key = null;
            // By default the ReportSource object will handle the key generation
            return key;
        }
    }
}
