/*
 * Copies the configuration screen's edits into the shared settings object, writes them to the
 * configuration file, and handles the screen's smaller events. SalvarConfiguracao reads each
 * control, fills blank fields with defaults, builds the database connection string and writes the
 * file. It may then save the general system configuration and export the price-check layout, and
 * finally either restarts the application or closes the form. Most change handlers set
 * _descartarAlteracoes, which FormConfiguracao_FormClosing reads to decide whether to ask about
 * discarding edits. The backup-folder grid is bound to a List<string> that the add and remove
 * handlers edit in place and then rebind.
 */
using ACBrFramework.BAL;

using DevExpress.XtraEditors;

using PingHost;

using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ErroProvider;
using OBTETIX.IntegracaoBuscaPreco;
using OBTETIX.Model;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

using Utilitarios.NFe;

using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;

namespace OBTETIX.Configuracao.Telas
{
    public partial class FormConfiguracao : Form
    {
        /// <summary>
        /// When naoFechar is true, the settings are saved but the success message, price-check
        /// export, restart and close are all skipped. The wait screen opened first is closed in the
        /// finally block on every path, including the early returns and exceptions.
        /// </summary>
        public void SalvarConfiguracao(bool naoFechar = false)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando configurações...");
                // If nothing was loaded yet, the settings start from the file on disk, so values
                // this screen does not edit keep what was stored.
                if (_configuracoes is null)
                {
                    _configuracoes = CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo();
                }

                if (_configuracoes.BuscaPreco is null)
                {
                    _configuracoes.BuscaPreco = new ConfigBuscaPreco();
                }
                _configuracoes.BuscaPreco.DiretorioArquivo = textBoxDiretorioBuscaPreco.Text ?? @"c:\Temp";
                // This unboxing cast throws if the combo has no value; the catch below then shows
                // the message, and the file is not written.
                _configuracoes.BuscaPreco.Modelo = (int)comboBoxModeloBuscaPreco.SelectedValue;

                _configuracoes.DetalheNFCe1Linha = checkBoxNFCe1Linha.Checked;

                // The schema folder is created when it is missing, before its path is stored, so
                // the setting names a folder that exists.
                DirectoryInfo diretorioSchema = new DirectoryInfo(DiretoriosConfiguracao.DiretorioSchemas);
                if (!diretorioSchema.Exists)
                {
                    diretorioSchema.Create();
                }
                _configuracoes.CfgServico.DiretorioSchemas = DiretoriosConfiguracao.DiretorioSchemas;
                // Blank path fields fall back to folders under the application's startup folder,
                // e.g. an empty DANFE path becomes StartupPath + "\DANFE\".
                _configuracoes.caminhoDANFE = textBoxCaminhoDanfe.Text.IsNullOrEmpty() ? Application.StartupPath + @"\DANFE\" : textBoxCaminhoDanfe.Text;
                // This is the same list that the backup add and remove handlers edit. Its entries
                // are joined with ';', so folders C:\A and C:\B are stored as "C:\A;C:\B".
                List<string> caminhosBackup = (List<string>)gridControlDiretoriosBackup.DataSource;
                string caminhosReplicacao = "";
                caminhosReplicacao = string.Join(";", caminhosBackup.ToArray());
                _configuracoes.caminhoBACKUP = caminhosReplicacao;

                _configuracoes.caminhoXMLNFeModuloMDFe = textBoxCaminhoXMLModuloMDFe.Text.IsNullOrEmpty() ? Application.StartupPath + @"\XMLsModuloMDFe\" : textBoxCaminhoXMLModuloMDFe.Text;
                // An A3 certificate needs a password. If the box is blank, the error icon is shown
                // on the password group, the tab at index 2 is selected, and the method returns
                // before anything is written. For other certificate types the stored password is
                // not touched.
                if (_configuracoes.CfgServico.Certificado.TipoCertificado == DFe.Utils.TipoCertificado.A3 && string.IsNullOrEmpty(textBoxSenhaCertificado.Text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(groupBoxSenhaCertificado, "Informe a senha do seu certificado", true, ErrorIconAlignment.MiddleRight);
                    xtraTabControlLocal.SelectedTabPageIndex = 2;
                    textBoxSenhaCertificado.Focus();
                    return;
                }
                else if (_configuracoes.CfgServico.Certificado.TipoCertificado == DFe.Utils.TipoCertificado.A3)
                {
                    _configuracoes.CfgServico.Certificado.Senha = textBoxSenhaCertificado.Text;
                }

                _configuracoes.CfgServico.SalvarXmlServicos = true;
                _configuracoes.CfgServico.DiretorioSalvarXml = textBoxCaminhoXML.Text.IsNullOrEmpty() ? Application.StartupPath + @"\XML\" : textBoxCaminhoXML.Text;
                // The selected text must match a TipoAmbiente member name for Enum.Parse to
                // succeed; with no selection, "Homologacao" is parsed.
                _configuracoes.CfgServico.tpAmb = (DFe.Classes.Flags.TipoAmbiente)Enum.Parse(typeof(DFe.Classes.Flags.TipoAmbiente), (comboBoxTpAmbiente.SelectedItem ?? "Homologacao").ToString());
                // With no selection, normal emission is stored.
                _configuracoes.CfgServico.tpEmis = (NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao)(comboBoxTipoEmissao.SelectedValue ?? NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal);

                _configuracoes.ConfiguracaoCsc.CIdToken = textBoxToken.Text.Trim();
                _configuracoes.ConfiguracaoCsc.Csc = textBoxCSC.Text.Trim();
                // The spinner holds seconds and the service expects milliseconds, so 30 becomes
                // 30000.
                int tempoEsperaSefaz = ((int)numericUpDownTimeOutSefaz.Value) * 1000;
                _configuracoes.CfgServico.TimeOut = tempoEsperaSefaz;

                // An unset state, meaning the enum's default value, is replaced with RJ; a state
                // that is already set is kept.
                if (_configuracoes.CfgServico.cUF == default(DFe.Classes.Entidades.Estado))
                {
                    _configuracoes.CfgServico.cUF = DFe.Classes.Entidades.Estado.RJ;
                }

                // Each blank SQL field takes a default, and only non-empty text overrides it.
                string servidor = textBoxServidorSQL.Text.IsNullOrEmpty() ? "." : textBoxServidorSQL.Text;
                string instancia = textBoxInstanciaSQL.Text.IsNullOrEmpty() ? "OBTETIX" : textBoxInstanciaSQL.Text;
                string usuario = textBoxUsusarioSQL.Text.IsNullOrEmpty() ? "sa" : textBoxUsusarioSQL.Text;
                string senha = textBoxSenhaSQL.Text.IsNullOrEmpty() ? "SENHA_SQL_PADRAO" : textBoxSenhaSQL.Text;

                // The previous string is kept so it can be compared after the new one, or the
                // local-database one, has been built.
                string stringConexaoOld = _configuracoes.StringConexaoBancodeDados;
                // The data source takes the form server\instance, so blank fields produce
                // ".\OBTETIX" with user "sa" and catalog Comercio.
                _configuracoes.StringConexaoBancodeDados = ($"SERVER={servidor}\\{instancia};Integrated Security=False; user id={usuario}; password={senha};Initial Catalog=Comercio;");
                _configuracoes.BancoLocal = checkBoxBancoLocal.Checked;

                // The local-database option replaces the string built above with a LocalDB
                // connection that uses Windows authentication, so the server fields are ignored.
                if (_configuracoes.BancoLocal)
                {
                    _configuracoes.StringConexaoBancodeDados = @"Server=(localdb)\MSSQLLocalDB;Integrated Security=true;Initial Catalog=Comercio";
                }
                // A restart is requested only when a previous string existed and differs. On a
                // first save with no stored string, no restart is triggered.
                if (!string.IsNullOrEmpty(stringConexaoOld) && stringConexaoOld != _configuracoes.StringConexaoBancodeDados)
                {
                    _reiniciarSistema = true;
                }

                // With no selection, Tls12 is stored; otherwise the selected text must name a
                // SecurityProtocolType member.
                _configuracoes.CfgServico.ProtocoloDeSeguranca = (comboBoxSeguracaoHTTP.SelectedIndex >= 0) ? (SecurityProtocolType)Enum.Parse(typeof(SecurityProtocolType), comboBoxSeguracaoHTTP.SelectedItem.ToString()) : SecurityProtocolType.Tls12;
                _configuracoes.ConfiguracaoDanfeNfce.FontPadraoNfceNativa = textBoxFonte.Text;
                _configuracoes.NomeImpressora = (comboBoxImpressoras.SelectedItem ?? "").ToString();
                _configuracoes.TrabalharComGaveta = toggleSwitchGaveta.IsOn;

                if (_configuracoes.CfgServico.ModeloDocumento == default(DFe.Classes.Flags.ModeloDocumento))
                {
                    _configuracoes.CfgServico.ModeloDocumento = DFe.Classes.Flags.ModeloDocumento.NFCe;
                }

                // Blank or non-numeric series text stores 0, while " 3 " is trimmed and stored as
                // 3. The same rule applies to all four series.
                int serieNFe = int.TryParse(TextBoxSerieNFE.Text.Trim(), out serieNFe) ? serieNFe : 0;
                _configuracoes.SerieNFe = serieNFe;

                int serieNFce = int.TryParse(TextBoxSerieNFCE.Text.Trim(), out serieNFce) ? serieNFce : 0;
                _configuracoes.SerieNFCe = serieNFce;

                int serieMDFe = int.TryParse(TextBoxSerieMDFE.Text.Trim(), out serieMDFe) ? serieMDFe : 0;
                _configuracoes.SerieMDFe = serieMDFe;

                int serieCTe = int.TryParse(TextBoxSerieCTE.Text.Trim(), out serieCTe) ? serieCTe : 0;
                _configuracoes.SerieCTe = serieCTe;

                // With the toggle on, sending is asynchronous; with it off, sending is
                // synchronous.
                _configuracoes.MetodoEnvioNFe = toggleSwitchMetodoEnvioNFe.IsOn ? TipoDeEnvioNFe.Assincrono : TipoDeEnvioNFe.Sincrono;
                _configuracoes.MetodoEnvioNFCe = toggleSwitchMetodoEnvioNFCe.IsOn ? TipoDeEnvioNFe.Assincrono : TipoDeEnvioNFe.Sincrono;

                _configuracoes.DefaultImprimir = true;
                // With no selection, "Nenhum" is stored, which the scale-model handler also treats
                // as no scale.
                _configuracoes.ModeloBalanca = (comboBoxModeloBalanca.SelectedItem ?? "Nenhum").ToString();
                _configuracoes.PortaBalanca = (comboBoxPortaBalanca.SelectedItem ?? "").ToString();
                _configuracoes.SerialParityBalanca = (comboBoxParityBalanca.SelectedItem?.ToString() ?? "");
                _configuracoes.StopBitsBalanca = (comboBoxStopBitsBalanca.SelectedItem?.ToString() ?? "");
                // The spinner's decimal value is parsed through its text, e.g. 9600 gives 9600.
                _configuracoes.DataBitsBalanca = Int32.Parse(numericUpDownDataBits.Value.ToString());
                _configuracoes.BaudBalanca = Int32.Parse(numericUpDownBaud.Value.ToString());

                _configuracoes.BackupMetodoCompressao = (int)comboBoxMetodoCompressao.SelectedValue;
                _configuracoes.BackupMetodoZip64 = (int)comboBoxMetodoZip.SelectedValue;

                if (string.IsNullOrEmpty(textBoxDescricaoValePresente.Text))
                {
                    textBoxDescricaoValePresente.Text = "VALE PRESENTE";
                }

                _configuracoes.ParametrosAutomacao.ModeloTeclado = comboBoxModeloTeclado.Text;
                _configuracoes.ParametrosAutomacao.ColunasDisplayTeclado = (int)numericUpDownColunasDisplay.Value;
                // The file is written here, before the account lookup and the general
                // configuration save, so a failure after this point leaves the file already saved.
                _configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
                // The selected account is stored only when one is chosen; otherwise
                // ContaSelecionada keeps its value.
                OBTETIX.Model.MovimentacaoBancaria.ContaLookup conta = (OBTETIX.Model.MovimentacaoBancaria.ContaLookup)comboBoxContaCorrente?.SelectedItem;
                if (conta != null)
                {
                    ContaSelecionada = new Conta().GetId(conta.IdConta);
                }
                // When a general configuration and a company both exist and their save reports
                // failure, the method returns with _descartarAlteracoes unchanged, so closing will
                // still ask about discarding.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema != null && EmpresaSelecionada != null && !SalvarConfiguracaoGeralSistema()) return;
                // This is cleared before Close so FormConfiguracao_FormClosing does not ask about
                // discarding the edits just saved.
                _descartarAlteracoes = false;
                if (!naoFechar)
                {
                    // The export runs only when a price-check model other than Nenhum is set. Its
                    // return is not awaited here, so the success message can appear before it
                    // ends.
                    if (_configuracoes?.BuscaPreco?.Modelo != (int)EnumBuscaPreco.Nenhum)
                        ExportarBuscaPreco.ExportarLayoutAsync();

                    MessageBoxPDV.Show("Salva com sucesso!", $"Configuração sistema");
                    // A changed connection string leads to a restart of the current module instead
                    // of closing the form.
                    if (_reiniciarSistema)
                    {
                        MessageBoxPDV.Show("O sistema será reiniciado para aplicar as novas configurações!", "Configuração sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ReiniciarSistema.Reiniciar(_configuracoes.ModuloAtual);
                    }
                    else
                    {
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The shown text joins the exception message with its first inner exception
                // message only; deeper inner exceptions are not shown.
                string mensagemInner = string.Empty;
                if (ex.InnerException != null)
                {
                    mensagemInner = ex.InnerException.Message;
                }
                MessageBoxPDV.Show(ex.Message + "\n\n" + mensagemInner, "Configuração", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void buttonFonteImpressao_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current font name at size 5, and only the chosen font's
            // name is written back, so the size picked in the dialog is discarded.
            FontDialog fontDialog = new FontDialog();
            if (!string.IsNullOrEmpty(textBoxFonte.Text))
            {
                fontDialog.Font = new Font(textBoxFonte.Text, 5f);
            }

            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxFonte.Text = fontDialog.Font.Name;
            }
        }

        private void checkBoxBancoLocal_CheckedChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            // The server and instance fields are disabled while the local database is chosen,
            // because saving then ignores them.
            GroupBoxInstanciaLocal.Enabled = !checkBoxBancoLocal.Checked;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a fixed web page through the system's default handler for that address.
            System.Diagnostics.Process.Start(@"http://www4.fazenda.rj.gov.br/sefaz-dfe-csc/paginas/identificacao.jsf");
        }

        private void textBoxToken_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses are passed to the shared numeric validator, which decides whether each
            // character is accepted.
            OBTETIX.Valida.ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        }

        private void BtnSelecionarCertificado_Click(object sender, EventArgs e)
        {
            try
            {
                // The certificate data is loaded first. The controls below are filled only when
                // _configuracoes holds a certificate with a serial, and the password group is
                // shown only for A3, matching the save rule that asks A3 for a password.
                DadosCertificado.CarregaDadosCertificado();
                if (_configuracoes != null &&
               _configuracoes.CfgServico != null && _configuracoes.CfgServico.Certificado != null)
                {
                    if (!string.IsNullOrEmpty(_configuracoes.CfgServico.Certificado.Serial))
                    {
                        textBoxCertificado.Text = _configuracoes.CfgServico.Certificado.Serial;
                        if (_configuracoes.CfgServico.Certificado.TipoCertificado == DFe.Utils.TipoCertificado.A3)
                        {
                            groupBoxSenhaCertificado.Visible = true;
                        }
                        else
                        {
                            groupBoxSenhaCertificado.Visible = false;
                        }
                        labelValidadeCertificado.Text = "Válido até:" + _configuracoes.ValidadeCertificado.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while reading the certificate are logged, not shown to the user.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The checks are independent. Esc closes the form, which goes through
        /// FormConfiguracao_FormClosing and its prompts. F3 moves to the next field and Shift+F3 to
        /// the previous one, while Ctrl+F goes to the search box.
        /// </summary>
        private void FormConfiguracao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.Shift == false)
            {
                if (e.KeyCode.Equals(Keys.F3))
                {
                    labelProximoFoco_Click(null, null);
                }
            }

            if (e.Shift == true)
            {
                if (e.KeyCode.Equals(Keys.F3))
                {
                    labelFocoAnterior_Click(null, null);
                }
            }

            if (e.Control)
            {
                if (e.KeyCode.Equals(Keys.F))
                {
                    PesquisarConfiguracao();
                }
            }
        }

        private void PesquisarConfiguracao()
        {
            try
            {
                // The search box is emptied and focused, so a new search starts from a blank box.
                this.textBoxBuscar.Clear();
                this.textBoxBuscar.Focus();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// This and the other TextChanged and selection handlers that only set _descartarAlteracoes
        /// mark the screen as edited, so closing without saving asks whether to discard.
        /// </summary>
        private void textBoxServidorSQL_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxUsusarioSQL_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxInstanciaSQL_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxSenhaSQL_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void comboBoxImpressoras_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            // The test-printer button is styled as active only while a printer is selected.
            if (comboBoxImpressoras.SelectedItem != null)
            {
                Estilo.Estilo.BtnPretoClaro(buttonTestarImpressora);
            }
            else
            {
                Estilo.Estilo.BtnDesativado(buttonTestarImpressora);
            }
        }

        private void TextBoxSerieNFE_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void TextBoxSerieNFCE_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void comboBoxTpAmbiente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moving away from the initial environment asks for a password, and a wrong or empty
            // answer reverts the selection. Only a wrong non-empty answer shows an error. Setting
            // SelectedItem back raises this event again, but the item then equals
            // TipoAmbianteInicial, so no second prompt appears. The initial value is not updated
            // on success, so later changes ask again.
            if (comboBoxTpAmbiente.SelectedItem.ToString() != TipoAmbianteInicial)
            {
                string senha = MessageBoxPDV.Input("OBTETIX - Adm", "Informe a senha");
                if (senha != OBTETIX.Valida.Senhas.SenhaAlterarAmbienteNf())
                {
                    if (!string.IsNullOrEmpty(senha))
                        MessageBoxPDV.Show("Senha inválida!", "OBTETIX - Ambiente", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    comboBoxTpAmbiente.SelectedItem = TipoAmbianteInicial;
                    return;
                }
                _descartarAlteracoes = true;
            }
        }

        private void comboBoxTpEmissao_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxTipoEmissao_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            // Moving focus to the save button makes the combo raise Validating, if it held focus,
            // so the access check runs right after a choice.
            BtnSalvar.Focus();
        }

        private void comboBoxTipoEmissao_Validating(object sender, CancelEventArgs e)
        {
            // A change of emission type needs the access check for "CFG-LOCAL-EMISSAO", logged as
            // "De:old Para:new". When access is denied, the old value is restored. When it is
            // granted, the new value becomes the baseline, so validating the same value again
            // skips the check.
            NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao tipo = (NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao)comboBoxTipoEmissao.SelectedValue;
            if (TipoEmissaoInicial != tipo)
            {
                string descricao = $@"De:{TipoEmissaoInicial} Para:{tipo}";
                if (!ValidarAcesso.ValidarFuncao("CFG-LOCAL-EMISSAO", descricao))
                {
                    comboBoxTipoEmissao.SelectedValue = TipoEmissaoInicial;
                    return;
                }
                TipoEmissaoInicial = tipo;
            }
        }

        private void comboBoxSeguracaoHTTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxToken_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxCSC_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxCertificado_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void comboBoxModeloBalanca_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            // For a named model, a scale component set to that model supplies its device's parity,
            // stop bits, data bits and baud as the controls' values. The user can still change
            // them. An empty selection or "Nenhum" leaves the controls as they are.
            string str = comboBoxModeloBalanca.SelectedItem?.ToString();
            if (!string.IsNullOrEmpty(str) && (!str.Equals("Nenhum")))
            {
                ACBrFramework.BAL.ACBrBAL acb = new ACBrFramework.BAL.ACBrBAL();
                acb.Modelo = (ModeloBal)Enum.Parse(typeof(ModeloBal), str);
                comboBoxParityBalanca.SelectedItem = acb.Device.Parity.ToString();
                comboBoxStopBitsBalanca.SelectedItem = acb.Device.StopBits.ToString();
                numericUpDownDataBits.Value = acb.Device.DataBits;
                numericUpDownBaud.Value = acb.Device.Baud;
            }
        }

        private void comboBoxPortaBalanca_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void FormConfiguracao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is always refused while the exit button is disabled. Otherwise unsaved edits
            // lead to a Yes/No prompt, and any answer but Yes keeps the form open.
            if (!BtnSair.Enabled)
            {
                e.Cancel = true;
                return;
            }
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", "Configuração do Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void textBoxCaminhoXML_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxCaminhoDanfe_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void BtnBuscarCaminhoXml_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dirDialog = new FolderBrowserDialog())
            {
                if (dirDialog.ShowDialog() == DialogResult.OK)
                {
                    textBoxCaminhoXML.Text = dirDialog.SelectedPath;
                }
            }
        }

        private void BtnBuscarCaminhoDanfes_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dirDialog = new FolderBrowserDialog())
            {
                if (dirDialog.ShowDialog() == DialogResult.OK)
                {
                    textBoxCaminhoDanfe.Text = dirDialog.SelectedPath;
                }
            }
        }

        private void BtnBuscarCaminhoBackup_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dirDialog = new FolderBrowserDialog())
            {
                if (dirDialog.ShowDialog() == DialogResult.OK)
                {
                    // A chosen folder is added only if the list has no identical string;
                    // comparison is exact and case-sensitive. After adding, the grid is rebound
                    // and reformatted.
                    List<string> caminhosBackup = (List<string>)gridControlDiretoriosBackup.DataSource;
                    if (caminhosBackup.Any(n => n.Equals(dirDialog.SelectedPath)))
                    {
                        return;
                    }
                    else
                    {
                        caminhosBackup.Add(dirDialog.SelectedPath);
                        gridControlDiretoriosBackup.DataSource = caminhosBackup;
                        FormatarGridBackups();
                    }
                }
            }
        }

        private void FormatarGridBackups()
        {
            try
            {
                // Editing is locked and then turned back on for the view so the button column can
                // take clicks. The remove button is added only when the grid has no repository
                // items, so reformatting after each add or remove does not stack extra buttons.
                ExGrid.BloquearEdicao(gridViewDiretorioBackup);
                gridViewDiretorioBackup.OptionsBehavior.Editable = true;
                gridViewDiretorioBackup.Columns[0].Width = 500;
                gridViewDiretorioBackup.Columns[0].Caption = "Cópias";
                if (gridControlDiretoriosBackup.RepositoryItems?.Count <= 0)
                {
                    ExGrid.AddButton(gridControlDiretoriosBackup, gridViewDiretorioBackup, removerDiretorioBackup, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
                }
                // The last column is taken to be the remove-button column; it is made editable,
                // narrow and placed after the path column.
                gridViewDiretorioBackup.Columns.Last().OptionsColumn.AllowEdit = true;
                gridViewDiretorioBackup.Columns.Last().Width = 30;
                gridViewDiretorioBackup.Columns.Last().VisibleIndex = 2;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void removerDiretorioBackup(object sender, EventArgs e)
        {
            try
            {
                // The focused row is the folder string itself. Removal is refused when it is empty
                // or when only one folder remains, so this button never empties the list, and
                // List.Remove drops only the first matching entry.
                string diretorio = gridViewDiretorioBackup.GetFocusedRow() as string;
                if (string.IsNullOrEmpty(diretorio))
                {
                    return;
                }
                List<string> caminhoBackups = (List<string>)gridControlDiretoriosBackup.DataSource;
                if (caminhoBackups.Count == 1)
                {
                    return;
                }
                caminhoBackups.Remove(diretorio);

                gridControlDiretoriosBackup.DataSource = caminhoBackups;
                FormatarGridBackups();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void TextBoxSerieNFE_Enter(object sender, EventArgs e)
        {
            // The selection length comes from the value formatted with "N", e.g. 1 gives "1.00" or
            // "1,00" depending on culture, length 4. This selects the whole field when it is
            // entered or clicked.
            TextBoxSerieNFE.Select(0, TextBoxSerieNFE.Value.ToString("N").Length);
        }

        private void TextBoxSerieNFCE_Enter(object sender, EventArgs e)
        {
            TextBoxSerieNFCE.Select(0, TextBoxSerieNFCE.Value.ToString("N").Length);
        }

        private void TextBoxSerieNFE_Click(object sender, EventArgs e)
        {
            TextBoxSerieNFE.Select(0, TextBoxSerieNFE.Value.ToString("N").Length);
        }

        private void TextBoxSerieNFCE_Click(object sender, EventArgs e)
        {
            TextBoxSerieNFCE.Select(0, TextBoxSerieNFCE.Value.ToString("N").Length);
        }

        private void textBoxToken_Validating(object sender, CancelEventArgs e)
        {
            // The token is left-padded with zeros to six characters, so "12" becomes "000012".
            // Longer text is left unchanged, and an empty one (no CSC) stays empty, so that validating the
            // screen as it closes marks nothing changed.
            if (textBoxToken.Text.Length > 0)
                textBoxToken.Text = textBoxToken.Text.PadLeft(6, '0');
        }

        private void textBoxSenhaCertificado_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }
    }
}
