/*
 * Holds one item of a fiscal note in memory: product identity, quantities and amounts, the per-tax
 * fields for ICMS, ICMS ST, FCP, IPI, PIS and COFINS, and lists of the NFe library's
 * product-specific detail types. Its only behavior is AplicarImpostoRemessaConserto, which
 * overwrites the item's CFOP and tax situation codes with the RemCons values kept in a
 * ProdutoImpostoSelecionado. The one-argument overload reads that object from ProdutoSelecionado,
 * so ProdutoSelecionado must be assigned before that overload is called. Codes without an override
 * keep whatever the item already held, so the call can follow any earlier tax setup.
 */
using Dapper;
using DFe.Utils;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.ProdEspecifico;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Total;
using OBTETIX.Conexao;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Valida;
using System.Collections.Generic;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Pessoa;

namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutosNotas
    {
        /// <summary>
        /// Medicamento, Arma, Comb and Lotes use the NFe library's detail classes med, arma, comb
        /// and rastro; nothing here creates the lists, so each stays null until a caller assigns
        /// it.
        /// </summary>
        public List<med> Medicamento { get; set; }

        public List<arma> Arma { get; set; }

        public List<comb> Comb { get; set; }

        public List<rastro> Lotes { get; set; }

        public int NItem { get; set; }

        public int? NItemPed { get; set; }

        public string xPed { get; set; }

        public string CProd { get; set; }

        public string CodigoProduto { get; set; }

        public string IdProduto { get; set; }

        public string DescricaoProduto { get; set; }

        public string EAN { get; set; }

        public string NCM { get; set; }

        public string CEST { get; set; }

        public string CBenef { get; set; }

        public int CFOP { get; set; }

        public string Unid { get; set; }

        public decimal Qtd { get; set; }

        public decimal QtdNota { get; set; }

        public decimal QtdSemFracao { get; set; }

        public decimal ValorUnitarioSemFracao { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal ValorDesconto { get; set; }

        public decimal ValorAcrescimo { get; set; }

        public decimal ValorDescontoNota { get; set; }

        public decimal ValorTotal { get; set; }

        public decimal ValorFrete { get; set; }

        public decimal ValorOutro { get; set; }

        public decimal ValorTotalTributos { get; set; }

        public decimal Fracionado { get; set; }

        public string CSOSN { get; set; }

        public string DescricaoCSOSN { get; set; }

        public string Orig { get; set; }

        public string DescricaoOrig { get; set; }

        public decimal? pCredSN { get; set; }

        public decimal? vCredICMSSN { get; set; }

        public decimal? pDesoneracao { get; set; }

        public string modBC { get; set; }

        public string CSTICMS { get; set; }

        public string DescricaoCSTICMS { get; set; }

        public decimal? vBCIcms { get; set; }

        public decimal? pIcms { get; set; }

        public decimal? vIcms { get; set; }

        public decimal? vPauta { get; set; }

        public decimal? pRedBC { get; set; }

        public decimal? vIcmsDeson { get; set; }

        /// <summary>
        /// Typed with the NFe library's MotivoDesoneracaoIcms enum, and nullable so an item can
        /// carry no reason at all.
        /// </summary>
        public MotivoDesoneracaoIcms? motDesICMS { get; set; }

        public decimal? vIcmsOp { get; set; }

        public decimal? pDif { get; set; }

        public decimal? vIcmsDif { get; set; }

        public string modBCST { get; set; }

        public decimal? vBCIcmsST { get; set; }

        public decimal? pIcmsST { get; set; }

        public decimal? vIcmsST { get; set; }

        public decimal? vST { get; set; }

        public decimal? pRedBCST { get; set; }

        public decimal? pMVAST { get; set; }

        public decimal? vBCSTRet { get; set; }

        public decimal? vIcmsStRet { get; set; }

        public decimal? vBcStDest { get; set; }

        public decimal? vIcmsStDest { get; set; }

        public decimal? pRedBCEfet { get; set; }

        public decimal? vBcEfet { get; set; }

        public decimal? pIcmsEfet { get; set; }

        public decimal? vIcmsEfet { get; set; }

        public decimal? vIcmsSubstituto { get; set; }

        public decimal? vBCFCP { get; set; }

        public decimal? pFCP { get; set; }

        public decimal? vFCP { get; set; }

        public decimal? vBCFCPST { get; set; }

        public decimal? pFCPST { get; set; }

        public decimal? vFCPST { get; set; }

        public decimal? vBCFCPSTRet { get; set; }

        public decimal? pFCPSTRet { get; set; }

        public decimal? vFCPSTRet { get; set; }

        public string CSTIPI { get; set; }

        public int? cEnq { get; set; }

        public string DescricaoCSTIPI { get; set; }

        public decimal? vBCIPI { get; set; }

        public decimal? vIPI { get; set; }

        public decimal? pIPI { get; set; }

        public string CSTPIS { get; set; }

        public string DescricaoCSTPIS { get; set; }

        public decimal? vBCPIS { get; set; }

        public decimal? pPIS { get; set; }

        public decimal? vPIS { get; set; }

        public string CSTCofins { get; set; }

        public string DescricaoCSTCofins { get; set; }

        public decimal? vBCCOFINS { get; set; }

        public decimal? pCOFINS { get; set; }

        public decimal? vCOFINS { get; set; }

        public decimal? vAliqProd { get; set; }

        public decimal? qBcProd { get; set; }

        public decimal? PBcOp { get; set; }

        public decimal ValorTotalDevolucao { get; set; }

        public decimal QtdeDevolucao { get; set; }

        /// <summary>
        /// Source of the tax configuration for the one-argument AplicarImpostoRemessaConserto,
        /// which dereferences it directly, so it has to be set before that call.
        /// </summary>
        public ProdutoSelecionado ProdutoSelecionado { get; set; }

        public string IdProdutoGrade { get; set; }

        public string idEntradaNFItem { get; set; }

        public string idVendasItens { get; set; }

        public bool DividirFracao { get; set; }

        public bool? IndTot { get; set; }

        public int CasasDecimais { get; set; }

        /// <summary>
        /// Delegates to the two-argument overload with
        /// ProdutoSelecionado.ProdutoImpostoSelecionado; that inner object may be null, and then
        /// every field keeps its current value.
        /// </summary>
        public void AplicarImpostoRemessaConserto(bool interestadual)
        {
            AplicarImpostoRemessaConserto(ProdutoSelecionado.ProdutoImpostoSelecionado, interestadual);
        }

        /// <summary>
        /// Each target field is replaced only when the matching override in imposto is present; a
        /// null imposto, a null ProdutoImposto or an empty override leaves that field untouched, so
        /// a partial configuration mixes overrides with the item's current codes.
        /// </summary>
        public void AplicarImpostoRemessaConserto(ProdutoImpostoSelecionado imposto, bool interestadual)
        {
            // interestadual picks ProdutoCFOPRemConsInterestadual instead of ProdutoCFOPRemCons;
            // for example, with interestadual true and that entry's CFOP at 6000 the item gets
            // 6000, while a missing entry falls back to the current CFOP.
            this.CFOP = ((!interestadual) ? imposto?.ProdutoCFOPRemCons?.CFOP ?? CFOP : imposto?.ProdutoCFOPRemConsInterestadual?.CFOP ?? CFOP);
            // The ?? string.Empty turns a null override into an empty one so IsNullOrEmpty treats
            // both alike: RemCons_CSTICMS null or "" keeps the current CSTICMS, while a non-empty
            // value such as "41" replaces it. The next four lines repeat this pattern for COFINS,
            // IPI, PIS and CSOSN.
            this.CSTICMS = ((!string.IsNullOrEmpty(imposto?.ProdutoImposto?.RemCons_CSTICMS ?? string.Empty)) ? imposto?.ProdutoImposto?.RemCons_CSTICMS : CSTICMS);
            this.CSTCofins = ((!string.IsNullOrEmpty(imposto?.ProdutoImposto?.RemCons_CSTCofins ?? string.Empty)) ? imposto?.ProdutoImposto?.RemCons_CSTCofins : CSTCofins);
            this.CSTIPI = ((!string.IsNullOrEmpty(imposto?.ProdutoImposto?.RemCons_CSTIPI ?? string.Empty)) ? imposto?.ProdutoImposto?.RemCons_CSTIPI : CSTIPI);
            this.CSTPIS = ((!string.IsNullOrEmpty(imposto?.ProdutoImposto?.RemCons_CSTPIS ?? string.Empty)) ? imposto?.ProdutoImposto?.RemCons_CSTPIS : CSTPIS);
            // CSOSN and CSTICMS are overridden independently, so one configuration can replace
            // both codes on the same item.
            this.CSOSN = ((!string.IsNullOrEmpty(imposto?.ProdutoImposto?.RemCons_CSOSN ?? string.Empty)) ? imposto?.ProdutoImposto?.RemCons_CSOSN : CSOSN);
        }
    }
}
