using OBTETIX.Model.Configuracao;
using OBTETIX.Model.PeltaLin;
using OBTETIX.ValidaProduto;
using OBTETIX.ValidaProduto.TelaBloqueio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Integracoes.Tests
{
    public class LicencaTests
    {
        [Fact]
        public void ServicoDeLicencaQueRecusaNaoDaLicenca()
        {
            // The licence service can't be had here: its stand-in refuses every request.
            using (var principal = new ServidorLocal("http://localhost:18361/", p => (403, "")))
            using (var contingencia = new ServidorLocal("http://localhost:18362/", p => (403, "")))
            {
                Assert.Null(LicencaAtivacao.GetLicenca("11222333000181"));

                // Two tries on the main server, the third on the second one.
                Assert.Equal(2, principal.Pedidos.Count);
                Assert.Single(contingencia.Pedidos);
                Assert.Equal("/apiLicenca/getnovo?CNPJ=11222333000181", principal.Pedidos[0].Caminho);
            }
        }

        [Fact]
        public void SemLicencaGuardadaNemServicoDeLicencaAChecagemRecusa()
        {
            // No licence stored on this computer and no licence service listening at its address: the check of
            // the start refuses with its lock screen, and no product is released.
            ConfiguracaoSistema.ObjetoPeltaLin = null;
            RegistroLicenca.Limpar();
            string aviso = null;
            Telas.Responder(() => LicencaAtivacao.ValidarLicenca("11.222.333/0001-81"), () =>
            {
                var tela = Telas.Aberta(f => f is FormTelaBloqueio);
                if (tela == null) return false;
                aviso = Telas.Todos(tela).OfType<Button>().Single().Text + ": "
                    + string.Join(" ", Telas.Todos(tela).OfType<Label>().Select(l => l.Text));
                // Closing it ends the program (Environment.Exit); here the screen's own close handler is taken off.
                var fechar = typeof(FormTelaBloqueio).GetMethod("FormTelaBloqueio_FormClosed", BindingFlags.Instance | BindingFlags.NonPublic);
                tela.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), tela, fechar);
                tela.Close();
                return true;
            });
            Assert.Contains("Fechar sistema: Aviso! Cliente não localizado!", aviso);
            Assert.False(LicencaAtivacao.ProdutoPro || LicencaAtivacao.ProdutoBasico);
        }

        [Fact]
        public void SemLicencaCarregadaNenhumProdutoFicaLiberado()
        {
            ConfiguracaoSistema.ObjetoPeltaLin = null;
            Assert.False(LicencaAtivacao.ProdutoBasico);
            Assert.False(LicencaAtivacao.ProdutoPro);
            Assert.False(LicencaAtivacao.ProdutoRecarga);
            Assert.False(LicencaAtivacao.ProdutoImendes);
            Assert.False(LicencaAtivacao.ProdutoEcommerce);
        }

        [Fact]
        public void TipoDoProdutoPrefereProDepoisMdfeEComparaOIdExato()
        {
            ContatoProduto Produto(string id) => new ContatoProduto { IdProduto = id };

            Assert.Equal(LicencaAtivacao.TipoProduto.PRO, LicencaAtivacao.TipoDoProduto(new List<ContatoProduto>
                { Produto(LicencaAtivacao.IdProdutoBasico), Produto(LicencaAtivacao.IdProdutoModuloMdFe), Produto(LicencaAtivacao.IdProdutoPro) }));
            Assert.Equal(LicencaAtivacao.TipoProduto.ModuloMDFe, LicencaAtivacao.TipoDoProduto(new List<ContatoProduto>
                { Produto(LicencaAtivacao.IdProdutoBasico), Produto(LicencaAtivacao.IdProdutoModuloMdFe) }));
            // An id with a trailing blank is no product.
            Assert.Equal(LicencaAtivacao.TipoProduto.Nenhum, LicencaAtivacao.TipoDoProduto(new List<ContatoProduto>
                { Produto(LicencaAtivacao.IdProdutoBasico + " ") }));
            Assert.Throws<ArgumentNullException>(() => LicencaAtivacao.TipoDoProduto(null));
        }

        [Fact]
        public void ChaveDeLiberacaoDigitadaERecusada()
        {
            bool clicado = false, recusada = false;
            Telas.Responder(() =>
            {
                using (var form = new FormLiberarLicenca())
                    form.ShowDialog();
            }, () =>
            {
                var aviso = Telas.Aberta(f => f.GetType().Name == "MensagemPDV");
                if (aviso != null)
                {
                    Assert.Contains(Telas.Todos(aviso), c => c is Label && c.Text == "Chave inválida.");
                    recusada = true;
                    aviso.Close();
                    return false;
                }
                var tela = Telas.Aberta(f => f is FormLiberarLicenca);
                if (tela == null || (clicado && !recusada)) return false;
                if (recusada)
                {
                    // The key screen stays open after the refusal.
                    tela.Close();
                    return true;
                }
                Telas.Todos(tela).OfType<TextBox>().Single().Text = "ABCD-1234-EFGH-5678";
                var liberar = Telas.Todos(tela).OfType<Button>().Single(b => b.Text == "Liberar");
                clicado = true;
                tela.BeginInvoke((Action)liberar.PerformClick);
                return false;
            });
            Assert.True(recusada);
        }
    }
}
