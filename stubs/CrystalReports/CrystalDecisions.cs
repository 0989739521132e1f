// Plain stand-in for the Crystal Reports runtime (a renderer that no registry serves). It holds
// only the members the program calls: a report keeps its data source, and the viewer shows the
// report's parameter values as a heading and its data source rows in a grid, one column for each
// public property of the row type. No .rpt files are read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string ParameterFieldName { get; set; }
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterField : IParameterField
    {
        public string ParameterFieldName { get; set; }
        public List<ParameterDiscreteValue> CurrentValues { get; } = new List<ParameterDiscreteValue>();
    }

    public class ParameterFields : List<ParameterField>
    {
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class DataDefinition
    {
        public Shared.ParameterFields ParameterFields { get; } = new Shared.ParameterFields();
    }

    public class ReportDocument : Component
    {
        internal IEnumerable DataSource;

        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();

        public void SetDataSource(IEnumerable Source)
        {
            DataSource = Source;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        readonly Label Lbl_Baslik = new Label();
        readonly DataGridView Grid = new DataGridView();
        Shared.ParameterFields Parametreler;
        object Kaynak;

        public CrystalReportViewer()
        {
            Lbl_Baslik.Name = "Lbl_Baslik";
            Lbl_Baslik.Dock = DockStyle.Top;
            Lbl_Baslik.Height = 48;
            Grid.Name = "Grid";
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Controls.Add(Grid);
            Controls.Add(Lbl_Baslik);
        }

        /// <summary>
        /// Only the values are used, joined one per line into the heading; ParameterFieldName is
        /// ignored and nothing reaches a report, unlike Crystal Reports, where the viewer passes
        /// these values to the report's parameters.
        /// </summary>
        public Shared.ParameterFields ParameterFieldInfo
        {
            get { return Parametreler; }
            set
            {
                Parametreler = value;
                List<string> Satirlar = new List<string>();
                foreach (Shared.ParameterField Alan in value)
                    foreach (Shared.ParameterDiscreteValue Deger in Alan.CurrentValues)
                        Satirlar.Add(Convert.ToString(Deger.Value));
                Lbl_Baslik.Text = string.Join(Environment.NewLine, Satirlar);
            }
        }

        /// <summary>
        /// A value that is not a ReportDocument, such as a report file path, leaves an empty grid
        /// in this stub, whereas the Crystal Reports viewer loads a path as a report.
        /// </summary>
        public object ReportSource
        {
            get { return Kaynak; }
            set
            {
                Kaynak = value;
                DataTable Tablo = new DataTable();
                ReportDocument Rapor = value as ReportDocument;
                if (Rapor != null && Rapor.DataSource != null)
                {
                    foreach (object Satir in Rapor.DataSource)
                    {
                        PropertyDescriptorCollection Ozellikler = TypeDescriptor.GetProperties(Satir);
                        if (Tablo.Columns.Count == 0)
                            foreach (PropertyDescriptor Ozellik in Ozellikler)
                                Tablo.Columns.Add(Ozellik.Name, typeof(string));
                        DataRow Yeni = Tablo.NewRow();
                        foreach (PropertyDescriptor Ozellik in Ozellikler)
                            Yeni[Ozellik.Name] = Convert.ToString(Ozellik.GetValue(Satir));
                        Tablo.Rows.Add(Yeni);
                    }
                }
                Grid.DataSource = Tablo;
            }
        }
    }
}
