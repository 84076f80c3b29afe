// Stands in for DevExpress.XtraBars.Navigation (DevExpress is not served here): a tab pane whose captioned pages switch on a header strip.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageProperties
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    public class NavigationPageImageOptions { public Image Image { get; set; } }

    public class NavigationPageBase : Panel
    {
        string caption;
        public NavigationPageBase() { Visible = false; }
        public string Caption { get => caption; set { caption = value; (Parent as TabPane)?.Invalidate(); } }
        public NavigationPageImageOptions ImageOptions { get; } = new NavigationPageImageOptions();
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Padding BackgroundPadding { get; set; }
        public bool PageVisible { get; set; } = true;
    }

    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly TabPane owner;
        internal NavigationPageCollection(TabPane owner) { this.owner = owner; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item) { if (Contains(item)) return; base.InsertItem(index, item); owner.OnPageAdded(item); }
        protected override void RemoveItem(int index) { var p = this[index]; base.RemoveItem(index); owner.OnPageRemoved(p); }
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class TabPane : Control, ISupportInitialize
    {
        NavigationPageBase selected, pending, hot;
        public TabPane()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Pages = new NavigationPageCollection(this);
        }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public NavigationPageCollection Pages { get; }
        public NavigationPageProperties PageProperties { get; } = new NavigationPageProperties();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Size RegularSize { get; set; }
        public DevExpress.Utils.Animation.Transitions TransitionType { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public NavigationPageBase SelectedPage { get => selected; set => Select(value); }

        void Select(NavigationPageBase page)
        {
            if (page != null && !Pages.Contains(page)) { pending = page; return; }
            if (page == selected) return;
            var old = selected;
            if (old != null) old.Visible = false;
            selected = page;
            if (page != null) { page.Bounds = PageBounds; page.Visible = true; page.BringToFront(); }
            Invalidate();
            SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, page));
        }

        internal void OnPageAdded(NavigationPageBase p)
        {
            if (!Controls.Contains(p)) Controls.Add(p);
            p.Visible = false;
            if (selected == null || p == pending) Select(p);
            if (p == pending) pending = null;
            Invalidate();
        }

        internal void OnPageRemoved(NavigationPageBase p)
        {
            Controls.Remove(p);
            if (p == selected) { selected = null; if (Pages.Count > 0) Select(Pages[0]); }
            Invalidate();
        }

        int HeaderHeight
        {
            get
            {
                int h = Font.Height + 12;
                foreach (var p in Pages) if (p.ImageOptions.Image != null) h = Math.Max(h, p.ImageOptions.Image.Height + 10);
                return h;
            }
        }

        Rectangle PageBounds => new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));

        Rectangle[] Headers()
        {
            var r = new Rectangle[Pages.Count];
            int x = 0, h = HeaderHeight;
            var font = PageProperties.AppearanceCaption.Options.UseFont ? PageProperties.AppearanceCaption.Font : Font;
            for (int i = 0; i < Pages.Count; i++)
            {
                var p = Pages[i];
                if (!p.PageVisible) continue;
                int w = TextRenderer.MeasureText(p.Caption ?? "", font).Width + 24 + (p.ImageOptions.Image?.Width + 4 ?? 0);
                r[i] = new Rectangle(x, 0, w, h);
                x += w;
            }
            return r;
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (selected != null) selected.Bounds = PageBounds; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Visible = e.Control == selected;
        }

        NavigationPageBase PageAt(Point p)
        {
            var h = Headers();
            for (int i = 0; i < h.Length; i++) if (h[i].Contains(p)) return Pages[i];
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); var p = PageAt(e.Location); if (p != null && e.Button == MouseButtons.Left) Select(p); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); var p = PageAt(e.Location); if (p != hot) { hot = p; Invalidate(); } }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = null; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var dark = LookAndFeel.SkinMaskColor;
            var back = dark.IsEmpty ? SystemColors.Control : dark;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, 0, 0, Width, HeaderHeight);
            var fore = back.GetBrightness() < 0.5f ? Color.White : SystemColors.ControlText;
            var h = Headers();
            for (int i = 0; i < h.Length; i++)
            {
                var p = Pages[i]; var r = h[i];
                if (r.IsEmpty) continue;
                var a = p.Properties.AppearanceCaption;
                if (p == selected || p == hot) using (var b = new SolidBrush(p == selected ? ControlPaint.Light(back, 0.4f) : ControlPaint.Light(back, 0.2f))) g.FillRectangle(b, r);
                if (p == selected) using (var pen = new Pen(LookAndFeel.AccentColor, 3)) g.DrawLine(pen, r.X, r.Bottom - 2, r.Right, r.Bottom - 2);
                var tr = Rectangle.Inflate(r, -8, 0);
                if (p.ImageOptions.Image != null)
                {
                    var img = p.ImageOptions.Image;
                    g.DrawImage(img, new Rectangle(tr.X, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height));
                    tr = new Rectangle(tr.X + img.Width + 4, tr.Y, Math.Max(0, tr.Width - img.Width - 4), tr.Height);
                }
                var font = PageProperties.AppearanceCaption.Options.UseFont ? PageProperties.AppearanceCaption.Font : Font;
                TextRenderer.DrawText(g, p.Caption, font, tr, a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
