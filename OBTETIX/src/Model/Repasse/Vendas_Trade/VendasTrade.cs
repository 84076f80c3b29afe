/*
 * Imports trade sales from two semicolon-separated UTF-8 text files, one of instalment titles and
 * one of sold items, and writes them into the commerce database as sales with their related rows.
 * Iniciar drives it: it loads the client list into a shared static field, parses both files, then
 * builds the sales, sale numbers, NF-e records, financial movements, payments, instalment credit
 * rows and sale items, and bulk-inserts them. Only orders whose client card matches a registered
 * client become sales. The other builders key everything by the ten-digit order number, which is
 * used directly as the sale id and the movement id.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace OBTETIX.Model.Repasse.Vendas_Trade
{
    public static class VendasTrade
    {
        /// <summary>
        /// One parsed line of the titles file, which holds one instalment of an order; several
        /// lines can share the same NRORDEM.
        /// </summary>
        private class TitulosTrade
        {
            public string NRORDEM { get; set; }
            public string NRPARCELA { get; set; }
            public decimal VALOR { get; set; }
            public DateTime EMISSAO { get; set; }
            public DateTime VENCIMENTO { get; set; }
            public string CLIENTE { get; set; }
            public string RETIRADOPOR { get; set; }
        }

        /// <summary>
        /// One parsed line of the items file; NRORDEM links it to the titles of the same order, and
        /// IdProduto is already resolved to a registered product.
        /// </summary>
        private class VendasItensTrade
        {
            public string NRORDEM { get; set; }
            public string IdProduto { get; set; }
            public string Descricao { get; set; }
            public decimal QUANTIDADE { get; set; }
            public decimal PRVENDA { get; set; }
            public decimal PRCUSTO { get; set; }
            public decimal PRLIQUIDO { get; set; }
        }

        public static class RepasseTrade
        {
            /// <summary>
            /// Client list loaded at the start of Iniciar and read by MontarVendas and
            /// MontarVendasCrediario to map a card number to IdCliente, so those builders need
            /// Iniciar to have run first; being static, it keeps the last loaded list between runs.
            /// </summary>
            private static List<PessoaConvenioCliente> _clientes { get; set; }

            /// <summary>
            /// Parsing and building come first, and the database is only written once every list
            /// has been built, so a parse or lookup error stops the run before any insert. One
            /// exception is GetItensTrade, which can post a fallback product while reading the
            /// items file.
            /// </summary>
            public static void Iniciar(string arquivoVendas, string arquivoItens, string idCaixa, string idUsuario, string idEmpresa)
            {
                try
                {
                    _clientes = new PessoaConvenioCliente().GetLista(false);
                    var titulos = GetTitulos(arquivoVendas);
                    var itensTrade = GetItensTrade(arquivoItens, idEmpresa);
                    // The sales list decides which orders go ahead: the number, NF-e, movement and
                    // item builders only emit rows for orders that have a sale here.
                    var vendas = MontarVendas(titulos, idUsuario, idCaixa, idEmpresa);
                    var vendasNumero = MontarVendasNumero(vendas);
                    var vendasNFe = MontarVendasNFeProc(vendas);
                    // Each movement is given its sale's IdVendas as its own id, and
                    // MontarFinanceiroPagamento depends on that when it matches items to
                    // movements.
                    var financeiro = MontarFinanceiroMovimento(titulos, vendas, idCaixa, idEmpresa);
                    var pagamentos = MontarFinanceiroPagamento(financeiro, itensTrade, idCaixa);
                    var crediario = MontarVendasCrediario(titulos, idUsuario, idEmpresa);
                    var itens = MontarVendasItens(itensTrade, vendas, idUsuario);

                    // Sales are inserted first and the tables that carry their IdVendas follow,
                    // with movements inserted before the payments that point at them.
                    Conexao.Conexao.BulkInsert(vendas, "", "Comercio", null);
                    Conexao.Conexao.BulkInsert(vendasNumero, "idVendasNumero", "Comercio", null);
                    Conexao.Conexao.BulkInsert(vendasNFe, "idVendasNFeProc", "Comercio", new string[] { "XMLNFeProc" });
                    Conexao.Conexao.BulkInsert(crediario, "IdVendasCrediario", "Comercio", null);
                    Conexao.Conexao.BulkInsert(financeiro, "", "Comercio", FinanceiroMovimento.NaoColunas);
                    Conexao.Conexao.BulkInsert(pagamentos, "idFinanceiroPagamento", "Comercio", null);
                    Conexao.Conexao.BulkInsert(itens, "idVendasItens", "Comercio", null);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Expects each line to hold, in order: order number, instalment number, value, issue
            /// date, due date, client card and collector name, where the last field ends with a
            /// "||#||" marker that is stripped. A line with fewer fields makes the indexing throw.
            /// </summary>
            private static List<TitulosTrade> GetTitulos(string arquivo)
            {
                try
                {
                    var titulosTrade = new List<TitulosTrade>();
                    foreach (var l in File.ReadAllLines(arquivo, Encoding.UTF8))
                    {
                        var titulo = new TitulosTrade();
                        var index = 0;
                        var linha = l.Split(';');
                        var controle = linha[index++];
                        // Left-padding makes file numbers match the ten-character ids, e.g. "123"
                        // becomes "0000000123"; the items file is padded the same way so the two
                        // files join.
                        titulo.NRORDEM = controle.PadLeft(10, '0');
                        titulo.NRPARCELA = linha[index++];
                        titulo.VALOR = VendasTradeUtil.ToDecimal(linha[index++]);
                        titulo.EMISSAO = VendasTradeUtil.ToDate(linha[index++]);
                        titulo.VENCIMENTO = VendasTradeUtil.ToDate(linha[index++]);
                        titulo.CLIENTE = linha[index++];
                        titulo.RETIRADOPOR = linha[index++].Replace("||#||", "");
                        titulosTrade.Add(titulo);
                    }
                    return titulosTrade;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Expects item lines holding order number, product code, quantity, sale price, cost
            /// price and net price, with the "||#||" marker on the last field. The product code is
            /// mapped to a product through its ProdutoChamada; codes with no match go to a single
            /// fallback product.
            /// </summary>
            private static List<VendasItensTrade> GetItensTrade(string arquivoItens, string idEmpresa)
            {
                try
                {
                    var idProdTroca = string.Empty;
                    var itenstrade = new List<VendasItensTrade>();
                    // All products and lookup tables are loaded once before the loop so each line
                    // is resolved in memory rather than by a query per line.
                    var produtos = new Model.Produto.Produto().Get(null);
                    var fabricantes = new ProdutoFabricante().GetLista(false);
                    var grupos = new ProdutoGrupo().GetLista(false);
                    var subGrupos = new ProdutoSubGrupo().GetLista(false);
                    var unidade = new ProdutoUnidade().GetDescricao("UNIDADE");
                    var chamadas = new ProdutoChamada().GetLista();
                    foreach (var le in File.ReadAllLines(arquivoItens, Encoding.UTF8))
                    {
                        var item = new VendasItensTrade();
                        var index = 0;
                        var linha = le.Split(';');
                        var controle = linha[index++].PadLeft(10, '0');
                        // Leading zeros are removed so the code compares with Chamada.ToString(),
                        // e.g. "00123" matches Chamada 123. A code made only of zeros becomes
                        // empty and falls into the fallback branch.
                        var idProduto = linha[index++].TrimStart('0');
                        var pdxChamada = chamadas?.Where(p => p?.Chamada.ToString() == idProduto).FirstOrDefault();
                        // Empty codes, "TROCA" and any code without a matching ProdutoChamada are
                        // assigned to the fallback product "REPASSE DE VENDAS - TRADE".
                        if (string.IsNullOrEmpty(idProduto) || idProduto == "TROCA" || idProduto == "00000" || pdxChamada == null)
                        {
                            var transferencia = produtos?.Where(d => d?.Descricao == "REPASSE DE VENDAS - TRADE")?.FirstOrDefault();
                            if (transferencia == null)
                            {
                                // The fallback product is created on first need, taking the first
                                // manufacturer, group and subgroup found and the "UNIDADE" unit;
                                // Post(true) returns the saved product whose IdProduto is used
                                // below.
                                var prod = new Model.Produto.Produto
                                {
                                    Descricao = "REPASSE DE VENDAS - TRADE",
                                    DataCadastro = DateTime.Now,
                                    idFabricante = fabricantes.FirstOrDefault().idFabricante,
                                    idGrupo = grupos.FirstOrDefault().idGrupo,
                                    idSubGrupo = subGrupos.FirstOrDefault().idSubGrupo,
                                    Fracionado = 1,
                                    idProdutoUnidade = unidade.idProdutoUnidade,
                                }.Post(true);
                                // Registers a call code of 0 for the new product in the given
                                // company.
                                new ProdutoChamada
                                {
                                    IdProduto = prod.IdProduto,
                                    IdEmpresa = idEmpresa,
                                    Chamada = 0000000000
                                }.Post(true);
                                // Adding the new product to the in-memory list lets later lines
                                // find it by description, so it is created at most once per run,
                                // and lets the description lookup below resolve it.
                                produtos.Add(prod);
                                idProdTroca = prod.IdProduto;
                            }
                            // idProdTroca keeps its value across loop iterations, so once resolved
                            // the fallback id is reused for every later unmatched line.
                            idProdTroca = transferencia?.IdProduto ?? idProdTroca;
                        }
                        var quantidade = VendasTradeUtil.ToDecimal(linha[index++]);
                        var preco = VendasTradeUtil.ToDecimal(linha[index++]);
                        var preco_c = VendasTradeUtil.ToDecimal(linha[index++]);
                        var preco_l = VendasTradeUtil.ToDecimal(linha[index++].Replace("||#||", ""));
                        // For a matched code this gives that product's id; otherwise it falls back
                        // to idProdTroca.
                        var idProdutoItem = chamadas.Where(p => p.Chamada.ToString() == idProduto).FirstOrDefault()?.IdProduto ?? idProdTroca;
                        item.NRORDEM = controle;
                        // The description is copied from the loaded product list, so every
                        // resolved id has to be present in that list.
                        item.Descricao = produtos.Where(produto => produto.IdProduto.Equals(idProdutoItem)).FirstOrDefault().Descricao;
                        item.QUANTIDADE = quantidade;
                        item.IdProduto = idProdutoItem;
                        item.PRVENDA = preco;
                        item.PRCUSTO = preco_c;
                        item.PRLIQUIDO = preco_l;
                        itenstrade.Add(item);
                    }
                    return itenstrade;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Builds one sale per distinct order number, with the issue date and client taken from
            /// the first title of that order. Orders whose client card matches no registered client
            /// produce no sale and are dropped by the builders that filter on this list.
            /// </summary>
            private static List<Vendas> MontarVendas(List<TitulosTrade> titulos, string idUsuario, string idCaixa, string idEmpresa)
            {
                try
                {
                    var vendas = new List<Vendas>();
                    titulos.GroupBy(v => v.NRORDEM).Select(s => s.FirstOrDefault()).ToList().ForEach(x =>
                    {
                        // Card numbers are compared with leading zeros removed on both sides, so
                        // "000456" and "456" match.
                        var cliente = _clientes?.FirstOrDefault(c => c?.Cartao?.TrimStart('0') == x.CLIENTE.TrimStart('0'))?.IdCliente;
                        if (string.IsNullOrEmpty(cliente))
                            return;
                        vendas.Add(new Vendas
                        {
                            DataEncerramento = x.EMISSAO,
                            IdCliente = cliente,
                            DataVenda = x.EMISSAO,
                            IdVendas = x.NRORDEM,
                            IdUsuario = idUsuario,
                            IdCaixa = idCaixa,
                            IdEmpresa = idEmpresa,
                            ModeloDocumento = "NFCe",
                            Cancelado = false,
                        });
                    });
                    return vendas;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Creates one movement per order that has a sale, whose paid, gross and net totals are
            /// all the sum of that order's title values; e.g. titles of 50 and 70 give 120.
            /// </summary>
            private static List<FinanceiroMovimento> MontarFinanceiroMovimento(List<TitulosTrade> titulos, List<Vendas> vendas, string idCaixa, string idEmpresa)
            {
                try
                {
                    var movimentos = new List<FinanceiroMovimento>();
                    // Grouping picks one representative title per order for the date, while the
                    // total is summed over all titles of the order below.
                    titulos.GroupBy(t => t.NRORDEM).Select(s => s.FirstOrDefault()).ToList().ForEach(x =>
                    {
                        var financeiro = new FinanceiroMovimento();
                        var valor = titulos.Where(i => i.NRORDEM == x.NRORDEM).Sum(s => s.VALOR);
                        var venda = vendas.FirstOrDefault(v => v.IdVendas == x.NRORDEM);
                        if (venda == null)
                            return;
                        financeiro.idFinanceiroMovimento = venda?.IdVendas;
                        financeiro.idVendas = venda?.IdVendas;
                        financeiro.idEmpresa = idEmpresa;
                        financeiro.idCaixa = idCaixa;
                        financeiro.idFinanceiroMovimentoTipo = "0000000001";
                        financeiro.TotalAcrescimo = default(decimal);
                        financeiro.TotalDesconto = default(decimal);
                        financeiro.Descricao = "VENDA - REPASSE TRADE";
                        financeiro.ValorPago = valor;
                        financeiro.TotalBruto = valor;
                        financeiro.TotalLiquido = valor;
                        financeiro.Data = x.EMISSAO;
                        movimentos.Add(financeiro);
                    });
                    return movimentos;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Gives each movement a credit payment for its full value. When the summed net item
            /// prices of the order differ from that value, it also adds an "OUTROS" payment for the
            /// absolute difference, recorded as both value and change. It expects payment forms
            /// described exactly "CREDIÁRIO" and "OUTROS" to exist.
            /// </summary>
            private static List<FinanceiroPagamento> MontarFinanceiroPagamento(List<FinanceiroMovimento> movimentos, List<VendasItensTrade> itensTrade, string idCaixa)
            {
                try
                {
                    var pagamento = new FrmPagamento().Get(null, false);
                    var pagamentos = new List<FinanceiroPagamento>();
                    var idPagCrediario = pagamento.FirstOrDefault(i => i.DescricaoFormaPagamento == "CREDIÁRIO").idFormaPagamento;
                    var idPagOutro = pagamento.FirstOrDefault(i => i.DescricaoFormaPagamento == "OUTROS").idFormaPagamento;
                    movimentos.ForEach(x =>
                    {
                        // Matching items by idFinanceiroMovimento works because the movement id
                        // equals the order number. Example: items netting 130 against titles of
                        // 120 give 10; items netting 110 give -10, turned positive below.
                        var valorTroco = itensTrade.Where(i => i.NRORDEM == x.idFinanceiroMovimento).Sum(i => i.PRLIQUIDO) - x.ValorPago;
                        var formaCrediario = new FinanceiroPagamento
                        {
                            idFormaPagamento = idPagCrediario,
                            idCaixa = idCaixa,
                            idFinanceiroMovimento = x.idFinanceiroMovimento,
                            Troco = 0,
                            Valor = x.ValorPago,
                        };
                        if (valorTroco != 0)
                        {
                            if (valorTroco < 0)
                                valorTroco *= -1;
                            var formaOutro = new FinanceiroPagamento
                            {
                                idFormaPagamento = idPagOutro,
                                idCaixa = idCaixa,
                                idFinanceiroMovimento = x.idFinanceiroMovimento,
                                Troco = valorTroco,
                                Valor = valorTroco,
                            };
                            // When present, the difference payment is added to the list before the
                            // credit payment of the same movement.
                            pagamentos.Add(formaOutro);
                        }
                        pagamentos.Add(formaCrediario);
                    });
                    return pagamentos;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Writes one instalment credit row per title, numbering the instalments 1..n within
            /// each order and setting Parcelas to the order's title count.
            /// </summary>
            private static List<VendasCrediario> MontarVendasCrediario(List<TitulosTrade> titulos, string idUsuario, string idEmpresa)
            {
                try
                {
                    var crediarios = new List<VendasCrediario>();
                    titulos.GroupBy(tit => tit.NRORDEM).Select(grp => new { NRORDEM = grp.Key, VENDAS = grp.ToList() }).ToList().ForEach(a =>
                    {
                        var parcelaTotal = a.VENDAS.Count();
                        var parcelaAtual = 1;
                        // Instalment numbers are ordered by numeric value, ignoring leading zeros;
                        // NumeroParcela follows that order, not the file value.
                        foreach (var d in a.VENDAS.OrderBy(p => p.NRPARCELA.TrimStart('0').Length).ThenBy(p => p.NRPARCELA.TrimStart('0')).ToList())
                        {
                            // The return leaves only the lambda for the current order, so once a
                            // title's client is not found no further instalments of that order are
                            // added, while other orders continue.
                            var cliente = _clientes?.FirstOrDefault(c => c?.Cartao?.TrimStart('0') == d.CLIENTE.TrimStart('0'))?.IdCliente;
                            if (string.IsNullOrEmpty(cliente))
                                return;
                            crediarios.Add(new VendasCrediario
                            {
                                IdEmpresa = idEmpresa,
                                IdVendas = d.NRORDEM,
                                IdUsuario = idUsuario,
                                DataVenda = d.EMISSAO,
                                DiasVencimento = (d.VENCIMENTO.Date - DateTime.Now.Date).Days,
                                IdCliente = cliente,
                                ValorDesconto = default(decimal),
                                ValorDevolvido = 0,
                                ValorJuros = default(decimal),
                                Parcelas = parcelaTotal,
                                NumeroParcela = parcelaAtual,
                                ValorPagar = d.VALOR,
                                ValorPago = default(decimal),
                                ValorRestante = d.VALOR,
                                RetiradoPor = string.IsNullOrEmpty(d.RETIRADOPOR) ? "Não informado" : d.RETIRADOPOR,
                            });
                            parcelaAtual += 1;
                        }
                    });
                    return crediarios;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Keeps only the items whose order produced a sale and maps each to a sale item priced
            /// from the file. The sale price also fills the registered-price field, and every item
            /// gets nIten 1.
            /// </summary>
            private static List<VendasItens> MontarVendasItens(List<VendasItensTrade> itensTrade, List<Vendas> vendas, string idUsuario)
            {
                try
                {
                    var vendasItens = new List<VendasItens>();
                    itensTrade.Where(x => vendas.Any(v => v.IdVendas == x.NRORDEM)).ToList().ForEach(x =>
                    {
                        vendasItens.Add(new VendasItens
                        {
                            nIten = 1,
                            idVendas = x.NRORDEM,
                            idProduto = x.IdProduto,
                            DescricaoProduto = x.Descricao,
                            Cancelado = false,
                            idUsuario = idUsuario,
                            PrecoCusto = x.PRCUSTO,
                            PrecoVenda = x.PRVENDA,
                            PrecoVendaCadastro = x.PRVENDA,
                            Quantidade = x.QUANTIDADE
                        });
                    });
                    return vendasItens;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Derives a numeric offline number from the order id with series 0, e.g. "0000001234"
            /// gives 1234; an all-zero or non-numeric id leaves the number at 0.
            /// </summary>
            private static List<VendasNumero> MontarVendasNumero(List<Vendas> vendas)
            {
                try
                {
                    var vendsaNumero = new List<VendasNumero>();
                    vendas.ForEach(x =>
                    {
                        var numero = 0L;
                        // Removing the padding first means an all-zero id becomes an empty string,
                        // which fails to parse.
                        if (double.TryParse(x.IdVendas.TrimStart('0'), out double r))
                        {
                            numero = (long)Math.Truncate(r);
                        }
                        vendsaNumero.Add(new VendasNumero
                        {
                            IdVendas = x.IdVendas,
                            IdEmpresa = x.IdEmpresa,
                            NumeroOfline = numero,
                            SerieOfline = 0,
                            SerieOnline = 0,
                            ModeloDocumento = "NFCe",
                        });
                    });
                    return vendsaNumero;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Builds a production NFC-e record for each sale with an empty XML, the motive
            /// "REPASSE - TRADE" and the sale's closing date as generation date.
            /// </summary>
            private static List<VendasNFeProc> MontarVendasNFeProc(List<Vendas> vendas)
            {
                try
                {
                    var vendasNfeProc = new List<VendasNFeProc>();
                    vendas.ForEach(x =>
                    {
                        vendasNfeProc.Add(new VendasNFeProc
                        {
                            TpEmis = "teNormal",
                            TpAmb = "Producao",
                            TpImp = "tiNFCe",
                            TpNF = "tnSaida",
                            CNF = "000",
                            XMLNFeProc = "",
                            DescricaoMotivo = "REPASSE - TRADE",
                            DataGerado = x.DataEncerramento,
                            idVendas = x.IdVendas,
                            idEmpresa = x.IdEmpresa,
                            ChaveNFe = "".PadLeft(44, '0'),
                            ModeloDocumento = "NFCe",
                        });
                    });
                    return vendasNfeProc;
                }
                catch (Exception ex)
                {

                    throw ex;
                }
            }
        }
    }
}
