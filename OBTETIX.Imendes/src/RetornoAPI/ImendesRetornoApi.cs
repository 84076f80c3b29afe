/*
 * Top-level JSON answer: a cabecalho and the list of grupo entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace OBTETIX.Imendes.Model.RetornoAPI
{
    public class ImendesRetornoApi
    {
        [JsonProperty("cabecalho")]
        public Cabecalho Cabecalho { get; set; }

        [JsonProperty("grupo")]
        public List<Grupo> Grupo { get; set; }
    }
}
