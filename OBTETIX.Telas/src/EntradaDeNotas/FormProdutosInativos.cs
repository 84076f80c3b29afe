/*
 * Lets the user choose, for each inactive product passed in, whether to reactivate its existing
 * record or register it again, then writes those choices into the caller's lists. The constructor
 * turns the inactive list into ProdutosVincular rows with both flags off and binds them to the
 * grid. The cell-changing handler keeps the two flags opposite once a row is edited. ConfirmarSair
 * applies each row and closes the dialog. The lists are the caller's own instances, so every Add
 * and Remove here is visible to the caller, including rows applied before a failure.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto.Service;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;


namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormProdutosInativos : Form
    {
        /// <summary>
        /// Inactive products passed in; ConfirmarSair removes each entry once it is applied,
        /// matching entries to grid rows by item number.
        /// </summary>
        private List<ProdutoSelecionado> produtosInativos;
        private FornecedorSelecionado _fornecedor;
        public List<ProdutoSelecionado> ProdutosCadastrar;
        public List<ProdutoSelecionado> ProdutosCadastrados;
        /// <summary>
        /// Grid rows, one per inactive product; the grid is bound to this list, so a row removed
        /// here disappears from the screen after RefreshData.
        /// </summary>
        private List<ProdutosVincular> produtosReativar;

        public FormProdutosInativos(List<ProdutoSelecionado> produtosCadastrar, List<ProdutoSelecionado> produtosCadastrados, List<ProdutoSelecionado> produtosCadastradosInativos, FornecedorSelecionado fornecedor)
        {
            InitializeComponent();
            _fornecedor = fornecedor;
            this.ProdutosCadastrar = produtosCadastrar;
            this.ProdutosCadastrados = produtosCadastrados;
            this.produtosInativos = produtosCadastradosInativos;

            // Both flags start false, so ConfirmarSair refuses to continue until the user has
            // picked an action for every row; cProd holds the product's Chamada code as text.
            this.produtosReativar = produtosInativos.Select(n=> new ProdutosVincular()
            {
                prod = n.detProdutoNFe,
                cProd = $"{n.ProdutoChamada.Chamada}",
                Descricao = n.Produto.Descricao,
                Cadastrar = false,
                Reativar = false                
            }).ToList<ProdutosVincular>();
            gridControlProdutosNotas.DataSource = produtosReativar;
            ExGrid.OcultarColunas(gridViewProdutos);
            ExGrid.BloquearEdicao(gridViewProdutos);
            ExGrid.FontePadrao(gridViewProdutos, new System.Drawing.Font("Segoe WP", 15));
            gridViewProdutos.Columns["cProd"].VisibleIndex = 1;            
            gridViewProdutos.Columns["cProd"].Width = 30;
            gridViewProdutos.Columns["cProd"].Caption = "Código";
            gridViewProdutos.Columns["Descricao"].VisibleIndex = 2;
            gridViewProdutos.Columns["Descricao"].Caption = "Descrição";
            // One toggle-switch editor is shared by both flag columns, so its skin and font apply
            // to each.
            var colunaSwitch = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            var fonteSwitch = new System.Drawing.Font("Segoe WP", 10);
            colunaSwitch.LookAndFeel.UseDefaultLookAndFeel = false;
            colunaSwitch.LookAndFeel.SkinName = "Office 2016 Black";
            colunaSwitch.Appearance.Font = fonteSwitch;


            gridViewProdutos.Columns["Cadastrar"].OptionsColumn.AllowEdit = true;
            gridViewProdutos.Columns["Cadastrar"].ColumnEdit = colunaSwitch;
            gridViewProdutos.Columns["Cadastrar"].VisibleIndex = 3;            
            gridViewProdutos.Columns["Cadastrar"].Width = 40;
            gridViewProdutos.Columns["Cadastrar"].AppearanceCell.Font = fonteSwitch;
            gridViewProdutos.Columns["Cadastrar"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gridViewProdutos.Columns["Reativar"].OptionsColumn.AllowEdit = true;
            gridViewProdutos.Columns["Reativar"].ColumnEdit = colunaSwitch;
            gridViewProdutos.Columns["Reativar"].VisibleIndex = 4;
            gridViewProdutos.Columns["Reativar"].Width = 40;
            gridViewProdutos.Columns["Reativar"].AppearanceCell.Font = fonteSwitch;
            gridViewProdutos.Columns["Reativar"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridControlProdutosNotas.Visible = true;

        }
        /// <summary>
        /// KeyPreview is set on the form, so F5 and Escape arrive here even when the grid has
        /// focus; Escape closes without applying anything, which leaves the caller's lists
        /// unchanged.
        /// </summary>
        private void FormProdutosInativos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F5))
            {
                ConfirmarSair();
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }
        private void BtnFinalizarEntrada_Click(object sender, EventArgs e)
        {
            ConfirmarSair();
        }

        private void ConfirmarSair()
        {
            try
            {
                // A row with both switches off has no action. After any edit, the switch handler
                // leaves exactly one flag on, so in practice this catches rows the user never
                // touched.
                if (produtosReativar.Any(n=> n.Cadastrar == false && n.Reativar == false))
                {
                    MessageBoxPDV.Atencao("Você deve definir uma ação para todos os produtos antes de continuar!");
                    return;
                }

                // Iterates over a copy because each pass removes its row from produtosReativar;
                // removing from the list being enumerated would throw.
                foreach(var pr in this.produtosReativar.ToList())
                {
                    // The matching inactive product is found by item number; if two share a
                    // number, the first one wins.
                    ProdutoSelecionado prodSelecionado = produtosInativos.FirstOrDefault(n => n.nIten.Equals(pr.prod.nItem));

                    // Reativar true marks the existing record active, saves it with Put and hands
                    // it to the caller as already registered; otherwise a new ProdutoSelecionado
                    // is built from the item data and supplier and queued for registration.
                    if (pr.Reativar)
                    {
                        prodSelecionado.Produto.Inativo = false;
                        prodSelecionado.Produto.Put();
                        this.ProdutosCadastrados.Add(prodSelecionado);
                    }
                    else
                    {
                        ProdutoSelecionado psIncluir = new ProdutoService().DetProdParaProdelecionado(pr.prod, _fornecedor);
                        this.ProdutosCadastrar.Add(psIncluir);
                    }
                    // Rows are removed only after their action succeeds, so a retry after an error
                    // does not apply the same row twice.
                    this.produtosInativos.Remove(prodSelecionado);
                    this.produtosReativar.Remove(pr);
                }
                // The dialog closes only when every row was applied; on an exception the error is
                // logged and shown, and the dialog stays open with only the rows not yet applied.
                Close();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Redraws the grid so it drops the rows already applied before the failure.
                gridViewProdutos.RefreshData();
                MessageBoxPDV.Atencao("Não foi possível concluir a operação para todos os produtos. Tente novamente.");
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to CellValueChanging, so e.Value is the value being set before it reaches the
        /// bound row. Example: on a row with both flags false, switching Reativar on sets Cadastrar
        /// false; switching Reativar off later sets Cadastrar true, so the two flags stay opposite.
        /// </summary>
        private void gridViewProdutos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                ProdutosVincular produtoAtual = gridViewProdutos.GetFocusedRow() as ProdutosVincular;

                // Compares the column name with colReativar; any other edited column is handled as
                // Cadastrar, the only other column made editable here.
                if (e.Column.Name.Equals("colReativar"))
                {

                    if (e.Value.Equals(true))
                    {
                        produtosReativar.FirstOrDefault(n => n.prod.nItem.Equals(produtoAtual.prod.nItem)).Cadastrar = false;
                    }
                    else
                    {
                        produtosReativar.FirstOrDefault(n => n.prod.nItem.Equals(produtoAtual.prod.nItem)).Cadastrar = true;
                    }
                }
                else
                {
                    if (e.Value.Equals(true))
                    {
                        produtosReativar.FirstOrDefault(n => n.prod.nItem.Equals(produtoAtual.prod.nItem)).Reativar = false;
                    }
                    else
                    {
                        produtosReativar.FirstOrDefault(n => n.prod.nItem.Equals(produtoAtual.prod.nItem)).Reativar = true;
                    }
                }
                
                // Redraws the grid so the opposite switch shows the value just set on the row.
                gridViewProdutos.RefreshData();
                
            }
            catch (Exception ex)
            {
                // Errors are only logged; the flags keep whatever state they had reached.
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
