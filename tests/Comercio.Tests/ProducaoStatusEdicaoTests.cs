// In-house production's status register editing a status that its picker finds (OBTETIX.Telas FormCadastroStatusProducao's
// Pesquisar: FormSelecionarStatus), on the replacement.
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.Model.ProducaoModel;
using OBTETIX.Telas.Cadastros;
using OBTETIX.Telas.TelasProducaoInterna;
using Testes.Comum;
using Xunit;
using static Comercio.Tests.RoteiroDeTela;

namespace Comercio.Tests
{
    public class ProducaoStatusEdicaoTests
    {
        [Fact]
        public void StatusEscolhidoNaPesquisaEAlteradoSemRepetirDescricao()
        {
            Sistema.Iniciar();
            var estufa = new StatusProducao { Descricao = "NA ESTUFA", Observacao = "Aquecendo", Cor = "ff008000" };
            estufa.Post();
            new StatusProducao { Descricao = "NA VITRINE", Observacao = "Exposto", Cor = "ff000080" }.Post();
            var tela = PdvDeTeste.Executar(() => new FormCadastroStatusProducao());
            Form pesquisa = null;
            string repetido = null;

            new RoteiroDeTela()
                .Quando("aberta", () => tela.Visible, () => Chamar(tela, "BtnPesquisar_Click", null, null))
                .Quando("pesquisa", () => (pesquisa = Aberta("FormSelecionarStatus")) != null, () =>
                {
                    var texto = Controle<TextBox>(pesquisa, "TxtBoxDescricao");
                    texto.Text = "NA ESTUFA";
                    typeof(FormPesquisaLista<StatusProducao>).GetMethod("TxtBoxDescricao_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(pesquisa, new object[] { texto, new KeyEventArgs(Keys.Enter) });
                })
                .Quando("carregado", () => Aberta("FormSelecionarStatus") == null, () =>
                {
                    Assert.Equal((estufa.idStatusProducao, "Aquecendo"), (Controle<TextBox>(tela, "textBoxCodigo").Text, Controle<RichTextBox>(tela, "richTextBoxObservacao").Text));
                    Controle<TextBox>(tela, "textBoxNome").Text = "NA VITRINE";
                    Chamar(tela, "BtnSalvarGrupo_Click", null, null);
                    repetido = new StatusProducao().Get(false).Single(s => s.idStatusProducao == estufa.idStatusProducao).Descricao;
                    Controle<TextBox>(tela, "textBoxNome").Text = "NA ESTUFA GRANDE";
                    Controle<RichTextBox>(tela, "richTextBoxObservacao").Text = "Fora de uso";
                    Controle<ToggleSwitch>(tela, "toggleSwitchStatusProduto").IsOn = false;
                    Chamar(tela, "BtnSalvarGrupo_Click", null, null);
                })
                .Responder("Status salvo com sucesso", "OK")
                .Fazer("sai", () => tela.Close())
                .Rodar(() => tela.ShowDialog());

            Assert.Equal("NA ESTUFA", repetido);
            var salvo = new StatusProducao().Get(false).Single(s => s.idStatusProducao == estufa.idStatusProducao);
            Assert.Equal(("NA ESTUFA GRANDE", "Fora de uso", true), (salvo.Descricao, salvo.Observacao, salvo.Inativo));
            Assert.Empty(new StatusProducao().GetDescricao("NA ESTUFA").Where(s => s.Descricao == "NA ESTUFA"));
        }
    }
}
