// Stands in for DevExpress.XtraBars (DevExpress is not served here): bar items shown as Windows Forms menus, and the dock strips a bar manager puts on its form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, LinkPersistInfo link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public LinkPersistInfo Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class BarItem : Component
    {
        public event ItemClickEventHandler ItemClick;
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarItemAppearance ItemInMenuAppearance { get; } = new BarItemAppearance();
        public BarItemLinkAlignment Alignment { get; set; }
        public BorderStyles Border { get; set; }
        public Size Size { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarManager Manager { get; set; }
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
        internal void RaiseClick(LinkPersistInfo link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, string keyTip, BarItemPaintStyle paintStyle)
        {
            UserDefine = userDefine; Item = item; Caption = caption; BeginGroup = beginGroup; Visible = visible; Width = width; PaintStyle = paintStyle;
        }
        public BarLinkUserDefines UserDefine { get; }
        public BarItem Item { get; }
        public string Caption { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; }
        public int Width { get; }
        public BarItemPaintStyle PaintStyle { get; }
        internal string ShownCaption => (UserDefine & BarLinkUserDefines.Caption) != 0 ? Caption : Item.Caption;
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager owner;
        internal BarItems(BarManager owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Manager = owner; base.InsertItem(index, item); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public event ItemClickEventHandler ItemClick;
        public BarItems Items { get; }
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
    }

    // The strip a bar manager docks at one side of its form; with no bars on it, it takes no room.
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; Size = Size.Empty; }
        public BarManager Manager { get; set; }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            => base.SetBoundsCore(x, y, Dock == DockStyle.Left || Dock == DockStyle.Right ? 0 : width, Dock == DockStyle.Top || Dock == DockStyle.Bottom ? 0 : height, specified);
    }

    // A context menu of bar item links.
    public class PopupMenu : Component, IDXDropDownControl, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        ContextMenuStrip Build()
        {
            var m = new ContextMenuStrip();
            foreach (var link in LinksPersistInfo)
            {
                var item = link.Item;
                if (item == null || !link.Visible) continue;
                if (link.BeginGroup && m.Items.Count > 0) m.Items.Add(new ToolStripSeparator());
                var a = item.ItemInMenuAppearance.Normal;
                var t = new ToolStripMenuItem(link.ShownCaption, link.PaintStyle == BarItemPaintStyle.Caption ? null : item.ImageOptions.Image) { Enabled = item.Enabled };
                if (a.Options.UseFont) t.Font = a.Font;
                if (a.Options.UseForeColor) t.ForeColor = a.ForeColor;
                if (a.Options.UseBackColor) t.BackColor = a.BackColor;
                var l = link;
                t.Click += (s, e) => item.RaiseClick(l);
                m.Items.Add(t);
            }
            m.Closed += (s, e) => { CloseUp?.Invoke(this, EventArgs.Empty); m.BeginInvoke(new Action(m.Dispose)); };
            return m;
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void ShowPopup(Point screenPoint) { var m = Build(); Popup?.Invoke(this, EventArgs.Empty); m.Show(screenPoint); }
        public void Show(Control owner, Point location) { var m = Build(); Popup?.Invoke(this, EventArgs.Empty); m.Show(owner, location); }
    }
}
