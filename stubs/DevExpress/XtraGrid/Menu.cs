// Stands in for DevExpress.XtraGrid.Menu and DevExpress.XtraGrid.Localization: the grid's context menus and the
// captions of their items.
using System.Collections.Generic;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Localization
{
    /// <summary>
    /// Only menu captions are named here, while DevExpress's GridStringId covers many more grid
    /// strings; any id missing from the table below gives its enum name.
    /// </summary>
    public enum GridStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup,
        MenuColumnRemoveColumn, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnFilterEditor, MenuColumnClearFilter,
        MenuFooterSum, MenuFooterMin, MenuFooterMax, MenuFooterCount, MenuFooterAverage, MenuFooterNone
    }

    /// <summary>Gives the caption of each grid string.</summary>
    public class GridLocalizer
    {
        private static GridLocalizer active = new GridLocalizer();

        private static readonly Dictionary<GridStringId, string> texts = new Dictionary<GridStringId, string>
        {
            { GridStringId.MenuColumnSortAscending, "Sort Ascending" },
            { GridStringId.MenuColumnSortDescending, "Sort Descending" },
            { GridStringId.MenuColumnClearSorting, "Clear Sorting" },
            { GridStringId.MenuColumnGroup, "Group By This Column" },
            { GridStringId.MenuColumnUnGroup, "UnGroup" },
            { GridStringId.MenuColumnRemoveColumn, "Hide This Column" },
            { GridStringId.MenuColumnBestFit, "Best Fit" },
            { GridStringId.MenuColumnBestFitAllColumns, "Best Fit (all columns)" },
            { GridStringId.MenuColumnFilterEditor, "Filter Editor..." },
            { GridStringId.MenuColumnClearFilter, "Clear Filter" },
            { GridStringId.MenuFooterSum, "Sum" },
            { GridStringId.MenuFooterMin, "Min" },
            { GridStringId.MenuFooterMax, "Max" },
            { GridStringId.MenuFooterCount, "Count" },
            { GridStringId.MenuFooterAverage, "Average" },
            { GridStringId.MenuFooterNone, "None" },
        };

        public static GridLocalizer Active
        {
            get { return active; }
            set { active = value ?? new GridLocalizer(); }
        }

        public virtual string GetLocalizedString(GridStringId id)
        {
            string text;
            return texts.TryGetValue(id, out text) ? text : id.ToString();
        }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>A context menu of a grid view.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; }
    }
}
