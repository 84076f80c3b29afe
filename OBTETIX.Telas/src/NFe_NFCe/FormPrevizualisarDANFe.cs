/*
 * Shows a DANFe preview for one nfeProc in a dialog and offers printing, emailing, saving as XML
 * and closing. The constructor builds the preview control and adds it to the scrolling panel; if
 * no control comes back it sets a flag that the Load handler reads to close the dialog. The same
 * nfeProc is reused by the print, email and save handlers. F2 and Escape mirror the print and
 * close buttons, reaching KeyDown because the form has KeyPreview on.
 */
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;
using System;
using System.Windows.Forms;
using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;

namespace OBTETIX.Telas.NFe_NFCe
{
    public partial class FormPrevizualisarDANFe : Form
    {
        public string CaminhoPDF { get; private set; }
        public string EmailCliente { get; }

        /// <summary>
        /// Processed document kept from the constructor and read by the print, email and save
        /// handlers.
        /// </summary>
        private nfeProc procImprimir;
        /// <summary>
        /// Set only by the constructor when no preview is returned; read once in Load.
        /// </summary>
        private bool falhaPreview;

        public FormPrevizualisarDANFe(nfeProc procImprimir, string emailCliente = null, string idVendas = null)
        {
            InitializeComponent();
            this.procImprimir = procImprimir;

            // A null result is the only failure case handled here; it skips the rest of the setup.
            var preview = NFeUtil.NFeUtil.PreviewDanfe(procImprimir, null, idVendas);
            if (preview != null)
            {
                // Keeps Tab navigation off the preview so keyboard focus stays on the buttons.
                preview.TabStop = false;
                panelView.Controls.Add(preview);
                // Assigned only on the success path, so after a failed preview EmailCliente stays
                // null.
                EmailCliente = emailCliente;
                if (!string.IsNullOrEmpty(emailCliente))
                {
                    buttonEnviarEmail.Visible = true;
                }
                else
                {
                    buttonEnviarEmail.Visible = false;
                }
            }
            else
            {
                MessageBoxPDV.Atencao("Falha ao gerar visualização!");
                // The form closes from Load as soon as it is shown; callers should not expect the
                // dialog to stay open in this case.
                falhaPreview = true;
            }
        }

        private void buttonImprimirDANFE_Click(object sender, EventArgs e)
        {
            NFeUtil.NFeUtil.ImprimirDanfenfCe(procImprimir, null);
        }

        private void buttonEnviarEmail_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde....");
                // Each failing settings check closes the wait screen itself before returning,
                // because the catch block runs only on exceptions.
                if (string.IsNullOrEmpty(ConfiguracaoGeralSistema.ConfigEmail_email))
                {
                    LogPdv.Instance.Warn($"Email não configurado");
                    MessageBoxPDV.Erro("Configuração de Email inválida!", "Envio Email");
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }
                if (string.IsNullOrEmpty(ConfiguracaoGeralSistema.ConfigEmail_EmailEnvioLote))
                {
                    LogPdv.Instance.Warn($"Email para envio não informado");
                    MessageBoxPDV.Erro("Email para envio não configurado!", "Envio Email");
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }

                // Shown again with a second line for the send itself, which receives the same
                // document and the address captured at construction.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Enviando email...");
                var statusemail = Telas.Util.ControleVenda.PrepararEnviarEmail(procImprimir, EmailCliente);
                TelaEspera.TelaEspera.Fechar();
                if (statusemail.Enviado)
                {
                    MessageBoxPDV.Sucesso("Email enviado com sucesso!");
                }
                else
                {
                    // The wait screen is already closed once the send attempt returns.
                    MessageBoxPDV.Erro("Falha ao enviar email", null, 10, "Sim", "Não", "Cancelar", statusemail.Msg);
                };
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonGerarXML_Click(object sender, EventArgs e)
        {
            try
            {
                var sb = new SaveFileDialog();
                sb.DefaultExt = ".xml";
                sb.Filter = "Arquivo XML | *.xml";
                // The default name is the infNFe Id plus ".xml", so an Id of "NFe123" becomes
                // "NFe123.xml".
                sb.FileName = procImprimir.NFe.infNFe.Id + ".xml";
                if (sb.ShowDialog() == DialogResult.OK)
                {
                    DFe.Utils.FuncoesXml.ClasseParaArquivoXml(procImprimir, sb.FileName);
                    if (MessageBoxPDV.Show("Arquivo salvo com sucesso!\nAbrir local do arquivo?", null, MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The /select switch opens Explorer with the saved file highlighted; the
                        // quotes keep paths with spaces as one argument.
                        System.Diagnostics.Process.Start("explorer.exe", @"/select, " + "\"" + sb.FileName + "\"");
                    }
                }

                sb.Dispose();
            }
            catch (Exception ev)
            {
                LogPdv.Instance.Error(ev);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormPrevizualisarDANFe_KeyDown(object sender, KeyEventArgs e)
        {
            // The two checks are independent; F2 calls the print handler with null arguments,
            // which it does not read.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            if (e.KeyCode.Equals(Keys.F2))
            {
                buttonImprimirDANFE_Click(null, null);
            }
        }

        private void FormPrevizualisarDANFe_Load(object sender, EventArgs e)
        {
            if (falhaPreview)
            {
                Close();
                return;
            }
            // Brings the dialog to the front once the preview is in place.
            Activate();
        }
    }
}
