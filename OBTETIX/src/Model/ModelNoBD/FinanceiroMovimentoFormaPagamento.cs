/*
 * Runs grouped SQL totals of payment rows per payment method through Conexao.Conexao.Query, scoped
 * by a cash register id, a sale id or a service order id. In each query, amounts from movement
 * types whose Entrada is 0 are negated, so the sums give a net figure, while Troco and
 * TotalDesconto are summed as stored. Saldo sits on top of Get and narrows its rows to one method
 * description. Each method rethrows any error as a plain Exception carrying only the original
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class FinanceiroMovimentoFormaPagamento
    {
        public string idFormaPagamento { get; set; }
        public string idFinanceiroMovimentoTipo { get; set; }
        public string DescricaoFormaPagamento { get; set; }
        public bool Entrada { get; set; }
        public decimal TotalLiquido { get; set; }
        public decimal TotalBruto { get; set; }
        public decimal TotalDesconto { get; set; }
        public decimal Valor { get; set; }
        public decimal Troco { get; set; }


        /// <summary>
        /// Groups by description and Entrada, so a method with money both in and out comes back as
        /// two rows: 100 received and 30 paid out give Valor 100 on the entry row and -30 on the
        /// other. Methods whose TotalizarCaixa is anything but 1 are skipped, and a null flag
        /// counts as 1. Rows are sorted by the third column, TotalLiquido, ascending. Movement
        /// totals are added once for each of their payment rows in the group.
        /// </summary>
        public List<FinanceiroMovimentoFormaPagamento> Get(string idCaixa) {
            try
            {
                return Conexao.Conexao.Query<FinanceiroMovimentoFormaPagamento>(
                        $@"
 select pg.DescricaoFormaPagamento,
     fmtp.Entrada ,
 	   sum(iif(fmtp.Entrada = 0,(fm.TotalLiquido * -1),fm.TotalLiquido) ) as TotalLiquido,
 	   sum(iif(fmtp.Entrada = 0,(fm.TotalBruto * -1),fm.TotalBruto) ) as TotalBruto,
 	   sum(isnull(fm.TotalDesconto,0)) as TotalDesconto,
 	   sum(iif(fmtp.Entrada = 0,(fp.Valor * -1),fp.Valor) ) as Valor,
 	   sum(fp.Troco) as Troco
 from financeiropagamento as fp
 inner join FinanceiroMovimento as fm on (fm.idFinanceiroMovimento = fp.idFinanceiroMovimento)
 inner join FrmPagamento as pg on (pg.idFormaPagamento = fp.idFormaPagamento)
 inner join FinanceiroMovimentoTipo as fmtp on (fmtp.idFinanceiroMovimentoTipo = fm.idFinanceiroMovimentoTipo)
 where fp.idCaixa = @idCaixa
 AND isnull(pg.TotalizarCaixa,1) = 1
 group by pg.DescricaoFormaPagamento,fmtp.Entrada
order by 3
 
                     ", new
                        {
                            idCaixa = idCaixa
                        }).ToList();
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Same totals as Get but for one sale, with no TotalizarCaixa filter and grouped by
        /// description only, so in and out flows of one method net into a single row: 100 paid and
        /// 30 returned give Valor 70. Entrada and idFinanceiroMovimentoTipo are not selected and
        /// stay at their defaults. Rows are sorted by the second column, TotalLiquido.
        /// </summary>
        public List<FinanceiroMovimentoFormaPagamento> GetIdVenda(string idVendas)
        {
            try
            {
                return Conexao.Conexao.Query<FinanceiroMovimentoFormaPagamento>(
                        $@"
 select pg.DescricaoFormaPagamento,
 	   sum(iif(fmtp.Entrada = 0,(fm.TotalLiquido * -1),fm.TotalLiquido) ) as TotalLiquido,
 	   sum(iif(fmtp.Entrada = 0,(fm.TotalBruto * -1),fm.TotalBruto) ) as TotalBruto,
 	   sum(isnull(fm.TotalDesconto,0)) as TotalDesconto,
 	   sum(iif(fmtp.Entrada = 0,(fp.Valor * -1),fp.Valor) ) as Valor,
 	   sum(fp.Troco) as Troco
 from financeiropagamento as fp
 inner join FinanceiroMovimento as fm on (fm.idFinanceiroMovimento = fp.idFinanceiroMovimento)
 inner join FrmPagamento as pg on (pg.idFormaPagamento = fp.idFormaPagamento)
 inner join financeiromovimentotipo as fmtp on (fmtp.idFinanceiroMovimentoTipo = fm.idFinanceiroMovimentoTipo)
 inner join Vendas as v on (v.IdVendas = fm.IdVendas)
 where v.IdVendas = @IdVendas
 group by pg.DescricaoFormaPagamento
order by 2
 
                     ", new
                        {
                            IdVendas = idVendas
                        }).ToList();
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same query shape as GetIdVenda, keyed on the service order instead; the inner join keeps
        /// only movements whose service order row exists.
        /// </summary>
        public List<FinanceiroMovimentoFormaPagamento> GetIdOS(string idOrdemDeServico)
        {
            try
            {
                return Conexao.Conexao.Query<FinanceiroMovimentoFormaPagamento>(
                        $@"
 select pg.DescricaoFormaPagamento,
 	   sum(iif(fmtp.Entrada = 0,(fm.TotalLiquido * -1),fm.TotalLiquido) ) as TotalLiquido,
 	   sum(iif(fmtp.Entrada = 0,(fm.TotalBruto * -1),fm.TotalBruto) ) as TotalBruto,
 	   sum(isnull(fm.TotalDesconto,0)) as TotalDesconto,
 	   sum(iif(fmtp.Entrada = 0,(fp.Valor * -1),fp.Valor) ) as Valor,
 	   sum(fp.Troco) as Troco
 from financeiropagamento as fp
 inner join FinanceiroMovimento as fm on (fm.idFinanceiroMovimento = fp.idFinanceiroMovimento)
 inner join FrmPagamento as pg on (pg.idFormaPagamento = fp.idFormaPagamento)
 inner join financeiromovimentotipo as fmtp on (fmtp.idFinanceiroMovimentoTipo = fm.idFinanceiroMovimentoTipo)
 inner join OrdemDeServico as orS on (orS.idOrdemDeServico = fm.idOrdemDeServico)
 where orS.idOrdemDeServico = @idOrdemDeServico
 group by pg.DescricaoFormaPagamento
order by 2
 
                     ", new
                        {
                            idOrdemDeServico = idOrdemDeServico
                        }).ToList();
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Runs the full Get query, then adds Valor over the entry and exit rows whose description
        /// matches exactly, case included: 100 in and -30 out give 70, and no match gives 0.
        /// </summary>
        public decimal Saldo(string idCaixa, string descFormaPagamento)
        {
            try
            {
                return Get(idCaixa).Where(n => n.DescricaoFormaPagamento.Equals(descFormaPagamento)).Sum(n=>n.Valor);
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }
    }
}
