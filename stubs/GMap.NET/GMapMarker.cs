// Stands in for GMap.NET.WindowsForms.GMapMarker and GMapToolTip: a point on the map with a tag and the text shown when the mouse is over it.
namespace GMap.NET.WindowsForms
{
    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng pos)
        {
            Position = pos;
        }

        public PointLatLng Position { get; set; }

        public object Tag { get; set; }

        public GMapToolTip ToolTip { get; set; }

        public string ToolTipText { get; set; }
    }

    public class GMapToolTip
    {
        public GMapToolTip(GMapMarker marker)
        {
            Marker = marker;
        }

        public GMapMarker Marker { get; }
    }
}
