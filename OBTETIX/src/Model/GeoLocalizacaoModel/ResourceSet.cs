/*
 * Data holder for an estimated total and its Resource list.
 */
using System.Collections.Generic;

namespace OBTETIX.Model.GeoLocalizacaoModel
{
    public class ResourceSet
    {
        public int estimatedTotal { get; set; }
        public IList<Resource> resources { get; set; }
    }
}
