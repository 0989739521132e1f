/*
 * Defines a Crystal Reports typed report and a cache component for it. CRBolgeRpr loads its layout
 * from an embedded report resource. It exposes that report's nine sections and three parameter
 * fields through properties that index the report's collections by fixed position.
 * CachedCRBolgeRpr implements ICachedReport with fixed settings and builds a fresh CRBolgeRpr each
 * time a report is requested. Every setter in both classes discards its value, so the getters
 * always return the constants shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace EVMETO
{
    /// <summary>
    /// Every accessor below picks its item by position alone, so reordering sections or parameters
    /// in the report designer silently changes which item each property returns.
    /// </summary>
    public class CRBolgeRpr : ReportClass
    {
        public CRBolgeRpr()
        {
        }

        /// <summary>
        /// Bare resource file name. The setter ignores assignments, so this value cannot be changed
        /// at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CRBolgeRpr.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Fixed at true; writes to this property have no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Namespace-qualified form of ResourceName, joining the EVMETO namespace and the file name
        /// with a dot.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "EVMETO.CRBolgeRpr.rpt";
            }
            set
            {
                // do nothing
            }
        }


        // Section 1
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                // The section properties follow the report's section order: two sections, group
                // header 1, group header 2, a section, group footer 2, group footer 1, then two
                // more sections. Because footer 2 comes before footer 1, group 2 sits inside group
                // 1.
                return ReportDefinition.Sections[0];
            }
        }

        // Section 2
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        // GroupHeaderSection 1
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        // GroupHeaderSection 2
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        // Section 3
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        // GroupFooterSection 2
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        // GroupFooterSection 1
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }

        // Section 4
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }

        // Section 5
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }

        // Parameter_Isletme
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Isletme
        {
            get
            {
                // Parameter fields are read from DataDefinition by position: Isletme is 0, Telefon
                // is 1 and Internet is 2. Each getter reads the collection again on every call
                // rather than keeping a copy.
                return DataDefinition.ParameterFields[0];
            }
        }

        // Parameter_Telefon
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Telefon
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

        // Parameter_Internet
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Internet
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }

    }


    /// <summary>
    /// Cache wrapper for CRBolgeRpr. Its settings are constants, and CreateReport is the only
    /// member that does any work.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCRBolgeRpr : System.ComponentModel.Component, ICachedReport
    {
        public CachedCRBolgeRpr()
        {
        }


        /// <summary>
        /// Always reports the report as cacheable, whatever a caller assigns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing as the value is always true
            }
        }

        /// <summary>
        /// Always false, because the setter drops any value assigned to it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Uses the library's default cache timeout constant, and assignments are ignored.
        /// </summary>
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
                // do nothing
            }
        }

        /// <summary>
        /// Creates a new report on every call and gives it this component's Site, so the report is
        /// sited in the same container as the component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CRBolgeRpr rpt = new CRBolgeRpr();
            rpt.Site = Site;
            return rpt;
        }


        /// <summary>
        /// Returns null for every request, so no request-specific cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
    
            return key;
        }
        
    }
}
