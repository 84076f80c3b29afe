using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using static OBTETIX.eCommerce.Woo;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;

using System;
using System.Collections.Generic;
using System.Linq;


using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroSubGrupo : Form
    {
        List<SchemaTabelas> schematabelasProdutoSubGrupo;

        /// <summary>
        ///  variável contendo o SubGrupo selecionado na pesquisa      
        /// </summary>
        ProdutoSubGrupo subGrupoSelecionado;
        public CadastroSubGrupo(bool fecharAoCadastrar = false)
        {
            InitializeComponent();
            _fecharAoCadastrar = fecharAoCadastrar;
            Estilo.Estilo.BtnFechar(BtnSairSubGrupo);
            Estilo.Estilo.BtnSalvar(BtnSalvarSubGrupo);
            Estilo.Estilo.BtnNovo(BtnNovo);
            Estilo.Estilo.BtnPesquisar(BtnPesquisar);
            schematabelasProdutoSubGrupo = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("ProdutoSubGrupo")).ToList();
            // The schema list must hold a Descricao column for ProdutoSubGrupo; without it
            // FirstOrDefault returns null and the constructor throws.
            TxtBoxDescricao.MaxLength = schematabelasProdutoSubGrupo.FirstOrDefault(a => a.column_name == "Descricao").CHARACTER_MAXIMUM_LENGTH;
        }
        /// <summary>
        /// Método responsável por cadastrar um subgrupo que ainda n existe e por alterar um subgrupo já existente
        /// </summary>
        private void BtnSalvarSubGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                // When registration is not allowed, the method returns without any message.
                if (!ControlleIntegracaoPDV.LiberarCadastro) return;
                if (ErroProvider.ErroProvider.ValidarVazio(TxtBoxDescricao, LabelDescricao, "Preencha este campo"))
                {
                    TxtBoxDescricao.Focus();
                    return;
                }
                else
                {

                    // Both ids come from the looked-up subgroup and stay null when none is
                    // selected. The description is trimmed and upper-cased, for example "  bolos "
                    // becomes "BOLOS".
                    ProdutoSubGrupo subGrupo = new ProdutoSubGrupo()
                    {
                        idSubGrupo = subGrupoSelecionado?.idSubGrupo,
                        id_CategoriaWooCommerce = subGrupoSelecionado?.id_CategoriaWooCommerce,
                        Descricao = TxtBoxDescricao?.Text?.Trim()?.ToUpper(),
                        ProducaoInterna = toggleSwitchProducaoInterna.IsOn,
                        SolicitarVendedorVenda = toggleSwitchSolicitarVendedor.IsOn,
                    };
                    // Cleared before saving so that Close() after a save does not ask to discard
                    // changes.
                    DescartarAlteracoes = false;
                    // An empty id means a new subgroup is inserted; any other id updates the
                    // existing one.
                    if (string.IsNullOrEmpty(subGrupo?.idSubGrupo))
                        subGrupo.Post(true);
                    else
                        subGrupo.Put();
                    // A null link compares as false, so only subgroups linked to a store category
                    // with an id above zero update that category.
                    if (subGrupo?.id_CategoriaWooCommerce > 0)
                        Categorias.Atualizar(subGrupo?.id_CategoriaWooCommerce ?? 0, subGrupo.Descricao);

                    MessageBoxPDV.Sucesso("Cadastro salvo com sucesso!");

                    if (_fecharAoCadastrar)
                    {
                        this.Close();
                    }
                    else
                    {
                        ReiniciarCampos();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        #region KeyDown

        /// <summary>
        /// Método chamado ao clicar em qualquer KeyDown do form
        /// </summary>
        private void CadastroSubGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                //Esc
                case Keys.Escape:
                    this.Close();
                    break;
                //Enter
                case Keys.Enter:
                    // KeyPreview sends keys here first. Enter moves to the next control and
                    // Shift+Enter moves back, wrapping around at the ends.
                    this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                    break;
                //F5
                case Keys.F5:
                    BtnSalvarSubGrupo_Click(sender, e);
                    break;
                //F3
                case Keys.F3:
                    BtnNovo_Click(sender, e);
                    break;
                //F2
                case Keys.F2:
                    BtnPesquisar_Click(sender, e);
                    break;
                //F4
                case Keys.F4:
                    break;
            }
        }

        #endregion
        /// <summary>
        /// Método responsável por fechar a tela de cadastro de subgrupo
        /// </summary>
        private void BtnSairSubGrupo_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Método chamado ao pressionar qualquer tecla no campo Descrição
        /// </summary>
        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // With an empty description, Enter does not jump to Save.
            if (e.KeyCode == Keys.Enter && TxtBoxDescricao.Text != "")
            {
                BtnSalvarSubGrupo.Focus();
            }
        }
        /// <summary>
        /// Método chamado ao clicar em pesquisar na tela
        /// </summary>
        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                bool compraOuVenda = false;
                FormPesquisarSubGrupo frmPesquisarSubGrupo = new FormPesquisarSubGrupo(compraOuVenda);
                frmPesquisarSubGrupo.ShowDialog();
                // If the lookup is cancelled or returns an item without an id, the screen is left
                // as it is.
                if (frmPesquisarSubGrupo.SubGrupoSelecionado == null) { return; }
                if (string.IsNullOrEmpty(frmPesquisarSubGrupo.SubGrupoSelecionado.idSubGrupo)) { return; }
                // The user is only asked when there are unsaved edits. Answering No keeps the flag
                // true, so the screen is not overwritten.
                if (DescartarAlteracoes == true)
                {
                    if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        DescartarAlteracoes = false;
                    }
                }
                // só vai preencher os dados confirme clicar em Sim, se o cara clicar em Não n vai da o fim na alteração dos dados q estão na tela , se tiver vazia , ele preenche os dados do caixa.
                if (DescartarAlteracoes == false)
                {
                    subGrupoSelecionado = frmPesquisarSubGrupo.SubGrupoSelecionado;

                    TxtBoxDescricao.Text = subGrupoSelecionado.Descricao;
                    textBoxCodigo.Text = subGrupoSelecionado.idSubGrupo;
                    // A null value in the record shows as off for in-house production and on for
                    // asking the seller.
                    toggleSwitchProducaoInterna.IsOn = subGrupoSelecionado.ProducaoInterna ?? false;
                    toggleSwitchSolicitarVendedor.IsOn = subGrupoSelecionado.SolicitarVendedorVenda ?? true;
                    TxtBoxDescricao.Focus();
                    // Setting the description text above raises TextChanged, which sets the flag
                    // again, so it is cleared only after all fields are filled.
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
            if (DescartarAlteracoes == true)
            {
                // Unlike the other prompts, this one has Yes as its default button.
                if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    ReiniciarCampos();
                }
            }
            else
            {
                ReiniciarCampos();
            }
        }
        /// <summary>
        /// método responsável por reiniciar os campos do cadastro de subgrupo 
        /// </summary>
        private void ReiniciarCampos()
        {
            // With no subgroup selected, the next save is an insert.
            subGrupoSelecionado = null;
            TxtBoxDescricao.Text = "";
            textBoxCodigo.Text = "";
            toggleSwitchProducaoInterna.IsOn = false;
            toggleSwitchSolicitarVendedor.IsOn = false;
            TxtBoxDescricao.Focus();
            // The flag is cleared last for the same reason: clearing the description raises
            // TextChanged.
            DescartarAlteracoes = false;
        }
        /// <summary>
        /// Método chamado ao fechar a tela
        /// </summary>
        private void CadastroSubGrupo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DescartarAlteracoes == true)
            {
                // Any answer other than Yes keeps the form open.
                if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    //Cancelar o fechamento do form
                    e.Cancel = true;
                }
            }

        }
        /// <summary>
        /// bool para controlar caso o TextChanged seja disparado mais de uma vez, ele so irá executar uma vez 
        /// e vai ser apenas um PopUp
        /// </summary>
        bool DescartarAlteracoes;

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            // Any change to the description marks the screen as edited, including text set by
            // code. The toggles do not mark it.
            DescartarAlteracoes = true;
        }

        /// <summary>
        /// Fechar ao cadastrar subgrupo?
        /// </summary>
        private bool _fecharAoCadastrar;

        private void CadastroSubGrupo_Load(object sender, EventArgs e)
        {
            // The access check runs on Load, once the controls already exist.
            ValidarAcesso.ValidarForm(this);
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
    }
}
