/*
 * Gives the Crystal Reports ICachedReport interface access to the Centrale2_StoricoAllarmi report.
 * It always reports the report as cacheable, does not share database logon information, and uses
 * the library's default timeout. Values assigned to these properties are discarded. Each call to
 * CreateReport makes a new report instance that carries this component's Site.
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
    public class CachedCentrale2_StoricoAllarmi : Component, ICachedReport
    {
        public CachedCentrale2_StoricoAllarmi()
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
            // Intentionally empty: the getter above always wins.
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

        /// <summary>
        /// Builds a new instance on every call rather than reusing one, so no state is shared
        /// between the reports it returns.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Centrale2_StoricoAllarmi rpt = new Centrale2_StoricoAllarmi();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Null for any request, so no customized key is built from the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
