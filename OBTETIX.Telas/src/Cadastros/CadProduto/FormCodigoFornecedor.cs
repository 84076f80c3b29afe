/*
 * Lets the user pick a supplier and type that supplier's code for a product, then hands the result
 * back through the public CodigoSelecionado field for the caller to read after the form closes.
 * The constructor can preload a supplier, which locks it in by hiding search and Novo, and an
 * existing code for editing. Saving checks the supplier and code pair against stored records
 * before filling CodigoSelecionado. DescartarAlteracoes tracks unsaved typing: edits to the code
 * box set it, and saving or resetting clears it. Closing or resetting while it is set asks for
 * confirmation first. Keyboard shortcuts call the same click handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.Cadastros.CadProduto.Repasses;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Util.Extendidos;
using System.Collections.Generic;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class FormCodigoFornecedor : Form
    {
        private List<Model.SchemaTabelas> schematabelasProdutoGrupo;
        private List<CodigosFornecedor> _codigosDoProduto;
        public CodigosFornecedor CodigoSelecionado;
        private FornecedorSelecionado _fornecedorSelecionado;
        readonly bool _fecharAoCadastrar;
        /// <summary>
        /// Set by every change to the code box's text, including text set in code, and cleared only
        /// by a save or by ReiniciarCampos.
        /// </summary>
        bool DescartarAlteracoes;
        public FormCodigoFornecedor(List<CodigosFornecedor> codigosDoProduto, bool fecharAoCadastrar = false, FornecedorSelecionado fornecedor = null, CodigosFornecedor codigo = null)
        {
            InitializeComponent();

            _fecharAoCadastrar = fecharAoCadastrar;
            _codigosDoProduto = codigosDoProduto;
            Estilo.Estilo.BtnFechar(BtnSairSubGrupo);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnNovo(BtnNovo);

            schematabelasProdutoGrupo = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("CodigosFornecedor")).ToList();
            // Limits input to the Codigo column's maximum length, read from the schema rows cached
            // for the CodigosFornecedor table.
            textBoxCodigo.MaxLength = schematabelasProdutoGrupo.Where(a => a.column_name == "Codigo").FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
            if (fornecedor != null)
            {
                _fornecedorSelecionado = fornecedor;
                textBoxFornecedor.Text = _fornecedorSelecionado.pessoa.RazaoSocial;
                buttonPesquisarFornecedor.Visible = false;
                BtnNovo.Visible = false;
            }
            if (codigo != null)
            {
                CodigoSelecionado = codigo;
                // Setting Text here raises TextChanged, so a preloaded code starts the form with
                // DescartarAlteracoes already true.
                textBoxCodigo.Text = CodigoSelecionado.Codigo;
            }
        }

        private void BtnSalvarCodigo_Click(object sender, EventArgs e)
        {
            try
            {
                Control controleComErro = null;
                bool focarPrimeiroControleErro = true;

                // ValidarVazio returns true when the box is empty and shows the message on the
                // label, so saving without a supplier stops here.
                if (ErroProvider.ErroProvider.ValidarVazio(textBoxFornecedor, labelFornecedor, "Preencha este campo"))
                {
                    if (controleComErro == null)
                        controleComErro = textBoxFornecedor;
                    return;
                }

                if (!ErroProvider.ErroProvider.ValidarVazio(textBoxCodigo, LabelCodigo, "Preencha este campo"))
                {
                    // Looks up any stored record for this supplier and code. An active match
                    // blocks the save unless it is the record being edited. For example, editing
                    // id 7 with a match on id 7 passes, but a match on id 9 shows the error naming
                    // that product's Chamada.
                    var GetFornecedorCodigo = new CodigosFornecedor().GetFornecedorCodigo(_fornecedorSelecionado.pessoaFornecedor.IdFornecedor, textBoxCodigo.Text);
                    if (GetFornecedorCodigo != null && !GetFornecedorCodigo.Inativo)
                    {
                        var produtoDosCodigos = new ProdutoChamada().GetIdProduto(GetFornecedorCodigo.idProduto);
                        if (CodigoSelecionado != null && CodigoSelecionado.idCodigosFornecedor != GetFornecedorCodigo.idCodigosFornecedor)
                        {
                            ErroProvider.ErroProvider.Exibir(LabelCodigo, "Código e fornecedor já cadastrado no produto " + produtoDosCodigos.Chamada + "!", true);
                            return;
                        }
                        else if (CodigoSelecionado == null)
                        {
                            ErroProvider.ErroProvider.Exibir(LabelCodigo, "Código e fornecedor já cadastrado no produto " + produtoDosCodigos.Chamada + "!", true);
                            return;
                        }
                    }

                    if (!focarPrimeiroControleErro)
                        controleComErro.Focus();
                    // A new entry takes the id of an inactive match, if any, so it points at that
                    // existing row; with no match the id stays null.
                    if (CodigoSelecionado == null)
                    {
                        CodigoSelecionado = new CodigosFornecedor
                        {
                            idCodigosFornecedor = GetFornecedorCodigo?.idCodigosFornecedor,
                            idFornecedor = _fornecedorSelecionado.pessoaFornecedor.IdFornecedor,
                            Codigo = textBoxCodigo.Text
                        };
                    }
                    else
                    {
                        CodigoSelecionado.Codigo = textBoxCodigo.Text;
                        CodigoSelecionado.idFornecedor = _fornecedorSelecionado.pessoaFornecedor.IdFornecedor;
                    }

                    
                    // Clearing the flag before Close keeps FormClosing from asking to discard what
                    // was just saved.
                    DescartarAlteracoes = false;
                    Close();
                }
            }
            catch (Exception er)
            {
                LogPdv.Instance.Error(er);
                // Unlike the supplier search handler, this logs the error and then throws it again
                // to the caller.
                throw er;
            }
        }

        private void BtnSairSubGrupo_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form's Enter handling has already moved focus; this then
            // puts focus on Salvar when the code is not blank.
            if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(textBoxCodigo.Text.Trim()))
                BtnSalvar.Focus();
        }
        private void BtnNovo_Click(object sender, EventArgs e)
        {
            if (DescartarAlteracoes)
            {
                // Here Yes is the default button, while the close prompt defaults to No.
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    ReiniciarCampos();
            }
            else
            {
                ReiniciarCampos();
            }
        }

        private void ReiniciarCampos()
        {
            // Clearing the text boxes raises TextChanged and sets the flag, so it is reset last.
            CodigoSelecionado = null;
            _fornecedorSelecionado = null;
            textBoxCodigo.Text = "";
            textBoxFornecedor.Text = "";
            textBoxCodigo.Focus();
            DescartarAlteracoes = false;
        }

        private void CadastroGrupo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any answer other than Yes cancels the close and keeps the unsaved input.
            if (DescartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                e.Cancel = true;
        }
        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void CadastroGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+R opens FormRepasseDicionario. Any Ctrl chord is kept out of the
            // plain-key shortcuts below.
            if (e.Control)
            {
                if (e.Shift)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.R:
                            new FormRepasseDicionario().Abrir(this);
                            break;
                    }
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        Close();
                        break;
                    case Keys.F5:
                        // The handlers ignore sender and args, so null is enough. F5 runs the same
                        // checks as clicking Salvar.
                        BtnSalvarCodigo_Click(null, null);
                        break;
                    case Keys.F3:
                        BtnNovo_Click(null, null);
                        break;
                    case Keys.Enter:
                        // Enter moves to the next control in tab order and Shift+Enter to the
                        // previous one. Because KeyPreview is on, this runs before the focused
                        // control's own KeyDown.
                        SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                        break;
                }
            }
        }

        private void CadastroGrupo_Load(object sender, EventArgs e)
        {
            // Runs the access check for this form once it has loaded.
            ValidarAcesso.ValidarForm(this);
        }

        private void buttonPesquisarFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                var formPesquisaFornecedor = new FormPesquisarFornecedor(false, false);
                formPesquisaFornecedor.ShowDialog();
                // If the search closes without a supplier that has a pessoa, the current supplier
                // stays as it was.
                if (formPesquisaFornecedor.FornecedorSelecionado?.pessoa == null) return;
                _fornecedorSelecionado = formPesquisaFornecedor.FornecedorSelecionado;
                textBoxFornecedor.Text = _fornecedorSelecionado.pessoa.RazaoSocial;       
            }
            catch (Exception er)
            {
                // Errors here are only logged, so the form stays open and usable.
                LogPdv.Instance.Error(er);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
    }
}
