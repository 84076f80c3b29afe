// Operation natures: the nature register (OBTETIX.Telas CadastroNaturezaOperacao) opened from the stand-alone
// NFe (FormNFeAvulsa), created, found, changed and deactivated, and picked on the NFe, on the replacement.
using System;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.NaturezaDeOperacao;
using OBTETIX.Telas.Cadastros.CadNaturezaDeOperacao;
using OBTETIX.Telas.NFe_NFCe.NFeAvulsa;
using Xunit;

namespace Registros.Tests
{
    public class NaturezaOperacaoTests : IDisposable
    {
        public NaturezaOperacaoTests()
        {
            Tela.Iniciar();
            // The licence's answer carries the date from which the NFe asks for the intermediary (production).
            OBTETIX.Model.Configuracao.ConfiguracaoSistema.ObjetoPeltaLin.DataNotaTecnica = new DateTime(2023, 4, 3);
        }

        public void Dispose() => Tela.FecharTudo();

        [Fact]
        public void NaturezaCadastradaNaNotaPesquisadaAlteradaEInativada()
        {
            var nfe = Tela.Abrir(() => new FormNFeAvulsa());
            Form Cadastro()
            {
                Tela.Chamar(nfe, "labelCadastrarNatOp_Click");
                return Tela.Janela<CadastroNaturezaOperacao>();
            }
            var cad = Cadastro();
            Tela.Clicar(cad, "buttonSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "labelDescricao") == "Preencha este campo", "vazio");
            foreach (var descricao in new[] { "REMESSA PARA CONSERTO", "DEVOLUCAO DE COMPRA" })
            {
                if (cad == null) cad = Cadastro();
                Tela.Texto(cad, "textBoxDescricao", descricao);
                Tela.Clicar(cad, "buttonSalvar");
                Assert.Equal("Natureza de operação salva.", Tela.Responder());
                Tela.Fechou(cad);
                cad = null;
            }
            var remessa = new NaturezaDeOperacao().GetDescricao("REMESSA PARA CONSERTO").Single();
            Assert.False(remessa.Inativo);
            Assert.Equal(OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, remessa.IdEmpresa);

            // Found and renamed; another nature's description is refused.
            cad = Cadastro();
            Tela.Clicar(cad, "buttonPesquisar");
            Tela.Pesquisar("REMESSA PARA CONSERTO");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxDescricao").Text == "REMESSA PARA CONSERTO", "pesquisada");
            Tela.Texto(cad, "textBoxDescricao", "DEVOLUCAO DE COMPRA");
            Tela.Clicar(cad, "buttonSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "labelDescricao") == "Natureza de operação já cadastrada", "repetida");
            Tela.Texto(cad, "textBoxDescricao", "REMESSA PARA CONSERTO OU REPARO");
            Tela.Clicar(cad, "buttonSalvar");
            Assert.Equal("Natureza de operação salva.", Tela.Responder());
            Tela.Fechou(cad);
            Assert.Equal("REMESSA PARA CONSERTO OU REPARO", new NaturezaDeOperacao().GetIdNaturezaDeOperacao(remessa.IdNaturezaDeOperacao).Descricao);

            // Picked on the NFe: its nature of operation.
            Tela.Chamar(nfe, "labelNatOp_Click");
            Tela.Pesquisar("CONSERTO OU REPARO");
            Tela.Esperar(() => Tela.Controle<Control>(nfe, "textBoxNatOp").Text == "REMESSA PARA CONSERTO OU REPARO", "natureza da nota");

            // Deactivated: the search no longer offers it.
            cad = Cadastro();
            Tela.Clicar(cad, "buttonPesquisar");
            Tela.Pesquisar("DEVOLUCAO DE COMPRA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxDescricao").Text == "DEVOLUCAO DE COMPRA", "pesquisada");
            Tela.Ui(() => Tela.Controle<CheckBox>(cad, "checkBoxInativo").Checked = true);
            Tela.Clicar(cad, "buttonSalvar");
            Assert.Equal("Natureza de operação salva.", Tela.Responder());
            Tela.Fechou(cad);
            Assert.True(new NaturezaDeOperacao().GetDescricao("DEVOLUCAO DE COMPRA").Single().Inativo);
            var pesquisa = Tela.Ui(() => new FormPesquisarNaturezaOperacao());
            Tela.Acao(() => pesquisa.ShowDialog());
            var grid = Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(Tela.Janelas("Pesquisar Natureza de Operação"), "gridViewPesquisa");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) > 0, "naturezas");
            Assert.DoesNotContain("DEVOLUCAO DE COMPRA", Tela.Ui(() => Enumerable.Range(0, grid.RowCount).Select(i => (string)((System.Data.DataRowView)grid.GetRow(i))["Descricao"]).ToList()));
            Tela.Ui(() => pesquisa.Close());
        }
    }
}
