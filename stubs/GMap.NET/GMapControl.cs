// Stands in for GMap.NET.WindowsForms.GMapControl: holds the overlays and draws their routes and markers on a plain background, with no map tiles.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GMap.NET.MapProviders;
using GMap.NET.ObjectModel;
using GMap.NET.WindowsForms.Markers;

namespace GMap.NET.WindowsForms
{
    public class GMapControl : UserControl
    {
        private PointLatLng _posicao;
        private double _zoom;
        private GMapMarker _marcadorSobMouse;

        public GMapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.FromArgb(232, 236, 228);
            Overlays.CollectionChanged += Overlays_CollectionChanged;
        }

        public ColecaoObservavel<GMapOverlay> Overlays { get; } = new ColecaoObservavel<GMapOverlay>();

        public GMapProvider MapProvider { get; set; }

        public int MinZoom { get; set; } = 2;

        public int MaxZoom { get; set; } = 17;

        /// <summary>
        /// Kept only: a change here already repaints once, when the window next paints, after all the changes made before it.
        /// </summary>
        public bool HoldInvalidation { get; set; }

        public PointLatLng Position
        {
            get => _posicao;
            set
            {
                _posicao = value;
                Invalidar();
            }
        }

        public double Zoom
        {
            get => _zoom;
            set
            {
                _zoom = Math.Max(MinZoom, Math.Min(MaxZoom, value));
                Invalidar();
            }
        }

        internal void Invalidar()
        {
            Invalidate();
        }

        private void Overlays_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (var overlay in Overlays)
                overlay.Control = this;
            Invalidar();
        }

        /// <summary>
        /// Screen point of a position: Web Mercator at the current zoom, centred on Position.
        /// </summary>
        private PointF NaTela(PointLatLng p)
        {
            double escala = 256 * Math.Pow(2, _zoom);
            PointF Mundo(PointLatLng q)
            {
                double seno = Math.Sin(Math.Max(-85.05, Math.Min(85.05, q.Lat)) * Math.PI / 180);
                double x = (q.Lng + 180) / 360 * escala;
                double y = (0.5 - Math.Log((1 + seno) / (1 - seno)) / (4 * Math.PI)) * escala;
                return new PointF((float)x, (float)y);
            }
            PointF ponto = Mundo(p), centro = Mundo(_posicao);
            return new PointF(ponto.X - centro.X + Width / 2f, ponto.Y - centro.Y + Height / 2f);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            using (var caneta = new Pen(Color.FromArgb(180, Color.MidnightBlue), 4))
            {
                foreach (var overlay in Overlays)
                    foreach (var rota in overlay.Routes)
                        if (rota.Points.Count > 1)
                            g.DrawLines(caneta, rota.Points.ConvertAll(NaTela).ToArray());
            }

            foreach (var overlay in Overlays)
            {
                foreach (var marcador in overlay.Markers)
                {
                    var ponto = NaTela(marcador.Position);
                    var google = marcador as GMarkerGoogle;
                    int raio = google?.Raio ?? 6;
                    using (var pincel = new SolidBrush(google?.Cor ?? Color.Red))
                        g.FillEllipse(pincel, ponto.X - raio, ponto.Y - raio, raio * 2, raio * 2);
                    g.DrawEllipse(Pens.Black, ponto.X - raio, ponto.Y - raio, raio * 2, raio * 2);
                }
            }

            if (_marcadorSobMouse?.ToolTip != null && !string.IsNullOrEmpty(_marcadorSobMouse.ToolTipText))
            {
                var ponto = NaTela(_marcadorSobMouse.Position);
                var tamanho = g.MeasureString(_marcadorSobMouse.ToolTipText, Font);
                var caixa = new RectangleF(ponto.X + 10, ponto.Y - tamanho.Height - 10, tamanho.Width + 8, tamanho.Height + 6);
                g.FillRectangle(Brushes.White, caixa);
                g.DrawRectangle(Pens.DimGray, caixa.X, caixa.Y, caixa.Width, caixa.Height);
                g.DrawString(_marcadorSobMouse.ToolTipText, Font, Brushes.Black, caixa.X + 4, caixa.Y + 3);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            GMapMarker achado = null;
            foreach (var overlay in Overlays)
            {
                foreach (var marcador in overlay.Markers)
                {
                    var ponto = NaTela(marcador.Position);
                    if (Math.Abs(ponto.X - e.X) <= 9 && Math.Abs(ponto.Y - e.Y) <= 9)
                        achado = marcador;
                }
            }
            if (achado != _marcadorSobMouse)
            {
                _marcadorSobMouse = achado;
                Invalidate();
            }
        }
    }
}
