// Stands in for GMap.NET.MapProviders (GMapProvider, GMapProviders): the map sources by name; this stand-in draws no tiles from them.
using System.Collections.Generic;

namespace GMap.NET.MapProviders
{
    public class GMapProvider
    {
        public GMapProvider(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    public static class GMapProviders
    {
        public static readonly GMapProvider GoogleMap = new GMapProvider("GoogleMap");

        public static List<GMapProvider> List { get; } = new List<GMapProvider> { GoogleMap };
    }
}
