/*
 * Plain data holders with no logic for a tax-alert return. RetornoAlerta groups a category list,
 * an import object, a category total and the request date. Detalhamento, Federal, IcmsInterno and
 * Saida carry NCM and category details, PIS and COFINS, internal ICMS, and outgoing ICMS, IPI,
 * CEST and benefit fields.
 */
using System;
using System.Collections.Generic;

namespace OBTETIX.AlertaFiscal.Model
{
    public class RetornoAlerta
    {
        public List<CategoriaProduto> CategoriaProduto { get; set; }
        public Importados Importados { get; set; }
        /// <summary>
        /// Set on its own; nothing here keeps it equal to CategoriaProduto.Count.
        /// </summary>
        public int TotalCategoriasProduto { get; set; }
        public DateTime DataSolicitacao { get; set; }
    }

    public class Detalhamento
    {
        public string Ncm { get; set; }
        public string NcmEx { get; set; }
        public string NomeCategoriaProduto { get; set; }
        public int IdCategoriaProduto { get; set; }
        public string DescricaoNcm { get; set; }
        public string TipoProduto { get; set; }
        public string ObservacaoCategoria { get; set; }
        public DateTime DataCadastroCategoria { get; set; }
        public DateTime DataUltimaAtualizacaoCategoria { get; set; }
    }


    public class Federal
    {
        public string PisCofinsSituacao { get; set; }
        /// <summary>
        /// Rates are nullable, so a missing rate stays null and is not read as zero.
        /// </summary>
        public decimal? PisEntrada { get; set; }
        public decimal? CofinsEntrada { get; set; }
        public string CodigoCstPisCofinsEntrada { get; set; }
        public string CodigoCstPisCofinsSaida { get; set; }
        public decimal? PisSaida { get; set; }
        public decimal? CofinsSaida { get; set; }
        public string PisCofinsNaturezaReceita { get; set; }
        public string PisCofinsEmbasamentoLei { get; set; }
        public string PisCofinsLinkLei { get; set; }
    }

    public class IcmsInterno
    {
        public decimal? AliquotaIcmsInterno { get; set; }
        public string IcmsInternoEmbasamentoLei { get; set; }
        public string IcmsInternoLinkLei { get; set; }
    }

    /// <summary>
    /// Most fields come in two parallel sets, ConsumidorFinal and Revenda. Each set has a CST, a
    /// rate, FECP, the rate without FECP, base reduction, situation, benefit code and exemption
    /// reason.
    /// </summary>
    public class Saida
    {
        public string CodigoCstIcmsSaidaConsumidorFinal { get; set; }
        public decimal? IcmsSaidaConsumidorFinal { get; set; }
        public decimal? FecpConsumidorFinal { get; set; }
        public decimal? IcmsSaidaConsumidorFinalSemFecp { get; set; }
        public decimal? ReducaoBaseCalculoConsumidorFinal { get; set; }
        public string IcmsSituacaoConsumidorFinal { get; set; }
        public string CodigoCstIcmsSaidaRevenda { get; set; }
        public decimal? IcmsSaidaRevenda { get; set; }
        public decimal? FecpRevenda { get; set; }
        public decimal? IcmsSaidaRevendaSemFecp { get; set; }
        public decimal? ReducaoBaseCalculoRevenda { get; set; }
        public string IcmsSituacaoRevenda { get; set; }
        public string IcmsSaidaEmbasamentoLei { get; set; }
        public string IcmsSaidaLinkLei { get; set; }
        public string CodigoCstIpi { get; set; }
        public decimal? Ipi { get; set; }
        public string CodigoCest { get; set; }
        public string DescricaoCest { get; set; }
        public string CodigoCsosn { get; set; }
        public string CodigoCfopSaida { get; set; }
        
        public string CodigoBeneficioConsumidorFinal { get; set; }
        public string CodigoBeneficioRevenda { get; set; }
        /// <summary>
        /// Both exemption reasons are typed object, so they can hold a value of any type and need a
        /// check or cast before use.
        /// </summary>
        public object MotivoDesoneracaoIcmsConsumidorFinal { get; set; }
        
       
        public object MotivoDesoneracaoIcmsRevenda { get; set; }
       
    }
}
