/*
 * Data holder for a geocoded point: its type, coordinates and usage descriptors.
 */
using System.Collections.Generic;

namespace OBTETIX.Model.GeoLocalizacaoModel
{
    public class GeocodePoint
    {
        public string type { get; set; }
        public IList<double> coordinates { get; set; }
        public string calculationMethod { get; set; }
        public IList<string> usageTypes { get; set; }
    }
}
