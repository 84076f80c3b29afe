/*
 * Header of a JSON request in the EnvioAPI model, written with the lowercase keys that each
 * JsonProperty gives.
 */
using Newtonsoft.Json;

namespace OBTETIX.Imendes.Model.EnvioAPI
{
    public class Cabecalho
    {
        [JsonProperty("cnpj")]
        public string Cnpj { get; set; }

        /// <summary>
        /// A string here, while the Envio header keeps Cnae as long?, so copying between the two
        /// needs a conversion; CodFaixa is the same.
        /// </summary>
        [JsonProperty("cnae")]
        public string Cnae { get; set; }

        [JsonProperty("crt")]
        public long Crt { get; set; }

        [JsonProperty("regimeEspecial")]
        public string RegimeEspecial { get; set; }

        [JsonProperty("codFaixa")]
        public string CodFaixa { get; set; }

        [JsonProperty("regimeTrib")]
        public string RegimeTrib { get; set; }

        [JsonProperty("contribuinte")]
        public long Contribuinte { get; set; }

        [JsonProperty("amb")]
        public long Amb { get; set; }
    }
}
