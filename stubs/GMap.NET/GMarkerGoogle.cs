// Stands in for GMap.NET.WindowsForms.Markers (GMarkerGoogle, GMarkerGoogleType): a marker drawn as a plain dot in the colour its type names.
using System.Drawing;

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType
    {
        orange_dot,
        green_big_go
    }

    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            Type = type;
        }

        public GMarkerGoogleType Type { get; }

        internal Color Cor => Type == GMarkerGoogleType.green_big_go ? Color.Green : Color.Orange;

        internal int Raio => Type == GMarkerGoogleType.green_big_go ? 9 : 6;
    }
}
