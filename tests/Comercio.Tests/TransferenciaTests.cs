using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model.ModelTransferencia;
using OBTETIX.SharedModel.SharedTransferencia;
using OBTETIX.Telas.FormsTransferencia;
using OBTETIX.ValidaProduto;
using Testes.Comum;
using Xunit;
using static Comercio.Tests.RoteiroDeTela;

namespace Comercio.Tests
{
    /// <summary>
    /// A transfer between stores (menu Transferência, with the multi-store licence product): sent by the origin,
    /// received by the destination with what really arrived, on the replacement.
    /// </summary>
    public class TransferenciaTests
    {
        private static void Pesquisa(Form tela, string texto)
        {
            var caixa = Controle<TextBox>(tela, "textBoxPesquisa");
            caixa.Text = texto;
            Chamar(tela, "textBoxPesquisa_KeyDown", caixa, new KeyEventArgs(Keys.Return));
        }

        private static void Incluir(Form tela, decimal quantidade)
        {
            Controle<NumericUpDown>(tela, "numericUpDownQtdIncluir").Value = quantidade;
            Chamar(tela, "buttonIncluir_Click", null, null);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EmUsoNoutroComputadorAvisaEFechaSemLiberarOUso(bool edicao)
        {
            Sistema.Iniciar(LicencaAtivacao.IdProdutoApiMultLoja);
            var filial = EstoqueDeTeste.Filial();
            var origem = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada;
            var emUso = new Transferencia
            {
                idEmpresa = origem.IdEmpresa, idEmpresaOrigen = origem.IdEmpresa, idEmpresaDestino = filial.Empresa.IdEmpresa,
                DataCriado = System.DateTime.Now, StatusTransferencia = StatusTransferencia.Pendente,
                EmUso = true, NomeComputadorEmUso = "OUTRO-CAIXA"
            }.Post();

            new RoteiroDeTela()
                .Responder("em uso no computador OUTRO-CAIXA", "OK")
                .Rodar(() => (edicao ? (Form)new FormTransferencia(emUso.idTransferencia) : new FormFinalizarTransferencia(emUso.idTransferencia)).ShowDialog());

            var depois = Conexao.Query<Transferencia>("SELECT * FROM Transferencia WHERE idTransferencia = @id", new { id = emUso.idTransferencia }).Single();
            Assert.Equal((true, "OUTRO-CAIXA"), (depois.EmUso, depois.NomeComputadorEmUso));
        }

        [Fact]
        public void OrigemEnviaEDestinoRecebeOQueChegou()
        {
            Sistema.Iniciar(LicencaAtivacao.IdProdutoApiMultLoja);
            var filial = EstoqueDeTeste.Filial();
            var origem = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada;
            var arroz = EstoqueDeTeste.Produto("TRANSFERIDO ARROZ", 10m, 12m, 18m, 10m);
            var feijao = EstoqueDeTeste.Produto("TRANSFERIDO FEIJAO", 5m, 6m, 9m, 10m);
            var lista = PdvDeTeste.Executar(() => new FormListaTransferencia());
            FormTransferencia tela = null;
            // The user's profile lacks the transfer beyond stock, and the access asks for no password.
            var semEstoque = CarregarAcessos.AcessosDoSistema.Single(a => a.CodigoAcesso == "TRANSFERENCIA-ESTOQUE-ZERADO");
            var (permitidos, pedeSenha) = (CarregarAcessos.AcessosDoPerfil, semEstoque.PedeSenha);
            CarregarAcessos.AcessosDoPerfil = permitidos.Where(a => a.idAcessos != semEstoque.idAcessos).ToList();
            semEstoque.PedeSenha = false;
            try
            {
                new RoteiroDeTela()
                    .Fazer("nova", () => Chamar(lista, "buttonNovo_Click", null, null))
                    .Quando("transferencia", () => (tela = (FormTransferencia)Aberta("FormTransferencia")) != null, () => Chamar(tela, "buttonSalvar_Click", null, null))
                    .Responder("incluir um produto na transferência antes de salvar", "OK")
                    .Fazer("codigo que nao existe", () => Pesquisa(tela, "999999"))
                    .Responder("Nenhum produto encontrado", "OK")
                    .Fazer("arroz pelo codigo", () => { Pesquisa(tela, arroz.ProdutoChamada.Chamada.ToString()); Incluir(tela, 5); })
                    .Fazer("feijao pela descricao", () => { Pesquisa(tela, "TRANSFERIDO FEIJAO"); Incluir(tela, 3); })
                    .Fazer("arroz alterado alem do estoque", () =>
                    {
                        var grid = Campo<GridView>(tela, "gridViewProdutos");
                        grid.FocusedRowHandle = grid.LocateByValue("Descricao", "TRANSFERIDO ARROZ");
                        Chamar(tela, "gridViewProdutos_RowClick", grid, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), grid.FocusedRowHandle));
                        Incluir(tela, 50);
                    })
                    .Quando("acesso negado", () => Aberta("FormAcessoNegado") != null, () => Chamar(Aberta("FormAcessoNegado"), "ButtonOk_Click", null, null))
                    .Responder("Produto sem estoque", "OK")
                    .Fazer("finalizar", () => Chamar(tela, "buttonFinalizar_Click", null, null))
                    .Responder("finalizar esta transferência", "Sim")
                    .Responder("Imprimir comprovante", "Não")
                    .Quando("lista", () => Aberta("FormTransferencia") == null, () => lista.Close())
                    .Rodar(() => lista.ShowDialog());
            }
            finally
            {
                CarregarAcessos.AcessosDoPerfil = permitidos;
                semEstoque.PedeSenha = pedeSenha;
            }

            var enviada = Conexao.Query<Transferencia>("SELECT * FROM Transferencia WHERE idTransferencia = @id",
                new { id = Campo<Transferencia>(tela, "_transferenciaAtual").idTransferencia }).Single();
            Assert.Equal(StatusTransferencia.Pendente, enviada.StatusTransferencia);
            Assert.Equal((5m, 7m), (EstoqueDeTeste.Estoque(arroz), EstoqueDeTeste.Estoque(feijao)));
            Assert.Equal(0m, EstoqueDeTeste.Estoque(arroz, filial.Empresa.IdEmpresa));

            // The destination store receives it: two of the three beans arrived.
            EstoqueDeTeste.Selecionar(filial);
            try
            {
                var receber = PdvDeTeste.Executar(() => new FormFinalizarTransferencia(enviada.idTransferencia));
                new RoteiroDeTela()
                    .Quando("aberta", () => receber.Visible, () =>
                    {
                        var grid = Campo<GridView>(receber, "gridViewProdutos");
                        for (int h = 0; h < grid.RowCount; h++)
                        {
                            var item = (TransferenciaItens)grid.GetRow(h);
                            grid.FocusedRowHandle = h;
                            grid.FocusedColumn = grid.Columns["QtdAceita"];
                            grid.SetRowCellValue(h, grid.Columns["QtdAceita"], item.idProduto == feijao.Produto.IdProduto ? 2m : item.QtdTransferida);
                        }
                        Chamar(receber, "buttonAceitar_Click", null, null);
                    })
                    .Responder("aceitar esta transferência", "Sim")
                    .Responder("quantidades divergentes", "Sim")
                    .Responder("recebida com sucesso", "OK")
                    .Rodar(() => receber.ShowDialog());
            }
            finally
            {
                EstoqueDeTeste.Selecionar(origem);
            }

            Assert.Equal(StatusTransferencia.Finalizada, Conexao.Query<Transferencia>("SELECT * FROM Transferencia WHERE idTransferencia = @id",
                new { id = enviada.idTransferencia }).Single().StatusTransferencia);
            Assert.Equal((5m, 2m), (EstoqueDeTeste.Estoque(arroz, filial.Empresa.IdEmpresa), EstoqueDeTeste.Estoque(feijao, filial.Empresa.IdEmpresa)));
            // The bean that didn't arrive goes back to the origin.
            Assert.Equal(8m, EstoqueDeTeste.Estoque(feijao));
        }
    }
}
