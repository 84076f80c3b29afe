// Stands in for DevExpress.XtraCharts: a chart control that draws its series (area views) from their data sources,
// with title, value axis labels and legend; the other diagram settings are held as the designer sets them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ChartAnimationMode { OnLoading, OnDataChanged }
    public enum ScaleType { Qualitative, Numerical, DateTime }
    public enum AxisAlignment { Near, Zero, Far }
    public enum DashStyle { Solid, Dash, Dot, DashDot, DashDotDot }

    public class BorderOptions { public DefaultBoolean Visibility { get; set; } }
    public class ChartBorder { public Color Color { get; set; } }

    public class Legend
    {
        public Color BackColor { get; set; }
        public ChartBorder Border { get; } = new ChartBorder();
        public Font Font { get; set; }
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class ChartTitle
    {
        public Font Font { get; set; }
        public string Text { get; set; }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles) { foreach (var t in titles) Add(t); }
    }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; }
        public LineJoin LineJoin { get; set; }
    }

    public class GridLines
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        public LineStyle MinorLineStyle { get; } = new LineStyle();
        public bool Visible { get; set; } = true;
    }

    public class AxisRange
    {
        public bool Auto { get; set; } = true;
        public bool AutoSideMargins { get; set; } = true;
        public string MaxValueSerializable { get; set; }
        public string MinValueSerializable { get; set; }
        public double SideMarginsValue { get; set; }
    }

    public class AxisLabel
    {
        public Font Font { get; set; }
        public string TextPattern { get; set; }
    }

    public class Axis
    {
        public AxisAlignment Alignment { get; set; }
        public GridLines GridLines { get; } = new GridLines();
        public string VisibleInPanesSerializable { get; set; }
        public AxisRange VisualRange { get; } = new AxisRange();
        public AxisRange WholeRange { get; } = new AxisRange();
        public Color InterlacedColor { get; set; }
        public AxisLabel Label { get; } = new AxisLabel();
        public DefaultBoolean Visibility { get; set; }
    }

    public class XYDiagramPane
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
    }

    public class XYDiagram : ISupportInitialize
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class AreaSeriesView : ISupportInitialize
    {
        public Color Color { get; set; } = Color.SteelBlue;
        public DefaultBoolean MarkerVisibility { get; set; }
        public byte Transparency { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class Series : ISupportInitialize
    {
        internal ChartControl Chart;
        private object dataSource;

        public string Name { get; set; }
        public AreaSeriesView View { get; set; } = new AreaSeriesView();
        public string ArgumentDataMember { get; set; }
        public List<string> ValueDataMembers { get; } = new List<string>();
        public ScaleType ValueScaleType { get; set; }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Chart?.Invalidate(); }
        }

        /// <summary>The (argument, value) points read from the data source by the argument and first value member.</summary>
        internal List<(string argumento, double valor)> Pontos()
        {
            var pontos = new List<(string, double)>();
            if (!(ListBindingHelper.GetList(dataSource) is IEnumerable linhas) || ValueDataMembers.Count == 0)
                return pontos;
            foreach (var linha in linhas)
            {
                var props = TypeDescriptor.GetProperties(linha);
                var argumento = props.Find(ArgumentDataMember ?? string.Empty, true)?.GetValue(linha);
                var valor = props.Find(ValueDataMembers[0], true)?.GetValue(linha);
                pontos.Add((argumento is DateTime d ? d.ToShortDateString() : Convert.ToString(argumento),
                    valor == null || valor is DBNull ? 0 : Convert.ToDouble(valor)));
            }
            return pontos;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl chart;
        public SeriesCollection(ChartControl chart) { this.chart = chart; }

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl()
        {
            Series = new SeriesCollection(this);
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public ChartAnimationMode AnimationStartMode { get; set; }
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public XYDiagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public SeriesCollection Series { get; }

        public Series[] SeriesSerializable
        {
            get => Series.ToArray();
            set { Series.Clear(); foreach (var s in value) Series.Add(s); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var area = new RectangleF(ClientRectangle.X + 8, ClientRectangle.Y + 4, ClientRectangle.Width - 16, ClientRectangle.Height - 8);
            foreach (var titulo in Titles)
            {
                var fonte = titulo.Font ?? Font;
                var tamanho = g.MeasureString(titulo.Text, fonte);
                g.DrawString(titulo.Text, fonte, Brushes.Black, area.X + (area.Width - tamanho.Width) / 2, area.Y);
                area = new RectangleF(area.X, area.Y + tamanho.Height, area.Width, area.Height - tamanho.Height);
            }
            if (Legend.Visibility != DefaultBoolean.False)
            {
                var fonte = Legend.Font ?? Font;
                float x = area.X;
                foreach (var s in Series)
                {
                    using (var pincel = new SolidBrush(s.View.Color))
                        g.FillRectangle(pincel, x, area.Y + 4, 12, 12);
                    g.DrawString(s.Name, fonte, Brushes.Black, x + 16, area.Y);
                    x += 24 + g.MeasureString(s.Name, fonte).Width;
                }
                var altura = fonte.GetHeight(g) + 4;
                area = new RectangleF(area.X, area.Y + altura, area.Width, area.Height - altura);
            }

            var series = Series.Select(s => (serie: s, pontos: s.Pontos())).Where(s => s.pontos.Count > 0).ToList();
            if (series.Count == 0 || area.Width <= 0 || area.Height <= 0)
                return;
            double max = Math.Max(0, series.Max(s => s.pontos.Max(p => p.valor)));
            double min = Math.Min(0, series.Min(s => s.pontos.Min(p => p.valor)));
            if (max == min)
                max = min + 1;
            var fonteEixo = Diagram.AxisY.Label.Font ?? Font;
            string Rotulo(double v) => string.IsNullOrEmpty(Diagram.AxisY.Label.TextPattern) ? v.ToString("N2")
                : Diagram.AxisY.Label.TextPattern.Replace("{v:N2}", v.ToString("N2")).Replace("{v}", v.ToString());
            float margem = Diagram.AxisY.Visibility == DefaultBoolean.False ? 0 : Math.Max(g.MeasureString(Rotulo(max), fonteEixo).Width, g.MeasureString(Rotulo(min), fonteEixo).Width);
            var plot = new RectangleF(area.X + margem, area.Y, area.Width - margem, area.Height - fonteEixo.GetHeight(g));
            if (margem > 0)
            {
                g.DrawString(Rotulo(max), fonteEixo, Brushes.Black, area.X, plot.Top);
                g.DrawString(Rotulo(min), fonteEixo, Brushes.Black, area.X, plot.Bottom - fonteEixo.GetHeight(g));
            }
            int quantos = series.Max(s => s.pontos.Count);
            float X(int i) => quantos == 1 ? plot.Left + plot.Width / 2 : plot.Left + plot.Width * i / (quantos - 1);
            float Y(double v) => plot.Bottom - (float)((v - min) / (max - min)) * plot.Height;
            foreach (var (serie, pontos) in series)
            {
                var contorno = new List<PointF> { new PointF(X(0), Y(0)) };
                contorno.AddRange(pontos.Select((p, i) => new PointF(X(i), Y(p.valor))));
                contorno.Add(new PointF(X(pontos.Count - 1), Y(0)));
                using (var pincel = new SolidBrush(Color.FromArgb(255 - serie.View.Transparency, serie.View.Color)))
                    g.FillPolygon(pincel, contorno.ToArray());
            }
            var argumentos = series.First(s => s.pontos.Count == quantos).pontos;
            int passo = Math.Max(1, (int)(quantos * g.MeasureString("00/00/0000", Font).Width / Math.Max(1, plot.Width)) + 1);
            for (int i = 0; i < quantos; i += passo)
                g.DrawString(argumentos[i].argumento, Font, Brushes.Black,
                    Math.Max(plot.Left, Math.Min(X(i), plot.Right - g.MeasureString(argumentos[i].argumento, Font).Width)), plot.Bottom);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
