using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using OBTETIX.Conexao;
using OBTETIX.Dialogos.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.Service;
using OBTETIX.Telas.AlteracaoDePreco;
using OBTETIX.Telas.Estoque;
using OBTETIX.Telas.TelasManutencaoProduto;
using Testes.Comum;
using Xunit;
using static Comercio.Tests.RoteiroDeTela;

namespace Comercio.Tests
{
    /// <summary>
    /// The price change screen (menu Alteração de Preços), the price change that the purchase invoice entry opens
    /// with the invoice's lines, and the bulk product upkeep (menu Manutenção de Produto), on the replacement.
    /// </summary>
    public class AlteracaoDePrecoTests
    {
        private static string Empresa => ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;

        private static ProdutoPreco Preco(ProdutoSelecionado p) => new ProdutoPreco().GetProdEmpresa(Empresa, p.Produto.IdProduto);

        private static List<HistoricoProdutoPreco> Historico(ProdutoSelecionado p, string idEmpresa = null) =>
            Conexao.Query<HistoricoProdutoPreco>("SELECT * FROM HistoricoProdutoPreco WHERE idProduto = @id AND idEmpresa = @e ORDER BY DataAlteracao",
                new { id = p.Produto.IdProduto, e = idEmpresa ?? Empresa });

        /// <summary>The product search that the screens open: the text typed with "Contenha", every row found selected.</summary>
        internal static RoteiroDeTela Pesquisar(RoteiroDeTela r, string texto)
        {
            Form pesquisa = null;
            return r.Quando("pesquisa", () => (pesquisa = Aberta("FormPesquisaProdutoAvancado")) != null, () =>
                {
                    Controle<RadioButton>(pesquisa, "radioButtonContenha").Checked = true;
                    Controle<TextBox>(pesquisa, "TextBoxDescricao").Text = texto;
                    Chamar(pesquisa, "ButtonFiltrar_Click", null, null);
                })
                .Fazer("seleciona", () =>
                {
                    Campo<GridView>(pesquisa, "gridViewProdutos").SelectAll();
                    Chamar(pesquisa, "ButtonSelecionar_Click", null, null);
                })
                .Quando("pesquisa fechada", () => Aberta("FormPesquisaProdutoAvancado") == null, () => { });
        }

        [Fact]
        public void RepasseSobreOCustoGravaPrecosEHistorico()
        {
            Sistema.Iniciar();
            var arroz = EstoqueDeTeste.Produto("REPASSE ARROZ", 10m, 12m, 18m, 5m);
            var feijao = EstoqueDeTeste.Produto("REPASSE FEIJAO", 5m, 6m, 9m, 5m);
            var tela = PdvDeTeste.Executar(() => new FormAlteracaoPreco(null));

            var r = new RoteiroDeTela().Fazer("F3", () => Chamar(tela, "Filtrar"));
            Pesquisar(r, "REPASSE ")
                .Fazer("60% sobre o custo", () =>
                {
                    Controle<ComboBox>(tela, "comboBoxPreco").SelectedIndex = 1;
                    Controle<NumericUpDown>(tela, "numericUpDownMargem").Value = 60;
                    Chamar(tela, "buttonRepassarPrecoVenda_Click", null, null);
                })
                .Responder("Deseja realmente repassar 60%", "Sim")
                .Fazer("salvar", () => Chamar(tela, "BtnAlterarPrecos_Click", null, null))
                .Responder("Salvar alterações?", "Sim")
                .Responder("Alterações salvas com sucesso", "OK")
                .Quando("grid descarregada", () => !Controle<Control>(tela, "gridControProdutos").Visible, () => tela.Close())
                .Rodar(() => tela.ShowDialog());

            Assert.Equal(19.20m, Preco(arroz).PrecoVenda);
            Assert.Equal(9.60m, Preco(feijao).PrecoVenda);
            Assert.Equal(12m, Preco(arroz).PrecoMedioCusto);
            var h = Historico(arroz).Last();
            Assert.Equal((18m, 19.20m), (h.PrecoVenda_old, h.PrecoVenda_new));
            Assert.Equal(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario, h.idUsuario);
        }

        [Fact]
        public void VendaNaoAcimaDoCustoNaoSalva()
        {
            Sistema.Iniciar();
            var produto = EstoqueDeTeste.Produto("ABAIXO DO CUSTO", 10m, 12m, 18m, 5m);
            var tela = PdvDeTeste.Executar(() => new FormAlteracaoPreco(new List<ProdutoSelecionado> { produto }));
            new RoteiroDeTela()
                .Fazer("venda igual ao custo", () =>
                {
                    var linha = Campo<List<ProdutosAlterarPreco>>(tela, "ListaProdutosAlterarPreco").Single();
                    linha.PrecoVenda = 12m;
                    linha.Alterado = true;
                    Chamar(tela, "ContarAlteracoes");
                    Chamar(tela, "BtnAlterarPrecos_Click", null, null);
                })
                .Responder("menor ou igual ao preço de compra/custo", "OK")
                .Fazer("sai", () => tela.Close())
                .Rodar(() => tela.ShowDialog());

            Assert.Equal(18m, Preco(produto).PrecoVenda);
        }

        private static ProdutosNotas Linha(int n, string ean, ProdutoSelecionado produto, decimal qtd, decimal unitario, decimal frete)
        {
            var det = new det
            {
                nItem = n,
                prod = new prod { cProd = "F" + n, xProd = produto.Produto.Descricao, cEAN = ean, NCM = "10063021", CFOP = 1102, uCom = "UN", qCom = qtd, vUnCom = unitario, vProd = qtd * unitario, vFrete = frete },
                imposto = new imposto
                {
                    PIS = new PIS { TipoPIS = new PISNT { CST = CSTPIS.pis04 } },
                    COFINS = new COFINS { TipoCOFINS = new COFINSNT { CST = CSTCOFINS.cofins04 } },
                },
            };
            // As the invoice entry (FormEntradaMercadoria.ValidarProdutos) finds the registered product by the line's
            // barcode and makes its line.
            var linha = new ProdutoService().ParseDetParaProdutoNota(det);
            linha.ProdutoSelecionado = new ProdutoSelecionado().GetProdutoEntrada(null, det);
            return linha;
        }

        [Fact]
        public void NotaDeCompraRepassaFreteEMargemEDevolveOHistoricoAEntrada()
        {
            Sistema.Iniciar();
            var filial = EstoqueDeTeste.Filial();
            var arroz = EstoqueDeTeste.Produto("NOTA ARROZ", 10m, 12m, 18m, 5m, ean: "7890000000017");
            var feijao = EstoqueDeTeste.Produto("NOTA FEIJAO", 5m, 6m, 9m, 5m, ean: "7890000000024");
            var linhas = new List<ProdutosNotas> { Linha(1, "7890000000017", arroz, 10m, 11m, 5m), Linha(2, "7890000000024", feijao, 20m, 5.5m, 5m) };
            // The global setting "ask, default yes" (another test's save of the configuration screen may have set it).
            ConfiguracaoSistema.ConfiguracaoGeralSistema.AplicarAlteracaoPrecoFilial = TipoDecisaoPDV.PerguntarPadraoSim;
            // As FormEntradaMercadoria opens it once the user asks to change the invoice's prices.
            var tela = PdvDeTeste.Executar(() => new FormAlteracaoPrecosNFe(ConfiguracaoSistema.EmpresaSelecionada, linhas));

            new RoteiroDeTela()
                .Quando("aberta", () => tela.Visible, () => Controle<ToggleSwitch>(tela, "toggleSwitchFreteNFe").IsOn = true)
                .Fazer("margem 40%", () => Controle<NumericUpDown>(tela, "numericUpDownMargem").Value = 40)
                .Responder("Deseja realmente repassar 40%", "Sim")
                .Fazer("salvar", () => Controle<Button>(tela, "ButtonSalvarAlteracoes").PerformClick())
                .Responder("Salvar alterações?", "Sim")
                .Responder("aplicar os valores para a filial", "Sim")
                .Responder("Alterações salvas com sucesso", "OK")
                .Rodar(() => tela.ShowDialog());

            Assert.Equal(DialogResult.OK, tela.DialogResult);
            // The branch takes the same prices, with a history of its own.
            var precoFilial = new ProdutoPreco().GetProdEmpresa(filial.Empresa.IdEmpresa, arroz.Produto.IdProduto);
            Assert.Equal((11.50m, 16.10m), (precoFilial.PrecoCompra.Value, precoFilial.PrecoVenda));
            var hFilial = Historico(arroz, filial.Empresa.IdEmpresa).Last();
            Assert.Equal((18m, 16.10m), (hFilial.PrecoVenda_old, hFilial.PrecoVenda_new));
            Assert.Equal(2, tela.listaHistoricoProdutoPreco.Count);
            // Unit price plus the line's freight per unit: 11.00 + 5.00 / 10 and 5.50 + 5.00 / 20.
            Assert.Equal((11.50m, 16.10m, 40m), (Preco(arroz).PrecoCompra.Value, Preco(arroz).PrecoVenda, Preco(arroz).PrecoMargem));
            Assert.Equal((5.75m, 8.05m), (Preco(feijao).PrecoCompra.Value, Preco(feijao).PrecoVenda));
            var h = Historico(arroz).Last();
            Assert.Equal((10m, 11.50m), (h.PrecoCompra_old, h.PrecoCompra_new));
            Assert.Equal(40m, h.PrecoMargem_new);
        }

        [Fact]
        public void PrecoDeVendaApagadoNaGradeDaNotaERecusado()
        {
            Sistema.Iniciar();
            var arroz = EstoqueDeTeste.Produto("VAZIO ARROZ", 10m, 12m, 18m, 5m, ean: "7890000000031");
            var tela = PdvDeTeste.Executar(() => new FormAlteracaoPrecosNFe(ConfiguracaoSistema.EmpresaSelecionada,
                new List<ProdutosNotas> { Linha(1, "7890000000031", arroz, 10m, 11m, 0m) }));
            GridView grid = null;
            decimal? antes = null;
            var editando = typeof(GridView).GetProperty("ActiveEditor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            new RoteiroDeTela()
                .Quando("aberta", () => tela.Visible, () =>
                {
                    // The user empties the sale price cell and leaves it.
                    grid = Campo<GridView>(tela, "gridViewProdutos");
                    grid.FocusedRowHandle = 0;
                    grid.FocusedColumn = grid.Columns["PrecoVenda"];
                    antes = ((ProdutosAlterarPreco)grid.GetRow(0)).PrecoVenda;
                    grid.ShowEditor();
                    ((BaseEdit)editando.GetValue(grid)).EditValue = null;
                    grid.CloseEditor();
                })
                .Quando("recusado", () => PdvDeTeste.Abertas().Any(f => f.Visible && f.Text == "Erro"),
                    () => Todos(PdvDeTeste.Abertas().Last(f => f.Visible && f.Text == "Erro")).OfType<Button>().First().PerformClick())
                .Fazer("Esc e sai", () =>
                {
                    Chamar(grid, "HideEditor");
                    tela.Close();
                })
                .Rodar(() => tela.ShowDialog());

            Assert.NotNull(antes);
            Assert.Equal(antes, ((ProdutosAlterarPreco)grid.GetRow(0)).PrecoVenda);
        }

        [Fact]
        public void ManutencaoReplicaSubgrupoEInativaSoOSelecionado()
        {
            Sistema.Iniciar();
            var a = EstoqueDeTeste.Produto("MANUTENCAO A", 1m, 1m, 2m, 0m);
            var b = EstoqueDeTeste.Produto("MANUTENCAO B", 1m, 1m, 2m, 0m);
            var subGrupo = new ProdutoSubGrupo { Descricao = "MANUTENCAO NOVO" }.Post(true);
            var tela = PdvDeTeste.Executar(() => new FormManutencaoProduto(""));
            GridView grid = null;

            var r = new RoteiroDeTela();
            Pesquisar(r, "MANUTENCAO ")
                .Quando("lista", () => (grid = Campo<GridView>(tela, "gridViewProdutos")).RowCount == 2, () =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.FocusedColumn = grid.Columns["idSubGrupo"];
                    grid.SetRowCellValue(0, grid.Columns["idSubGrupo"], subGrupo.idSubGrupo);
                })
                .Responder("replicar o SubGrupo", "Sim")
                .Fazer("inativa o B", () =>
                {
                    grid.ClearSelection();
                    grid.SelectRow(grid.LocateByValue("Descricao", "MANUTENCAO B"));
                    Chamar(tela, "buttonInativarProdutos_Click", null, null);
                })
                .Responder("inativar este produto", "Sim")
                .Fazer("salvar", () => Chamar(tela, "buttonRepassar_Click", null, null))
                .Responder("salvar estas alterações", "Sim")
                .Responder("Alterações salvas com sucesso", "OK")
                .Fazer("sair", () => tela.Close())
                .Rodar(() => tela.ShowDialog());

            var produtoA = new Produto().GetProdutoId(a.Produto.IdProduto);
            var produtoB = new Produto().GetProdutoId(b.Produto.IdProduto);
            Assert.Equal((subGrupo.idSubGrupo, false), (produtoA.idSubGrupo, produtoA.Inativo));
            Assert.Equal((subGrupo.idSubGrupo, true), (produtoB.idSubGrupo, produtoB.Inativo));
        }

        [Fact]
        public void ManutencaoDeUmaPrecificacaoListaSoOsSeusProdutos()
        {
            Sistema.Iniciar();
            var a = EstoqueDeTeste.Produto("PRECIFICADO A", 1m, 1m, 2m, 0m);
            EstoqueDeTeste.Produto("PRECIFICADO B", 1m, 1m, 2m, 0m);
            var precificacao = "PREC" + a.Produto.IdProduto;
            Conexao.Execute("UPDATE Produto SET IdPrecificacao = @precificacao WHERE IdProduto = @id", new { precificacao, id = a.Produto.IdProduto });
            var tela = PdvDeTeste.Executar(() => new FormManutencaoProduto(precificacao));
            string[] listados = null;

            new RoteiroDeTela()
                .Quando("lista", () => tela.Visible, () =>
                {
                    var grid = Campo<GridView>(tela, "gridViewProdutos");
                    listados = Enumerable.Range(0, grid.RowCount).Select(h => $"{grid.GetRowCellValue(h, "Descricao")}").ToArray();
                    tela.Close();
                })
                .Rodar(() => tela.ShowDialog());

            Assert.Equal(new[] { "PRECIFICADO A" }, listados);
        }
    }
}
