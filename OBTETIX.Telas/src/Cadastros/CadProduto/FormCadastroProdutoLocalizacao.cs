/*
 * Edits one product location record, made of a description and an active/inactive switch. The
 * record held in produtoLocalizacaoSelecionado is filled from the search dialog or from
 * CarregarPesquisa; when it holds no id, saving posts a new record, and otherwise it puts an
 * update. DescartarAlteracoes marks unsaved typing: description edits set it, and loading,
 * resetting and saving clear it. It decides whether Novo, Pesquisar and closing ask before
 * discarding. F2, F3 and F5 call the same click handlers as the buttons.
 */
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Properties;
using OBTETIX.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class FormCadastroProdutoLocalizacao : Form
    {
        private List<SchemaTabelas> schematabelasProdutoGrupo;
        private ProdutoLocalizacao produtoLocalizacaoSelecionado;
        /// <summary>
        /// Set once from the constructor; after a successful save it chooses between closing the
        /// form and clearing it for the next entry.
        /// </summary>
        private bool _fecharAoCadastrar = false;

     
        private bool DescartarAlteracoes = false;

        #region "Inicializações"

        public FormCadastroProdutoLocalizacao(bool fecharAoCadastrar = false)
        {
            InitializeComponent();

            _fecharAoCadastrar = fecharAoCadastrar;

            Estilo.Estilo.BtnFechar(BtnSairSubGrupo);
            Estilo.Estilo.BtnSalvar(BtnSalvarGrupo);
            Estilo.Estilo.BtnNovo(BtnNovo);
            Estilo.Estilo.BtnPesquisar(BtnPesquisar);

            // Column lengths are read from the configured schema list for table ProdutoGrupo, and
            // the description box's MaxLength comes from that table's Descricao column.
            schematabelasProdutoGrupo = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("ProdutoGrupo")).ToList();
            TxtBoxDescricao.MaxLength = schematabelasProdutoGrupo.FirstOrDefault(a => a.column_name == "Descricao").CHARACTER_MAXIMUM_LENGTH;
        }

        #endregion "Inicializações"

        #region "Eventos Salvar"

        private void BtnSalvarSubGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                // When the integration controller's LiberarCadastro is false, saving stops here
                // with no message.
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                {
                    return;
                }               

                Control controlaFoco = null;
                bool isValido = true;

                if (controlaFoco == null)
                    controlaFoco = TxtBoxDescricao;

                // ValidarVazio returns true for an empty box and marks the label; the save is then
                // aborted and focus returns to the description.
                if (ErroProvider.ErroProvider.ValidarVazio(TxtBoxDescricao, LabelDescricao, "Preencha este campo"))
                    isValido = false;

                if (!isValido)
                {
                    controlaFoco.Focus();
                    return;
                }

                // A null id here means no record has been loaded, which sends the save to Post
                // below; a loaded record's id sends it to Put.
                String idSubGrupo = null;
                if (this.produtoLocalizacaoSelecionado != null)
                    if (this.produtoLocalizacaoSelecionado.idProdutoLocalizacao != null)
                        idSubGrupo = this.produtoLocalizacaoSelecionado.idProdutoLocalizacao;

                #region "SubGrupo"

                // The description is trimmed and upper-cased, so " sala a " becomes "SALA A";
                // Inativo is the inverse of the switch, whose on state shows "Ativo".
                ProdutoLocalizacao produtoLocalizacao = new ProdutoLocalizacao
                {
                    idProdutoLocalizacao = idSubGrupo,
                    Descricao = TxtBoxDescricao.Text.Trim().ToUpper(),
                    Inativo = !toggleSwitchInativo.IsOn,
                };

                #endregion "SubGrupo"

                // Cleared before persisting so that a Close below does not trigger the discard
                // prompt in the closing handler.
                DescartarAlteracoes = false;

                if (produtoLocalizacao != null && produtoLocalizacao.idProdutoLocalizacao == null)
                {
                    produtoLocalizacao.Post();
                    MessageBoxPDV.Show("Cadastro salvo com sucesso!", "Cadastro de Grupo", MessageBoxButtons.OK);

                    if (_fecharAoCadastrar)
                    {
                        Close();
                    }
                    else
                    {
                        ReiniciarCampos();
                    }
                }
                else if (produtoLocalizacao != null)
                {
                    produtoLocalizacao.Put();
                    MessageBoxPDV.Show("Cadastro atualizado com sucesso!", "Cadastro de Grupo", MessageBoxButtons.OK);

                    if (_fecharAoCadastrar)
                    {
                        Close();
                    }
                    else
                    {
                        ReiniciarCampos();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and then passed on to the caller, so the click still fails
                // visibly.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        private void BtnSairSubGrupo_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with text only moves focus to the save button; it does not save.
            if (e.KeyCode == Keys.Enter)
                if (TxtBoxDescricao.Text != "")
                    BtnSalvarGrupo.Focus();
        }

       

        #endregion "Eventos Salvar"

        #region "Eventos Pesquisar / Novo"

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal search; after it closes, the choice is read from LocalizacaoSelecionada,
                // and a null choice or empty id ends the click.
                FormPesquisarLocalizacao formPesquisarGrupo = new FormPesquisarLocalizacao(selecionavel: false);
                formPesquisarGrupo.ShowDialog();

                if (formPesquisarGrupo.LocalizacaoSelecionada == null)
                    return;

                if (string.IsNullOrEmpty(formPesquisarGrupo.LocalizacaoSelecionada.idProdutoLocalizacao))
                    return;

                // With unsaved typing the user is asked, defaulting to No; answering No leaves the
                // flag true, so the load below is skipped and the typed text stays.
                if (DescartarAlteracoes)
                {
                    if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        DescartarAlteracoes = false;
                    }
                }

                if (!DescartarAlteracoes)
                {
                    this.produtoLocalizacaoSelecionado = formPesquisarGrupo.LocalizacaoSelecionada;
                    TxtBoxDescricao.Text = produtoLocalizacaoSelecionado.Descricao;
                    textBoxCodigo.Text = produtoLocalizacaoSelecionado.idProdutoLocalizacao;
                    toggleSwitchInativo.IsOn = !produtoLocalizacaoSelecionado.Inativo;

                    TxtBoxDescricao.Focus();
                    // Reset after the Text assignment, because that assignment fires TextChanged,
                    // which sets the flag again.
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
        /// Loads a record without the search dialog and without asking about unsaved changes.
        /// </summary>
        public void CarregarPesquisa(ProdutoLocalizacao produtoLocalizacaoSelecionado)
        {
            this.produtoLocalizacaoSelecionado = produtoLocalizacaoSelecionado;
            TxtBoxDescricao.Text = produtoLocalizacaoSelecionado.Descricao;
            textBoxCodigo.Text = produtoLocalizacaoSelecionado.idProdutoLocalizacao;
            toggleSwitchInativo.IsOn = !produtoLocalizacaoSelecionado.Inativo;

            TxtBoxDescricao.Focus();

            DescartarAlteracoes = false;
        }

        private void BtnNovo_Click(object sender, EventArgs e)
        {
            if (DescartarAlteracoes)
            {
                // Here the default button is Yes, unlike the other discard prompts.
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    ReiniciarCampos();
                }
            }
            else
            {
                ReiniciarCampos();
            }
        }

        private void ReiniciarCampos()
        {
            produtoLocalizacaoSelecionado = null;
            TxtBoxDescricao.Text = "";
            textBoxCodigo.Text = "";

            // Clearing the description fires TextChanged, so the flag must be cleared after it, as
            // the last step.
            TxtBoxDescricao.Focus();

            DescartarAlteracoes = false;
        }

        private void CadastroGrupo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DescartarAlteracoes)
            {
                // Any answer other than Yes cancels the close, keeping the typed data.
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    e.Cancel = true;
            }
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void CadastroGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.Enter:
                    // With KeyPreview on, Enter moves to the next control in tab order,
                    // Shift+Enter to the previous one, wrapping at the ends.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;

                // Function keys call the button handlers directly, so F5 goes through the same
                // permission and validation checks as a click; F4 does nothing.
                case Keys.F5: BtnSalvarSubGrupo_Click(sender, e); break;
                case Keys.F3: BtnNovo_Click(sender, e); break;
                case Keys.F2: BtnPesquisar_Click(sender, e); break;
                case Keys.F4:  break;
            }
        }

        #endregion "Eventos Pesquisar / Novo"

        private void CadastroGrupo_Load(object sender, EventArgs e)
        {
            // Runs on Load, when every control already exists, so the access check can act on
            // them.
            ValidarAcesso.ValidarForm(this);
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
    }
}
