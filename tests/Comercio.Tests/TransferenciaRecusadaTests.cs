// A transfer between stores refused by the receiving store (OBTETIX.Telas FormListaTransferencia's pending list,
// FormFinalizarTransferencia's Recusar with its reason), on the replacement.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelTransferencia;
using OBTETIX.SharedModel.SharedTransferencia;
using OBTETIX.Telas.FormsTransferencia;
using OBTETIX.ValidaProduto;
using Testes.Comum;
using Xunit;
using static Comercio.Tests.RoteiroDeTela;

namespace Comercio.Tests
{
    public class TransferenciaRecusadaTests
    {
        private static void Incluir(Form tela, string pesquisa, decimal quantidade)
        {
            var caixa = Controle<TextBox>(tela, "textBoxPesquisa");
            caixa.Text = pesquisa;
            Chamar(tela, "textBoxPesquisa_KeyDown", caixa, new KeyEventArgs(Keys.Return));
            Controle<NumericUpDown>(tela, "numericUpDownQtdIncluir").Value = quantidade;
            Chamar(tela, "buttonIncluir_Click", null, null);
        }

        [Fact]
        public void DestinoRecusaComMotivoETudoVoltaParaAOrigem()
        {
            Sistema.Iniciar(LicencaAtivacao.IdProdutoApiMultLoja);
            var filial = EstoqueDeTeste.Filial();
            var origem = ConfiguracaoSistema.EmpresaSelecionada;
            var arroz = EstoqueDeTeste.Produto("RECUSADO ARROZ", 10m, 12m, 18m, 10m);
            var feijao = EstoqueDeTeste.Produto("RECUSADO FEIJAO", 5m, 6m, 9m, 10m);
            var lista = PdvDeTeste.Executar(() => new FormListaTransferencia());
            FormTransferencia tela = null;
            new RoteiroDeTela()
                .Fazer("nova", () => Chamar(lista, "buttonNovo_Click", null, null))
                .Quando("transferencia", () => (tela = (FormTransferencia)Aberta("FormTransferencia")) != null, () =>
                {
                    Incluir(tela, "RECUSADO ARROZ", 4);
                    Incluir(tela, "RECUSADO FEIJAO", 3);
                    Chamar(tela, "buttonFinalizar_Click", null, null);
                })
                .Responder("finalizar esta transferência", "Sim")
                .Responder("Imprimir comprovante", "Não")
                .Quando("lista", () => Aberta("FormTransferencia") == null, () => lista.Close())
                .Rodar(() => lista.ShowDialog());
            var id = Campo<Transferencia>(tela, "_transferenciaAtual").idTransferencia;
            Assert.Equal((6m, 7m), (EstoqueDeTeste.Estoque(arroz), EstoqueDeTeste.Estoque(feijao)));

            // The destination store opens it from its pending list and refuses it: a reason too short first.
            EstoqueDeTeste.Selecionar(filial);
            int rejeitadas = -1;
            bool curtoRecusado = false;
            try
            {
                var recebidas = PdvDeTeste.Executar(() => new FormListaTransferencia());
                Form receber = null, motivo = null;
                new RoteiroDeTela()
                    .Quando("pendentes", () => recebidas.Visible, () =>
                    {
                        var grid = Campo<GridView>(recebidas, "gridViewTransferencias");
                        grid.FocusedRowHandle = grid.LocateByValue("idTransferencia", id);
                        Chamar(recebidas, "gridViewTransferencias_KeyDown", grid, new KeyEventArgs(Keys.Return));
                    })
                    .Quando("recebimento", () => (receber = Aberta("FormFinalizarTransferencia")) != null,
                        () => Chamar(receber, "buttonRecusar_Click", null, null))
                    .Quando("motivo curto", () => (motivo = Aberta("FormMotivoCancelamento")) != null, () =>
                    {
                        Controle<Control>(motivo, "textEditMotivoCancelamento").Text = "AVARIADO";
                        Chamar(motivo, "buttonConfirmar_Click", null, null);
                        curtoRecusado = motivo.Visible && Campo<string>(motivo, "Motivo") == null;
                        Controle<Control>(motivo, "textEditMotivoCancelamento").Text = "MERCADORIA CHEGOU AVARIADA";
                        Chamar(motivo, "buttonConfirmar_Click", null, null);
                    })
                    .Responder("rejeitada com sucesso", "OK")
                    .Quando("rejeitadas", () => Aberta("FormFinalizarTransferencia") == null, () =>
                    {
                        Chamar(recebidas, "labelAbertos_Click", Controle<Label>(recebidas, "labelRejeitadas"), null);
                        rejeitadas = Campo<GridView>(recebidas, "gridViewTransferencias").LocateByValue("idTransferencia", id);
                        recebidas.Close();
                    })
                    .Rodar(() => recebidas.ShowDialog());
            }
            finally
            {
                EstoqueDeTeste.Selecionar(origem);
            }

            Assert.True(curtoRecusado);
            Assert.True(rejeitadas >= 0);
            var recusada = Conexao.Query<Transferencia>("SELECT * FROM Transferencia WHERE idTransferencia = @id", new { id }).Single();
            Assert.Equal((StatusTransferencia.Rejeitada, "MERCADORIA CHEGOU AVARIADA"), (recusada.StatusTransferencia, recusada.Motivo));
            Assert.Equal((10m, 10m), (EstoqueDeTeste.Estoque(arroz), EstoqueDeTeste.Estoque(feijao)));
            Assert.Equal((0m, 0m), (EstoqueDeTeste.Estoque(arroz, filial.Empresa.IdEmpresa), EstoqueDeTeste.Estoque(feijao, filial.Empresa.IdEmpresa)));
        }
    }
}
