// Stands in for DevExpress.XtraReports.UI controls: they hold what the code and the layout give them
// (name, text, place, size, colours, children) and give their text to the plain document.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl
    {
        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PaddingInfo Padding { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public float BorderWidth { get; set; }
        public Point Location { get => Point.Round(LocationF); set => LocationF = value; }
        public SizeF SizeF { get; set; }

        [Browsable(false)] public PointF LocationF { get; set; }
        [Browsable(false)] public Size Size { get => Size.Round(SizeF); set => SizeF = value; }
        [Browsable(false)] public int Width { get => Size.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        [Browsable(false)] public int Height { get => Size.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        [Browsable(false)] public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        [Browsable(false)] public XRControlCollection Controls { get; }
        [Browsable(false)] public XRControl Parent { get; internal set; }
        [Browsable(false)] public XtraReport Report => this as XtraReport ?? Parent?.Report;

        /// <summary>The controls under this one: their children for plain controls, the bands for reports.</summary>
        internal virtual IEnumerable<XRControl> Filhos => Controls;

        public XRControl FindControl(string name, bool ignoreCase)
        {
            var comparacao = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return AllControls<XRControl>().FirstOrDefault(c => string.Equals(c.Name, name, comparacao));
        }

        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            foreach (var filho in Filhos.ToList())
            {
                if (filho is T t)
                    yield return t;
                foreach (var neto in filho.AllControls<T>())
                    yield return neto;
            }
        }

        /// <summary>The text this control puts in the document for one data row: its [field] references
        /// are replaced by the row's values and [Parameters.Name] by the report's parameter.</summary>
        internal virtual string Texto(object linha)
        {
            if (string.IsNullOrEmpty(Text) || Text.IndexOf('[') < 0)
                return Text;
            return Regex.Replace(Text, @"\[([^\[\]]+)\]", m =>
            {
                var campo = m.Groups[1].Value.Trim();
                var valor = campo.StartsWith("Parameters.")
                    ? Report?.Parameters.FirstOrDefault(p => p.Name == campo.Substring(11))?.Value
                    : Dados.Valor(linha, campo);
                return valor is byte[] || valor is Image ? string.Empty : Convert.ToString(valor);
            });
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl dono;

        public XRControlCollection(XRControl dono) { this.dono = dono; }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = dono;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, XRControl item)
        {
            item.Parent = dono;
            base.SetItem(index, item);
        }
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
    }

    public class XRPanel : XRControl { }

    public class XRLine : XRControl { }

    public class XRShape : XRControl
    {
        public Color FillColor { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRBarCode : XRControl
    {
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; } = true;
    }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; }

        internal override string Texto(object linha)
            => PageInfo == PageInfo.DateTime ? DateTime.Now.ToString() : base.Texto(linha);
    }

    public class XRCrossTab : XRControl
    {
        [Browsable(false)] public object DataSource { get; set; }
    }
}
