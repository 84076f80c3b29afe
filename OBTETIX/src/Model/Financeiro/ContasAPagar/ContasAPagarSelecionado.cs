/*
 * Pairs each payable account with its supplier, plan-of-accounts detail, company and payment
 * method, each resolved by id. GetLista and GetListaPorParametro load the accounts, then build one
 * fresh instance per account through Get, which runs four separate lookups for it.
 */
using Dapper;
using OBTETIX.Model.ModelNoBD;
using System.Collections.Generic;

namespace OBTETIX.Model.Financeiro.ContasAPagar
{
    public class ContasAPagarSelecionado
    {
        public ContasAPagar ContasAPagar { get; set; }
        public FornecedorSelecionado FornecedorSelecionado { get; set; }
        public FrmPagamento FormaPag { get; set; }
        public EmpresaSelecionada EmpresaSelececionada { get; set; }
        public PlanoDeContasDetalhe PlanoDeContas { get; set; }

        public List<ContasAPagarSelecionado> GetLista()
        {
            var lista = new List<ContasAPagarSelecionado>();
            foreach (var item in new Financeiro.ContasAPagar.ContasAPagar().GetLista())
            {
                lista.Add(new ContasAPagarSelecionado().Get(item));
            }

            return lista;
        }

        /// <summary>
        /// Fills this instance in place and returns it, so callers create a new object for every
        /// account rather than reusing one.
        /// </summary>
        private ContasAPagarSelecionado Get(ContasAPagar conta)
        {
            this.FornecedorSelecionado = new FornecedorSelecionado().GetContasAPagar(conta.IdFornecedor);
            this.PlanoDeContas = new PlanoDeContasDetalhe().GetIdPlanoDeContas(conta.idPlanoDeContasDetalhe);
            this.EmpresaSelececionada = new EmpresaSelecionada().GetContasAPagar(conta.IdEmpresa);
            this.FormaPag = new FrmPagamento().GetById(conta.idFormaPagamento);
            this.ContasAPagar = conta;
            return this;
        }

        public List<ContasAPagarSelecionado> GetListaPorParametro(DynamicParameters parametro)
        {
            var lista = new List<ContasAPagarSelecionado>();

            // The parameters go unchanged to ContasAPagar.GetPorParametro, so the same names
            // apply, including the required idEmpresa.
            foreach (var item in new Financeiro.ContasAPagar.ContasAPagar().GetPorParametro(parametro))
            {
                lista.Add(new ContasAPagarSelecionado().Get(item));
            }

            return lista;
        }
    }
}
