/*
 * Summarises credit-account (crediário) payments received in one cash session. A grouped query
 * produces one row per financial movement, holding the summed amount, the login of the operator
 * and the client name. The payment records for all those movements are then fetched in one call.
 * Each row's Pagamentos list is filled with the method description, amount and change, with the
 * description resolved against the list of payment methods.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD.FinanceiroNoDB
{
    public class CrediarioRecebidoResumo
    {
        public string IdFinanceiroMovimento { get; set; }
        public decimal Valor { get; set; }
        public DateTime DataHora { get; set; }
        public string Usuario { get; set; }
        public string Cliente { get; set; }
        public List<FinanceiroPagamentoCompleto> Pagamentos { get; set; }
        public List<CrediarioRecebidoResumo> GetCaixa(string idCaixa)
        {
            try
            {
                string consulta = string.Empty;
                consulta += "\n " + $"SELECT ";
                consulta += "\n " + $"fm.IdFinanceiroMovimento as IdFinanceiroMovimento, ";
                consulta += "\n " + $"sum(vc.ValorPago) as Valor,";
                consulta += "\n " + $"fm.Data as DataHora,";
                consulta += "\n " + $"pu.Login as  Usuario,";
                consulta += "\n " + $"p.RazaoSocial as Cliente";
                consulta += "\n " + $"from VendasCrediarioRecebido AS vc";
                consulta += "\n " + $"INNER JOIN PessoaCliente as pc on pc.idCliente = vc.idCliente";
                consulta += "\n " + $"INNER JOIN Pessoa as p on p.idPessoa = pc.idPessoa";
                consulta += "\n " + $"INNER JOIN PessoaUsuario as pu on pu.idUsuario = vc.idUsuario";
                consulta += "\n " + $"INNER JOIN FinanceiroMovimento as fm on fm.idFinanceiroMovimento = vc.idFinanceiroMovimento";
                consulta += "\n " + $"WHERE fm.idCaixa = @idCaixa";
                // A null Estornado counts as not reversed, so only rows that are explicitly
                // flagged are left out.
                consulta += "\n " + $"AND isnull(vc.Estornado,0) = 0";
                // Grouping by movement merges the installments paid in one operation. For example,
                // rows of 50 and 30 on the same movement give a single summary with Valor 80.
                consulta += "\n " + $"GROUP BY p.RazaoSocial,pu.Login,fm.Data,fm.IdFinanceiroMovimento";

                List<CrediarioRecebidoResumo> lista = Conexao.Conexao.Query<CrediarioRecebidoResumo>(consulta, new { idCaixa = idCaixa }).ToList();

                if (lista?.Count > 0)
                {
                    //Buscar-Pagamentos
                    string[] idsFinanceiroMovimento = lista.Select(n => n.IdFinanceiroMovimento).Distinct().ToArray();
                    List<OBTETIX.Model.Financeiro.FinanceiroPagamento> pagamentos = new OBTETIX.Model.Financeiro.FinanceiroPagamento().GetidFinanceiroMovimento(idsFinanceiroMovimento);
                    // The payment methods are loaded once and used to resolve every description in
                    // the loop below.
                    List<OBTETIX.Model.Financeiro.FrmPagamento> fPags = new OBTETIX.Model.Financeiro.FrmPagamento().Get(null, true);

                    foreach (CrediarioRecebidoResumo i in lista)
                    {
                        // Matches each payment to its row by movement id. Only the description,
                        // value and change are copied into FinanceiroPagamentoCompleto.
                        i.Pagamentos = pagamentos.Where(n => n.idFinanceiroMovimento == i.IdFinanceiroMovimento).Select(n => new FinanceiroPagamentoCompleto()
                        {
                            Descricao = fPags.FirstOrDefault(f => f.idFormaPagamento == n.idFormaPagamento).DescricaoFormaPagamento,
                            Valor = n.Valor,
                            Troco = n.Troco
                        }).ToList();
                    }
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
