// Stands in for the Report Viewer WinForms control (Microsoft.Reporting.WinForms). The .rdlc renderer is not
// available, so this is a plain stand-in: the viewer keeps the report path, data sources and parameters the
// code sets, and RefreshReport shows the rows of the first data source in a grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name) { Name = name; }
        public ReportDataSource(string name, object dataSourceValue) { Name = name; Value = dataSourceValue; }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name]
        {
            get
            {
                foreach (var d in this)
                    if (string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)) return d;
                return null;
            }
        }
    }

    public class ReportParameter
    {
        public ReportParameter() { Values = new List<string>(); }
        public ReportParameter(string name) : this() { Name = name; }
        public ReportParameter(string name, string value) : this(name) { Values.Add(value); }
        public ReportParameter(string name, string[] values) : this(name) { if (values != null) Values.AddRange(values); }
        public ReportParameter(string name, string value, bool visible) : this(name, value) { Visible = visible; }

        public string Name { get; set; }
        public List<string> Values { get; private set; }
        public bool Visible { get; set; } = true;
    }

    public class LocalReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public LocalReport() { DataSources = new ReportDataSourceCollection(); }

        public string ReportPath { get; set; }
        public string ReportEmbeddedResource { get; set; }
        public string DisplayName { get; set; }
        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get; private set; }

        public void SetParameters(ReportParameter parameter)
        {
            if (parameter == null) return;
            // Any name is accepted here, unlike the Report Viewer control, which throws for a
            // parameter the report does not define.
            parameters.RemoveAll(p => p.Name == parameter.Name);
            parameters.Add(parameter);
        }

        public void SetParameters(IEnumerable<ReportParameter> newParameters)
        {
            if (newParameters == null) return;
            foreach (var p in newParameters) SetParameters(p);
        }

        public IList<ReportParameter> GetParameters() { return parameters.AsReadOnly(); }

        /// <summary>
        /// Does nothing here; in the Report Viewer control it processes the report again with its
        /// current data and parameters.
        /// </summary>
        public void Refresh() { }
    }

    public enum ProcessingMode { Local, Remote }

    /// <summary>The viewer control: a grid that shows the first data source when the report is refreshed.</summary>
    public class ReportViewer : UserControl
    {
        private readonly DataGridView grid;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
            Controls.Add(grid);
        }

        public LocalReport LocalReport { get; private set; }
        public ProcessingMode ProcessingMode { get; set; }
        public int DocumentMapWidth { get; set; }
        public bool ShowToolBar { get; set; } = true;
        public bool ShowExportButton { get; set; } = true;
        public bool ShowPrintButton { get; set; } = true;
        public float ZoomPercent { get; set; } = 100;

        public void RefreshReport()
        {
            object data = LocalReport.DataSources.Count > 0 ? LocalReport.DataSources[0].Value : null;
            grid.DataSource = data is IList || data is IListSource ? data : null;
        }

        public void Reset()
        {
            LocalReport = new LocalReport();
            grid.DataSource = null;
        }
    }
}
