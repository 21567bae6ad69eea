// Stands in for DevExpress.XtraGrid: GridControl, which shows its main view's rows in a WinForms DataGridView, with
// an auto-filter row of text boxes above it and a footer of summaries below it, and GridLevelNode.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>A node of the level tree: which view shows the rows of a relation.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; } = "";
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    /// <summary>Shows the rows of its data source through its main view.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private readonly DataGridView grid = new DataGridView();
        private readonly Panel filterRow = new Panel();
        private readonly Panel footer = new Panel();
        private readonly Dictionary<GridColumn, TextEdit> filterEditors = new Dictionary<GridColumn, TextEdit>();
        private readonly Dictionary<GridColumn, Label> footerLabels = new Dictionary<GridColumn, Label>();
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private TextEdit cellEditor;
        private int cellEditorRow = InvalidRowHandle;
        private GridColumn cellEditorColumn;
        private int initCount;
        private bool syncing;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoGenerateColumns = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.RowHeadersWidth = 24;
            grid.BackgroundColor = SystemColors.Window;
            grid.BindingContext = new BindingContext();
            filterRow.Dock = DockStyle.Top;
            filterRow.Height = 22;
            filterRow.Visible = false;
            footer.Dock = DockStyle.Bottom;
            footer.Height = 20;
            footer.Visible = false;
            Controls.Add(grid);
            Controls.Add(filterRow);
            Controls.Add(footer);

            grid.CurrentCellChanged += (s, e) => OnGridCurrentCellChanged();
            grid.CellMouseClick += OnGridCellMouseClick;
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && View != null && View.OptionsBehavior.Editable) ShowEditor(); };
            grid.MouseDown += OnGridMouseDown;
            grid.MouseUp += (s, e) => View?.RaiseMouseUp(DXMouseEventArgs.GetMouseArgs(e));
            grid.Click += (s, e) => View?.RaiseClick(MouseArgs());
            grid.DoubleClick += (s, e) => View?.RaiseDoubleClick(MouseArgs());
            grid.KeyDown += OnGridKeyDown;
            grid.KeyUp += (s, e) => View?.RaiseKeyUp(e);
            grid.KeyPress += OnGridKeyPress;
            grid.Paint += (s, e) => PaintEx?.Invoke(this, new PaintExEventArgs(e.Graphics, e.ClipRectangle));
            grid.Scroll += (s, e) => { LayoutFilterRow(); LayoutFooter(); CloseEditor(true); };
            grid.ColumnWidthChanged += (s, e) => OnGridColumnWidthChanged(e.Column);
            grid.ColumnDisplayIndexChanged += (s, e) => { LayoutFilterRow(); LayoutFooter(); };
            grid.SelectionChanged += (s, e) => grid.Invalidate();
            grid.DataBindingComplete += (s, e) => { ShowFocusedRow(); UpdateFooter(); };
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellFormatting += OnGridCellFormatting;
            Resize += (s, e) => { LayoutFilterRow(); LayoutFooter(); };
        }

        /// <summary>Raised for keys pressed in the grid before it handles them.</summary>
        public event KeyEventHandler ProcessGridKey;

        /// <summary>Raised after the rows are painted; the handler may draw over them.</summary>
        public event PaintExEventHandler PaintEx;

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        /// <summary>The views of this grid (the main view first).</summary>
        public List<BaseView> Views
        {
            get
            {
                List<BaseView> views = new List<BaseView> { MainView };
                views.AddRange(ViewCollection.Where(v => v != MainView));
                return views;
            }
        }
        /// <summary>
        /// Nothing in this stub reads LevelTree, so nodes added to it bring up no detail views,
        /// unlike DevExpress, where level nodes choose the views that show the rows of
        /// master-detail relations.
        /// </summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        /// <summary>
        /// The cell editor is always a plain TextEdit, so items in this collection never change how
        /// a cell is edited here, unlike DevExpress, where a column's repository item sets its
        /// in-place editor.
        /// </summary>
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                BindView();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; BindView(); }
        }

        public BaseView MainView
        {
            get
            {
                if (mainView == null)
                {
                    mainView = new GridView();
                    mainView.GridControl = this;
                    ViewCollection.Add(mainView);
                }
                return mainView;
            }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                BindView();
            }
        }

        /// <summary>
        /// The setter ignores its value and the getter always returns MainView, so no other view
        /// ever becomes focused in this stub, unlike DevExpress, where FocusedView can be set to a
        /// detail view that then takes focus.
        /// </summary>
        public BaseView FocusedView { get { return MainView; } set { } }

        public BaseView DefaultView { get { return MainView; } }

        internal GridView View { get { return MainView as GridView; } }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) BindView();
        }

        public void ForceInitialize()
        {
            if (initCount == 0) BindView();
        }

        public void BeginUpdate() { initCount++; }

        public void EndUpdate() { EndInit(); }

        private void BindView()
        {
            if (initCount > 0 || mainView == null && dataSource == null) return;
            (MainView as ColumnView)?.SetDataSource(dataSource, dataMember);
            OnLayoutChanged();
        }

        // ---- what the view asks ----

        internal bool MultiSelectAllowed { get { return View != null && View.OptionsSelection.MultiSelect; } }

        internal void OnDataChanged()
        {
            ColumnView view = MainView as ColumnView;
            if (view == null || initCount > 0) return;
            syncing = true;
            try
            {
                object list = view.DataSource;
                if (!ReferenceEquals(grid.DataSource, list)) grid.DataSource = list;
                else if (list is DataView dv) { /* the DataView tells the grid of its own changes */ }
                else grid.Refresh();
            }
            finally { syncing = false; }
            ShowFocusedRow();
            UpdateFooter();
        }

        internal void OnRowChanged(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < grid.Rows.Count) grid.InvalidateRow(rowHandle);
            UpdateFooter();
        }

        /// <summary>Builds the grid's columns from the view's shown columns.</summary>
        internal void OnLayoutChanged()
        {
            ColumnView view = MainView as ColumnView;
            if (view == null || initCount > 0) return;
            GridView gv = view as GridView;
            syncing = true;
            try
            {
                List<GridColumn> shown = view.VisibleColumns;
                grid.Columns.Clear();
                foreach (GridColumn c in shown)
                {
                    DataGridViewColumn dc = IsImageField(view, c.FieldName) ? (DataGridViewColumn)new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : new DataGridViewTextBoxColumn();
                    dc.DataPropertyName = c.FieldName;
                    dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.HeaderText = c.Caption;
                    dc.Tag = c;
                    dc.Width = Math.Max(c.Width, 5);
                    dc.SortMode = DataGridViewColumnSortMode.Automatic;
                    grid.Columns.Add(dc);
                }
                if (gv != null)
                {
                    grid.MultiSelect = gv.OptionsSelection.MultiSelect;
                    grid.AutoSizeColumnsMode = gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    if (gv.RowHeight > 0) grid.RowTemplate.Height = gv.RowHeight;
                    ApplyAppearance(grid.DefaultCellStyle, gv.Appearance.Row);
                    ApplyAppearance(grid.ColumnHeadersDefaultCellStyle, gv.Appearance.HeaderPanel);
                    if (gv.Appearance.SelectedRow.Options.UseBackColor) grid.DefaultCellStyle.SelectionBackColor = gv.Appearance.SelectedRow.BackColor;
                    if (gv.Appearance.SelectedRow.Options.UseForeColor) grid.DefaultCellStyle.SelectionForeColor = gv.Appearance.SelectedRow.ForeColor;
                    grid.ScrollBars = gv.HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both;
                    filterRow.Visible = gv.OptionsView.ShowAutoFilterRow;
                    footer.Visible = gv.OptionsView.ShowFooter;
                }
                BuildFilterRow(shown);
                BuildFooter(shown);
            }
            finally { syncing = false; }
            OnDataChanged();
        }

        /// <summary>Pictures (images or their bytes) are shown as images.</summary>
        private static bool IsImageField(ColumnView view, string fieldName)
        {
            DataView dv = view.DataSource as DataView;
            if (dv == null || !dv.Table.Columns.Contains(fieldName)) return false;
            Type t = dv.Table.Columns[fieldName].DataType;
            return t == typeof(byte[]) || typeof(Image).IsAssignableFrom(t);
        }

        private static void ApplyAppearance(DataGridViewCellStyle style, AppearanceObject a)
        {
            if (a.Options.UseFont && a.Font != null) style.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (a.Options.UseTextOptions || a.TextOptions.HAlignment != HorzAlignment.Default)
                style.Alignment = (DataGridViewContentAlignment)(int)a.TextOptions.ToContentAlignment();
        }

        /// <summary>Formats each cell by its column's display format.</summary>
        private void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || !(grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            if (c.DisplayFormat.FormatType == FormatType.None || string.IsNullOrEmpty(c.DisplayFormat.FormatString)) return;
            if (e.Value == null || e.Value is DBNull || e.Value is Image) return;
            try
            {
                e.Value = c.DisplayFormat.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            catch (FormatException) { }
        }

        internal void OnColumnWidthSet(GridColumn column)
        {
            DataGridViewColumn dc = GridColumnOf(column);
            if (dc != null && !syncing && dc.Width != column.Width) dc.Width = Math.Max(column.Width, 5);
        }

        internal bool FocusGrid()
        {
            return grid.Focus();
        }

        // ---- printing ----

        /// <summary>Shows the rows as they would print (headers, then one line per row).</summary>
        public void ShowPrintPreview()
        {
            // The preview shows plain text drawn with System.Drawing.Printing (bold headers, then
            // one line per row, widths scaled to the column widths) without the grid's
            // appearances, unlike DevExpress, which prints through its XtraPrinting library.
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = CreatePrintDocument();
                dlg.ShowDialog(FindForm());
            }
        }

        public void Print()
        {
            CreatePrintDocument().Print();
        }

        private System.Drawing.Printing.PrintDocument CreatePrintDocument()
        {
            ColumnView view = MainView as ColumnView;
            List<GridColumn> cols = view == null ? new List<GridColumn>() : view.VisibleColumns;
            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                Font font = grid.DefaultCellStyle.Font ?? Font;
                Rectangle m = e.MarginBounds;
                int total = Math.Max(1, cols.Sum(c => c.Width));
                float lineH = font.GetHeight(e.Graphics) + 4;
                float y = m.Top;
                using (Font bold = new Font(font, FontStyle.Bold))
                {
                    float x = m.Left;
                    foreach (GridColumn c in cols)
                    {
                        float w = m.Width * c.Width / (float)total;
                        e.Graphics.DrawString(c.Caption, bold, Brushes.Black, new RectangleF(x, y, w, lineH));
                        x += w;
                    }
                }
                y += lineH;
                e.Graphics.DrawLine(Pens.Black, m.Left, y, m.Right, y);
                while (view != null && next < view.RowCount && y + lineH <= m.Bottom)
                {
                    float x = m.Left;
                    foreach (GridColumn c in cols)
                    {
                        float w = m.Width * c.Width / (float)total;
                        e.Graphics.DrawString(view.GetRowCellDisplayText(next, c), font, Brushes.Black, new RectangleF(x, y, w, lineH));
                        x += w;
                    }
                    y += lineH;
                    next++;
                }
                e.HasMorePages = view != null && next < view.RowCount;
            };
            return doc;
        }

        private DataGridViewColumn GridColumnOf(GridColumn column)
        {
            return grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
        }

        private void OnGridColumnWidthChanged(DataGridViewColumn dc)
        {
            if (!syncing && dc.Tag is GridColumn c) c.Width = dc.Width;
            LayoutFilterRow();
            LayoutFooter();
        }

        internal void BestFit(GridColumn column)
        {
            DataGridViewColumn dc = GridColumnOf(column);
            if (dc == null) return;
            if (grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) return;
            dc.Width = dc.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
        }

        // ---- focus and selection ----

        internal void ShowFocusedRow()
        {
            ColumnView view = MainView as ColumnView;
            if (view == null || syncing) return;
            int h = view.focusedRowHandle;
            if (h == AutoFilterRowHandle)
            {
                TextEdit fe = view.focusedColumn != null && filterEditors.ContainsKey(view.focusedColumn) ? filterEditors[view.focusedColumn]
                    : filterEditors.Values.FirstOrDefault();
                fe?.Focus();
                return;
            }
            if (h < 0 || h >= grid.Rows.Count || grid.Columns.Count == 0) return;
            DataGridViewColumn dc = (view.focusedColumn != null ? GridColumnOf(view.focusedColumn) : null)
                ?? grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (dc == null) return;
            syncing = true;
            try
            {
                if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != h || grid.CurrentCell.ColumnIndex != dc.Index)
                    grid.CurrentCell = grid.Rows[h].Cells[dc.Index];
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        private void OnGridCurrentCellChanged()
        {
            ColumnView view = MainView as ColumnView;
            if (view == null || syncing || grid.CurrentCell == null) return;
            CloseEditor(true);
            view.SetFocusedRow(grid.CurrentCell.RowIndex);
            view.SetFocusedColumn(grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn);
        }

        internal int[] GetSelectedRowHandles()
        {
            return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        internal void SetRowSelected(int rowHandle, bool selected)
        {
            if (rowHandle >= 0 && rowHandle < grid.Rows.Count) grid.Rows[rowHandle].Selected = selected;
        }

        // ---- hit test and row bounds ----

        private DXMouseEventArgs MouseArgs()
        {
            Point p = PointToClient(MousePosition);
            return new DXMouseEventArgs(MouseButtons, 1, p.X, p.Y, 0);
        }

        /// <summary>What lies under a point given in this control's client coordinates.</summary>
        internal DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitTest(Point pt)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { HitPoint = pt };
            if (filterRow.Visible && filterRow.Bounds.Contains(pt))
            {
                info.RowHandle = AutoFilterRowHandle;
                info.Column = filterEditors.FirstOrDefault(p => p.Value.Bounds.Contains(new Point(pt.X - filterRow.Left, pt.Y - filterRow.Top))).Key;
                info.InRow = true;
                info.InRowCell = info.Column != null;
                info.HitTest = info.InRowCell ? GridHitTest.RowCell : GridHitTest.Row;
                return info;
            }
            DataGridView.HitTestInfo h = grid.HitTest(pt.X - grid.Left, pt.Y - grid.Top);
            if (h.ColumnIndex >= 0) info.Column = grid.Columns[h.ColumnIndex].Tag as GridColumn;
            if (h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader)
            {
                info.RowHandle = h.RowIndex;
                info.InRow = true;
                info.InRowCell = h.Type == DataGridViewHitTestType.Cell;
                info.HitTest = info.InRowCell ? GridHitTest.RowCell : GridHitTest.RowIndicator;
            }
            else if (h.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.InColumn = true;
                info.HitTest = GridHitTest.Column;
            }
            else if (h.Type == DataGridViewHitTestType.TopLeftHeader) info.HitTest = GridHitTest.ColumnButton;
            else if (h.Type == DataGridViewHitTestType.HorizontalScrollBar) info.HitTest = GridHitTest.HScrollBar;
            else if (h.Type == DataGridViewHitTestType.VerticalScrollBar) info.HitTest = GridHitTest.VScrollBar;
            else if (footer.Visible && footer.Bounds.Contains(pt)) info.HitTest = GridHitTest.Footer;
            else info.HitTest = GridHitTest.EmptyRow;
            return info;
        }

        /// <summary>The bounds of a shown row, in the coordinates the rows are painted with.</summary>
        internal Rectangle GetRowBounds(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= grid.Rows.Count) return Rectangle.Empty;
            return grid.GetRowDisplayRectangle(rowHandle, false);
        }

        // ---- mouse and keys ----

        private void OnGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridView gv = View;
            if (gv == null || e.RowIndex < 0) return;
            GridColumn c = e.ColumnIndex >= 0 ? grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
            MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            gv.RaiseRowCellClick(new RowCellClickEventArgs(me, e.RowIndex, c, gv.GetRowCellValue(e.RowIndex, c)));
        }

        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            GridView gv = View;
            if (gv == null) return;
            gv.RaiseMouseDown(DXMouseEventArgs.GetMouseArgs(e));
            if (e.Button != MouseButtons.Right) return;
            Point pt = new Point(e.X + grid.Left, e.Y + grid.Top);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = HitTest(pt);
            GridMenuType type = hit.InColumn ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            GridViewMenu menu = new GridViewMenu(gv);
            if (type == GridMenuType.Column && hit.Column != null) AddColumnMenuItems(menu, gv, hit.Column);
            PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs(type, menu, hit, pt);
            if (!gv.RaisePopupMenuShowing(args) || args.Menu == null || args.Menu.Items.Count == 0) return;
            args.Menu.ShowPopup(this, pt);
        }

        private void AddColumnMenuItems(GridViewMenu menu, GridView gv, GridColumn column)
        {
            GridLocalizer l = GridLocalizer.Active;
            menu.Items.Add(new DXMenuItem(l.GetLocalizedString(GridStringId.MenuColumnSortAscending), (s, e) => { gv.ClearSorting(); column.SortOrder = ColumnSortOrder.Ascending; gv.RefreshData(); }));
            menu.Items.Add(new DXMenuItem(l.GetLocalizedString(GridStringId.MenuColumnSortDescending), (s, e) => { gv.ClearSorting(); column.SortOrder = ColumnSortOrder.Descending; gv.RefreshData(); }));
            menu.Items.Add(new DXMenuItem(l.GetLocalizedString(GridStringId.MenuColumnClearSorting), (s, e) => gv.ClearSorting()));
            // The rows are shown by a bound DataGridView, which has no group rows, so this item
            // only sets GroupIndex and sorts ascending by the column here, unlike a DevExpress
            // GridView, which shows the rows grouped by that column.
            menu.Items.Add(new DXMenuItem(l.GetLocalizedString(GridStringId.MenuColumnGroup), (s, e) => { column.GroupIndex = 0; gv.ClearSorting(); column.SortOrder = ColumnSortOrder.Ascending; gv.RefreshData(); }) { BeginGroup = true });
            menu.Items.Add(new DXMenuItem(l.GetLocalizedString(GridStringId.MenuColumnRemoveColumn), (s, e) => column.Visible = false));
            menu.Items.Add(new DXMenuItem(l.GetLocalizedString(GridStringId.MenuColumnBestFit), (s, e) => column.BestFit()) { BeginGroup = true });
            menu.Items.Add(new DXMenuItem(l.GetLocalizedString(GridStringId.MenuColumnClearFilter), (s, e) => gv.ClearColumnsFilter()));
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            ProcessGridKey?.Invoke(this, e);
            if (e.Handled) return;
            View?.RaiseKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F2 && View != null && View.OptionsBehavior.Editable) { ShowEditor(); e.Handled = true; }
            else if (e.KeyCode == Keys.Up && grid.CurrentCell != null && grid.CurrentCell.RowIndex == 0 && filterRow.Visible)
            {
                View.FocusedRowHandle = AutoFilterRowHandle;
                e.Handled = true;
            }
        }

        private void OnGridKeyPress(object sender, KeyPressEventArgs e)
        {
            View?.RaiseKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || View == null || !View.OptionsBehavior.Editable) return;
            ShowEditor();
            if (cellEditor != null)
            {
                cellEditor.Text = e.KeyChar.ToString();
                cellEditor.SelectionStart = cellEditor.Text.Length;
                e.Handled = true;
            }
        }

        // ---- editors ----

        internal BaseEdit ActiveEditor
        {
            get
            {
                if (cellEditor != null) return cellEditor;
                return filterEditors.Values.FirstOrDefault(t => t.Focused);
            }
        }

        internal string GetAutoFilterText(GridColumn column)
        {
            TextEdit t;
            return filterEditors.TryGetValue(column, out t) ? t.Text : null;
        }

        /// <summary>Opens an editor on the focused cell (or on the focused auto-filter cell).</summary>
        internal void ShowEditor()
        {
            GridView gv = View;
            if (gv == null) return;
            if (gv.FocusedRowHandle == AutoFilterRowHandle)
            {
                ShowFocusedRow();
                gv.RaiseShownEditor();
                return;
            }
            if (cellEditor != null || grid.CurrentCell == null) return;
            GridColumn column = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            if (column == null || !gv.OptionsBehavior.Editable || gv.OptionsBehavior.ReadOnly || column.ReadOnly) return;
            int row = grid.CurrentCell.RowIndex;
            Rectangle r = grid.GetCellDisplayRectangle(grid.CurrentCell.ColumnIndex, row, true);
            // Every column gets this same TextEdit whatever its ColumnEdit or repository item,
            // unlike DevExpress, which opens the in-place editor of the column's repository item.
            TextEdit editor = new TextEdit();
            editor.BorderStyle = BorderStyle.FixedSingle;
            editor.Bounds = new Rectangle(r.X + grid.Left, r.Y + grid.Top, r.Width, r.Height);
            editor.EditValue = gv.GetRowCellValue(row, column);
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { CloseEditor(true); grid.Focus(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { CloseEditor(false); grid.Focus(); e.Handled = true; }
            };
            editor.Leave += (s, e) => CloseEditor(true);
            cellEditor = editor;
            cellEditorRow = row;
            cellEditorColumn = column;
            Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            gv.RaiseShownEditor();
        }

        /// <summary>Closes the cell editor, writing its value to the row when post is set.</summary>
        internal void CloseEditor(bool post)
        {
            TextEdit editor = cellEditor;
            if (editor == null) return;
            cellEditor = null;
            if (post && View != null && !Equals(editor.EditValue, View.GetRowCellValue(cellEditorRow, cellEditorColumn)))
            {
                object value = editor.EditValue;
                if (value is string s && s == "") value = null;
                try { View.SetRowCellValue(cellEditorRow, cellEditorColumn, value); }
                catch (Exception) { }
            }
            Controls.Remove(editor);
            editor.Dispose();
        }

        // ---- auto-filter row ----

        private void BuildFilterRow(List<GridColumn> shown)
        {
            foreach (TextEdit t in filterEditors.Values) t.Dispose();
            filterEditors.Clear();
            filterRow.Controls.Clear();
            if (!filterRow.Visible) return;
            foreach (GridColumn c in shown)
            {
                GridColumn column = c;
                TextEdit t = new TextEdit();
                t.GotFocus += (s, e) =>
                {
                    ColumnView view = MainView as ColumnView;
                    if (view == null) return;
                    view.SetFocusedRow(AutoFilterRowHandle);
                    view.SetFocusedColumn(column);
                    View?.RaiseShownEditor();
                };
                t.TextChanged += (s, e) => OnAutoFilterTextChanged(column, t.Text);
                t.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Down && grid.Rows.Count > 0)
                    {
                        ((ColumnView)MainView).FocusedRowHandle = 0;
                        grid.Focus();
                        e.Handled = true;
                    }
                    else ProcessGridKey?.Invoke(this, e);
                };
                filterEditors[column] = t;
                filterRow.Controls.Add(t);
            }
            LayoutFilterRow();
        }

        private void OnAutoFilterTextChanged(GridColumn column, string text)
        {
            string filter = "";
            if (!string.IsNullOrEmpty(text))
            {
                string escaped = text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
                filter = "[" + column.FieldName + "] Like '%" + escaped + "%'";
                DataView dv = (MainView as ColumnView)?.DataSource as DataView;
                if (dv != null && dv.Table.Columns.Contains(column.FieldName) && dv.Table.Columns[column.FieldName].DataType != typeof(string))
                    filter = "Convert([" + column.FieldName + "], 'System.String') Like '%" + escaped + "%'";
            }
            column.FilterInfo = new ColumnFilterInfo(filter);
        }

        private void LayoutFilterRow()
        {
            if (!filterRow.Visible) return;
            foreach (KeyValuePair<GridColumn, TextEdit> p in filterEditors)
            {
                DataGridViewColumn dc = GridColumnOf(p.Key);
                if (dc == null) continue;
                Rectangle r = grid.GetColumnDisplayRectangle(dc.Index, false);
                p.Value.Visible = r.Width > 0;
                p.Value.SetBounds(r.X, 0, r.Width, filterRow.Height);
            }
        }

        // ---- footer ----

        private void BuildFooter(List<GridColumn> shown)
        {
            foreach (Label l in footerLabels.Values) l.Dispose();
            footerLabels.Clear();
            footer.Controls.Clear();
            if (!footer.Visible) return;
            foreach (GridColumn c in shown)
            {
                if (c.Summary.Count == 0) continue;
                Label l = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleRight, AutoEllipsis = true };
                footerLabels[c] = l;
                footer.Controls.Add(l);
            }
            LayoutFooter();
        }

        private void LayoutFooter()
        {
            if (!footer.Visible) return;
            foreach (KeyValuePair<GridColumn, Label> p in footerLabels)
            {
                DataGridViewColumn dc = GridColumnOf(p.Key);
                if (dc == null) continue;
                Rectangle r = grid.GetColumnDisplayRectangle(dc.Index, false);
                p.Value.Visible = r.Width > 0;
                p.Value.SetBounds(r.X, 0, r.Width, footer.Height);
            }
        }

        private void UpdateFooter()
        {
            GridView gv = View;
            if (gv == null || !footer.Visible) return;
            foreach (KeyValuePair<GridColumn, Label> p in footerLabels) p.Value.Text = gv.GetFooterText(p.Key);
        }
    }
}
