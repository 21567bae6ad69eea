// Stands in for DevExpress.XtraBars: a bar manager whose bars become WinForms tool strips in the bar dock controls of
// the form, and whose items become tool strip buttons, menus and labels that raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>One place where an item is shown (in a bar or a sub menu).</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>A link as the designer records it: the item and whether a separator precedes it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }

    /// <summary>A command of a bar or menu.</summary>
    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        internal readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public BarManager Manager { get; set; }
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public string Hint { get; set; } = "";
        public object Tag { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; foreach (ToolStripItem t in shown) t.Text = caption; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (ToolStripItem t in shown) t.Enabled = value; }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; foreach (ToolStripItem t in shown) t.Visible = IsShown; }
        }

        internal bool IsShown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        /// <summary>The places where this item is linked.</summary>
        public IEnumerable<BarItemLink> Links { get { return links; } }

        public void PerformClick()
        {
            OnClick(links.FirstOrDefault());
        }

        protected virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
            Manager?.RaiseItemClick(this, link);
        }

        /// <summary>Creates the tool strip item that shows this item.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem(caption) : new ToolStripButton(caption);
            t.Click += (s, e) => OnClick(link);
            return Track(t);
        }

        internal ToolStripItem Track(ToolStripItem t)
        {
            t.Enabled = enabled;
            t.Visible = IsShown;
            t.ToolTipText = Hint;
            if (Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
            shown.Add(t);
            return t;
        }
    }

    public class BarButtonItem : BarItem
    {
        /// <summary>
        /// In this stub ButtonStyle, GroupIndex and ActAsDropDown are only stored, so the item
        /// always shows as a plain button or menu item. In DevExpress a Check style makes a toggle
        /// button, a drop-down style adds an arrow, and a GroupIndex joins check buttons into a
        /// group.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                foreach (ToolStripItem t in shown)
                {
                    if (t is ToolStripButton b) b.Checked = value;
                    else if (t is ToolStripMenuItem m) m.Checked = value;
                }
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public bool BindableChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override void OnClick(BarItemLink link)
        {
            if (GroupIndex == 0) Checked = !Checked;
            else if (!Checked)
            {
                // Items of one group check one another off.
                if (Manager != null)
                    foreach (BarCheckItem other in Manager.Items.OfType<BarCheckItem>())
                        if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                Checked = true;
            }
            base.OnClick(link);
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = base.CreateToolStripItem(link, inMenu);
            if (t is ToolStripButton b) b.Checked = isChecked;
            else if (t is ToolStripMenuItem m) m.Checked = isChecked;
            return t;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            // Border, TextAlignment, LeftIndent and RightIndent are only stored here, and the
            // label keeps the tool strip's default look. DevExpress applies them when it draws the
            // static item.
            ToolStripLabel l = new ToolStripLabel(Caption);
            l.Click += (s, e) => OnClick(link);
            return Track(l);
        }
    }

    /// <summary>An item that hosts an editor (given by its Edit settings) in a bar.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (ToolStripItem t in shown) t.Text = Edit == null ? Convert.ToString(value) : Edit.GetDisplayText(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            // The editor is only shown as a fixed-width label of the display text, so the user
            // cannot change EditValue here. DevExpress places a working editor in the bar.
            ToolStripLabel l = new ToolStripLabel(Edit == null ? Convert.ToString(editValue) : Edit.GetDisplayText(editValue));
            l.AutoSize = false;
            l.Width = EditWidth;
            return Track(l);
        }
    }

    /// <summary>An item holding links to other items (a sub menu).</summary>
    public class BarLinkContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        /// <summary>The links shown inside this item.</summary>
        public IEnumerable<BarItemLink> ItemLinks
        {
            get { return LinksPersistInfo.Where(i => i.Item != null).Select(i => new BarItemLink(i.Item, i.BeginGroup)); }
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(Caption) : new ToolStripDropDownButton(Caption);
            foreach (LinkPersistInfo info in LinksPersistInfo)
            {
                if (info.Item == null) continue;
                if (info.BeginGroup && t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator());
                BarItemLink child = new BarItemLink(info.Item, info.BeginGroup);
                info.Item.links.Add(child);
                t.DropDownItems.Add(info.Item.CreateToolStripItem(child, true));
            }
            return Track(t);
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
    }

    /// <summary>A menu listing the bars of the manager; checking one shows or hides it.</summary>
    public class BarToolbarsListItem : BarItem
    {
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(Caption) : new ToolStripDropDownButton(Caption);
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                if (Manager == null) return;
                foreach (Bar bar in Manager.Bars)
                {
                    Bar b = bar;
                    ToolStripMenuItem m = new ToolStripMenuItem(b.Text) { Checked = b.Visible, CheckOnClick = true };
                    m.CheckedChanged += (s2, e2) => b.Visible = m.Checked;
                    t.DropDownItems.Add(m);
                }
            };
            t.DropDownItems.Add(new ToolStripMenuItem());
            return Track(t);
        }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
    }

    /// <summary>A tool bar, main menu or status bar of a bar manager.</summary>
    public class Bar : Component
    {
        private bool visible = true;
        internal ToolStrip Strip;

        public string Text { get; set; } = "";
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Strip != null) Strip.Visible = value; }
        }
    }

    public class BarCollection : List<Bar>
    {
    }

    public class BarItemCollection : List<BarItem>
    {
    }

    /// <summary>Holds the bars and items of a form and shows the bars in the form's bar dock controls.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private int initCount;

        public BarManager() { }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event ItemClickEventHandler ItemClick;

        public BarCollection Bars { get; } = new BarCollection();
        public BarItemCollection Items { get; } = new BarItemCollection();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public DefaultBoolean TransparentEditorsMode { get; set; }

        internal void RaiseItemClick(BarItem item, BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(item, link));
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) BuildBars();
        }

        /// <summary>Turns each bar into a tool strip in the dock control of its side.</summary>
        private void BuildBars()
        {
            foreach (BarItem item in Items) item.Manager = this;
            foreach (Bar bar in Bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                bar.Manager = this;
                if (bar.Strip != null) continue;
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Text = bar.Text;
                strip.Visible = bar.Visible;
                // Bars cannot be moved in this stub: the grip is hidden, and CanDockStyle and
                // OptionsBar (MultiLine, UseWholeRow and the rest) are never read. DevExpress lets
                // the user drag bars between sides and float them, unless these options forbid it.
                strip.GripStyle = ToolStripGripStyle.Hidden;
                foreach (LinkPersistInfo info in bar.LinksPersistInfo)
                {
                    if (info.Item == null) continue;
                    info.Item.Manager = this;
                    if (info.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    BarItemLink link = new BarItemLink(info.Item, info.BeginGroup);
                    info.Item.links.Add(link);
                    strip.Items.Add(info.Item.CreateToolStripItem(link, bar == MainMenu));
                }
                bar.Strip = strip;
                // Left, Right and Bottom keep their side. None is a floating bar in DevExpress and
                // Standalone sits in a stand-alone dock control there, but this stub docks both at
                // the top, like Top.
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == side);
                if (dock != null) dock.AddStrip(strip);
                else if (Form != null) { strip.Dock = side; Form.Controls.Add(strip); }
            }
        }
    }

    /// <summary>The strip along one side of a form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }

        internal void AddStrip(ToolStrip strip)
        {
            strip.Dock = Dock == DockStyle.Left || Dock == DockStyle.Right ? DockStyle.Fill : DockStyle.Top;
            Controls.Add(strip);
            strip.BringToFront();
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = Controls.Cast<Control>().Sum(c => c.Height);
            else Width = Controls.Cast<Control>().Max(c => c.Width);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The application menu of a ribbon (a drop-down menu of bar items).</summary>
    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu() { }

        public ApplicationMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>
        /// This menu holds no items and never shows anything, and ShowRightPane is only stored. The
        /// DevExpress ApplicationMenu is a pop-up of bar item links with an optional right pane.
        /// </summary>
        public bool ShowRightPane { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
