using System.Windows.Forms;
using OBTETIX.Telas.Cadastros.CadCliente;
using Xunit;
using static Cadastros.Tests.Dialogos;

namespace Cadastros.Tests
{
    /// <summary>
    /// The CPF or CNPJ asked for on the sale's receipt (NFC-e); the screen is shown under Xvfb.
    /// </summary>
    public class ClienteTests
    {
        public ClienteTests() => Sistema.Iniciar();

        [Fact]
        public void CpfNaNotaAceitaCpfValidoSemNome()
        {
            var consumidor = Executar(() =>
            {
                using (var form = new FormInformarCPFVenda())
                {
                    form.Show();
                    Controle<MaskedTextBox>(form, "maskedTextBoxCNPJCPF").Text = "52998224725";
                    Assert.False(Controle<Label>(form, "labelInvalido").Visible);
                    Controle<Button>(form, "ButtonConfirmar").PerformClick();
                    Assert.False(form.Visible);
                    return form.Consumidor;
                }
            });
            Assert.Equal("52998224725", consumidor.CNPJ_CPF);
            Assert.Equal("NOME NAO INFORMADO", consumidor.Nome);
            Assert.Equal("0000000001", consumidor.idEmpresa);
        }

        [Fact]
        public void CpfNaNotaRecusaCpfInvalidoEOCnpjDaPropriaEmpresa()
        {
            Executar(() =>
            {
                using (var form = new FormInformarCPFVenda())
                {
                    form.Show();
                    var numero = Controle<MaskedTextBox>(form, "maskedTextBoxCNPJCPF");
                    var aviso = Controle<Label>(form, "labelInvalido");

                    numero.Text = "12345678900";
                    Assert.True(aviso.Visible);
                    Assert.Equal("CPF inválido", aviso.Text);
                    Controle<Button>(form, "ButtonConfirmar").PerformClick();
                    Assert.True(form.Visible);
                    Assert.Null(form.Consumidor);

                    Controle<ComboBox>(form, "comboBoxTipo").SelectedIndex = 1;
                    numero.Text = "11222333000181";
                    Assert.True(aviso.Visible);
                    Assert.Equal("Não é possível emitir uma NFCe para você mesmo", aviso.Text);
                    Controle<Button>(form, "ButtonConfirmar").PerformClick();
                    Assert.True(form.Visible);
                    Assert.Null(form.Consumidor);
                    return 0;
                }
            });
        }
    }
}
