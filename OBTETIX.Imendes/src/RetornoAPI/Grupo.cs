/*
 * One group of the JSON answer: shared classification codes, the piscofins and ipi blocks, a list
 * of Regra entries and a list of produto strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace OBTETIX.Imendes.Model.RetornoAPI
{
    public class Grupo
    {
        [JsonProperty("codigo")]
        public long Codigo { get; set; }

        [JsonProperty("ncm")]
        public string Ncm { get; set; }

        [JsonProperty("cest")]
        public string Cest { get; set; }

        [JsonProperty("lista")]
        public string Lista { get; set; }

        [JsonProperty("tipo")]
        public string Tipo { get; set; }

        [JsonProperty("codanp")]
        public string Codanp { get; set; }

        [JsonProperty("piscofins")]
        public Piscofins Piscofins { get; set; }

        [JsonProperty("ipi")]
        public Ipi Ipi { get; set; }

        /// <summary>
        /// Each Regra carries its own Uf, so one group can hold rules for several Uf values.
        /// </summary>
        [JsonProperty("regra")]
        public List<Regra> Regra { get; set; }

        [JsonProperty("produto")]
        public List<string> Produto { get; set; }
    }
}
