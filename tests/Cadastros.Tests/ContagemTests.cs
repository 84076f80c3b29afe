using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.SharedModel.Contagem.ViewModels;
using OBTETIX.Telas.TelaContagem;
using Xunit;
using static Cadastros.Tests.Dialogos;

namespace Cadastros.Tests
{
    /// <summary>
    /// Closing a stock count: the differences between the stock before, what moved meanwhile and
    /// what was counted are shown, and the quantities to post are chosen and confirmed.
    /// </summary>
    public class ContagemTests
    {
        private static List<ContagemItemViewModel> Itens() => new List<ContagemItemViewModel>
        {
            new ContagemItemViewModel { CodigoChamada = 1, Descricao = "ARROZ 5KG", QtdAnterior = 10, QtdMovimentada = 3, QtdContada = 12, CasasDecimais = 0 },
            new ContagemItemViewModel { CodigoChamada = 2, Descricao = "QUEIJO KG", QtdAnterior = 2.5m, QtdMovimentada = -0.4m, QtdContada = 1.85m, CasasDecimais = 3 },
        };

        [Fact]
        public void ManterQuantidadeLancaOContadoEConfirmarPergunta()
        {
            var itens = Itens();
            var confirmado = Responder(() =>
            {
                using (var form = new FormAjustarDiferencasContagem(itens))
                {
                    form.Show();
                    Controle<Button>(form, "buttonManterQuantidade").PerformClick();
                    Assert.Equal(new[] { 12m, 1.85m }, itens.Select(i => i.QtdAjustada));
                    Controle<Button>(form, "buttonConfirmar").PerformClick();
                    Assert.False(form.Visible);
                    return form.Confirmado;
                }
            }, () =>
            {
                var pergunta = Mensagem("As quantidades atuais estão corretas?");
                return pergunta != null && Clicar(pergunta, "Sim");
            });
            Assert.True(confirmado);
        }

        [Fact]
        public void ResponderNaoDeixaAContagemAberta()
        {
            var itens = Itens();
            var confirmado = Responder(() =>
            {
                using (var form = new FormAjustarDiferencasContagem(itens))
                {
                    form.Show();
                    Controle<Button>(form, "buttonConfirmar").PerformClick();
                    Assert.True(form.Visible);
                    return form.Confirmado;
                }
            }, () =>
            {
                var pergunta = Mensagem("As quantidades atuais estão corretas?");
                return pergunta != null && Clicar(pergunta, "Não");
            });
            Assert.False(confirmado);
            Assert.All(itens, i => Assert.Equal(0m, i.QtdAjustada));
        }
    }
}
