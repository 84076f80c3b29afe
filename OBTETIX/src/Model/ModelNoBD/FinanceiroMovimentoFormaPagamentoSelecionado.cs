/*
 * Pairs each financial movement of a sale with its payment rows. One lookup loads the movements,
 * then one lookup per movement loads its FinanceiroPagamento rows, so the query count grows with
 * the number of movements. GetidVendaDevolucao does the same after keeping only movements whose
 * type matches the one returned for DEVOLUCAO. Both methods log any exception through LogPdv and
 * return null, so callers cannot tell an error from a null movement list.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Financeiro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class FinanceiroMovimentoFormaPagamentoSelecionado
    {
        public FinanceiroMovimento FinanceiroMovimento { get; set; }
        public List<FinanceiroPagamento> FinanceiroPagamentos { get; set; }


        public List<FinanceiroMovimentoFormaPagamentoSelecionado> GetidVenda(string idVendas)
        {
            try
            {
                var lista = new FinanceiroMovimento().GetListaIdVenda(idVendas);

                // A null movement list gives null, while an empty one gives an empty result list.
                if (lista == null)
                    return null;

                var listaSelecionada = new List<FinanceiroMovimentoFormaPagamentoSelecionado>();
                foreach (var item in lista)
                {
                    listaSelecionada.Add(new FinanceiroMovimentoFormaPagamentoSelecionado()
                    {
                        FinanceiroMovimento = item,
                        FinanceiroPagamentos = new FinanceiroPagamento().GetidFinanceiroMovimento(item.idFinanceiroMovimento),
                    });
                }

                return listaSelecionada;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        public List<FinanceiroMovimentoFormaPagamentoSelecionado> GetidVendaDevolucao(string idVendas)
        {
            try
            {
                // Takes the first type returned for DEVOLUCAO; if none comes back, financDevol is
                // null.
                var financDevol = new FinanceiroMovimentoTipo().Get("DEVOLUCAO").FirstOrDefault();
                // Where is lazy and its filter only runs inside the foreach. A null financDevol or
                // a null movement list therefore throws there, and the catch turns that into a
                // null result.
                var lista = new FinanceiroMovimento().GetListaIdVenda(idVendas).
                    Where(A=> A.idFinanceiroMovimentoTipo.Equals(financDevol.idFinanceiroMovimentoTipo));

                if (lista == null)
                    return null;

                var listaSelecionada = new List<FinanceiroMovimentoFormaPagamentoSelecionado>();
                foreach (var item in lista)
                {
                    listaSelecionada.Add(new FinanceiroMovimentoFormaPagamentoSelecionado()
                    {
                        FinanceiroMovimento = item,
                        FinanceiroPagamentos = new FinanceiroPagamento().GetidFinanceiroMovimento(item.idFinanceiroMovimento),
                    });
                }

                return listaSelecionada;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

    }
}
