/*
 * Holds the summary of an NF-e returned by a manifestation query: key, series, number, issuer
 * identifiers, situation, issue and receipt times, total value and protocol.
 */
using System;

namespace OBTETIX.Telas.Util.Manifestacao.Models
{
    public class ResumoNfe
    {
        public string Chave { get; set; }
        public int Serie { get; set; }
        public long Numero { get; set; }
        public string cNF { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string tpNF { get; set; }
        public int cSitNFe { get; set; }
        public string versao { get; set; }
        public string RazaoSocial { get; set; }
        public string IE { get; set; }
        public DateTime dhEmi { get; set; }
        public decimal vNF { get; set; }
        public string digVal { get; set; }
        public DateTime dhRecbto { get; set; }
        public long Protocolo { get; set; }
        /// <summary>
        /// UltNSu can be set only from inside this assembly, unlike the other properties.
        /// </summary>
        public long UltNSu { get; internal set; }
    }
}
