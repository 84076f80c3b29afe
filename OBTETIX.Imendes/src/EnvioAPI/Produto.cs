/*
 * One product entry of the JSON request, identified by codigo and descricao.
 */
using Newtonsoft.Json;

namespace OBTETIX.Imendes.Model.EnvioAPI
{
    public class Produto
    {
        [JsonProperty("codigo")]
        public string Codigo { get; set; }

        [JsonProperty("descricao")]
        public string Descricao { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore drops refeicao and tipoCodigo from the JSON when they are null,
        /// while a null codigo or descricao is still written as null.
        /// </summary>
        [JsonProperty("refeicao", NullValueHandling = NullValueHandling.Ignore)]
        public string Refeicao { get; set; }

        [JsonProperty("tipoCodigo", NullValueHandling = NullValueHandling.Ignore)]
        public long? TipoCodigo { get; set; }

        public string idProduto { get; set; }
    }
}
