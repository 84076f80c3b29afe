/*
 * One rule inside a group, keyed by codigo and uf, giving the ICMS treatment, the cfop values, a
 * benefit code and a validity range.
 */
using System;
using Newtonsoft.Json;

namespace OBTETIX.Imendes.Model.RetornoAPI
{
    public class Regra
    {
        [JsonProperty("codigo")]
        public long Codigo { get; set; }

        [JsonProperty("uf")]
        public string Uf { get; set; }

        /// <summary>
        /// A whole number read as long; it is 0 when the key is missing.
        /// </summary>
        [JsonProperty("excecao")]
        public long Excecao { get; set; }

        /// <summary>
        /// PIcmspdv and Icmsdeson are longs, while the other rates are decimals; the flat Produto
        /// stores both as decimal.
        /// </summary>
        [JsonProperty("pICMSPDV")]
        public long PIcmspdv { get; set; }

        [JsonProperty("simbPDV")]
        public string SimbPdv { get; set; }

        /// <summary>
        /// Cst and Csosn both arrive as strings, as in the flat Produto, so leading zeros survive.
        /// </summary>
        [JsonProperty("cst")]
        public string Cst { get; set; }

        [JsonProperty("csosn")]
        public string Csosn { get; set; }

        [JsonProperty("aliqicms")]
        public decimal Aliqicms { get; set; }

        /// <summary>
        /// A decimal, as the flat Produto keeps base reductions, so fractional percentages come
        /// through whole.
        /// </summary>
        [JsonProperty("reducaobcicms")]
        public decimal Reducaobcicms { get; set; }

        [JsonProperty("reducaobcicmsst")]
        public decimal Reducaobcicmsst { get; set; }

        [JsonProperty("aliqicmsst")]
        public decimal Aliqicmsst { get; set; }

        [JsonProperty("iva")]
        public decimal Iva { get; set; }

        [JsonProperty("fcp")]
        public decimal Fcp { get; set; }

        [JsonProperty("codBenef")]
        public string CodBenef { get; set; }

        [JsonProperty("pDifer")]
        public decimal PDifer { get; set; }

        [JsonProperty("antecipado")]
        public string Antecipado { get; set; }

        [JsonProperty("cfopCompra")]
        public long CfopCompra { get; set; }

        [JsonProperty("cfopVenda")]
        public long CfopVenda { get; set; }

        [JsonProperty("desonerado")]
        public string Desonerado { get; set; }

        [JsonProperty("icmsdeson")]
        public long Icmsdeson { get; set; }

        [JsonProperty("percIsencao")]
        public decimal PercIsencao { get; set; }

        [JsonProperty("dtVigIni")]
        public DateTimeOffset DtVigIni { get; set; }

        /// <summary>
        /// A non-nullable DateTimeOffset, unlike Piscofins.DtVigFin, so a JSON null here makes
        /// Json.NET throw, and an absent key leaves DateTimeOffset.MinValue.
        /// </summary>
        [JsonProperty("dtVigFin")]
        public DateTimeOffset DtVigFin { get; set; }
    }
}
