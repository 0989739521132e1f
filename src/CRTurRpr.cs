/*
 * A typed Crystal Reports report class backed by the embedded resource EVMETO.CRTurRpr.rpt. It
 * reaches the report's seven sections and three parameter fields by fixed position in
 * ReportDefinition.Sections and DataDefinition.ParameterFields. Each accessor is bound to that
 * position, not to a name, so reordering sections or parameters in the .rpt changes what each
 * property returns.
 */
namespace EVMETO
{
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;

    /// <summary>
    /// Each instance is tied to the same embedded .rpt; the constructor adds nothing beyond what
    /// ReportClass does.
    /// </summary>
    public class CRTurRpr : ReportClass
    {
        public CRTurRpr()
        {
        }

        /// <summary>
        /// Writes to this setter and to the other two below are ignored, so the resource a report
        /// loads can't be redirected at runtime.
        /// </summary>
        public override String ResourceName
        {
            get { return "CRTurRpr.rpt"; }
            set { /* NOTE: Cannot set the ResourceName of a typed ReportClass */ }
        }

        /// <summary>
        /// Fixed to true, and writes are ignored like the resource names.
        /// </summary>
        public override Boolean NewGenerator
        {
            get { return true; }
            set { /* NOTE: Cannot set the NewGenerator of a typed ReportClass */ }
        }

        public override String FullResourceName
        {
            get { return "EVMETO.CRTurRpr.rpt"; }
            set { /* NOTE: Cannot set the FullResourceName of a typed ReportClass */ }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Index 0 is the first section in the designer's order; the seven section
                // properties cover indexes 0 to 6 in sequence.
                return ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                // The group header sits at index 2, between Section2 and Section3, and its footer
                // at index 4, so the Section numbers skip the group sections.
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Isletme
        {
            get
            {
                // The parameters are read by position, 0 to 2; a report with fewer parameter
                // fields makes these getters throw an index error instead of returning null.
                return DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Telefon
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }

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
}
