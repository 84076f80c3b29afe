// Stands in for GMap.NET.WindowsForms.GMapRoute: a named line through points, with its length in kilometres.
using System;
using System.Collections.Generic;

namespace GMap.NET.WindowsForms
{
    public class GMapRoute
    {
        private const double RaioTerraKm = 6371.0;

        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Name = name;
            Points = new List<PointLatLng>(points);
        }

        public string Name { get; }

        public List<PointLatLng> Points { get; }

        /// <summary>
        /// Length of the line in kilometres, point to point along great circles.
        /// </summary>
        public double Distance
        {
            get
            {
                double total = 0;
                for (int i = 1; i < Points.Count; i++)
                    total += Trecho(Points[i - 1], Points[i]);
                return total;
            }
        }

        private static double Trecho(PointLatLng a, PointLatLng b)
        {
            double lat1 = Radianos(a.Lat), lat2 = Radianos(b.Lat);
            double dLat = lat2 - lat1, dLng = Radianos(b.Lng - a.Lng);
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * RaioTerraKm * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        private static double Radianos(double graus)
        {
            return graus * Math.PI / 180.0;
        }
    }
}
