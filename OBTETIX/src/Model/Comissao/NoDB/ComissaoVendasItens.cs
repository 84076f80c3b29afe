/*
 * Extends a sale item with the data needed to work out commission: quantity net of returns,
 * discount and totals, profile and band links, and flags. Get loads unpaid items that can earn
 * commission up to a date. GetComissao loads the items settled by one payment. CarregarDevolucoes
 * finds cancellations and returns that affect commissions already paid, or those already settled
 * by a given payment. Descontar stamps a cancellation or the item's returns with a payment id and
 * then saves the item through PutComissao. IdComissaoPaga on items, cancellations and return items
 * is the shared marker that decides what each query includes.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Comissao.NoDB
{
    public class ComissaoVendasItens : VendasItens
    {
        public string Filial { get; set; }
        public string idComissaoProduto { get; set; }
        public string idComissaoPerfil { get; set; }
        public string NomeUsuario { get; set; }
        public decimal PercentualComissao { get; set; }

        /// <summary>
        /// Filled by Get and GetComissao from the sum of qCom over return items with no payment
        /// yet. In CarregarDevolucoes it is the sum over every joined return item that the WHERE
        /// keeps.
        /// </summary>
        public decimal QtdDevolvido { get; set; }

        public int CasasDecimais { get; set; }

        /// <summary>
        /// Quantity still counted for commission, for example Quantidade 5 minus QtdDevolvido 2
        /// gives 3.
        /// </summary>
        public decimal QtdTotal { get => Quantidade - QtdDevolvido; }

        public DateTime DataVenda { get; set; }

        /// <summary>
        /// Spreads the line discount over the quantity that remains. For example ValorDesconto 10,
        /// Quantidade 5 and QtdTotal 3 give 10 / 5 * 3 = 6. A null or non-positive discount gives
        /// 0, because null &gt; 0 is false.
        /// </summary>
        public decimal DescontoReal { get
            {
                if(ValorDesconto > 0)
                {
                    return ((decimal)ValorDesconto / Quantidade) * QtdTotal;
                }else
                {
                    return 0;
                }
            } }

        /// <summary>
        /// Uses the net quantity and treats a missing surcharge (ValorAcrescimo) or freight
        /// (ValorFrete) as zero. For example PrecoVenda 10, QtdTotal 3, ValorAcrescimo 2 and
        /// ValorFrete null give 32.
        /// </summary>
        public decimal TotalBruto
        {
            get
            {
                return (PrecoVenda * QtdTotal) + ValorAcrescimo.GetValueOrDefault() + ValorFrete.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Subtracts the full ValorDesconto, not the prorated DescontoReal, then adds ValorOutro
        /// and ValorIpi; missing values count as zero. For example a TotalBruto of 32, a discount
        /// of 4 and an IPI of 1 give 29.
        /// </summary>
        public decimal TotalLiquido
        {
            get
            {
                return (PrecoVenda * QtdTotal) + ValorAcrescimo.GetValueOrDefault() + ValorFrete.GetValueOrDefault() - ValorDesconto.GetValueOrDefault() + ValorOutro.GetValueOrDefault() + ValorIpi.GetValueOrDefault();
            }
        }

        public string idDevolucaoNFItem { get; set; }

        public string idVendasCanceladas { get; set; }

        public string idFinanceiroMovimento { get; set; }

        public bool aPagar { get; set; }
        public bool Abater { get; set; }
        public bool CrediarioPendente { get; set; }
        public bool CartaoPendente { get; set; }
        public bool ChequePendente { get; set; }

        public List<FinanceiroPagamentoCompleto> Pagamentos { get; set; }

        public long Chamada { get; set; }

        public ComissaoPerfil PerfilComissao { get; set; }

        public ComissaoFaixaDesconto Faixa { get; set; }

        public long NumeroVenda { get; set; }

        public bool Cancelado { get; set; }

        /// <summary>
        /// For an item from a cancelled sale (idVendasCanceladas set), only the cancellation record
        /// gets the payment id. Otherwise every return item found for this sale item gets it. In
        /// both cases the item is then saved. Any exception is logged and swallowed, so stamps
        /// written before the failure remain.
        /// </summary>
        public void Descontar(ComissaoPaga cPaga)
        {
            try
            {
                var city = this;
                if (!string.IsNullOrEmpty(city.idVendasCanceladas))
                {
                    var venda = new VendasCanceladas().GetId(city.idVendasCanceladas);
                    venda.IdComissaoPaga = cPaga.IdComissaoPaga;
                    venda.Put();
                }
                else
                {
                    var ll = new Devolucao.DevolucaoNFItem().GetIdVendasItens(city.idVendasItens, false);
                    // A null or empty list of return items skips the stamping, but the item is
                    // still saved below.
                    if (ll?.Count > 0)
                        foreach (var dev in ll)
                        {
                            dev.IdComissaoPaga = cPaga.IdComissaoPaga;
                            dev.Put();
                        }
                }
                // Runs after either branch, so the item is saved whether it was handled through a
                // cancellation or through returns.
                city.SalvarVendasItens();
            }
            catch (Exception er)
            {
                LogPdv.Instance.Error(er);
            }
        }

        /// <summary>
        /// Passes the item itself to PutComissao. Errors are logged here and not rethrown, so the
        /// catch block in Descontar never sees a failed save.
        /// </summary>
        public void SalvarVendasItens()
        {
            var venda = this;
            try
            {
                venda.PutComissao(this);
            }
            catch (Exception er)
            {
                LogPdv.Instance.Error(er);
            }
        }

        /// <summary>
        /// Loads the items with a positive commission that are tied to the given payment.
        /// QtdDevolvido counts only returns not yet tied to any payment. NumeroVenda takes the
        /// offline number when the online number is 0. DISTINCT removes the repeats that the left
        /// joins to return tables can create. Unlike the other loaders it rethrows, as a new
        /// Exception carrying only the message.
        /// </summary>
        public List<ComissaoVendasItens> GetComissao(string idComissaoPaga)
        {
            try

            {
                var ll = Conexao.Conexao.Query<ComissaoVendasItens>(
					@"
                    SELECT DISTINCT 
                        vi.idVendasItens,
                        vi.idVendas,
                        vi.idProduto,
                        vi.idUsuario,
                        vi.idProdutoGrade,
                        vi.DescricaoProduto,
                        vi.Quantidade,
                        vi.PrecoVenda,
                        vi.PrecoCusto,
                        vi.PercentualDesconto,
                        vi.ValorDesconto,
                        vi.PercentualAcrescimo,
                        vi.ValorAcrescimo,
                        vi.idPromocaoItens,
                        vi.ValorComissao,
                        vi.IdComissaoPaga,
                        pc.Chamada,
                        iif(vnum.NumeroOnline = 0,vnum.NumeroOfline,vnum.NumeroOnline) as NumeroVenda,
                        v.DataEncerramento as DataVenda,CasasDecimais,
                        us.Login as NomeUsuario,
                        (select isnull(sum(dev.qCom),0) from DevolucaoNFItem as dev where dev.idVendasItens = vi.idVendasItens and dev.idComissaoPaga is null) as QtdDevolvido 
                    FROM VendasItens as vi 
                    INNER JOIN Vendas as v on (v.idVendas = vi.idVendas) 
                    INNER JOIN VendasNumero as vnum on (vnum.idVendas = v.idVendas) 
                    INNER JOIN PessoaUsuario as us on us.idUsuario = vi.idUsuario 
                    INNER JOIN Produto as prod on (prod.idProduto = vi.idProduto) 
                    INNER JOIN ProdutoChamada as pc on (pc.idProduto = prod.idProduto) 
                    INNER JOIN ProdutoUnidade as pu on (pu.idProdutoUnidade = prod.idProdutoUnidade) 
                    INNER JOIN ComissaoPaga as cp on (vi.IdComissaoPaga = cp.IdComissaoPaga AND cp.IdComissaoPaga = @idComissaoPaga)
                    LEFT JOIN DevolucaoNFItem as devi on (devi.idVendasItens = vi.idVendasItens AND devi.idComissaoPaga is null) 
                    LEFT JOIN DevolucaoNF as dev on (dev.idDevolucaoNF = devi.idDevolucaoNF AND dev.dhEmi > cp.Data) 
                    WHERE vi.ValorComissao > 0 ",
					new { idComissaoPaga }, 60).ToList();

                return ll;
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
        }

        /// <summary>
        /// Returns unpaid, non-cancelled items of non-cancelled sales of the given company that
        /// closed on or before data (date only). Each sale must have a FinanceiroMovimento of the
        /// fixed type in the join, and sales linked to a Troca row are excluded. The outer query is
        /// needed because QtdDevolvido is an alias the inner WHERE cannot use; it drops fully
        /// returned items, for example Quantidade 2 with QtdDevolvido 2. Logs and returns null on
        /// error.
        /// </summary>
        public List<ComissaoVendasItens> Get(DateTime data, Empresa empresa)
        {
            try

            {
                // idComissaoProduto and idComissaoPerfil come from left joins and stay null when
                // no active product commission or profile exists for the company. Grades are
                // compared through ISNULL(...,0), so an item without a grade matches a
                // configuration without a grade.
                var ll = Conexao.Conexao.Query<ComissaoVendasItens>(
					@"
                    SELECT * FROM 
                    ( 
                    SELECT DISTINCT
                        vi.idVendasItens,
                        vi.idVendas,
                        vi.idProduto,
                        vi.idUsuario,
                        vi.idProdutoGrade,
                        vi.DescricaoProduto,
                        vi.Quantidade,
                        vi.PrecoVenda,
                        vi.PrecoCusto,
                        vi.PercentualDesconto,
                        vi.ValorDesconto,
                        vi.PercentualAcrescimo,
                        vi.ValorAcrescimo,
                        vi.idPromocaoItens,
                        vi.ValorComissao,
                        vi.IdComissaoPaga,
                        pc.Chamada,
                        iif(vnum.NumeroOnline = 0,vnum.NumeroOfline,vnum.NumeroOnline) as NumeroVenda,
                        cpd.idComissaoProduto,
                        cp.idComissaoPerfil,
                        (select isnull(sum(dev.qCom),0) from DevolucaoNFItem as dev where dev.idVendasItens = vi.idVendasItens and dev.idComissaoPaga is null) as QtdDevolvido,
                        pu.CasasDecimais as CasasDecimais,
                        v.DataEncerramento as DataVenda,
                        us.Login as NomeUsuario,
                        fin.idFinanceiroMovimento, 
                        isnull(vi.Cancelado, 0) as Cancelado
                    FROM VendasItens AS vi 
                    INNER JOIN Produto as p on (p.idProduto = vi.idProduto) 
                    LEFT JOIN ProdutoChamada as pc on (pc.idProduto = p.idProduto) 
                    INNER JOIN ProdutoUnidade as pu on (pu.idProdutoUnidade = p.idProdutoUnidade) 
                    INNER JOIN Vendas AS v ON (v.idVendas = vi.idVendas AND v.idEmpresa = @idEmpresa AND v.Cancelado = 0) 
                    INNER JOIN VendasNumero as vnum on (vnum.idVendas = v.idVendas) 
                    INNER JOIN FinanceiroMovimento AS fin ON (fin.idVendas = v.idVendas) and idFinanceiroMovimentoTipo = '0000000001' 
                    INNER JOIN PessoaUsuario as us on (us.idUsuario = vi.idUsuario) 
                    LEFT JOIN ComissaoProduto AS cpd ON (cpd.idProduto = vi.idProduto AND ISNULL(vi.idProdutoGrade,0) = ISNULL(cpd.idProdutoGrade,0) and cpd.idEmpresa = @idEmpresa AND cpd.Inativo = 0 ) 
                    LEFT JOIN ComissaoPerfil AS cp ON (cp.idComissaoPerfil = cpd.idComissaoPerfil and cp.Inativo = 0 and cp.idEmpresa = @idEmpresa) 
                    LEFT JOIN DevolucaoNFItem as dev on (dev.idVendasItens = vi.idVendasItens AND dev.idComissaoPaga is null) 
                    LEFT JOIN Troca as tr on (tr.IdVendas = v.idVendas) 
                  WHERE (cast(v.DataEncerramento as date) <= cast(@data as date)) 
                  AND (ISNULL(vi.Cancelado,0) = 0) 
                  AND (vi.IdComissaoPaga IS NULL) 
                  AND (tr.IdTroca IS NULL) 
                  ) as c where c.QtdDevolvido < c.Quantidade ",
					new { idEmpresa = empresa.IdEmpresa, data }, 60).ToList();

                return ll;
            }
            catch (Exception er)
            {
                LogPdv.Instance.Error(er);
                return null;
            }
        }

        /// <summary>
        /// Has two modes. With no idComissao it finds items already paid whose cancellation or
        /// return is not yet stamped and is dated after the payment: the deductions still pending.
        /// With idComissao it finds items whose cancellation or return is stamped with that
        /// payment, with no date test. idEmpresa, when given, limits the sales to one company.
        /// Items with zero commission and sales with a Troca row are excluded. Logs and returns
        /// null on error.
        /// </summary>
        public List<ComissaoVendasItens> CarregarDevolucoes(string idComissao = null,string idEmpresa = null)
        {
            try

            {
                string sql = string.Empty;
                sql += @"
                    SELECT
                        vi.idVendasItens,
                        vi.idVendas,
                        vi.idProduto,
                        vi.idUsuario,
                        vi.idProdutoGrade,
                        vi.DescricaoProduto,
                        vi.Quantidade,
                        vi.PrecoVenda,
                        vi.PrecoCusto,
                        vi.PercentualDesconto,
                        vi.ValorDesconto,
                        vi.PercentualAcrescimo,
                        vi.ValorAcrescimo,
                        vi.idPromocaoItens,
                        vi.ValorComissao,
                        vi.IdComissaoPaga,
                        pc.Chamada,
                        iif(vnum.NumeroOnline = 0,vnum.NumeroOfline,vnum.NumeroOnline) as NumeroVenda, 
                        SUM(ISNULL(devi.qCom,0)) as QtdDevolvido ,v.DataEncerramento as DataVenda,us.Login as NomeUsuario ,vc.idVendasCanceladas
                    FROM VendasItens as vi 
                    INNER JOIN ProdutoChamada as pc ON (pc.idProduto = vi.idProduto)";

				var empresaSql = string.Empty;

				if (!string.IsNullOrEmpty(idEmpresa))
				{
					// The company filter goes inside the Vendas ON clause. Because that join is
					// INNER, rows of other companies are still dropped.
					empresaSql = " AND v.idEmpresa = @idEmpresa";
				}

				sql += $@" INNER JOIN Vendas as v ON (v.idVendas = vi.idVendas { empresaSql })
                    INNER JOIN VendasNumero as vnum on (vnum.idVendas = v.idVendas) 
                    INNER JOIN PessoaUsuario as us on (us.idUsuario = vi.idUsuario)
                    LEFT JOIN VendasCanceladas AS vc ON (vc.idVendas = vi.idVendas)
                    LEFT JOIN DevolucaoNFItem AS devi ON (devi.idVendasItens = vi.idVendasItens)
                    LEFT JOIN DevolucaoNF AS dev ON (dev.idDevolucaoNF = devi.idDevolucaoNF)
                    LEFT JOIN Troca as tr on (tr.IdVendas = v.idVendas)";
                    // The ComissaoPaga join is added only in pending mode, because only the date
                    // filter below refers to cp.
                    if (string.IsNullOrEmpty(idComissao))
                    {
                        sql += @" INNER JOIN ComissaoPaga as cp ON (cp.IdComissaoPaga = vi.IdComissaoPaga)";
                    }
                sql += @"
                  WHERE vi.IdVendasItens IS NOT NULL";

                if (string.IsNullOrEmpty(idComissao))
                {
                    sql += @"
                  AND vc.IdComissaoPaga IS NULL";

                    sql += @"
                  AND devi.IdComissaoPaga IS NULL";
                }else
                {
                    // The parentheses keep the OR from binding to the other AND conditions, so
                    // either the cancellation or the return item may carry the payment id.
                    sql += @"
                  AND (vc.IdComissaoPaga = @idComissao";

                    sql += @"
                  OR devi.IdComissaoPaga = @idComissao )";
                }

                if (string.IsNullOrEmpty(idComissao))
                {

                    // For example, with a payment dated on the 10th, a return issued on the 12th
                    // is included and one issued on the 8th is not. A comparison against a missing
                    // cancellation or return is not true, but OR keeps the row if the other side
                    // is later than the payment.
                    sql += @"
                  AND (vc.DataCancelamento > cp.Data OR dev.dhEmi > cp.Data)";
                }

                sql += @"
                  AND vi.ValorComissao <> 0";
                sql += @"
                  AND tr.IdTroca IS NULL";
                // Every non-aggregated column is grouped, so SUM(qCom) gives the returned quantity
                // per item and per linked cancellation.
                sql += @"
                  GROUP BY vnum.NumeroOfline,vnum.NumeroOnline,vi.idVendasItens,vi.idVendas,vi.idProduto,vi.idUsuario,vi.idProdutoGrade,vi.DescricaoProduto,vi.Quantidade,vi.PrecoVenda,vi.PrecoCusto,vi.PercentualDesconto,vi.ValorDesconto,vi.PercentualAcrescimo,vi.ValorAcrescimo,vi.idPromocaoItens,vi.ValorComissao,vi.IdComissaoPaga,v.DataEncerramento,us.Login,vc.idVendasCanceladas,pc.Chamada";
                return Conexao.Conexao.Query<ComissaoVendasItens>(sql, new { idComissao, idEmpresa }, 60).ToList();
            }
            catch (Exception er)
            {
                LogPdv.Instance.Error(er);
                return null;
            }
        }
    }
}
