// Stands in for DevExpress.Utils.Menu: menu items and pop-up menus, shown as WinForms context menus.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }

        public DXMenuItem(string caption) : this(caption, null) { }

        public DXMenuItem(string caption, EventHandler click)
        {
            Caption = caption;
            if (click != null) Click += click;
        }

        public event EventHandler Click;

        public string Caption { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }

        internal virtual ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem t = new ToolStripMenuItem(Caption) { Enabled = Enabled, Visible = Visible };
            t.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            return t;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
    }

    /// <summary>A menu item holding other items.</summary>
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }

        public DXSubMenuItem(string caption) : base(caption) { }

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem t = new ToolStripMenuItem(Caption) { Enabled = Enabled, Visible = Visible };
            AddItems(t.DropDownItems, Items);
            return t;
        }

        internal static void AddItems(ToolStripItemCollection target, IEnumerable<DXMenuItem> items)
        {
            foreach (DXMenuItem item in items)
            {
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(item.CreateToolStripItem());
            }
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        /// <summary>Shows the menu at a point of the control.</summary>
        public void ShowPopup(Control control, Point pos)
        {
            // The menu is rebuilt from the items on every call and shown as a plain WinForms
            // ContextMenuStrip, unlike DevExpress, which shows a DXPopupMenu through its own
            // skinned menu manager.
            ContextMenuStrip menu = new ContextMenuStrip();
            AddItems(menu.Items, Items);
            menu.Show(control, pos);
        }
    }
}
