/*
 * Collects one tax configuration (ProdutoImposto) together with the CFOP, IPI classification,
 * company and interstate-rate records its ids point to. Get loads all of these. GetResumido loads
 * only the CFOPs. GetNaVenda loads only the sale CFOPs and the interstate rates. GetidProduto
 * first resolves the product's imposto for the currently configured company and then delegates to
 * Get. Each loader fills this instance and returns it, or returns null when the id is empty or the
 * imposto is not found. None of these methods assign UfOrigem or UfDestino.
 */
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutoImpostoSelecionado
    {
        public ProdutoImpostoSelecionado Get(string idImposto)
        {
            try
            {
                if (string.IsNullOrEmpty(idImposto)) return null;

                ProdutoImposto = new ProdutoImposto().Get(idImposto);
                // A missing imposto stops the load here, so none of the dependent lookups run.
                if (ProdutoImposto == null) return null;

                ProdutoCFOPVenda = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPVenda);

                // The interstate sale CFOP is fetched only when its id is non-empty. Otherwise the
                // property keeps its previous value, which is null on a new instance.
                if (!string.IsNullOrEmpty(ProdutoImposto?.idProdutoCFOPVendaInterestadual))
                    ProdutoCFOPVendaInterestadual = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPVendaInterestadual);

                ProdutoCFOPEntrada = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPEntrada);
                ProdutoCFOPDevolucaoEntrada = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPDevolucaoEntrada);
                ProdutoCFOPDevolucaoSaida = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPDevolucaoSaida);
                // Falls back to a fixed CFOP id only when the imposto's field is null. An empty
                // string is passed through unchanged.
                ProdutoCFOPDevolucaoInterestadual = new ProdutoCFOP().GetidCFOP(ProdutoImposto?.idProdutoCFOPDevolucaoInterestadual ?? "000000003Q");
                ProdutoEnquadramentoIPI = new ProdutoEnquadramentoIPI().Get(ProdutoImposto.idProdutoEnquadramentoIPI);
                EmpresaSelecionada = new EmpresaSelecionada().Get(ProdutoImposto.idEmpresa);
                // The interstate rates are selected by both the imposto's company and its id.
                ListImpostoAliquotaInterestadual = new ImpostoAliquotainterestadual().GetImpostoEmpresa(ProdutoImposto.idEmpresa, ProdutoImposto.idImposto);
                // Get is the only method here that assigns the two remittance CFOPs, which have
                // private setters.
                ProdutoCFOPRemCons = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPRemCons);
                ProdutoCFOPRemConsInterestadual = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPRemConsInterestadual);
                return this;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Loads the same CFOPs as Get but skips the IPI classification, the company and the
        /// interstate rates.
        /// </summary>
        public ProdutoImpostoSelecionado GetResumido(string idImposto)
        {
            try
            {
                if (string.IsNullOrEmpty(idImposto)) return null;

                ProdutoImposto = new ProdutoImposto().Get(idImposto);
                if (ProdutoImposto == null) return null;

                ProdutoCFOPVenda = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPVenda);

                if (!string.IsNullOrEmpty(ProdutoImposto?.idProdutoCFOPVendaInterestadual))
                    ProdutoCFOPVendaInterestadual = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPVendaInterestadual);

                ProdutoCFOPEntrada = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPEntrada);
                ProdutoCFOPDevolucaoEntrada = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPDevolucaoEntrada);
                ProdutoCFOPDevolucaoSaida = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPDevolucaoSaida);
                ProdutoCFOPDevolucaoInterestadual = new ProdutoCFOP().GetidCFOP(ProdutoImposto?.idProdutoCFOPDevolucaoInterestadual ?? "000000003Q");
                return this;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public ProdutoImpostoSelecionado GetNaVenda(string idImposto)
        {
            try
            {
                if (string.IsNullOrEmpty(idImposto)) return null;

                ProdutoImposto = new ProdutoImposto().Get(idImposto);
                if (ProdutoImposto == null) return null;

                ProdutoCFOPVenda = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPVenda);
                // Unlike Get, this path queries the interstate sale CFOP without first checking
                // whether its id is empty.
                ProdutoCFOPVendaInterestadual = new ProdutoCFOP().GetidCFOP(ProdutoImposto.idProdutoCFOPVendaInterestadual);
                ListImpostoAliquotaInterestadual = new ImpostoAliquotainterestadual().GetImpostoEmpresa(ProdutoImposto.idEmpresa, ProdutoImposto.idImposto);
                return this;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public ProdutoImpostoSelecionado GetidProduto(string idProduto)
        {
            ProdutoImpostoEmpresa PIE;
            // Uses the globally selected company. If no product-company link exists, PIE is null
            // and Get(null) returns null.
            PIE = new ProdutoImpostoEmpresa().GetProdutoEmpresa(idProduto, Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
            return Get(PIE?.idImposto);
        }
        public ProdutoImposto ProdutoImposto { get; set; }
        public ProdutoCFOP ProdutoCFOPVenda { get; set; }
        public ProdutoCFOP ProdutoCFOPVendaInterestadual { get; set; }
        public ProdutoCFOP ProdutoCFOPEntrada { get; set; }
        public ProdutoCFOP ProdutoCFOPDevolucaoEntrada { get; set; }
        public ProdutoCFOP ProdutoCFOPDevolucaoSaida { get; set; }
        public ProdutoCFOP ProdutoCFOPDevolucaoInterestadual { get; set; }
        public ProdutoCFOP ProdutoCFOPRemCons { get; private set; }
        public ProdutoCFOP ProdutoCFOPRemConsInterestadual { get; private set; }
        public ProdutoEnquadramentoIPI ProdutoEnquadramentoIPI { get; set; }
        public EmpresaSelecionada EmpresaSelecionada { get; set; }
        public List<ImpostoAliquotainterestadual> ListImpostoAliquotaInterestadual { get; set; }
        public string UfOrigem { get; set; }
        public string UfDestino { get; set; }
    }

    /// <summary>
    /// Exception that carries only a message and adds no other data.
    /// </summary>
    public class ImpostoInvalidoException : Exception
    {
        public ImpostoInvalidoException(string message) : base(message)
        {
        }
    }
}
