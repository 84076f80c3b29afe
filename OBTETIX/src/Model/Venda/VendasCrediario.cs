/*
 * Stores and queries store-credit sale entries and their item lines through Dapper against SQL
 * Server, using the shared Conexao.Conexao connection for every read and write. Each entry holds
 * the amounts due, paid, discounted, refunded and charged as interest. The follow-up methods
 * recompute ValorRestante from those amounts with CalcularRestante before each save. Entries can
 * be chained through IdVendasCrediarioRestante, and the refund, cancel and receipt-reversal
 * methods walk that chain one entry at a time: load, adjust, save, then recurse. Open balances
 * with interest are priced in SQL from the company configuration and the customer's tolerance
 * days.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Identifica;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    #region Venda Crediario

    /// <summary>
    /// A store-credit entry mapped column by column to the VendasCrediario table. The same instance
    /// serves both as a data row and as the entry point for queries, which return new instances.
    /// </summary>
    public class VendasCrediario
    {
        public string IdVendasCrediario { get; set; }
        public string IdVendas { get; set; }
        public string IdEmpresa { get; set; }
        public string IdCliente { get; set; }
        public string IdUsuario { get; set; }
        public DateTime DataVenda { get; set; }
        public DateTime? DataPagamento { get; set; }        
        public decimal ValorPagar {get;set;}
        public decimal? ValorPago {get;set;}
        /// <summary>
        /// Stored balance. The adjustment methods set it from CalcularRestante, and the
        /// open-balance queries select only rows where it is above zero.
        /// </summary>
        public decimal ValorRestante {get;set;}
        public decimal? ValorJuros {get;set;}        
        public decimal? ValorDesconto {get;set;}        
        public decimal LimiteCompra {get;set;}
        public decimal TotalCrediario { get; set; }
        public bool Cancelado { get;set;}
        public decimal ValorDevolvido {get;set;}
        public string Historico {get;set;}
        public string RetiradoPor { get; set; }
        /// <summary>
        /// Days added to DataVenda to get the due date in the overdue and interest queries.
        /// </summary>
        public int? DiasVencimento { get; set; }
        public int? Parcelas { get; set; }
        public int? NumeroParcela { get; set; }
        public string IdOrdemDeServico { get; set; }
        /// <summary>
        /// Id of a follow-up entry. The refund, cancel and receipt-reversal methods follow this
        /// link recursively until it is empty.
        /// </summary>
        public string IdVendasCrediarioRestante { get; set; }

        #region Busca
        /// <summary>
        /// With a null or empty id no filter is added and every row in the table is returned; the
        /// parameter object is still passed but the query does not reference it.
        /// </summary>
        public List<VendasCrediario> GetidVendasCrediarios(string idVendas)
        {
            try
            {
                string query = "SELECT * FROM VendasCrediario ";
                if (!String.IsNullOrEmpty(idVendas))
                {
                    query += " Where idVendas = @idVendas";
                }

                return Conexao.Conexao.Query<VendasCrediario>(query, new { idVendas }).ToList();
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a plain Exception carrying only the message, so the
                // original exception type and stack trace are not kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns null when no row matches, so callers such as the chain methods must handle a
        /// missing entry.
        /// </summary>
        public VendasCrediario GetId(string IdVendasCrediario)
        {
            try
            {
                return Conexao.Conexao.Query<VendasCrediario>("SELECT * FROM VendasCrediario Where IdVendasCrediario = @IdVendasCrediario",
                    new { IdVendasCrediario }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Dapper expands the array into one parameter per element for the IN list.
        /// </summary>
        public List<VendasCrediario> GetId(string[] IdVendasCrediario)
        {
            try
            {
                return Conexao.Conexao.Query<VendasCrediario>("SELECT * FROM VendasCrediario Where IdVendasCrediario in @IdVendasCrediario",
                    new { IdVendasCrediario }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Open, uncancelled entries of the customer that have no sale link. Only idVendas is
        /// tested, so entries tied to a service order are returned along with manual ones.
        /// </summary>
        public List<VendasCrediario> GetLancamentoManual(string idCliente)
        {
            try
            {
                return Conexao.Conexao.Query<VendasCrediario>("SELECT * FROM VendasCrediario Where idCliente = @idCliente AND ValorRestante > 0 AND Cancelado = 0 and idVendas is null ",
                    new { idCliente }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Finds the single entry overdue the longest: the due date is DataVenda plus
        /// DiasVencimento, and only entries more than dias days past it qualify. For example, a
        /// sale on the 1st with 30 days, checked on the 40th, is 9 days overdue, so it is returned
        /// for dias 0 but not for dias 10. Returns null when none qualifies.
        /// </summary>
        public VendasCrediario GetCompraVencida(string idCliente, int dias = 0)
        {
            try
            {
                return Conexao.Conexao.Query<VendasCrediario>("SELECT TOP 1 * FROM VendasCrediario WHERE idCliente = @idCliente AND ValorRestante > 0 AND Cancelado = 0" +
                    "\n AND DATEDIFF(day, isnull(DATEADD(DAY,DiasVencimento,DataVenda),''),GETDATE()) > @dias" +
                    "\n ORDER BY DATEDIFF(day, isnull(DATEADD(DAY,DiasVencimento,DataVenda),''),GETDATE()) Desc",
                    new { idCliente, dias }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasCrediario> GetCreadiarioAberto(string idCliente = null)
        {
            try
            {
                return Conexao.Conexao.Query<VendasCrediario>("SELECT * FROM VendasCrediario Where idCliente = @idCliente AND ValorRestante > 0 AND Cancelado = 0",
                    new { idCliente }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Plain sum of open balances with no interest; ISNULL turns the NULL of an empty set into
        /// 0.
        /// </summary>
        public decimal GetTotalCreadiarioAbertoOld(string idCliente)
        {
            try
            {
                return Conexao.Conexao.Query<decimal>("SELECT ISNULL(CAST(SUM(ValorRestante) as decimal(12,2)),0) AS Valor FROM VendasCrediario Where IdCliente = @IdCliente  AND ValorRestante > 0 AND Cancelado = 0",
                    new { idCliente }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns what the customer owes in the selected company: each open entry's balance plus
        /// interest for overdue days not yet charged, rounded per entry to 2 places and then
        /// summed.
        /// </summary>
        public decimal GetTotalCreadiarioAberto(string idCliente, bool cobrarJuros = true)
        {
            try
            {
                var query = string.Empty;
                var parans = new DynamicParameters();
                parans.Add("IdEmpresa", ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                parans.Add("idCliente", idCliente);

                // When the configuration is missing, no interest is charged and a 30-day period is
                // used.
                var PercentualJurosCrediario = ConfiguracaoSistema.ConfiguracaoGeralSistema?.PercentualJurosCrediario ?? 0m;
                var DiasVencimentoCrediario = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DiasVencimentoCrediario ?? 30;
                // Guards the division below so a zero or negative period never divides by zero.
                if (DiasVencimentoCrediario <= 0)
                    DiasVencimentoCrediario = 1;

                var cli = new PessoaCliente().GetId(idCliente);

                // The configured percentage covers one period, so it is spread per day: 3% over 30
                // days gives 0.1% a day. With cobrarJuros false the rate is 0 and the result is
                // just the sum of balances.
                if (cobrarJuros)
                    parans.Add("PercentualDia", PercentualJurosCrediario / DiasVencimentoCrediario);
                else
                    parans.Add("PercentualDia", 0);

                // Tolerance days only decide whether interest applies. Once the tolerance is
                // exceeded, interest counts all uncharged overdue days, not just those past the
                // tolerance.
                parans.Add("DiasTolerancia", cli.Tolerancia());

                // Trace: balance 200, 40 days past due, 10 days already charged, tolerance 5,
                // daily rate 0.1. Then 40-10-5 = 25 > 0, so interest is 200/100 × 30 × 0.1 = 6 and
                // the entry adds 206.00. With 12 days past due the test gives -3, so interest is 0
                // and the entry adds 200. The inner query sums DiasJurosPagos of non-reversed
                // receipts and casts dates to drop the time of day. Its LEFT JOIN keeps entries
                // with no sale, while entries whose sale is cancelled are excluded.
                query+= "\n select "+
                        "\n \t "+
                        "\n \tISNULL(sum(ROUND(( "+
                        "\n \t\tq.ValorRestante / 100 *  "+
                        "\n \t "+
                        "\n \tisnull(iif(  "+
                        "\n \t\t\t(q.DiasVencido - q.DiasJurosPagos  - @DiasTolerancia) <= 0, 0 , "+
                        "\n \t\t\t(q.DiasVencido - q.DiasJurosPagos) * @PercentualDia),0) ) + q.ValorRestante,2)),0) as JurosNovos "+
                        "\n  "+
                        "\n \tfrom ( "+
                        "\n  "+
                        "\n select\t     "+
                        "\n \t\t "+
                        "\n \tisnull((select SUM(DiasJurosPagos) as DiasJurosPagos "+
                        "\n \t "+
                        "\n \tfrom VendasCrediarioRecebido  "+
                        "\n \t "+
                        "\n \twhere idVendasCrediario = crediario.idVendasCrediario and isnull(Estornado,0) = 0),0) as DiasJurosPagos,\t "+
                        "\n  "+
                        "\n \tcrediario.DataVenda as Datavenda, "+
                        "\n \t "+
                        "\n \tcast( dateadd(day, Crediario.DiasVencimento, cast(Crediario.DataVenda as date)) as date) as DataVencimento, "+
                        "\n  "+
                        "\n \tDATEDIFF(DAY, cast( dateadd(day, Crediario.DiasVencimento, cast(Crediario.DataVenda as date)) as date), cast(GETDATE() as date)) as DiasVencido, "+
                        "\n  "+
                        "\n \tcrediario.ValorRestante , "+
                        "\n \tcrediario.ValorJuros "+
                        "\n  "+
                        "\n  "+
                        "\n  "+
                        "\n from vendascrediario as crediario "+
                        "\n LEFT  JOIN Vendas  \t\t as v \t\ton (v.idvendas = crediario.idvendas) "+
                        "\n INNER JOIN Empresa \t\t as emp \ton (emp.idempresa = crediario.idempresa) "+
                        "\n INNER JOIN pessoacliente as cli \ton (cli.idcliente = crediario.idcliente) "+
                        "\n  "+
                        "\n where crediario.idVendasCrediario is not null "+
                        "\n and ISNULL(crediario.Cancelado,0) <> 1 "+
                        "\n  "+
                        "\n and ISNULL(v.Cancelado,0) <> 1 "+
                        "\n  "+
                        "\n AND crediario.ValorRestante > 0 "+
                        "\n  "+
                        "\n AND crediario.idEmpresa = @IdEmpresa "+
                        "\n and crediario.idCliente = @idCliente "+
                        "\n  "+
                        "\n ) as q ";

                // One row always comes back because the outer aggregate has no GROUP BY; ISNULL
                // makes it 0 when no entry is open.
                return Conexao.Conexao.Query<decimal>(query, parans).FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        #endregion Busca

        #region Operations
        /// <summary>
        /// Inserts this entry, generating an id when none is set; integracao is passed through to
        /// the insert.
        /// </summary>
        public VendasCrediario Post(bool integracao = true)
        {
            try
            {
                var log = this;
                if (String.IsNullOrEmpty(log.IdVendasCrediario))
                {
                    // The generator is given the table and key column and returns a new id.
                    log.IdVendasCrediario = GeradorCodigo.GerarCodigoID("VendasCrediario", "IdVendasCrediario");
                }
                Conexao.Conexao.Insert(log,"VendasCrediario",null,null, integracao);
                return log;
            }
            catch (Exception ex)
            {
                //Revalida id caso exista duplicidade
                if (ex.Message != null && ex.Message.Contains("PK_"))
                {
                    // Clearing the id makes the retry generate a fresh one. The retry changes this
                    // same object, so returning this afterwards yields the id that was stored.
                    this.IdVendasCrediario = null;
                    this.Post(integracao);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
            return this;
        }

        /// <summary>
        /// Updates every mapped column of this entry, matching the row by idVendasCrediario.
        /// </summary>
        public VendasCrediario Put()
        {
            try
            {
                var log = this;
                Conexao.Conexao.Update(log, "VendasCrediario", "idVendasCrediario");
                return log;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region DML

        /// <summary>
        /// Unlike GetId, an empty id drops the filter, and LastOrDefault then returns whichever row
        /// the unordered query yields last.
        /// </summary>
        public VendasCrediario Get(string idVendasCrediario)
        {
            try
            {
                string query = "SELECT * FROM VendasCrediario ";
                if (!String.IsNullOrEmpty(idVendasCrediario))
                {
                    query += " Where IdVendasCrediario = @IdVendasCrediario";
                }

                return Conexao.Conexao.Query<VendasCrediario>(query, new { IdVendasCrediario = idVendasCrediario }).LastOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the whole table with no filter or paging.
        /// </summary>
        public List<VendasCrediario> GetLista()
        {
            try
            {
                string query = "SELECT * FROM VendasCrediario ";

                var result = Conexao.Conexao.Query<VendasCrediario>(query, null);
                return result.ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns null rather than an empty list for an empty sale id. apenasAbertos keeps only
        /// entries with a balance, and validarCancelado drops cancelled ones, treating a null
        /// Cancelado as not cancelled.
        /// </summary>
        public List<VendasCrediario> GetidVendas(string idVendas, bool apenasAbertos = false, bool validarCancelado = false)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas))
                {
                    return null;
                }

                var query = "SELECT * FROM VendasCrediario Where idVendas = @idVendas";
                if (apenasAbertos)
                    query += " AND ValorRestante > 0 ";

                if (validarCancelado)
                    query += " AND isnull(Cancelado,0) = 0 ";

                return Conexao.Conexao.Query<VendasCrediario>(query,new { idVendas }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns null for an empty order id; otherwise every entry linked to the service order.
        /// </summary>
        public List<VendasCrediario> GetidOrdemDeServico(string IdOrdemDeServico)
        {
            try
            {
                if (string.IsNullOrEmpty(IdOrdemDeServico))
                {
                    return null;
                }

                var query = "SELECT * FROM VendasCrediario Where IdOrdemDeServico = @IdOrdemDeServico";

                return Conexao.Conexao.Query<VendasCrediario>(query, new { IdOrdemDeServico }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// MAX always yields one row, which is null when the customer has no payment date; query
        /// errors are logged and also return null.
        /// </summary>
        public DateTime? GetUltmoPagamento(string idCliente)
        {
            try
            {
                return 
                    Conexao.Conexao.Query<DateTime?>("SELECT MAX(DataPagamento) as DataPagamento FROM VendasCrediario where idCliente = @idCliente and Cancelado <> 1 ", new { idCliente })?.LastOrDefault();
                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Classifies the entry as 'Venda' when linked to a sale, otherwise 'O.S' when linked to a
        /// service order, otherwise 'Manual'. Returns null when the id is not found or the query
        /// fails.
        /// </summary>
        public string GetOrigem(string idvendascrediario)
        {
            try
            {
                return
                    Conexao.Conexao.Query<string>(@"" +
                    "\n SELECT " +
                    "\n IIF(vc.idVendas is null,IIF(vc.idOrdemDeServico is null,'Manual','O.S'),'Venda') as Origem" +
                    "\n from VendasCrediario as vc " +
                    "\n WHERE idVendasCrediario = @idvendascrediario", new { idvendascrediario })
                    ?.FirstOrDefault();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Document number: for a sale, NumeroOnline unless it is 0, in which case NumeroOfline;
        /// for a service order, its Numero. Manual entries, unknown ids and errors all give 0.
        /// </summary>
        public long GetTitulo(string idvendascrediario)
        {
            try
            {
                return
                    Conexao.Conexao.Query<long?>(@"" +
                    "\n SELECT " +
                    "\n IIF(vc.idVendas is null,IIF(vc.idOrdemDeServico is null,0,os.Numero),iif(vn.NumeroOnline = 0,vn.NumeroOfline,vn.NumeroOnline))  as Titulo" +
                    "\n from VendasCrediario as vc " +
                    "\n LEFT JOIN VendasNumero as vn on (vn.idvendas = vc.idvendas)" +
                    "\n LEFT JOIN OrdemDeServico as os on (os.IdOrdemDeServico = vc.IdOrdemDeServico)" +
                    "\n WHERE idVendasCrediario = @idvendascrediario", new { idvendascrediario })
                    ?.FirstOrDefault() ?? 0;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return 0;
            }
        }

        /// <summary>
        /// Balance = due − refunded − discount − paid + interest, with nulls counted as 0. Example:
        /// 100 − 10 − 5 − 30 + 2 = 57.00. Errors are logged and give 0.
        /// </summary>
        public decimal CalcularRestante()
        {
            try
            {
                return DFe.Classes.Valor.Arredondar(this.ValorPagar - (this?.ValorDevolvido ?? 0m) - (this?.ValorDesconto ?? 0m) - (this?.ValorPago ?? 0m) + (this?.ValorJuros ?? 0m), 2);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return 0m;
            }
        }

        /// <summary>
        /// Valor restante da devolução de uma venda com pagamentod em crediario e gerou um contas a receber
        /// </summary>
        /// <param name="valorDevolvido">valor devolvido do título original</param>
        public void DevolverTituloRestante(decimal valorDevolvido)
        {
            try
            {
                // Adds the same refunded amount to each follow-up entry down the chain; an empty
                // link ends the recursion. Any failure, such as a missing follow-up, is logged and
                // stops the walk.
                if (!String.IsNullOrEmpty(this.IdVendasCrediarioRestante))
                {
                    var cp = new VendasCrediario().GetId(this.IdVendasCrediarioRestante);
                    cp.ValorDevolvido = cp.ValorDevolvido + valorDevolvido;
                    cp.ValorRestante = cp.CalcularRestante();
                    // Saved before recursing, so a failure further down the chain leaves this
                    // update in place.
                    cp.Put();
                    cp.DevolverTituloRestante(valorDevolvido);
                }
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Removes the original entry's amounts from every follow-up in the chain, recomputing and
        /// saving each one before moving on. A failure is logged and ends the walk, and earlier
        /// saves are kept.
        /// </summary>
        public void CancelarTituloRestante(VendasCrediario tituloOriginal)
        {
            try
            {
                if (!String.IsNullOrEmpty(this.IdVendasCrediarioRestante))
                {
                    //Busca titulo relacionado a venda fiado de credito restante paga
                    var cp = new VendasCrediario().GetId(this.IdVendasCrediarioRestante);
                    // Removes the original entry's amounts from each follow-up entry in the chain.
                    // The nullable fields use lifted arithmetic: if the follow-up's value is null
                    // the result is null, and CalcularRestante then treats it as 0. The original's
                    // nullable amounts are coalesced to 0 first.
                    cp.ValorPagar = cp.ValorPagar - tituloOriginal.ValorPagar;
                    cp.ValorPago = cp.ValorPago - (tituloOriginal.ValorPago ?? 0m);
                    cp.ValorJuros = cp.ValorJuros - (tituloOriginal.ValorJuros ?? 0m);
                    cp.ValorDevolvido = cp.ValorDevolvido - tituloOriginal.ValorDevolvido;
                    cp.ValorDesconto = cp.ValorDesconto - (tituloOriginal.ValorDesconto ?? 0m);
                    cp.ValorRestante = cp.CalcularRestante();
                    cp.Put();
                    // Passes the same original on, so each follow-up down the chain loses the same
                    // amounts.
                    cp.CancelarTituloRestante(tituloOriginal);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reverses a receipt: subtracts its paid, discount and interest amounts from the entry,
        /// recomputes and saves, then repeats on the linked follow-up. Only the id and rec are
        /// used, not this instance's fields. Failures are logged, not thrown.
        /// </summary>
        public void AtualizarTitulo(VendasCrediarioRecebido rec, string idVendasCrediario)
        {
            try
            {
                var cp = new VendasCrediario().GetId(idVendasCrediario);
                // Paid is reduced only when it has a value at least as large as the receipt's, so
                // it never goes negative. Paid 50 with a receipt of 20 leaves 30, while a receipt
                // of 60 leaves 50 unchanged.
                if (cp.ValorPago >= rec.ValorPago && cp.ValorPago.HasValue)
                    cp.ValorPago = cp.ValorPago - rec.ValorPago;
                // If either side is null the result is null, which CalcularRestante then counts as
                // 0.
                cp.ValorDesconto = cp.ValorDesconto - rec.ValorDesconto;
                cp.ValorJuros = cp.ValorJuros - rec.ValorJuros;
                cp.ValorRestante = cp.CalcularRestante();
                cp.Put();

                if (!String.IsNullOrEmpty(cp?.IdVendasCrediarioRestante))
                {                    
                    AtualizarTitulo(rec, cp.IdVendasCrediarioRestante);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }

    #endregion

    #region Venda Itens
    /// <summary>
    /// An item line of a store-credit entry, mapped to VendasCrediarioItens, with its own insert
    /// and update following the same pattern as VendasCrediario.
    /// </summary>
    public class VendasCrediarioItens
    {
        public string idVendasCrediarioItens { get; set; }
        public string idVendasCrediario { get; set; }
        public string idEmpresa { get; set; }
        public string idVendas { get; set; }
        public string idProduto { get; set; }
        public string idVendasItens { get; set; }
        public string idUsuario { get; set; }
        public string idCaixa { get; set; }
        public string idCliente { get; set; }
        public DateTime DataVenda { get; set; }
        public Int64 ChamadaProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public decimal PrecoVendaOriginal { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorPagar { get; set; }
        public decimal ValorPago { get; set; }
        public decimal ValorRestante { get; set; }
        public decimal ValorJuros { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorDevolvido { get; set; }
        public string RetiradoPor { get; set; }
        public int DiasVencimento { get; set; }
        public DateTime? DataAtualizacaoPreco { get; set; }
        public bool? Cancelado { get; set; }

        #region DML
        /// <summary>
        /// Loads every item row with no filter.
        /// </summary>
        public List<VendasCrediarioItens> Get()
        {
            try
            {
                return Conexao.Conexao.Query<VendasCrediarioItens>("SELECT * FROM VendasCrediarioItens ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same insert-with-retry as VendasCrediario.Post: an id is generated when empty, and a
        /// primary-key error clears it and retries on this same object.
        /// </summary>
        public VendasCrediarioItens Post(bool integracao = true)
        {
            try
            {
                var log = this;
                if (String.IsNullOrEmpty(log.idVendasCrediarioItens))
                {
                    log.idVendasCrediarioItens = GeradorCodigo.GerarCodigoID("VendasCrediarioItens", "IdVendasCrediarioItens");
                }
                Conexao.Conexao.Insert(log,"VendasCrediarioItens", integracao: integracao);
                return log;
            }
            catch (Exception ex)
            {
                //Revalida id caso exista duplicidade
                if (ex.Message != null && ex.Message.Contains("PK_"))
                {
                    this.idVendasCrediarioItens = null;
                    this.Post(integracao);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
            return this;
        }

        /// <summary>
        /// Updates all mapped columns, matching the row by idVendasCrediarioItens.
        /// </summary>
        public VendasCrediarioItens Put()
        {
            try
            {
                var log = this;
                Conexao.Conexao.Update(log, "VendasCrediarioItens", "idVendasCrediarioItens");
                return log;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }

    #endregion
}
