/*
 * Data holder for a sub-leg: its start and end waypoints, travel distance and duration.
 */
namespace OBTETIX.Model.GeoLocalizacaoModel
{
    public class RouteSubLeg
    {
        public Waypoint EndWaypoint { get; set; }
        public Waypoint StartWaypoint { get; set; }
        public double TravelDistance { get; set; }
        public long TravelDuration { get; set; }
    }
}
