// Stands in for DevExpress.XtraGrid.Views.Base: BaseView and ColumnView, the data side of a grid view. A view reads
// the rows of its grid's data source (a DataTable is read through a DataView of its own, which takes the column
// filters and sorting); a row handle is the position of a row in that list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view shown by a grid control.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private int initCount;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public GridControl GridControl { get; set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }

        public bool IsLoading { get { return initCount > 0; } }

        /// <summary>Moves the input focus to the grid that shows this view.</summary>
        public bool Focus()
        {
            return GridControl != null && GridControl.FocusGrid();
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnLayoutChanged();
        }

        /// <summary>Called when columns or settings change, so the grid shows them.</summary>
        protected internal virtual void OnLayoutChanged()
        {
        }

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
    }

    /// <summary>The filters of a view's columns.</summary>
    public class ViewFilter : IEnumerable<GridColumn>
    {
        private readonly ColumnView view;

        internal ViewFilter(ColumnView view)
        {
            this.view = view;
        }

        private IEnumerable<GridColumn> Filtered
        {
            get { return view.Columns.Where(c => !string.IsNullOrEmpty(c.FilterInfo.FilterString)); }
        }

        public int Count { get { return Filtered.Count(); } }

        public void Add(GridColumn column, ColumnFilterInfo filterInfo)
        {
            if (column != null) column.FilterInfo = filterInfo;
        }

        public void Clear()
        {
            view.ClearColumnsFilter();
        }

        public IEnumerator<GridColumn> GetEnumerator() { return Filtered.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A view of rows and columns over the grid's data source.</summary>
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        private bool multiSelect;

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
    }

    public class ColumnView : BaseView
    {
        private IList rows = new object[0];
        private DataView dataView;
        private string baseFilter = "";
        private string extraFilter = "";
        internal int focusedRowHandle = GridControl.InvalidRowHandle;
        internal GridColumn focusedColumn;
        private int updateCount;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler ShownEditor;
        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }

        /// <summary>The shown columns, in their visible order.</summary>
        public List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        /// <summary>The list the rows come from (a DataView of its own for a DataTable source).</summary>
        public object DataSource { get { return (object)dataView ?? rows; } }

        internal IList Rows { get { return rows; } }

        /// <summary>Reads the rows of a new data source; with no columns yet, one column is made for each field.</summary>
        internal void SetDataSource(object source, string member)
        {
            dataView = null;
            baseFilter = "";
            object list = source;
            if (source is DataSet ds)
                list = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (list is DataTable table)
                dataView = new DataView(table);
            else if (list is DataView dv)
            {
                dataView = new DataView(dv.Table, dv.RowFilter, dv.Sort, dv.RowStateFilter);
                baseFilter = dv.RowFilter ?? "";
            }
            if (dataView != null)
            {
                dataView.AllowNew = false;
                rows = dataView;
            }
            else
                rows = list == null ? new object[0] : (ListBindingHelper.GetList(list, source is DataSet ? null : member) as IList ?? new object[0]);
            if (Columns.Count == 0) PopulateColumns();
            ApplyFilter();
            focusedRowHandle = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            GridControl?.OnDataChanged();
        }

        /// <summary>Makes one shown column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            PropertyDescriptorCollection props = dataView != null
                ? ((ITypedList)dataView).GetItemProperties(null)
                : ListBindingHelper.GetListItemProperties(rows);
            int i = 0;
            foreach (PropertyDescriptor pd in props)
            {
                GridColumn c = new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name, Caption = pd.DisplayName };
                c.View = this;
                Columns.Add(c);
                c.VisibleIndex = i++;
            }
        }

        // ---- rows and cells ----

        public int RowCount { get { return rows.Count; } }

        /// <summary>
        /// No group rows are built in this stub, so RowCount always equals DataRowCount; in
        /// DevExpress, RowCount also counts the visible group rows.
        /// </summary>
        public int DataRowCount { get { return rows.Count; } }

        internal bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;
        }

        private GridColumn ColumnOf(string fieldName)
        {
            return Columns[fieldName];
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            if (row is DataRowView drv)
                return drv.Row.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return pd?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) return column == null ? null : GridControl?.GetAutoFilterText(column);
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : column.DisplayFormat.GetDisplayText(GetRowCellValue(rowHandle, column));
        }

        internal void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            GridColumn column = ColumnOf(fieldName);
            if (row is DataRowView drv)
            {
                DataColumn dc = drv.Row.Table.Columns[fieldName];
                if (dc == null) return;
                drv.Row[dc] = value == null ? DBNull.Value : value;
            }
            else
            {
                PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
                if (pd == null || pd.IsReadOnly) return;
                pd.SetValue(row, value == null || value is DBNull ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType));
            }
            GridControl?.OnRowChanged(rowHandle);
            if (column != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        internal void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null) SetRowCellValue(rowHandle, column.FieldName, value);
        }

        // ---- focus ----

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value != GridControl.AutoFilterRowHandle && value != GridControl.InvalidRowHandle)
                    value = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(value, rows.Count - 1));
                SetFocusedRow(value);
                GridControl?.ShowFocusedRow();
            }
        }

        internal void SetFocusedRow(int handle)
        {
            if (handle == focusedRowHandle) return;
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                SetFocusedColumn(value);
                GridControl?.ShowFocusedRow();
            }
        }

        internal void SetFocusedColumn(GridColumn column)
        {
            if (column == focusedColumn) return;
            GridColumn prev = focusedColumn;
            focusedColumn = column;
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, column));
        }

        // ---- selection ----

        public int[] GetSelectedRows()
        {
            int[] sel = GridControl == null ? new int[0] : GridControl.GetSelectedRowHandles();
            if (sel.Length == 0 && IsValidRowHandle(focusedRowHandle) && GridControl?.MultiSelectAllowed != true) return new[] { focusedRowHandle };
            return sel;
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }

        public void SelectRow(int rowHandle) { GridControl?.SetRowSelected(rowHandle, true); }

        public void UnselectRow(int rowHandle) { GridControl?.SetRowSelected(rowHandle, false); }

        // ---- filter and sort ----

        /// <summary>The filter of all columns plus the view's own filter string, joined by And.</summary>
        public string ActiveFilterString
        {
            get { return BuildFilter(false); }
            set
            {
                foreach (GridColumn c in Columns) c.SetFilterSilently(ColumnFilterInfo.Empty);
                extraFilter = value ?? "";
                OnFilterChanged();
            }
        }

        public CriteriaOperator ActiveFilterCriteria
        {
            get { return CriteriaOperator.Parse(ActiveFilterString); }
            set { ActiveFilterString = value == null ? "" : value.ToString(); }
        }

        private string BuildFilter(bool withBase)
        {
            List<string> parts = new List<string>();
            if (withBase && !string.IsNullOrEmpty(baseFilter)) parts.Add(baseFilter);
            parts.AddRange(Columns.Select(c => c.FilterInfo.FilterString).Where(f => !string.IsNullOrEmpty(f)));
            if (!string.IsNullOrEmpty(extraFilter)) parts.Add(extraFilter);
            if (parts.Count == 1) return parts[0];
            return string.Join(" And ", parts.Select(p => "(" + p + ")"));
        }

        internal protected virtual void OnFilterChanged()
        {
            ApplyFilter();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            GridControl?.OnDataChanged();
        }

        private void ApplyFilter()
        {
            // Filtering and sorting work only for DataTable and DataView sources, through the
            // DataView. For any other list, the column filters and sort orders leave the rows as
            // they are, while DevExpress filters and sorts any list.
            if (dataView == null) return;
            string filter = BuildFilter(true);
            // The joined string is read as an ADO.NET DataColumn expression by RowFilter, not
            // evaluated as DevExpress criteria as the library does.
            try { dataView.RowFilter = filter; }
            catch (Exception)
            {
                // A condition the row filter cannot read leaves the rows unfiltered by it.
                try { dataView.RowFilter = baseFilter; } catch (Exception) { dataView.RowFilter = ""; }
            }
            // Group indexes play no part in the sort and no group rows are made, unlike
            // DevExpress, which sorts by grouped columns first.
            string sort = string.Join(", ", Columns.Where(c => c.SortOrder != ColumnSortOrder.None && dataView.Table.Columns.Contains(c.FieldName))
                .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
            if (sort != "" || !string.IsNullOrEmpty(dataView.Sort)) dataView.Sort = sort;
            if (focusedRowHandle >= rows.Count) focusedRowHandle = rows.Count - 1;
        }

        public void ClearColumnsFilter()
        {
            foreach (GridColumn c in Columns) c.SetFilterSilently(ColumnFilterInfo.Empty);
            extraFilter = "";
            OnFilterChanged();
        }

        internal void ClearSorting()
        {
            foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None;
            ApplyFilter();
            GridControl?.OnDataChanged();
        }

        /// <summary>Reads the data source again.</summary>
        internal void RefreshData()
        {
            ApplyFilter();
            GridControl?.OnDataChanged();
        }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) OnLayoutChanged();
        }

        internal bool IsUpdating { get { return updateCount > 0 || IsLoading; } }

        protected internal override void OnLayoutChanged()
        {
            if (!IsUpdating) GridControl?.OnLayoutChanged();
        }

        internal void BestFitColumn(GridColumn column)
        {
            GridControl?.BestFit(column);
        }

        public void BestFitColumns()
        {
            foreach (GridColumn c in VisibleColumns) BestFitColumn(c);
        }

        /// <param name="fast">Kept for the callers; the widths are measured the same way.</param>
        public void BestFitColumns(bool fast)
        {
            BestFitColumns();
        }

        // ---- editor ----

        /// <summary>The editor open in the focused cell (or the auto-filter cell), or null.</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return GridControl?.ActiveEditor; } }

        public object EditingValue
        {
            get { return ActiveEditor?.EditValue; }
            set { if (ActiveEditor != null) ActiveEditor.EditValue = value; }
        }

        public void ShowEditor() { GridControl?.ShowEditor(); }

        internal void RaiseShownEditor() { ShownEditor?.Invoke(this, EventArgs.Empty); }

        // ---- layout ----

        /// <summary>Writes the columns (field, caption, shown position, width, sort, filter) as XML.</summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options = null)
        {
            // The options argument is ignored, and the XML is this stub's own Layout/Column
            // format, so it cannot be read by DevExpress's RestoreLayoutFromStream, nor can
            // layouts saved by DevExpress be read here.
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("Layout");
                w.WriteAttributeString("Filter", extraFilter);
                foreach (GridColumn c in Columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("FieldName", c.FieldName);
                    w.WriteAttributeString("Name", c.Name);
                    w.WriteAttributeString("Caption", c.Caption);
                    w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString());
                    w.WriteAttributeString("Width", c.Width.ToString());
                    w.WriteAttributeString("SortOrder", c.SortOrder.ToString());
                    w.WriteAttributeString("GroupIndex", c.GroupIndex.ToString());
                    w.WriteAttributeString("Filter", c.FilterInfo.FilterString);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Reads a layout written by SaveLayoutToStream; columns of fields that are gone are skipped.</summary>
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options = null)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            // A root other than Layout is skipped without error, so a stream in DevExpress's own
            // layout format changes nothing here.
            if (root == null || root.Name != "Layout") return;
            BeginUpdate();
            try
            {
                foreach (XmlElement e in root.SelectNodes("Column"))
                {
                    GridColumn c = Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
                    if (c == null) continue;
                    c.Caption = e.GetAttribute("Caption");
                    int n;
                    if (int.TryParse(e.GetAttribute("VisibleIndex"), out n)) c.VisibleIndex = n;
                    if (int.TryParse(e.GetAttribute("Width"), out n)) c.Width = n;
                    if (int.TryParse(e.GetAttribute("GroupIndex"), out n)) c.GroupIndex = n;
                    ColumnSortOrder so;
                    if (Enum.TryParse(e.GetAttribute("SortOrder"), out so)) c.SortOrder = so;
                    c.SetFilterSilently(new ColumnFilterInfo(e.GetAttribute("Filter")));
                }
                extraFilter = root.GetAttribute("Filter");
            }
            finally { EndUpdate(); }
            OnFilterChanged();
        }

    }
}
