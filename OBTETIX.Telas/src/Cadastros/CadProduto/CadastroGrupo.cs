/*
 * Provides a dialog for creating and editing a product group: its description, and a switch for
 * whether the unit discount may be changed at sale time. The constructor caps the description
 * length from the schema list and then clears the fields. Pesquisar loads a chosen group into the
 * fields. Salvar validates the description, then posts a new group or puts an existing one, and
 * renames the linked WooCommerce category when one exists. The DescartarAlteracoes flag is raised
 * by description edits and cleared on save, reset or load; Novo, Pesquisar and closing the form
 * all ask before discarding when it is raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using static OBTETIX.eCommerce.Woo;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Properties;
using OBTETIX.ControleDeAcesso.Controls;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroGrupo : Form
    {
        /// <summary>
        /// Schema rows of the ProdutoGrupo table, filtered once from the shared schema list.
        /// </summary>
        private List<SchemaTabelas> schematabelasProdutoGrupo;
        /// <summary>
        /// The group loaded through Pesquisar; null means the next save creates a new group.
        /// </summary>
        private ProdutoGrupo produtoGrupoSelecionado;
        private bool _fecharAoCadastrar;
        /// <summary>
        /// True while the description holds unsaved edits; only TextChanged on the description sets
        /// it, so toggling the switch alone never triggers a discard prompt.
        /// </summary>
        private bool DescartarAlteracoes;

        public CadastroGrupo(bool fecharAoCadastrar = false)
        {
            InitializeComponent();
            _fecharAoCadastrar = fecharAoCadastrar;

            Estilo.Estilo.BtnFechar(BtnSairSubGrupo);
            Estilo.Estilo.BtnSalvar(BtnSalvarGrupo);
            Estilo.Estilo.BtnNovo(BtnNovo);
            Estilo.Estilo.BtnPesquisar(BtnPesquisar);

            schematabelasProdutoGrupo = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("ProdutoGrupo")).ToList();

            //#SchemaMaxLenght
            this.TxtBoxDescricao.MaxLength = schematabelasProdutoGrupo.FirstOrDefault(a => a.column_name == "Descricao").CHARACTER_MAXIMUM_LENGTH;

            ReiniciarCampos();
        }


        private void BtnSalvarSubGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                // When integration has not released registration, the click does nothing and shows
                // no message.
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                {
                    return;
                }

                Control objetoParaFoco = null;
                bool focar = false;



                //descrição
                if (objetoParaFoco is null)
                {
                    objetoParaFoco = TxtBoxDescricao;
                }

                // The description is the only validated field, so focus always falls on it when
                // ValidarVazio returns true.
                if (TxtBoxDescricao.ValidarVazio(LabelDescricao, "Preencha este campo"))
                {
                    focar = true;
                }



                if (focar)
                {
                    objetoParaFoco.Focus();
                    return;
                }


                // The id and WooCommerce category come from the loaded group, or stay null for a
                // new one; the description is trimmed and uppercased, so " bebidas " is stored as
                // "BEBIDAS".
                var Grupo = new ProdutoGrupo
                {
                    idGrupo = produtoGrupoSelecionado?.idGrupo,
                    id_CategoriaWooCommerce =  produtoGrupoSelecionado?.id_CategoriaWooCommerce,
                    Descricao = TxtBoxDescricao.Text.Trim().ToUpper(),                    
                    AlterarDescontoNaVenda = toggleSwitchAlterarDescontoVenda.IsOn
                };

                // A null or empty idGrupo means a new record (Post); any other value updates the
                // existing one (Put).
                if (string.IsNullOrEmpty(Grupo?.idGrupo))
                {
                    Grupo.Post();
                }
                else
                {
                    Grupo.Put();
                }

                if (Grupo is not null)
                {
                    // A null category id compares as false here, so only groups linked to a
                    // positive category id rename it.
                    if (Grupo.id_CategoriaWooCommerce > 0)
                    {
                        Categorias.Atualizar((int)Grupo.id_CategoriaWooCommerce, Grupo.Descricao);
                    }
                }

                // Cleared before closing or resetting so the FormClosing and Novo prompts do not
                // ask about changes that were just saved.
                DescartarAlteracoes = false;
                MessageBoxPDV.Sucesso("Cadastro salvo com sucesso!");

                // Set by the constructor argument for callers that only need one group created and
                // then want the dialog closed.
                if (_fecharAoCadastrar)
                {
                    Close();
                }
                else
                {
                    ReiniciarCampos();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// fechar tela
        /// </summary>
        private void BtnSairSubGrupo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && TxtBoxDescricao.Text != "")
            {
                BtnSalvarGrupo.Focus();
            }
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FormPesquisarGrupo(false);
                form.ShowDialog();
                if (form.GrupoSelecionado == null)
                {
                    return;
                }

                if (string.IsNullOrEmpty(form.GrupoSelecionado.idGrupo))
                {
                    return;
                }
                // If the user answers No, the flag stays true and the selected group is not
                // loaded; No is the default button here.
                if (DescartarAlteracoes)
                {
                    if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        DescartarAlteracoes = false;
                    }
                }

                if (!DescartarAlteracoes)
                {

                    produtoGrupoSelecionado = form.GrupoSelecionado;
                    // Assigning the text fires TextChanged, which raises the flag again, so it is
                    // reset at the end of this block.
                    this.TxtBoxDescricao.Text = produtoGrupoSelecionado.Descricao;
                    this.textBoxCodigo.Text = produtoGrupoSelecionado.idGrupo;
                    // A group with no stored value shows the switch on, matching the default for
                    // new groups.
                    this.toggleSwitchAlterarDescontoVenda.IsOn = produtoGrupoSelecionado?.AlterarDescontoNaVenda ?? true;
                    this.TxtBoxDescricao.Focus();
                    DescartarAlteracoes = false;

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        private void BtnNovo_Click(object sender, EventArgs e)
        {
            if (DescartarAlteracoes)
            {
                // Unlike Pesquisar and closing, Yes is the default button here.
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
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
            try
            {
                this.produtoGrupoSelecionado = null;
                // Clearing the text can fire TextChanged, so the flag is reset only after this
                // call.
                this.TxtBoxDescricao.Clear();
                this.textBoxCodigo.Clear();
                this.TxtBoxDescricao.Focus();
                this.DescartarAlteracoes = false;
                // New groups start with discount changes at sale allowed.
                this.toggleSwitchAlterarDescontoVenda.IsOn = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void CadastroGrupo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DescartarAlteracoes)
            {
                // Any answer other than Yes cancels the close and keeps the edits.
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                {

                    e.Cancel = true;
                }
            }
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            this.DescartarAlteracoes = true;
        }

        private void CadastroGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    // The designer sets KeyPreview, so this handler sees keys before the focused
                    // control; Enter moves to the next control and Shift+Enter moves to the
                    // previous one.
                    this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    // The function keys call the same handlers as the buttons whose captions show
                    // them: F5 saves, F3 starts a new group, F2 searches.
                    BtnSalvarSubGrupo_Click(sender, e);
                    break;
                case Keys.F3:
                    BtnNovo_Click(sender, e);
                    break;
                case Keys.F2:
                    BtnPesquisar_Click(sender, e);
                    break;
                // F4 is handled explicitly but does nothing.
                case Keys.F4:
                    break;
                default:
                    break;
            }

        }

        private void CadastroGrupo_Load(object sender, EventArgs e)
        {
            // Access validation for this form runs on every load.
            ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this);
        }

        /// <summary>
        /// Abre o Controle de acesso
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }
    }
}
