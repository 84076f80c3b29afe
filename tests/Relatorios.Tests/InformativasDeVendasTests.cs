// The information screens on sales (OBTETIX.Telas Informativas) as the back-office menu opens them: the
// conditional sales of a period (TelaCondicionais) and a sale's items (TelaItensPorVenda, as the sales list opens it),
// on data saved through the program's own routines and checked against the database; a purchase invoice's information
// (InformacoesEntradaDeNF, as the invoice list opens a finished entry).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Telas.Informativas.EntradaDeNotas;
using OBTETIX.Telas.Informativas.Especiais;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.Telas.Util;
using Registros.Tests;
using Xunit;

namespace Relatorios.Tests
{
    public class InformativasDeVendasTests : IDisposable
    {
        public InformativasDeVendasTests()
        {
            Tela.Iniciar();
            Dados.Pessoas();
        }

        public void Dispose() => Tela.FecharTudo();

        // A sale of two products (2 and 5 units) started as the PDV starts one; each product with the call number that
        // the product register gives it.
        private static VendaCompleta Venda(Caixa caixa)
        {
            var venda = ControleVenda.IniciarVenda(caixa);
            foreach (var (id, qtd) in Dados.Produtos().Zip(new[] { 2m, 5m }, (id, qtd) => (id, qtd)))
            {
                if (new OBTETIX.Model.Produto.ProdutoChamada().GetIdProduto(id) == null)
                    new OBTETIX.Model.Produto.ProdutoChamada { IdProduto = id, IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa }.Post();
                var ps = new OBTETIX.Model.ModelNoBD.ProdutoSelecionado();
                ps.GetnaVenda(new OBTETIX.Model.Produto.Produto().GetProdutoId(id));
                ps.Quantidade = qtd;
                ps.nIten = venda.ListaProdutoSelecionados.Count + 1;
                venda.ListaProdutoSelecionados.Add(ps);
            }
            return venda;
        }

        [Fact]
        public void CondicionalDoClienteListadaNoSeuDia()
        {
            // A conditional sale for the client, saved as the PDV saves it once FormFinalizarCondicional has made its
            // record: the record posted, then the sale and its items. Dated yesterday, so that the day's list (which
            // the audit test sees empty) keeps none of it.
            var venda = Venda(null);
            venda.GerandoCondicional = true;
            var cliente = new OBTETIX.Model.Pessoa.PessoaCliente().Get().First();
            venda.VendasCondicional = new VendasCondicional
            {
                Baixado = false, DataVenda = DateTime.Now.AddDays(-1), idCliente = cliente.IdCliente,
                idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                Inativo = false, Validade = DateTime.Today.AddDays(6), RetiradoPor = "ANA CLIENTE SILVA",
            };
            venda.VendasCondicional.Post();
            venda.Vendas.idVendasCondicional = venda.VendasCondicional.idVendasCondicional;
            Assert.True(ControleVenda.SalvarVendas(venda, null, false));
            Assert.True(ControleVenda.SalvarVendasItens(venda, false, true));
            var id = venda.VendasCondicional.idVendasCondicional;
            var total = Conexao.Query<decimal>("SELECT SUM(i.PrecoVenda * i.Quantidade) FROM VendasItens i JOIN Vendas v ON v.idVendas = i.idVendas " +
                "WHERE v.idVendasCondicional = @id", new { id }).Single();
            Assert.Equal(2 * 9.90m + 5 * 2.49m, total);

            // The menu's list of the day leaves it out; yesterday's filter lists it, open, with its client.
            var tela = Tela.Abrir(() => new TelaCondicionais(false, null));
            var grade = Tela.Campo<GridControl>(tela, "gridControlCondicionais");
            Func<List<VendasCondicional>> linhas = () => Tela.Ui(() => ((IList)grade.DataSource)?.Cast<VendasCondicional>().ToList());
            Tela.Esperar(() => linhas() != null, "a lista não foi carregada");
            Assert.DoesNotContain(linhas(), c => c.idVendasCondicional == id);
            Tela.Ui(() =>
            {
                Tela.Controle<DateTimePicker>(tela, "dateTimePickerInicio").Value = DateTime.Today.AddDays(-1);
                Tela.Controle<DateTimePicker>(tela, "dateTimePickerFim").Value = DateTime.Today.AddDays(-1);
            });
            Tela.Clicar(tela, "buttonFiltrar");
            Tela.Esperar(() => linhas()?.Any(c => c.idVendasCondicional == id) == true, "a condicional não foi listada");
            var linha = linhas().Single(c => c.idVendasCondicional == id);
            Assert.Equal((cliente.IdCliente, false, "ANA CLIENTE SILVA"), (linha.idCliente, linha.Baixado, linha.RetiradoPor));
        }
        [Fact]
        public void CondicionaisVencidasDoClienteSoAsEmAberto()
        {
            // Three conditionals of the client from ten days ago, as FormFinalizarCondicional makes them: one open past
            // its validity, one past it but written off as the sale's finishing writes it off, one still valid.
            var cliente = new OBTETIX.Model.Pessoa.PessoaCliente().Get().First();
            VendasCondicional Condicional(int validade) => new VendasCondicional
            {
                Baixado = false, DataVenda = DateTime.Now.AddDays(-10), idCliente = cliente.IdCliente,
                idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                Inativo = false, Validade = DateTime.Today.AddDays(validade), RetiradoPor = "ANA CLIENTE SILVA",
            }.Post();
            var vencida = Condicional(-3);
            var baixada = Condicional(-3);
            baixada.DataBaixa = DateTime.Now;
            baixada.Baixado = true;
            baixada.Put();
            Condicional(3);

            // Opened as the client's profile opens the overdue ones: only the open one past its validity.
            var tela = Tela.Abrir(() => new TelaCondicionais(true, cliente.IdCliente));
            var grade = Tela.Campo<GridControl>(tela, "gridControlCondicionais");
            List<VendasCondicional> linhas = null;
            Tela.Esperar(() => (linhas = Tela.Ui(() => ((IList)grade.DataSource)?.Cast<VendasCondicional>().ToList())) != null, "a lista não foi carregada");
            Assert.Equal(vencida.idVendasCondicional, Assert.Single(linhas).idVendasCondicional);
        }

        [Fact]
        public void ItensDaVendaComSeuCaixaEPagamento()
        {
            // A till of the user (closed yesterday, so the open till's conference keeps none of it) and a sale of two
            // products on it, saved as the PDV's finishing saves it once FormFinalizarVenda has taken a cash payment
            // of 40,00: the sale, its items and the money (movement and payment).
            var caixa = new Caixa
            {
                NumeroCaixa = 9, idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                DataAbertura = DateTime.Today.AddDays(-1).AddHours(8), DataFechamento = DateTime.Today.AddDays(-1).AddHours(18), ValorAbertura = 100, ValorEncerramento = 100,
            }.Post();
            var venda = Venda(caixa);
            Assert.True(ControleVenda.SalvarVendas(venda, caixa, false));
            Assert.True(ControleVenda.SalvarVendasItens(venda, false, false));
            var total = venda.TotalLiquido();
            venda.financeiroMovimento.TotalLiquido = total;
            venda.financeiroMovimento.TotalBruto = venda.TotalBruto();
            venda.financeiroMovimento.ValorPago = 40m;
            var dinheiro = new FrmPagamento().GetPagamentoNFe("fpDinheiro");
            venda.financeiroPagamentoCompleto = new List<FinanceiroPagamentoCompleto>
            {
                new FinanceiroPagamentoCompleto { idFormaPagamento = dinheiro.idFormaPagamento, Valor = 40m, Troco = 40m - total },
            };
            Assert.True(ControleVenda.SalvarFinanceiro(venda, false));
            var id = venda.Vendas.IdVendas;
            var itens = Conexao.Query<VendasItens>("SELECT * FROM VendasItens WHERE idVendas = @id", new { id }).OrderBy(i => i.nIten).ToList();
            Assert.Equal(new[] { 2m, 5m }, itens.Select(i => i.Quantidade));

            // The sale opened as the sales list opens it: its till, payment, totals and items.
            var tela = Tela.Abrir(() => new TelaItensPorVenda(id));
            string Texto(string nome) => Tela.Ui(() => Tela.Controle<Label>(tela, nome).Text);
            Assert.Equal(("9", dinheiro.DescricaoFormaPagamento, "2", Tela.Ui(() => total.ToString("C"))),
                (Texto("LabelNumeroCaixa"), Texto("LabelFormaPagamento"), Texto("LabelQtdItens"), Texto("LabelTotalLiquido")));
            var linhas = Tela.Ui(() => ((IList)Tela.Campo<GridControl>(tela, "GridControlInfoVenda").DataSource).Cast<ProdutoVenda>().OrderBy(p => p.nIten).ToList());
            Assert.Equal(itens.Select(i => (i.DescricaoProduto, i.Quantidade, i.PrecoVenda)), linhas.Select(p => (p.Descricao, p.Quantidade, p.PrecoVenda)));
        }
        [Fact]
        public void InformacoesDaNotaDeEntradaComSeusItens()
        {
            // A manual purchase invoice of two products from the supplier, saved as the goods entry screen saves one
            // (FormEntradaMercadoria.SalvarEntradaNF: the invoice, then an item a product).
            var fornecedor = new OBTETIX.Model.Pessoa.PessoaFornecedor().Get().First();
            var nota = new EntradaNF
            {
                idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, idFornecedor = fornecedor.IdFornecedor,
                NomeFornecedor = "DISTRIBUIDORA FORNECE LTDA", id = "MANUAL", cNF = "00004321", natOp = "COMPRA", nNF = 4321, serie = 1,
                dhEmi = DateTimeOffset.Now, dhSaiEnt = DateTimeOffset.Now, vProd = 2 * 5.50m + 10 * 1.20m, vNF = 2 * 5.50m + 10 * 1.20m,
                XMLNFeProc = "", DataHoraEntrada = DateTimeOffset.Now, NotaManual = true, EmEdicao = false,
            }.Salvar();
            var produtos = Dados.Produtos();
            foreach (var (n, descricao, qtd, preco) in new[] { (1, "REFRIGERANTE COLA 2L", 2m, 5.50m), (2, "DETERGENTE NEUTRO 500ML", 10m, 1.20m) })
                new EntradaNFItem
                {
                    idEntradaNF = nota.idEntradaNF, idProduto = produtos[n - 1], nItem = n, NCM = "22021000", CFOP = 1102, cEAN = "", cProd = "P" + n,
                    qCom = qtd, qComNota = qtd, uCom = "UN", vDesc = 0, vFrete = 0, vOutro = 0, vProd = qtd * preco, vUnCom = preco, xProd = descricao, Fracionado = 1,
                }.Salvar();
            var itens = Conexao.Query<(string xProd, decimal qCom)>("SELECT xProd, qCom FROM EntradaNFItem WHERE idEntradaNF = @id ORDER BY nItem", new { id = nota.idEntradaNF }).ToList();

            // Opened on the invoice as the list reads it: its number and supplier, total, quantity and items.
            var lida = new EntradaNF().GetId(nota.idEntradaNF);
            var tela = Tela.Abrir(() => new InformacoesEntradaDeNF(lida));
            string Texto(string nome) => Tela.Ui(() => Tela.Controle<Label>(tela, nome).Text);
            Assert.Equal(("4321 - DISTRIBUIDORA FORNECE LTDA", Tela.Ui(() => 23m.ToString("C")), Tela.Ui(() => itens.Sum(i => i.qCom).ToString())),
                (Texto("labelNotalAtualSelecionada"), Texto("labelTotalDaNota"), Texto("labelQuantidade")));
            var linhas = Tela.Ui(() => ((IList)Tela.Campo<GridControl>(tela, "gridControlProdutosNotas").DataSource).Cast<EntradaNFItem>().ToList());
            Assert.Equal(itens, linhas.OrderBy(i => i.nItem).Select(i => (i.xProd, i.qCom)));
        }

        [Fact]
        public void NotaDeEntradaSemQuantidadeDaNotaMostraAsUnidadesDasCaixas()
        {
            // An item kept without the invoice's own quantity (qComNota 0): 2 boxes of 12 units, so 24 units came in.
            var fornecedor = new OBTETIX.Model.Pessoa.PessoaFornecedor().Get().First();
            var nota = new EntradaNF
            {
                idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, idFornecedor = fornecedor.IdFornecedor,
                NomeFornecedor = "DISTRIBUIDORA FORNECE LTDA", id = "MANUAL", cNF = "00004322", natOp = "COMPRA", nNF = 4322, serie = 1,
                dhEmi = DateTimeOffset.Now, dhSaiEnt = DateTimeOffset.Now, vProd = 48m, vNF = 48m,
                XMLNFeProc = "", DataHoraEntrada = DateTimeOffset.Now, NotaManual = true, EmEdicao = false,
            }.Salvar();
            new EntradaNFItem
            {
                idEntradaNF = nota.idEntradaNF, idProduto = Dados.Produtos()[0], nItem = 1, NCM = "22021000", CFOP = 1102, cEAN = "", cProd = "P1",
                qCom = 2m, qComNota = 0m, uCom = "CX", vDesc = 0, vFrete = 0, vOutro = 0, vProd = 48m, vUnCom = 24m, xProd = "REFRIGERANTE COLA 2L", Fracionado = 12,
            }.Salvar();

            var tela = Tela.Abrir(() => new InformacoesEntradaDeNF(new EntradaNF().GetId(nota.idEntradaNF)));
            Assert.Equal(24m, Tela.Ui(() => decimal.Parse(Tela.Controle<Label>(tela, "labelQuantidade").Text)));
        }
    }
}
