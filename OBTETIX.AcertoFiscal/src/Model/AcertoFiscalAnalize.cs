/*
 * Holds one product's comparison between its stored tax setup and the fiscal-adjustment proposal,
 * and exposes it for display. Each list in Impostos pairs index 0 (current) with index 1
 * (proposed). Diferente checks the same four ids the apply step overwrites, and Analise turns both
 * indices into display rows labelled "Sistema" and "Acerto Fiscal". Assigning Produto also loads
 * that product's company tax link, replacing any link set earlier.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.AcertoFiscalModel;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;

namespace OBTETIX.AcertoFiscal.Model
{
    public class AcertoFiscalAnalize
    {
        private Produto _Produto;
        public AcertoFiscalProdutos ProdutoAcertoFiscal { get; set; }
        public ProdutoImpostoEmpresa ProdutoImpostoEmpresa { get; set; }
        public Produto Produto
        {
            get
            { 
                return _Produto;
            }
            set
            {
                
                // A null product throws here, before _Produto changes.
                ProdutoImpostoEmpresa = new ProdutoImpostoEmpresa().Get(value.IdProduto);

                _Produto = value;
            }
        }
        public ProdutoChamada ProdutoChamada { get; set; }
        public Impostos Impostos { get; set; }
        public long Chamada
        {
            get
            {
                // Throws when ProdutoChamada has not been set.
                return ProdutoChamada.Chamada;
            }
        }
        public string Descricao
        {
            get
            {
                return Produto.Descricao;
            }
        }
        public bool Diferente
        {
            get
            {
                // The ?. means an empty slot at index 1 is compared as a null id, so it still
                // counts as a difference when the product holds an id.
                if (Produto.idProdutoCEST != Impostos.ProdutoCEST[1]?.IdProdutoCEST)
                {
                    return true;
                }
                if (Produto.idProdutoNCM != Impostos.ProdutoNCM[1]?.idProdutoNCM)
                {
                    return true;
                }
                if (Produto.idImpostoBeneficio != Impostos.ImpostoBeneficio[1]?.idImpostoBeneficio)
                {
                    return true;
                }
                if (ProdutoImpostoEmpresa.idImposto != Impostos.ProdutoImposto[1]?.idImposto)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Built anew on every read, from index 0 and index 1 of each pair, so every list in
        /// Impostos needs at least two entries.
        /// </summary>
        public List<ImpostoExibicao> Analise
        {
            get
            {
                ImpostoExibicao ImpAtual = GerarObjExibicao("Sistema", 0);

                ImpostoExibicao ImpAcerto = GerarObjExibicao("Acerto Fiscal", 1);

                return new List<ImpostoExibicao>() { ImpAtual, ImpAcerto };
            }
        }


        private ImpostoExibicao GerarObjExibicao(string descricao, int indice)
        {
            try
            {
                var imp = new ImpostoExibicao()
                {
                    Descrição = descricao
                };
                // Because of ?., a null entry at the chosen index leaves that display field null
                // instead of throwing.
                imp.NCM = Impostos.ProdutoNCM[indice]?.NCM;
                imp.CEST = Impostos.ProdutoCEST[indice]?.CEST;
                imp.CstPis = Impostos.ProdutoImposto[indice]?.PIS_CSTPIS;
                imp.CstCofins = Impostos.ProdutoImposto[indice]?.COFINS_CSTCOFINS;
                imp.CstIcms = Impostos.ProdutoImposto[indice]?.ICMS_Csticms;
                imp.Pis = Impostos.ProdutoImposto[indice]?.PIS_pPIS;
                imp.Cofins = Impostos.ProdutoImposto[indice]?.COFINS_pCOFINS;
                imp.ModIcms = Impostos.ProdutoImposto[indice]?.ICMS_modICMS;
                imp.BcSt = Impostos.ProdutoImposto[indice]?.ICMS_modBCST;
                imp.PIcms = Impostos.ProdutoImposto[indice]?.ICMS_pICMS;
                imp.PIcmsST = Impostos.ProdutoImposto[indice]?.ICMS_pICMSST;
                imp.PMVast = Impostos.ProdutoImposto[indice]?.ICMS_pMVAST;
                imp.PRedBcSt = Impostos.ProdutoImposto[indice]?.ICMS_pRedBCST;
                imp.PRedBcStIcms = Impostos.ProdutoImposto[indice]?.ICMS_redBCICMS;
                imp.CFOPEntrada = Impostos.CFOPEntrada[indice]?.CFOP;
                imp.CFOPSaida = Impostos.CFOPSaida[indice]?.CFOP;
                imp.CFOPDevolucaoEntrada = Impostos.CFOPDevolucaoEntrada[indice]?.CFOP;
                imp.CFOPDevolucaoSaida = Impostos.CFOPDevolucaoSaida[indice]?.CFOP;
                imp.CodEnqIpi = Impostos.EnquadramentoIPI[indice]?.CodigoEnq;
                imp.CSOSN = Impostos.ProdutoImposto[indice]?.ICMS_Csosnicms;
                imp.PIpi = Impostos.ProdutoImposto[indice]?.IPI_pIPI;
                // pFCP falls back to 0 when the tax entry is missing.
                imp.pFCP = Impostos.ProdutoImposto[indice]?.pFCP ?? 0;
                imp.AliquotaDesoneracao = Impostos.ProdutoImposto[indice]?.AliquotaDesoneracao;
                imp.MotivoDesoneracao = Impostos.ProdutoImposto[indice]?.MotivoDesoneracao;
                imp.Beneficio = Impostos.ImpostoBeneficio[indice]?.codigo;
                return imp;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                // The error is rethrown after logging, so it reaches whoever reads Analise.
                throw;
            }
        }

    }
}
