// The till's conference (OBTETIX.Telas Informativas FormEncerramentoCaixa, as the back-office menu opens it) on
// the user's open till and a cash addition made through the program's own routine, its rows checked against the
// database; a movement type's rows seen on FormVisualizarMovimentos. A product's stock history (TelaHistoricoProduto);
// the quotes of the day (TelaOrcamento).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Telas.Informativas.EncerramentoCaixa;
using OBTETIX.Telas.Informativas.Especiais;
using Registros.Tests;
using Xunit;

namespace Relatorios.Tests
{
    public class InformativasHistoricosTests : IDisposable
    {
        public InformativasHistoricosTests()
        {
            Tela.Iniciar();
        }

        public void Dispose() => Tela.FecharTudo();

        [Fact]
        public void ConferenciaDoCaixaMostraSeusMovimentos()
        {
            // A cash addition on the user's till (opened for it unless another test left it open).
            var dinheiro = new FrmPagamento().GetPagamentoNFe("fpDinheiro");
            Tela.Acao(() => OBTETIX.Telas.Util.SangriaUtil.LancarSuprimento(dinheiro, 40m, "TROCO DO DIA"));
            OrdemDeServicoProdutosTests.CaixaAberto();
            Assert.True(Tela.Autorizar(), "a senha não foi pedida");
            Assert.EndsWith("está indisponível ou é inválida, verifique!", Tela.Responder());
            Assert.StartsWith("Impressora configurada é inválida", Tela.Responder("Não"));
            Assert.StartsWith("Suprimento efetuado com sucesso!", Tela.Responder());
            var caixa = Conexao.Query<OBTETIX.Model.Financeiro.Caixa>("SELECT * FROM Caixa WHERE DataFechamento IS NULL").Single();
            var movimentos = new FinanceiroMovimento().GetidCaixa(caixa.idCaixa);

            var tela = Tela.Abrir(() => new FormEncerramentoCaixa(true, null));
            Assert.Equal(caixa.NumeroCaixa.ToString(), Tela.Ui(() => Tela.Controle<Label>(tela, "LabelNumeroCaixa").Text));
            Assert.Equal("O caixa ainda está aberto!", Tela.Ui(() => Tela.Controle<Label>(tela, "LabelDataEncerramento").Text));

            // One row a movement type of the till, and the additions and withdrawals one by one.
            var porTipo = Tela.Campo<GridControl>(tela, "gridControlMovimentoFinanceiro");
            Tela.Esperar(() => Tela.Ui(() => (porTipo.DataSource as IList)?.Count) == movimentos.Select(m => m.idFinanceiroMovimentoTipo).Distinct().Count(),
                "os tipos de movimento não foram listados");
            var suprimentos = Tela.Ui(() => (IList)Tela.Campo<GridControl>(tela, "gridControlSangridSuprimento").DataSource);
            Assert.Contains(suprimentos.Cast<object>(), s => (string)s.GetType().GetProperty("Descricao").GetValue(s) == "TROCO DO DIA"
                && (decimal)s.GetType().GetProperty("TotalLiquido").GetValue(s) == 40m);

            // The addition type's row opened with a double click: its movements of the till.
            var view = (GridView)porTipo.MainView;
            var linha = Tela.Ui(() => Enumerable.Range(0, view.RowCount).First(i => (string)view.GetRowCellValue(i, "Descricao") == "SUPRIMENTO"));
            Tela.Ui(() => view.FocusedRowHandle = linha);
            Tela.Chamar(tela, "gridViewMovimentoFinanceiro_RowClick", new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), linha));
            var vistos = Tela.Janela<FormVisualizarMovimentos>();
            var lista = Tela.Ui(() => (IList)Tela.Campo<GridControl>(vistos, "gridControlMovimentoFinanceiro").DataSource).Cast<FinanceiroMovimento>().ToList();
            Assert.Equal(movimentos.Where(m => m.Descricao == "TROCO DO DIA" || lista.Any(l => l.idFinanceiroMovimento == m.idFinanceiroMovimento))
                .Select(m => m.idFinanceiroMovimento).OrderBy(i => i), lista.Select(m => m.idFinanceiroMovimento).OrderBy(i => i));
            Assert.Contains(lista, m => m.Descricao == "TROCO DO DIA" && m.TotalLiquido == 40m);
        }

        [Fact]
        public void HistoricoDoProdutoMostraSuasMovimentacoesDeEstoque()
        {
            Dados.Pessoas();
            var id = Dados.Produtos()[1];
            var idEmpresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            // The call number that the product register gives each product it saves, and two stock movements of it:
            // an entry and an exit, as the stock routines write them.
            if (new OBTETIX.Model.Produto.ProdutoChamada().GetIdProduto(id) == null)
                new OBTETIX.Model.Produto.ProdutoChamada { IdProduto = id, IdEmpresa = idEmpresa }.Post();
            foreach (var (descricao, qtd) in new[] { ("ENTRADA DO HISTORICO", 10m), ("SAIDA DO HISTORICO", -3m) })
                new OBTETIX.Model.Produto.ProdutoQtd
                {
                    IdEmpresa = idEmpresa, Descricao = descricao, DataMovimentacao = DateTime.Now, IdProduto = id, Qtd = qtd,
                    idUsuario = OBTETIX.Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                }.Post();
            var noBanco = Conexao.Query<decimal>("SELECT Qtd FROM ProdutoQtd WHERE IdProduto = @id", new { id }).OrderBy(q => q).ToList();

            // Opened as the product register's history button opens it, on the product as the register loads it.
            var produto = new OBTETIX.Model.ModelNoBD.ProdutoSelecionado().Get(id);
            var tela = Tela.Abrir(() => new OBTETIX.Telas.Informativas.Historicos.TelaHistoricoProduto(produto));
            Assert.Equal(produto.ProdutoChamada.Chamada + " - DETERGENTE NEUTRO 500ML", Tela.Ui(() => Tela.Controle<Label>(tela, "LabelNomeProduto").Text));
            var grade = Tela.Campo<GridControl>(tela, "GridControlHistorico");
            Func<List<decimal>> linhas = () => Tela.Ui(() => ((IList)grade.DataSource)?.Cast<object>()
                .Select(l => (decimal)l.GetType().GetProperty("Qtd").GetValue(l)).OrderBy(q => q).ToList());
            Tela.Esperar(() => linhas()?.SequenceEqual(noBanco) == true, "o histórico não foi listado");

            // Only the entries, filtered.
            Tela.Ui(() => Tela.Controle<RadioButton>(tela, "RadioButtonEntrada").Checked = true);
            Tela.Clicar(tela, "ButtonFiltrar");
            Tela.Esperar(() => linhas()?.SequenceEqual(noBanco.Where(q => q >= 0)) == true, "as entradas não foram filtradas");
        }
            [Fact]
        public void OrcamentoDoDiaListadoComSeuValor()
        {
            // A quote of two products for the client, saved as the PDV saves it (FormFinalizarOrcamento's record,
            // ControleVenda.SalvarVendas and SalvarVendasItens) and left when the PDV clears the sale.
            Dados.Pessoas();
            var venda = OBTETIX.Telas.Util.ControleVenda.IniciarVenda(null);
            venda.GerandoOrcamento = true;
            foreach (var (id, qtd) in Dados.Produtos().Zip(new[] { 2m, 5m }, (id, qtd) => (id, qtd)))
            {
                var ps = new OBTETIX.Model.ModelNoBD.ProdutoSelecionado();
                ps.GetnaVenda(new OBTETIX.Model.Produto.Produto().GetProdutoId(id));
                ps.Quantidade = qtd;
                ps.nIten = venda.ListaProdutoSelecionados.Count + 1;
                venda.ListaProdutoSelecionados.Add(ps);
            }
            var cliente = new OBTETIX.Model.Pessoa.PessoaCliente().Get().First();
            venda.VendasOrcamento = new OBTETIX.Model.Venda.VendasOrcamento
            {
                Baixado = false, DataVenda = DateTime.Now, idCliente = cliente.IdCliente,
                IdEmpresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                idUsuario = OBTETIX.Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                Inativo = false, Validade = DateTime.Today.AddDays(7), RetiradoPor = "NÃO INFORMADO", Obs = "", Cancelado = false, EmUso = true,
            };
            venda.VendasOrcamento.Post();
            OBTETIX.Telas.Util.ControleVenda.SalvarVendas(venda, null, true);
            OBTETIX.Telas.Util.ControleVenda.SalvarVendasItens(venda, true, false);
            venda.VendasOrcamento.MarcarUso(false);
            var valor = Conexao.Query<decimal>("SELECT SUM(i.PrecoVenda * i.Quantidade) FROM VendasItens i JOIN Vendas v ON v.idVendas = i.idVendas " +
                "WHERE v.idVendasOrcamento = @id", new { id = venda.VendasOrcamento.idVendasOrcamento }).Single();
            Assert.Equal(2 * 9.90m + 5 * 2.49m, valor);

            // The quotes of the day, as the menu opens them: this one with its client and value.
            var tela = Tela.Abrir(() => new TelaOrcamento(false, false, null));
            var grade = Tela.Campo<GridControl>(tela, "gridControlOrcamentos");
            Func<List<OBTETIX.Model.ConsultaOrcamento.OrcamentoConsulta>> linhas = () =>
                Tela.Ui(() => ((IList)grade.DataSource)?.Cast<OBTETIX.Model.ConsultaOrcamento.OrcamentoConsulta>().ToList());
            Tela.Esperar(() => linhas()?.Any(o => o.idVendasOrcamento == venda.VendasOrcamento.idVendasOrcamento) == true, "o orçamento não foi listado");
            var linha = linhas().Single(o => o.idVendasOrcamento == venda.VendasOrcamento.idVendasOrcamento);
            Assert.Equal((valor, "ANA CLIENTE SILVA"), (linha.Valor, linha.Cliente));

            // Another day's filter leaves it out.
            Tela.Ui(() =>
            {
                Tela.Controle<DateTimePicker>(tela, "dateTimePickerFim").Value = DateTime.Today.AddDays(-1);
                Tela.Controle<DateTimePicker>(tela, "dateTimePickerInicio").Value = DateTime.Today.AddDays(-1);
            });
            Tela.Clicar(tela, "buttonFiltrar");
            Tela.Esperar(() => linhas()?.Any(o => o.idVendasOrcamento == venda.VendasOrcamento.idVendasOrcamento) == false, "o filtro não foi aplicado");
        }
    }
}
