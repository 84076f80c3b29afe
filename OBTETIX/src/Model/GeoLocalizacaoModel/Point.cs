/*
 * Data holder for a point's type and coordinate list.
 */
using System.Collections.Generic;

namespace OBTETIX.Model.GeoLocalizacaoModel
{
    public class Point
    {
        public string type { get; set; }
        public IList<double> coordinates { get; set; }
    }
}
