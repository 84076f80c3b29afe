/*
 * Loads the financial movements and their payments, either for a cash register or for a sale, into
 * this same instance and returns it. Both loaders replace both lists, so calling one after the
 * other leaves only the latter's data.
 */
using OBTETIX.Model.Financeiro;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD
{
    public class FinanceiroMovimentoSelecionado
    {
        public List<FinanceiroMovimento> FinanceiroMovimento { get; set; }
        public List<FinanceiroPagamento> FinanceiroPagamento { get; set; }

        public FinanceiroMovimentoSelecionado GetidCaixa(string idCaixa)
        {
            try
            {
                this.FinanceiroMovimento = new FinanceiroMovimento().GetidCaixa(idCaixa);
                // Payments come from one query keyed by the register id, not from the movements
                // just loaded.
                this.FinanceiroPagamento = new FinanceiroPagamento().GetidFinanceiroMovimentoIdCaixa(idCaixa);

                return this;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        public FinanceiroMovimentoSelecionado GetidVenda(string idVenda)
        {
            try
            {
                this.FinanceiroMovimento = new FinanceiroMovimento().GetListaIdVenda(idVenda);
                this.FinanceiroPagamento = new List<FinanceiroPagamento>();

                // Issues one payment query per movement and appends the results in movement order.
                // A sale with no movements leaves FinanceiroPagamento as an empty list.
                foreach (var item in this.FinanceiroMovimento)
                {
                    this.FinanceiroPagamento.AddRange(new FinanceiroPagamento().GetidFinanceiroMovimento(item.idFinanceiroMovimento));
                }
                return this;
            }
            catch (Exception e)
            {

                throw e;
            }
        }
    }
}
