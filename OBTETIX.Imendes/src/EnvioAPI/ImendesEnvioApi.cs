/*
 * Top-level JSON request with the keys cabecalho, uf and produto; unlike Envio, Uf is an array
 * beside the header.
 */
using Newtonsoft.Json;

namespace OBTETIX.Imendes.Model.EnvioAPI
{
    public class ImendesEnvioApi
    {
        [JsonProperty("cabecalho")]
        public Cabecalho Cabecalho { get; set; }

        [JsonProperty("uf")]
        public string[] Uf { get; set; }

        [JsonProperty("produto")]
        public Produto[] Produto { get; set; }
    }
}
