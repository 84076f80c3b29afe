/*
 * Data holder for a route result's estimated total and its routes.
 */
using System.Collections.Generic;

namespace OBTETIX.Model.GeoLocalizacaoModel
{
    public class ResourceSetRoute
    {
        public long EstimatedTotal { get; set; }
        public List<ResourceRoute> Resources { get; set; }
    }
}
