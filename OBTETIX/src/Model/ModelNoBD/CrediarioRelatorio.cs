/*
 * Reads open credit instalments and shapes them for display and collection.
 * VendasCrediarioRelatorio runs two SQL queries. Each sums the open, non-cancelled instalment
 * amounts of a sale and repeats those totals on every non-cancelled item row of that sale.
 * VendasCrediarioSelecionado wraps one instalment with its sale, company, items, sale number and
 * service order, and exposes its amounts with null read as 0. Its Get batch-loads related records
 * for a customer's open instalments, repairs zero instalment counts and can add late interest in
 * memory, while GetImpressao builds lighter wrappers for one sale.
 */
using DFe.Classes;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class VendasCrediarioRelatorio : VendasItens
    {
        /// <summary>
        /// In GetItensVendasCrediario this is the highest id among the grouped instalments; in
        /// GetByIdVendasCrediarioArray it is the instalment's own id, since that query also groups
        /// by it.
        /// </summary>
        public string idVendasCrediario { get; set; }
        /// <summary>
        /// NumeroOnline of the sale, or NumeroOfline when the online number is 0.
        /// </summary>
        public string Titulo { get; set; }
        public DateTime DataVenda { get; set; }
        /// <summary>
        /// ValorPagar through ValorJuros are SQL sums over the grouped instalments; ValorPago and
        /// ValorJuros can be null because SUM yields NULL when every grouped value is NULL.
        /// </summary>
        public decimal ValorPagar { get; set; }
        public decimal? ValorPago { get; set; }
        public decimal ValorRestante { get; set; }
        public decimal? ValorJuros { get; set; }
        /// <summary>
        /// Chamada from ProdutoChamada; the inner join drops items whose product has no such row
        /// and repeats an item once per matching row.
        /// </summary>
        public long ChamadaProduto { get; set; }
        public int Parcelas { get; set; }
        public decimal ValorRestanteNaoSomado { get; set; }


        /// <summary>
        /// Returns one row per non-cancelled item of each sale with open instalments for the
        /// customer. Instalments with ValorRestante above 0 and Cancelado 0 are grouped by sale,
        /// company, sale date and instalment count. For example, three open instalments of 100 on a
        /// sale with two items give two rows, each with ValorPagar 300. The {0} holes are
        /// interpolated, so the SQL compares against the literal 0.
        /// </summary>
        public List<VendasCrediarioRelatorio> GetItensVendasCrediario(string idCliente = null)
        {
            try
            {
                // The inner joins drop any sale lacking items or a VendasNumero row for the same
                // company.
                return Conexao.Conexao.Query<VendasCrediarioRelatorio>($@"
        select vi.*,
        iif(vn.NumeroOnline = 0, vn.NumeroOfline,vn.NumeroOnline) as Titulo,
        vc.idVendasCrediario ,
	    vc.DataVenda ,
        vc.ValorPagar,
        vc.ValorPago,
        vc.ValorRestante,
        vc.ValorJuros,
        vc.ValorDesconto,
        vc.Parcelas,
        pc.Chamada as ChamadaProduto
	 from 
	(

    select DataVenda,
    sum(ValorPagar) as ValorPagar,
    sum(ValorPago) as ValorPago,
    sum(ValorRestante) as ValorRestante,
    sum(ValorJuros) as ValorJuros,
    sum(ValorDesconto) as ValorDesconto,
    max(idVendasCrediario) as idVendasCrediario,
    idVendas,
    Parcelas,
    idEmpresa
    from VendasCrediario where idCliente = @idCliente and ValorRestante > 0 and Cancelado = {0} group by idVendas, idEmpresa, DataVenda,Parcelas
    ) as vc
 inner join VendasNumero as vn on (vn.idVendas = vc.idVendas AND vn.IdEmpresa = vc.IdEmpresa)
 inner join VendasItens as vi on (vc.idVendas = vi.idVendas)
 inner join ProdutoChamada as pc on (pc.idProduto = vi.idProduto)
 WHERE vi.Cancelado = {0}", new { idCliente }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Same join shape as GetItensVendasCrediario, but filtered to the given instalment ids and
        /// grouped also by idVendasCrediario, so each instalment keeps its own amounts. Two
        /// selected instalments of a sale with three items give six rows. Ids whose instalment is
        /// settled (ValorRestante 0) or cancelled return nothing.
        /// </summary>
        public List<VendasCrediarioRelatorio> GetByIdVendasCrediarioArray(string[] idVendasCrediario)
        {
            try
            {
                var agrupamentoItens = Conexao.Conexao.Query<VendasCrediarioRelatorio>($@"
        select
        iif(vn.NumeroOnline = 0, vn.NumeroOfline,vn.NumeroOnline) as Titulo,
        vc.IdVendasCrediario ,
	    vc.DataVenda ,
        vc.ValorPagar,
        vc.ValorPago,
        vc.ValorRestante,
        vc.ValorJuros,
        vc.ValorDesconto,
        vc.Parcelas,
        pc.Chamada as ChamadaProduto,
        vi.*
	 from 
	(
    select DataVenda,
    sum(ValorPagar) as ValorPagar,
    sum(ValorPago) as ValorPago,
    sum(ValorRestante) as ValorRestante,
    sum(ValorJuros) as ValorJuros,
    sum(ValorDesconto) as ValorDesconto,
    idVendasCrediario,
    idVendas,
    Parcelas,
    idEmpresa
    from VendasCrediario where idVendasCrediario in @idVendasCrediario and ValorRestante > 0 and Cancelado = {0} group by idVendas,idVendasCrediario, idEmpresa, DataVenda,Parcelas
    ) as vc
 inner join VendasNumero as vn on (vn.idVendas = vc.idVendas AND vn.IdEmpresa = vc.IdEmpresa)
 inner join VendasItens as vi on (vc.idVendas = vi.idVendas)
 inner join ProdutoChamada as pc on (pc.idProduto = vi.idProduto)
 WHERE vi.Cancelado = {0}", new { idVendasCrediario }).ToList();
                return agrupamentoItens;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
    /// <summary>
    /// Wraps one VendasCrediario row. Every computed property reads it directly, so VendasCrediario
    /// must be set before any of them is used.
    /// </summary>
    public class VendasCrediarioSelecionado
    {
        public Empresa Empresa { get; set; }
        public Vendas Vendas { get; set; }
        public VendasCrediario VendasCrediario { get; set; }
        public List<VendasItens> VendasItens { get; set; }
        public VendasNumero VendasNumero { get; set; }
        public OrdemDeServicoModel.OrdemDeServico OrdemDeServico { get; set; }
        public bool DescontoAplicado { get; set; }

        /// <summary>
        /// From here through DiasVencimento, the properties forward the instalment's stored values
        /// and return 0 where a value is null.
        /// </summary>
        public int NumeroParcela
        {
            get
            {
                return VendasCrediario.NumeroParcela ?? 0;
            }
        }
        public int Parcelas
        {
            get
            {
                return VendasCrediario.Parcelas ?? 0;
            }
        }

        public decimal ValorPagar
        {
            get
            {
                return VendasCrediario.ValorPagar;
            }
        }
        public decimal ValorPago
        {
            get
            {
                return VendasCrediario.ValorPago ?? 0;
            }
        }
        public decimal ValorJuros
        {
            get
            {
                return VendasCrediario.ValorJuros ?? 0;
            }
        }

        public decimal ValorDesconto
        {
            get
            {
                return VendasCrediario.ValorDesconto.GetValueOrDefault();
            }
        }
        public decimal ValorRestante
        {
            get
            {
                return VendasCrediario.ValorRestante;
            }
        }
        public int DiasVencimento
        {
            get
            {
                return VendasCrediario.DiasVencimento ?? 0;
            }
        }
        public DateTime DataVenda
        {
            get
            {
                return VendasCrediario.DataVenda;
            }
        }

        /// <summary>
        /// Sale date plus DiasVencimento days, so 30 puts it 30 days after the sale and null makes
        /// it due on the sale date. Get compares it with the current time to decide on interest.
        /// </summary>
        public DateTime Vencimento
        {
            get
            {
                DateTime Data = VendasCrediario.DataVenda;
                return Data.AddDays(VendasCrediario.DiasVencimento ?? 0);
            }
        }


        /// <summary>
        /// Open balance plus stored interest: 150 remaining and 12.50 interest give 162.50.
        /// </summary>
        public decimal RestanteComJuros
        {
            get
            {
                return VendasCrediario.ValorRestante + (VendasCrediario.ValorJuros ?? 0);
            }
        }
        public decimal DescontoRecebimento { get; set; }
        /// <summary>
        /// Filled by Get when it charges interest, holding the interest just computed and the days
        /// it covers; otherwise they stay 0.
        /// </summary>
        public decimal JurosRecebimento { get; set; }
        public int DiasJurosRecebimento { get; set; }

        /// <summary>
        /// A linked service order always wins with "O.S" and its number. Otherwise both
        /// VendasNumero and Vendas must be set to give "Venda" with the online number, or the
        /// offline one when the online number is 0; anything else is "Manual".
        /// </summary>
        public string Titulo
        {
            get
            {
                if (OrdemDeServico == null)
                {
                    if (VendasNumero != null && Vendas != null)
                    {
                        if (VendasNumero.NumeroOnline != 0)
                        {
                            return $"Venda {VendasNumero.NumeroOnline}";
                        }
                        else
                        {
                            return $"Venda {VendasNumero.NumeroOfline}";
                        }
                    }
                    return "Manual";
                }
                return $"O.S {OrdemDeServico.Numero}";
            }
        }
        /// <summary>
        /// With VendasNumero null, null == 0 is false, so the last return runs and yields 0.
        /// </summary>
        public long NumeroVenda
        {
            get
            {
                if (VendasNumero?.NumeroOnline == 0)
                {
                    return VendasNumero?.NumeroOfline ?? 0;
                }
                return VendasNumero?.NumeroOnline ?? 0;
            }
        }
        /// <summary>
        /// Returns one wrapper per open instalment of idCliente, or null when that lookup returns
        /// null. Sales, items, sale numbers and service orders are each fetched once by id array,
        /// and all companies are fetched once. Each instalment is then matched in memory. Interest
        /// charged here changes only the in-memory VendasCrediario; Put is called only for the
        /// count repair.
        /// </summary>
        public List<VendasCrediarioSelecionado> Get(string idCliente = null, bool cobrarJuros = false, PessoaCliente cliente = null)
        {
            try
            {
                List<VendasCrediarioSelecionado> list = new List<VendasCrediarioSelecionado>();
                List<VendasCrediario> lista_vendasCediario = new VendasCrediario().GetCreadiarioAberto(idCliente);
                if (lista_vendasCediario == null)
                {
                    return null;
                }

                // Distinct ids; a service order id is collected only from instalments that also
                // carry a sale id.
                List<string> idVendas = new List<string>();
                List<string> idOrdemDeServico = new List<string>();
                foreach (var item in lista_vendasCediario)
                {
                    if (!string.IsNullOrEmpty(item.IdVendas))
                    {
                        if (!idVendas.Contains(item.IdVendas))
                        {
                            idVendas.Add(item.IdVendas);
                        }
                        if (!string.IsNullOrEmpty(item.IdOrdemDeServico) && !idOrdemDeServico.Contains(item.IdOrdemDeServico))
                        {
                            idOrdemDeServico.Add(item.IdOrdemDeServico);
                        }
                    }

                }
                string[] arrayidVendas = idVendas.ToArray();
                string[] arrayidOrdemDeServico = idOrdemDeServico.ToArray();
                List<Vendas> Lista_vendas = new Vendas().GetIds(arrayidVendas);

                List<Empresa> Lista_Empresa = new Empresa().Get();

                List<OrdemDeServicoModel.OrdemDeServico> Lista_vendasCrediario = new OrdemDeServicoModel.OrdemDeServico().GetIds(arrayidOrdemDeServico);

                List<VendasItens> Listas_vendasItens = new VendasItens().GetIds(arrayidVendas);

                List<VendasNumero> Lista_vendasNumero = new VendasNumero().GetIds(arrayidVendas);
                foreach (VendasCrediario iten in lista_vendasCediario)
                {
                    //verificando se o Numero foi configurado
                    if (iten.Parcelas == 0 || iten.NumeroParcela == 0)
                    {
                        // A count of 0 becomes instalment 1 of 1, due after the configured
                        // DiasVencimentoCrediario, or after 30 days without configuration, and is
                        // saved with Put. A null count does not equal 0 and is left unchanged.
                        iten.Parcelas = 1;
                        iten.NumeroParcela = 1;
                        iten.DiasVencimento = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DiasVencimentoCrediario ?? 30;
                        iten.Put();
                    }

                    VendasCrediarioSelecionado item = null;
                    // Neither a sale nor a service order: only the company is read, with a
                    // separate GetId call for this instalment.
                    if (string.IsNullOrEmpty(iten.IdVendas) && string.IsNullOrEmpty(iten.IdOrdemDeServico))
                    {
                        item = new VendasCrediarioSelecionado
                        {
                            VendasCrediario = iten,
                            Empresa = new Empresa().GetId(iten.IdEmpresa, false),

                        };
                    }
                    else
                    {
                        // A missing match leaves that property null. The sale number must belong
                        // to the instalment's company and have an empty IdDevolucaoNF.
                        item = new VendasCrediarioSelecionado
                        {
                            Vendas = Lista_vendas.FirstOrDefault(x => x.IdVendas == iten.IdVendas),
                            Empresa = Lista_Empresa.Where(x => x.IdEmpresa == iten.IdEmpresa).FirstOrDefault(),
                            OrdemDeServico = Lista_vendasCrediario.FirstOrDefault(x => x.IdOrdemDeServico == iten.IdOrdemDeServico),
                            VendasCrediario = iten,
                            VendasItens = Listas_vendasItens.Where(x => x.idVendas == iten.IdVendas).ToList(),
                            VendasNumero = Lista_vendasNumero.Where(x => x.IdVendas == iten.IdVendas && x.IdEmpresa == iten.IdEmpresa && string.IsNullOrEmpty(x.IdDevolucaoNF)).FirstOrDefault(),
                        };
                    }

                    if (cobrarJuros)
                    {
                        // Interest applies only when Vencimento is past and the configured
                        // percentage is above 0.
                        if (item.Vencimento < DateTime.Now)
                        {
                            decimal PercentualJurosCrediario = ConfiguracaoSistema.ConfiguracaoGeralSistema.PercentualJurosCrediario ?? 0;
                            if (PercentualJurosCrediario > 0)
                            {
                                decimal? jurosAtuais = item.VendasCrediario.ValorJuros;
                                // Read before ValorRestante is recomputed below, so the interest
                                // is based on the balance before this charge.
                                var valorRestante = item.ValorRestante;
                                // Whole days from the due date to today, less the days already
                                // covered by interest paid on this instalment. cliente must be
                                // non-null here, since Tolerancia is called on it.
                                int DiasAtraso = (DateTime.Now.Date - item.Vencimento.Date).Days;
                                int DiasJurosPagos = new VendasCrediarioRecebido().GetDiasJurosPagos(item.VendasCrediario.IdVendasCrediario);
                                int DiasPendentes = DiasAtraso - DiasJurosPagos;
                                int tolerancia = cliente.Tolerancia();

                                // The percentage is spread over DiasVencimentoCrediario days. With
                                // 3% over 30 days the daily rate is 0.1%, so 10 pending days on
                                // 200 remaining give 200/100 × 1 = 2.00 after rounding to 2
                                // places.
                                if (DiasPendentes > 0 && DiasPendentes > tolerancia)
                                {
                                    int DiasJuros = ConfiguracaoSistema.ConfiguracaoGeralSistema.DiasVencimentoCrediario ?? 30;
                                    decimal jurosDia = PercentualJurosCrediario / DiasJuros;
                                    decimal PercentualPendente = DiasPendentes * jurosDia;
                                    decimal valorJuros = Valor.Arredondar((valorRestante / 100) * PercentualPendente, 2);
                                    item.JurosRecebimento = valorJuros;
                                    item.DiasJurosRecebimento = DiasPendentes;
                                    // The new interest is added to what the instalment already
                                    // carried. If the stored interest is null, it counts as 0.
                                    item.VendasCrediario.ValorJuros = valorJuros + (jurosAtuais ?? 0);
                                    // Runs after ValorJuros is updated, so CalcularRestante sees
                                    // the new interest value.
                                    item.VendasCrediario.ValorRestante = item.VendasCrediario.CalcularRestante();
                                }
                            }
                        }
                    }
                    list.Add(item);
                }

                return list;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Wraps the instalments GetidVendas returns for one sale, or returns null when that call
        /// returns null. Vendas is never set, so Titulo gives "Manual" here, while NumeroVenda
        /// still reads the sale number.
        /// </summary>
        public List<VendasCrediarioSelecionado> GetImpressao(string idVendas)
        {
            try
            {
                List<VendasCrediarioSelecionado> list = new List<VendasCrediarioSelecionado>();
                List<VendasCrediario> lista_vendasCediario = new VendasCrediario().GetidVendas(idVendas, true, false);
                if (lista_vendasCediario == null)
                {
                    return null;
                }

                foreach (VendasCrediario iten in lista_vendasCediario)
                {
                    if (string.IsNullOrEmpty(iten.IdVendas))
                    {
                        list.Add(
                        new VendasCrediarioSelecionado
                        {
                            VendasCrediario = iten
                        });

                        continue;
                    }

                    // One VendasNumero query per instalment.
                    list.Add(
                        new VendasCrediarioSelecionado
                        {
                            VendasCrediario = iten,
                            VendasNumero = new VendasNumero().GetidVendas(iten.IdEmpresa, iten.IdVendas),
                        });
                }


                return list;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
