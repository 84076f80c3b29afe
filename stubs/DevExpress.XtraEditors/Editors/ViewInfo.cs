// Stands in for DevExpress.XtraEditors.ViewInfo (DevExpress is not served here): where an editor's parts lie inside the bounds it is drawn in.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public Rectangle Bounds { get; set; }
        public object EditValue { get; set; }
        public string DisplayText => Item.GetDisplayText(EditValue);
        public Rectangle ContentRect { get; protected set; }
        public virtual void CalcViewInfo(Graphics g) { ContentRect = Bounds; }
    }

    public class TextEditViewInfo : BaseEditViewInfo
    {
        public TextEditViewInfo(RepositoryItem item) : base(item) { }
        public Image ContextImage { get; set; }
        public Rectangle ContextImageBounds { get; private set; }
        public Rectangle MaskBoxRect { get; private set; }

        // A context image sits at the left, vertically centred; the text takes what is left.
        public override void CalcViewInfo(Graphics g)
        {
            base.CalcViewInfo(g);
            var b = Bounds;
            if (ContextImage == null) { ContextImageBounds = Rectangle.Empty; MaskBoxRect = b; return; }
            var s = ContextImage.Size;
            ContextImageBounds = new Rectangle(b.X + 2, b.Y + (b.Height - s.Height) / 2, s.Width, s.Height);
            MaskBoxRect = new Rectangle(ContextImageBounds.Right + 2, b.Y, System.Math.Max(0, b.Right - ContextImageBounds.Right - 2), b.Height);
        }
    }
}
