/*
 * Event handlers for the MDF-e form that collect insurance, driver, vehicle and unloading data
 * before the document is validated, previewed or sent. Each person-type combo switches its
 * CNPJ/CPF field layout and enables that field only while a type is selected. Insurance records
 * are built from the form fields plus the averbação number list, and are stored in ListMDFeSeg.
 * NF-e and CT-e keys are checked and then tied to a municipality picked in a dialog, through the
 * shared DescarregamentoHandle, after which the totals are recalculated. After a list changes, a
 * TratarVisibilidade* method swaps between the grid and its "none added" label.
 */
using DFe.Utils;
using MDFe.Classes.Extencoes;
using MDFe.Classes.Flags;
using MDFe.Classes.Informacoes;
using MDFe.Utils.Configuracoes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.MDFeUtil;
using OBTETIX.MDFeUtil.Exceptions;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Telas.Cadastros.Transporte;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFe : Form, IFormDescartavel
    {
        /// <summary>
        /// The grid is shown when the list has at least one item, and the label is shown only when
        /// it is empty; ListAutXml must not be null here, because Any throws on null.
        /// </summary>
        private void TratarVisibilidadeAutorizados()
        {
            gridControlAutXml.Visible = ListAutXml.Any();
            labelNenhumAutorizadoAdicionado.Visible = !ListAutXml.Any();
        }

        private void comboBoxContratanteTipoPessoa_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tituloObrigatorio = "Contratante";

            maskedTextBoxContratanteCnpjCpf.LayoutPessoa(comboBoxContratanteTipoPessoa, labelContratanteCNPJ_CPF, tituloObrigatorio);

            // SelectedIndex is -1 when no type is chosen, which disables the document field, so
            // the field can only be typed into once CPF or CNPJ has been picked.
            maskedTextBoxContratanteCnpjCpf.Enabled = comboBoxContratanteTipoPessoa.SelectedIndex >= 0;
        }

        private void comboBoxAutTipoPessoa_SelectedIndexChanged(object sender, EventArgs e)
        {
            maskedTextBoxAutCnpjCpf.LayoutPessoa(comboBoxAutTipoPessoa, labelAutCnpjCpf);

            maskedTextBoxAutCnpjCpf.Enabled = (comboBoxAutTipoPessoa.SelectedIndex >= 0);
        }

        private void comboBoxCiotTipoPessoa_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tituloObrigatorio = "Responsável";
            maskedTextBoxCiotCnpjCpf.LayoutPessoa(comboBoxCiotTipoPessoa, labelCiotCnpjCpf, tituloObrigatorio);

            maskedTextBoxCiotCnpjCpf.Enabled = comboBoxCiotTipoPessoa.SelectedIndex >= 0;
        }
        private void comboBoxPedagioTipoPessoa_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tituloObrigatorio = "Responsável";
            maskedTextBoxPedagioCpjCpfResponsavel.LayoutPessoa(comboBoxPedagioTipoPessoa, labelPedagioCnpjCpfResponsavel, tituloObrigatorio);

            maskedTextBoxPedagioCpjCpfResponsavel.Enabled = comboBoxPedagioTipoPessoa.SelectedIndex >= 0;
        }
        private void comboBoxSeguroTipoPessoa_SelectedIndexChanged(object sender, EventArgs e)
        {
            maskedTextBoxCnpjCpf.LayoutPessoa(comboBoxSeguroTipoPessoa, labelSeguroCNPJ_CPF_Resp);

            maskedTextBoxCnpjCpf.Enabled = comboBoxSeguroTipoPessoa.SelectedIndex >= 0;
        }

        private void comboBoxPropTipoPessoa_SelectedIndexChanged(object sender, EventArgs e)
        {
            maskedTextBoxProprCnpjCpf.LayoutPessoa(comboBoxPropTipoPessoa, labelSeguroCNPJ_CPF_Resp);
            maskedTextBoxProprCnpjCpf.Enabled = comboBoxPropTipoPessoa.SelectedIndex >= 0;
        }

        /// <summary>
        /// Escape closes the form, F5 validates and sends, and F3 saves; the early returns make
        /// sure each key press runs only one branch.
        /// </summary>
        private void FormMDFe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }

            if (e.KeyCode == Keys.F5)
            {
                // The send button is disabled while the send runs and enabled again afterwards,
                // whether or not validation passed.
                buttonEnviar.Enabled = false;
                if (ValidarCamposAoEnviar())
                {
                    Enviar();
                }
                else
                {
                    // Closes the wait screen before showing the warning, so the message box is not
                    // hidden behind it.
                    TelaEspera.TelaEspera.Fechar();
                   MessageBoxPDV.Atencao("Algumas informações necessárias não foram preenchidas");
                }
                buttonEnviar.Enabled = true;
                return;
            }

            if (e.KeyCode == Keys.F3)
            {
                Salvar();
            }
        }

        /// <summary>
        /// Every field is checked, without stopping at the first failure, so each empty field gets
        /// its own message; focus ends on the last failing field in the order checked.
        /// </summary>
        private void buttonAddSeguro_Click(object sender, EventArgs e)
        {
            bool validado = true;
            this.Controls.Limpar();

            if (comboBoxRespSeg.SelectedItem == null)
            {
                labelRespSeg.Exibir("Preencha este campo");
                comboBoxRespSeg.Focus();
                validado = false;
            }

            // The masked text is reduced with ApenasNumero before the empty test, so a mask
            // holding only its literal characters counts as empty.
            if (string.IsNullOrEmpty(maskedTextBoxCnpjCpf.Text.ApenasNumero()))
            {
                labelSeguroCNPJ_CPF_Resp.Exibir("Preencha este campo");
                maskedTextBoxCnpjCpf.Focus();
                validado = false;
            }

            if (string.IsNullOrEmpty(maskedTextBoxCnpjSeguradora.Text.ApenasNumero()))
            {
                labelCnpjSeguradora.Exibir("Preencha este campo");
                maskedTextBoxCnpjSeguradora.Focus();
                validado = false;
            }

            if (string.IsNullOrEmpty(TxtBoxNomeSeguradora.Text))
            {
                LabelNomeSeguradora.Exibir("Preencha este campo");
                TxtBoxNomeSeguradora.Focus();
                validado = false;
            }


            if (string.IsNullOrEmpty(textBoxNumeroApolice.Text))
            {
                labelNumApolice.Exibir("Preencha este campo");
                textBoxNumeroApolice.Focus();
                validado = false;
            }

            // At least one averbação number must have been added to the list through its own
            // button; the text box alone is not enough.
            if (!ListSeguroNumeroAverbacao.Any())
            {
                labelNumeroAverberacao.Exibir("Preencha este campo");
                textBoxNumAverberacao.Focus();
                validado = false;
            }

            if (validado)
            {
                if (ListMDFeSeg == null)
                    ListMDFeSeg = new List<MDFeSeg>();

                var seguro = new MDFeSeg();
                // SelectedValue is parsed by name into MDFeRespSeg; person-type index 0 fills CPF
                // and index 1 fills CNPJ, leaving the other null, so an index-0 entry of
                // "123.456.789-01" gives CPF "12345678901" and CNPJ null.
                seguro.InfResp = new MDFeInfResp()
                {
                    RespSeg = (MDFeRespSeg)Enum.Parse(typeof(MDFeRespSeg), comboBoxRespSeg.SelectedValue.ToString()),
                    CNPJ = comboBoxSeguroTipoPessoa.SelectedIndex == 1 ? maskedTextBoxCnpjCpf.Text.ApenasNumero() : null,
                    CPF = comboBoxSeguroTipoPessoa.SelectedIndex == 0 ? maskedTextBoxCnpjCpf.Text.ApenasNumero() : null,
                };

                seguro.InfSeg = new MDFeInfSeg()
                {
                    CNPJ = maskedTextBoxCnpjSeguradora.Text.ApenasNumero(),
                    XSeg = TxtBoxNomeSeguradora.Text
                };

                seguro.NApol = textBoxNumeroApolice.Text;
                // ToList stores a new list, so clearing ListSeguroNumeroAverbacao right after does
                // not empty the averbação numbers saved in this record.
                seguro.NAver = (ListSeguroNumeroAverbacao?.Count) > 0 ? ListSeguroNumeroAverbacao.ToList() : null;

                // Only the insurer fields, the averbação list and the person type are reset for
                // the next entry; the responsible combo and its document text keep their values.
                textBoxNumeroApolice.Clear();
                TxtBoxNomeSeguradora.Clear();
                maskedTextBoxCnpjSeguradora.Clear();
                ListSeguroNumeroAverbacao.Clear();
                comboBoxSeguroTipoPessoa.SelectedIndex = -1;

                // The averbação grid is refreshed after its list is cleared, and the insurance
                // grid after the new record is added, so both grids show the current lists.
                gridViewAverbacao.RefreshData();
                ListMDFeSeg.Add(seguro);
                gridViewInfSegCarga.RefreshData();
            }

            // Visibility is updated even when validation fails, so the grids stay in step with
            // their lists.
            TratarVisibilidadeSeguro();
            TratarVisibilidadeAverbacao();
        }

        private void TratarVisibilidadeSeguro()
        {
            gridControlInfSegCarga.Visible = ListMDFeSeg.Any();
            labelNenhumSeguroAdicionado.Visible = !ListMDFeSeg.Any();
        }

        /// <summary>
        /// Copies the insurer chosen in the lookup dialog into the insurance fields; nothing
        /// changes if the dialog returns no insurer.
        /// </summary>
        private void buttonBuscarInfSeguro_Click(object sender, EventArgs e)
        {
            var form = new FormConsultaSeguradora();
            form.ShowDialog();

            if (form.Seguradora != null)
            {
                TxtBoxNomeSeguradora.Text = form.Seguradora.NomeSeguradora;
                textBoxNumeroApolice.Text = form.Seguradora.NumeroApolice;
                maskedTextBoxCnpjSeguradora.Text = form.Seguradora.CnpjSeguradora;

                // An 11-digit document selects type 0 (CPF) and any other length selects type 1
                // (CNPJ); for example, a 14-digit document gives index 1.
                comboBoxSeguroTipoPessoa.SelectedIndex = form.Seguradora.CnpjCpf.Length == 11 ? 0 : 1;
                maskedTextBoxCnpjCpf.Text = form.Seguradora.CnpjCpf;
                comboBoxRespSeg.SelectedItem = form.Seguradora.RespSeg;

                // When the responsible document matches the selected company's own CNPJ/CPF, the
                // type and document fields are locked; otherwise the type combo is enabled and its
                // index is set again.
                if (maskedTextBoxCnpjCpf.Text.ApenasNumero() == ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero())
                {
                    comboBoxSeguroTipoPessoa.Enabled = false;
                    maskedTextBoxCnpjCpf.Enabled = false;
                }
                else
                {
                    comboBoxSeguroTipoPessoa.Enabled = true;
                    comboBoxSeguroTipoPessoa.SelectedIndex = form.Seguradora.CnpjCpf.Length == 11 ? 0 : 1;
                }
                // The document text is assigned again after the branch, once the type combo holds
                // its final value.
                maskedTextBoxCnpjCpf.Text = form.Seguradora.CnpjCpf;
            }
        }

        /// <summary>
        /// Empty text is rejected; the list is created and bound as the grid's data source the
        /// first time it is used, and an exact duplicate is reported instead of added.
        /// </summary>
        private void buttonAddAverberacao_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxNumAverberacao.Text))
            {
                MessageBoxPDV.Atencao("Número de Averbação não pode ser vazio.");
                return;
            }

            if (ListSeguroNumeroAverbacao == null)
            {
                ListSeguroNumeroAverbacao = new List<string>();
                gridControlAverbacao.DataSource = ListSeguroNumeroAverbacao;
            }

            if (ListSeguroNumeroAverbacao.Contains(textBoxNumAverberacao.Text))
                MessageBoxPDV.Atencao("Numero de Averbação já incluso!");
            else
                ListSeguroNumeroAverbacao.Add(textBoxNumAverberacao.Text);

            // The text box is cleared whether the number was added or was a duplicate.
            textBoxNumAverberacao.Clear();
            gridViewAverbacao.RefreshData();

            TratarVisibilidadeAverbacao();
        }

        private void TratarVisibilidadeAverbacao()
        {
            gridControlAverbacao.Visible = ListSeguroNumeroAverbacao.Any();
            labelNenhumaAverbacaoAdicionada.Visible = !ListSeguroNumeroAverbacao.Any();
        }

        /// <summary>
        /// Builds the MDF-e from the form, signs it, generates its QR code with the configured
        /// certificate, and passes it to PreDaMdfe; nothing happens if validation fails.
        /// </summary>
        private void buttonPreDaMdfe_Click(object sender, EventArgs e)
        {
            if (ValidarCamposAoEnviar())
            {
                buttonPreDaMdfe.Enabled = false;
                var cte = PreencherMdFe();
                cte.Assina();
                cte.QrCode(MDFeConfiguracao.X509Certificate2);
                MdfUtil.PreDaMdfe(cte);
                buttonPreDaMdfe.Enabled = true;
            }
        }

        private void buttonIncluirCondutor_Click(object sender, EventArgs e)
        {
            var form = new FormConsultaCondutor();
            form.ShowDialog();

            if (form.condutor != null)
            {
                textBoxCondutorNome.Text = form.condutor.Nome;
                maskedTextBoxCondutorCPF.Text = form.condutor.CPF;
            }
        }

        private void buttonBuscarVeiculo_Click(object sender, EventArgs e)
        {
            // Caps the m³ capacity at 999 before it is assigned; for example, 1200 becomes 999 and
            // a null capacity becomes 0.
            var cMax = 999;
            var form = new FormConsultaVeiculo();
            form.ShowDialog();

            if (form.Veiculo != null)
            {
                textBoxCodigoInternoVeiculo.Text = form.Veiculo.CodInt?.Trim();
                comboBoxTpCar.SelectedItem = form.Veiculo.TipodeCarroceria?.ToString();
                textBoxPlaca.Text = form.Veiculo.Placa;
                // A null tare or kg capacity is shown as 0.
                numericUpDownTara.Value = form.Veiculo.Tara ?? 0;
                textBoxRenavam.Text = form.Veiculo.Renavam;
                comboBoxVeicTracaoUF.SelectedItem = form.Veiculo.UF;
                comboBoxTpRod.SelectedItem = form.Veiculo.TipodeRodado;
                numericUpDownCapaKG.Value = form.Veiculo.CapKG ?? 0;
                numericUpDownCapacM3.Value = form.Veiculo?.CapM3 > cMax ? 999 : ((form.Veiculo?.CapM3) ?? 0);
            }
        }

        /// <summary>
        /// Wraps ChaveFiscal.ChaveValida so that any exception is logged as a warning and the key
        /// is treated as invalid, returning false.
        /// </summary>
        private bool ChaveValida(string chave)
        {
            try
            {
                return ChaveFiscal.ChaveValida(chave);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Warn(ex);
            }
            return false;

        }

        private void buttonAdicionarChaveMDFe_Click(object sender, EventArgs e)
        {
            try
            {
                // The key is trimmed and reduced to digits, so a pasted key with spaces or
                // separators still reaches the length check as 44 digits.
                var chave = textBoxChaveNFe.Text.Trim().ApenasNumero();
                if (string.IsNullOrEmpty(chave))
                {
                    MessageBoxPDV.Atencao("Informe uma chave de NF-e!");
                    return;

                }

                // The length test short-circuits, so ChaveValida only receives 44-digit strings.
                if (chave.Length != 44 || !ChaveValida(chave))
                {
                    MessageBoxPDV.Atencao("Chave da NF-e inválida!");
                    return;
                }

                // An NF-e key already in the unloading handle is rejected before the municipality
                // dialog opens.
                if (DescarregamentoHandle.ChaveJaInserida(chave))
                {
                    MessageBoxPDV.Atencao("Chave da NF-e já inclusa!");
                    return;
                }

                var mdf = new MDFeInfNFe { ChNFe = chave };

                textBoxChaveNFe.Text = string.Empty;
                // The text box is cleared before the dialog opens; the totals are recalculated
                // even if the user cancels the municipality choice.
                SelecionarMunicipioDaChave(mdf);
                PreencherTotalizadores();

            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar inserir a chave da NF-e!");
                LogPdv.Instance.Error(ex);
            }

            // Runs after success or after a caught exception; the early returns inside the try
            // skip this refresh.
            TratarVisibilidadeDescarga();

        }

        /// <summary>
        /// The "== true" and "!= true" comparisons treat a null handle or a null collection as
        /// empty, so the grid is hidden and the label is shown.
        /// </summary>
        private void TratarVisibilidadeDescarga()
        {
            gridControlMunDescarre.Visible = DescarregamentoHandle?.Cargas?.Any() == true;
            gridControlCTe.Visible = DescarregamentoHandle?.ObterCTes()?.Any() == true;
            gridControlNFe.Visible = DescarregamentoHandle?.ObterNFes()?.Any() == true;

            labelNenhumMunicipioAdicionado.Visible = DescarregamentoHandle?.Cargas?.Any() != true;
            labelNenhumaCTeAdicionada.Visible = DescarregamentoHandle?.ObterCTes()?.Any() != true;
            labelNenhumaNFeAdicionada.Visible = DescarregamentoHandle?.ObterNFes()?.Any() != true;
        }

        /// <summary>
        /// Opens the municipality search; closing it without a choice adds nothing. The NF-e is
        /// added under the chosen municipality, and the grid is rebound to a fresh ObterNFes
        /// result.
        /// </summary>
        private void SelecionarMunicipioDaChave(MDFeInfNFe mdfeInf)
        {
            try
            {
                using (var form = new PesquisarMunicipio(null))
                {
                    form.ShowDialog();

                    Municipios mun = form.MunicipioSelecionado;
                    if (mun == null)
                        return;

                    DescarregamentoHandle.AdicionarCarga(mdfeInf, mun);
                    gridControlNFe.DataSource = DescarregamentoHandle.ObterNFes();
                }
            }
            catch (MDFeChaveJaExistente ex)
            {
                LogPdv.Instance.Warn(ex);
                MessageBoxPDV.Atencao(ex.Message);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// CT-e counterpart of the NF-e overload: it adds the key under the chosen municipality and
        /// rebinds the CT-e grid, with the same exception handling.
        /// </summary>
        private void SelecionarMunicipioDaChave(MDFeInfCTe mdfeInf)
        {
            try
            {
                using (var form = new PesquisarMunicipio(null))
                {
                    form.ShowDialog();

                    Municipios mun = form.MunicipioSelecionado;
                    if (mun == null)
                        return;

                    DescarregamentoHandle.AdicionarCarga(mdfeInf, mun);
                    gridControlCTe.DataSource = DescarregamentoHandle.ObterCTes();
                }
            }
            catch (MDFeChaveJaExistente ex)
            {
                LogPdv.Instance.Warn(ex);
                MessageBoxPDV.Atencao(ex.Message);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Unlike the NF-e handler, no ChaveJaInserida check is made here; a repeated CT-e key is
        /// reported only if AdicionarCarga raises MDFeChaveJaExistente.
        /// </summary>
        private void buttonAddChaveCTe_Click(object sender, EventArgs e)
        {
            try
            {
                var chave = textBoxChaveCTe.Text.Trim().ApenasNumero();
                if (string.IsNullOrEmpty(chave))
                {
                    MessageBoxPDV.Atencao("Informe uma chave de CT-e!");
                    return;
                }

                if (chave.Length != 44 || !ChaveValida(chave))
                {
                    MessageBoxPDV.Atencao("Informe a chave do CT-e válida!");
                    return;
                }

                textBoxChaveCTe.Text = string.Empty;
                var infCTe = new MDFeInfCTe { ChCTe = chave };
                SelecionarMunicipioDaChave(infCTe);
                PreencherTotalizadores();
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar inserir a chave da CT-e!");
                LogPdv.Instance.Error(ex);
            }

            TratarVisibilidadeDescarga();
        }

        private void buttonAddMunDesc_Click(object sender, EventArgs e)
        {
            IncluirMunicipio();
            TratarVisibilidadeDescarga();
        }

        /// <summary>
        /// The dialog works directly on the shared DescarregamentoHandle; totals are recalculated
        /// after it closes, whatever the outcome, and the using block disposes the form.
        /// </summary>
        private void IncluirMunicipio()
        {
            using (var form = new FormIncluirMunicipioDescarga(DescarregamentoHandle))
            {
                form.ShowDialog();
                PreencherTotalizadores();
            }
        }
    }
}
