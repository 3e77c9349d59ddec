namespace Centrale4.rpt {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Summary description for CachedCentrale4_Festivita.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCentrale4_Festivita : Component, ICachedReport {
        
        /// <summary>
        /// Component that serves Centrale4_Festivita through the report cache. The getters return
        /// fixed values, and the setters discard anything assigned.
        /// </summary>
        public CachedCentrale4_Festivita() {
        }
        
        /// <summary>
        /// Always cacheable; assigning false changes nothing.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Always false, whatever is assigned.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Uses the library's default timeout; an assigned TimeSpan is dropped.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Builds a new report on each call and passes on this component's Site. An unsited
        /// component passes null.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            Centrale4_Festivita rptH = new Centrale4_Festivita();
            rptH.Site = this.Site;
            return rptH;
        }
        
        /// <summary>
        /// The request is not read, so every call yields null.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // The key will automatically default to one based on the report name.
            // To customize, return a string according to the request,
            // taking care not to return a key which may match the keys automatically generated
            // by the ReportManager, which are based on report name.
            return key;
        }
    }
}
