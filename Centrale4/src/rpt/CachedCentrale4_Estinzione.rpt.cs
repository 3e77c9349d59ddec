/*
 * Supplies the Centrale4_Estinzione report through the Crystal Reports ICachedReport contract.
 * Every cache setting is fixed: each getter returns a constant, and each setter throws away the
 * value it is given.
 */
namespace Centrale4.rpt
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCentrale4_Estinzione : Component, ICachedReport 
    {   
        public CachedCentrale4_Estinzione()
        {   
        }
        
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Boolean IsCacheable 
        {
            get
            {
                // Reports are always cacheable, and the empty setter below cannot switch this off.
                return true;
            }
            set
            {
            }
        }
        
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Boolean ShareDBLogonInfo
        {
            get
            {
                // Returns false, so this report does not share logon information.
                return false;
            }
            set
            {
            }
        }
        
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the shared CachedReportConstants default timeout rather than a timeout set
                // for this report.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        public virtual ReportDocument CreateReport()
        {                                 
            Centrale4_Estinzione rpt = new Centrale4_Estinzione ();
            // Passes this component's Site to the new report, so the report sits in the same
            // container as the wrapper; if the wrapper has not been sited, the report gets a null
            // Site too.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is never read, so every call returns null.
            string key = null;
            
            return key;
        }
    }   
    
}
