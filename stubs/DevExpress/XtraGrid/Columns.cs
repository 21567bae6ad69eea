// Stands in for DevExpress.XtraGrid.Columns and the summary items of DevExpress.XtraGrid: the columns of a grid view
// (field, caption, visibility, width, format, filter, summaries).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>A total of one field over the rows (a footer or group summary).</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }

        /// <summary>The value computed over the view's rows when it was last shown.</summary>
        public object SummaryValue { get; internal set; }

        public string GetFormatDisplayText(string format, object value)
        {
            if (value == null) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value);
            return format.Contains("{0") ? string.Format(format, value) : (value is IFormattable f ? f.ToString(format, null) : Convert.ToString(value));
        }

        public string GetDisplayText(object value)
        {
            return GetFormatDisplayText(DisplayFormat, value);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public DevExpress.XtraGrid.Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection : List<GridSummaryItem>
    {
        internal event EventHandler Changed;

        public new void Add(GridSummaryItem item)
        {
            base.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public new bool Remove(GridSummaryItem item)
        {
            bool removed = base.Remove(item);
            Changed?.Invoke(this, EventArgs.Empty);
            return removed;
        }

        public new void Clear()
        {
            base.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class GridColumnSummaryItemCollection : GridSummaryItemCollection
    {
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            GridColumnSummaryItem item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }
    }

    public class GridGroupSummaryItemCollection : GridSummaryItemCollection
    {
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInGroupColumnFooter, string displayFormat)
        {
            GridGroupSummaryItem item = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat);
            Add(item);
            return item;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A filter of one column, held as its row-filter text.</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

        public ColumnFilterInfo() : this("") { }

        public ColumnFilterInfo(string filterString)
        {
            FilterString = filterString ?? "";
        }

        public ColumnFilterInfo(string filterString, object value) : this(filterString)
        {
            Value = value;
        }

        public string FilterString { get; }
        public object Value { get; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowGroup { get; set; } = true;
    }

    /// <summary>A column of a grid view.</summary>
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;
        private string caption;

        public GridColumn()
        {
            Summary.Changed += (s, e) => View?.OnLayoutChanged();
        }

        public ColumnView View { get; internal set; }

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        private int width = 75;

        public int Width
        {
            get { return width; }
            set { width = value; View?.GridControl?.OnColumnWidthSet(this); }
        }

        public object Tag { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public string ToolTip { get; set; } = "";
        public ColumnSortOrder SortOrder { get; set; }
        public int GroupIndex { get; set; } = -1;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        /// <summary>The first summary item of the column, or null.</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get { return Summary.OfType<GridColumnSummaryItem>().FirstOrDefault(); }
        }

        /// <summary>The header text: the caption, else the field name.</summary>
        public string Caption
        {
            // An unset caption reads back as the raw field name here, unlike DevExpress, where the
            // Caption property keeps the empty text that was set and only the header and
            // GetCaption supply a default.
            get { return string.IsNullOrEmpty(caption) ? FieldName : caption; }
            set { caption = value; View?.OnLayoutChanged(); }
        }

        public string GetCaption()
        {
            return Caption;
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visibleIndex >= 0 && c != this);
                if (!value) visibleIndex = -1;
                View?.OnLayoutChanged();
            }
        }

        /// <summary>The position among the shown columns; a negative value hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = visibleIndex >= 0;
                View?.OnLayoutChanged();
            }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set
            {
                filterInfo = value ?? ColumnFilterInfo.Empty;
                View?.OnFilterChanged();
            }
        }

        internal void SetFilterSilently(ColumnFilterInfo value)
        {
            filterInfo = value ?? ColumnFilterInfo.Empty;
        }

        public bool ReadOnly { get { return OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit; } }

        /// <summary>Sets the width to fit the header and the shown cells.</summary>
        public void BestFit()
        {
            View?.BestFitColumn(this);
        }

        public override string ToString()
        {
            return Caption;
        }
    }

    /// <summary>The columns of a view, reachable by field name.</summary>
    public class GridColumnCollection : List<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>The column with this field name (or, failing that, this name); null if none.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    ?? this.FirstOrDefault(c => string.Equals(c.Name, fieldName, StringComparison.OrdinalIgnoreCase));
            }
        }

        internal GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        public new void Add(GridColumn column)
        {
            column.View = view;
            base.Add(column);
            view?.OnLayoutChanged();
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
            {
                c.View = view;
                base.Add(c);
            }
            view?.OnLayoutChanged();
        }

        public new void Clear()
        {
            base.Clear();
            view?.OnLayoutChanged();
        }

        public new bool Remove(GridColumn column)
        {
            bool removed = base.Remove(column);
            view?.OnLayoutChanged();
            return removed;
        }
    }
}
