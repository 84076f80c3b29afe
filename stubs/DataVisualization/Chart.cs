// Stands in for System.Windows.Forms.DataVisualization.Charting (Mono leaves it unimplemented): the chart holds its
// areas, legends, titles and series as the code sets them and draws each series' points plainly (a bar and a label
// per point); palettes, 3D and axis styles are held only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut, Stock, Candlestick, Range, SplineRange, RangeBar, RangeColumn, Radar, Polar, ErrorBar, BoxPlot, Renko, ThreeLineBreak, Kagi, PointAndFigure, Funnel, Pyramid }

    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset }

    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }

    public enum TextAntiAliasingQuality { Normal, High, SystemDefault }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class LabelStyle { public Font Font { get; set; } }

    public class Grid { public int LineWidth { get; set; } = 1; }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Legend
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class Title
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class DataPoint
    {
        public object XValue { get; set; }
        public double[] YValues { get; set; } = new double[0];
        public bool IsValueShownAsLabel { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point with its X value and Y values; returns its index.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = yValue.Select(y => Convert.ToDouble(y, CultureInfo.InvariantCulture)).ToArray() });
            return Count - 1;
        }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Font Font { get; set; }
        public string LabelFormat { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class ChartAreaCollection : Collection<ChartArea> { }

    public class LegendCollection : Collection<Legend> { }

    public class TitleCollection : Collection<Title> { }

    public class SeriesCollection : Collection<Series>
    {
        public Series Add(string name)
        {
            var serie = new Series(name);
            Add(serie);
            return serie;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart() { DoubleBuffered = true; }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartColorPalette Palette { get; set; }
        public TextAntiAliasingQuality TextAntiAliasingQuality { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        // Each point a line: its label, a bar as long as its first Y value against the largest one, and the value
        // when it is shown as a label.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var fonte = Font;
            float y = 2;
            foreach (var titulo in Titles)
            {
                e.Graphics.DrawString(titulo.Text ?? "", titulo.Font ?? fonte, Brushes.Black, 2, y);
                y += (titulo.Font ?? fonte).GetHeight(e.Graphics) + 2;
            }
            var pontos = Series.SelectMany(s => s.Points.Select(p => new { s, p })).ToList();
            double maior = pontos.Select(x => Math.Abs(x.p.YValues.FirstOrDefault())).DefaultIfEmpty(0).Max();
            foreach (var x in pontos)
            {
                var f = x.s.Font ?? fonte;
                double valor = x.p.YValues.FirstOrDefault();
                string texto = Convert.ToString(x.p.XValue, CultureInfo.CurrentCulture);
                if (x.p.IsValueShownAsLabel)
                    texto += "  " + valor.ToString((x.s.LabelFormat ?? "").Trim('{', '}'), CultureInfo.CurrentCulture);
                float altura = f.GetHeight(e.Graphics);
                float largura = maior > 0 ? (float)(Math.Abs(valor) / maior * (Width / 2f)) : 0;
                e.Graphics.FillRectangle(Brushes.SteelBlue, 2, y, largura, altura - 2);
                e.Graphics.DrawString(texto, f, Brushes.Black, largura + 6, y);
                y += altura + 2;
            }
        }
    }
}
