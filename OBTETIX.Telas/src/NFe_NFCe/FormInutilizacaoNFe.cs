/*
 * Collects a document model, series, number range and justification, checks them, and asks NFeUtil
 * to void that range of fiscal numbers. Picking a model radio button fills in the configured
 * series for that model and suggests a final number based on the highest number already used
 * online. The void button runs the checks in a fixed order, each failure marking its field through
 * ErroProvider and stopping there, then compares the final number against the online maximum
 * before it sends the request. Key handling, text selection on entry and a live justification
 * counter support keyboard entry.
 */
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Properties;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe
{
    public partial class FormInutilizacaoNFe : Form
    {
        public FormInutilizacaoNFe()
        {
            InitializeComponent();

        }

        private void FormInutilizacaoNFe_Load(object sender, EventArgs e)
        {

            // If access validation fails, the method returns before the radio buttons are cleared.
            if (!ValidarAcesso.ValidarForm(this))
                return;

            // Both models start unchecked, so the user must pick one before voiding.
            radioButtonNFe.Checked = false;
            radioButtonNFce.Checked = false;

        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnInutilizar_Click(object sender, EventArgs e)
        {
            try
            {
                // The model code chosen here is parsed into DFe.Classes.Flags.ModeloDocumento
                // below: "55" when NF-e is checked, "65" when NFC-e is checked.
                string modelo = "65";
                //Modelo de dOCUMENTO
                if (!radioButtonNFe.Checked && !radioButtonNFce.Checked)
                {
                    ErroProvider.ErroProvider.Exibir(radioButtonNFe, "Selecione um modelo.", true, ErrorIconAlignment.MiddleRight);
                    ErroProvider.ErroProvider.Exibir(radioButtonNFce, "Selecione um modelo.", true, ErrorIconAlignment.MiddleRight);
                    return;
                }
                else if (radioButtonNFe.Checked)
                {
                    modelo = "55";
                }
                else if (radioButtonNFce.Checked)
                {
                    modelo = "65";
                }
                else
                {
                    ErroProvider.ErroProvider.Exibir(radioButtonNFe, "Selecione um modelo.", true, ErrorIconAlignment.MiddleRight);
                    ErroProvider.ErroProvider.Exibir(radioButtonNFce, "Selecione um modelo.", true, ErrorIconAlignment.MiddleRight);
                    return;
                }
                // Both radio buttons are cleared because the error may have been set on both at
                // once.
                ErroProvider.ErroProvider.Remover(radioButtonNFe);
                ErroProvider.ErroProvider.Remover(radioButtonNFce);

                // Enum.Parse accepts the numeric string and returns the member with that
                // underlying value.
                var modeloDocumentoFiscal = (DFe.Classes.Flags.ModeloDocumento)Enum.Parse(typeof(DFe.Classes.Flags.ModeloDocumento), modelo);
                // Text that isn't an integer counts as 0, which the check below then refuses.
                int serie = int.TryParse(TxtBoxSerie.Text, out serie) ? serie : 0;
                if (serie <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(LabelSerie, "Informe o número de série.", true, ErrorIconAlignment.MiddleRight);
                    TxtBoxSerie.Focus();
                    return;
                }
                ErroProvider.ErroProvider.Remover(LabelSerie);

                //número inicial
                int start = int.TryParse(textBoxInicio.Text, out start) ? start : 0;
                if (start <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelNumeroINicial, "Informe o número inicial.", true, ErrorIconAlignment.MiddleRight);
                    textBoxInicio.Focus();
                    return;
                }
                ErroProvider.ErroProvider.Remover(labelNumeroINicial);

                //Número final 
                int final = int.TryParse(textBoxFim.Text, out final) ? final : 0;
                if (final <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelNumeroFinal, "Informe o número final.", true, ErrorIconAlignment.MiddleRight);
                    textBoxFim.Focus();
                    return;
                }
                ErroProvider.ErroProvider.Remover(labelNumeroFinal);

                //Range start <= end
                if (start > final)
                {
                    ErroProvider.ErroProvider.Exibir(labelNumeroFinal, "O número final deve ser maior que o número inicial.", true, ErrorIconAlignment.MiddleRight);
                    textBoxFim.Focus();
                    return;
                }
                ErroProvider.ErroProvider.Remover(labelNumeroFinal);


                //Desc Justificativa
                if (!string.IsNullOrEmpty(textBoxJustificativa.Text))
                {
                    // The 15-character minimum is checked on the text as typed, before the trim
                    // below.
                    if (textBoxJustificativa.Text.Length < 15)
                    {
                        ErroProvider.ErroProvider.Exibir(LabelJustificativa, "A justificativa deeve conter no mínimo 15 caracteres.", true, ErrorIconAlignment.MiddleRight);
                        textBoxJustificativa.Focus();
                        return;
                    }
                    ErroProvider.ErroProvider.Remover(LabelJustificativa);
                }
                else
                {
                    ErroProvider.ErroProvider.Exibir(LabelJustificativa, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    textBoxJustificativa.Focus();
                    return;
                }
                string desc = textBoxJustificativa.Text.Trim();


                // The maximum number for this company, model and series is looked up online and
                // reduced by one. With 120 returned, tam is 119, and a final number of 119 or more
                // is refused, so at most 118 gets through.
                long tam = new VendasNumero().GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, modeloDocumentoFiscal, serie);
                tam = tam - 1;

                if (tam <= final)
                {
                    ErroProvider.ErroProvider.Exibir(labelNumeroFinal, "Número final deve ser menor que o último número utilizado" + "\nÚltimo número:" + tam, true, ErrorIconAlignment.MiddleRight);
                    textBoxFim.Focus();
                    return;
                }


                // Only a non-empty result closes the form with a message; null or an empty list
                // leaves it open with no message.
                var inutilizados = NFeUtil.NFeUtil.InutilizarNFe(modeloDocumentoFiscal, serie, start, final, desc);
                if (inutilizados != null && inutilizados.Count > 0)
                {
                    var plural = string.Empty;
                    // With one number voided the message stays singular; two or more add the "s"
                    // to each word.
                    if (inutilizados.Count > 1)
                        plural = "s";

                    MessageBoxPDV.Show($"Inutilizado{plural} {start} até {final}, na Série {serie}!\n\n{inutilizados.Count} número{plural} inutilizado{plural}!", "Sucesso - Inutilizar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the lookup, the void request or parsing are logged and shown to
                // the user. The form stays open.
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Não foi possível inutilizar a numeração.\n\n" + ex.Message, "Erro - Inutilizar");
            }

        }

        private void TxtBoxSerie_Enter(object sender, EventArgs e)
        {
            // The "N" format adds group separators and two decimals, so this length is at least
            // that of the shown value and the whole entry is selected, ready to be typed over.
            TxtBoxSerie.Select(0, TxtBoxSerie.Value.ToString("N").Length);
        }

        private void textBoxInicio_Enter(object sender, EventArgs e)
        {
            textBoxInicio.Select(0, textBoxInicio.Value.ToString("N").Length);
        }

        private void textBoxFim_Enter(object sender, EventArgs e)
        {
            textBoxFim.Select(0, textBoxFim.Value.ToString("N").Length);
        }

        /// <summary>
        /// CheckedChanged fires for the button being unchecked as well, so the series and final
        /// number are only filled in when this button ends up checked.
        /// </summary>
        private void radioButtonNFce_CheckedChanged(object sender, EventArgs e)
        {
            ErroProvider.ErroProvider.Remover(radioButtonNFe);
            ErroProvider.ErroProvider.Remover(radioButtonNFce);

            if (radioButtonNFce.Checked)
            {
                TxtBoxSerie.Value = ConfiguracaoSistema._configuracoes.SerieNFCe;
                // Subtracting two gives the largest final number that passes the check in
                // BtnInutilizar_Click. With 120 returned, the suggestion is 118.
                long numFim = new VendasNumero().GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, DFe.Classes.Flags.ModeloDocumento.NFCe, ConfiguracaoSistema._configuracoes.SerieNFCe) - 2;
                if (numFim > 0)
                {
                    textBoxFim.Value = numFim;
                }
                else
                {
                    // A result of zero or less, for example a maximum of 1, giving -1, leaves the
                    // final number at 0.
                    textBoxFim.Value = 0;
                }
            }
            // Focus moves to the initial number on both the check and the uncheck event.
            textBoxInicio.Focus();
        }

        private void radioButtonNFe_CheckedChanged(object sender, EventArgs e)
        {
            ErroProvider.ErroProvider.Remover(radioButtonNFe);
            ErroProvider.ErroProvider.Remover(radioButtonNFce);

            if (radioButtonNFe.Checked)
            {
                TxtBoxSerie.Value = ConfiguracaoSistema._configuracoes.SerieNFe;
                // Same lookup as the NFC-e handler but for model NFe and the NF-e series, again
                // minus two.
                long numFim = new VendasNumero().GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, DFe.Classes.Flags.ModeloDocumento.NFe, ConfiguracaoSistema._configuracoes.SerieNFe) - 2;
                if (numFim > 0)
                {
                    textBoxFim.Value = numFim;
                }
                else
                {
                    textBoxFim.Value = 0;
                }
            }
            textBoxInicio.Focus();
        }

        private void textBoxJustificativa_TextChanged(object sender, EventArgs e)
        {
            var s = textBoxJustificativa.Text.Length;
            // Red below 15 characters and green from 15 on, the same minimum that
            // BtnInutilizar_Click enforces.
            if (s < 15)
                labelCaracteresMotivo.ForeColor = System.Drawing.Color.IndianRed;
            else
                labelCaracteresMotivo.ForeColor = System.Drawing.Color.Green;


            labelCaracteresMotivo.Text = s.ToString();
        }

        private void FormInutilizacaoNFe_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach here before the focused control
            // handles them.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves to the next control and Shift+Enter to the previous one, wrapping at
                // the ends.
                SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the access control screen for this form.
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
    }
}
