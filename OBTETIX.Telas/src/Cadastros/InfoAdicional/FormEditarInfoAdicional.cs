/*
 * Edits one additional-information entry (description, text and active flag) and saves it through
 * the entry's own Post or Put. Fields are filled from an entry passed to the constructor or picked
 * in the search dialog, and Save copies them back into that same object, creating it when the form
 * holds a new entry. Change handlers set a dirty flag that makes closing, "Novo" and loading
 * another entry ask before discarding edits. After a successful save the form resets to a blank
 * new entry. Keys F2, F3 and F5 run search, new and save, and Escape closes.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Telas.Cadastros.InfoAdicional;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.InfoAdicional
{
    public partial class FormEditarInfoAdicional : Form
    {
        #region Variaveis

        /// <summary>
        /// Null means the form holds a new, unsaved entry. Otherwise it is the entry loaded through
        /// the search or passed to the constructor, and later updated in place on save.
        /// </summary>
        public OBTETIX.Model.ConsultaNFENFCe.InformacoesAdicionais _informacaoAdicionalSelecionada;
        /// <summary>
        /// Set when the user edits the description, the text or the active switch. While it is set, closing, "Novo"
        /// and loading another entry ask before discarding.
        /// </summary>
        bool _descartarAlteracoes;

        #endregion Variaveis

        #region Inicialização

        /// <summary>
        /// Buttons are styled after InitializeComponent so the controls already exist. A non-null
        /// argument opens the form in edit mode with its fields filled.
        /// </summary>
        public FormEditarInfoAdicional(OBTETIX.Model.ConsultaNFENFCe.InformacoesAdicionais infoSelecionadaEditar = null)
        {
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(ButtonSalvar);
            Estilo.Estilo.BtnNovo(ButtonNovo);
            Estilo.Estilo.BtnSelecionar(ButtonPesquisar);
            _informacaoAdicionalSelecionada = infoSelecionadaEditar;
            if (_informacaoAdicionalSelecionada != null) { ParseClasseFormulario(); }
        }

        /// <summary>
        /// Hands the form to the access-control check each time it loads.
        /// </summary>
        private void FormEditarInfoAdicional_Load(object sender, EventArgs e)
        {
            OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this);

        }
        #endregion Inicialização

        #region Eventos Gerais

        #region Eventos de Validação do Controle de Acesso
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }
        #endregion Eventos de Validação do Controle de Acesso

        #region Eventos dos Controles

        private void FormEditarInfoAdicional_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview on, so these keys reach this handler before the focused
            // control handles them.
            switch (e.KeyCode)
            {
                case Keys.F2:                             
                    ButtonPesquisar_Click(sender, e);
                    break;
                case Keys.F3:
                    ButtonNovo_Click(sender, e);
                    break;
                case Keys.F5:
                    ButtonSalvar_Click(sender, e);
                    break;
                case Keys.Return:
                    if (!this.textBoxInformacoesAdicionais.CanSelect) // Quando for textBoxInformacoesAdicionais não simular tab para não excluir campos ao clicar ENTER.
                    {
                        // Moves focus forward, or backward when Shift is held, skipping controls
                        // with no tab stop and wrapping around at the end.
                        this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                    }                  
                    break;
                case Keys.Escape:
                    // Close goes through FormClosing, so unsaved edits still raise the discard
                    // prompt.
                    Close();
                    break;
            }
        }

        private void FormEditarInfoAdicional_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes)
            {
                // Any answer other than "Sim" cancels the close and keeps the form open with its
                // edits.
                if (MessageBoxPDV.Pergunta("Descarta alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            ReiniciarFormulario();
        }

        /// <summary>
        /// Shared by "Novo" and by the end of a successful save, which clears the dirty flag first
        /// so no prompt appears there.
        /// </summary>
        private void ReiniciarFormulario()
        {
            try
            {
                if (_descartarAlteracoes && MessageBoxPDV.Pergunta("Descarta alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                {
                    return;
                }
                // Dropping the entry reference puts the form back in new-entry mode, so the next
                // save creates a record.
                _informacaoAdicionalSelecionada = null;
                this.textBoxCodigo.Clear();
                this.textBoxDescricao.Clear();
                this.textBoxInformacoesAdicionais.Clear();
                // Setting the switch can fire Toggled, which marks the form dirty again. Clearing
                // the text boxes does the same through TextChanged. Resetting the flag on the last
                // line undoes both.
                this.toggleSwitchAtivo.IsOn = true;
                _descartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }


        }

        private void ButtonPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, so its selection is read only after it closes.
                FormPesquisarInformacaoAdicional formPesquisarInformacaoAdicional = new FormPesquisarInformacaoAdicional(null);
                formPesquisarInformacaoAdicional.ShowDialog();
                if (formPesquisarInformacaoAdicional.InfoAdicionalSelecionada == null) { return; }
                // The prompt comes after the user picks an entry, so declining keeps the current
                // edits and ignores the pick.
                if (_descartarAlteracoes)
                {
                    if (MessageBoxPDV.Pergunta("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                    {
                        return;
                    }
                }
                _informacaoAdicionalSelecionada = formPesquisarInformacaoAdicional.InfoAdicionalSelecionada;
                _descartarAlteracoes = false;
                // Clears error markers left by an earlier failed save, since they belong to the
                // previous entry.
                ErroProvider.ErroProvider.Limpar(this.Controls);
                ParseClasseFormulario();
                formPesquisarInformacaoAdicional.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Fills the controls from the held entry. It must only run when that entry is non-null, or
        /// the first line throws and the exception is just logged.
        /// </summary>
        private void ParseClasseFormulario()
        {
            try
            {
                this.textBoxCodigo.Text = _informacaoAdicionalSelecionada.idInformacoesAdicionais;
                this.textBoxDescricao.Text = _informacaoAdicionalSelecionada.Descricao;
                this.textBoxInformacoesAdicionais.Text = _informacaoAdicionalSelecionada.Informacoes;
                // The model stores an inactive flag, while the switch shows active, so the value
                // is inverted both ways.
                this.toggleSwitchAtivo.IsOn = !_informacaoAdicionalSelecionada.Inativo;
                // Filling the controls fires their change handlers, which set the dirty flag.
                // Clearing it here makes a freshly loaded entry count as unchanged.
                _descartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void textBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxInformacoesAdicionais_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void toggleSwitchAtivo_Toggled(object sender, EventArgs e)
        {
            this._descartarAlteracoes = true;
            ButtonSalvar.Focus();
        }

        /// <summary>
        /// Only existing entries are checked. When the access function denies the change, the
        /// switch snaps back to the stored state. New entries can be toggled freely.
        /// </summary>
        private void toggleSwitchAtivo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_informacaoAdicionalSelecionada != null)
            {
                var descFuncao = _informacaoAdicionalSelecionada.Descricao;
                if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("CAD-INFO-ADICIONAL-INATIVAR",descFuncao ,false))
                {
                    this.toggleSwitchAtivo.IsOn = !_informacaoAdicionalSelecionada.Inativo;
                }
            }
        }

        private void ButtonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidarFormulario())
                {
                    // After this call the held entry is never null, because a new one is created
                    // when the form had none.
                    ParseFormularioClasse();
                    // An empty id means the entry was never saved. For example, a new entry has no
                    // id and goes to Post, while one loaded with id "7" goes to Put.
                    if (string.IsNullOrEmpty(_informacaoAdicionalSelecionada.idInformacoesAdicionais))
                    {
                        _informacaoAdicionalSelecionada.Post();
                    }
                    else
                    {
                        _informacaoAdicionalSelecionada.Put();
                    }
                    MessageBoxPDV.Sucesso("Cadastro salvo com sucesso!", this.Text);
                    _descartarAlteracoes = false;
                    ReiniciarFormulario();
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void ParseFormularioClasse()
        {
            try
            {
                // The created object gets no id, which is what later routes it to Post.
                if (_informacaoAdicionalSelecionada == null)
                {
                    _informacaoAdicionalSelecionada = new OBTETIX.Model.ConsultaNFENFCe.InformacoesAdicionais
                    {
                        Descricao = this.textBoxDescricao.Text,
                        Inativo = !this.toggleSwitchAtivo.IsOn,
                        Informacoes = this.textBoxInformacoesAdicionais.Text
                    };
                }
                else
                {
                    _informacaoAdicionalSelecionada.Descricao = this.textBoxDescricao.Text;
                    _informacaoAdicionalSelecionada.Inativo = !this.toggleSwitchAtivo.IsOn;
                    _informacaoAdicionalSelecionada.Informacoes = this.textBoxInformacoesAdicionais.Text;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private bool ValidarFormulario()
        {
            try
            {
                // When this integration flag is off, saving stops with no message and no error
                // markers.
                if (!OBTETIX.ConexoesSignalr.ControlleIntegracaoPDV.LiberarCadastro) { return false; }
                bool liberarSalvar = true;
                Control focar = null;

                OBTETIX.ErroProvider.ErroProvider.Limpar(this.Controls);
                if (!string.IsNullOrEmpty(textBoxDescricao.Text))
                {
                    var verificaCadastroDescricao = false; //propriedade para verificar se a decrição informada já se econtra cadastrada
                    // Fetches every stored entry and keeps those whose description matches the
                    // typed text exactly, compared case-sensitively.
                    var descricaoNoStorage = new OBTETIX.Model.ConsultaNFENFCe.InformacoesAdicionais().Get(false)
                        .Where(n => n.Descricao.Equals(textBoxDescricao.Text));
                    if (descricaoNoStorage.Any())
                    {
                        if (_informacaoAdicionalSelecionada != null)
                        {
                            // When editing, a match counts as a duplicate only if its id differs.
                            // For example, editing "7" when the only match is "7" gives no error,
                            // while a match on "9" gives one.
                            verificaCadastroDescricao = descricaoNoStorage
                            .All(a => a.idInformacoesAdicionais != _informacaoAdicionalSelecionada.idInformacoesAdicionais);
                        }
                        else
                        {
                            verificaCadastroDescricao = true;
                        }
                    }

                    if (verificaCadastroDescricao)
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelDescricao, "Já existe uma informação adicional com essa descrição", true, ErrorIconAlignment.MiddleRight);
                        liberarSalvar = false;
                        // Only the first invalid field is chosen for focus. Description is checked
                        // before the text, so it wins when both fail.
                        focar = focar == null ? textBoxDescricao : focar;
                    }
                    else { OBTETIX.ErroProvider.ErroProvider.Remover(LabelDescricao); }

                }
                else
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelDescricao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    liberarSalvar = false;
                    focar = focar == null ? textBoxDescricao : focar;
                }

                if (string.IsNullOrEmpty(textBoxInformacoesAdicionais.Text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelInformaçãoAdicional, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    liberarSalvar = false;
                    focar = focar == null ? textBoxInformacoesAdicionais : focar;
                }

                focar?.Focus();
                return liberarSalvar;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Any exception during validation is logged and blocks the save.
                return false;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }        
        #endregion
        #endregion
        #region InformaçõesAdicionais 
        /// <summary>
        /// This handler is the one the designer wires to the rich text box. It both marks the form
        /// dirty and refreshes the counter.
        /// </summary>
        private void textBoxInformacoesAdicionais_TextChanged_1(object sender, System.EventArgs e)
        {
            _descartarAlteracoes = true;
            int quantidadeDeLetras = this.textBoxInformacoesAdicionais.Text.Length;
            // 1000 is the box's MaxLength, so red means the limit has been reached. For example,
            // 250 characters shows "250/1000" in black, and 1000 shows "1000/1000" in red.
            if (quantidadeDeLetras == 1000)
            {
                labelCaracteresMotivo.ForeColor = Color.IndianRed;
            }
            else { labelCaracteresMotivo.ForeColor = Color.Black; }

            labelCaracteresMotivo.Text = string.Format("{0}/1000",quantidadeDeLetras);
        }
        #endregion
    }
}
