// Stands in for DevExpress.Utils tool tips (DevExpress is not served here): titles, texts and super tips shown by a Windows Forms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    public class ToolTipItemBase
    {
        public string Text { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }

    public class ToolTipItem : ToolTipItemBase
    {
        public int LeftIndent { get; set; }
        public Font Font { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
    }

    public class ToolTipItemImageOptions { public Image Image { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipItemCollection : List<ToolTipItemBase>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public string Title => Items.OfType<ToolTipTitleItem>().Select(i => i.Text).FirstOrDefault();
        public string Body => string.Join(Environment.NewLine, Items.Where(i => !(i is ToolTipTitleItem) && i.Text != null).Select(i => HtmlToText(i.Text)));
        internal static string HtmlToText(string s) => System.Text.RegularExpressions.Regex.Replace(s ?? "", "<[^>]+>", "");
    }

    // Shows hints and tool tips on controls; designer extender calls store title, text and icon per control.
    [ProvideProperty("ToolTip", typeof(Control))]
    public class ToolTipController : Component, IExtenderProvider
    {
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, string> titles = new Dictionary<Control, string>(), texts = new Dictionary<Control, string>();
        readonly Dictionary<Control, SuperToolTip> superTips = new Dictionary<Control, SuperToolTip>();
        readonly Dictionary<Control, ToolTipIconType> icons = new Dictionary<Control, ToolTipIconType>();
        static ToolTipController defaultController;
        ToolTip hint;

        public ToolTipController() { tip.ShowAlways = true; }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public static ToolTipController DefaultController => defaultController ?? (defaultController = new ToolTipController());
        public bool AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public bool CanExtend(object extendee) => extendee is Control;

        public void SetTitle(Control c, string title) { titles[c] = title; Refresh(c); }
        public string GetTitle(Control c) => titles.TryGetValue(c, out var t) ? t : null;
        public void SetToolTip(Control c, string text) { texts[c] = text; Refresh(c); }
        public string GetToolTip(Control c) => texts.TryGetValue(c, out var t) ? t : null;
        public void SetToolTipIconType(Control c, ToolTipIconType type) { icons[c] = type; Refresh(c); }
        public void SetAllowHtmlText(Control c, DefaultBoolean allow) { }
        public void SetSuperTip(Control c, SuperToolTip superTip) { if (superTip == null) superTips.Remove(c); else superTips[c] = superTip; Refresh(c); }
        public SuperToolTip GetSuperTip(Control c) => superTips.TryGetValue(c, out var s) ? s : null;

        void Refresh(Control c)
        {
            if (c == null) return;
            string text, title = GetTitle(c);
            if (superTips.TryGetValue(c, out var st)) { text = st.Body; title = title ?? st.Title; }
            else text = SuperToolTip.HtmlToText(GetToolTip(c));
            if (!string.IsNullOrEmpty(title) && string.IsNullOrEmpty(text)) { text = title; title = null; }
            tip.ToolTipTitle = title ?? "";
            tip.ToolTipIcon = icons.TryGetValue(c, out var i) ? ToIcon(i) : ToolTipIcon.None;
            tip.SetToolTip(c, text);
        }

        static ToolTipIcon ToIcon(ToolTipIconType t)
        {
            switch (t)
            {
                case ToolTipIconType.Error: case ToolTipIconType.Hand: return ToolTipIcon.Error;
                case ToolTipIconType.Exclamation: case ToolTipIconType.Warning: return ToolTipIcon.Warning;
                case ToolTipIconType.None: return ToolTipIcon.None;
                default: return ToolTipIcon.Info;
            }
        }

        public void HideHint()
        {
            var h = hint; hint = null;
            if (h != null && h.Tag is Control c && !c.IsDisposed) h.Hide(c);
            h?.Dispose();
        }

        public void ShowHint(string text, Control c, ToolTipLocation location) => ShowHint(text, null, c, location);

        /// <summary>
        /// Shows the hint at the mouse, over the active window.
        /// </summary>
        public void ShowHint(string text)
        {
            var janela = Form.ActiveForm;
            if (janela == null) return;
            HideHint();
            var shown = hint = new ToolTip { Tag = janela };
            shown.Show(SuperToolTip.HtmlToText(text), janela, janela.PointToClient(Cursor.Position), 3000);
        }

        public void ShowHint(string text, string title, ToolTipLocation location)
        {
            var janela = Form.ActiveForm;
            if (janela == null) return;
            ShowHint(text, title, janela.GetChildAtPoint(janela.PointToClient(Cursor.Position)) ?? janela, location);
        }

        public void ShowHint(string text, string title, Control c, ToolTipLocation location)
        {
            if (c == null || c.IsDisposed) return;
            HideHint();
            var shown = hint = new ToolTip { ToolTipTitle = title ?? "", Tag = c };
            var s = c.Size;
            var p = location == ToolTipLocation.RightBottom || location == ToolTipLocation.RightTop || location == ToolTipLocation.RightCenter
                ? new Point(s.Width, s.Height / 2) : location == ToolTipLocation.TopLeft || location == ToolTipLocation.TopCenter || location == ToolTipLocation.TopRight
                ? new Point(0, -s.Height) : new Point(0, s.Height);
            shown.Show(SuperToolTip.HtmlToText(text), c, p, 3000);
            var t = new Timer { Interval = 3500 };
            t.Tick += (o, e) => { t.Dispose(); if (hint == shown) hint = null; shown.Dispose(); };
            t.Start();
        }


        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class DefaultToolTipController : ToolTipController
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) : base(container) { }
        public ToolTipController DefaultController => this;
    }
}
