/*
 * Data holders for one leg of a route: its actual start and end, cost, description, itinerary
 * items, region, sub-legs, distance and duration. ActualEnd serves for both the start and the end
 * positions, each as a type with a coordinate list.
 */
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.GeoLocalizacaoModel
{
    public class RouteLeg
    {
        public ActualEnd ActualEnd { get; set; }
        public ActualEnd ActualStart { get; set; }
        public List<object> AlternateVias { get; set; }
        public long Cost { get; set; }
        public string Description { get; set; }
        public List<ItineraryItem> ItineraryItems { get; set; }
        public string RouteRegion { get; set; }
        public List<RouteSubLeg> RouteSubLegs { get; set; }
        public double TravelDistance { get; set; }
        public long TravelDuration { get; set; }
    }

    public class ActualEnd
    {
        public string Type { get; set; }
        public List<double> Coordinates { get; set; }
    }
}
