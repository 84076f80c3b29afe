/*
 * Sets one product's tax data beside a second set of tax data to find and show differences.
 * Impostos holds parallel lists, where index 0 is shown as "Sistema" and index 1 as "Imendes".
 * Assigning Produto also loads the product's company tax link. Diferente compares the product's
 * ids with the index-1 entries, while VerificaDiferente compares them with the id strings set on
 * this object through two ImendesComparar snapshots. Analise turns both indexes into
 * ImpostoExibicao rows for display.
 */
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ImendesNoDB
{
    public class ImendesAnalise
    {
        /// <summary>
        /// Written only through the Produto setter, so ProdutoImpostoEmpresa is always loaded for
        /// the product it holds.
        /// </summary>
        private Produto.Produto _Produto;
        public string idImpostoBeneficio { get; set; }
        public string idProdutoCEST { get; set; }
        public string idProdutoNCM { get; set; }
        public string idProdutoANP { get; set; }
        /// <summary>
        /// Descricao and Chamada read through Produto and ProdutoChamada without null checks, so
        /// both must be set before these are read.
        /// </summary>
        public string Descricao => Produto.Descricao;
        public long Chamada => ProdutoChamada.Chamada;
    
        /// <summary>
        /// Imendes-side idImposto that VerificaDiferente sets against the idImposto stored for the
        /// product.
        /// </summary>
        public string produtoImpostoImendes;       

        /// <summary>
        /// Returns true at the first mismatch, checking CEST, then NCM, then benefit, then tax id,
        /// each against element 1 of its list; ANP is not compared here. When Impostos is set, each
        /// of those four lists must have at least two elements.
        /// </summary>
        public bool Diferente
        {
            get
            {
                if (Produto?.idProdutoCEST != Impostos?.ProdutoCEST[1]?.IdProdutoCEST)
                    return true;
                if (Produto?.idProdutoNCM != Impostos?.ProdutoNCM[1]?.idProdutoNCM)
                    return true;
                if (Produto?.idImpostoBeneficio != Impostos?.ImpostoBeneficio[1]?.idImpostoBeneficio)
                    return true;
                if (ProdutoImpostoEmpresa?.idImposto != Impostos?.ProdutoImposto[1]?.idImposto)
                    return true;
                return false; 
            }
        }

        /// <summary>
        /// Reads the stored idImposto again from ProdutoImpostoEmpresa rather than using the cached
        /// property. Both sides are flattened by GeraString and compared as text, so a null on both
        /// sides matches. For example, if only the NCM ids differ, the strings differ at the
        /// idProdutoNCM part and the result is true.
        /// </summary>
        public bool VerificaDiferente()
        {
            ImendesComparar ICSistema = new ImendesComparar
            {
                idImposto = (new ProdutoImpostoEmpresa().Get(Produto.IdProduto)).idImposto,
                idImpostoBeneficio = this.Produto.idImpostoBeneficio,
                idProdutoCEST = this.Produto.idProdutoCEST,
                idProdutoNCM = this.Produto.idProdutoNCM,
                idProdutoANP = this.Produto.idProdutoANP,
            };
            ImendesComparar ICImendes = new ImendesComparar
            {
                idImposto = produtoImpostoImendes,
                idImpostoBeneficio = idImpostoBeneficio,
                idProdutoCEST = idProdutoCEST,
                idProdutoNCM = idProdutoNCM,
                idProdutoANP = idProdutoANP
            };
            // Writes the product id, the result and both flattened strings to the console before
            // returning the same comparison.
            Console.WriteLine("Produto: " + Produto.IdProduto + " - " + $"Diferente: {ICImendes.GeraString() != ICSistema.GeraString()}" + " - " + "Imendes:" + ICImendes.GeraString() + " | " + "Produto:" + ICSistema.GeraString());

            return ICImendes.GeraString() != ICSistema.GeraString();
        }

        public OBTETIX.Model.Produto.ProdutoImpostoEmpresa ProdutoImpostoEmpresa { get; set; }
        public OBTETIX.Model.Produto.Produto Produto
        {
            get => _Produto;
            // Reads value.IdProduto before storing, so assigning null throws, and every assignment
            // runs a new ProdutoImpostoEmpresa lookup.
            set
            {
                ProdutoImpostoEmpresa = new OBTETIX.Model.Produto.ProdutoImpostoEmpresa().Get(value.IdProduto);
                _Produto = value;
            }
        }
        public ProdutoChamada ProdutoChamada { get; set; }
        public Impostos Impostos { get; set; }
        /// <summary>
        /// Builds a new two-row list on each read: "Sistema" from index 0 first, then "Imendes"
        /// from index 1.
        /// </summary>
        public List<ImpostoExibicao> Analise
        {
            get
            {
                var impSistema = GerarObjExibicao("Sistema", 0);
                var impImendes = GerarObjExibicao("Imendes", 1);
                return new List<ImpostoExibicao> { impSistema, impImendes };
            }
        }
        public ImendesProduto IMendes { get; set; }
        /// <summary>
        /// Reads the same index from every list in Impostos. The ?. operator only guards an element
        /// that is null; a null list or an index past the end still throws, and the catch rethrows
        /// the exception unchanged.
        /// </summary>
        private ImpostoExibicao GerarObjExibicao(string descricao, int indice)
        {
            try
            {
                var retorno = new ImpostoExibicao();
                retorno.Descrição = descricao;
                retorno.NCM = Impostos.ProdutoNCM[indice]?.NCM;
                retorno.CEST = Impostos.ProdutoCEST[indice]?.CEST;
                retorno.CstPis = Impostos.ProdutoImposto[indice]?.PIS_CSTPIS;
                retorno.CstCofins = Impostos.ProdutoImposto[indice]?.COFINS_CSTCOFINS;
                retorno.CstIcms = Impostos.ProdutoImposto[indice]?.ICMS_Csticms;
                retorno.Pis = Impostos.ProdutoImposto[indice]?.PIS_pPIS;
                retorno.Cofins = Impostos.ProdutoImposto[indice]?.COFINS_pCOFINS;
                retorno.ModIcms = Impostos.ProdutoImposto[indice]?.ICMS_modICMS;
                retorno.BcSt = Impostos.ProdutoImposto[indice]?.ICMS_modBCST;
                retorno.PIcms = Impostos.ProdutoImposto[indice]?.ICMS_pICMS;
                retorno.PIcmsST = Impostos.ProdutoImposto[indice]?.ICMS_pICMSST;
                retorno.PMVast = Impostos.ProdutoImposto[indice]?.ICMS_pMVAST;
                retorno.PRedBcSt = Impostos.ProdutoImposto[indice]?.ICMS_pRedBCST;
                retorno.PRedBcStIcms = Impostos.ProdutoImposto[indice]?.ICMS_redBCICMS;
                retorno.CFOPEntrada = Impostos.CFOPEntrada[indice]?.CFOP;
                retorno.CFOPSaida = Impostos.CFOPSaida[indice]?.CFOP;
                retorno.CFOPDevolucaoEntrada = Impostos.CFOPDevolucaoEntrada[indice]?.CFOP;
                retorno.CFOPDevolucaoSaida = Impostos.CFOPDevolucaoSaida[indice]?.CFOP;
                retorno.CodEnqIpi = Impostos.EnquadramentoIPI[indice]?.CodigoEnq;
                retorno.CSOSN = Impostos.ProdutoImposto[indice]?.ICMS_Csosnicms;
                retorno.PIpi = Impostos.ProdutoImposto[indice]?.IPI_pIPI;
                // Unlike the other fields, which stay null, pFCP becomes 0 when the tax entry at
                // this index is null.
                retorno.pFCP = Impostos.ProdutoImposto[indice]?.pFCP ?? 0;
                retorno.AliquotaDesoneracao = Impostos.ProdutoImposto[indice]?.AliquotaDesoneracao;
                retorno.MotivoDesoneracao = Impostos.ProdutoImposto[indice]?.MotivoDesoneracao;
                retorno.Beneficio = Impostos.ImpostoBeneficio[indice]?.codigo;
                retorno.ANP = Impostos.ProdutoANP[indice]?.CodigoANP;
                return retorno;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
    /// <summary>
    /// A flat display row for one side of the comparison; most fields are nullable so that a side
    /// with no data shows as empty.
    /// </summary>
    public class ImpostoExibicao
    {
        public string Descrição { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        public string CstPis { get; set; }
        public string CstCofins { get; set; }
        public string CstIcms { get; set; }
        public decimal? Pis { get; set; }
        public decimal? Cofins { get; set; }
        public string ModIcms { get; set; }
        public string BcSt { get; set; }
        public decimal? PIcms { get; set; }
        public decimal? PIcmsST { get; set; }
        public decimal? PMVast { get; set; }
        public decimal? PRedBcSt { get; set; }
        public decimal? PRedBcStIcms { get; set; }
        public int? CFOPEntrada { get; set; }
        public int? CFOPSaida { get; set; }
        public int? CFOPDevolucaoEntrada { get; set; }
        public int? CFOPDevolucaoSaida { get; set; }
        public int? CodEnqIpi { get; set; }
        public string CSOSN { get; set; }
        public decimal? PIpi { get; set; }
        public decimal? pFCP { get; set; }
        public NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.MotivoDesoneracaoIcms? MotivoDesoneracao { get; set; }
        public decimal? AliquotaDesoneracao { get; set; }
        public string Beneficio { get; set; }
        public string ANP { get; set; }
    }
}
