/*
 * Dialog for entering one product reference for the selected company. A successful save sets the
 * public ProdutoReferencia and closes; otherwise it stays null. Saving looks up the trimmed text
 * for that company: an inactive match is reused by id, an active one is rejected with its
 * product's Chamada. _descartarAlteracoes tracks unsaved edits so that closing asks for
 * confirmation, and a save clears it first.
 */
using System;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class FormAdicionarReferencia : Form
    {
        /// <summary>
        /// Set by any edit and cleared only by a successful save; while true, closing prompts.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// Stays null unless a save succeeds, so after close a null value means nothing was added.
        /// </summary>
        public ProdutoReferencia ProdutoReferencia;
        public FormAdicionarReferencia()
        {
            InitializeComponent();
        }

      

        private void FormAdicionarReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // F5 saves just as the add button does.
                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;
            }

            if (e.KeyCode.Equals(Keys.Escape))
                Close();
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {

                if (string.IsNullOrEmpty(textBoxReferencia.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelReferencia, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    return;
                }

                var produtoReferencia = new ProdutoReferencia().Get(textBoxReferencia.Text.Trim(), ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, false);
                // Empty means a new reference; a filled id reuses the inactive record found for
                // this company.
                var idProdutoReferencia = string.Empty;
                if (produtoReferencia != null)
                {
                    if (produtoReferencia.Inativo) {
                        idProdutoReferencia = produtoReferencia.IdProdutoReferencia;
                    }
                    else
                    {
                        var produto = new ProdutoChamada().GetIdProduto(produtoReferencia.IdProduto);
                        ErroProvider.ErroProvider.Exibir(labelReferencia, $"Referência encontrada no produto {produto.Chamada}", true, ErrorIconAlignment.MiddleRight);
                        return;
                    }
                    
                }

                ProdutoReferencia = new ProdutoReferencia()
                {
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    IdProdutoReferencia = idProdutoReferencia,
                    Inativo = false,
                    Referencia = textBoxReferencia.Text.Trim()
                };
                // Cleared before Close so FormClosing skips the discard prompt.
                _descartarAlteracoes = false;
                Close();
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the dialog stays open and
                // ProdutoReferencia keeps its prior value.
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormAdicionarReferencia_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes)
            {
                var dlg = MessageBoxPDV.Pergunta("Descartar alterações?");
                // Any answer other than Yes cancels the close, keeping the typed text.
                if (dlg != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void textBoxReferencia_EditValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the add button so the next Enter presses it.
            if(e.KeyCode.Equals(Keys.Return))
                this.buttonSalvar.Focus();
        }
    }
}
