using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using Xunit;

namespace Helpers.Tests
{
    /// <summary>
    /// The dialogs as the program shows them, answered by a timer on the dialog's own thread
    /// (the tests run under Xvfb).
    /// </summary>
    public class TelasTests
    {
        private static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        private static Form Aberto(string titulo) =>
            Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == titulo && f.Visible);

        /// <summary>
        /// Runs the dialog on an STA thread of its own; responder is called on every tick with
        /// the open form of that title until it returns true.
        /// </summary>
        private static T Responder<T>(Func<T> mostrar, string titulo, Func<Form, bool> responder)
        {
            T resultado = default(T);
            Exception erro = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            var form = Aberto(titulo);
                            if (form == null) return;
                            try
                            {
                                if (responder(form)) timer.Stop();
                            }
                            catch (Exception ex)
                            {
                                // A failed check closes the dialog, so the test ends with it.
                                erro = ex;
                                timer.Stop();
                                form.Close();
                            }
                        };
                        timer.Start();
                        resultado = mostrar();
                    }
                }
                catch (Exception ex) { erro = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "o diálogo não foi respondido");
            if (erro != null) throw erro;
            return resultado;
        }

        [Fact]
        public void PerguntaRespondidaComEnterFicaNoNao()
        {
            var resposta = Responder(() => MessageBoxPDV.Pergunta("Excluir o item?", "Confirmar exclusão"), "Confirmar exclusão", form =>
            {
                Assert.Contains(Todos(form), c => c is Label && c.Text == "Excluir o item?");
                ((Button)form.AcceptButton).PerformClick();
                return true;
            });
            Assert.Equal(DialogResult.No, resposta);

            var sim = Responder(() => MessageBoxPDV.Pergunta("Excluir o item?", "Confirmar exclusão"), "Confirmar exclusão", form =>
            {
                Todos(form).OfType<Button>().First(b => b.Text == "Sim").PerformClick();
                return true;
            });
            Assert.Equal(DialogResult.Yes, sim);
        }

        [Fact]
        public void DecisaoNuncaESempreNaoPerguntam()
        {
            Assert.False(MessageBoxPDV.DialogoDecisao(TipoDecisaoPDV.Nunca, "Imprimir?"));
            Assert.True(MessageBoxPDV.DialogoDecisao(TipoDecisaoPDV.Sempre, "Imprimir?"));
        }

        [Fact]
        public void InputComConfirmacaoSoAceitaOMesmoTexto()
        {
            int tentativas = 0;
            var texto = Responder(() => MessageBoxPDV.Input("Nova senha", "Senha", confirmar: true, tamanhoMinimo: 4), "Nova senha", form =>
            {
                var caixas = Todos(form).OfType<TextBox>().ToList();
                var ok = Todos(form).OfType<Button>().First(b => b.Text == "OK");
                tentativas++;
                caixas[0].Text = "1234";
                // First the confirmation differs and OK keeps the box open; then it matches.
                caixas[1].Text = tentativas == 1 ? "4321" : "1234";
                ok.PerformClick();
                if (tentativas == 1)
                {
                    Assert.True(form.Visible);
                    Assert.Contains(Todos(form), c => c is Label && c.Text == "As informações não conferem.");
                    return false;
                }
                return true;
            });
            Assert.Equal("1234", texto);
            Assert.Equal(2, tentativas);
        }

        [Fact]
        public void InputCanceladoDevolveNulo()
        {
            var texto = Responder(() => MessageBoxPDV.Input("Motivo", "Informe o motivo"), "Motivo", form =>
            {
                Todos(form).OfType<Button>().First(b => b.Text == "Cancelar").PerformClick();
                return true;
            });
            Assert.Null(texto);
        }

        [Fact]
        public void TelaDeEsperaMostraMudaCancelaEFecha()
        {
            OBTETIX.TelaEspera.TelaEspera.Exibir("Carregando", "Passo 1", true);
            try
            {
                Form tela = null;
                // The screen comes up on its own thread.
                Assert.True(SpinWait.SpinUntil(() => (tela = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FormTelaEspera")) != null, 5000));
                Func<string[]> textos = () => (string[])tela.Invoke(new Func<string[]>(() => tela.Controls.OfType<Label>().Select(l => l.Text).ToArray()));
                Assert.Equal(new[] { "Carregando", "Passo 1" }, textos());

                // A null line keeps what it showed.
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem(null, "Passo 2");
                Assert.Equal(new[] { "Carregando", "Passo 2" }, textos());

                Assert.False(OBTETIX.TelaEspera.TelaEspera.Cancelado);
                tela.Invoke(new Action(() => tela.Controls.OfType<Button>().Single().PerformClick()));
                Assert.True(OBTETIX.TelaEspera.TelaEspera.Cancelado);

                OBTETIX.TelaEspera.TelaEspera.Fechar();
                Assert.True(SpinWait.SpinUntil(() => tela.IsDisposed, 5000));
            }
            finally
            {
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            // A new wait starts not cancelled.
            OBTETIX.TelaEspera.TelaEspera.Exibir();
            Assert.False(OBTETIX.TelaEspera.TelaEspera.Cancelado);
            OBTETIX.TelaEspera.TelaEspera.Fechar();
        }

        [Fact]
        public void TelaDeEsperaFechadaSemFecharDaLugarAUmaNova()
        {
            Func<Form> aberta = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FormTelaEspera" && !f.IsDisposed);
            OBTETIX.TelaEspera.TelaEspera.Exibir("Carregando");
            Form tela = null;
            Assert.True(SpinWait.SpinUntil(() => (tela = aberta()) != null, 5000));
            // Closed on its own thread (Alt+F4), not by Fechar: its loop ends.
            tela.Invoke(new Action(tela.Close));
            Assert.True(SpinWait.SpinUntil(() => tela.IsDisposed, 5000));
            try
            {
                OBTETIX.TelaEspera.TelaEspera.Exibir("Gravando", "Passo 1");
                Form nova = null;
                Assert.True(SpinWait.SpinUntil(() => (nova = aberta()) != null, 5000), "a nova tela de espera não abriu");
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem(null, "Passo 2");
                Assert.Equal(new[] { "Gravando", "Passo 2" }, (string[])nova.Invoke(new Func<string[]>(() => nova.Controls.OfType<Label>().Select(l => l.Text).ToArray())));
            }
            finally
            {
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
        }
    }
}
