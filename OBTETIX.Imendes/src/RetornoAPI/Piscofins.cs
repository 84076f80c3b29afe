/*
 * The piscofins block of a group, with entry and exit codes, the aliqPIS and aliqCOFINS rates,
 * nri, and a validity range.
 */
using System;
using Newtonsoft.Json;

namespace OBTETIX.Imendes.Model.RetornoAPI
{
    public class Piscofins
    {
        [JsonProperty("cstEnt")]
        public string CstEnt { get; set; }

        [JsonProperty("cstSai")]
        public string CstSai { get; set; }

        [JsonProperty("aliqPIS")]
        public decimal AliqPis { get; set; }

        [JsonProperty("aliqCOFINS")]
        public decimal AliqCofins { get; set; }

        [JsonProperty("nri")]
        public string Nri { get; set; }

        [JsonProperty("dtVigIni")]
        public DateTimeOffset DtVigIni { get; set; }

        /// <summary>
        /// Typed as object, so it accepts null or any token; under Json.NET's default date
        /// handling, a date-like string arrives as a boxed DateTime.
        /// </summary>
        [JsonProperty("dtVigFin")]
        public object DtVigFin { get; set; }
    }
}
