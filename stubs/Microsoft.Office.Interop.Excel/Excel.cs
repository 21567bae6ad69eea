// Stands in for the Excel automation interop (Microsoft.Office.Interop.Excel). Excel does not run here, so the
// Application, Workbooks, Worksheet and Range members the code calls work on .xlsx files through ClosedXML:
// Open reads a file, cells are read and written, SaveCopyAs writes a file. Making the application visible
// saves the active workbook into the temp folder (there is no Excel window to show it in).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignGeneral = 1, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlOpenXMLWorkbook = 51, xlCSV = 6, xlExcel8 = 56 }
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }
    public enum XlRangeValueDataType { xlRangeValueDefault = 10, xlRangeValueXMLSpreadsheet = 11, xlRangeValueMSPersistXML = 12 }

    /// <summary>The interface face of Workbook, as the interop assembly declares it.</summary>
    public interface _Workbook
    {
        dynamic ActiveSheet { get; }
        Sheets Sheets { get; }
        void Close(params object[] options);
    }

    /// <summary>The interface face of Worksheet, as the interop assembly declares it.</summary>
    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Range UsedRange { get; }
    }

    /// <summary>The interface face of Application, as the interop assembly declares it.</summary>
    public interface _Application
    {
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        dynamic ActiveSheet { get; }
        bool Visible { get; set; }
        void Quit();
    }

    /// <summary>Excel's application object; `new Application()` creates an ApplicationClass, as with the interop assembly.</summary>
    [ComImport, Guid("4E3A7C52-9D1B-4F0E-A1C2-6B5D8E7F9012"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
        Application Application { get; }
        XlFileFormat DefaultSaveFormat { get; set; }
        bool DisplayAlerts { get; set; }
        bool ScreenUpdating { get; set; }
        Range Cells { get; }
        Range Columns { get; }
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass() { Workbooks = new Workbooks(this); }

        public Application Application { get { return this; } }
        public Workbooks Workbooks { get; private set; }
        public Workbook ActiveWorkbook { get; internal set; }
        public XlFileFormat DefaultSaveFormat { get; set; } = XlFileFormat.xlOpenXMLWorkbook;
        public bool DisplayAlerts { get; set; } = true;
        public bool ScreenUpdating { get; set; } = true;

        public dynamic ActiveSheet { get { return ActiveWorkbook == null ? null : ActiveWorkbook.ActiveSheet; } }

        private Worksheet RequireSheet()
        {
            if (ActiveWorkbook == null) throw new InvalidOperationException("No workbook is open.");
            return (Worksheet)ActiveWorkbook.ActiveSheet;
        }

        /// <summary>The cells of the active sheet.</summary>
        public Range Cells { get { return RequireSheet().Cells; } }
        /// <summary>The columns of the active sheet.</summary>
        public Range Columns { get { return RequireSheet().Columns; } }

        private bool visible;
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && ActiveWorkbook != null)
                {
                    string path = Path.Combine(Path.GetTempPath(), "Excel-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".xlsx");
                    ActiveWorkbook.SaveCopyAs(path);
                }
            }
        }

        /// <summary>
        /// Closes every workbook without saving and without a prompt, whatever DisplayAlerts holds,
        /// unlike Excel, which asks about unsaved changes when alerts are on.
        /// </summary>
        public void Quit() { Workbooks.Close(); }
    }

    public class Workbooks : IEnumerable<Workbook>
    {
        private readonly ApplicationClass app;
        private readonly List<Workbook> items = new List<Workbook>();

        internal Workbooks(ApplicationClass app) { this.app = app; }

        public int Count { get { return items.Count; } }

        /// <summary>
        /// The template argument is ignored here, so the new workbook always has the single sheet
        /// Sheet1, unlike Excel, which builds the workbook from the given template.
        /// </summary>
        public Workbook Add(object template = null)
        {
            var wb = new Workbook(app, new XLWorkbook(), null);
            wb.Book.AddWorksheet("Sheet1");
            items.Add(wb);
            app.ActiveWorkbook = wb;
            return wb;
        }

        /// <summary>Opens an .xlsx file; the further arguments of the interop call are accepted and ignored.</summary>
        public Workbook Open(string filename, params object[] options)
        {
            var wb = new Workbook(app, new XLWorkbook(filename), filename);
            items.Add(wb);
            app.ActiveWorkbook = wb;
            return wb;
        }

        public void Close()
        {
            foreach (var wb in items.ToArray()) wb.Close(false);
        }

        internal void Remove(Workbook wb)
        {
            items.Remove(wb);
            if (app.ActiveWorkbook == wb) app.ActiveWorkbook = items.LastOrDefault();
        }

        public IEnumerator<Workbook> GetEnumerator() { return items.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class Workbook : _Workbook
    {
        private readonly ApplicationClass app;
        internal readonly XLWorkbook Book;
        private Worksheet active;

        internal Workbook(ApplicationClass app, XLWorkbook book, string path)
        {
            this.app = app;
            Book = book;
            FullName = path;
            Sheets = new Sheets(this);
        }

        public string FullName { get; private set; }
        /// <summary>
        /// Only Save and SaveAs change Saved here; cell edits never set it back to false as they do
        /// in Excel.
        /// </summary>
        public bool Saved { get; set; }
        public Sheets Sheets { get; private set; }
        public Sheets Worksheets { get { return Sheets; } }

        public dynamic ActiveSheet
        {
            get
            {
                if (active == null && Book.Worksheets.Count > 0) active = new Worksheet(Book.Worksheet(1));
                return active;
            }
        }

        internal void Activate(Worksheet sheet) { active = sheet; }

        public void SaveCopyAs(string filename) { Book.SaveAs(filename); }

        /// <summary>
        /// The options, file format included, are ignored and an .xlsx package is always written,
        /// unlike Excel, which saves in the format passed to SaveAs.
        /// </summary>
        public void SaveAs(string filename, params object[] options)
        {
            Book.SaveAs(filename);
            FullName = filename;
            Saved = true;
        }

        public void Save()
        {
            if (string.IsNullOrEmpty(FullName)) throw new InvalidOperationException("The workbook has no file name.");
            Book.Save();
            Saved = true;
        }

        /// <summary>Close(saveChanges, filename, routeWorkbook): saves first when saveChanges is true.</summary>
        public void Close(params object[] options)
        {
            // Without a true first argument changes are dropped with no prompt, and a true one
            // saves nothing for a workbook that has no file name, where Excel would ask for one.
            object save = options != null && options.Length > 0 ? options[0] : null;
            if (save is bool && (bool)save && !string.IsNullOrEmpty(FullName)) Book.Save();
            Book.Dispose();
            app.Workbooks.Remove(this);
        }
    }

    public class Sheets : IEnumerable<Worksheet>
    {
        private readonly Workbook owner;
        internal Sheets(Workbook owner) { this.owner = owner; }

        public int Count { get { return owner.Book.Worksheets.Count; } }

        /// <summary>A sheet by 1-based position or by name.</summary>
        public dynamic this[object index]
        {
            get
            {
                IXLWorksheet ws;
                if (index is string) ws = owner.Book.Worksheet((string)index);
                else ws = owner.Book.Worksheet(Convert.ToInt32(index));
                return new Worksheet(ws);
            }
        }

        public dynamic Add(params object[] options)
        {
            // The new sheet goes after all others, unlike Excel, which by default inserts it
            // before the active sheet.
            var ws = new Worksheet(owner.Book.AddWorksheet("Sheet" + (Count + 1)));
            owner.Activate(ws);
            return ws;
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return owner.Book.Worksheets.Select(w => new Worksheet(w)).GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Indexed property helper: Range[cell1, cell2], Offset[rows, columns], Resize[rows, columns].</summary>
    public class RangeIndexer
    {
        private readonly Func<object, object, Range> get;
        internal RangeIndexer(Func<object, object, Range> get) { this.get = get; }
        public Range this[object a, object b = null] { get { return get(a, b); } }
    }

    public class Worksheet : _Worksheet
    {
        internal readonly IXLWorksheet Sheet;

        internal Worksheet(IXLWorksheet sheet) { Sheet = sheet; }

        public string Name { get { return Sheet.Name; } set { Sheet.Name = value; } }

        public Range Cells { get { return new Range(Sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber); } }
        public Range Columns { get { return Cells; } }
        public Range Rows { get { return Cells; } }

        /// <summary>The used cells, from A1 when the sheet is empty.</summary>
        public Range UsedRange
        {
            get
            {
                var used = Sheet.RangeUsed();
                if (used == null) return new Range(Sheet, 1, 1, 1, 1);
                return new Range(Sheet, used.RangeAddress.FirstAddress.RowNumber, used.RangeAddress.FirstAddress.ColumnNumber,
                    used.RangeAddress.LastAddress.RowNumber, used.RangeAddress.LastAddress.ColumnNumber);
            }
        }

        public RangeIndexer Range { get { return new RangeIndexer((a, b) => get_Range(a, b)); } }

        public Range get_Range(object cell1, object cell2 = null)
        {
            Range first = ToRange(cell1);
            Range last = cell2 == null || cell2 == Type.Missing ? first : ToRange(cell2);
            return new Range(Sheet, Math.Min(first.Row, last.Row), Math.Min(first.Column, last.Column),
                Math.Max(first.LastRow, last.LastRow), Math.Max(first.LastColumn, last.LastColumn));
        }

        private Range ToRange(object cell)
        {
            var r = cell as Range;
            if (r != null) return r;
            var address = Sheet.Range(Convert.ToString(cell)).RangeAddress;
            return new Range(Sheet, address.FirstAddress.RowNumber, address.FirstAddress.ColumnNumber,
                address.LastAddress.RowNumber, address.LastAddress.ColumnNumber);
        }

        /// <summary>
        /// Does nothing here, so ActiveSheet stays as it was, unlike Excel, which makes this sheet
        /// the active one.
        /// </summary>
        public void Activate() { }
    }

    public class Font
    {
        private readonly Range range;
        internal Font(Range range) { this.range = range; }

        /// <summary>
        /// The getters read only the first cell, where Excel returns null when the cells of the
        /// range differ.
        /// </summary>
        public bool Bold
        {
            get { return range.First.Style.Font.Bold; }
            set { range.Xl.Style.Font.Bold = value; }
        }

        public double Size
        {
            get { return range.First.Style.Font.FontSize; }
            set { range.Xl.Style.Font.FontSize = value; }
        }

        /// <summary>A System.Drawing.Color or an OLE colour number (0x00BBGGRR).</summary>
        public object Color
        {
            // Gives a System.Drawing.Color here, unlike Excel, which returns the colour as a
            // number.
            get { return range.First.Style.Font.FontColor.Color; }
            set { range.Xl.Style.Font.FontColor = XLColor.FromColor(Range.ToColor(value)); }
        }
    }

    public class Interior
    {
        private readonly Range range;
        internal Interior(Range range) { this.range = range; }

        public object Color
        {
            get { return range.First.Style.Fill.BackgroundColor.Color; }
            set { range.Xl.Style.Fill.BackgroundColor = XLColor.FromColor(Range.ToColor(value)); }
        }

        /// <summary>Index into Excel's default palette; the indexes the code uses are mapped, others clear the fill.</summary>
        public object ColorIndex
        {
            // Always null here, unlike Excel, which returns the palette index in use.
            get { return null; }
            set
            {
                int i = Convert.ToInt32(value);
                System.Drawing.Color c;
                if (Palette.TryGetValue(i, out c)) range.Xl.Style.Fill.BackgroundColor = XLColor.FromColor(c);
                else range.Xl.Style.Fill.BackgroundColor = XLColor.NoColor;
            }
        }

        private static readonly Dictionary<int, System.Drawing.Color> Palette = new Dictionary<int, System.Drawing.Color>
        {
            { 1, System.Drawing.Color.Black }, { 2, System.Drawing.Color.White }, { 3, System.Drawing.Color.Red },
            { 4, System.Drawing.Color.Lime }, { 5, System.Drawing.Color.Blue }, { 6, System.Drawing.Color.Yellow },
            { 15, System.Drawing.Color.FromArgb(0xC0, 0xC0, 0xC0) }, { 19, System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xCC) }
        };
    }

    public class Style
    {
        private readonly Range range;
        internal Style(Range range) { this.range = range; }

        /// <summary>
        /// Setting this changes only the cells of this range, unlike Excel, where Range.Style is a
        /// named style shared by every cell that uses it; the getter here always gives General.
        /// </summary>
        public XlHAlign HorizontalAlignment
        {
            get { return XlHAlign.xlHAlignGeneral; }
            set
            {
                var a = range.Xl.Style.Alignment;
                switch (value)
                {
                    case XlHAlign.xlHAlignLeft: a.Horizontal = XLAlignmentHorizontalValues.Left; break;
                    case XlHAlign.xlHAlignRight: a.Horizontal = XLAlignmentHorizontalValues.Right; break;
                    case XlHAlign.xlHAlignCenter: a.Horizontal = XLAlignmentHorizontalValues.Center; break;
                    default: a.Horizontal = XLAlignmentHorizontalValues.General; break;
                }
            }
        }
    }

    /// <summary>A block of cells, 1-based, from (Row, Column) to (LastRow, LastColumn).</summary>
    public class Range
    {
        private readonly IXLWorksheet sheet;
        internal readonly int Row, Column, LastRow, LastColumn;

        internal Range(IXLWorksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            Row = row; Column = column; LastRow = lastRow; LastColumn = lastColumn;
        }

        internal IXLRange Xl { get { return sheet.Range(Row, Column, LastRow, LastColumn); } }
        internal IXLCell First { get { return sheet.Cell(Row, Column); } }

        private int RowCount { get { return LastRow - Row + 1; } }
        private int ColumnCount { get { return LastColumn - Column + 1; } }

        /// <summary>The cell at a 1-based (row, column) inside this range (a Range); a value set through it goes into that cell.</summary>
        public dynamic this[object row, object column = null]
        {
            get
            {
                int r = Row + Convert.ToInt32(row) - 1;
                int c = column == null || column == Type.Missing ? Column : Column + Convert.ToInt32(column) - 1;
                return new Range(sheet, r, c, r, c);
            }
            set
            {
                int r = Row + Convert.ToInt32(row) - 1;
                int c = column == null || column == Type.Missing ? Column : Column + Convert.ToInt32(column) - 1;
                var source = value as Range;
                SetCell(sheet.Cell(r, c), source != null ? (object)source.Read(false) : (object)value);
            }
        }

        public Range Cells { get { return this; } }
        public Range EntireRow { get { return new Range(sheet, Row, 1, LastRow, XLHelper.MaxColumnNumber); } }
        public Range EntireColumn { get { return new Range(sheet, 1, Column, XLHelper.MaxRowNumber, LastColumn); } }
        /// <summary>
        /// Only Count is offered here, unlike Excel, where Rows and Columns return ranges that can
        /// be indexed and formatted.
        /// </summary>
        public RangeCount Rows { get { return new RangeCount(RowCount); } }
        public RangeCount Columns { get { return new RangeCount(ColumnCount); } }
        public int Count { get { return RowCount * ColumnCount; } }

        public RangeIndexer Offset
        {
            get
            {
                return new RangeIndexer((r, c) =>
                {
                    int dr = r == null || r == Type.Missing ? 0 : Convert.ToInt32(r);
                    int dc = c == null || c == Type.Missing ? 0 : Convert.ToInt32(c);
                    return new Range(sheet, Row + dr, Column + dc, LastRow + dr, LastColumn + dc);
                });
            }
        }

        public RangeIndexer Resize
        {
            get
            {
                return new RangeIndexer((r, c) =>
                {
                    int rows = r == null || r == Type.Missing ? RowCount : Convert.ToInt32(r);
                    int cols = c == null || c == Type.Missing ? ColumnCount : Convert.ToInt32(c);
                    return new Range(sheet, Row, Column, Row + rows - 1, Column + cols - 1);
                });
            }
        }

        public Font Font { get { return new Font(this); } }
        public Interior Interior { get { return new Interior(this); } }
        public Style Style { get { return new Style(this); } }

        public double ColumnWidth
        {
            get { return sheet.Column(Column).Width; }
            set
            {
                // Columns after the last used one keep their width, unlike Excel, which sets every
                // column in the range; on an empty sheet a whole-sheet range changes only column
                // 1.
                int last = Math.Min(LastColumn, Math.Max(Column, sheet.LastColumnUsed() == null ? Column : sheet.LastColumnUsed().ColumnNumber()));
                for (int c = Column; c <= last; c++) sheet.Column(c).Width = value;
            }
        }

        /// <summary>
        /// The across argument is ignored and the block becomes one merged cell, unlike Excel,
        /// which with true merges each row on its own.
        /// </summary>
        public void Merge(object across = null) { Xl.Merge(); }

        /// <summary>Cell values with dates as DateTime; a block gives a 1-based object[,].</summary>
        public dynamic Value
        {
            get { return Read(false); }
            set { Write(value); }
        }

        /// <summary>Cell values with dates as serial numbers; a block gives a 1-based object[,].</summary>
        public dynamic Value2
        {
            get { return Read(true); }
            set { Write(value); }
        }

        /// <summary>
        /// Always the first cell's text here, unlike Excel, which gives null when the cells of a
        /// larger range show different text.
        /// </summary>
        public string Text { get { return First.GetFormattedString(); } }

        /// <summary>As Value; the data type argument is accepted and ignored.</summary>
        public dynamic get_Value(object rangeValueDataType = null) { return Read(false); }

        internal object Read(bool serialDates)
        {
            if (RowCount == 1 && ColumnCount == 1) return CellValue(First, serialDates);
            var result = (object[,])Array.CreateInstance(typeof(object), new[] { RowCount, ColumnCount }, new[] { 1, 1 });
            for (int r = 1; r <= RowCount; r++)
                for (int c = 1; c <= ColumnCount; c++)
                    result[r, c] = CellValue(sheet.Cell(Row + r - 1, Column + c - 1), serialDates);
            return result;
        }

        private void Write(object value)
        {
            var block = value as object[,];
            if (block == null)
            {
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        SetCell(sheet.Cell(r, c), value);
                return;
            }
            int r0 = block.GetLowerBound(0), c0 = block.GetLowerBound(1);
            // Cells of the range beyond a smaller array keep their contents, unlike Excel, which
            // fills them with #N/A.
            int rows = Math.Min(RowCount, block.GetLength(0)), cols = Math.Min(ColumnCount, block.GetLength(1));
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                    SetCell(sheet.Cell(Row + r, Column + c), block[r0 + r, c0 + c]);
        }

        private static object CellValue(IXLCell cell, bool serialDates)
        {
            XLCellValue v = cell.Value;
            switch (v.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return v.GetBoolean();
                case XLDataType.Number: return v.GetNumber();
                case XLDataType.DateTime: return serialDates ? (object)v.GetDateTime().ToOADate() : v.GetDateTime();
                case XLDataType.TimeSpan: return serialDates ? (object)v.GetTimeSpan().TotalDays : v.GetTimeSpan();
                // An error cell gives null here, unlike Excel, which returns an Int32 error code.
                case XLDataType.Error: return null;
                default: return v.GetText();
            }
        }

        private static void SetCell(IXLCell cell, object value)
        {
            if (value == null || value is DBNull) { cell.Clear(XLClearOptions.Contents); return; }
            if (value is string)
            {
                // As in Excel, a leading apostrophe keeps the rest as text and is not shown.
                string s = (string)value;
                cell.SetValue(s.StartsWith("'") ? s.Substring(1) : s);
                return;
            }
            if (value is bool) { cell.SetValue((bool)value); return; }
            if (value is DateTime) { cell.SetValue((DateTime)value); return; }
            if (value is TimeSpan) { cell.SetValue((TimeSpan)value); return; }
            if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
                || value is long || value is ulong || value is float || value is double || value is decimal)
            {
                cell.SetValue(Convert.ToDouble(value));
                return;
            }
            cell.SetValue(Convert.ToString(value));
        }

        internal static System.Drawing.Color ToColor(object value)
        {
            if (value is System.Drawing.Color) return (System.Drawing.Color)value;
            int ole = Convert.ToInt32(value);
            return System.Drawing.Color.FromArgb(ole & 0xFF, (ole >> 8) & 0xFF, (ole >> 16) & 0xFF);
        }
    }

    /// <summary>Rows or Columns of a range: its Count.</summary>
    public class RangeCount
    {
        internal RangeCount(int count) { Count = count; }
        public int Count { get; private set; }
    }
}
