/*
 * Header of the JSON answer in the RetornoAPI model. It repeats the request settings and adds the
 * date, counts, transaction, message and access dates.
 */
using System;
using Newtonsoft.Json;

namespace OBTETIX.Imendes.Model.RetornoAPI
{
    public class Cabecalho
    {
        [JsonProperty("cnpj")]
        public string Cnpj { get; set; }

        [JsonProperty("cnae")]
        public string Cnae { get; set; }

        [JsonProperty("crt")]
        public long Crt { get; set; }

        /// <summary>
        /// A long here, while EnvioAPI.Cabecalho sends codFaixa as a string.
        /// </summary>
        [JsonProperty("codFaixa")]
        public long CodFaixa { get; set; }

        [JsonProperty("amb")]
        public long Amb { get; set; }

        /// <summary>
        /// Dia, Mes and Ano arrive as separate numbers next to the full dthr timestamp.
        /// </summary>
        [JsonProperty("dia")]
        public long Dia { get; set; }

        [JsonProperty("mes")]
        public long Mes { get; set; }

        [JsonProperty("ano")]
        public long Ano { get; set; }

        [JsonProperty("dthr")]
        public DateTimeOffset Dthr { get; set; }

        [JsonProperty("prodEnv")]
        public long ProdEnv { get; set; }

        [JsonProperty("prodRet")]
        public long ProdRet { get; set; }

        [JsonProperty("transacao")]
        public string Transacao { get; set; }

        [JsonProperty("mensagem")]
        public string Mensagem { get; set; }

        [JsonProperty("aces_primeiro")]
        public DateTimeOffset AcesPrimeiro { get; set; }

        /// <summary>
        /// A string, unlike aces_primeiro, so its text is kept as sent rather than parsed into a
        /// date.
        /// </summary>
        [JsonProperty("aces_expirar")]
        public string AcesExpirar { get; set; }
    }
}
