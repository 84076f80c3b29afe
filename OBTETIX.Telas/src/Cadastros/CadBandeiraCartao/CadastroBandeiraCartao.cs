/*
 * A Windows Forms screen that creates, loads and edits card brand records (CartaoBandeira). On
 * construction and Load it fills the NFe brand combo from the BandeiraCartao enum names and the
 * bank account combo from ContaLookup. Search loads the chosen record into CartaoBandeiraAtual and
 * the fields; save validates the fields and then calls Post when CartaoBandeiraAtual is null or
 * Put otherwise, and then resets the form. The change handlers set DescartarAlteracoes, which
 * makes new, search and close ask before the pending edits are lost. F2, F3, F5 and Escape reach
 * the same handlers as the buttons.
 */
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadBandeiraCartao
{
    public partial class CadastroBandeiraCartao : Form
    {
        /// <summary>
        /// Record being edited; null means the next save inserts a new one. It is set by search or
        /// by the save path that reuses an inactive record with the same description, and cleared
        /// by LimparCampos.
        /// </summary>
        private CartaoBandeira CartaoBandeiraAtual;

        /// <summary>
        /// Pending-edits flag. The change handlers also fire when code fills or clears the fields,
        /// so the callers that do that reset it to false afterwards.
        /// </summary>
        private bool DescartarAlteracoes;

        public CadastroBandeiraCartao()
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnPesquisar(BtnPesquisar);
            Estilo.Estilo.BtnNovo(ButtonNovo);

            // Drops the designer's fixed item list before the combo is bound to a data source.
            comboBoxBandeiraNFe.Items.Clear();

            // The enum names pass through ExString.EnumToComboboxD with "bc" and become key/value
            // pairs. Key is the SelectedValue stored in BandeiraCartaoNFe, and Value is the text
            // shown.
            comboBoxBandeiraNFe.DataSource = ((Dictionary<object, string>)ExString.EnumToComboboxD(System.Enum.GetNames(typeof(BandeiraCartao)), "bc")).ToList();
            comboBoxBandeiraNFe.DisplayMember = "Value";
            comboBoxBandeiraNFe.ValueMember = "Key";

            DescartarAlteracoes = false;
            // Limits typing to the length that SchemaTabelas reports for the Descricao column of
            // CartaoBandeira.
            TxtBoxDescricao.MaxLength = new SchemaTabelas().MaxLength("CartaoBandeira", "Descricao");
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            // Collects every validation failure, so all field errors are shown in one pass before
            // the save is abandoned.
            bool erro = false;
            try
            {
                // Only null or empty text is rejected here; the duplicate lookup uses the trimmed
                // text.
                if (!string.IsNullOrEmpty(TxtBoxDescricao.Text))
                {
                    // The number of records found with this description decides the case: none
                    // clears the error, one is handled below, and two or more always block the
                    // save.
                    List<CartaoBandeira> ccs = new CartaoBandeira().GetDescricao(TxtBoxDescricao.Text.Trim());
                    if (ccs.Count > 0)
                    {
                        if (ccs.Count == 1)
                        {
                            CartaoBandeira cc = ccs.FirstOrDefault();
                            // The record being edited may keep its description. A single match that
                            // is a different record and is inactive is loaded and overwritten with
                            // the form values, so no duplicate is inserted. An active one blocks the
                            // save.
                            if (cc.IdCartaoBandeira == CartaoBandeiraAtual?.IdCartaoBandeira)
                            {
                                ErroProvider.ErroProvider.Remover(labelDescricao);
                            }
                            else if (cc.Inativo)
                            {
                                CartaoBandeiraAtual = ccs.FirstOrDefault();
                            }
                            else
                            {
                                ErroProvider.ErroProvider.Exibir(labelDescricao, "Já existe uma bandeira com esta descrição!", true, ErrorIconAlignment.MiddleRight);
                                TxtBoxDescricao.Focus();
                                erro = true;
                            }
                        }
                        else
                        {
                            // Several records already share the description, so the save is
                            // refused even when one of them is the record being edited.
                            ErroProvider.ErroProvider.Exibir(labelDescricao, "Já existe uma bandeira com esta descrição!", true, ErrorIconAlignment.MiddleRight);
                            TxtBoxDescricao.Focus();
                            erro = true;
                        }
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Remover(labelDescricao);
                    }
                }
                else
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    TxtBoxDescricao.Focus();
                    erro = true;
                }

                // SelectedItem is null when nothing is chosen, for example after LimparCampos sets
                // the index to -1.
                if (comboBoxBandeiraNFe.SelectedItem == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelFormaPagamentoVinculado, "Selecione um cartão vinculado", true, ErrorIconAlignment.MiddleRight);
                    comboBoxBandeiraNFe.Focus();
                    erro = true;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(labelFormaPagamentoVinculado);
                }

                if (comboBoxIndicadorPagamento.SelectedItem == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelIndicadorPagamento, "Selecione um indicador de pagamento", true, ErrorIconAlignment.MiddleRight);
                    TxtBoxDescricao.Focus();
                    erro = true;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(labelIndicadorPagamento);
                }

                // When integration does not allow registration, the method returns after showing
                // validation errors but saves nothing and shows no message.
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                {
                    return;
                }

                if (erro)
                {
                    return;
                }

                if (comboBoxIndicadorPagamento.SelectedIndex < 0)
                {
                    comboBoxIndicadorPagamento.SelectedIndex = 0;
                }

                if (CartaoBandeiraAtual == null)
                {
                    // New record. The indicator is stored as the name of the IndicadorPagamento
                    // member whose value equals the combo index, so index 1 stores the name of
                    // value 1. Inativo is the inverse of the toggle, so "Ativo" saves false.
                    // IdConta is null when no account is selected.
                    CartaoBandeira cartaoBandeiraAdd = new CartaoBandeira
                    {
                        IdCartaoBandeira = null,
                        Descricao = TxtBoxDescricao.Text.ToUpper().Trim(),
                        IndicadorPagamento = Enum.GetName(typeof(IndicadorPagamento), comboBoxIndicadorPagamento.SelectedIndex),
                        BandeiraCartaoNFe = comboBoxBandeiraNFe.SelectedValue.ToString(),
                        Inativo = !checkBoxInativo.IsOn,
                        Editavel = true,
                        DataCadastro = DateTime.Now,
                        Taxa = numericUpDownTaxa.Value,
                        ParcelasMaximas = numericUpDownMaxParcelas.Value,
                        IdConta = comboBoxContaBancaria?.SelectedValue?.ToString()
                    };
                    cartaoBandeiraAdd.Post();
                    MessageBoxPDV.Sucesso("Cadastro efetuado com sucesso!");
                }
                else
                {
                    // The update keeps DataCadastro and Editavel from the loaded record. Typed
                    // text is already upper case because of the text box's CharacterCasing.
                    CartaoBandeiraAtual.Descricao = TxtBoxDescricao.Text.Trim();
                    CartaoBandeiraAtual.IndicadorPagamento = Enum.GetName(typeof(IndicadorPagamento), comboBoxIndicadorPagamento.SelectedIndex);
                    CartaoBandeiraAtual.BandeiraCartaoNFe = comboBoxBandeiraNFe.SelectedValue.ToString();
                    CartaoBandeiraAtual.Inativo = !checkBoxInativo.IsOn;
                    CartaoBandeiraAtual.Taxa = numericUpDownTaxa.Value;
                    CartaoBandeiraAtual.ParcelasMaximas = numericUpDownMaxParcelas.Value;
                    CartaoBandeiraAtual.IdConta = comboBoxContaBancaria?.SelectedValue?.ToString();
                    CartaoBandeiraAtual.Put();
                    MessageBoxPDV.Sucesso("Cadastro atualizado com sucesso!");
                }
                // After either save the form returns to the new-record state, so the next save
                // inserts again unless a record is loaded.
                LimparCampos();
            }
            catch (Exception ex)
            {
                // Logs the failure and rethrows it to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Resets the form to the new-record state: rate 0, maximum installments 1 (the control's
        /// minimum), no combo selections, and the toggle on ("Ativo"). Description and brand are
        /// enabled again.
        /// </summary>
        private void LimparCampos()
        {
            try
            {
                ErroProvider.ErroProvider.Limpar(Controls);
                InativarCampos(true);
                TxtBoxDescricao.Clear();
                TxtBoxDescricao.Focus();
                textBoxCodigo.Clear();
                numericUpDownTaxa.Value = 0;
                comboBoxIndicadorPagamento.SelectedIndex = -1;
                comboBoxBandeiraNFe.SelectedIndex = -1;
                numericUpDownMaxParcelas.Value = 1;
                comboBoxContaBancaria.SelectedIndex = -1;
                checkBoxInativo.IsOn = true;
                CartaoBandeiraAtual = null;
                // Set last because clearing the text and the combos above fires handlers that set
                // the flag to true.
                DescartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        private void comboBoxFPagamentoNFe_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The form access check runs before any data is loaded. ValueMember makes IdConta the
        /// value saved with the record. The account combo is enabled only when the licence flag for
        /// bank reconciliation is set. Its index is reset to -1 because binding a data source
        /// selects the first item.
        /// </summary>
        private void CadastroFormaPagamento_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
            List<ContaLookup> contaList = new ContaLookup().GetLookUp();
            comboBoxContaBancaria.DataSource = contaList;
            comboBoxContaBancaria.ValueMember = nameof(ContaLookup.IdConta);
            comboBoxContaBancaria.DisplayMember = nameof(ContaLookup.Conta);
            comboBoxContaBancaria.Enabled = LicencaAtivacao.ProdutoConciliacaoBancaria;
            comboBoxContaBancaria.SelectedIndex = -1;
            TxtBoxDescricao.Focus();
        }

        /// <summary>
        /// Enter moves from the description to the indicator combo. Handled and SuppressKeyPress
        /// stop the key from being processed any further by the text box.
        /// </summary>
        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                comboBoxIndicadorPagamento.Focus();
            }
        }

        private void comboBoxIndicadorPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                comboBoxBandeiraNFe.Focus();
            }
        }

        /// <summary>
        /// Enter on the brand combo moves focus to the save button instead of saving.
        /// </summary>
        private void comboBoxFPagamentoNFe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                BtnSalvar.Focus();
            }
        }

        /// <summary>
        /// The designer turns on KeyPreview, so these shortcuts work from any child control. Enter
        /// moves through the tab order, and Shift+Enter moves backwards. The function keys call the
        /// button handlers directly, so the same prompts and checks apply. Escape goes through
        /// FormClosing.
        /// </summary>
        private void CadastroFormaPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: //Enter
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;

                case Keys.F2: //F2
                    BtnPesquisar_Click(sender, e);
                    break;

                case Keys.F3: //F3
                    ButtonNovo_Click(sender, e);
                    break;

                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;

                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// The search dialog is modal. Nothing changes when it returns no record or a record with
        /// an empty id. With pending edits, the record replaces the current one only when the user
        /// answers Yes; the default button is No.
        /// </summary>
        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarBandeiraCartao formPesquisarBandeiraCartao = new FormPesquisarBandeiraCartao(false);
                formPesquisarBandeiraCartao.ShowDialog();
                if (formPesquisarBandeiraCartao.CartaoBandeiraSelecionado == null) return;
                if (string.IsNullOrEmpty(formPesquisarBandeiraCartao.CartaoBandeiraSelecionado.IdCartaoBandeira))
                    return;
                if (DescartarAlteracoes)
                {
                    if (MessageBoxPDV.Pergunta("Descartar alterações?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        DescartarAlteracoes = false;
                    }
                }

                if (!DescartarAlteracoes)
                {
                    CartaoBandeiraAtual = formPesquisarBandeiraCartao.CartaoBandeiraSelecionado;
                    ValidarPodeInutilizar();
                    ParseClasseFormulario(CartaoBandeiraAtual);
                    // Reset after filling the fields, because filling them fired the change
                    // handlers.
                    DescartarAlteracoes = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Loads all records to decide whether the active toggle may change. It is disabled when no
        /// record exists or when the only one is the record being edited; with two or more records
        /// it is enabled. For example, with one record that is being edited the toggle is locked,
        /// so the last record cannot be made inactive.
        /// </summary>
        private void ValidarPodeInutilizar()
        {
            List<CartaoBandeira> cs = new CartaoBandeira().Get();
            if (cs.Count <= 1)
            {
                if (cs.Count == 1)
                {
                    if (CartaoBandeiraAtual != null && CartaoBandeiraAtual.IdCartaoBandeira == cs[0].IdCartaoBandeira)
                    {
                        checkBoxInativo.Enabled = false;
                    }
                    else
                    {
                        checkBoxInativo.Enabled = true;
                    }
                }
                else
                {
                    checkBoxInativo.Enabled = false;
                }
            }
            else
            {
                checkBoxInativo.Enabled = true;
            }
        }

        /// <summary>
        /// Copies a record into the fields. It clears earlier errors first.
        /// </summary>
        private void ParseClasseFormulario(CartaoBandeira bandeira)
        {
            ErroProvider.ErroProvider.Limpar(Controls);

            TxtBoxDescricao.Text = bandeira.Descricao;
            textBoxCodigo.Text = bandeira.IdCartaoBandeira;

            // Reverses the save mapping: the stored name is parsed back to the enum, and
            // GetHashCode gives its underlying value, which is used as the combo index. This holds
            // only while the combo items stay in the same order as the enum values.
            var indicadorEnum = Enum.Parse(typeof(IndicadorPagamento), bandeira.IndicadorPagamento);
            comboBoxIndicadorPagamento.SelectedIndex = indicadorEnum.GetHashCode();

            comboBoxBandeiraNFe.SelectedValue = bandeira.BandeiraCartaoNFe;

            checkBoxInativo.IsOn = !bandeira.Inativo;

            // Records marked as not editable lock the description and the brand, but the other
            // fields stay editable.
            InativarCampos(bandeira.Editavel);
            // The rate must lie in the control's default range of 0 to 100, because Value throws
            // for anything outside its range.
            numericUpDownTaxa.Value = bandeira.Taxa;

            // A stored 0 is shown as 1, because the control's minimum is 1 and assigning 0 would
            // throw.
            if (bandeira.ParcelasMaximas == 0)
            {
                numericUpDownMaxParcelas.Value = 1;
            }
            else
            {
                numericUpDownMaxParcelas.Value = bandeira.ParcelasMaximas;
            }

            // A null account clears the combo's selection, so the previous record's account is not kept.
            if (bandeira.IdConta != null)
            {
                comboBoxContaBancaria.SelectedValue = bandeira.IdConta;
            }
            else
            {
                comboBoxContaBancaria.SelectedIndex = -1;
            }

            TxtBoxDescricao.Focus();
        }

        /// <summary>
        /// True enables the description and the brand combo, and false locks them. No other control
        /// is affected.
        /// </summary>
        private void InativarCampos(bool editavel)
        {
            TxtBoxDescricao.Enabled = editavel;
            comboBoxBandeiraNFe.Enabled = editavel;
        }

        /// <summary>
        /// With pending edits, any answer but Yes keeps the form as it is. Here the default button
        /// is Yes, while the other prompts default to No.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (DescartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
            }
            LimparCampos();
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        /// <summary>
        /// Index 0 (the first indicator item) forces the maximum installments to 1 and locks that
        /// field. Any other index, including -1 after a reset, unlocks it.
        /// </summary>
        private void comboBoxIndicadorPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxIndicadorPagamento.SelectedIndex == 0)
            {
                numericUpDownMaxParcelas.Value = 1;
                numericUpDownMaxParcelas.Enabled = false;
            }
            else
            {
                numericUpDownMaxParcelas.Enabled = true;
            }
            DescartarAlteracoes = true;
        }

        private void comboBoxFPagamentoNFe_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        /// <summary>
        /// Marks the form as changed and moves focus to the save button. Focus leaving the toggle
        /// raises its Validating event, which checks permission.
        /// </summary>
        private void checkBoxInativo_Toggled(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
            BtnSalvar.Focus();
        }

        /// <summary>
        /// Applies only to a loaded record. If the user may not use the deactivation function code
        /// for this description, the toggle goes back to the record's stored state. New records are
        /// not checked.
        /// </summary>
        private void checkBoxInativo_Validating(object sender, CancelEventArgs e)
        {
            if (CartaoBandeiraAtual != null)
            {
                if (!ValidarAcesso.ValidarFuncao("CAD-BAND-CARTAO-DESATIVAR", CartaoBandeiraAtual.Descricao))
                {
                    checkBoxInativo.IsOn = !CartaoBandeiraAtual.Inativo;
                }
            }
        }

        /// <summary>
        /// Closing is cancelled only when edits are pending and the answer is not Yes. The default
        /// button is No.
        /// </summary>
        private void CadastroFormaPagamento_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = DescartarAlteracoes &&
                       MessageBoxPDV.Pergunta("Descartar alterações?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes;
        }

        /// <summary>
        /// Opens the access-control screen for this form.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
    }
}
