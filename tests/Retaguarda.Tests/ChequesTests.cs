using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.ConsultaChequeModel;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.Telas.TelasCheque;
using Xunit;

namespace Retaguarda.Tests
{
    /// <summary>
    /// Cheques as the back office's Cheques tile opens them (FormConsultaCheque): registered,
    /// refused when incomplete, asked about when repeated, and cleared to the bank.
    /// </summary>
    public class ChequesTests : IDisposable
    {
        public ChequesTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static void Preencher(Form cad, string nome, string numero, string valor)
        {
            Tela.Texto(cad, "textBoxNome", nome);
            Tela.Texto(cad, "textEditBanco", "1");
            Tela.Chamar(cad, "textEditBanco_Leave");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textEditBanco").Text == "001", "banco");
            Tela.Texto(cad, "textEditAgencia", "3344");
            Tela.Texto(cad, "textEditConta", "556677");
            Tela.Texto(cad, "textEditDigitoConta", "8");
            Tela.Texto(cad, "textEditNumeroCheque", numero);
            Tela.Ui(() => Tela.Controle<DevExpress.XtraEditors.TextEdit>(cad, "textEditValor").EditValue = valor);
        }

        private static void Salvar(Form cad)
        {
            Tela.Clicar(cad, "buttonSalvar");
            // Taking a cheque with no responsible client asks for the permission (the logged-in ADM's password).
            Tela.Autorizar(3);
            Tela.Autorizar(3);
        }

        [Fact]
        public void ChequesCadastradosRepetidoPerguntadoEBaixados()
        {
            var consulta = Tela.Abrir(() => new FormConsultaCheque());
            Tela.Clicar(consulta, "buttonNovo");
            var cad = Tela.Janela<FormCadastroChequeVenda>();
            Tela.Clicar(cad, "buttonSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "labelNome") == "Preencha este campo", "vazio");
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "labelBanco"));
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "labelNumero"));

            Preencher(cad, "JOAO DA SILVA", "000101", "150,75");
            Salvar(cad);
            Assert.Equal("Cheque cadastrado com sucesso!", Tela.Responder());
            Tela.Fechou(cad);

            // The same number on the same account: asked, and "Não" keeps it out.
            Tela.Clicar(consulta, "buttonNovo");
            cad = Tela.Janela<FormCadastroChequeVenda>();
            Preencher(cad, "JOAO DA SILVA", "000101", "99");
            Salvar(cad);
            Assert.Equal("Ja existe 1 registro deste mesmo cheque no sistema!\nDeseja continuar?", Tela.Responder("Não"));
            Tela.Texto(cad, "textEditNumeroCheque", "000102");
            Salvar(cad);
            Assert.Equal("Cheque cadastrado com sucesso!", Tela.Responder());
            Tela.Fechou(cad);

            var cheques = Conexao.Query<Cheque>("SELECT * FROM Cheque WHERE Nome = 'JOAO DA SILVA' ORDER BY Numero").ToList();
            Assert.Equal(new long[] { 101, 102 }, cheques.Select(c => c.Numero));
            Assert.Equal(new[] { 150.75m, 99m }, cheques.Select(c => c.Valor));
            Assert.All(cheques, c => Assert.Equal(StatusCheque.Aberto, c.Status));
            Assert.Single(cheques.Select(c => c.IdConta).Distinct());

            // Both cleared to the bank.
            var grid = Tela.Campo<GridView>(consulta, "gridViewConsultaCheque");
            Tela.Marcar(grid, r => ((ConsultaCheque)r).Numero == 101);
            Tela.Marcar(grid, r => ((ConsultaCheque)r).Numero == 102);
            Tela.Esperar(() => Tela.Controle<Control>(consulta, "labelChequesSelecionados").Text == "2", "dois selecionados");
            Tela.Clicar(consulta, "buttonBaixar");
            var baixa = Tela.Janela<FormBaixarCheque>();
            Tela.Ui(() => Tela.Controle<CheckBox>(baixa, "checkBoxBanco").Checked = false);
            Tela.Clicar(baixa, "buttonConfirmar");
            Tela.Esperar(() => Tela.Erro(baixa, "labelDestino") == "Preencha este campo", "destino");
            Tela.Ui(() => Tela.Controle<CheckBox>(baixa, "checkBoxBanco").Checked = true);
            Tela.Clicar(baixa, "buttonConfirmar");
            Assert.Equal("Deseja realmente baixar estes 2 cheques?", Tela.Responder("Sim"));
            Tela.Autorizar(3);
            Assert.Equal("Baixa concluída com sucesso!", Tela.Responder());
            Tela.Fechou(baixa);
            cheques = Conexao.Query<Cheque>("SELECT * FROM Cheque WHERE Nome = 'JOAO DA SILVA' ORDER BY Numero").ToList();
            Assert.All(cheques, c => Assert.Equal(StatusCheque.Baixado, c.Status));
            Assert.All(cheques, c => Assert.Equal("Banco", c.Destino));
        }
    }
}
