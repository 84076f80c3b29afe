using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas;
using OBTETIX.Telas.AbrirEncerrarCaixa;
using OBTETIX.Telas.Informativas.EncerramentoCaixa;
using OBTETIX.Telas.TelasPDV;
using OBTETIX.Util.Extendidos;
using Testes.Comum;
using Xunit;
using static Comercio.Tests.PdvDeTeste;

namespace Comercio.Tests
{
    /// <summary>
    /// The till on the replacement: opened as the PDV opens it (ValidarCaixa, FormAbrirCaixa),
    /// a top-up and a withdrawal (FormSangriaSuprimento), closed from the closing screen (F10: FormEncerramentoCaixa,
    /// FormEncerrarCaixa) with its totals.
    /// </summary>
    public class CaixaTests
    {
        public CaixaTests() => Sistema.Iniciar();

        private static void Lancar(string tipo, decimal valor, string descricao) =>
            Executar(() => new FormSangriaSuprimento().Abrir(), Passos(
                () =>
                {
                    var tela = Aberta<FormSangriaSuprimento>();
                    if (tela == null) return false;
                    var tipos = Controle<ComboBox>(tela, "comboBoxTipo");
                    tipos.SelectedIndex = tipos.Items.IndexOf(tipo);
                    var formas = Controle<ComboBox>(tela, "comboBoxFormaPagamento");
                    formas.SelectedIndex = formas.Items.Cast<FrmPagamento>().ToList().FindIndex(f => f.FormaPagamentoNFe == "fpDinheiro");
                    Controle<TextBox>(tela, "textBoxDescricao").Text = descricao;
                    Controle<NumericUpDown>(tela, "textBoxValor").Value = valor;
                    Clicar(Controle<Button>(tela, "BtnLancar"));
                    return true;
                },
                () => Mensagem() == "Lançamento efetuado com sucesso!\nDestaque o seu comprovante." && Responder("OK")));

        [Fact]
        public void AbreLancaEEncerraOCaixaComSeusTotais()
        {
            // The user's earlier till, if another test left one open, is closed first.
            var usuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario;
            var empresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            var anterior = new Caixa().GetAbertoidUsuario(usuario, empresa);
            if (anterior != null) { anterior.DataFechamento = System.DateTime.Now; anterior.Put(); }

            string erroNumero = null;
            var caixa = Executar(() => ValidarCaixa.ValidarCaixaAberto(), Passos(
                () =>
                {
                    var tela = Aberta<FormAbrirCaixa>();
                    if (tela == null) return false;
                    Controle<TextBox>(tela, "TxtBoxNumeroCaixa").Text = "";
                    Clicar(Controle<Button>(tela, "BtnConfirmar"));
                    return true;
                },
                () =>
                {
                    var tela = Aberta<FormAbrirCaixa>();
                    erroNumero = Erro(Controle<Label>(tela, "LabelNumeroCaixa"));
                    if (string.IsNullOrEmpty(erroNumero)) return false;
                    Controle<TextBox>(tela, "TxtBoxNumeroCaixa").Text = "7";
                    Controle<NumericUpDown>(tela, "textBoxValorAbertura").Value = 150m;
                    Clicar(Controle<Button>(tela, "BtnConfirmar"));
                    return true;
                },
                () => Mensagem()?.StartsWith("Caixa aberto com sucesso!") == true && Responder("OK")));

            Assert.Equal("Preencha este campo", erroNumero);
            Assert.Equal(7, caixa.NumeroCaixa);
            Assert.Equal(150m, caixa.ValorAbertura);
            Assert.Equal(caixa.idCaixa, new Caixa().GetAbertoidUsuario(usuario, empresa).idCaixa);

            Lancar("SUPRIMENTO", 50m, "reforco de troco");
            Lancar("SANGRIA", 30m, "retirada para o cofre");
            var movimentos = new FinanceiroMovimento().GetidCaixa(caixa.idCaixa);
            var tipos = new FinanceiroMovimentoTipo().Get(null);
            string Tipo(FinanceiroMovimento m) => tipos.First(t => t.idFinanceiroMovimentoTipo == m.idFinanceiroMovimentoTipo).Descricao;
            Assert.Equal(new[] { ("TROCO INICIAL", 150m), ("SUPRIMENTO", 50m), ("SANGRIA", 30m) },
                movimentos.OrderBy(m => m.Data).Select(m => (Tipo(m), m.TotalLiquido)));
            Assert.Equal("RETIRADA PARA O COFRE", movimentos.Single(m => Tipo(m) == "SANGRIA").Descricao);

            string totalEmCaixa = null;
            List<FinanceiroMovimentoFormaPagamento> totais = null;
            Executar(() => new FormEncerramentoCaixa(false, caixa).Abrir(), Passos(
                () =>
                {
                    var tela = Aberta<FormEncerramentoCaixa>();
                    if (tela == null) return false;
                    totalEmCaixa = Controle<Label>(tela, "labelTotalEmCaixa").Text;
                    Clicar(Controle<Button>(tela, "BtnEncerrarCaixa"));
                    return true;
                },
                () =>
                {
                    var tela = Aberta<FormEncerrarCaixa>();
                    if (tela == null) return false;
                    totais = (List<FinanceiroMovimentoFormaPagamento>)Controle<DevExpress.XtraGrid.GridControl>(tela, "gridControlFormasPagamento").DataSource;
                    Controle<NumericUpDown>(tela, "numericUpDownValorEncerramento").Value = 170m;
                    Clicar(Controle<Button>(tela, "buttonEncerrar"));
                    return true;
                },
                () => Mensagem() == "Encerrar o caixa 7 com R$ 170,00?" && Responder("Sim"),
                () => Mensagem() == "Caixa 7 encerrado!" && Responder("OK"),
                () => Mensagem()?.StartsWith("Não há mais caixas abertos!") == true && Responder("Sim")));

            Assert.Equal("R$ 170,00", totalEmCaixa);
            Assert.Equal(170m, totais.Single(t => t.DescricaoFormaPagamento == "DINHEIRO").Valor);
            var encerrado = new Caixa().GetIdCaixa(caixa.idCaixa);
            Assert.NotNull(encerrado.DataFechamento);
            Assert.Equal(170m, encerrado.ValorEncerramento);

            // The same number can't be opened again on the same day.
            string aviso = null;
            var outro = Executar(() => ValidarCaixa.ValidarCaixaAberto(), Passos(
                () =>
                {
                    var tela = Aberta<FormAbrirCaixa>();
                    if (tela == null) return false;
                    Controle<TextBox>(tela, "TxtBoxNumeroCaixa").Text = "7";
                    Clicar(Controle<Button>(tela, "BtnConfirmar"));
                    return true;
                },
                () => (aviso = Mensagem()) != null && Responder("OK"),
                () => { Clicar(Controle<Button>(Aberta<FormAbrirCaixa>(), "BtnSair")); return true; }));
            Assert.Equal("Caixa 7 já foi utilizado hoje!\n\nAbra o caixa com um número diferente!", aviso);
            Assert.Null(outro);
        }
    }
}
