using System.Windows.Forms;
using OBTETIX.Telas.Cadastros.CadCliente;
using Xunit;
using static Cadastros.Tests.Dialogos;

namespace Cadastros.Tests
{
    /// <summary>
    /// The customer's CPF/CNPJ and address rules before saving (CadastroDeCliente, shown under
    /// Xvfb); a refused record never reaches the database.
    /// </summary>
    public class CadastroDeClienteTests
    {
        public CadastroDeClienteTests() => Sistema.Iniciar();

        [Fact]
        public void CadastroRecusaCpfInvalidoEnderecoCurtoECepIncompleto()
        {
            var erros = Executar(() =>
            {
                using (var form = new CadastroDeCliente())
                {
                    form.Show();
                    Controle<MaskedTextBox>(form, "maskedTextBoxCNPJ").Text = "12345678900";
                    Controle<TextBox>(form, "textBoxRazaoSocial").Text = "MARIA DA SILVA";
                    Controle<TextBox>(form, "textBoxNomeFantasia").Text = "MARIA";
                    Controle<TextBox>(form, "textBoxLogradouro").Text = "Ru";
                    Controle<TextBox>(form, "textBoxNumero").Text = "10";
                    Controle<TextBox>(form, "textBoxMunicipios").Text = "CAMPINAS";
                    Controle<TextBox>(form, "textBoxUf").Text = "SP";
                    Controle<TextBox>(form, "textBoxBairro").Text = "Centro";
                    Controle<MaskedTextBox>(form, "maskedTextBoxCEP").Text = "130100";
                    Controle<Button>(form, "BtnSalvar").PerformClick();

                    // The save stops here: nothing reaches the database.
                    return new[]
                    {
                        Erro(Controle<Label>(form, "labelCNPJCPF")),
                        Erro(Controle<Label>(form, "LabelLogradouro")),
                        Erro(Controle<Label>(form, "LabelCEP")),
                        Erro(Controle<Label>(form, "labelRazao")),
                        Erro(Controle<Label>(form, "LabelBairro")),
                    };
                }
            });
            Assert.Equal("CPF Inválido", erros[0]);
            Assert.Equal("O endereço deve conter no mínimo 3 caractéres!", erros[1]);
            Assert.Equal("Prencha este campo corretamente", erros[2]);
            Assert.Equal("", erros[3]);
            Assert.Equal("", erros[4]);
        }

        [Fact]
        public void CadastroDePessoaJuridicaValidaOCnpj()
        {
            var erro = Executar(() =>
            {
                using (var form = new CadastroDeCliente())
                {
                    form.Show();
                    Controle<ComboBox>(form, "comboBoxTipo").SelectedIndex = 1;
                    Controle<MaskedTextBox>(form, "maskedTextBoxCNPJ").Text = "11222333000180";
                    Controle<TextBox>(form, "textBoxMunicipios").Text = "CAMPINAS";
                    Controle<TextBox>(form, "textBoxUf").Text = "SP";
                    Controle<Button>(form, "BtnSalvar").PerformClick();
                    return Erro(Controle<Label>(form, "labelCNPJCPF"));
                }
            });
            Assert.Equal("CNPJ Inválido", erro);
        }
    }
}
