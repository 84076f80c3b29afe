using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelContagem;
using OBTETIX.Model.Produto;
using OBTETIX.SharedModel.Contagem.Enum;
using OBTETIX.Telas.TelaContagem;
using Testes.Comum;
using Xunit;
using static Comercio.Tests.RoteiroDeTela;

namespace Comercio.Tests
{
    /// <summary>
    /// The stock count (menu Contagem: its list, the count, the adjustment of what moved after counting), on the
    /// replacement.
    /// </summary>
    public class ContagemTests
    {
        private static void Contar(GridView grid, string descricao, decimal quantidade)
        {
            var h = grid.LocateByValue("Descricao", descricao);
            grid.FocusedRowHandle = h;
            grid.FocusedColumn = grid.Columns["QtdContada"];
            grid.SetRowCellValue(h, grid.Columns["QtdContada"], quantidade);
        }

        [Fact]
        public void ContadoAjustadoEAcertadoViraOEstoque()
        {
            Sistema.Iniciar();
            var arroz = EstoqueDeTeste.Produto("CONTAGEM ARROZ", 10m, 12m, 18m, 20m);
            var feijao = EstoqueDeTeste.Produto("CONTAGEM FEIJAO", 5m, 6m, 9m, 30m);
            var lista = PdvDeTeste.Executar(() => new FormListaContagem());
            Form tela = null, ajuste = null;

            var r = new RoteiroDeTela()
                .Fazer("nova", () => Chamar(lista, "buttonNovo_Click", null, null))
                .Quando("contagem", () => (tela = Aberta("FormContagem")) != null, () =>
                {
                    Controle<TextBox>(tela, "textBoxDescricao").Text = "CONTAGEM DO TESTE";
                    Chamar(tela, "labelAdicionarProduto_Click", null, null);
                });
            AlteracaoDePrecoTests.Pesquisar(r, "CONTAGEM ")
                .Fazer("salvar", () => Chamar(tela, "BtnSalvar_Click", null, null))
                .Responder("Contagem salva com sucesso", "OK")
                .Fazer("conta", () =>
                {
                    var grid = Campo<GridView>(tela, "gridViewProdutos");
                    Contar(grid, "CONTAGEM ARROZ", 18m);
                    Contar(grid, "CONTAGEM FEIJAO", 27m);
                    // A sale of two after the count.
                    System.Threading.Thread.Sleep(50);
                    new ProdutoQtd
                    {
                        IdProduto = arroz.Produto.IdProduto, IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        Qtd = -2, DataMovimentacao = DateTime.Now, Descricao = "Venda",
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    }.Post(true);
                    Chamar(tela, "buttonAcertarEstoque_Click", null, null);
                })
                .Quando("ajuste do que mexeu", () => (ajuste = Aberta("FormAjustarDiferencasContagem")) != null, () =>
                {
                    var grid = Campo<GridView>(ajuste, "gridViewContagem");
                    Assert.Equal(1, grid.RowCount);
                    grid.FocusedRowHandle = 0;
                    grid.FocusedColumn = grid.Columns["QtdAjustada"];
                    grid.SetRowCellValue(0, grid.Columns["QtdAjustada"], 16m);
                    Chamar(ajuste, "buttonConfirmar_Click", null, null);
                })
                .Responder("quantidades atuais estão corretas", "Sim")
                .Quando("acertar", () => Aberta("FormAjustarDiferencasContagem") == null, () => Chamar(tela, "buttonAcertarEstoque_Click", null, null))
                .Responder("acertar o estoque com as quantidades contadas", "Sim")
                .Responder("zerar o estoque antes", "Sim")
                .Responder("Acerto de Estoque concluído", "OK")
                .Fazer("fecha", () => tela.Close())
                .Quando("lista", () => Aberta("FormContagem") == null, () => lista.Close())
                .Rodar(() => lista.ShowDialog());

            Assert.Equal(16m, EstoqueDeTeste.Estoque(arroz));
            Assert.Equal(27m, EstoqueDeTeste.Estoque(feijao));
            var contagem = Campo<Contagem>(tela, "_contagem");
            Assert.Equal(StatusContagem.Acertada, Conexao.Query<Contagem>("SELECT * FROM Contagem WHERE IdContagem = @id",
                new { id = contagem.IdContagem }).Single().Status);
        }

        [Fact]
        public void BipadoComContagemAutomaticaFicaGravado()
        {
            Sistema.Iniciar();
            var arroz = EstoqueDeTeste.Produto("BIPAGEM ARROZ", 10m, 12m, 18m, 20m, ean: "7891000210048");
            var tela = PdvDeTeste.Executar(() => new FormContagem());
            var r = new RoteiroDeTela()
                .Quando("aberta", () => tela.Visible, () =>
                {
                    Controle<TextBox>(tela, "textBoxDescricao").Text = "CONTAGEM BIPADA";
                    Chamar(tela, "labelAdicionarProduto_Click", null, null);
                });
            AlteracaoDePrecoTests.Pesquisar(r, "BIPAGEM ")
                .Fazer("salvar", () => Chamar(tela, "BtnSalvar_Click", null, null))
                .Responder("Contagem salva com sucesso", "OK")
                .Fazer("bipa", () =>
                {
                    Campo<DevExpress.XtraEditors.ToggleSwitch>(tela, "toggleSwitchContarAutomaticamente").IsOn = true;
                    Controle<TextBox>(tela, "textBoxBusca").Text = "7891000210048";
                    Chamar(tela, "textBoxBusca_KeyPress", null, new KeyPressEventArgs((char)Keys.Return));
                })
                .Fazer("sai", () =>
                {
                    Campo<DevExpress.XtraEditors.ToggleSwitch>(tela, "toggleSwitchContarAutomaticamente").IsOn = false;
                    tela.Close();
                })
                .Rodar(() => tela.ShowDialog());

            var contagem = Campo<Contagem>(tela, "_contagem");
            Assert.Equal(1m, Conexao.Query<ContagemItem>("SELECT * FROM ContagemItem WHERE IdContagem = @id",
                new { id = contagem.IdContagem }).Single(i => i.IdProduto == arroz.Produto.IdProduto).QtdContada);
        }

        [Fact]
        public void SemDescricaoNaoSalva()
        {
            Sistema.Iniciar();
            var antes = Conexao.Query<int>("SELECT COUNT(*) FROM Contagem").Single();
            var tela = PdvDeTeste.Executar(() => new FormContagem());
            new RoteiroDeTela()
                .Quando("aberta", () => tela.Visible, () => Chamar(tela, "BtnSalvar_Click", null, null))
                .Fazer("sai", () => tela.Close())
                .Rodar(() => tela.ShowDialog());

            Assert.Null(Campo<Contagem>(tela, "_contagem").IdContagem);
            Assert.Equal(antes, Conexao.Query<int>("SELECT COUNT(*) FROM Contagem").Single());
        }

        [Fact]
        public void FechadaDeixaDeOuvirAsLinhasContadas()
        {
            Sistema.Iniciar();
            var evento = typeof(OBTETIX.ConexoesSignalr.ConexaoSignalR_PDV).GetField("EventoHandlerContagemItem",
                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            Func<int> ouvintes = () => ((Delegate)evento.GetValue(null))?.GetInvocationList().Length ?? 0;
            var antes = ouvintes();
            var tela = PdvDeTeste.Executar(() => new FormContagem());
            new RoteiroDeTela().Quando("aberta", () => tela.Visible, () => tela.Close()).Rodar(() => tela.ShowDialog());

            Assert.Equal(antes, ouvintes());
        }
    }
}
