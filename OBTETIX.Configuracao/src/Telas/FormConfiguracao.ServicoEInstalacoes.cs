/*
 * Handles the configuration form's controls for the printed-invoice logo, the local Windows
 * service, cash register and pre-sale options, recharge and integration switches, printer testing,
 * SQL Server Express installation and database backup restore. The logo handlers write to the
 * shared ConfiguracaoSistema settings and save them with Put. The host and port handlers update
 * only the in-memory configuracaogeralsistema record, and only when that record exists. Every
 * service action ends by calling VerificarStatusServico, which refreshes the labels and arms a
 * timer for one more check two seconds later. SQL installation either runs a local installer or
 * downloads it on a background task; the download's completion callback switches back to the UI
 * thread to install.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using NFe.Utils;
using OBTETIX.Backup;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao.Properties;
using OBTETIX.ControleDeAcesso;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Estaticos;
using OBTETIX.Estilo;
using OBTETIX.ImageUtil;
using OBTETIX.IntegracaoBuscaPreco;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Recargas;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static OBTETIX.Backup.FuncaoBackupBancodeDados;

namespace OBTETIX.Configuracao.Telas
{
    public partial class FormConfiguracao : Form
    {

        /// <summary>
        /// Lets the user pick an image and re-encodes it as a PNG Base64 string, passing 50 to
        /// ImageUtil. The image is then shown and saved twice: as the Base64 LogoNFe setting and as
        /// the NFC-e DANFE logo bytes. Both DANFE margins are set to 1.5. Any failure, such as an
        /// unreadable image file, is only logged and the settings are left as they were.
        /// </summary>
        private void PictureLogoNfeNfce_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog caminhoImagem = new OpenFileDialog
                {
                    Filter = @"Image Files(*.png;*.png;*.jpg;*.bmp;*.jpeg)|*.png;*.jpg;*.bmp;*.jpeg"
                };

                if (caminhoImagem.ShowDialog() == DialogResult.OK)
                {
                    // The preview is built from the encoded string, not the original file, so it
                    // shows the form that will actually be stored.
                    string image = ImageUtil.ImageUtil.StringImageToBase64(caminhoImagem.FileName, System.Drawing.Imaging.ImageFormat.Png, 50);
                    PictureLogoNfeNfce.Image = ImageUtil.ImageUtil.FromBase64(image);
                    PictureLogoNfeNfce.SizeMode = PictureBoxSizeMode.Zoom;

                    labelInfoImage.Visible = true;

                    ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe = image;
                    ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.MargemDireita = 1.5f;
                    ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.MargemEsquerda = 1.5f;
                    // Logomarca is decoded from the same string just stored in LogoNFe, so the
                    // byte array and the Base64 text always hold the same picture.
                    ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.Logomarca = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);
                    // Put is called only after every field is set; it is the one persisting step
                    // in this handler.
                    ConfiguracaoSistema.ConfiguracaoGeralSistema.Put();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button. On Yes it shows the bundled gray
        /// logo again, hides the info link, nulls the DANFE logo bytes, empties the Base64 setting
        /// and saves.
        /// </summary>
        private void LabelRemoverImagem_Click(object sender, EventArgs e)
        {
            if (MessageBoxPDV.Show("Deseja realmente remover a imagem da impressão de NF-e e NFC-e?",
                    Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            PictureLogoNfeNfce.Image = Resources.LogoCinzaHorizontal;
            labelInfoImage.Visible = false;
            ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.Logomarca = null;
            ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe = string.Empty;
            ConfiguracaoSistema.ConfiguracaoGeralSistema.Put();
        }

        /// <summary>
        /// Entering the API tab refreshes the service status display.
        /// </summary>
        private void tabPageConfiguracaoAPI_Enter(object sender, EventArgs e)
        {
            VerificarStatusServico();
        }
        /// <summary>
        /// Reads the service state as a string, disables all four action labels, and then enables
        /// only the actions that fit that state. Each enabled label also follows
        /// groupBoxServicoAPI.Enabled, so no action is offered while that group is disabled. It
        /// ends by starting the 2-second timer; the timer's tick checks once more and then stops,
        /// so pending states get one follow-up refresh.
        /// </summary>
        private void VerificarStatusServico()
        {
            try
            {
                // Processes pending UI messages before the service query runs.
                Application.DoEvents();
                // A null status becomes an empty string, which falls to the default case below.
                string status = (ServicoOBTETIX.VerificarServico() ?? "");

                labelPausarServico.Enabled = false;
                labelPararServico.Enabled = false;
                labelIniciarServico.Enabled = false;
                labelContinuarServico.Enabled = false;


                // Matched against the service state names as strings. For example, "Running"
                // enables Stop and Pause, while "Paused" enables Continue and Stop. Any other
                // string, including empty, shows "Não instalado" and leaves every action disabled.
                switch (status)
                {
                    case "Stopped"://Stopped
                        labelStatusServico.ForeColor = Color.IndianRed;
                        labelStatusServico.Text = "Parado";
                        labelIniciarServico.Enabled = this.groupBoxServicoAPI.Enabled;

                        break;
                    case "StartPending"://The service is starting.
                        labelStatusServico.ForeColor = Color.Orange;
                        labelStatusServico.Text = "Inicio pendente...";
                        labelIniciarServico.Enabled = this.groupBoxServicoAPI.Enabled;
                        break;
                    case "StopPending"://The service is stopping.
                        labelStatusServico.ForeColor = Color.Orange;
                        labelStatusServico.Text = "Parada pendente...";
                        labelPararServico.Enabled = this.groupBoxServicoAPI.Enabled;
                        break;
                    case "Running"://The service is running.
                        labelStatusServico.ForeColor = Color.Green;
                        labelStatusServico.Text = "Normal";
                        labelPararServico.Enabled = this.groupBoxServicoAPI.Enabled;
                        labelPausarServico.Enabled = this.groupBoxServicoAPI.Enabled;

                        break;
                    case "ContinuePending"://The service continue is pending.
                        labelStatusServico.ForeColor = Color.RoyalBlue;
                        labelStatusServico.Text = "Continuação pendente...";
                        labelContinuarServico.Enabled = this.groupBoxServicoAPI.Enabled;
                        labelPararServico.Enabled = this.groupBoxServicoAPI.Enabled;
                        break;
                    case "PausePending"://The service pause is pending.
                        labelStatusServico.ForeColor = Color.RoyalBlue;
                        labelStatusServico.Text = "Pausa pendente...";
                        labelContinuarServico.Enabled = this.groupBoxServicoAPI.Enabled;
                        labelPararServico.Enabled = this.groupBoxServicoAPI.Enabled;
                        break;
                    case "Paused":
                        labelStatusServico.ForeColor = Color.DarkSlateGray;
                        labelStatusServico.Text = "Pausado";
                        labelContinuarServico.Enabled = this.groupBoxServicoAPI.Enabled;
                        labelPararServico.Enabled = this.groupBoxServicoAPI.Enabled;
                        break;
                    default:
                        labelStatusServico.ForeColor = Color.Gray;
                        labelStatusServico.Text = "Não instalado";
                        break;
                }

                // The timer is created once and then reused, so the Tick handler is attached only
                // once however often this method runs.
                if (_timerServico == null)
                {
                    _timerServico = new System.Windows.Forms.Timer();
                    _timerServico.Tick += _timerServico_Tick;
                    _timerServico.Interval = 2000;
                }

                _timerServico.Start();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The status check restarts the timer, and the Stop right after it cancels that restart.
        /// The timer therefore fires once per explicit check instead of polling all the time.
        /// </summary>
        private void _timerServico_Tick(object sender, EventArgs e)
        {
            try
            {
                VerificarStatusServico();
                _timerServico.Stop();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Turning the single-register option on unlocks the per-computer toggle and counts the
        /// open registers of the selected company. If more than one register is open, both switches
        /// are turned off, the per-computer toggle is locked and the user is told to keep only one
        /// open. Turning the option off also forces the per-computer toggle off and locks it.
        /// </summary>
        private void SwitchCaixaUnico_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (SwitchCaixaUnico.IsOn)
                {
                    this.toggleSwitchCaixaPorComputador.Enabled = true;
                    // The ?? binds before the ternary. A missing configuration therefore counts as
                    // not per-computer, and null is passed as the computer filter; when
                    // per-computer is already saved, only this computer's registers are counted.
                    List<Model.Financeiro.Caixa> caixasAbertos = new Model.Financeiro.Caixa().GetAbertos(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ConfiguracaoSistema.ConfiguracaoGeralSistema?.UsarCaixaUnicoPorComputador ?? false ? ConfiguracaoSistema.idComputador : null);
                    if (caixasAbertos != null && caixasAbertos.Count > 1)
                    {
                        SwitchCaixaUnico.IsOn = false;
                        toggleSwitchCaixaPorComputador.IsOn = false;
                        this.toggleSwitchCaixaPorComputador.Enabled = false;
                        MessageBoxPDV.Show("Existem mais de um caixa em aberto! \n Para usar está opção permaneça com apenas um.", null, MessageBoxButtons.OK,
                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    }

                }
                else
                {
                    this.toggleSwitchCaixaPorComputador.IsOn = false;
                    this.toggleSwitchCaixaPorComputador.Enabled = false;
                }
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxHostServico_TextChanged(object sender, EventArgs e)
        {
            // No general settings record yet (a new install): the save reads the control.
            if (configuracaogeralsistema != null)
                configuracaogeralsistema.HostAPI = textBoxHostServico.Text;
        }

        private void numericUpDownPorta_ValueChanged(object sender, EventArgs e)
        {
            if (configuracaogeralsistema != null)
                configuracaogeralsistema.PortaServico = Convert.ToInt64(numericUpDownPorta.Value);
        }

        private void numericUpDownPorta_Validated(object sender, EventArgs e)
        {
            if (configuracaogeralsistema != null)
                configuracaogeralsistema.PortaServico = Convert.ToInt64(numericUpDownPorta.Value);
        }

        /// <summary>
        /// The conditional title, its text and the restore-default link can be edited only while
        /// the conditional option is on.
        /// </summary>
        private void toggleSwitchCondicional_Toggled(object sender, EventArgs e)
        {
            textBoxTituloCondicional.Enabled = toggleSwitchCondicional.IsOn;
            richTextBoxInfoCondicional.Enabled = toggleSwitchCondicional.IsOn;
            LabelRestaurarInfoCondicionalPadrao.Enabled = toggleSwitchCondicional.IsOn;
        }

        /// <summary>
        /// Sets the stored text to null and then reads the property back, so the box shows whatever
        /// the property returns for null instead of text written here.
        /// </summary>
        private void LabelRestaurarInfoCondicionalPadrao_Click(object sender, EventArgs e)
        {
            ConfiguracaoSistema.ConfiguracaoGeralSistema.InfoAdicionalCondicional = null;
            richTextBoxInfoCondicional.Text = ConfiguracaoSistema.ConfiguracaoGeralSistema.InfoAdicionalCondicional;
        }

        /// <summary>
        /// Shows a used/5000 character counter. The check is an equality test: 4999 characters
        /// shows "4999/5000" in gray, and exactly 5000 turns it dark red.
        /// </summary>
        private void richTextBoxInfoCondicional_TextChanged(object sender, EventArgs e)
        {
            var texto = richTextBoxInfoCondicional.Text.Length;

            labelQtdInfoCondicional.Text = $"{texto}/5000";

            if (texto == 5000)
            {
                labelQtdInfoCondicional.ForeColor = Color.DarkRed;
            }
            else
            {
                labelQtdInfoCondicional.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Same counter for the title with a limit of 150: 149 characters shows gray and 150 shows
        /// dark red.
        /// </summary>
        private void textBoxTituloCondicional_TextChanged(object sender, EventArgs e)
        {
            var texto = textBoxTituloCondicional.Text.Length;

            labelQtdTituloCondicional.Text = $"{texto}/150";

            if (texto == 150)
            {
                labelQtdTituloCondicional.ForeColor = Color.DarkRed;
            }
            else
            {
                labelQtdTituloCondicional.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Turning pre-sale off while service orders are on asks first, because service orders are
        /// switched off with it. On Yes, the service-order switch is turned off with its Toggled
        /// handler detached, so that handler does not run for this change. On No, pre-sale is
        /// switched back on and the method returns without touching the groups.
        /// </summary>
        private void toggleSwitchPreVenda_Toggled(object sender, EventArgs e)
        {
            if (toggleSwitchOrdemDeServico.IsOn && !toggleSwitchPreVenda.IsOn)
            {
                if (MessageBoxPDV.Pergunta("A ordem de serviço também será desativada!\nDeseja continuar?") == DialogResult.Yes)
                {
                    toggleSwitchOrdemDeServico.Toggled -= toggleSwitchOrdemDeServico_Toggled;
                    toggleSwitchOrdemDeServico.IsOn = false;
                    toggleSwitchOrdemDeServico.Toggled += toggleSwitchOrdemDeServico_Toggled;
                }
                else
                {
                    toggleSwitchPreVenda.IsOn = true;
                    return;
                }

            }
            // The pre-sale groups follow the switch. The three print sub-groups need both the
            // print group enabled and the print switch on.
            groupBoxSolicitarNumeroPreVenda.Enabled = toggleSwitchPreVenda.IsOn;
            groupBoxSolicitarUsuario.Enabled = toggleSwitchPreVenda.IsOn;
            groupBoxVendedorPreVenda.Enabled = toggleSwitchPreVenda.IsOn;
            groupBoxImprimirPreVenda.Enabled = toggleSwitchPreVenda.IsOn;
            groupBoxImprimirProdutosPreVenda.Enabled = groupBoxImprimirPreVenda.Enabled && toggleSwitchImprimirPreVenda.IsOn;
            groupBoxPerguntarImprimiPreVenda.Enabled = groupBoxImprimirPreVenda.Enabled && toggleSwitchImprimirPreVenda.IsOn;
            groupBoxDefaultImpressora.Enabled = groupBoxImprimirPreVenda.Enabled && toggleSwitchImprimirPreVenda.IsOn;
        }



        /// <summary>
        /// Each service label calls the matching ServicoOBTETIX operation and then refreshes the
        /// status, which also arms the follow-up timer check.
        /// </summary>
        private void labelIniciarServico_Click(object sender, EventArgs e)
        {
            ServicoOBTETIX.IniciarServico();
            VerificarStatusServico();

        }

        private void labelContinuarServico_Click(object sender, EventArgs e)
        {
            ServicoOBTETIX.ContinuarServico();
            VerificarStatusServico();
        }

        private void labelPausarServico_Click(object sender, EventArgs e)
        {
            ServicoOBTETIX.PausarServico();
            VerificarStatusServico();
        }

        private void labelPararServico_Click(object sender, EventArgs e)
        {
            ServicoOBTETIX.PararServico();
            VerificarStatusServico();
        }

        /// <summary>
        /// Applies the same rule as the end of the pre-sale handler: the print sub-groups are
        /// enabled only when pre-sale printing is both available and switched on.
        /// </summary>
        private void toggleSwitchImprimirPreVenda_Toggled(object sender, EventArgs e)
        {
            groupBoxImprimirProdutosPreVenda.Enabled = groupBoxImprimirPreVenda.Enabled && toggleSwitchImprimirPreVenda.IsOn;
            groupBoxPerguntarImprimiPreVenda.Enabled = groupBoxImprimirPreVenda.Enabled && toggleSwitchImprimirPreVenda.IsOn;
            groupBoxDefaultImpressora.Enabled = groupBoxImprimirPreVenda.Enabled && toggleSwitchImprimirPreVenda.IsOn;
        }

        /// <summary>
        /// Opens an info form for the image currently in the logo preview; if no logo was chosen,
        /// that is the bundled gray logo.
        /// </summary>
        private void labelInfoImage_Click(object sender, EventArgs e)
        {
            try
            {
                ExForm.Abrir(new ImageUtil.FormImagemInfo(PictureLogoNfeNfce.Image), this);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows the chart-of-accounts search as a modal dialog. The selection is kept only when
        /// its detail id is non-empty, so cancelling leaves the previous choice and text unchanged.
        /// </summary>
        private void buttonBuscaPlanoDeContas_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisaPlanoDeContas form = new FormPesquisaPlanoDeContas();
                form.ShowDialog();

                if (!string.IsNullOrEmpty(form?.PlanoDeContasSelecionado?.IdPlanoDeContasDetalhe))
                {
                    this.PlanoDeContasSelecionado = form.PlanoDeContasSelecionado;
                    this.textBoxPlanoDeContas.Text = PlanoDeContasSelecionado.Descricao;
                }

                form.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The automatic recharge and environment groups follow the recharge switch. The IP group
        /// follows only the production radio button, whatever the switch says.
        /// </summary>
        private void toggleSwitchRecarga_Toggled(object sender, EventArgs e)
        {
            this.groupBoxRecargaAut.Enabled = toggleSwitchRecarga.IsOn;
            this.groupBoxAmbienteRecarga.Enabled = toggleSwitchRecarga.IsOn;
            this.groupBoxIpRecarga.Enabled = this.radioButtonRecargaProducao.Checked;
        }

        private void radioButtonRecargaProducao_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxIpRecarga.Enabled = this.radioButtonRecargaProducao.Checked;
        }

        /// <summary>
        /// Opens the recharge promotion address held by Divulgacao with the default handler.
        /// </summary>
        private void labelAvisoRecarga_Click(object sender, EventArgs e)
        {
            Process.Start(Divulgacao.UrlProdRecarga);
        }

        /// <summary>
        /// Opens the partner's website in the default browser.
        /// </summary>
        private void pictureBoxRV_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.rvtecnologia.com.br/pt/");
        }

        private void linkLabelImendes_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://grupoimendes.com.br/");

        }

        private void linkLabelCellcard_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.cellcard.com.br/");
        }

        /// <summary>
        /// Opens the printer drivers support page in the default browser.
        /// </summary>
        private void linkLabelDriversImpressora_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://suporte.example/impressoras");
        }

        /// <summary>
        /// Sends a test print to the selected printer, and does nothing when no printer is
        /// selected. A failure shows a warning with the exception message and is logged as a
        /// warning, not as an error.
        /// </summary>
        private void buttonTestarImpressora_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxImpressoras.SelectedItem == null) return;
                TesteImpressao teste = new TesteImpressao((comboBoxImpressoras.SelectedItem ?? "").ToString());
                teste.Imprimir((comboBoxImpressoras.SelectedItem ?? "").ToString());
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao("Tem alguma coisa errada com essa impressora!", null, 10, "Sim", "Não", "Cancelar", ex.Message);
                LogPdv.Instance.Warn($"[TESTE DE IMPRESSORA]{ex}");
            }
        }

        /// <summary>
        /// Moving the integration-server switch away from its value at form load needs the admin
        /// password. A wrong or cancelled answer puts the switch back, and the error box appears
        /// only when something was typed. A correct password sets _descartarAlteracoes and hides
        /// the integration group while the switch is on. Returning to the initial value only
        /// updates the group's visibility.
        /// </summary>
        private void toggleSwitchServidorIntegracao_Toggled(object sender, EventArgs e)
        {
            ToggleSwitch toggle = (ToggleSwitch)sender;

            if (toggle.IsOn != this.ServidorIntegracaoInicial)
            {
                string senha = MessageBoxPDV.Input("OBTETIX - Adm", "Informe a senha");

                if (senha != Senhas.SenhaAlterarTipoIntegracao())
                {
                    if (!string.IsNullOrEmpty(senha))
                        MessageBoxPDV.Show("Senha inválida!", "OBTETIX - Ambiente", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    toggle.IsOn = this.ServidorIntegracaoInicial;
                    return;
                }
                this._descartarAlteracoes = true;

                groupBoxIntegracao.Visible = !toggle.IsOn;
            }
            else
            {
                groupBoxIntegracao.Visible = !toggle.IsOn;
            }
        }

        /// <summary>
        /// Opens the product lookup API page in the default browser.
        /// </summary>
        private void linkLabelCosmosApi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://cosmos.bluesoft.com.br/api");
        }

        private void pictureBoxLogotipoCosmos_Click(object sender, EventArgs e)
        {
            Process.Start("http://cosmos.bluesoft.com.br");
        }

        /// <summary>
        /// Works only while the button reads "Instalar SQL", so clicks during a download, when the
        /// button shows progress, are ignored. It needs the process to run as administrator, and
        /// then picks the 64- or 32-bit installer from the Util folder under the startup path.
        /// </summary>
        private void buttonInstalarSQL_Click(object sender, EventArgs e)
        {
            string executavelInstalar;
            try
            {
                if (!buttonInstalarSQL.Text.Equals("Instalar SQL"))
                {
                    return;
                }

                LogPdv.Instance.Warn("Iniciando instalação SQL Express");

                if (!ReiniciarSistema.IsAdministrator)
                {
                    MessageBoxPDV.Atencao("Para instalar o SQL EXPRESS o OBTETIX deve ser executado como Administrador!");
                    LogPdv.Instance.Warn("Instalação de SQL EXPRESS ABORTADA. O sistema não estava com Administrador");
                    return;
                }

                string caminho = Application.StartupPath.Trim() + "\\Util\\";

                if (Environment.Is64BitOperatingSystem)
                {
                    LogPdv.Instance.Warn("SQL LocalDB 64Bits");
                    executavelInstalar = Path.Combine(caminho, "SQLEXPR_x64_PTB_2014.exe");
                }
                else
                {
                    LogPdv.Instance.Warn("SQL LocalDB 32Bits");
                    executavelInstalar = Path.Combine(caminho, "SQLEXPR_x86_PTB_2014.exe");
                }

                // BaixarSQL returns as soon as the asynchronous download starts; the install
                // itself runs later from the download's completion handler. An installer already
                // on disk is instead installed at once on the UI thread.
                if (!File.Exists(executavelInstalar))
                {
                    Task.Factory.StartNew(() =>
                    {
                        BaixarSQL(executavelInstalar, true);
                    });
                }
                else
                {
                    InstalarSQL(executavelInstalar);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Fills the connection fields with the instance name, server ".", user "sa" and the
        /// password the installer will use. It then runs setup quietly to create a TCP-enabled
        /// named instance with SQL authentication. WaitForExit blocks the calling thread until
        /// setup ends. After that, the connection test handler is called with null arguments to
        /// check the new instance. Nothing happens when the installer file is missing.
        /// </summary>
        private void InstalarSQL(string executavelInstalar)
        {
            try
            {
                FileInfo finfo = new FileInfo(executavelInstalar);

                if (finfo.Exists)
                {

                    string nomeInstancia = "SQLPDV";
                    string senhaSQL = "SENHA_SQL_PLACEHOLDER";

                    textBoxInstanciaSQL.Text = nomeInstancia;
                    textBoxServidorSQL.Text = ".";
                    textBoxSenhaSQL.Text = senhaSQL;
                    textBoxUsusarioSQL.Text = "sa";


                    ProcessStartInfo startInfo2 = new ProcessStartInfo(
                     executavelInstalar,
                     "/QS /ACTION=Install /FEATURES=SQL /INDICATEPROGRESS /INSTANCENAME=\"" + nomeInstancia + "\" /IACCEPTSQLSERVERLICENSETERMS /SAPWD=\"" + senhaSQL + "\" /SECURITYMODE=SQL /TCPENABLED=1 /SQLSYSADMINACCOUNTS");

                    Process p = new Process();
                    startInfo2.RedirectStandardOutput = true;
                    startInfo2.UseShellExecute = false;
                    startInfo2.CreateNoWindow = true;
                    if (Environment.OSVersion.Version.Major >= 6) // Windows Vista or higher
                    {
                        startInfo2.Verb = "runas";
                    }
                    p.StartInfo = startInfo2;
                    p.Start();

                    // All output is read before WaitForExit, so the installer cannot stall on a
                    // full redirected output pipe while the form waits for it.
                    string s = p.StandardOutput.ReadToEnd();

                    p.WaitForExit();

                    LogPdv.Instance.Warn("Final instalação SQL express");

                    this.buttonTestarConexaoSQL_Click(null, null);
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Downloads an installer to the given path and creates its folder first. The flag chooses
        /// which of the two addresses is used. The download is started from a background task, so
        /// both event handlers use BeginInvoke on the button to update controls on the UI thread.
        /// </summary>
        private void BaixarSQL(string diretorioBaixar, bool v64)
        {
            try
            {
                string urlDownload = @"http://atualizador.example/Instaladores/SQL/SQLEXPR_x64_PTB_2014.exe";

                if (v64)
                {
                    urlDownload = @"http://atualizador.example/Instaladores/SQL/SQLEXPR_x86_PTB_2014.exe";
                }

                using (WebClient client = new WebClient())
                {
                    FileInfo finfo = new FileInfo(diretorioBaixar);

                    if (finfo.Directory != null && !finfo.Directory.Exists)
                    {
                        finfo.Directory.Create();
                        LogPdv.Instance.Warn($"Pasta {finfo.Directory} não encontrada");
                    }

                    // On completion, the Save and Exit styles are restored, the button text goes
                    // back to "Instalar SQL" so clicks work again, and the downloaded file is
                    // installed.
                    client.DownloadFileCompleted += (o, sender) =>
                    {
                        buttonInstalarSQL.BeginInvoke(new MethodInvoker(() =>
                        {
                            Estilo.Estilo.BtnAzulEscuro(this.BtnSalvar);
                            Estilo.Estilo.BtnFechar(this.BtnSair);


                            buttonInstalarSQL.Enabled = true;
                            buttonInstalarSQL.Text = "Instalar SQL";
                            InstalarSQL(finfo.FullName);
                        }));
                    };

                    client.DownloadProgressChanged += (sender, o) =>
                    {
                        buttonInstalarSQL.BeginInvoke(new MethodInvoker(() =>
                        {
                            Estilo.Estilo.BtnDesativado(this.BtnSalvar);
                            Estilo.Estilo.BtnDesativado(this.BtnSair);

                            // Integer division truncates to whole megabytes, so 52,428,800 bytes
                            // received shows as 50MB. Save and Exit are shown greyed out while the
                            // download runs.
                            buttonInstalarSQL.Text = $"{o.ProgressPercentage} % - {o.BytesReceived / 1024 / 1024}MB";

                        }));
                    };

                    Uri url = new Uri(urlDownload);

                    client.DownloadFileAsync(url, finfo.FullName);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Extracts a zip archive into C:\CorretorFiscal, creating the folder if needed and
        /// overwriting files already there. The install button shows the extraction percentage as
        /// it goes. Errors are only logged.
        /// </summary>
        private void InstalarCorretorFiscal(string fullName)
        {
            int totalAtual;
            try
            {
                Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(fullName);
                totalAtual = zip.Entries.Count;

                zip.ExtractProgress += (s, e) =>
                {
                    {
                        Application.DoEvents();
                        if (e.EntriesExtracted == 0) return;
                        // The percentage is entries extracted divided by the entry count read
                        // before extraction: 15 of 60 entries gives (15/60)*100 = 25. Events with
                        // zero entries done are skipped. DoEvents lets the button repaint during
                        // the synchronous ExtractAll.
                        int porcentagem = (int)((decimal.Parse(e.EntriesExtracted.ToString()) / (decimal)totalAtual) * 100);

                        buttonInstalarCorretorFiscal.Text = $"Extraindo {porcentagem}%";
                    }
                };

                if (!Directory.Exists(@"C:\CorretorFiscal"))
                    Directory.CreateDirectory(@"C:\CorretorFiscal");

                zip.ExtractAll(@"C:\CorretorFiscal", Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The default-printer group follows the ask-to-print switch directly, whatever state the
        /// print group is in.
        /// </summary>
        private void toggleSwitchPerguntarImprimiPreVenda_Toggled(object sender, EventArgs e)
        {
            groupBoxDefaultImpressora.Enabled = ((ToggleSwitch)sender).IsOn;
        }

        /// <summary>
        /// Puts the chosen folder into the MDF-e XML path box; cancelling leaves the box unchanged.
        /// </summary>
        private void buttonCaminhoXMLMOduloMDFe_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
            {
                if (folderBrowser.ShowDialog() == DialogResult.OK)
                {
                    this.textBoxCaminhoXMLModuloMDFe.Text = folderBrowser.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Asks for the restore password first; a wrong or cancelled answer shows "Senha inválida!"
        /// and stops. It then lets the user pick a .bak file and restores it with a restart.
        /// Exceptions rethrown by RestaurarBackup are logged here and shown with their message.
        /// </summary>
        private void buttonRestaurarBackup_Click(object sender, EventArgs e)
        {
            try
            {
                string senha = MessageBoxPDV.Input("OBTETIX - Restaurar Backup", "Informe a senha");

                if (senha != Senhas.RestaurarBackup())
                {
                    MessageBoxPDV.Erro("Senha inválida!");
                    return;
                }

                OpenFileDialog op = new OpenFileDialog();

                op.Filter = "Backup SQL | *.bak";

                if (op.ShowDialog() == DialogResult.OK)
                {
                    RestaurarBackup(op.FileName, true);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Falha ao restaurar banco de dados.\n " + ex.Message);
            }
        }

        /// <summary>
        /// Copies the chosen backup to a fixed BackupTMP.bak under C:\&lt;program&gt;\Backup. It
        /// then connects to the master database using the connection fields, with defaults for any
        /// blank field, and restores from that copy. On success it clears _descartarAlteracoes and
        /// restarts the current module when asked. On failure it closes the wait screen, logs the
        /// error and rethrows to the caller.
        /// </summary>
        private void RestaurarBackup(string filenameBak, bool reiniciar)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Restaurando " + filenameBak, false);
                LogPdv.Instance.Warn("Restaurando backup " + filenameBak);
                FileInfo fileInfoBackup = new FileInfo(@"C:\" + ConfiguracaoSistema.Programa.ToString() + @"\Backup\BackupTMP.bak");

                // Any earlier temporary copy is deleted first, because the two-argument File.Copy
                // below throws if the target file exists.
                if (fileInfoBackup.Exists)
                {
                    fileInfoBackup.Delete();
                }

                // Directory.Create does nothing when the folder already exists, so it can run on
                // every restore.
                fileInfoBackup.Directory.Create();
                File.Copy(filenameBak, fileInfoBackup.FullName);

                string servidor = string.IsNullOrEmpty(textBoxServidorSQL.Text) ? "." : textBoxServidorSQL.Text;
                string instancia = string.IsNullOrEmpty(textBoxInstanciaSQL.Text) ? "SQLPDV" : textBoxInstanciaSQL.Text;
                string usuario = string.IsNullOrEmpty(textBoxUsusarioSQL.Text) ? "sa" : textBoxUsusarioSQL.Text;
                string senha = string.IsNullOrEmpty(textBoxSenhaSQL.Text) ? "SENHA_SQL_PLACEHOLDER" : textBoxSenhaSQL.Text;

                // Blank fields fall back to defaults; for example, server "." with instance
                // "SQLPDV" gives SERVER=.\SQLPDV. Initial Catalog is Master, and that is the
                // database name passed on the next line.
                SqlConnection ConexaoSql = new SqlConnection(@"SERVER=" + servidor + @"\" + instancia + @";Integrated Security=False; user id=" + usuario + "; password=" + senha + ";Initial Catalog=Master;Connection Timeout=900000;");

                new FuncaoBackupBancodeDados(ConexaoSql, ConexaoSql.Database).RestaurarBackupDiretoSqlArquivoBKP(fileInfoBackup.FullName);

                MessageBoxPDV.Sucesso("Banco de dados restaurado com sucesso!\nO sistema será reiniciado!");
                _descartarAlteracoes = false;
                if (reiniciar)
                {
                    ReiniciarSistema.Reiniciar(ConfiguracaoSistema._configuracoes.ModuloAtual);
                }
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
    }
}
