/*
 * Supplies the CRGuvenlikGorevliRpr report through the Crystal Reports caching interface. Each
 * CreateReport call builds a fresh report instance, marked cacheable, with the default timeout and
 * no shared database logon. Every setter ignores assignment, so these settings cannot be changed.
 */
namespace EVMETO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCRGuvenlikGorevliRpr : Component, ICachedReport
    {
        public CachedCRGuvenlikGorevliRpr()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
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
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Copies this component's Site onto the new report, so the report is sited in the same
        /// container as the component that created it.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CRGuvenlikGorevliRpr report = new CRGuvenlikGorevliRpr();
            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// Returns null for every request, so no request-specific value is supplied for the cache
        /// key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
