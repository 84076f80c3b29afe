// Stands in for the DevExpress.XtraEditors tile control (DevExpress is not served here): groups of painted tiles laid out in a scrollable Windows Forms control, clicked and dragged.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileControlImageToTextAlignment { None, Left, Top, Right, Bottom }
    public enum TileItemCheckMode { None, Single, Multiple }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze, StretchHorizontal, StretchVertical }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemDropEventArgs : TileItemEventArgs
    {
        public TileItemDropEventArgs(TileItem item, TileGroup group, int index) : base(item) { Group = group; Index = index; }
        public TileGroup Group { get; }
        public int Index { get; }
    }
    public delegate void TileItemDropEventHandler(object sender, TileItemDropEventArgs e);

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class TileItemElementImageOptions
    {
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = 4;
        public Size ImageSize { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public int MaxWidth { get; set; }
        public Point TextLocation { get; set; }
        public AnchorAlignment AnchorAlignment { get; set; }
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public TileItemContentAlignment ImageAlignment { get => ImageOptions.ImageAlignment; set => ImageOptions.ImageAlignment = value; }
    }

    public class TileItemElementCollection : Collection<TileItemElement>
    {
        internal Action Changed;
        protected override void InsertItem(int index, TileItemElement item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class TileItem : Component
    {
        bool visible = true, isChecked, enabled = true; TileItemSize itemSize = TileItemSize.Medium;
        public TileItem() { Elements.Changed = Changed; }
        void Changed() => Group?.Control?.Relayout();

        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;
        public event TileItemClickEventHandler CheckedChanged;

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemSize ItemSize { get => itemSize; set { itemSize = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public Padding Padding { get; set; } = new Padding(-1);
        public int ImageIndex { get; set; } = -1;
        public TileGroup Group { get; internal set; }
        public TileControl Control => Group?.Control;
        public SuperToolTip SuperTip { get; set; }

        // The text of the first element.
        public string Text
        {
            get => Elements.Count > 0 ? Elements[0].Text : null;
            set { First.Text = value; Changed(); }
        }

        // Text and image settings of the item stand for its first element.
        TileItemElement First { get { if (Elements.Count == 0) Elements.Add(new TileItemElement()); return Elements[0]; } }
        public Image Image { get => Elements.Count > 0 ? Elements[0].ImageOptions.Image : null; set { First.ImageOptions.Image = value; Changed(); } }
        public TileItemContentAlignment TextAlignment { get => First.TextAlignment; set => First.TextAlignment = value; }
        public TileItemContentAlignment ImageAlignment { get => First.ImageOptions.ImageAlignment; set => First.ImageOptions.ImageAlignment = value; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get => First.ImageOptions.ImageToTextAlignment; set => First.ImageOptions.ImageToTextAlignment = value; }
        public TileItemImageScaleMode ImageScaleMode { get => First.ImageOptions.ImageScaleMode; set => First.ImageOptions.ImageScaleMode = value; }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                var c = Control;
                if (value && c != null && c.ItemCheckMode == TileItemCheckMode.Single)
                    foreach (var g in c.Groups) foreach (var i in g.Items) if (i != this && i.isChecked) { i.isChecked = false; i.CheckedChanged?.Invoke(i, new TileItemEventArgs(i)); }
                CheckedChanged?.Invoke(this, new TileItemEventArgs(this));
                c?.Invalidate();
            }
        }

        internal void RaiseClick(object sender, TileItemEventArgs e) => ItemClick?.Invoke(sender, e);
        internal void RaiseDoubleClick(object sender, TileItemEventArgs e) => ItemDoubleClick?.Invoke(sender, e);
    }

    public class TileItemCollection : Collection<TileItem>
    {
        readonly TileGroup owner;
        internal TileItemCollection(TileGroup owner) { this.owner = owner; }
        public void AddRange(TileItem[] items) { foreach (var i in items) Add(i); }
        public TileItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        protected override void InsertItem(int index, TileItem item) { item.Group?.Items.Remove(item); item.Group = owner; base.InsertItem(index, item); owner.Control?.Relayout(); }
        protected override void RemoveItem(int index) { this[index].Group = null; base.RemoveItem(index); owner.Control?.Relayout(); }
        protected override void ClearItems() { foreach (var i in this) i.Group = null; base.ClearItems(); owner.Control?.Relayout(); }
        protected override void SetItem(int index, TileItem item) { item.Group = owner; base.SetItem(index, item); owner.Control?.Relayout(); }
    }

    public class TileGroup : Component
    {
        string text; bool visible = true;
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Control?.Relayout(); } }
        public bool Visible { get => visible; set { visible = value; Control?.Relayout(); } }
        public object Tag { get; set; }
        public TileItemCollection Items { get; }
        public TileControl Control { get; internal set; }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        public void AddRange(TileGroup[] groups) { foreach (var g in groups) Add(g); }
        public TileGroup this[string name] { get { foreach (var g in this) if (g.Name == name) return g; return null; } }
        protected override void InsertItem(int index, TileGroup item) { item.Control = owner; base.InsertItem(index, item); owner.Relayout(); }
        protected override void RemoveItem(int index) { this[index].Control = null; base.RemoveItem(index); owner.Relayout(); }
        protected override void ClearItems() { foreach (var g in this) g.Control = null; base.ClearItems(); owner.Relayout(); }
    }

    public class TileControlContextButtonOptions { public ContextAnimationType AnimationType { get; set; } }

    public class TileControl : ScrollableControl, ISupportInitialize
    {
        readonly Dictionary<TileItem, Rectangle> bounds = new Dictionary<TileItem, Rectangle>();
        readonly List<(TileGroup group, Rectangle caption)> groupCaptions = new List<(TileGroup, Rectangle)>();
        TileItem hot, pressed, dragItem; Point downAt; bool dragging; int initCount;
        Orientation orientation = Orientation.Horizontal; int itemSize = 120, columnCount, rowCount, indentBetweenGroups = 56;
        Padding itemPadding = new Padding(8);

        public TileControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Groups = new TileGroupCollection(this);
            AutoScroll = true;
            Padding = new Padding(18);
            BackColor = SystemColors.Window;
        }

        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;
        public event TileItemDropEventHandler ItemDropped;

        public TileGroupCollection Groups { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TileControlContextButtonOptions ContextButtonOptions { get; } = new TileControlContextButtonOptions();
        public int MaxId { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public Color SelectionColor { get; set; }
        public bool AllowDrag { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public bool AllowSelectedItem { get; set; }
        public TileItemCheckMode ItemCheckMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool ShowGroupText { get; set; }
        public int ScrollButtonFadeAnimationTime { get; set; }
        public TileItem SelectedItem { get; set; }
        public Orientation Orientation { get => orientation; set { orientation = value; Relayout(); } }
        public int ItemSize { get => itemSize; set { itemSize = Math.Max(10, value); Relayout(); } }
        public int ColumnCount { get => columnCount; set { columnCount = value; Relayout(); } }
        public int RowCount { get => rowCount; set { rowCount = value; Relayout(); } }
        public int IndentBetweenGroups { get => indentBetweenGroups; set { indentBetweenGroups = value; Relayout(); } }
        public Padding ItemPadding { get => itemPadding; set { itemPadding = value; Invalidate(); } }
        int IndentBetweenItems => 8;

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; Relayout(); }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();

        internal void RaiseItemClick(TileItem item)
        {
            var e = new TileItemEventArgs(item);
            item.RaiseClick(item, e);
            ItemClick?.Invoke(this, e);
        }

        /// <summary>
        /// The checked tiles of every group, in order.
        /// </summary>
        public List<TileItem> GetCheckedItems()
        {
            var lista = new List<TileItem>();
            foreach (var g in Groups) foreach (var i in g.Items) if (i.Checked) lista.Add(i);
            return lista;
        }

        public TileItem CalcHitItem(Point clientPoint)
        {
            var p = new Point(clientPoint.X - AutoScrollPosition.X, clientPoint.Y - AutoScrollPosition.Y);
            foreach (var kv in bounds) if (kv.Value.Contains(p)) return kv.Key;
            return null;
        }

        static Size Cells(TileItemSize s) => s == TileItemSize.Wide ? new Size(2, 1) : s == TileItemSize.Large ? new Size(2, 2) : new Size(1, 1);

        // Places the tiles: vertical orientation stacks the groups and fills rows of ColumnCount cells;
        // horizontal orientation puts the groups side by side and fills columns of RowCount cells.
        internal void Relayout()
        {
            if (initCount > 0 || Groups == null) return;
            bounds.Clear(); groupCaptions.Clear();
            var area = new Rectangle(Padding.Left, Padding.Top, Math.Max(1, ClientSize.Width - Padding.Horizontal), Math.Max(1, ClientSize.Height - Padding.Vertical));
            int cell = itemSize, gap = IndentBetweenItems, step = cell + gap;
            bool vertical = orientation == Orientation.Vertical;
            int lanes = vertical ? (columnCount > 0 ? columnCount : Math.Max(1, (area.Width + gap) / step))
                                 : (rowCount > 0 ? rowCount : Math.Max(1, (area.Height + gap) / step));
            int offset = 0;
            var captionFont = AppearanceGroupText.Options.UseFont ? AppearanceGroupText.Font : Font;
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                var items = new List<TileItem>();
                foreach (var i in g.Items) if (i.Visible) items.Add(i);
                if (items.Count == 0) continue;
                int captionH = ShowGroupText && !string.IsNullOrEmpty(g.Text) ? TextRenderer.MeasureText(g.Text, captionFont).Height + 6 : 0;
                var used = new HashSet<(int, int)>();
                int groupLen = 0;
                foreach (var i in items)
                {
                    var c = Cells(i.ItemSize);
                    int span = vertical ? Math.Min(c.Width, lanes) : Math.Min(c.Height, lanes);
                    int len = vertical ? c.Height : c.Width;
                    for (int pos = 0; ; pos++)
                    {
                        int lane = -1;
                        for (int l = 0; l + span <= lanes && lane < 0; l++)
                        {
                            bool free = true;
                            for (int a = 0; a < span && free; a++) for (int b = 0; b < len && free; b++) if (used.Contains((l + a, pos + b))) free = false;
                            if (free) lane = l;
                        }
                        if (lane < 0) continue;
                        for (int a = 0; a < span; a++) for (int b = 0; b < len; b++) used.Add((lane + a, pos + b));
                        groupLen = Math.Max(groupLen, pos + len);
                        int w = (vertical ? span : len) * step - gap, h = (vertical ? len : span) * step - gap;
                        int x = vertical ? lane * step : offset + pos * step, y = vertical ? offset + captionH + pos * step : captionH + lane * step;
                        if (i.ItemSize == TileItemSize.Small) { w = (cell - gap) / 2; h = w; }
                        bounds[i] = new Rectangle(x, y, w, h);
                        break;
                    }
                }
                int extent = groupLen * step - gap;
                if (captionH > 0) groupCaptions.Add((g, vertical ? new Rectangle(0, offset, lanes * step, captionH) : new Rectangle(offset, 0, extent, captionH)));
                offset += (vertical ? extent + captionH : extent) + indentBetweenGroups;
            }
            offset = Math.Max(0, offset - indentBetweenGroups);
            int totalW = vertical ? lanes * step - gap : offset, totalH = vertical ? offset : MaxBottom();
            if (vertical) totalW = Math.Min(totalW, MaxRight());
            int dx = area.X, dy = area.Y;
            if (HorizontalContentAlignment == HorzAlignment.Center) dx += Math.Max(0, (area.Width - totalW) / 2);
            else if (HorizontalContentAlignment == HorzAlignment.Far) dx += Math.Max(0, area.Width - totalW);
            if (VerticalContentAlignment == VertAlignment.Center || VerticalContentAlignment == VertAlignment.Default && !vertical) dy += Math.Max(0, (area.Height - totalH) / 2);
            else if (VerticalContentAlignment == VertAlignment.Bottom) dy += Math.Max(0, area.Height - totalH);
            foreach (var k in new List<TileItem>(bounds.Keys)) { var r = bounds[k]; r.Offset(dx, dy); bounds[k] = r; }
            for (int k = 0; k < groupCaptions.Count; k++) { var r = groupCaptions[k].caption; r.Offset(dx, dy); groupCaptions[k] = (groupCaptions[k].group, r); }
            AutoScrollMinSize = new Size(vertical ? 0 : totalW + Padding.Horizontal, vertical ? totalH + Padding.Vertical : 0);
            Invalidate();
        }

        int MaxBottom() { int m = 0; foreach (var r in bounds.Values) m = Math.Max(m, r.Bottom); return m; }
        int MaxRight() { int m = 0; foreach (var r in bounds.Values) m = Math.Max(m, r.Right); return m; }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Relayout(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Relayout(); }

        AppearanceObject ItemAppearance(TileItem i, Func<TileItemAppearances, AppearanceObject> pick)
        {
            var a = new AppearanceObject();
            a.Assign(pick(i.AppearanceItem));
            a.Combine(pick(AppearanceItem));
            if (pick(i.AppearanceItem) != i.AppearanceItem.Normal) { a.Combine(i.AppearanceItem.Normal); a.Combine(AppearanceItem.Normal); }
            return a;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var (grp, r) in groupCaptions)
            {
                var a = AppearanceGroupText;
                TextRenderer.DrawText(g, grp.Text, a.Options.UseFont ? a.Font : Font, r, a.Options.UseForeColor ? a.ForeColor : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            foreach (var kv in bounds)
            {
                var item = kv.Key; var r = kv.Value;
                if (!e.ClipRectangle.IntersectsWith(new Rectangle(r.X + AutoScrollPosition.X, r.Y + AutoScrollPosition.Y, r.Width, r.Height))) continue;
                Func<TileItemAppearances, AppearanceObject> pick = item == pressed ? (x => x.Pressed) : item.Checked || item == SelectedItem && AllowSelectedItem ? (x => x.Selected) : item == hot ? (Func<TileItemAppearances, AppearanceObject>)(x => x.Hovered) : (x => x.Normal);
                var a = ItemAppearance(item, pick);
                var back = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : Color.FromArgb(0, 114, 198);
                if (!item.Enabled) back = ControlPaint.Light(back);
                if (item == hot && !(pick(item.AppearanceItem).Options.UseBackColor || pick(AppearanceItem).Options.UseBackColor)) back = ControlPaint.Light(back, 0.2f);
                if (a.Options.UseBackColor && !a.BackColor2.IsEmpty) a.DrawBackground(g, r);
                else using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                var border = item.Checked || item == hot ? (SelectionColor.IsEmpty ? LookAndFeel.AccentColor : SelectionColor) : a.Options.UseBorderColor ? a.BorderColor : Color.Empty;
                if (!border.IsEmpty) using (var p = new Pen(border, item.Checked ? 3 : 1)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                var pad = item.Padding.All == -1 ? itemPadding : item.Padding;
                var inner = new Rectangle(r.X + pad.Left, r.Y + pad.Top, Math.Max(0, r.Width - pad.Horizontal), Math.Max(0, r.Height - pad.Vertical));
                var fore = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : Color.White;
                foreach (var el in item.Elements) DrawElement(g, el, inner, a, fore, pick);
            }
            g.ResetTransform();
            if (BorderStyle != BorderStyles.NoBorder && BorderStyle != BorderStyles.Default) ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        static Rectangle Align(Rectangle area, Size s, TileItemContentAlignment al, Point manual)
        {
            if (al == TileItemContentAlignment.Manual) return new Rectangle(area.X + manual.X, area.Y + manual.Y, s.Width, s.Height);
            if (al == TileItemContentAlignment.Default) al = TileItemContentAlignment.BottomLeft;
            int col = (al == TileItemContentAlignment.TopCenter || al == TileItemContentAlignment.MiddleCenter || al == TileItemContentAlignment.BottomCenter) ? 1
                : (al == TileItemContentAlignment.TopRight || al == TileItemContentAlignment.MiddleRight || al == TileItemContentAlignment.BottomRight) ? 2 : 0;
            int row = (al == TileItemContentAlignment.MiddleLeft || al == TileItemContentAlignment.MiddleCenter || al == TileItemContentAlignment.MiddleRight) ? 1
                : (al == TileItemContentAlignment.BottomLeft || al == TileItemContentAlignment.BottomCenter || al == TileItemContentAlignment.BottomRight) ? 2 : 0;
            int x = col == 0 ? area.X : col == 1 ? area.X + (area.Width - s.Width) / 2 : area.Right - s.Width;
            int y = row == 0 ? area.Y : row == 1 ? area.Y + (area.Height - s.Height) / 2 : area.Bottom - s.Height;
            return new Rectangle(x, y, s.Width, s.Height);
        }

        void DrawElement(Graphics g, TileItemElement el, Rectangle area, AppearanceObject itemApp, Color itemFore, Func<TileItemAppearances, AppearanceObject> pick)
        {
            var ea = new AppearanceObject();
            ea.Assign(pick(el.Appearance));
            ea.Combine(el.Appearance.Normal);
            ea.Combine(AppearanceText);
            var font = ea.Options.UseFont ? ea.GetFont() : itemApp.Options.UseFont ? itemApp.GetFont() : Font;
            var fore = ea.Options.UseForeColor && !ea.ForeColor.IsEmpty ? ea.ForeColor : itemFore;
            var img = el.ImageOptions.Image;
            var imgSize = img == null ? Size.Empty : el.ImageOptions.ImageSize.IsEmpty ? img.Size : el.ImageOptions.ImageSize;
            var scale = el.ImageOptions.ImageScaleMode;
            if (img != null && scale == TileItemImageScaleMode.Stretch) imgSize = area.Size;
            else if (img != null && (imgSize.Width > area.Width || imgSize.Height > area.Height || scale == TileItemImageScaleMode.ZoomInside))
            {
                float s = Math.Min((float)area.Width / imgSize.Width, (float)area.Height / imgSize.Height);
                imgSize = new Size((int)(imgSize.Width * s), (int)(imgSize.Height * s));
            }
            var flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
            if (ea.Options.UseTextOptions && ea.TextOptions.WordWrap == WordWrap.NoWrap) flags &= ~TextFormatFlags.WordBreak;
            string text = el.Text ?? "";
            int maxW = el.MaxWidth > 0 ? Math.Min(el.MaxWidth, area.Width) : area.Width;
            var mode = el.ImageOptions.ImageToTextAlignment;
            bool combined = img != null && text.Length > 0 && mode != TileControlImageToTextAlignment.None;
            int indent = el.ImageOptions.ImageToTextIndent;
            if (combined && (mode == TileControlImageToTextAlignment.Left || mode == TileControlImageToTextAlignment.Right)) maxW = Math.Max(1, maxW - imgSize.Width - indent);
            var ts = text.Length == 0 ? Size.Empty : TextRenderer.MeasureText(g, text, font, new Size(maxW, int.MaxValue), flags);
            ts = new Size(Math.Min(ts.Width, maxW), Math.Min(ts.Height, area.Height));
            var textAlign = el.TextAlignment;
            if (combined)
            {
                bool side = mode == TileControlImageToTextAlignment.Left || mode == TileControlImageToTextAlignment.Right;
                var block = side ? new Size(imgSize.Width + indent + ts.Width, Math.Max(imgSize.Height, ts.Height)) : new Size(Math.Max(imgSize.Width, ts.Width), imgSize.Height + indent + ts.Height);
                var al = textAlign != TileItemContentAlignment.Default ? textAlign : el.ImageOptions.ImageAlignment;
                var br = Align(area, block, al, el.TextLocation);
                Rectangle ir, tr;
                switch (mode)
                {
                    case TileControlImageToTextAlignment.Left: ir = new Rectangle(br.X, br.Y + (br.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height); tr = new Rectangle(ir.Right + indent, br.Y + (br.Height - ts.Height) / 2, ts.Width, ts.Height); break;
                    case TileControlImageToTextAlignment.Right: tr = new Rectangle(br.X, br.Y + (br.Height - ts.Height) / 2, ts.Width, ts.Height); ir = new Rectangle(tr.Right + indent, br.Y + (br.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height); break;
                    case TileControlImageToTextAlignment.Top: ir = new Rectangle(br.X + (br.Width - imgSize.Width) / 2, br.Y, imgSize.Width, imgSize.Height); tr = new Rectangle(br.X + (br.Width - ts.Width) / 2, ir.Bottom + indent, ts.Width, ts.Height); break;
                    default: tr = new Rectangle(br.X + (br.Width - ts.Width) / 2, br.Y, ts.Width, ts.Height); ir = new Rectangle(br.X + (br.Width - imgSize.Width) / 2, tr.Bottom + indent, imgSize.Width, imgSize.Height); break;
                }
                g.DrawImage(img, ir);
                TextRenderer.DrawText(g, text, font, tr, fore, flags | HFlag(textAlign));
                return;
            }
            if (img != null) g.DrawImage(img, Align(area, imgSize, el.ImageOptions.ImageAlignment == TileItemContentAlignment.Default ? TileItemContentAlignment.MiddleCenter : el.ImageOptions.ImageAlignment, Point.Empty));
            if (text.Length > 0) TextRenderer.DrawText(g, text, font, Align(area, ts, textAlign, el.TextLocation), fore, flags | HFlag(textAlign));
        }

        static TextFormatFlags HFlag(TileItemContentAlignment al) =>
            al == TileItemContentAlignment.TopCenter || al == TileItemContentAlignment.MiddleCenter || al == TileItemContentAlignment.BottomCenter ? TextFormatFlags.HorizontalCenter
            : al == TileItemContentAlignment.TopRight || al == TileItemContentAlignment.MiddleRight || al == TileItemContentAlignment.BottomRight ? TextFormatFlags.Right : TextFormatFlags.Left;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (pressed != null && AllowDrag && !dragging && (Math.Abs(e.X - downAt.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - downAt.Y) > SystemInformation.DragSize.Height))
            {
                dragging = true; dragItem = pressed; Cursor = Cursors.Hand;
            }
            var h = CalcHitItem(e.Location);
            if (h != null && !h.Enabled) h = null;
            if (h != hot) { hot = h; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); if (hot != null) { hot = null; Invalidate(); } }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button != MouseButtons.Left) return;
            var h = CalcHitItem(e.Location);
            pressed = h != null && h.Enabled ? h : null;
            downAt = e.Location;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var p = pressed; pressed = null;
            if (dragging)
            {
                dragging = false; Cursor = Cursors.Default;
                var target = CalcHitItem(e.Location);
                if (target != null && target != dragItem && (target.Group == dragItem.Group || AllowDragTilesBetweenGroups)) Drop(dragItem, target);
                dragItem = null; Invalidate();
                return;
            }
            Invalidate();
            if (p == null || CalcHitItem(e.Location) != p) return;
            if (ItemCheckMode != TileItemCheckMode.None) p.Checked = ItemCheckMode == TileItemCheckMode.Single || !p.Checked;
            SelectedItem = p;
            RaiseItemClick(p);
        }

        // Moves the dragged tile to the place of the tile it was dropped on.
        void Drop(TileItem item, TileItem target)
        {
            var group = target.Group;
            int index = group.Items.IndexOf(target);
            item.Group.Items.Remove(item);
            group.Items.Insert(Math.Min(index, group.Items.Count), item);
            ItemDropped?.Invoke(this, new TileItemDropEventArgs(item, group, group.Items.IndexOf(item)));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var h = CalcHitItem(e.Location);
            if (h == null || !h.Enabled) return;
            var a = new TileItemEventArgs(h);
            h.RaiseDoubleClick(h, a);
            ItemDoubleClick?.Invoke(this, a);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space) && SelectedItem != null && SelectedItem.Enabled) RaiseItemClick(SelectedItem);
        }
    }
}
