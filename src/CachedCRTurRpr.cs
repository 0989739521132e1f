/*
 * A designer component that lets the Crystal Reports caching framework build and cache CRTurRpr
 * reports. Its cache settings are fixed by getters whose setters ignore writes. Caching is on,
 * logon info is not shared, and the library's default timeout applies.
 */
namespace EVMETO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;


    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCRTurRpr : Component, ICachedReport
    {
        public CachedCRTurRpr()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Boolean IsCacheable
        {
            get { return true; }
            set { /* NOTE: Cannot set IsCacheable on a typed CachedReport */ }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual Boolean ShareDBLogonInfo
        {
            get { return false; }
            set { /* NOTE: Cannot set ShareDBLogonInfo on a typed CachedReport */ }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { /* NOTE: Cannot set CacheTimeOut on a typed CachedReport */ }
        }

        /// <summary>
        /// A new CRTurRpr is built on every call and takes this component's Site, so a report made
        /// in a designer shares the component's host.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CRTurRpr rpt = new CRTurRpr();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null in every case, so no custom key is offered for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            String key = null;

            return key;
        }
    }
}
