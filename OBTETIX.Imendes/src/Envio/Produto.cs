/*
 * Describes one product in an Envio request: its codes, description, sale price and stored tax
 * values. Each JsonProperty repeats the property name, which fixes the JSON key casing, for
 * example pICMS.
 */
using Newtonsoft.Json;

namespace OBTETIX.Imendes.Model.Envio
{
    public class Produto
    {
        [JsonProperty("Id")]
        public long Id { get; set; }
        [JsonProperty("Ean")]
        public string Ean { get; set; }

        [JsonProperty("Cod")]
        public string Cod { get; set; }

        [JsonProperty("CodIMendes")]
        public long? CodIMendes { get; set; }

        [JsonProperty("Descricao")]
        public string Descricao { get; set; }

        /// <summary>
        /// This and the rates below are non-nullable doubles, so an unset one is written as 0
        /// rather than left out.
        /// </summary>
        [JsonProperty("VVenda")]
        public double VVenda { get; set; }

        [JsonProperty("CSTCSOSN")]
        public double CSTCSOSN { get; set; }

        [JsonProperty("pICMS")]
        public double pICMS { get; set; }

        [JsonProperty("pRedBCICMS")]
        public double pRedBCICMS { get; set; }

        [JsonProperty("pMVAST")]
        public double pMVAST { get; set; }

        [JsonProperty("vPautaST")]
        public double vPautaST { get; set; }

        [JsonProperty("NCM")]
        public string NCM { get; set; }

        [JsonProperty("pIPI")]
        public double pIPI { get; set; }

        [JsonProperty("CSTPISCOFINSEntrada")]
        public long CSTPISCOFINSEntrada { get; set; }

        [JsonProperty("CSTPISCOFINSSaida")]
        public long CSTPISCOFINSSaida { get; set; }

        [JsonProperty("naturezaReceitaIsentaPISCOFINS")]
        public long naturezaReceitaIsentaPISCOFINS { get; set; }

        [JsonProperty("CEST")]
        public string CEST { get; set; }

        /// <summary>
        /// Has no JsonProperty, so its key is idProduto; a property of the same name appears on the
        /// EnvioAPI and Retorno products.
        /// </summary>
        public string idProduto { get; set; }
    }
}
