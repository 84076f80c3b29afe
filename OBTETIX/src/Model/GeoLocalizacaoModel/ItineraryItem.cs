/*
 * Data holders for one itinerary step's details: heading, path indices, maneuver, mode, road names
 * and road type. RoadShieldRequestParameters groups shields into a bucket, and each Shield carries
 * numeric labels and a type.
 */
using System.Collections.Generic;

namespace OBTETIX.Model.GeoLocalizacaoModel
{
    public class Detail
    {
        public long CompassDegrees { get; set; }
        public List<long> EndPathIndices { get; set; }
        public List<string> LocationCodes { get; set; }
        public string ManeuverType { get; set; }
        public string Mode { get; set; }
        public List<string> Names { get; set; }
        public RoadShieldRequestParameters RoadShieldRequestParameters { get; set; }
        public string RoadType { get; set; }
        public List<long> StartPathIndices { get; set; }
    }

    public class RoadShieldRequestParameters
    {
        public long Bucket { get; set; }
        public List<Shield> Shields { get; set; }
    }

    public class Shield
    {
        public List<long> Labels { get; set; }
        public long RoadShieldType { get; set; }
    }
}
