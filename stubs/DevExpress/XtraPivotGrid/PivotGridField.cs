// Stands in for DevExpress XtraPivotGrid (pivot fields, their areas, sort and summary settings, and the event
// arguments the pivot grid raises).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using DevExpress.Utils;

namespace DevExpress.Data.PivotGrid
{
    /// <summary>How the values of a data field are summed up in one pivot cell.</summary>
    public enum PivotSummaryType { Sum, Count, Custom }
}

namespace DevExpress.XtraPivotGrid
{
    using DevExpress.Data.PivotGrid;

    /// <summary>Where a field stands in the pivot: row headers, column headers, filter list or the data cells.</summary>
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    /// <summary>How the values of a row / column field are ordered; Custom asks the grid's CustomFieldSort handler.</summary>
    public enum PivotSortMode { Default, Custom }

    /// <summary>The kind of a row / column value: a plain value, a total or the grand total.</summary>
    public enum PivotGridValueType { Value, Total, GrandTotal }

    /// <summary>One column of the data source placed in an area of the pivot.</summary>
    public class PivotGridFieldBase
    {
        private PivotArea area = PivotArea.FilterArea;
        private int areaIndex = -1;

        internal PivotGridFieldCollection Collection;

        public PivotGridFieldBase()
        {
            CellFormat = new FormatInfo();
            FieldName = "";
            Name = "";
        }

        public string FieldName { get; set; }
        public string Name { get; set; }
        public FormatInfo CellFormat { get; private set; }
        public PivotSortMode SortMode { get; set; }
        public PivotSummaryType SummaryType { get; set; }

        public PivotArea Area
        {
            get { return area; }
            set { area = value; Changed(); }
        }

        public int AreaIndex
        {
            get { return areaIndex; }
            set { areaIndex = value; Changed(); }
        }

        private void Changed()
        {
            if (Collection != null) Collection.OnChanged();
        }

        /// <summary>The field reads as its column name (handlers compare it with a name).</summary>
        public override string ToString()
        {
            return FieldName;
        }
    }

    public class PivotGridField : PivotGridFieldBase
    {
    }

    /// <summary>The fields of a pivot grid; adding or moving a field rebuilds the grid.</summary>
    public class PivotGridFieldCollection : IEnumerable<PivotGridField>
    {
        private readonly List<PivotGridField> fields = new List<PivotGridField>();
        internal event EventHandler ListChanged;

        public int Count { get { return fields.Count; } }

        /// <summary>The field with this field name (or control name); null when there is none.</summary>
        public PivotGridField this[string fieldName]
        {
            get
            {
                foreach (PivotGridField f in fields)
                    if (string.Equals(f.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return f;
                foreach (PivotGridField f in fields)
                    if (string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase)) return f;
                return null;
            }
        }

        public PivotGridField Add(string fieldName, PivotArea area)
        {
            PivotGridField field = new PivotGridField();
            field.FieldName = fieldName;
            field.Name = "field" + fieldName;
            field.Area = area;
            Add(field);
            return field;
        }

        internal void Add(PivotGridField field)
        {
            if (field.AreaIndex < 0) field.AreaIndex = CountIn(field.Area);
            field.Collection = this;
            fields.Add(field);
            OnChanged();
        }

        public void AddRange(PivotGridField[] newFields)
        {
            foreach (PivotGridField f in newFields) Add(f);
        }

        public bool Contains(PivotGridField field)
        {
            return field != null && fields.Contains(field);
        }

        public void Clear()
        {
            foreach (PivotGridField f in fields) f.Collection = null;
            fields.Clear();
            OnChanged();
        }

        private int CountIn(PivotArea area)
        {
            int n = 0;
            foreach (PivotGridField f in fields) if (f.Area == area) n++;
            return n;
        }

        /// <summary>The fields of one area in their area order.</summary>
        internal List<PivotGridField> InArea(PivotArea area)
        {
            List<PivotGridField> list = fields.FindAll(f => f.Area == area);
            list.Sort((a, b) => a.AreaIndex != b.AreaIndex ? a.AreaIndex.CompareTo(b.AreaIndex) : fields.IndexOf(a).CompareTo(fields.IndexOf(b)));
            return list;
        }

        internal void OnChanged()
        {
            ListChanged?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator<PivotGridField> GetEnumerator() { return fields.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return fields.GetEnumerator(); }
    }

    /// <summary>One source row behind a pivot cell; values are read by column name.</summary>
    public class PivotDrillDownDataRow
    {
        private readonly DataRow row;

        internal PivotDrillDownDataRow(DataRow row) { this.row = row; }

        public object this[string fieldName] { get { return row[fieldName]; } }
    }

    /// <summary>The source rows behind a pivot cell.</summary>
    public class PivotDrillDownDataSource : IEnumerable
    {
        private readonly List<PivotDrillDownDataRow> rows = new List<PivotDrillDownDataRow>();

        internal PivotDrillDownDataSource(IEnumerable<DataRow> source)
        {
            foreach (DataRow r in source) rows.Add(new PivotDrillDownDataRow(r));
        }

        public IEnumerator GetEnumerator() { return rows.GetEnumerator(); }
    }

    public class PivotGridCustomFieldSortEventArgs : EventArgs
    {
        internal PivotGridCustomFieldSortEventArgs(PivotGridField field, object value1, object value2)
        {
            Field = field;
            Value1 = value1;
            Value2 = value2;
        }

        public PivotGridField Field { get; private set; }
        public object Value1 { get; private set; }
        public object Value2 { get; private set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void PivotGridCustomFieldSortEventHandler(object sender, PivotGridCustomFieldSortEventArgs e);

    public class PivotGridCustomSummaryEventArgs : EventArgs
    {
        private readonly IEnumerable<DataRow> rows;

        internal PivotGridCustomSummaryEventArgs(PivotGridField dataField, IEnumerable<DataRow> rows)
        {
            DataField = dataField;
            this.rows = rows;
        }

        public PivotGridField DataField { get; private set; }
        public object CustomValue { get; set; }

        public PivotDrillDownDataSource CreateDrillDownDataSource()
        {
            return new PivotDrillDownDataSource(rows);
        }
    }

    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);

    /// <summary>Lets a handler change the look of one cell, knowing whether its row / column is a total.</summary>
    public class PivotCustomAppearanceEventArgs : EventArgs
    {
        internal PivotCustomAppearanceEventArgs(PivotGridValueType columnValueType, PivotGridValueType rowValueType, AppearanceObject appearance)
        {
            ColumnValueType = columnValueType;
            RowValueType = rowValueType;
            Appearance = appearance;
        }

        public PivotGridValueType ColumnValueType { get; private set; }
        public PivotGridValueType RowValueType { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
}
