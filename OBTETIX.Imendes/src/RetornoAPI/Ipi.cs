/*
 * The ipi block of a group; aliqIPI is a non-nullable decimal, so a JSON null there makes Json.NET
 * throw instead of reading 0.
 */
using Newtonsoft.Json;

namespace OBTETIX.Imendes.Model.RetornoAPI
{
    public class Ipi
    {
        [JsonProperty("cstEnt")]
        public string CstEnt { get; set; }

        [JsonProperty("cstSai")]
        public string CstSai { get; set; }

        [JsonProperty("aliqIPI")]
        public decimal AliqIpi { get; set; }

        [JsonProperty("codenq")]
        public string Codenq { get; set; }

        [JsonProperty("ex")]
        public string Ex { get; set; }
    }
}
