// Stands in for DevExpress.XtraGrid.Views.Grid (GridView and its option groups) and .Grid.ViewInfo (hit and row
// information): the table view of a grid control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        internal Action Changed;
        private bool showFooter, showAutoFilterRow, showGroupPanel = true, columnAutoWidth = true;

        public bool ShowFooter { get { return showFooter; } set { showFooter = value; Changed?.Invoke(); } }
        public bool ShowAutoFilterRow { get { return showAutoFilterRow; } set { showAutoFilterRow = value; Changed?.Invoke(); } }
        public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; Changed?.Invoke(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintPreview { get; set; }
        public bool AllowMultilineHeaders { get; set; }
        public bool PrintFilterHeaders { get; set; }
        public bool PrintDataHeaders { get; set; } = true;
        public bool PrintColumnHeaders { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool ShowFooterItem { get; set; }
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    public class GridOptionsFilter
    {
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool SearchInPreview { get; set; }
    }

    public class GridOptionsDetail
    {
        public DetailMode DetailMode { get; set; }
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    }

    /// <summary>A table view: rows under column headers, with an optional auto-filter row and footer.</summary>
    public class GridView : ColumnView
    {
        private readonly Dictionary<int, GridView> detailViews = new Dictionary<int, GridView>();

        public GridView()
        {
            OptionsView.Changed = () => OnLayoutChanged();
            OptionsSelection.Changed = () => OnLayoutChanged();
            GroupSummary.Changed += (s, e) => OnLayoutChanged();
        }

        public GridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellClickEventHandler RowCellClick;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        /// <summary>The column of the given field, or the first shown one when fieldName is null.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            return GridControl == null ? new GridHitInfo() : GridControl.HitTest(pt);
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>Where the rows of this view are drawn.</summary>
        public object GetViewInfo()
        {
            // A new GridViewInfo is made on every call here, holding only the view; DevExpress
            // instead returns the view's own view info object with its computed layout.
            return new GridViewInfo(this);
        }

        // ---- master / detail ----

        /// <summary>The view that holds the child rows of an expanded master row, or null.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            // Only one detail is kept per row handle and relationIndex is ignored, while
            // DevExpress gives the detail view of the requested relation.
            GridView detail;
            return detailViews.TryGetValue(rowHandle, out detail) ? detail : null;
        }

        /// <summary>Expands a master row: asks the handlers for its relation and child rows, then raises MasterRowExpanded.</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expanded)
        {
            if (!IsValidRowHandle(rowHandle) || expanded == detailViews.ContainsKey(rowHandle)) return;
            if (!expanded)
            {
                detailViews.Remove(rowHandle);
                return;
            }
            // Only relation 0 is ever expanded here, whatever RelationCount the handler sets, and
            // the relation name a handler gives is never read; DevExpress can expand any relation
            // of a master row.
            MasterRowGetRelationCountEventArgs count = new MasterRowGetRelationCountEventArgs(rowHandle) { RelationCount = 1 };
            MasterRowGetRelationCount?.Invoke(this, count);
            if (count.RelationCount <= 0) return;
            MasterRowEmptyEventArgs empty = new MasterRowEmptyEventArgs(rowHandle, 0);
            MasterRowEmpty?.Invoke(this, empty);
            if (empty.IsEmpty) return;
            MasterRowGetRelationName?.Invoke(this, new MasterRowGetRelationNameEventArgs(rowHandle, 0));
            MasterRowGetChildListEventArgs child = new MasterRowGetChildListEventArgs(rowHandle, 0);
            MasterRowGetChildList?.Invoke(this, child);
            // The detail is a plain GridView whose columns are made from the child list, not a
            // copy of a pattern view from the grid's level tree as in DevExpress.
            GridView detail = new GridView();
            detail.SetDataSource(child.ChildList, null);
            detailViews[rowHandle] = detail;
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));
        }

        // ---- what the grid control asks ----

        internal void RaiseRowCellClick(RowCellClickEventArgs e) { RowCellClick?.Invoke(this, e); }

        internal bool RaisePopupMenuShowing(PopupMenuShowingEventArgs e)
        {
            PopupMenuShowing?.Invoke(this, e);
            return e.Allow;
        }

        /// <summary>The footer text of a column: each summary computed over the rows, as its handlers let it read.</summary>
        internal string GetFooterText(GridColumn column)
        {
            List<string> texts = new List<string>();
            foreach (GridSummaryItem item in column.Summary)
            {
                item.SummaryValue = ComputeSummary(item.SummaryType, string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName);
                FooterCellInfoArgs info = new FooterCellInfoArgs { SummaryItem = item, Column = column, DisplayText = item.GetDisplayText(item.SummaryValue) };
                CustomDrawFooterCell?.Invoke(this, new FooterCellCustomDrawEventArgs(info));
                texts.Add(info.DisplayText);
            }
            return string.Join(" ", texts);
        }

        internal object ComputeSummary(SummaryItemType type, string fieldName)
        {
            if (type == SummaryItemType.Count) return RowCount;
            // Custom summaries yield null here; DevExpress raises CustomSummaryCalculate on the
            // view to compute them.
            if (type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
            List<decimal> values = new List<decimal>();
            for (int i = 0; i < RowCount; i++)
            {
                object v = GetRowCellValue(i, fieldName);
                if (v == null || v is DBNull) continue;
                decimal d;
                if (v is IConvertible && decimal.TryParse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d))
                    values.Add(d);
            }
            if (values.Count == 0) return type == SummaryItemType.Sum ? (object)0m : null;
            switch (type)
            {
                case SummaryItemType.Sum: return values.Sum();
                case SummaryItemType.Min: return values.Min();
                case SummaryItemType.Max: return values.Max();
                case SummaryItemType.Average: return values.Average();
            }
            return null;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Where one row is drawn.</summary>
    public class GridRowInfo
    {
        public int RowHandle { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class GridDataRowInfo : GridRowInfo
    {
    }

    /// <summary>Where the rows of a grid view are drawn (in the coordinates the grid paints with).</summary>
    public class GridViewInfo
    {
        private readonly GridView view;

        public GridViewInfo(GridView view)
        {
            this.view = view;
        }

        public GridView View { get { return view; } }

        /// <summary>The shown row of the handle, or null when it is out of sight.</summary>
        public GridRowInfo GetGridRowInfo(int rowHandle)
        {
            Rectangle r = view.GridControl == null ? Rectangle.Empty : view.GridControl.GetRowBounds(rowHandle);
            return r.IsEmpty ? null : new GridDataRowInfo { RowHandle = rowHandle, Bounds = r };
        }
    }
}
