/*
 * Screen for creating and editing payment methods (FrmPagamento records). A record is picked
 * through the search dialog and copied into the controls by ParseClasseFormulario. BtnSalvar_Click
 * validates the controls and either posts a new record or puts the changed one. The shared fields
 * FormaPagamentoSelecionado (null means a new record) and DescartarAlteracoes (set by every change
 * handler) decide insert versus update and whether to ask before discarding edits. LimparCampos
 * resets both fields and every control, and HabilitarAtalhos rebuilds the list of free F1–F12
 * shortcuts after each reset or load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Financeiro;
using OBTETIX.ConexoesSignalr;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ValidaProduto;
using OBTETIX.Estilo;

namespace OBTETIX.Telas.Cadastros.CadFormaPagamento
{
    public partial class CadastroFormaPagamento : Form
    {
        /// <summary>
        /// Record being edited; null while the screen holds a new, unsaved record, which makes
        /// BtnSalvar_Click post instead of put.
        /// </summary>
        private FrmPagamento FormaPagamentoSelecionado;
        /// <summary>
        /// True once any watched control changes. New, search and closing ask for confirmation
        /// before discarding while it is set.
        /// </summary>
        private bool DescartarAlteracoes;

        public CadastroFormaPagamento()
        {
            InitializeComponent();

            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnPesquisar(BtnPesquisar);
            Estilo.Estilo.BtnNovo(ButtonNovo);

            // Replaces the designer's fixed items with the FormaPagamento enum names minus the
            // "fp" prefix, skipping the ValePresente member. Saving reverses this by prefixing
            // "fp" and matching Enum.GetNames, so "fpDinheiro" shows as "Dinheiro" and is stored
            // back as "fpDinheiro".
            comboBoxFPagamentoNFe.Items.Clear();
            foreach (object item in Enum.GetValues(typeof(FormaPagamento)))
            {
                if (item.ToString() != "fpValePresente")
                    comboBoxFPagamentoNFe.Items.Add(item.ToString().Replace("fp", ""));
            }

            // Limits the description to the column length the schema reports for
            // FrmPagamento.DescricaoFormaPagamento.
            TxtBoxDescricao.MaxLength = new SchemaTabelas().MaxLength("FrmPagamento", "DescricaoFormaPagamento");
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs all three field checks before returning, so every missing or duplicate field is
        /// flagged in one pass. Focus always ends on the description box.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            bool cancelar = false;
            try
            {
                if (!string.IsNullOrEmpty(TxtBoxDescricao.Text))
                {
                    string idConsultar = null;
                    if (FormaPagamentoSelecionado != null) 
                        idConsultar = FormaPagamentoSelecionado.idFormaPagamento;
                    // A record found with the same trimmed description counts as a duplicate
                    // unless it is the one being edited. When nothing is selected, idConsultar
                    // stays null, so any match blocks a new record.
                    var descricaoCasoExiste = new FrmPagamento().GetDescricao(TxtBoxDescricao.Text.Trim());
                    if (descricaoCasoExiste != null)
                    {
                        if (descricaoCasoExiste?.idFormaPagamento != idConsultar)
                        {
                            ErroProvider.ErroProvider.Exibir(labelDescricao, "Já existe uma forma de pagamento com esta descrição!", true, ErrorIconAlignment.MiddleRight);
                            TxtBoxDescricao.Focus();
                            cancelar = true;
                        }
                    }
                    if (!cancelar)
                        ErroProvider.ErroProvider.Remover(labelDescricao);
                }
                else
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    TxtBoxDescricao.Focus();
                    cancelar = true;
                }
                if (comboBoxFPagamentoNFe.SelectedItem == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelFormaPagamentoVinculado, 
                        "Selecione uma forma de pagamento vinculado", true, ErrorIconAlignment.MiddleRight);
                    TxtBoxDescricao.Focus();
                    cancelar = true;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(labelFormaPagamentoVinculado);
                }

                if (comboBoxIndicadorPagamento.SelectedItem == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelIndicadorPagamento, "Selecione um indicador de pagamento", true, ErrorIconAlignment.MiddleRight);
                    TxtBoxDescricao.Focus();
                    cancelar = true;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(labelIndicadorPagamento);
                }

                // When integration does not allow registering, the method returns silently, even
                // though the validation errors above are already shown.
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                    return;

                if (cancelar)
                    return;

                if (comboBoxIndicadorPagamento.SelectedIndex < 0)
                {
                    comboBoxIndicadorPagamento.SelectedIndex = 0;
                }

                if (FormaPagamentoSelecionado == null)
                {
                    // IndicadorPagamento is stored as the enum name whose numeric value equals the
                    // combo index, so index 1 becomes the name of value 1. This only holds while
                    // the combo order matches the enum values.
                    var fpPagamento = new FrmPagamento
                    {
                        idFormaPagamento = null,
                        DescricaoFormaPagamento = TxtBoxDescricao.Text
                            .ToUpper()
                            .Trim(),
                        IndicadorPagamento = Enum.GetName(typeof(IndicadorPagamento),
                            comboBoxIndicadorPagamento.SelectedIndex),
                        FormaPagamentoNFe = Enum.GetNames(typeof(FormaPagamento))
                            .FirstOrDefault(x => x == "fp" + comboBoxFPagamentoNFe.SelectedItem?.ToString()),
                        Inativo = !checkBoxInativo.IsOn,
                        LancarMovBancario =
                            LicencaAtivacao.ProdutoConciliacaoBancaria ? toggleSwitchLancarMovBancario.IsOn : false,
                        Editavel = true,
                        TotalizarCaixa = true,
                        Atalho = (string)comboBoxAtalhos.SelectedItem,
                    };
                    // After a successful insert or update, LimparCampos returns the screen to the
                    // new-record state.
                    fpPagamento.Post();
                    MessageBoxPDV.Show("Cadastro efetuado com sucesso!", "Forma Pagamento", MessageBoxButtons.OK,
                        MessageBoxIcon.None);
                }
                else
                {
                    // Unlike the insert branch, the update does not uppercase or trim the text
                    // here; the text box's Upper casing still applies to typed input.
                    FormaPagamentoSelecionado.DescricaoFormaPagamento = TxtBoxDescricao.Text;
                    FormaPagamentoSelecionado.IndicadorPagamento = Enum.GetName(typeof(IndicadorPagamento),
                        comboBoxIndicadorPagamento.SelectedIndex);
                    FormaPagamentoSelecionado.FormaPagamentoNFe = Enum.GetNames(typeof(FormaPagamento))
                        .FirstOrDefault(x => x == "fp" + comboBoxFPagamentoNFe.SelectedItem?.ToString());
                    // The switch shows On as "Ativo", so the stored Inativo flag is its inverse.
                    FormaPagamentoSelecionado.Inativo = !checkBoxInativo.IsOn;
                    FormaPagamentoSelecionado.LancarMovBancario =
                        LicencaAtivacao.ProdutoConciliacaoBancaria ? toggleSwitchLancarMovBancario.IsOn : false;
                    FormaPagamentoSelecionado.Atalho = (string)comboBoxAtalhos.SelectedItem;
                    FormaPagamentoSelecionado.Put();
                    MessageBoxPDV.Show("Cadastro atualizado com sucesso!", "Forma Pagamento", MessageBoxButtons.OK,
                        MessageBoxIcon.None);
                }

                LimparCampos();
            }
            catch (Exception ex)
            {
                // Logs and rethrows so the failure still reaches the caller after it is recorded.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        private void LimparCampos()
        {
            try
            {
                // Clearing these controls fires their change handlers, which is why
                // DescartarAlteracoes is reset only after every control has been cleared.
                ErroProvider.ErroProvider.Limpar(this.Controls);
                InativarCampos(true);
                TxtBoxDescricao.Clear();
                TxtBoxDescricao.Focus();
                textBoxCodigo.Clear();
                comboBoxIndicadorPagamento.SelectedIndex = -1;
                comboBoxFPagamentoNFe.SelectedIndex = -1;
                comboBoxAtalhos.SelectedIndex = -1;
                // A cleared form starts as active, and as launching bank movements when the bank
                // reconciliation product is licensed.
                checkBoxInativo.IsOn = true;
                if (LicencaAtivacao.ProdutoConciliacaoBancaria)
                {
                    toggleSwitchLancarMovBancario.IsOn = true;
                }
                // Dropping the selection makes the next save an insert.
                FormaPagamentoSelecionado = null;
                DescartarAlteracoes = false;
                HabilitarAtalhos();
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

        private void CadastroFormaPagamento_Load(object sender, EventArgs e)
        {
            // Applies this user's access rules to the form before the fields are prepared.
            ValidarAcesso.ValidarForm(this);
            TxtBoxDescricao.Focus();
            HabilitarAtalhos();
            // Without the bank reconciliation licence, the switch is locked Off, and saves store
            // false anyway.
            toggleSwitchLancarMovBancario.Enabled = LicencaAtivacao.ProdutoConciliacaoBancaria;
            if (!toggleSwitchLancarMovBancario.Enabled)
            {
                toggleSwitchLancarMovBancario.IsOn = false;
            }
        }

        /// <summary>
        /// Fills comboBoxAtalhos with an empty first entry, then padrao (a record's own shortcut,
        /// passed in so it can be selected), then each of F1–F12 not reported as used. A null
        /// used-list counts as nothing used.
        /// </summary>
        private void HabilitarAtalhos(string padrao = null)
        {
            try
            {
                var atalhosUsados = new FrmPagamento().GetAtalhosUsados();
                var todosAtalhos = new List<string>
                {
                    "F1",
                    "F2",
                    "F3",
                    "F4",
                    "F5",
                    "F6",
                    "F7",
                    "F8",
                    "F9",
                    "F10",
                    "F11",
                    "F12"
                };

                comboBoxAtalhos.Items.Clear();
                comboBoxAtalhos.Items.Add("");
                if (!string.IsNullOrEmpty(padrao))
                {
                    comboBoxAtalhos.Items.Add(padrao);
                }
                foreach (var atalho in todosAtalhos)
                {
                    if (atalhosUsados?.Contains(atalho) != true)
                    {
                        comboBoxAtalhos.Items.Add(atalho);
                    }
                }
                // A count above 1 means at least one real option besides the empty entry. With all
                // twelve keys used and no padrao, the count is 1, so the combo hides and the "all
                // shortcuts used" label shows in its place.
                if (comboBoxAtalhos.Items.Count > 1)
                {
                    comboBoxAtalhos.Enabled = true;
                    comboBoxAtalhos.SelectedIndex = 0;
                    comboBoxAtalhos.Visible = true;
                    labelCOntrolMais.Visible = true;
                    labelTodosAtalhosUtilizados.Visible = false;
                }
                else
                {
                    comboBoxAtalhos.Enabled = false;
                    labelTodosAtalhosUtilizados.Visible = true;
                    comboBoxAtalhos.Visible = false;
                    labelCOntrolMais.Visible = false;
                }
            }

            catch (Exception ex)
            {
                // Errors are logged and swallowed here, leaving the combo as it was, unlike the
                // save and search handlers, which rethrow.
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Enter walks a fixed path: description, indicator, NFe payment method, save button.
        /// Suppressing the key press keeps the Enter from being handled further as typed input.
        /// </summary>
        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            comboBoxIndicadorPagamento.Focus();
        }

        private void comboBoxIndicadorPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            comboBoxFPagamentoNFe.Focus();
        }

        private void comboBoxFPagamentoNFe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            BtnSalvar.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so these keys work from any control. Escape goes through FormClosing
        /// and its discard prompt. Shift+Enter moves focus backwards.
        /// </summary>
        private void CadastroFormaPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F2:
                    BtnPesquisar_Click(sender, e);
                    break;
                case Keys.F3:
                    ButtonNovo_Click(sender, e);
                    break;
                case Keys.F5: //salvar
                    BtnSalvar_Click(sender, e);
                    break;
            }
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal. Its FormaPagamentoSelecionado is read only after it closes,
                // and a null value or empty id means nothing was chosen.
                var frmPesquisarFormaPagamento = new FormPesquisarFormaPagamento(allFormulario:true);
                frmPesquisarFormaPagamento.ShowDialog();
                if (frmPesquisarFormaPagamento.FormaPagamentoSelecionado == null)
                {
                    return;
                }               
                if (string.IsNullOrEmpty(frmPesquisarFormaPagamento.FormaPagamentoSelecionado.idFormaPagamento))
                {
                    return;
                }
                // ReSharper disable once ConvertIfStatementToSwitchStatement
                if (DescartarAlteracoes &&
                    MessageBoxPDV.Show("Descartar alterações?", "Cadastro de Forma de Pagamento",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DescartarAlteracoes = false;
                }

                // If the user answered No to discarding, DescartarAlteracoes stays true and the
                // current edits are kept untouched.
                if (!DescartarAlteracoes)
                {
                    // LimparCampos nulls the selection, so the chosen record is assigned only
                    // afterwards. The flag is reset last because loading the record fires the
                    // change handlers.
                    LimparCampos();
                    FormaPagamentoSelecionado = frmPesquisarFormaPagamento.FormaPagamentoSelecionado;
                    ValidarPodeInutilizar();
                    ParseClasseFormulario(FormaPagamentoSelecionado);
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
        /// Keeps the last active payment method from being inactivated. With one active record, the
        /// switch is disabled only when that record is the one loaded. With none active, it is
        /// disabled. With two or more, it is enabled. For example, if A is the only active method,
        /// loading A disables the switch and loading an inactive B enables it.
        /// </summary>
        private void ValidarPodeInutilizar()
        {
            var frmsPagamento = new FrmPagamento().Get(null, true).Where(a => !a.Inativo).ToList();
            if (frmsPagamento.Count <= 1)
            {
                if (frmsPagamento.Count == 1)
                {
                    if (FormaPagamentoSelecionado != null && FormaPagamentoSelecionado.idFormaPagamento == frmsPagamento[0].idFormaPagamento)
                        checkBoxInativo.Enabled = false;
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

        private void
            ParseClasseFormulario(FrmPagamento formaPagamentoSelecionado)
        {
            ErroProvider.ErroProvider.Limpar(this.Controls);
            TxtBoxDescricao.Text = formaPagamentoSelecionado.DescricaoFormaPagamento;
            textBoxCodigo.Text = formaPagamentoSelecionado.idFormaPagamento;
            // GetHashCode on a boxed enum yields its underlying integer, which is used as the
            // combo index. This again assumes indicator values 0–2 line up with the combo order.
            object enumValue = Enum.Parse(typeof(IndicadorPagamento), formaPagamentoSelecionado.IndicadorPagamento);
            comboBoxIndicadorPagamento.SelectedIndex = enumValue.GetHashCode();
            // Strips the "fp" prefix so the stored name matches the item text the constructor
            // built.
            comboBoxFPagamentoNFe.SelectedItem = formaPagamentoSelecionado.FormaPagamentoNFe.Replace("fp", "");
            checkBoxInativo.IsOn = !formaPagamentoSelecionado.Inativo;
            if (LicencaAtivacao.ProdutoConciliacaoBancaria)
            {
                toggleSwitchLancarMovBancario.IsOn = formaPagamentoSelecionado.LancarMovBancario;
            }
            // Records marked not editable lock description, indicator and NFe method. The active
            // switch and the shortcut stay usable.
            InativarCampos(formaPagamentoSelecionado.Editavel);

            // The list is rebuilt with the record's own shortcut included so it can be selected.
            // Without a shortcut, the empty entry chosen during LimparCampos remains.
            if (!string.IsNullOrEmpty(formaPagamentoSelecionado.Atalho))
            {
                HabilitarAtalhos(formaPagamentoSelecionado.Atalho);
                comboBoxAtalhos.SelectedItem = formaPagamentoSelecionado.Atalho;
            }

            TxtBoxDescricao.Focus();
        }

        private void InativarCampos(bool editavel)
        {
            TxtBoxDescricao.Enabled = editavel;
            comboBoxFPagamentoNFe.Enabled = editavel;
            comboBoxIndicadorPagamento.Enabled = editavel;
        }

        /// <summary>
        /// Asks only when there are unsaved edits; answering anything but Yes keeps the current
        /// screen.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (DescartarAlteracoes &&
                MessageBoxPDV.Show("Descartar alterações?", this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            LimparCampos();
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void comboBoxIndicadorPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void comboBoxFPagamentoNFe_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        /// <summary>
        /// Moving focus to the save button takes it off the switch, so its Validating handler and
        /// the permission check in it run right after a toggle.
        /// </summary>
        private void checkBoxInativo_Toggled(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
            BtnSalvar.Focus();
        }

        /// <summary>
        /// Only an existing record needs the "CAD-FRMPAG-DESATIVAR" permission. Without it, the
        /// switch snaps back to the stored state.
        /// </summary>
        private void checkBoxInativo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (FormaPagamentoSelecionado != null)
            {
                if (!ValidarAcesso.ValidarFuncao("CAD-FRMPAG-DESATIVAR", FormaPagamentoSelecionado.DescricaoFormaPagamento, false))
                {
                    checkBoxInativo.IsOn = !FormaPagamentoSelecionado.Inativo;
                }
            }
        }

        /// <summary>
        /// The prompt defaults to No, and any answer but Yes cancels the close.
        /// </summary>
        private void CadastroFormaPagamento_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DescartarAlteracoes &&
                MessageBoxPDV.Show("Descartar alterações?", this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Toggling bank movement marks the form as changed. Unlike the active switch, it has no
        /// permission check.
        /// </summary>
        private void toggleSwitchFluxo_Toggled(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
            BtnSalvar.Focus();
        }
    }
}
