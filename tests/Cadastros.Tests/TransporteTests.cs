using System.Collections.Generic;
using System.Windows.Forms;
using OBTETIX.Model.TransportadoraModel;
using OBTETIX.Telas.Cadastros.Transporte;
using Xunit;
using static Cadastros.Tests.Dialogos;

namespace Cadastros.Tests
{
    /// <summary>
    /// The carrier's drivers (used by the MDF-e): a driver joins the list only with a valid CPF
    /// not already on it.
    /// </summary>
    public class TransporteTests
    {
        [Fact]
        public void CondutorSoEntraComCpfValidoENaoRepetido()
        {
            var lista = new List<TransportadoraCondutor> { new TransportadoraCondutor { Nome = "JOSE", CPF = "529.982.247-25" } };
            Executar(() =>
            {
                using (var form = new FormCondutores(lista))
                {
                    form.Show();
                    var cpf = Controle<TextBox>(form, "textBoxCPF");
                    var confirmar = Controle<Button>(form, "buttonConfirmar");
                    Controle<TextBox>(form, "textBoxNome").Text = "ANA";

                    cpf.Text = "123.456.789-00";
                    confirmar.PerformClick();
                    Assert.Equal("CPF inválido", Erro(Controle<Label>(form, "labelCPF")));

                    cpf.Text = "52998224725";
                    confirmar.PerformClick();
                    Assert.Equal("Condutor já incluído", Erro(Controle<Label>(form, "labelCPF")));
                    Assert.True(form.Visible);
                    Assert.Single(lista);

                    cpf.Text = "123.456.789-09";
                    confirmar.PerformClick();
                    Assert.False(form.Visible);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    return 0;
                }
            });
            Assert.Equal(2, lista.Count);
            Assert.Equal("ANA", lista[1].Nome);
            Assert.Equal("12345678909", lista[1].CPF);
        }
    }
}
