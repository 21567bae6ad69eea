// Stands in for DevExpress XtraPivotGrid's PivotGridControl: a control that groups the rows of its DataSource by
// the row and column fields, sums the data fields per cell and shows the result in a read-only table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsPrint
    {
        public PivotGridOptionsPrint()
        {
            PageSettings = new PivotGridPageSettings();
            PrintColumnHeaders = PrintDataHeaders = PrintFilterHeaders = DefaultBoolean.Default;
        }

        public DefaultBoolean PrintFilterHeaders { get; set; }
        public DefaultBoolean PrintDataHeaders { get; set; }
        public DefaultBoolean PrintColumnHeaders { get; set; }
        public PivotGridPageSettings PageSettings { get; private set; }
    }

    public class PivotGridPageSettings
    {
        public PivotGridPageSettings()
        {
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.A4;
        }

        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
    }

    public class PivotGridOptionsSelection
    {
        public bool CellSelection { get; set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        internal PopupMenuShowingEventArgs(DXPopupMenu menu)
        {
            Menu = menu;
        }

        /// <summary>The menu about to show; handlers may remove or change its items.</summary>
        public DXPopupMenu Menu { get; private set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>
    /// Unlike the DevExpress control, which draws its own pivot with field headers and subtotals
    /// per field group, this stub fills a read-only DataGridView with the table from BuildTable and
    /// shows grand totals only.
    /// </summary>
    public class PivotGridControl : Control, ISupportInitialize
    {
        private const string GrandTotal = "Grand Total";

        private readonly DataGridView view = new DataGridView();
        private object dataSource;
        private string dataMember = "";
        private bool initializing, rebuildPending;

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection();
            Fields.ListChanged += (s, e) => ScheduleRebuild();
            OptionsPrint = new PivotGridOptionsPrint();
            OptionsSelection = new PivotGridOptionsSelection();
            ActiveFilterString = "";
            view.Dock = DockStyle.Fill;
            view.ReadOnly = true;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.RowHeadersVisible = false;
            view.MouseUp += View_MouseUp;
            Controls.Add(view);
        }

        public event PivotGridCustomFieldSortEventHandler CustomFieldSort;
        public event PivotGridCustomSummaryEventHandler CustomSummary;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public PivotGridFieldCollection Fields { get; private set; }
        public PivotGridOptionsPrint OptionsPrint { get; private set; }
        public PivotGridOptionsSelection OptionsSelection { get; private set; }
        /// <summary>
        /// Here the text is applied as a DataView RowFilter expression in SourceView, and an
        /// expression that does not parse is silently dropped. The DevExpress property takes text
        /// in its own criteria language.
        /// </summary>
        public string ActiveFilterString { get; set; }

        /// <summary>
        /// Only a DataTable, DataView or DataSet gives rows in this stub (see SourceView). Any
        /// other source, such as a list of objects that the DevExpress control can bind to, leaves
        /// the pivot empty.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; ScheduleRebuild(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; ScheduleRebuild(); }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            ScheduleRebuild();
        }

        public void BestFit()
        {
            Rebuild();
            view.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>Writes the fields (name, area, order, format) as XML.</summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options = null)
        {
            // The options argument is ignored, and only these field settings are written.
            // DevExpress layouts also hold the control's options and follow the OptionsLayoutBase
            // passed in.
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = Encoding.ASCII, Indent = true, CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("PivotGridLayout");
                foreach (PivotGridField f in Fields)
                {
                    w.WriteStartElement("Field");
                    w.WriteAttributeString("FieldName", f.FieldName);
                    w.WriteAttributeString("Name", f.Name ?? "");
                    w.WriteAttributeString("Area", f.Area.ToString());
                    w.WriteAttributeString("AreaIndex", f.AreaIndex.ToString());
                    w.WriteAttributeString("SortMode", f.SortMode.ToString());
                    w.WriteAttributeString("SummaryType", f.SummaryType.ToString());
                    w.WriteAttributeString("FormatType", f.CellFormat.FormatType.ToString());
                    w.WriteAttributeString("FormatString", f.CellFormat.FormatString ?? "");
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Reads a layout written by SaveLayoutToStream: known fields take the saved settings, others are added.</summary>
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options = null)
        {
            // The options argument is ignored here as well.
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Field"))
            {
                string name = e.GetAttribute("FieldName");
                PivotGridField f = Fields[name];
                if (f == null)
                {
                    f = new PivotGridField { FieldName = name, Name = e.GetAttribute("Name") };
                    Fields.Add(f);
                }
                f.Area = (PivotArea)Enum.Parse(typeof(PivotArea), e.GetAttribute("Area"));
                f.AreaIndex = int.Parse(e.GetAttribute("AreaIndex"));
                f.SortMode = (PivotSortMode)Enum.Parse(typeof(PivotSortMode), e.GetAttribute("SortMode"));
                f.SummaryType = (PivotSummaryType)Enum.Parse(typeof(PivotSummaryType), e.GetAttribute("SummaryType"));
                f.CellFormat.FormatType = (FormatType)Enum.Parse(typeof(FormatType), e.GetAttribute("FormatType"));
                f.CellFormat.FormatString = e.GetAttribute("FormatString");
            }
        }

        /// <summary>Right click: the grid's menu (refresh, field chooser), after PopupMenuShowing handlers changed it.</summary>
        private void View_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            // Only these two items are offered, far fewer than the DevExpress pivot's own header
            // and field menus.
            DXPopupMenu menu = new DXPopupMenu();
            menu.Items.Add(new DXMenuItem("Refresh Data", (s, a) => Rebuild()));
            menu.Items.Add(new DXMenuItem("Show Field Chooser", (s, a) => ShowFieldChooser()) { BeginGroup = true });
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
            if (menu.Items.Count > 0) menu.ShowPopup(view, e.Location);
        }

        /// <summary>Lists the fields; a checked field is shown (a filter field is moved to the rows), an unchecked one is
        /// moved to the filter area.</summary>
        private void ShowFieldChooser()
        {
            // A modal checked list stands in for the DevExpress customization form, where fields
            // are dragged between areas. Here checking a field only moves a filter field to the
            // rows, and unchecking moves any field to the filter area.
            using (Form form = new Form())
            {
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (PivotGridField f in Fields) list.Items.Add(f, f.Area != PivotArea.FilterArea);
                list.ItemCheck += (s, a) =>
                {
                    PivotGridField f = (PivotGridField)list.Items[a.Index];
                    if (a.NewValue == CheckState.Checked && f.Area == PivotArea.FilterArea) f.Area = PivotArea.RowArea;
                    else if (a.NewValue == CheckState.Unchecked) f.Area = PivotArea.FilterArea;
                };
                form.Text = "Field Chooser";
                form.Size = new System.Drawing.Size(260, 400);
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(list);
                form.ShowDialog(FindForm());
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ScheduleRebuild();
        }

        private void ScheduleRebuild()
        {
            if (initializing || rebuildPending || !IsHandleCreated) return;
            rebuildPending = true;
            BeginInvoke((MethodInvoker)delegate { if (rebuildPending) Rebuild(); });
        }

        private void Rebuild()
        {
            rebuildPending = false;
            view.DataSource = BuildTable();
        }

        /// <summary>The source rows (DataTable, DataView, DataSet + DataMember), filtered by ActiveFilterString.</summary>
        private DataView SourceView()
        {
            DataTable table = null;
            if (dataSource is DataView dv) table = dv.Table;
            else if (dataSource is DataTable dt) table = dt;
            else if (dataSource is DataSet ds && ds.Tables.Count > 0)
                table = dataMember != "" && ds.Tables.Contains(dataMember) ? ds.Tables[dataMember] : ds.Tables[0];
            if (table == null) return null;
            DataView result = new DataView(table);
            if (dataSource is DataView src) result.RowFilter = src.RowFilter;
            if (!string.IsNullOrEmpty(ActiveFilterString))
            {
                try { result.RowFilter = ActiveFilterString; } catch (Exception) { }
            }
            return result;
        }

        /// <summary>The pivot as a table of display texts: the row field columns, one column per column value and data
        /// field, the grand totals per data field, and a grand total row. Used for the screen and for printing.</summary>
        internal DataTable BuildTable()
        {
            DataTable result = new DataTable("Pivot");
            DataView source = SourceView();
            if (source == null) return result;
            DataColumnCollection cols = source.Table.Columns;

            List<PivotGridField> rowFields = Fields.InArea(PivotArea.RowArea).FindAll(f => cols.Contains(f.FieldName));
            List<PivotGridField> colFields = Fields.InArea(PivotArea.ColumnArea).FindAll(f => cols.Contains(f.FieldName));
            List<PivotGridField> dataFields = Fields.InArea(PivotArea.DataArea).FindAll(f => cols.Contains(f.FieldName));

            List<DataRow> rows = new List<DataRow>();
            foreach (DataRowView rv in source) rows.Add(rv.Row);

            List<object[]> rowKeys = Keys(rows, rowFields);
            List<object[]> colKeys = Keys(rows, colFields);

            foreach (PivotGridField f in rowFields) result.Columns.Add(Unique(result, f.FieldName), typeof(string));
            List<string> cellColumns = new List<string>();
            foreach (object[] ck in colKeys)
                foreach (PivotGridField df in dataFields)
                {
                    List<string> parts = new List<string>();
                    foreach (object v in ck) parts.Add(Convert.ToString(v));
                    if (dataFields.Count > 1 || parts.Count == 0) parts.Add(df.FieldName);
                    string name = Unique(result, string.Join(" | ", parts));
                    result.Columns.Add(name, typeof(string));
                    cellColumns.Add(name);
                }
            bool columnTotals = colFields.Count > 0;
            if (columnTotals)
                foreach (PivotGridField df in dataFields)
                    result.Columns.Add(Unique(result, GrandTotal + (dataFields.Count > 1 ? " | " + df.FieldName : "")), typeof(string));

            List<object[]> rowKeysWithTotal = new List<object[]>(rowKeys);
            if (rowFields.Count > 0) rowKeysWithTotal.Add(null);
            foreach (object[] rk in rowKeysWithTotal)
            {
                List<DataRow> inRow = rk == null ? rows : rows.FindAll(r => Matches(r, rowFields, rk));
                DataRow outRow = result.NewRow();
                for (int i = 0; i < rowFields.Count; i++)
                    outRow[i] = rk == null ? (i == 0 ? GrandTotal : "") : Display(rk[i]);
                int c = rowFields.Count;
                foreach (object[] ck in colKeys)
                {
                    List<DataRow> inCell = inRow.FindAll(r => Matches(r, colFields, ck));
                    foreach (PivotGridField df in dataFields) outRow[c++] = Summary(df, inCell);
                }
                if (columnTotals)
                    foreach (PivotGridField df in dataFields) outRow[c++] = Summary(df, inRow);
                result.Rows.Add(outRow);
            }
            return result;
        }

        private static string Unique(DataTable t, string name)
        {
            string n = name == "" ? " " : name;
            for (int i = 2; t.Columns.Contains(n); i++) n = name + " (" + i + ")";
            return n;
        }

        private static string Display(object v)
        {
            if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString();
            return Convert.ToString(v);
        }

        private static bool Matches(DataRow r, List<PivotGridField> fields, object[] key)
        {
            for (int i = 0; i < fields.Count; i++)
                if (!Equals(r[fields[i].FieldName], key[i])) return false;
            return true;
        }

        /// <summary>The distinct value combinations of the fields, ordered field by field (CustomFieldSort for Custom).</summary>
        private List<object[]> Keys(List<DataRow> rows, List<PivotGridField> fields)
        {
            List<object[]> keys = new List<object[]>();
            HashSet<string> seen = new HashSet<string>();
            foreach (DataRow r in rows)
            {
                object[] key = new object[fields.Count];
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < fields.Count; i++)
                {
                    key[i] = r[fields[i].FieldName];
                    sb.Append(key[i]).Append('\u0001');
                }
                if (seen.Add(sb.ToString())) keys.Add(key);
            }
            keys.Sort((a, b) =>
            {
                for (int i = 0; i < fields.Count; i++)
                {
                    int c = CompareValues(fields[i], a[i], b[i]);
                    if (c != 0) return c;
                }
                return 0;
            });
            return keys;
        }

        private int CompareValues(PivotGridField field, object v1, object v2)
        {
            if (field.SortMode == PivotSortMode.Custom && CustomFieldSort != null)
            {
                PivotGridCustomFieldSortEventArgs e = new PivotGridCustomFieldSortEventArgs(field, v1, v2);
                CustomFieldSort(this, e);
                if (e.Handled) return e.Result;
            }
            bool n1 = v1 == null || v1 is DBNull, n2 = v2 == null || v2 is DBNull;
            if (n1 || n2) return n1 == n2 ? 0 : n1 ? -1 : 1;
            if (v1 is IComparable c1 && v1.GetType() == v2.GetType()) return c1.CompareTo(v2);
            return string.Compare(Convert.ToString(v1), Convert.ToString(v2), StringComparison.CurrentCulture);
        }

        /// <summary>The cell text of a data field over some source rows: the sum of numbers, the count of other values,
        /// or what the CustomSummary handler gives.</summary>
        private string Summary(PivotGridField df, List<DataRow> rows)
        {
            object value;
            if (rows.Count == 0) return "";
            Type type = rows[0].Table.Columns[df.FieldName].DataType;
            if (df.SummaryType == PivotSummaryType.Custom && CustomSummary != null)
            {
                PivotGridCustomSummaryEventArgs e = new PivotGridCustomSummaryEventArgs(df, rows);
                CustomSummary(this, e);
                value = e.CustomValue;
            }
            else if (df.SummaryType != PivotSummaryType.Count && IsNumeric(type))
            {
                // Every summary type other than Count ends in a plain sum here, as does Custom
                // without a handler, so Average, Min and Max show sums. The DevExpress control
                // computes each of them.
                decimal sum = 0;
                foreach (DataRow r in rows)
                    if (!(r[df.FieldName] is DBNull)) sum += Convert.ToDecimal(r[df.FieldName]);
                value = sum;
            }
            else
            {
                int count = 0;
                foreach (DataRow r in rows) if (!(r[df.FieldName] is DBNull)) count++;
                value = count;
            }
            return df.CellFormat.GetDisplayText(value);
        }

        private static bool IsNumeric(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
            }
            return false;
        }
    }
}
