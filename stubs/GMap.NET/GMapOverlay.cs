// Stands in for GMap.NET.WindowsForms.GMapOverlay: a named layer of markers and routes on the map.
using GMap.NET.ObjectModel;

namespace GMap.NET.WindowsForms
{
    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            Id = id;
            Markers.CollectionChanged += (s, e) => Control?.Invalidar();
            Routes.CollectionChanged += (s, e) => Control?.Invalidar();
        }

        public string Id { get; }

        public ColecaoObservavel<GMapMarker> Markers { get; } = new ColecaoObservavel<GMapMarker>();

        public ColecaoObservavel<GMapRoute> Routes { get; } = new ColecaoObservavel<GMapRoute>();

        public GMapControl Control { get; internal set; }
    }
}
