// Stands in for DevExpress.DashboardCommon and DevExpress.DashboardWin: a dashboard read from its XML layout (its
// data sources and items), and a viewer that asks for each data source's rows and shows each item as a titled table.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;

namespace DevExpress.DashboardCommon
{
    /// <summary>A data source of a dashboard: a name and the rows it holds.</summary>
    public class DashboardObjectDataSource
    {
        public DashboardObjectDataSource() { }

        public DashboardObjectDataSource(string name)
        {
            Name = name;
        }

        public string Name { get; set; } = "";
        public string ComponentName { get; set; } = "";
        public object DataSource { get; set; }
        public DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo Constructor { get; set; }

        /// <summary>The rows read by the last Fill (the data source itself when it is a table).</summary>
        internal object Data { get; private set; }

        public void Fill()
        {
            // In this stub, Fill only copies DataSource, and the Constructor set above is never
            // read. In DevExpress, Fill creates the object and loads its data through that
            // constructor information.
            Data = DataSource;
        }
    }

    /// <summary>A panel of a dashboard (grid, chart, pivot, ...) and the data source it shows.</summary>
    public class DashboardItem
    {
        public string Name { get; set; } = "";
        public string ComponentName { get; set; } = "";
        public DashboardObjectDataSource DataSource { get; set; }
        internal string DataSourceName { get; set; } = "";
    }

    public class GridDashboardItem : DashboardItem { }
    public class PivotDashboardItem : DashboardItem { }
    public class ChartDashboardItem : DashboardItem { }
    public class GaugeDashboardItem : DashboardItem { }
    public class CardDashboardItem : DashboardItem { }
    public class PieDashboardItem : DashboardItem { }
    public class TreemapDashboardItem : DashboardItem { }
    public class ComboBoxDashboardItem : DashboardItem { }
    public class PieMapDashboardItem : DashboardItem { }
    public class TextBoxDashboardItem : DashboardItem { }
    public class TreeViewDashboardItem : DashboardItem { }
    public class ScatterChartDashboardItem : DashboardItem { }
    public class GeoPointMapDashboardItem : DashboardItem { }

    public class DataSourceCollection : List<DashboardObjectDataSource>
    {
    }

    public class DashboardItemCollection : List<DashboardItem>
    {
    }

    /// <summary>The data sources and items of a dashboard layout.</summary>
    public class Dashboard
    {
        private static readonly Dictionary<string, Func<DashboardItem>> itemKinds = new Dictionary<string, Func<DashboardItem>>
        {
            { "Grid", () => new GridDashboardItem() },
            { "Pivot", () => new PivotDashboardItem() },
            { "Chart", () => new ChartDashboardItem() },
            { "Gauge", () => new GaugeDashboardItem() },
            { "Card", () => new CardDashboardItem() },
            { "Pie", () => new PieDashboardItem() },
            { "Treemap", () => new TreemapDashboardItem() },
            { "ComboBox", () => new ComboBoxDashboardItem() },
            { "PieMap", () => new PieMapDashboardItem() },
            { "TextBox", () => new TextBoxDashboardItem() },
            { "TreeView", () => new TreeViewDashboardItem() },
            { "ScatterChart", () => new ScatterChartDashboardItem() },
            { "GeoPointMap", () => new GeoPointMapDashboardItem() },
        };

        public string Title { get; set; } = "";
        public DataSourceCollection DataSources { get; } = new DataSourceCollection();
        public DashboardItemCollection Items { get; } = new DashboardItemCollection();

        /// <summary>Reads the title, the named data sources and the items (each element of Items whose name is an item
        /// kind) of a layout.</summary>
        internal void LoadFromXml(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            DataSources.Clear();
            Items.Clear();
            if (root == null) return;
            XmlElement title = root["Title"];
            Title = title == null ? "" : title.GetAttribute("Text");
            XmlElement sources = root["DataSources"];
            if (sources != null)
                foreach (XmlElement e in sources.ChildNodes.OfType<XmlElement>())
                    DataSources.Add(new DashboardObjectDataSource(e.GetAttribute("Name")) { ComponentName = e.GetAttribute("ComponentName") });
            XmlElement items = root["Items"];
            if (items == null) return;
            foreach (XmlElement e in items.ChildNodes.OfType<XmlElement>())
            {
                Func<DashboardItem> make;
                // Elements of any other item kind, such as RangeFilter or Image, are skipped here.
                // DevExpress dashboards load those kinds as items too.
                if (!itemKinds.TryGetValue(e.Name, out make)) continue;
                DashboardItem item = make();
                item.ComponentName = e.GetAttribute("ComponentName");
                item.Name = e.GetAttribute("Name");
                item.DataSourceName = e.GetAttribute("DataSource");
                item.DataSource = DataSources.FirstOrDefault(d => d.ComponentName == item.DataSourceName && d.ComponentName != "");
                Items.Add(item);
            }
        }
    }

    /// <summary>Asks the handler for the rows of a data source.</summary>
    public class DataLoadingEventArgs : EventArgs
    {
        public DataLoadingEventArgs(string dataSourceName, string dataSourceComponentName)
        {
            DataSourceName = dataSourceName;
            DataSourceComponentName = dataSourceComponentName;
        }

        public string DataSourceName { get; }
        public string DataSourceComponentName { get; }
        public object Data { get; set; }
    }

    public delegate void DataLoadingEventHandler(object sender, DataLoadingEventArgs e);

    public class DataLoadingErrorEventArgs : EventArgs
    {
        public DataLoadingErrorEventArgs(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; }
        public bool Handled { get; set; }
    }

    public delegate void DataLoadingErrorEventHandler(object sender, DataLoadingErrorEventArgs e);
}

namespace DevExpress.DashboardWin
{
    using DevExpress.DashboardCommon;

    /// <summary>Shows a dashboard: one titled table per item, filled from the item's data source.</summary>
    public class DashboardViewer : UserControl, ISupportInitialize
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public DashboardViewer()
        {
            Controls.Add(panel);
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
        }

        public DashboardViewer(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event DataLoadingEventHandler DataLoading;
        public event DataLoadingErrorEventHandler DataLoadingError;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Dashboard Dashboard { get; private set; } = new Dashboard();

        public void BeginInit() { }

        public void EndInit() { }

        public void LoadDashboard(string filePath)
        {
            using (FileStream fs = File.OpenRead(filePath)) LoadDashboard(fs);
        }

        public void LoadDashboard(Stream stream)
        {
            Dashboard d = new Dashboard();
            d.LoadFromXml(stream);
            Dashboard = d;
            ReloadData();
        }

        /// <summary>Asks for the rows of each data source again, then shows the items.</summary>
        public void ReloadData()
        {
            foreach (DashboardObjectDataSource source in Dashboard.DataSources)
            {
                try
                {
                    DataLoadingEventArgs e = new DataLoadingEventArgs(source.Name, source.ComponentName);
                    DataLoading?.Invoke(this, e);
                    if (e.Data != null) source.DataSource = e.Data;
                    source.Fill();
                }
                catch (Exception ex)
                {
                    DataLoadingErrorEventArgs err = new DataLoadingErrorEventArgs(ex);
                    DataLoadingError?.Invoke(this, err);
                    if (!err.Handled) throw;
                }
            }
            ShowItems();
        }

        private void ShowItems()
        {
            panel.SuspendLayout();
            foreach (Control c in panel.Controls.Cast<Control>().ToList()) c.Dispose();
            panel.Controls.Clear();
            foreach (DashboardItem item in Dashboard.Items)
            {
                GroupBox box = new GroupBox { Text = item.Name, Width = 420, Height = 260 };
                DataGridView table = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    RowHeadersVisible = false,
                    BindingContext = new BindingContext(),
                };
                object data = item.DataSource?.DataSource;
                if (data != null) table.DataSource = data;
                box.Controls.Add(table);
                panel.Controls.Add(box);
            }
            panel.ResumeLayout();
        }
    }
}
