// Stands in for DevExpress XtraReports: a report that takes its parameters and data source and builds a plain
// document (title, parameter values, data rows) for a document viewer, and saves its layout as XML.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Xml;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A value the report is given; Visible ones would be asked for by the viewer.</summary>
    public class Parameter
    {
        public Parameter()
        {
            Name = "";
            Visible = true;
        }

        public string Name { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; }
    }

    public class ParameterCollection : Collection<Parameter> { }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public XtraReport()
        {
            Parameters = new ParameterCollection();
        }

        public ParameterCollection Parameters { get; private set; }

        /// <summary>The rows the report prints (a DataTable, DataView or DataSet).</summary>
        public object DataSource { get; set; }

        /// <summary>The document last built by CreateDocument.</summary>
        internal DocumentLayout Layout { get; private set; }

        internal event EventHandler DocumentCreated;

        /// <summary>Builds the document: the report's name, each parameter with its value, then the data rows.</summary>
        public void CreateDocument()
        {
            Document document = new Document();
            StringBuilder head = new StringBuilder(GetType().Name);
            foreach (Parameter p in Parameters)
                head.Append(Environment.NewLine).Append(p.Name).Append(": ").Append(Convert.ToString(p.Value));
            document.Blocks.Add(new DocumentBlock { Text = head.ToString(), Alignment = StringAlignment.Near });
            DataTable table = DataSource as DataTable ?? (DataSource as DataView)?.ToTable()
                ?? ((DataSource as DataSet)?.Tables.Count > 0 ? ((DataSet)DataSource).Tables[0] : null);
            if (table != null) document.Blocks.Add(new DocumentBlock { Table = table });
            DocumentLayout layout = new DocumentLayout(document, false, new Margins(100, 100, 100, 100));
            layout.Layout();
            Layout = layout;
            DocumentCreated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes the report's type and parameters as XML.</summary>
        public void SaveLayout(Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("XtraReport");
                w.WriteAttributeString("Type", GetType().FullName);
                foreach (Parameter p in Parameters)
                {
                    w.WriteStartElement("Parameter");
                    w.WriteAttributeString("Name", p.Name);
                    w.WriteAttributeString("Visible", p.Visible ? "true" : "false");
                    w.WriteAttributeString("Value", Convert.ToString(p.Value));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
    }
}
