// Stands in for DevExpress.XtraTab (DevExpress is not served here): a Windows Forms tab control with painted headers whose pages switch, hide and take their appearances.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPageImageOptions
    {
        internal Action Changed;
        Image image; int imageIndex = -1;
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Changed?.Invoke(); } }
    }

    public class XtraTabPage : Panel
    {
        bool pageVisible = true, pageEnabled = true;
        public XtraTabPage()
        {
            ImageOptions.Changed = () => TabControl?.RelayoutTabs();
            Visible = false;
        }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabPageImageOptions ImageOptions { get; }  = new XtraTabPageImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public string Tooltip { get; set; }
        public string TooltipTitle { get; set; }
        public ToolTipIconType TooltipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public XtraTabControl TabControl { get; internal set; }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; TabControl?.OnPageVisibilityChanged(this); } }
        public bool PageEnabled { get => pageEnabled; set { pageEnabled = value; TabControl?.RelayoutTabs(); } }
        public bool ShowCloseButton { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); TabControl?.RelayoutTabs(); }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            var a = Appearance.PageClient.Options.UseBackColor ? Appearance.PageClient : TabControl?.AppearancePage.PageClient;
            if (a != null && a.Options.UseBackColor && !a.BackColor.IsEmpty) { a.DrawBackground(e.Graphics, ClientRectangle); if (BackgroundImage != null) base.OnPaintBackground(e); }
            else base.OnPaintBackground(e);
        }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public XtraTabPage this[string name] { get { foreach (var p in this) if (p.Name == name) return p; return null; } }
        protected override void InsertItem(int index, XtraTabPage item) { if (Contains(item)) return; base.InsertItem(index, item); owner.OnPageAdded(item); }
        protected override void RemoveItem(int index) { var p = this[index]; base.RemoveItem(index); owner.OnPageRemoved(p); }
        protected override void ClearItems() { var l = new XtraTabPage[Count]; CopyTo(l, 0); base.ClearItems(); foreach (var p in l) owner.OnPageRemoved(p); }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        XtraTabPage selected, hot, pending;
        readonly ToolTip tip = new ToolTip();
        Rectangle[] headers = new Rectangle[0];
        // Headers that don't fit in one row scroll: they start at page index `first`, and the two buttons at the row's end move it.
        Rectangle prevButton, nextButton;
        int first, headerEnd, lastWhole;
        bool moreRight;
        TabHeaderLocation headerLocation = TabHeaderLocation.Top;
        DefaultBoolean showTabHeader = DefaultBoolean.Default, headerAutoFill = DefaultBoolean.Default;

        public XtraTabControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            TabPages = new XtraTabPageCollection(this);
            Size = new Size(300, 300);
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageEventHandler Selected;

        public XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;
        public BorderStyles BorderStylePage { get; set; } = BorderStyles.Default;
        public string PaintStyleName { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public ImageList Images { get; set; }
        public TabHeaderLocation HeaderLocation { get => headerLocation; set { headerLocation = value; RelayoutTabs(); } }
        public DefaultBoolean ShowTabHeader { get => showTabHeader; set { showTabHeader = value; RelayoutTabs(); } }
        public DefaultBoolean HeaderAutoFill { get => headerAutoFill; set { headerAutoFill = value; RelayoutTabs(); } }

        public void BeginInit() { }
        public void EndInit() => RelayoutTabs();

        public XtraTabPage SelectedTabPage { get => selected; set => Select(value); }
        public int SelectedTabPageIndex
        {
            get => selected == null ? -1 : TabPages.IndexOf(selected);
            set => Select(value >= 0 && value < TabPages.Count ? TabPages[value] : null);
        }

        void Select(XtraTabPage page)
        {
            if (page != null && !TabPages.Contains(page)) { pending = page; return; }
            if (page == selected) return;
            var prev = selected;
            var changing = new TabPageChangingEventArgs(prev, page);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel) return;
            if (prev != null) prev.Visible = false;
            selected = page;
            if (page != null) { page.Bounds = PageBounds; page.Visible = true; page.BringToFront(); ScrollTo(TabPages.IndexOf(page)); }
            Invalidate();
            if (page != null) Selected?.Invoke(this, new TabPageEventArgs(page));
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        internal void OnPageAdded(XtraTabPage p)
        {
            p.TabControl = this;
            p.Visible = false;
            if (!Controls.Contains(p)) Controls.Add(p);
            if ((selected == null || p == pending) && p.PageVisible) Select(p);
            if (p == pending) pending = null;
            RelayoutTabs();
        }

        internal void OnPageRemoved(XtraTabPage p)
        {
            if (p.TabControl == this) p.TabControl = null;
            Controls.Remove(p);
            if (p == selected) { selected = null; SelectFirstVisible(); }
            RelayoutTabs();
        }

        internal void OnPageVisibilityChanged(XtraTabPage p)
        {
            if (!p.PageVisible && p == selected) { p.Visible = false; selected = null; SelectFirstVisible(); }
            else if (p.PageVisible && selected == null) Select(p);
            RelayoutTabs();
        }

        void SelectFirstVisible()
        {
            foreach (var p in TabPages) if (p.PageVisible) { Select(p); return; }
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p && !TabPages.Contains(p)) TabPages.Add(p);
        }

        bool HeadersShown => showTabHeader != DefaultBoolean.False;
        bool Vertical => headerLocation == TabHeaderLocation.Left || headerLocation == TabHeaderLocation.Right;
        int HeaderThickness
        {
            get
            {
                if (!HeadersShown) return 0;
                if (Vertical) { int w = 60; foreach (var p in TabPages) if (p.PageVisible) w = Math.Max(w, HeaderSize(p).Width); return w; }
                int h = 0; foreach (var p in TabPages) if (p.PageVisible) h = Math.Max(h, HeaderSize(p).Height); return Math.Max(h, Font.Height + 10);
            }
        }

        AppearanceObject HeaderAppearance(XtraTabPage p)
        {
            var a = new AppearanceObject();
            if (!p.PageEnabled) { a.Assign(p.Appearance.HeaderDisabled); a.Combine(AppearancePage.HeaderDisabled); }
            else if (p == selected) { a.Assign(p.Appearance.HeaderActive); a.Combine(AppearancePage.HeaderActive); }
            else if (p == hot) { a.Assign(p.Appearance.HeaderHotTracked); a.Combine(AppearancePage.HeaderHotTracked); }
            a.Combine(p.Appearance.Header);
            a.Combine(AppearancePage.Header);
            return a;
        }

        Image PageImage(XtraTabPage p) => p.ImageOptions.Image ?? (Images != null && p.ImageOptions.ImageIndex >= 0 && p.ImageOptions.ImageIndex < Images.Images.Count ? Images.Images[p.ImageOptions.ImageIndex] : null);

        Size HeaderSize(XtraTabPage p)
        {
            var a = HeaderAppearance(p);
            var t = TextRenderer.MeasureText(p.Text ?? "", a.Options.UseFont ? a.GetFont() : Font);
            var img = PageImage(p);
            return new Size(t.Width + 16 + (img != null ? img.Width + 4 : 0), Math.Max(t.Height, img?.Height ?? 0) + 10);
        }

        Rectangle PageBounds
        {
            get
            {
                int t = HeaderThickness;
                switch (headerLocation)
                {
                    case TabHeaderLocation.Bottom: return new Rectangle(1, 1, Math.Max(0, Width - 2), Math.Max(0, Height - t - 2));
                    case TabHeaderLocation.Left: return new Rectangle(t + 1, 1, Math.Max(0, Width - t - 2), Math.Max(0, Height - 2));
                    case TabHeaderLocation.Right: return new Rectangle(1, 1, Math.Max(0, Width - t - 2), Math.Max(0, Height - 2));
                    default: return new Rectangle(1, t + 1, Math.Max(0, Width - 2), Math.Max(0, Height - t - 2));
                }
            }
        }

        void ScrollTo(int i)
        {
            if (i < first) first = i;
            RelayoutTabs();
            while (!nextButton.IsEmpty && first < i && i > lastWhole) { first++; RelayoutTabs(); }
        }

        internal void RelayoutTabs()
        {
            headers = new Rectangle[TabPages.Count];
            int t = HeaderThickness, pos = 0, count = 0, total = 0;
            foreach (var p in TabPages) if (p.PageVisible) { count++; total += HeaderSize(p).Width; }
            bool scroll = HeadersShown && !Vertical && headerAutoFill != DefaultBoolean.True && total > Width;
            if (!scroll) first = 0;
            first = Math.Max(0, Math.Min(first, TabPages.Count - 1));
            headerEnd = scroll ? Width - 2 * t : Width;
            int y = headerLocation == TabHeaderLocation.Bottom ? Height - t : 0;
            prevButton = scroll ? new Rectangle(headerEnd, y, t, t) : Rectangle.Empty;
            nextButton = scroll ? new Rectangle(headerEnd + t, y, t, t) : Rectangle.Empty;
            moreRight = false; lastWhole = -1;
            for (int i = 0; i < TabPages.Count; i++)
            {
                var p = TabPages[i];
                if (!p.PageVisible || !HeadersShown || i < first) continue;
                var s = HeaderSize(p);
                if (Vertical)
                {
                    headers[i] = new Rectangle(headerLocation == TabHeaderLocation.Left ? 0 : Width - t, pos, t, s.Height + 4);
                    pos += s.Height + 4;
                }
                else
                {
                    int w = headerAutoFill == DefaultBoolean.True && count > 0 ? Width / count : s.Width;
                    if (pos + w > headerEnd) moreRight = true; else lastWhole = i;
                    if (pos < headerEnd) headers[i] = new Rectangle(pos, y, Math.Min(w, headerEnd - pos), t);
                    pos += w;
                }
            }
            if (selected != null) selected.Bounds = PageBounds;
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); RelayoutTabs(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); RelayoutTabs(); }

        XtraTabPage PageAt(Point pt)
        {
            for (int i = 0; i < headers.Length && i < TabPages.Count; i++) if (headers[i].Contains(pt) && TabPages[i].PageVisible) return TabPages[i];
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && (prevButton.Contains(e.Location) && first > 0 || nextButton.Contains(e.Location) && moreRight))
            {
                do first += prevButton.Contains(e.Location) ? -1 : 1; while (first > 0 && first < TabPages.Count - 1 && !TabPages[first].PageVisible);
                RelayoutTabs();
                return;
            }
            var p = PageAt(e.Location);
            if (p != null && p.PageEnabled && e.Button == MouseButtons.Left) Select(p);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var p = PageAt(e.Location);
            if (p == hot) return;
            hot = p;
            Invalidate();
            var text = p == null ? null : p.SuperTip != null ? p.SuperTip.Body : p.Tooltip;
            tip.ToolTipTitle = p?.TooltipTitle ?? p?.SuperTip?.Title ?? "";
            tip.ToolTipIcon = p == null || p.TooltipIconType == ToolTipIconType.None ? ToolTipIcon.None : ToolTipIcon.Info;
            tip.SetToolTip(this, string.IsNullOrEmpty(text) ? null : text);
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); if (hot != null) { hot = null; Invalidate(); } }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & Keys.Control) == Keys.Control && (keyData & Keys.KeyCode) == Keys.Tab && TabPages.Count > 0)
            {
                int step = (keyData & Keys.Shift) == Keys.Shift ? -1 : 1, i = SelectedTabPageIndex;
                for (int k = 0; k < TabPages.Count; k++)
                {
                    i = (i + step + TabPages.Count) % TabPages.Count;
                    if (TabPages[i].PageVisible && TabPages[i].PageEnabled) { Select(TabPages[i]); break; }
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var border = Appearance.Options.UseBorderColor ? Appearance.BorderColor : SystemColors.ControlDark;
            if (BorderStyle != BorderStyles.NoBorder && BorderStylePage != BorderStyles.NoBorder)
            {
                var pb = PageBounds;
                using (var pen = new Pen(border)) g.DrawRectangle(pen, pb.X - 1, pb.Y - 1, pb.Width + 1, pb.Height + 1);
            }
            for (int i = 0; i < headers.Length && i < TabPages.Count; i++)
            {
                var p = TabPages[i]; var r = headers[i];
                if (!p.PageVisible || r.IsEmpty) continue;
                var a = HeaderAppearance(p);
                var back = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : p == selected ? SystemColors.Window : p == hot ? SystemColors.ControlLight : SystemColors.Control;
                if (a.Options.UseBackColor && !a.BackColor2.IsEmpty) a.DrawBackground(g, r);
                else using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                using (var pen = new Pen(a.Options.UseBorderColor && !a.BorderColor.IsEmpty ? a.BorderColor : border)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (p == selected)
                    using (var pen = new Pen(LookAndFeel.AccentColor, 2))
                        if (Vertical) g.DrawLine(pen, headerLocation == TabHeaderLocation.Left ? r.X + 1 : r.Right - 2, r.Y + 1, headerLocation == TabHeaderLocation.Left ? r.X + 1 : r.Right - 2, r.Bottom - 2);
                        else g.DrawLine(pen, r.X + 1, headerLocation == TabHeaderLocation.Bottom ? r.Bottom - 2 : r.Y + 1, r.Right - 2, headerLocation == TabHeaderLocation.Bottom ? r.Bottom - 2 : r.Y + 1);
                var tr = Rectangle.Inflate(r, -6, 0);
                var img = PageImage(p);
                if (img != null)
                {
                    g.DrawImage(img, new Rectangle(tr.X, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height));
                    tr = new Rectangle(tr.X + img.Width + 4, tr.Y, Math.Max(0, tr.Width - img.Width - 4), tr.Height);
                }
                var fore = !p.PageEnabled ? SystemColors.GrayText : a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor;
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (img == null ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
                TextRenderer.DrawText(g, p.Text, a.Options.UseFont ? a.GetFont() : Font, tr, fore, flags);
            }
            if (!prevButton.IsEmpty)
            {
                ControlPaint.DrawScrollButton(g, prevButton, ScrollButton.Left, first > 0 ? ButtonState.Normal : ButtonState.Inactive);
                ControlPaint.DrawScrollButton(g, nextButton, ScrollButton.Right, moreRight ? ButtonState.Normal : ButtonState.Inactive);
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
