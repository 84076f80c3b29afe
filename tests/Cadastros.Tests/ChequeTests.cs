using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.Telas.TelasCheque;
using Xunit;
using static Cadastros.Tests.Dialogos;

namespace Cadastros.Tests
{
    /// <summary>
    /// Reading a cheque by its CMC-7 line (typed or from the reader) on FormLeituraCheque.
    /// </summary>
    public class ChequeTests
    {
        [Fact]
        public void Cmc7SeparaBancoAgenciaCompensacaoNumeroEConta()
        {
            var dados = Executar(() =>
            {
                using (var form = new FormLeituraCheque())
                {
                    form.Show();
                    Controle<TextEdit>(form, "textEditCMC7").Text = "34112345 0180001236 000001234567";
                    Assert.Equal("Comp: 018 Banco: 341 AG: 1234 CC: 1234567 Nº: 000123", Controle<Label>(form, "labelInfosCheque").Text);
                    Controle<Button>(form, "buttonConfirmar").PerformClick();
                    Assert.False(form.Visible);
                    return form.Dados;
                }
            });
            Assert.Equal("341", dados["Banco"]);
            Assert.Equal("1234", dados["Agencia"]);
            Assert.Equal("018", dados["Compensasao"]);
            Assert.Equal("000123", dados["Numero"]);
            Assert.Equal("1234567", dados["Conta"]);
        }

        [Fact]
        public void Cmc7IncompletoNaoConfirma()
        {
            Executar(() =>
            {
                using (var form = new FormLeituraCheque())
                {
                    form.Show();
                    Controle<TextEdit>(form, "textEditCMC7").Text = "34112345 0180001236";
                    Assert.Equal("CMC-7 Inválido", Controle<Label>(form, "labelInfosCheque").Text);
                    Controle<Button>(form, "buttonConfirmar").PerformClick();
                    Assert.True(form.Visible);
                    Assert.Null(form.Dados);
                    Assert.Equal("CMC7 Inválido", Erro(Controle<Label>(form, "labelInfo")));
                    return 0;
                }
            });
        }
    }
}
