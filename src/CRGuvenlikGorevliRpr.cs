/*
 * Wraps an embedded Crystal Reports layout as a typed report document and exposes its seven
 * sections and three parameter fields through named properties. Each accessor reads the report
 * definition by fixed position, so a name stays correct only while the layout keeps its current
 * section and parameter order. The resource-name and generator properties return constants and
 * ignore any assignment.
 */
namespace EVMETO
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Loading and rendering come from ReportClass; this subclass supplies the layout's resource
    /// names and gives named access to its parts.
    /// </summary>
    public class CRGuvenlikGorevliRpr : ReportClass
    {
        public CRGuvenlikGorevliRpr()
        {
        }

        /// <summary>
        /// Returns the bare layout file name; the setter discards any value, so the report cannot
        /// be pointed at another layout through this property.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CRGuvenlikGorevliRpr.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Namespace-qualified manifest name of the embedded layout. It must match the name under
        /// which the .rpt is embedded in the assembly, or the engine cannot find the layout.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "EVMETO.CRGuvenlikGorevliRpr.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Sections are fetched by position in ReportDefinition.Sections, indexes 0 through 6
        /// across the seven section properties. The group header sits at index 2 and the group
        /// footer at index 4, on either side of Section3. The names follow the index, not what the
        /// section contains.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Parameter fields are also fetched by position: 0, 1 and 2 in the order Isletme, Telefon,
        /// Internet. If the layout's parameters are reordered, each property returns a different
        /// parameter than its name says.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Isletme
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Telefon
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Internet
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
    }
}
