// The back office's configuration screen (OBTETIX.Configuracao FormConfiguracao, opened by the back office's
// configuration button) saved and read back: the general settings in the database, the local ones in the file.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using OBTETIX.Configuracao;
using OBTETIX.Configuracao.Telas;
using OBTETIX.Model.Configuracao;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class ConfiguracaoRetaguardaTests
    {
        public ConfiguracaoRetaguardaTests() => Tela.Iniciar();

        [Fact]
        public void ConfiguracaoSalvaELidaDeNovo()
        {
            try
            {
                var tela = Tela.Abrir(() => new FormConfiguracao());
                Tela.Ui(() =>
                {
                    Tela.Controle<TextBox>(tela, "textBoxTituloCondicional").Text = "CONDICIONAL LOJA 2";
                    Tela.Controle<NumericUpDown>(tela, "numericUpDownQtdMaxItemVenda").Value = 37;
                    Tela.Controle<ToggleSwitch>(tela, "toggleSwitchValeTroca").IsOn = true;
                    Tela.Controle<TextBox>(tela, "textBoxConfigEmailServidorSMTP").Text = "127.0.0.1";
                    Tela.Controle<NumericUpDown>(tela, "numericUpDownConfigEmailPorta").Value = 2525;
                    Tela.Controle<NumericUpDown>(tela, "TextBoxSerieNFE").Text = "7";
                });
                Tela.Clicar(tela, "BtnSalvar");
                Assert.Equal("Salva com sucesso!", Tela.Responder());
                Tela.Fechou(tela);

                // The general settings as the start reads them from the database.
                var geral = new ConfiguracaoGeralSistema().ValidarConfiguracao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                Assert.Equal("CONDICIONAL LOJA 2", geral.TituloCondicional);
                Assert.Equal(37, geral.QtdItensMaximoVenda);
                Assert.True(geral.TrabalharComValeTroca);
                Assert.Equal("127.0.0.1", geral.ConfigEmail_servidorSmtp);
                Assert.Equal(2525, geral.ConfigEmail_porta);
                // The local settings as the start reads them from the file.
                Assert.Equal(7, CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo().SerieNFe);

                // Opened again, the screen shows what was saved.
                ConfiguracaoSistema.ConfiguracaoGeralSistema = geral;
                tela = Tela.Abrir(() => new FormConfiguracao());
                Assert.Equal("CONDICIONAL LOJA 2", Tela.Ui(() => Tela.Controle<TextBox>(tela, "textBoxTituloCondicional").Text));
                Assert.Equal(37, Tela.Ui(() => Tela.Controle<NumericUpDown>(tela, "numericUpDownQtdMaxItemVenda").Value));
                Assert.Equal("7", Tela.Ui(() => Tela.Controle<NumericUpDown>(tela, "TextBoxSerieNFE").Text));
            }
            finally
            {
                Tela.FecharTudo();
            }
        }

        [Fact]
        public void EmailsEmLoteRemovidosSaoApagados()
        {
            try
            {
                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                var geral = new ConfiguracaoGeralSistema().ValidarConfiguracao(idEmpresa);
                geral.ConfigEmail_EmailEnvioLote = "contador@loja.com.br";
                geral.Put();
                ConfiguracaoSistema.ConfiguracaoGeralSistema = geral;

                // The one address is removed with its delete button, and the settings are saved.
                var tela = Tela.Abrir(() => new FormConfiguracao());
                var emails = Tela.Ui(() => (List<string>)Tela.Controle<GridControl>(tela, "gridControlEmails").DataSource);
                Tela.Chamar(tela, "removerEmail");
                Tela.Esperar(() => Tela.Ui(() => emails.Count == 0), "o e-mail ficou na lista");
                Tela.Clicar(tela, "BtnSalvar");
                Assert.Equal("Salva com sucesso!", Tela.Responder());
                Tela.Fechou(tela);

                Assert.True(string.IsNullOrEmpty(new ConfiguracaoGeralSistema().ValidarConfiguracao(idEmpresa).ConfigEmail_EmailEnvioLote));
            }
            finally
            {
                Tela.FecharTudo();
            }
        }

        [Fact]
        public void RecargaSemUsuarioNaoSalva()
        {
            try
            {
                var tela = Tela.Abrir(() => new FormConfiguracao());
                Tela.Ui(() =>
                {
                    Tela.Controle<TextBox>(tela, "textBoxTituloCondicional").Text = "NAO SALVO";
                    Tela.Controle<ToggleSwitch>(tela, "toggleSwitchRecarga").IsOn = true;
                    Tela.Controle<TextBox>(tela, "textBoxUsuarioRecarga").Text = "";
                });
                Tela.Clicar(tela, "BtnSalvar");
                Tela.Esperar(() => Tela.Erro(tela, "labelUsuarioRecarga") == "Preencha este campo", "sem a marca de erro");
                Assert.True(Tela.Ui(() => tela.Visible));
                var geral = new ConfiguracaoGeralSistema().ValidarConfiguracao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                Assert.NotEqual("NAO SALVO", geral.TituloCondicional);
            }
            finally
            {
                Tela.FecharTudo();
            }
        }
    }
}
