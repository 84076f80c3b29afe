/*
 * Holds in one flat row the tax data that the RetornoAPI answer spreads over Grupo, Piscofins, Ipi
 * and Regra, and most names match, such as CstEnt, AliqPis and Codenq.
 */
using System;

namespace OBTETIX.Imendes.Model.Retorno
{
    public class Produto
    {
        public string idProduto { get; set; }
        public DateTimeOffset DtRev { get; set; }
        public long Id { get; set; }
        public long CfopCompra { get; set; }
        public long CfopVenda { get; set; }	
        /// <summary>
        /// Cst and Csosn are strings, so codes with leading zeros keep them.
        /// </summary>
        public string Cst { get; set; }
        public string Csosn { get; set; }
        public long ModBc { get; set; }
        /// <summary>
        /// Rates are decimals, so a value like 12.5 stays exact; PIcmspdv and IcmsDeson are decimal
        /// here, though Regra gives them as long.
        /// </summary>
        public decimal PIcms { get; set; }
        public decimal PIcmspdv { get; set; }
        public string SimbPdv { get; set; }
        public decimal PRedBcicms { get; set; }
        public decimal PRedBcicmsst { get; set; }
        public string ModBcst { get; set; }
        public decimal PIcmsst { get; set; }
        public decimal PMvast { get; set; }
        public decimal VPautaSt { get; set; }
        public string Ncm { get; set; }
        public decimal PIpi { get; set; }
        public string CstIpi { get; set; }
        public string Cest { get; set; }
        public decimal PFcp { get; set; }
        public string Lista { get; set; }
        public string Tipo { get; set; }
        public string CstEnt { get; set; }
        public string CstSai { get; set; }
        public string Nri { get; set; }
        public string CodBenef { get; set; }
        public decimal pDifer { get; set; }
        public string Antecipado { get; set; }
        public decimal IcmsDeson { get; set; }
        public decimal AliqPis { get; set; }
        public decimal AliqCofins { get; set; }
        public string CodAnp { get; set; }
        public string Codenq { get; set; }
        
    }
}
