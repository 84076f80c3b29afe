// Stands in for smaller DevExpress.Utils parts (DevExpress is not served here): pop-up menus, behaviours with drag and drop, drawing and animation options.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    // Something a drop-down button opens under itself.
    public interface IDXDropDownControl
    {
        void Show(Control owner, Point location);
    }

    public enum AnchorAlignment { Default, Left, Top, Right, Bottom, TopLeft, TopRight, BottomLeft, BottomRight }
    public enum ContextAnimationType { Default, None, OpacityAnimation, OutAnimation, AnimateWithText }
}

namespace DevExpress.Utils.Animation
{
    public enum Transitions { Dissolve, Fade, Clock, SlideFade, Cover, Comb, Shape, Push, Zoom }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click += click; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class DXMenuItemEventArgs : EventArgs
    {
        public DXMenuItemEventArgs(DXMenuItem item) { Item = item; }
        public DXMenuItem Item { get; }
    }
    public delegate void DXMenuItemEventHandler(object sender, DXMenuItemEventArgs e);

    public class DXPopupMenu : DXMenuItem, IDXDropDownControl
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
        public event DXMenuItemEventHandler ItemClick;

        // Builds a Windows Forms menu of the items; a click raises the item's Click and then ItemClick.
        public ContextMenuStrip CreateMenuStrip()
        {
            var m = new ContextMenuStrip();
            foreach (var i in Items)
            {
                if (!i.Visible) continue;
                if (i.BeginGroup && m.Items.Count > 0) m.Items.Add(new ToolStripSeparator());
                var item = i;
                var t = new ToolStripMenuItem(i.Caption, i.Image) { Enabled = i.Enabled };
                t.Click += (s, e) => { item.OnClick(); ItemClick?.Invoke(this, new DXMenuItemEventArgs(item)); };
                m.Items.Add(t);
            }
            m.Closed += (s, e) => m.BeginInvoke(new Action(m.Dispose));
            return m;
        }

        public void ShowPopup(Control control, Point location) => CreateMenuStrip().Show(control, location);
        void IDXDropDownControl.Show(Control owner, Point location) => ShowPopup(owner, location);
    }
}

namespace DevExpress.Utils.Behaviors
{
    public abstract class Behavior : IDisposable
    {
        public object Target { get; private set; }
        protected internal virtual void Attach(object target) { Target = target; }
        protected internal virtual void Detach() { Target = null; }
        public void Dispose() => Detach();
    }

    // Keeps the behaviours set on each target (a control or a view) and attaches them.
    public class BehaviorManager : Component, ISupportInitialize
    {
        readonly Dictionary<object, Behavior[]> behaviors = new Dictionary<object, Behavior[]>();
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }

        public void SetBehaviors(object target, Behavior[] list)
        {
            if (behaviors.TryGetValue(target, out var old)) foreach (var b in old) b.Detach();
            behaviors[target] = list ?? new Behavior[0];
            foreach (var b in behaviors[target]) b.Attach(target);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var l in behaviors.Values) foreach (var b in l) b.Detach();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.DragDrop
{
    // What a drag source class (given by type to DragDropBehavior.Create) tells about its target.
    public interface IDragDropSource
    {
        Control Control { get; }
        bool CanStartDrag(Point clientPoint);
    }

    public class DragDropEventArgs : EventArgs
    {
        public object Source { get; set; }
        public object Target { get; set; }
        public object Data { get; set; }
        public Point Location { get; set; }
        public DragDropActions Action { get; set; } = DragDropActions.Move;
        public bool Handled { get; set; }
    }
    public class DXDragEventArgs : DragDropEventArgs { }
    public delegate void DragDropEventHandler(object sender, DragDropEventArgs e);
    public enum DragDropActions { None, Copy, Move, All }

    public class DragDropEvents : Component
    {
        public DragDropEvents() { }
        public DragDropEvents(IContainer container) { container?.Add(this); }
        public event DragDropEventHandler DragOver, DragDrop, DragEnter, DragLeave;
        internal void RaiseDragOver(object s, DragDropEventArgs e) => DragOver?.Invoke(s, e);
        internal void RaiseDragDrop(object s, DragDropEventArgs e) => DragDrop?.Invoke(s, e);
        internal void RaiseDragEnter(object s, DragDropEventArgs e) => DragEnter?.Invoke(s, e);
        internal void RaiseDragLeave(object s, DragDropEventArgs e) => DragLeave?.Invoke(s, e);
    }

    // Drags from the target's control (found through the source class) and drops on the same control,
    // raising the events with the target as Source.
    public class DragDropBehavior : Behaviors.Behavior
    {
        readonly Type sourceType; readonly DragDropEvents events; readonly bool allowDrag, allowDrop;
        IDragDropSource source; Point down; bool pressed;

        DragDropBehavior(Type sourceType, bool allowDrag, bool allowDrop, DragDropEvents events)
        { this.sourceType = sourceType; this.allowDrag = allowDrag; this.allowDrop = allowDrop; this.events = events; }

        public static DragDropBehavior Create(Type sourceType, bool previewVisible, bool insertIndicatorVisible, bool allowDrop, bool allowDrag, DragDropEvents events)
            => new DragDropBehavior(sourceType, allowDrag, allowDrop, events);

        protected internal override void Attach(object target)
        {
            base.Attach(target);
            source = target as IDragDropSource ?? Activator.CreateInstance(sourceType, target) as IDragDropSource;
            var c = source?.Control;
            if (c == null) return;
            c.AllowDrop = allowDrop;
            c.MouseDown += OnMouseDown; c.MouseMove += OnMouseMove; c.MouseUp += OnMouseUp;
            c.DragEnter += OnDragEnter; c.DragOver += OnDragOver; c.DragDrop += OnDragDrop; c.DragLeave += OnDragLeave;
        }

        protected internal override void Detach()
        {
            var c = source?.Control;
            if (c != null)
            {
                c.MouseDown -= OnMouseDown; c.MouseMove -= OnMouseMove; c.MouseUp -= OnMouseUp;
                c.DragEnter -= OnDragEnter; c.DragOver -= OnDragOver; c.DragDrop -= OnDragDrop; c.DragLeave -= OnDragLeave;
            }
            source = null;
            base.Detach();
        }

        void OnMouseDown(object s, MouseEventArgs e) { pressed = e.Button == MouseButtons.Left && allowDrag && source.CanStartDrag(e.Location); down = e.Location; }
        void OnMouseUp(object s, MouseEventArgs e) => pressed = false;
        void OnMouseMove(object s, MouseEventArgs e)
        {
            if (!pressed) return;
            var size = SystemInformation.DragSize;
            if (Math.Abs(e.X - down.X) < size.Width && Math.Abs(e.Y - down.Y) < size.Height) return;
            pressed = false;
            source.Control.DoDragDrop(new DataObject(typeof(DragDropBehavior).FullName, this), DragDropEffects.Move);
        }

        DXDragEventArgs Args(DragEventArgs e) => new DXDragEventArgs
        {
            Source = (e.Data.GetData(typeof(DragDropBehavior).FullName) as DragDropBehavior)?.Target,
            Target = Target,
            Location = new Point(e.X, e.Y)
        };
        bool Ours(DragEventArgs e) => e.Data.GetDataPresent(typeof(DragDropBehavior).FullName);
        void OnDragEnter(object s, DragEventArgs e) { if (Ours(e)) { e.Effect = DragDropEffects.Move; events?.RaiseDragEnter(Target, Args(e)); } }
        void OnDragOver(object s, DragEventArgs e)
        {
            if (!Ours(e)) return;
            var a = Args(e);
            events?.RaiseDragOver(Target, a);
            e.Effect = a.Action == DragDropActions.None ? DragDropEffects.None : DragDropEffects.Move;
        }
        void OnDragDrop(object s, DragEventArgs e) { if (Ours(e)) events?.RaiseDragDrop(Target, Args(e)); }
        void OnDragLeave(object s, EventArgs e) => events?.RaiseDragLeave(Target, new DXDragEventArgs { Target = Target });
    }
}
