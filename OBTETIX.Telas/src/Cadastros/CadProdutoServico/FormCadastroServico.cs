/*
 * A form that creates or edits one service record (ProdutoServico). Passing a service to the
 * constructor loads it into the controls, hides New and Search, and closes the form after saving.
 * Each edit to a field sets _descartarAlteracoes; New and closing check that flag and ask before
 * throwing the edits away. Saving validates the fields and builds a fresh ProdutoServico from the
 * controls. It posts the record when the id is empty and puts it otherwise, then closes or resets.
 * The F2, F3 and F5 keys route to the same handlers as the buttons.
 */
using System;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.Produto;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ControleDeAcesso.Controls;

namespace OBTETIX.Telas.Cadastros.CadProdutoServico
{
    public partial class FormCadastroServico : Form
    {
        /// <summary>
        /// A null value means a new record. Otherwise it supplies the id and DataHora that are kept
        /// on save.
        /// </summary>
        private ProdutoServico _servicoSelecionado;

        /// <summary>
        /// Set by every change handler. Cleared after a load, a save or a reset.
        /// </summary>
        public bool _descartarAlteracoes = false;
        public bool _fecharAoSalvar = false;


        /// <summary>
        /// Formulario Cadastro de serviço
        /// </summary>
        /// <param name="servico">Caso esteja editando o servico</param>
        /// <param name="fecharAoSalvar">Se for true, o formulario fecha ao salvar</param>

        public FormCadastroServico(ProdutoServico servico = null, bool fecharAoSalvar = false)
        {
            InitializeComponent();
            _fecharAoSalvar = fecharAoSalvar;

            // Editing forces close-on-save whatever the argument says. New and Search are hidden,
            // so the visibility guards in their handlers also block F2 and F3.
            if (servico != null)
            {
                _servicoSelecionado = servico;
                // Setting control values fires the change handlers. ParseClasseTela clears the
                // flag at its end, so freshly loaded data doesn't count as unsaved.
                ParseClasseTela();
                BtnNovo.Visible = false;
                BtnPesquisar.Visible = false;
                _fecharAoSalvar = true;
            }

            // Limits typing to the column length reported for ProdutoServico.Descricao.
            textBoxDescricao.MaxLength = new SchemaTabelas().MaxLength("ProdutoServico", "Descricao");
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            // The F5 shortcut calls this handler directly, so the same guard applies here.
            if (!BtnSalvar.Visible || !BtnSalvar.Enabled)
                return;

            ValidarSalvar();
        }

        private void ValidarSalvar()
        {
            try
            {
                // When registration isn't allowed, the save is dropped without any message.
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                    return;
                if (!ValidarFormulario())
                    return;

                // A new record gets an empty id, which selects Post below. An existing record
                // keeps its original DataHora; a new one gets the current time.
                var id = _servicoSelecionado != null ? _servicoSelecionado.IdProdutoServico : string.Empty;
                var dataHora = _servicoSelecionado != null ? _servicoSelecionado.DataHora : DateTime.Now;

                // The toggle shows Ativo when on, so Inativo is stored as its negation.
                var servico = new ProdutoServico
                {
                    Descricao = textBoxDescricao.Text.Trim(),
                    Valor = numericUpDownValor.Value,
                    TermosDeGarantia = richTextBoxTermosGarantia.Text.Trim(),
                    Garantia = (int)numericUpDownGarantia.Value,
                    IdProdutoServico = id,
                    ISS = numericUpDownISS.Value,
                    TempoDeExecucao = (int)numericUpDownTempoExecucao.Value,
                    Inativo = !checkBoxInativo.IsOn,
                    DataHora = dataHora
                };

                if (string.IsNullOrEmpty(servico.IdProdutoServico))
                    servico.Post();
                else servico.Put();
                _servicoSelecionado = servico;

                MessageBoxPDV.Sucesso("Cadastro salvo com sucesso!");

                // Cleared before Close so that FormClosing doesn't ask to discard what was just
                // saved.
                _descartarAlteracoes = false;
                if (_fecharAoSalvar)
                    Close();
                else
                    ResetarFormulario();
            }
            catch (Exception ex)
            {
                // On any failure the form stays open with the entered data, so the user can retry.
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Não foi possível salvar o cadastro.");
            }

        }

        private void ParseClasseTela()
        {
            try
            {
                textBoxDescricao.Text = _servicoSelecionado.Descricao;
                // NumericUpDown.Value throws for values outside Minimum..Maximum, for example a
                // negative Valor. The catch then logs the error, leaves the later fields unset and
                // skips the flag reset at 520.
                numericUpDownValor.Value = _servicoSelecionado.Valor;
                richTextBoxTermosGarantia.Text = _servicoSelecionado.TermosDeGarantia;
                numericUpDownGarantia.Value = (decimal)_servicoSelecionado.Garantia;
                numericUpDownISS.Value = _servicoSelecionado.ISS;
                numericUpDownTempoExecucao.Value = (decimal)_servicoSelecionado.TempoDeExecucao;
                checkBoxInativo.IsOn = !_servicoSelecionado.Inativo;
                _descartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Only Descricao, Valor and TempoExecucao are required. ISS and Garantia may stay at zero.
        /// Every failing field is marked, and focus goes to the first one in check order. For
        /// example, an empty description plus Valor 0 flags both labels and focuses
        /// textBoxDescricao.
        /// </summary>
        private bool ValidarFormulario()
        {
            try
            {
                var isValid = true;
                Control controleFoco = null;

                // Removes the marks from the previous attempt so that fixed fields stop showing
                // errors.
                ErroProvider.ErroProvider.Limpar(this.Controls);

                if (string.IsNullOrEmpty(textBoxDescricao.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(LabelDescricao, "Preencha este campo");

                    if (controleFoco == null)
                        controleFoco = textBoxDescricao;

                    isValid = false;
                }
                if (numericUpDownValor.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(LabelPrVenda, "Preencha este campo");

                    if (controleFoco == null)
                        controleFoco = numericUpDownValor;

                    isValid = false;
                }
                if (numericUpDownTempoExecucao.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelTempoExecucao, "Preencha este campo");

                    if (controleFoco == null)
                        controleFoco = numericUpDownTempoExecucao;

                    isValid = false;
                }

                controleFoco?.Focus();

                return isValid;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void BtnNovo_Click(object sender, EventArgs e)
        {
            if (!BtnNovo.Visible || !BtnNovo.Enabled)
                return;

            // The question is asked only when there are unsaved edits. Any answer other than Yes
            // keeps the current data.
            if (_descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?") !=
                DialogResult.Yes)
                return;

            ResetarFormulario();
        }


        /// <summary>
        /// Dropping the selected service makes the next save a Post.
        /// </summary>
        private void ResetarFormulario()
        {
            try
            {
                ErroProvider.ErroProvider.Resetar(this.Controls);

                checkBoxInativo.IsOn = true;
                _servicoSelecionado = null;
                // Must follow 595, because switching the toggle fires Toggled, which sets the flag
                // again.
                _descartarAlteracoes = false;
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }

        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!BtnPesquisar.Visible || !BtnPesquisar.Enabled)
                    return;

                // The dialog is modal. A chosen service replaces the current one without asking
                // about unsaved edits.
                var dlg = new FormPesquisarServico(false);
                dlg.ShowDialog();

                if (dlg.ServicoSelecionado != null)
                {
                    _servicoSelecionado = dlg.ServicoSelecionado;
                    ParseClasseTela();
                }
                dlg.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys even while a child control has focus.
        /// </summary>
        private void FormCadastroServico_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F3:
                    BtnNovo_Click(sender, e);
                    break;
                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;
                case Keys.F2:
                    BtnPesquisar_Click(sender, e);
                    break;
            }
        }

        private void FormCadastroServico_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void TextChangeAlteracoes(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void ValueChangeDescartarAlteracoes(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void checkBoxInativo_Toggled(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Covers every way of closing: Sair, Esc, the window's close box, and Close after a save.
        /// Answering anything but Yes cancels the close.
        /// </summary>
        private void FormCadastroServico_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (_descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?") !=
                DialogResult.Yes)
                e.Cancel = true;
        }

        private void numericUpdown_enter(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;

            // Selects up to 15 characters of the displayed text, which covers the largest value
            // shown (999999999 with two decimals is 12 characters). Typing then replaces the old
            // value instead of adding to it.
            numericUpDown.Select(0, 15);
        }
    }
}
