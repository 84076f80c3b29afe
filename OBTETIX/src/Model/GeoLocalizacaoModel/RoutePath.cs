/*
 * Data holders for a route path: a list of generalizations and a Line whose Coordinates are a list
 * of coordinate lists.
 */
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.GeoLocalizacaoModel
{
    public class RoutePath
    {
        public List<object> Generalizations { get; set; }
        public Line Line { get; set; }
    }

    public class Line
    {
        public string Type { get; set; }
        public List<List<double>> Coordinates { get; set; }
    }
}
