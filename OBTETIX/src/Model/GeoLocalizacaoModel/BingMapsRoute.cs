using System.Collections.Generic;

namespace OBTETIX.Model.GeoLocalizacaoModel
{
    /// <summary>
    /// Answer of the map service to a route request through several waypoints.
    /// </summary>
    public class BingMapsRoute
    {
        public long StatusCode { get; set; }
        public List<ResourceSetRoute> ResourceSets { get; set; }
    }

    /// <summary>
    /// One route: its path geometry, legs, distance and duration.
    /// </summary>
    public class ResourceRoute
    {
        public RoutePath RoutePath { get; set; }
        public List<RouteLeg> RouteLegs { get; set; }
        public double TravelDistance { get; set; }
        public long TravelDuration { get; set; }
    }

    /// <summary>
    /// Start or end point of a sub-leg.
    /// </summary>
    public class Waypoint
    {
        public string Type { get; set; }
        public List<double> Coordinates { get; set; }
    }

    /// <summary>
    /// One step of a leg's itinerary, with its maneuver details and hints.
    /// </summary>
    public class ItineraryItem
    {
        public List<Detail> Details { get; set; }
        public List<Hint> Hints { get; set; }
        public double TravelDistance { get; set; }
        public long TravelDuration { get; set; }
    }
}
