using DFe.Classes.Flags;
using OBTETIX.BiDashboard;
using OBTETIX.BiDashboard.UserControls;
using OBTETIX.ConexoesSignalr;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelBiDashboard;
using OBTETIX.Model.Pessoa.Enums;
using OBTETIX.WebCam;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Integracoes.Tests
{
    public class TelasIntegracaoTests
    {
        [Fact]
        public void SemCameraACapturaFicaDesativadaECancelarNaoDaFoto()
        {
            FormCapturaWebCam tela = null;
            Telas.Responder(() =>
            {
                using (tela = new FormCapturaWebCam())
                    tela.ShowDialog();
            }, () =>
            {
                var aberta = Telas.Aberta(f => f is FormCapturaWebCam);
                if (aberta == null) return false;
                Assert.True(Telas.Todos(aberta).Single(c => c.Text == "Nenhuma camera detectada...").Visible);
                Assert.False(Telas.Todos(aberta).OfType<Button>().Single(b => b.Text == "Capturar [F5]").Enabled);
                Telas.Todos(aberta).OfType<Button>().Single(b => b.Text == "Cancelar").PerformClick();
                return true;
            });
            Assert.Null(tela.imgCapturado);
        }

        [Fact]
        public void NovoDashboardAbreODesignerComAsDatasDoFiltroSoEmHomologacao()
        {
            ConfiguracaoSistema._configuracoes = new ConfiguracaoApp { StringConexaoBancodeDados = "Data Source=localhost;Initial Catalog=Comercio;" };
            ConfiguracaoSistema._configuracoes.CfgServico.tpAmb = TipoAmbiente.Homologacao;
            var aberto = false;
            Telas.Responder(() =>
            {
                using (var form = new Form())
                {
                    // Without a database the control starts with no layouts.
                    var painel = new UserControlDashBoard(null, form, TipoDashBoard.Venda) { Dock = DockStyle.Fill };
                    form.Controls.Add(painel);
                    form.Shown += (s, e) => painel.UserControlBiVenda_KeyDown(form, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.N));
                    form.ShowDialog();
                }
            }, () =>
            {
                var designer = (FormDesignerDashBoard)Telas.Aberta(f => f is FormDesignerDashBoard);
                if (designer == null) return false;
                Assert.Equal("Desinger Dashboard - Novo", designer.Text);
                var dashboard = designer.dashboardDesignerPrincipal.Dashboard;
                Assert.Equal(new[] { "DataInicial", "DataFinal" }, dashboard.Parameters.Select(p => p.Name));
                var inicio = (DateTime)dashboard.Parameters[0].Value;
                Assert.Equal(DateTime.Today.AddDays(-DateTime.Today.Day), inicio.Date);
                var conexao = designer.dashboardDesignerPrincipal.CustomDataConnections.Single();
                Assert.Equal("OBTETIX", conexao.Name);
                aberto = true;
                designer.Close();
                Telas.Aberta(f => !(f is FormDesignerDashBoard)).Close();
                return true;
            });
            Assert.True(aberto);

            // In production the same keys open nothing.
            ConfiguracaoSistema._configuracoes.CfgServico.tpAmb = TipoAmbiente.Producao;
            using (var form = new Form())
            {
                var painel = new UserControlDashBoard(null, form, TipoDashBoard.Venda);
                painel.UserControlBiVenda_KeyDown(form, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.N));
                Assert.Null(painel.DesignerDashBoard);
            }
        }

        [Fact]
        public void MultiLojaSemLicencaNaoConsultaAMatriz()
        {
            ConfiguracaoSistema.ObjetoPeltaLin = null;
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema { HostServidorIntegracao = "localhost" };
            Assert.Equal(StatusMultiLoja.SemLicenca, ControlleIntegracaoPDV.StatusMultiLoja);
            // Only a failed connection to the head office blocks the registrations.
            Assert.True(ControlleIntegracaoPDV.LiberarCadastro);
        }
    }
}
