using System.Collections.Generic;

namespace OBTETIX.Model.GeoLocalizacaoModel
{
    /// <summary>
    /// Answer of the map service to an address search (geocoding); names match the JSON keys.
    /// </summary>
    public class BingMapsData
    {
        public int statusCode { get; set; }
        public IList<ResourceSet> resourceSets { get; set; }
    }

    /// <summary>
    /// One place found for the address: its name, point and geocode points.
    /// </summary>
    public class Resource
    {
        public string name { get; set; }
        public Point point { get; set; }
        public IList<GeocodePoint> geocodePoints { get; set; }
    }
}
