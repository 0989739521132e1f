/*
 * Binds the embedded report CRListeGuvenlik.rpt to a typed class and provides a cache-aware
 * factory for it. CRListeGuvenlik names the report resource and exposes its five sections and
 * three parameter fields by fixed position, so these stay correct only while the .rpt keeps that
 * order. CachedCRListeGuvenlik implements the Crystal Reports ICachedReport contract. It marks the
 * report cacheable, does not share database logon info, uses the default timeout and builds a new
 * CRListeGuvenlik on each CreateReport call.
 */
using System;
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace EVMETO
{
    /// <summary>
    /// Loads its layout from the embedded resource named below; the constructor adds nothing to the
    /// ReportClass base.
    /// </summary>
    public class CRListeGuvenlik : ReportClass
    {
        public CRListeGuvenlik()
        {
        }
        
        /// <summary>
        /// This short name and FullResourceName must match the resource embedded under the EVMETO
        /// namespace. The setter ignores any value, so the name cannot be changed at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "CRListeGuvenlik.rpt";
            }
            set {
                // Cannot set ResourceName for ReportClass
            }
        }
        
        /// <summary>
        /// Returns true, and the setter ignores any value.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Cannot set NewGenerator for ReportClass
            }
        }
        
        public override string FullResourceName {
            get {
                return "EVMETO.CRListeGuvenlik.rpt";
            }
            set {
                // Cannot set FullResourceName for ReportClass
            }
        }
        
        /// <summary>
        /// Section1 to Section5 map to Sections[0] to Sections[4]; on a report with fewer sections,
        /// reading the higher getters throws an index error.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// The parameter indices follow the report's parameter order: Isletme 0, Telefon 1,
        /// Internet 2. If the .rpt reorders its parameters, these getters return different fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Isletme {
            get {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Telefon {
            get {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Internet {
            get {
                return DataDefinition.ParameterFields[2];
            }
        }
    }
    
    /// <summary>
    /// Lets the Crystal Reports cache engine create and keep instances of CRListeGuvenlik.
    /// </summary>
    [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCRListeGuvenlik : Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedCRListeGuvenlik()
        {
        }
        
        /// <summary>
        /// Always true; the setter discards the value.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Reports false for sharing database logon info; the setter discards the value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Uses the library's default cache timeout; the setter discards the value.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Builds a new report on every call, so no document is shared between callers.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            CRListeGuvenlik rpt = new CRListeGuvenlik();
            // Copies this component's Site into the report so it sees the same hosting container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            // By default, the cache engine will create a key based on the report name 
            // and parameters.  If you want to cache multiple copies of the same report, 
            // override this method to return a string that uniquely identifies this 
            // report instance.
            return key;
        }
    }
}
