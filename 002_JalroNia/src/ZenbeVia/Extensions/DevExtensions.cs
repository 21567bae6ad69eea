/*
 * Adds helpers for DevExpress controls; SetSubMenuVisibility gives one visibility value to every
 * item linked under a bar submenu and then to the submenu itself.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

namespace ZenbeVia.Extensions
{
    /// <summary>
    /// This class extends the devexpress controls
    /// </summary>
    public static class DevExtensions
    {
        public static void ExportViewXls(this GridView view , String fileName)
        {
        }

        public static void SetSubMenuVisibility(this BarSubItem subItem, BarItemVisibility value)
        {
            var linkCount = subItem.Links.Count();
            // The change is made on each link's Item, so it shows wherever else that item is
            // linked.
            foreach(BarItemLink link in subItem.ItemLinks)
            {
                link.Item.Visibility = value;
            }

            subItem.Visibility = value;
        }
    }
}
