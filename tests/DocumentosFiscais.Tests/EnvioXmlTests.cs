using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using OBTETIX.Configuracao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.TelaEnvioXml;
using Smtp;
using Xunit;
using static DocumentosFiscais.Tests.Janelas;

namespace DocumentosFiscais.Tests
{
    /// <summary>
    /// The XMLs of the period sent by mail (FormEnvioXml, from the back office's menu) through the mail server of the
    /// e-mail settings: here the local mail server (stubs/Smtp), which keeps what it receives.
    /// </summary>
    public class EnvioXmlTests
    {
        [Fact]
        public void XmlsDoPeriodoZipadosEEnviadosAosDestinatarios()
        {
            Loja.Iniciar();
            var chave1 = Loja.Venda(10m);
            var chave2 = Loja.Venda(4.5m);
            var pasta = Path.Combine(Ambiente.Pasta, "emails");
            using (var servidor = new ServidorSmtp(pasta))
            {
                // The e-mail tab of the configuration screen, saved.
                var g = ConfiguracaoSistema.ConfiguracaoGeralSistema;
                g.ConfigEmail_email = "loja@exemplo.com.br";
                g.ConfigEmail_senha = "senha";
                g.ConfigEmail_servidorSmtp = "127.0.0.1";
                g.ConfigEmail_porta = servidor.Porta;
                g.ConfigEmail_ssl = false;
                g.ConfigEmail_assunto = "XMLs da loja";
                g.ConfigEmail_EmailEnvioLote = "contador@exemplo.com.br";
                g.Put();
                CarregarConfiguracaoSistema.CarregarConfiguracaoDeEmail();

                Rodar(() =>
                {
                    var form = new FormEnvioXml();
                    form.Show();
                    // A day with no XML: the message, and the wait screen gone.
                    Campo<DevExpress.XtraEditors.DateEdit>(form, "dateEditDataInicio").DateTime = new DateTime(2000, 1, 1);
                    Campo<DevExpress.XtraEditors.DateEdit>(form, "dateEditDataFim").DateTime = new DateTime(2000, 1, 1);
                    Clicar(form, "ButtonPreparar_Click");
                    Assert.False(Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "FormTelaEspera" && f.Visible), "a tela de espera ficou aberta");
                    Campo<DevExpress.XtraEditors.DateEdit>(form, "dateEditDataFim").DateTime = DateTime.Now;
                    Campo<DevExpress.XtraEditors.DateEdit>(form, "dateEditDataInicio").DateTime = DateTime.Now.AddDays(-1);
                    Clicar(form, "ButtonPreparar_Click");
                    Responder(Digitar("fiscal-sem-arroba"));
                    Clicar(form, "buttonAddEmail_Click");
                    Responder(Digitar("fiscal@exemplo.com.br"));
                    Clicar(form, "buttonAddEmail_Click");
                    Clicar(form, "buttonEnviar_Click");
                });

                Assert.Contains("Nenhum XML encontrado neste periodo!", Mensagens);
                Assert.Contains("Email inválido!", Mensagens);
                Assert.Contains("Enviado com sucesso!", Mensagens);
                Assert.True(servidor.Mensagens.TryTake(out var email, TimeSpan.FromSeconds(10)));
                Assert.Equal("XMLs da loja", email.Assunto);
                Assert.Equal(new[] { "contador@exemplo.com.br", "fiscal@exemplo.com.br" }, email.Para);
                using (var zip = ZipFile.Read(new MemoryStream(email.Anexos["RCAPDVXML.rzip"])))
                {
                    var arquivos = zip.Entries.Select(e => e.FileName).ToList();
                    // The screen names its folder with '\' (one name under Mono without MONO_IOMAP).
                    Assert.Contains(arquivos, a => a.EndsWith(chave1 + ".XML"));
                    Assert.Contains(arquivos, a => a.EndsWith(chave2 + ".XML"));
                }
                // The recipients used are kept for the next sending.
                Assert.Equal("contador@exemplo.com.br,fiscal@exemplo.com.br",
                    new ConfiguracaoGeralSistema().ValidarConfiguracao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa).ConfigEmail_EmailEnvioLote);
            }
        }
    }
}
