/*
 * Event handlers for the configuration form: e-mail, credit and TEF fields, an in-form control
 * search, WooCommerce, PicPay and Mega settings, backup compression hints and a downloader that
 * installs an XML export agent. Most handlers validate or normalise input, toggle related controls
 * and log failures through LogPdv instead of letting them reach the user. The search handlers
 * share ControlsEncontrados and ControlFocado. BuscarNoForm fills the list and PrepararNavegacao
 * focuses its first entry. The next and previous labels then move through it by index, and
 * FocarControl keeps the counter and arrow states in sync.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using CG.Web.MegaApiClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Ionic.Zip;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Estaticos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.TelaEspera;
using OBTETIX.Tef;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using Utils = NFe.Utils.Utils;

namespace OBTETIX.Configuracao.Telas
{
    public partial class FormConfiguracao : Form
    {
        #region Metodos

        /// <summary>
        /// Checks every required e-mail field before it saves the configuration and sends a
        /// synchronous test message to the destinations in the grid. Each failed check clears
        /// valida, so the whole list is checked and marked in one pass before the method returns.
        /// </summary>
        private void buttonTestarEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays true only while no check has failed. The port and timeout checks below use
                // it to move focus only to the first invalid field.
                var valida = true;

                // Limpar erros
                ErroProvider.ErroProvider.Limpar(groupBoxEmail.Controls);

                // The current valida value is passed along, and a true result is treated as a
                // failed field.
                if (ErroProvider.ErroProvider.ValidarVazio(textBoxConfigEmailEmail, labelEmailConfig, "Preencha este campo", valida))
                {
                    valida = false;
                }

                if (ErroProvider.ErroProvider.ValidarVazio(textBoxConfigEmailSenha, labelSenhaEmailConfig, "Preencha este campo", valida))
                {
                    valida = false;
                }

                if (ErroProvider.ErroProvider.ValidarVazio(textBoxConfigEmailServidorSMTP, labelSMTPServidorConfig, "Preencha este campo", valida))
                {
                    valida = false;
                }

                // A port or timeout of zero or less is rejected. The focus call runs only when no
                // earlier field has already failed.
                if (numericUpDownConfigEmailPorta.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelPortaSMTP, "Informe uma porta válida!");
                    if (valida)
                    {
                        numericUpDownConfigEmailPorta.Focus();
                    }

                    valida = false;
                }

                if (numericUpDownConfigEmailTimeOut.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelTimeoutSMTP, "Informe um timeout válido!");
                    if (valida)
                    {
                        numericUpDownConfigEmailTimeOut.Focus();
                    }

                    valida = false;
                }

                // The grid is bound to a plain list of destination addresses. A missing binding
                // and an empty list are handled the same way.
                var dest = (List<string>)gridControlEmails.DataSource;
                if (dest == null || dest?.Count <= 0)
                {
                    MessageBoxPDV.Atencao("Você deve informar pelo menos um destino antes de continuar!");
                    // With no destinations, the add-address handler is opened directly so the user
                    // can enter one right away.
                    buttonAddEmail_Click(null, null);
                    valida = false;
                }
                else
                {
                    // Every destination must pass ValidaEmail. A single bad address blocks the
                    // test.
                    if (dest != null && dest.Any(n => !ValidaEmail.Validar(n)))
                    {
                        MessageBoxPDV.Atencao("Existem e-Mails inválidos na lista de destinos.\nConfira antes de continuar!");
                        valida = false;
                    }
                }

                if (ErroProvider.ErroProvider.ValidarVazio(textBoxConfigEmailAssunto, labelAssuntoEmail, "Preencha este campo", valida))
                {
                    valida = false;
                }

                if (ErroProvider.ErroProvider.ValidarVazio(richTextBoxConfigEmailMensagem, labelMensagemEmail, "Preencha este campo", valida))
                {
                    valida = false;
                }

                // Nothing is saved or sent unless all checks passed.
                if (!valida)
                {
                    return;
                }

                // The test uses the saved configuration, so a failed save stops the test before
                // any mail is sent.
                if (!SalvarConfiguracaoGeralSistema())
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir("Testando...", "Enviando email...", false);
                // Sending synchronously means the reply below already holds the final result. The
                // suffix is added to the in-memory subject so the test message is marked as such.
                ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Assincrono = false;
                ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Assunto += " (Teste de Configuração)";
                var enviarEmail = new OBTETIX.Util.Funcoes.EnviarEmail(true);
                TelaEspera.TelaEspera.Fechar();
                var resposta = enviarEmail.EnviarEmailParaDestinatario(dest);
                // Enviado tells success from failure. On failure, the reply's Msg is shown as the
                // message detail.
                if (resposta.Enviado)
                {
                    MessageBoxPDV.Sucesso("Teste concluído com sucesso!", "Teste de email");
                }
                else
                {
                    MessageBoxPDV.Atencao("Ocorreu um erro ao enviar o email", "Teste de email", 10, "Sim", "Não", "Cancelar", resposta.Msg);
                }
            }
            catch (Exception exception)
            {
                MessageBoxPDV.Erro("Ocorreu um erro ao enviar o email", "Teste de email", 10, "Sim", "Não", "Cancelar", exception.Message);
            }
        }

        /// <summary>
        /// Shows the trimmed length of the additional text against a 5000 limit, for example "  abc
        /// " gives "3/5000".
        /// </summary>
        private void richTextBoxInfoAdicionalDuplicata_TextChanged(object sender, EventArgs e)
        {
            labelInfoAdicionalTextDuplicata.Text = $"{richTextBoxInfoAdicionalDuplicata?.Text?.Trim()?.Length}/5000";
        }

        /// <summary>
        /// Shows the credit interest as a daily rate by dividing the percentage by the due-day
        /// count. For example, 3% every 30 days gives "0,100% ao dia" under a comma-decimal
        /// culture. A zero day count takes the fixed text and avoids the division.
        /// </summary>
        private void numericUpDownPerJuros_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownDiasVencimentoCrediario.Value > 0)
            {
                var total = numericUpDownPerJuros.Value / numericUpDownDiasVencimentoCrediario.Value;
                labelJurosDia.Text = $"{total:N3}% ao dia";
            }
            else
            {
                labelJurosDia.Text = "0,000% ao dia";
            }
        }

        /// <summary>
        /// Sets the interest label to singular or plural, so 1 gives "a cada 1 dia" and 30 gives "a
        /// cada 30 dias". It then recomputes the daily rate, because that rate depends on this
        /// value.
        /// </summary>
        private void numericUpDownDiasVencimentoCrediario_ValueChanged(object sender, EventArgs e)
        {
            var dias = numericUpDownDiasVencimentoCrediario.Value;
            var indicativo = dias > 1 ? "s" : string.Empty;
            labelPercentualJuros.Text = $"Percentual de juros a cada {dias} dia{indicativo}";
            numericUpDownPerJuros_ValueChanged(null, null);
        }

        /// <summary>
        /// The TEF data and printing groups are visible only while TEF is on. Turning TEF off also
        /// switches off local TEF and locks its switch, so local TEF can't stay on by itself.
        /// </summary>
        private void toggleSwitchTef_Toggled(object sender, EventArgs e)
        {
            groupBoxDadosTef.Visible = toggleSwitchTef.IsOn;
            groupBoxImpressaoTef.Visible = toggleSwitchTef.IsOn;
            if (!toggleSwitchTef.IsOn)
            {
                toggleSwitchTefLocal.IsOn = false;
            }

            toggleSwitchTefLocal.Enabled = toggleSwitchTef.IsOn;
        }

        /// <summary>
        /// The PIN pad test button gets the active style only when port, terminal id, server IP and
        /// store id are all non-blank after trimming. Any edit also sets _descartarAlteracoes.
        /// </summary>
        private void textEditTef_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var porta = textEditPortaSerialTef.Text.Trim();
                var id = textEditIdTerminalTef.Text.Trim();
                var ip = textEditIpServidorTef.Text.Trim();
                var loja = textEditIdLojaTef.Text.Trim();
                if (string.IsNullOrEmpty(porta)
                    || string.IsNullOrEmpty(id)
                    || string.IsNullOrEmpty(ip)
                    || string.IsNullOrEmpty(loja))
                {
                    Estilo.Estilo.BtnDesativado(buttonTestarPinPad);
                }
                else
                {
                    Estilo.Estilo.BtnPretoClaro(buttonTestarPinPad);
                }

                _descartarAlteracoes = true;
            }
            catch (Exception exception)

            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Sends the four trimmed TEF fields straight to ControleTef.TestarPinPad. This handler
        /// checks none of them, and exceptions are only logged.
        /// </summary>
        private void buttonTestarPinPad_Click(object sender, EventArgs e)
        {
            try
            {
                var porta = textEditPortaSerialTef.Text.Trim();
                var id = textEditIdTerminalTef.Text.Trim();
                var ip = textEditIpServidorTef.Text.Trim();
                var loja = textEditIdLojaTef.Text.Trim();

                ControleTef.TestarPinPad(porta, id, ip, loja);
            }
            catch (Exception exception)

            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void toggleSwitchTefLocal_Toggled(object sender, EventArgs e)
        {
            groupBoxTefLocal.Visible = toggleSwitchTefLocal.IsOn;
        }

        private void textEditSenhaSupervisorTef_EditValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }


        /// <summary>
        /// Downloads the agent zip in the background to a fixed folder, which is created if
        /// missing. When the download completes, the zip is extracted there and the agent
        /// executable inside is launched.
        /// </summary>
        private void buttonInstalarAgenteXML_Click(object sender, EventArgs e)
        {
            try
            {
                var caminhoPasta = "C:\\PDV\\Servico\\ExportaXML\\ExportaXML.zip";
                var pathUrl = "http://atualizador.example/PDV/ExportaXML/OBTETIX.ExportarXML.zip";


                // The file download itself runs asynchronously. The two handlers below report
                // progress and finish the install.
                using (var clienteWeb = new WebClient())
                {
                    var finfo = new FileInfo(caminhoPasta);

                    if (finfo.Directory != null && !finfo.Directory.Exists)
                    {
                        finfo.Directory.Create();
                        LogPdv.Instance.Warn($"Pasta {finfo.Directory} não encontrada");
                    }

                    // BeginInvoke queues the completion work onto the button's UI thread.
                    // WaitForExit there keeps that thread busy until the launched agent exits.
                    clienteWeb.DownloadFileCompleted += (o, sen) =>
                    {
                        buttonInstalarAgenteXML.BeginInvoke(new MethodInvoker(() =>
                        {
                            // Restores the save and exit buttons that the progress handler
                            // disabled while the download ran.
                            Estilo.Estilo.BtnAzulEscuro(BtnSalvar);
                            Estilo.Estilo.BtnFechar(BtnSair);

                            buttonInstalarAgenteXML.Enabled = true;
                            buttonInstalarAgenteXML.Text = "Instalar Agente Exportar XML";
                            var zip = new ZipFile(finfo.FullName);
                            // Extraction overwrites existing files silently, so a reinstall
                            // replaces the previous agent files.
                            zip.ExtractAll(finfo.Directory?.FullName, ExtractExistingFileAction.OverwriteSilently);

                            var start = new ProcessStartInfo(finfo?.Directory?.FullName + "\\OBTETIX.ExportarXML");
                            var proc = new Process();
                            start.RedirectStandardOutput = false;
                            start.UseShellExecute = true;
                            start.CreateNoWindow = true;
                            // From Windows major version 6 onward, the "runas" verb asks for
                            // elevation. UseShellExecute must be true for that verb to apply.
                            if (Environment.OSVersion.Version.Major >= 6)
                            {
                                start.Verb = "runas";
                            }

                            proc.StartInfo = start;
                            proc.Start();
                            proc.WaitForExit();
                        }));
                    };

                    // Runs on each progress event. It keeps save and exit disabled and shows the
                    // percent and whole megabytes received, using integer division, so 5,500,000
                    // bytes shows "5MB".
                    clienteWeb.DownloadProgressChanged += (o, sen) =>
                    {
                        buttonInstalarAgenteXML.BeginInvoke(new MethodInvoker(() =>
                        {
                            Estilo.Estilo.BtnDesativado(BtnSalvar);
                            Estilo.Estilo.BtnDesativado(BtnSair);

                            buttonInstalarAgenteXML.Text = $"{sen.ProgressPercentage} % - {sen.BytesReceived / 1024 / 1024}MB";
                        }));
                    };

                    var uri = new Uri(pathUrl);
                    var nomeArquivo = uri.Segments[uri.Segments.Length - 1];
                    clienteWeb.DownloadFileAsync(uri, finfo.FullName);
                }
            }
            catch (Exception exception)

            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Normalises the store id to at least eight digits: "00123" becomes "00000123", "0"
        /// becomes "00000000", and longer values are left as they are. Setting Text raises this
        /// event again, but the second pass yields the same text.
        /// </summary>
        private void textEditIdLojaTef_EditValueChanged(object sender, EventArgs e)
        {
            textEditIdLojaTef.Text = textEditIdLojaTef.Text.TrimStart('0').PadLeft(8, '0');
            // Puts the caret back at the end so typing continues after the rewritten text.
            textEditIdLojaTef.SelectionStart = textEditIdLojaTef.Text.Length;
        }

        private void pictureBoxTef_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.softwareexpress.com.br/institucional/index.php?tipo=SOLU%C3%87%C3%95ES&titulo=Produtos#SiTef");
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            Process.Start(Divulgacao.UrlImendes);
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            Process.Start(Divulgacao.UrlAudittar);
        }

        #region Tieaspo Tef

        /// <summary>
        /// Left-pads the terminal id with zeros to six characters, so "12" becomes "000012". Unlike
        /// the store id, leading zeros are not stripped first.
        /// </summary>
        private void textEditIdTerminalTef_EditValueChanged(object sender, EventArgs e)
        {
            textEditIdTerminalTef.Text = textEditIdTerminalTef.Text.PadLeft(6, '0');
        }

        #endregion

        #region Busca de tela

        /// <summary>
        /// Enter starts the search. The key is suppressed so the text box neither beeps nor takes a
        /// new line.
        /// </summary>
        private void textBoxBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    var busca = textBoxBuscar.Text.Trim();
                    BuscarNoForm(busca);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Collects every control that matches the search text by calling BuscarComponente again
        /// and again. Each match's name is added to the ignore list, so the next call returns a
        /// different control, and the loop ends when none is left. Search text shorter than three
        /// characters is ignored, and the previous results stay as they were.
        /// </summary>
        private void BuscarNoForm(string busca)
        {
            try
            {
                if (busca.Length >= 3)
                {
                    ControlsEncontrados.Clear();

                    // The search box and its own result labels are excluded so they never match
                    // their own text.
                    var ignorar = new List<string>()
                    {
                        textBoxBuscar.Name,
                        labelPesquisarConfiguracao.Name,
                        labelFundoInfoPesquisa.Name,
                        labelResultadoPesquisa.Name
                    };

                    var componente = this.BuscarComponente(busca, ignorar);
                    while (componente != null)
                    {
                        ControlsEncontrados.Add(componente);
                        ignorar.Add(componente.Name);
                        componente = this.BuscarComponente(busca, ignorar);
                    }

                    labelResultadoPesquisa.Visible = true;

                    // The navigation labels are hidden here and shown again only by
                    // PrepararNavegacao when something was found.
                    labelFocoAtual.Visible = false;
                    labelProximoFoco.Visible = false;
                    labelFocoAnterior.Visible = false;

                    if (ControlsEncontrados?.Count > 0)
                    {
                        PrepararNavegacao();
                    }
                    else
                    {
                        // On no match, the search text is selected so the user can type over it.
                        textBoxBuscar.SelectAll();
                        labelResultadoPesquisa.Text = "Nada econtrado para: \"" + busca + "\"";
                    }

                    TelaEspera.TelaEspera.Fechar();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Starts navigation at the first match and shows the arrows. FocarControl then sets the
        /// real counter and arrow enabled states.
        /// </summary>
        private void PrepararNavegacao()
        {
            try
            {
                if (ControlsEncontrados?.Count > 0)
                {
                    labelFocoAtual.Text = $"1/{ControlsEncontrados?.Count}";

                    labelFocoAtual.Visible = true;
                    labelProximoFoco.Visible = true;
                    labelFocoAnterior.Visible = true;

                    ControlFocado = ControlsEncontrados.FirstOrDefault();
                    FocarControl(ControlFocado);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Focuses and marks the control, then builds a breadcrumb from its ancestors' texts up to
        /// the form, skipping ancestors with empty text. A text box "abc" in group "E-mail" on tab
        /// "Geral" gives "Geral -&gt; E-mail -&gt; abc".
        /// </summary>
        private void FocarControl(Control c)
        {
            try
            {
                ErroProvider.ErroProvider.Focar(c);
                ErroProvider.ErroProvider.Sinalizar(c);
                textBoxBuscar.Clear();

                var texto = c.Text;
                labelResultadoPesquisa.Text = string.Empty;

                // The loop stops either at the form itself or at the top of the parent chain. It
                // reassigns c, so the position lookup below uses ControlFocado instead.
                while (c.Parent != null)
                {
                    if (c.Parent.Name == "FormConfiguracao")
                    {
                        break;
                    }

                    var textoAnterior = texto;
                    if (!string.IsNullOrEmpty(c.Parent.Text))
                    {
                        texto = c.Parent.Text + " -> " + textoAnterior;
                    }

                    c = c.Parent;
                }

                labelResultadoPesquisa.Text = texto;

                // The position is found by name, so among controls that share a name, the first
                // one in the list is used.
                var atual = ControlsEncontrados.FirstOrDefault(n => n.Name == ControlFocado.Name);

                var atualIndex = ControlsEncontrados.IndexOf(atual);
                labelFocoAtual.Text = $"{atualIndex + 1}/{ControlsEncontrados.Count}";

                // With two or more matches, the arrow that would go past an end is disabled:
                // previous at index 0 and next at the last index. A single match disables both.
                if (ControlsEncontrados?.Count > 1)
                {
                    labelFocoAnterior.Enabled = true;
                    labelProximoFoco.Enabled = true;

                    if (atualIndex == 0)
                    {
                        labelFocoAnterior.Enabled = false;
                    }
                    else if (atualIndex == ControlsEncontrados.Count - 1)
                    {
                        labelProximoFoco.Enabled = false;
                    }
                }
                else
                {
                    labelFocoAnterior.Enabled = false;
                    labelProximoFoco.Enabled = false;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Moves to the next match. The Enabled guard relies on FocarControl having disabled this
        /// label on the last match, which keeps the index in range.
        /// </summary>
        private void labelProximoFoco_Click(object sender, EventArgs e)
        {
            try
            {
                if (!labelProximoFoco.Enabled)
                {
                    return;
                }

                if (ControlFocado != null)
                {
                    var atual = ControlsEncontrados.FirstOrDefault(n => n.Name == ControlFocado.Name);

                    var atualIndex = ControlsEncontrados.IndexOf(atual);
                    atualIndex++;
                    ControlFocado = ControlsEncontrados[atualIndex];
                    FocarControl(ControlFocado);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Mirrors the next-match handler. This label is disabled on the first match, so
        /// decrementing never goes below zero.
        /// </summary>
        private void labelFocoAnterior_Click(object sender, EventArgs e)
        {
            try
            {
                if (!labelFocoAnterior.Enabled)
                {
                    return;
                }

                if (ControlFocado != null)
                {
                    var atual = ControlsEncontrados.FirstOrDefault(n => n.Name == ControlFocado.Name);

                    var atualIndex = ControlsEncontrados.IndexOf(atual);
                    atualIndex--;
                    ControlFocado = ControlsEncontrados[atualIndex];
                    FocarControl(ControlFocado);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        #endregion

        /// <summary>
        /// Counts raw characters, untrimmed, against a limit of 100.
        /// </summary>
        private void richTextBoxInfoTalao_TextChanged(object sender, EventArgs e)
        {
            labelQtdInfoTalao.Text = $"{richTextBoxInfoTalao.TextLength}/100";
        }

        private void linkLabelAbcFarma_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(@"http://portal.abcfarma.org.br/associado/");
        }

        private void tabBalanca_Click(object sender, EventArgs e)
        {
        }

        private void linkLabelAlertaFiscal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(@"https://www.alertafiscal.com.br/");
        }

        /// <summary>
        /// The two pre-sale switches are kept opposite. Each handler sets the other switch, and the
        /// echoed event sets this switch to the value it already holds, so the pair settles.
        /// </summary>
        private void toggleSwitchVendedorPreVenda_Toggled(object sender, EventArgs e)
        {
            toggleSwitchSolicitarUsuarioFimPreVenda.IsOn = !toggleSwitchVendedorPreVenda.IsOn;
        }

        private void toggleSwitchSolicitarUsuarioFimPreVenda_Toggled(object sender, EventArgs e)
        {
            toggleSwitchVendedorPreVenda.IsOn = !toggleSwitchSolicitarUsuarioFimPreVenda.IsOn;
        }

        /// <summary>
        /// The credit receipt copy count can be edited only while this switch is off.
        /// </summary>
        private void toggleSwitchQtdCompCrediario_Toggled(object sender, EventArgs e)
        {
            numericUpDownQtdCompCrediario.Enabled = !toggleSwitchQtdCompCrediario.IsOn;
        }

        private void pictureBoxWooCommerce_Click(object sender, EventArgs e)
        {
            Process.Start("https://woocommerce.com");
        }

        private void ConcederAcessoWooCommerce()
        {
            try
            {
                if (!string.IsNullOrEmpty(maskedTextBoxWooCommerceURL.Text.Trim()))
                {
                    var url = maskedTextBoxWooCommerceURL.Text.Trim();
                    var uriSplit = url.Split('/');
                    url = uriSplit[0] + "//" + uriSplit[2];

                    Process.Start($"{url}/wc-auth/v1/authorize/?app_name=VendasApp&user_id=VendasApp" +
                                  $"&return_url={HttpUtility.UrlEncode(url)}" +
                                  $"&callback_url={HttpUtility.UrlEncode(url)}" +
                                  $"&scope=read_write");
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Lets the user pick one payment method from the full list. It is stored in
        /// PagamentoWooCommerce only when a selection is made, and cancelling keeps the previous
        /// choice.
        /// </summary>
        private void buttonBuscarFormaPagamentoWooCommerce_Click(object sender, EventArgs e)
        {
            try
            {
                var pags = new FrmPagamento().Get(null, true);

                var pag = MessageBoxPDV.Selecionar(new SelecaoPDV()
                {
                    CampoBusca = "DescricaoFormaPagamento",
                    Campos = new[] { "DescricaoFormaPagamento" },
                    Titulo = "Selecione uma forma de pagamento",
                    MultiSelect = false,
                }, pags)?.FirstOrDefault();

                if (pag != null)
                {
                    PagamentoWooCommerce = pag;
                    textBoxFormaPagamentoWooCommerce.Text = PagamentoWooCommerce.DescricaoFormaPagamento;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void linkLabelWooCommerce_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://woocommerce.github.io/woocommerce-rest-api-docs/#authentication");
        }

        private void buttonConcederAcessoWooCommerce_Click(object sender, EventArgs e)
        {
            ConcederAcessoWooCommerce();
        }

        private void linkLabelPicPay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://lojista.picpay.com");
        }

        private void linkLabelPicPayInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://lojista.picpay.com/ecommerce-token");
        }

        /// <summary>
        /// Same selection flow as the WooCommerce payment method, stored in PagamentoPicPay.
        /// </summary>
        private void buttonSelecionarFormaDePagamentoPicPay_Click(object sender, EventArgs e)
        {
            try
            {
                var pags = new FrmPagamento().Get(null, true);

                var pag = MessageBoxPDV.Selecionar(new SelecaoPDV()
                {
                    CampoBusca = "DescricaoFormaPagamento",
                    Campos = new[] { "DescricaoFormaPagamento" },
                    Titulo = "Selecione uma forma de pagamento",
                    MultiSelect = false,
                }, pags)?.FirstOrDefault();

                if (pag != null)
                {
                    PagamentoPicPay = pag;
                    textBoxFormaDePagamentoPicPay.Text = PagamentoPicPay.DescricaoFormaPagamento;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void linkLabelMega_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://mega.nz/");
        }

        private void linkLabelOndeConsigoMega_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://mega.nz/register");
        }

        /// <summary>
        /// Requires both Mega fields and marks every blank one, with focus on the first. It then
        /// tries a real login, reports the result and logs out on success.
        /// </summary>
        private void buttonTestarMega_Click(object sender, EventArgs e)
        {
            try
            {
                ErroProvider.ErroProvider.Limpar(groupBoxMegaUpload.Controls);
                var limpar = false;
                if (string.IsNullOrEmpty(textBoxEmailMega.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelEmailMega, "Preencha este campo");
                    if (!limpar)
                    {
                        textBoxEmailMega.Focus();
                    }

                    limpar = true;
                }

                if (string.IsNullOrEmpty(textBoxSenhaMega.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelSenhaMega, "Preencha este campo");
                    if (!limpar)
                    {
                        textBoxSenhaMega.Focus();
                    }

                    limpar = true;
                }

                if (limpar)
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Verificando dados...", false);
                var cliente = new MegaApiClient();
                // MegaApiClient.Login raises an exception for rejected credentials. The catch
                // below reports that case as a login failure and closes the wait screen.
                cliente.Login(textBoxEmailMega.Text.Trim(), textBoxSenhaMega.Text.Trim());
                Thread.Sleep(2000);
                TelaEspera.TelaEspera.Fechar();
                if (cliente.IsLoggedIn)
                {
                    MessageBoxPDV.Sucesso("Configuração OK", "Mega");
                    cliente.Logout();
                }
                else
                {
                    MessageBoxPDV.Atencao("Falha no login", "Mega");
                }
            }
            catch (Exception)
            {
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao("Falha no login", "Mega");
            }
        }

        private void xtraTabPageBancoDeDados_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Shows a hint for the Zip64 choice by combo index 0 to 2. Any other index finds no key,
        /// and FirstOrDefault returns a default pair, so the label gets null text.
        /// </summary>
        private void comboBoxMetodoZip_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var alertas = new Dictionary<int, string>
                {
                    { 0, "Opção para bancos menores (Não use em bancos grandes)." },
                    { 1, "Opção validará se será necessário usar o Zip64 de acordo com o tamanho do banco." },
                    { 2, "Opção sempre usará Zip64 (Use em bancos grandes)." }
                };

                var indexEscolhida = comboBoxMetodoZip.SelectedIndex;
                var explicacao = alertas.FirstOrDefault(x => x.Key == indexEscolhida).Value;
                labelExplicacao64.Text = explicacao;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error("Erro ao fazer o parse da explicação do zip na compressão " + ex.Message);
            }
        }

        /// <summary>
        /// The hint keys are 0, 8 and 12 and are looked up by SelectedIndex. Any index without a
        /// key gives the default pair, so the label gets null text.
        /// </summary>
        private void comboBoxMetodoCompressao_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var alertas = new Dictionary<int, string>
                {
                    { 0, "Opção mais rápida com menor uso de recursos resultando em um maior arquivo de backup." },
                    { 8, "Opção normal usada em arquivos ZIP." },
                    { 12, "Opção mais lenta com maior uso de recursos resultando em um menor arquivo de backup." }
                };

                var indexEscolhida = comboBoxMetodoCompressao.SelectedIndex;
                var explicacao = alertas.FirstOrDefault(x => x.Key == indexEscolhida).Value;
                labelExplicacaoCompressao.Text = explicacao;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error("Erro ao fazer o parse da explicação do método de compressão " + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Fills the price-lookup folder from the picker. Cancelling the picker sets the fixed
        /// folder c:\Temp.
        /// </summary>
        private void buttonPesquisaDiretorioBuscaPreco_Click(object sender, EventArgs e)
        {
            try
            {
                var dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    textBoxDiretorioBuscaPreco.Text = dialog.SelectedPath;
                }
                else
                {
                    textBoxDiretorioBuscaPreco.Text = @"c:\Temp";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the keyboard model from the first character of the combo text, with empty text
        /// treated as "0". A text starting with "2" enables the display column count, and any other
        /// model disables it.
        /// </summary>
        private void comboBoxModeloTeclado_SelectedIndexChanged(object sender, EventArgs e)
        {
            var modeloTeclado = Convert.ToInt16((string.IsNullOrEmpty(comboBoxModeloTeclado.Text) ? "0" : comboBoxModeloTeclado.Text).Substring(0, 1));

            if (modeloTeclado == 2)
            {
                numericUpDownColunasDisplay.Enabled = true;
            }
            else
            {
                numericUpDownColunasDisplay.Enabled = false;
            }
        }

        private void toggleSwitchAcrescimoDanfe_Toggled(object sender, EventArgs e)
        {

        }
    }
}
