/*
 * Lets the user review and change the purchase, cost, margin and sale prices of the products in
 * listaProdutoNota, then saves them. Filtrar rebuilds listaProdutosAlterarPreco and shows or hides
 * the grid. RecalcularPrecoPorMargem rewrites the sale prices in that same list from the margin
 * control. BtnAlterarPrecos_Click saves every entry and then closes the form. FormatarGridProdutos
 * and the master-row handler lay out the product grid and its branch detail view, and
 * GridViewPrecoFilial_ValidatingEditor checks that view's sale price cell. The product list,
 * listaHistoricoProdutoPreco and descartarAlteracoes are form fields shared by these methods.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace OBTETIX.Telas.AlteracaoDePreco
{
    using OBTETIX.ConexoesSignalrCore;
    using OBTETIX.Model.ModelNoBD;
    using OBTETIX.TelaEspera;

    /// <summary>
    ///     Classe FormAlteracaoPrecosNFe.
    /// </summary>
    public partial class FormAlteracaoPrecosNFe : Form
    {
        /// <summary>
        /// Formatar a grid de produtos
        /// </summary>
        private void FormatarGridProdutos()
        {
            // Any failure is only logged, so a column that cannot be found leaves every setting
            // after it unapplied and the grid keeps its default layout for those columns.
            try
            {
                var fonte = new Font("Segoe WP", 9.75f);

                #region Configurações Padrões da Grid

                // These grid extension calls run before the per-column setup below, so the
                // explicit visible indices and widths set afterwards take precedence over whatever
                // they change.
                gridViewProdutos.OcultarColunas();
                gridViewProdutos.EfeitoZebra();
                gridViewProdutos.FontePadrao(fonte);

                #endregion Configurações Padrões da Grid

                #region Configurações dos campos

                // With no columns, for example before a data source is bound, the whole layout
                // block is skipped. A field name missing from the bound type makes the string
                // indexer return null, and the member access throws into the catch.
                if (gridViewProdutos?.Columns?.Count > 0)
                {
                    // The first visible column stays at position 0, narrow and unsortable, and the
                    // named columns follow it from position 1 onward.
                    gridViewProdutos.VisibleColumns[0].Width = 30;
                    gridViewProdutos.VisibleColumns[0].OptionsColumn.AllowSort = DefaultBoolean.False;



                    // Visible indices 1 to 14 fix the order from left to right: identification,
                    // discount, purchase, cost, the four extra charges, margin, and then last and
                    // new sale price.
                    gridViewProdutos.Columns["CodigoProdutoChamada"].VisibleIndex = 1;
                    gridViewProdutos.Columns["Descricao"].VisibleIndex = 2;

                    gridViewProdutos.Columns["Desconto"].VisibleIndex = 3;

                    gridViewProdutos.Columns["PrecoCompra"].VisibleIndex = 4;
                    gridViewProdutos.Columns["PrecoCompraAtual"].VisibleIndex = 5;

                    gridViewProdutos.Columns["PrecoCusto"].VisibleIndex = 6;
                    gridViewProdutos.Columns["PrecoCustoAtual"].VisibleIndex = 7;

                    gridViewProdutos.Columns["VFreteProduto"].VisibleIndex = 8;
                    gridViewProdutos.Columns["VOutros"].VisibleIndex = 9;
                    gridViewProdutos.Columns["VIcmsSt"].VisibleIndex = 10;
                    gridViewProdutos.Columns["VIpi"].VisibleIndex = 11;

                    gridViewProdutos.Columns["Margem"].VisibleIndex = 12;

                    gridViewProdutos.Columns["PrecoVendaAtual"].VisibleIndex = 13;
                    gridViewProdutos.Columns["PrecoVenda"].VisibleIndex = 14;

                    gridViewProdutos.Columns["CodigoProdutoChamada"].Width = 30;
                    gridViewProdutos.Columns["Descricao"].Width = 120;

                    gridViewProdutos.Columns["PrecoVendaAtual"].Width = 50;
                    gridViewProdutos.Columns["Desconto"].Width = 35;

                    gridViewProdutos.Columns["PrecoCompra"].Width = 35;
                    gridViewProdutos.Columns["PrecoCompraAtual"].Width = 35;

                    gridViewProdutos.Columns["PrecoCusto"].Width = 35;
                    gridViewProdutos.Columns["PrecoCustoAtual"].Width = 35;

                    gridViewProdutos.Columns["VFreteProduto"].Width = 35;
                    gridViewProdutos.Columns["VOutros"].Width = 35;
                    gridViewProdutos.Columns["VIcmsSt"].Width = 35;
                    gridViewProdutos.Columns["VIpi"].Width = 35;

                    gridViewProdutos.Columns["Margem"].Width = 35;
                    gridViewProdutos.Columns["PrecoVenda"].Width = 35;

                    // Only PrecoCompra, PrecoCusto, Margem and PrecoVenda can be typed into. Every
                    // other column is read-only, so the "current" values stay as they were loaded.
                    gridViewProdutos.Columns["CodigoProdutoChamada"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["Descricao"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["PrecoVendaAtual"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["Desconto"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["PrecoCompra"].OptionsColumn.AllowEdit = true;
                    gridViewProdutos.Columns["PrecoCompraAtual"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["PrecoCusto"].OptionsColumn.AllowEdit = true;
                    gridViewProdutos.Columns["PrecoCustoAtual"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["VFreteProduto"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["VOutros"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["VIcmsSt"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["VIpi"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["Margem"].OptionsColumn.AllowEdit = true;
                    gridViewProdutos.Columns["PrecoVenda"].OptionsColumn.AllowEdit = true;

                    gridViewProdutos.Columns["PrecoVendaAtual"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutos.Columns["Desconto"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutos.Columns["PrecoCompra"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutos.Columns["PrecoCusto"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutos.Columns["Margem"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutos.Columns["PrecoVenda"].DisplayFormat.FormatType = FormatType.Numeric;

                    // "n2" shows two decimals with group separators from the current culture, so
                    // 1234.5 shows as "1.234,50" under pt-BR.
                    gridViewProdutos.Columns["PrecoVendaAtual"].DisplayFormat.FormatString = "n2";
                    gridViewProdutos.Columns["Desconto"].DisplayFormat.FormatString = "n2";
                    gridViewProdutos.Columns["PrecoCusto"].DisplayFormat.FormatString = "n2";
                    gridViewProdutos.Columns["PrecoCompra"].DisplayFormat.FormatString = "n2";
                    gridViewProdutos.Columns["VFreteProduto"].DisplayFormat.FormatString = "n2";
                    gridViewProdutos.Columns["VOutros"].DisplayFormat.FormatString = "n2";
                    gridViewProdutos.Columns["VIcmsSt"].DisplayFormat.FormatString = "n2";
                    gridViewProdutos.Columns["VIpi"].DisplayFormat.FormatString = "n2";
                    gridViewProdutos.Columns["PrecoVenda"].DisplayFormat.FormatString = "n2";
                    gridViewProdutos.Columns["Margem"].DisplayFormat.FormatString = "n2";


                    // Captions prefix "R$" for money columns and "%" for the percentage columns,
                    // Desconto and Margem.
                    gridViewProdutos.Columns["CodigoProdutoChamada"].Caption = "Código";
                    gridViewProdutos.Columns["Descricao"].Caption = "Descrição";
                    gridViewProdutos.Columns["Desconto"].Caption = "% Desc";
                    gridViewProdutos.Columns["PrecoCompra"].Caption = "R$ Compra";
                    gridViewProdutos.Columns["PrecoCompraAtual"].Caption = "R$ Últ. Compra";
                    gridViewProdutos.Columns["PrecoCusto"].Caption = "R$ Custo";
                    gridViewProdutos.Columns["PrecoCustoAtual"].Caption = "R$ Últ. Custo";
                    gridViewProdutos.Columns["VFreteProduto"].Caption = "R$ Frete";
                    gridViewProdutos.Columns["VOutros"].Caption = "R$ Outras";
                    gridViewProdutos.Columns["VIcmsSt"].Caption = "R$ ST";
                    gridViewProdutos.Columns["VIpi"].Caption = "R$ IPI";
                    gridViewProdutos.Columns["Margem"].Caption = "% Margem";
                    gridViewProdutos.Columns["PrecoVendaAtual"].Caption = "R$ Últ. Venda";
                    gridViewProdutos.Columns["PrecoVenda"].Caption = "R$ Venda";


                }
                #endregion
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnSair control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnSair_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// Handles the Click event of the BtnAlterarPrecos control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private async void BtnAlterarPrecos_Click(object sender, EventArgs e)
        {
            // The wait screen must be closed on both paths because it has no finally of its own.
            // The finally below closes the form on success and on failure alike.
            try
            {
                TelaEspera.Exibir();

                TelaEspera.DefinirMensagem("Alterando preços...");

                #region Alterar Preço do produto

                // The history list is recreated on each click, so it only holds the entries
                // written by this run.
                listaHistoricoProdutoPreco = new List<HistoricoProdutoPreco>();

                if (listaProdutosAlterarPreco != null)
                {
                    var alterarPrecoPromocao = false;

                    // The promotion question is only asked when there is at least one product and
                    // the logged user has PagamentoPromocao set. Otherwise the flag stays false.
                    if (listaProdutosAlterarPreco.Count > 0)
                    {
                        if (ConfiguracaoSistema.UsuarioLogado?.PagamentoPromocao == true)
                        {
                            // The default button is Button2 (No), so pressing Enter keeps
                            // promotion prices unchanged.
                            if (MessageBox.Show("Deseja alterar o preço da promoção, caso o produto esteja em promoção no momento da alteração de preço.", "Alterar Preço",
                                                 MessageBoxButtons.YesNo,
                                                 MessageBoxIcon.Exclamation,
                                                 MessageBoxDefaultButton.Button2) == DialogResult.Yes)

                            {
                                alterarPrecoPromocao = true;
                            }
                            else
                            {
                                alterarPrecoPromocao = false;
                            }
                        }
                    }

                    foreach (var produtosAlterarPreco in listaProdutosAlterarPreco)
                    {
                        // Products are processed one at a time in list order, and each one goes
                        // through its main price, then its branches, its history entry and its
                        // variant. Each step runs on the thread pool so the form stays responsive,
                        // but each step is awaited before the next one starts.
                        await Task.Run(() => AtualizarProdutoPreco(produtosAlterarPreco, alterarPrecoPromocao));
                        // An exception in any step ends the loop. Products and steps already saved
                        // stay saved, and the catch reports the failure once.
                        await Task.Run(() => AplicarPrecoFilial(produtosAlterarPreco, alterarPrecoPromocao));
                        await Task.Run(() => SalvarHistoricoProdutoPreco(produtosAlterarPreco));
                        await Task.Run(() => AtualizarPrecoGrade(produtosAlterarPreco));
                    }
                }

                #endregion

                TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                // The error box is modal, so it is shown and dismissed before the finally closes
                // the form.
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                MessageBox.Show("Falha ao ALTERAR os preços", "Alterar preço do produto", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Atualizars the produto preco.
        /// </summary>
        /// <param name="p">The p.</param>
        private static void AtualizarProdutoPreco(ProdutosAlterarPreco p, bool alterarPrecoPromocao)
        {
            // v is the divisor for the simple average of the new and the current value.
            int v = 2;
            // Null prices become 0 for the stored prices, since Convert.ToDecimal of a null
            // returns 0. The averages use lifted nullable arithmetic, though, so a null on either
            // side makes the average null. For example, cost 10.00 and current cost 12.00 give an
            // average of 11.00, but cost null gives a null average even though PrecoCusto is
            // stored as 0.
            var produtoPreco = new ProdutoPreco
            {
                IdProdutoPreco = p.idPreco,
                IdProduto = p.idProduto,
                PrecoCompra = p.PrecoCompra,
                PrecoDesconto = p.Desconto,
                PrecoCusto = p.PrecoCusto ?? 0,
                PrecoVenda = Convert.ToDecimal(p.PrecoVenda),
                IdEmpresa = p.idEmpresa,
                PrecoMargem = Convert.ToDecimal(p.Margem),
                PrecoMedioCusto = (p.PrecoCusto + p.PrecoCustoAtual) / v,
                PrecoMedioCompra = (p.PrecoCompra + p.PrecoCompraAtual) / v,
                EstoqueMaximo = p.EstoqueMaximo,
                EstoqueMinimo = p.EstoqueMinimo
            };

            // The price row is saved before the promotion update, which receives the same object
            // in a one-element list along with the user's choice.
            produtoPreco.Put(true);

            new PromocaoItens().AtualizarPrecoVendaPromocao(new List<ProdutoPreco> { produtoPreco }, alterarPrecoPromocao);
        }

        private static void AplicarPrecoFilial(ProdutosAlterarPreco p, bool alterarPrecoPromocao)
        {
            // v plays the same averaging role as in AtualizarProdutoPreco. Branch rows get no
            // EstoqueMaximo or EstoqueMinimo.
            int v = 2;
            // Each branch gets the same prices as the main product. Only the price row id and the
            // company id come from the branch entry. A product sold in no other branch has no list.
            if (p.ListaProdutoAlterarPrecoFiliais == null) return;
            foreach (var produto in p.ListaProdutoAlterarPrecoFiliais)
            {
                var produtoPreco = new ProdutoPreco
                {
                    IdProdutoPreco = produto.IdProdutoPreco,
                    IdProduto = p.idProduto,
                    PrecoCompra = p.PrecoCompra,
                    PrecoDesconto = p.Desconto,
                    PrecoCusto = p.PrecoCusto ?? 0,
                    PrecoVenda = Convert.ToDecimal(p.PrecoVenda),
                    IdEmpresa = produto.IdEmpresa,
                    PrecoMargem = Convert.ToDecimal(p.Margem),
                    PrecoMedioCusto = (p.PrecoCusto + p.PrecoCustoAtual) / v,
                    PrecoMedioCompra = (p.PrecoCompra + p.PrecoCompraAtual) / v
                };

                produtoPreco.Put(true);

                new PromocaoItens().AtualizarPrecoVendaPromocao(new List<ProdutoPreco> { produtoPreco }, alterarPrecoPromocao);

                // In each branch history entry, the old purchase and sale prices come from the
                // branch entry itself, while the old cost, margin and discount come from the main
                // product.
                HistoricoProdutoPreco historicoProdutoPreco = new HistoricoProdutoPreco
                {
                    DataAlteracao = DateTime.Now,
                    idEmpresa = produtoPreco.IdEmpresa,
                    idProduto = produtoPreco.IdProduto,
                    idProdutoPreco = produtoPreco.IdProdutoPreco,
                    PrecoCompra_new = produtoPreco.PrecoCompra ?? 0,
                    PrecoCompra_old = produto.PrecoCompraAtual ?? 0,
                    PrecoCusto_new = p.PrecoCusto ?? 0,
                    PrecoCusto_old = p.PrecoCustoAtual ?? 0,
                    PrecoDesconto_new = p.Desconto ?? 0,
                    PrecoDesconto_old = p.Desconto ?? 0,
                    PrecoMargem_new = p.Margem ?? 0,
                    PrecoMargem_old = p.MargemAtual ?? 0,
                    PrecoVenda_new = p.PrecoVenda ?? 0,
                    PrecoVenda_old = produto.PrecoVendaAtual ?? 0,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                };

                // A null logged user or PessoaUsuario throws before this post. The exception
                // leaves Task.Run and is rethrown at the await in BtnAlterarPrecos_Click.
                historicoProdutoPreco.Post(true);
            }
        }


        /// <summary>
        /// Atualizars the preco grade.
        /// </summary>
        /// <param name="p">The p.</param>
        private static void AtualizarPrecoGrade(ProdutosAlterarPreco p)
        {
            // Only products with a variant id are touched. A null or empty id skips the step
            // entirely.
            if (!string.IsNullOrEmpty(p.IdProdutoGrade))
            {
                // The variant is reloaded by id and only its three prices are overwritten, with
                // null treated as 0, before Put saves the rest of the record unchanged.
                var produtoGrade = new ProdutoGrade().GetId(p.IdProdutoGrade);

                produtoGrade.PrecoVenda = p.PrecoVenda ?? 0;
                produtoGrade.PrecoCusto = p.PrecoCusto ?? 0;
                produtoGrade.PrecoCompra = p.PrecoCompra ?? 0;

                produtoGrade.Put();
            }
        }

        /// <summary>
        /// Salvars the historico produto preco.
        /// </summary>
        /// <param name="p">The p.</param>
        private void SalvarHistoricoProdutoPreco(ProdutosAlterarPreco p)
        {
            // The history entry for the main price row pairs each new value with the value that
            // was current when the list was loaded. The user id is read from the logged user at
            // save time.
            HistoricoProdutoPreco historicoProdutoPreco = new HistoricoProdutoPreco
            {
                DataAlteracao = DateTime.Now,
                idEmpresa = p.idEmpresa,
                idProduto = p.idProduto,
                idProdutoPreco = p.idPreco,
                PrecoCompra_new = p.PrecoCompra ?? 0,
                PrecoCompra_old = p.PrecoCompraAtual ?? 0,
                PrecoCusto_new = p.PrecoCusto ?? 0,
                PrecoCusto_old = p.PrecoCustoAtual ?? 0,
                PrecoDesconto_new = p.Desconto ?? 0,
                PrecoDesconto_old = p.Desconto ?? 0,
                PrecoMargem_new = p.Margem ?? 0,
                PrecoMargem_old = p.MargemAtual ?? 0,
                PrecoVenda_new = p.PrecoVenda ?? 0,
                PrecoVenda_old = p.PrecoVendaAtual ?? 0,
                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
            };

            historicoProdutoPreco.Post(true);

            // This instance method runs on the thread pool, but the caller awaits each step before
            // the next, so the additions to the shared list never overlap.
            listaHistoricoProdutoPreco.Add(historicoProdutoPreco);
        }

        /// <summary>
        /// Recalcular preco por margem.
        /// </summary>
        private void RecalcularPrecoPorMargem()
        {
            try
            {
                // A null listaProdutosAlterarPreco throws here and is only logged, so nothing is
                // recalculated.
                foreach (var produtosAlterarPreco in listaProdutosAlterarPreco)
                {
                    // The margin control overwrites every product's margin, so per-row margins
                    // typed into the grid are replaced.
                    produtosAlterarPreco.Margem = numericUpDownMargem.Value;
                    produtosAlterarPreco.MargemReal = numericUpDownMargem.Value;

                    var margem = produtosAlterarPreco.Margem ?? 0;
                    // The toggle chooses the base: cost when on, purchase when off, with null as
                    // 0. Example: base 50.00 and margin 30 give 15.00, so the sale price is 65.00.
                    var precoBase = toggleSwitchCustoBase.IsOn ? produtosAlterarPreco.PrecoCusto ?? 0 : produtosAlterarPreco.PrecoCompra ?? 0;
                    var valorMargem = precoBase * margem / 100;
                    var precoVenda = precoBase + valorMargem;

                    produtosAlterarPreco.PrecoVenda = Math.Round(precoVenda, 2);
                    // CalcularMargemReal runs after the new sale price is set, using the same base
                    // toggle and the recalculation checkbox.
                    produtosAlterarPreco.CalcularMargemReal(toggleSwitchCustoBase.IsOn, checkBoxRecalcularMargem.Checked);
                    if (produtosAlterarPreco?.Grade != null)
                    {
                        foreach (var produtoAlterarPrecoGrade in produtosAlterarPreco.Grade)
                        {
                            // Variant rows always use a purchase base, whatever the toggle says.
                            // They fall back to the product's purchase price when their own is
                            // null. Example: variant purchase null, product purchase 20.00 and
                            // margin 50 give 30.00, and 20.00 is written back into the variant.
                            var precoCompra = produtoAlterarPrecoGrade?.PrecoCompra ?? produtosAlterarPreco?.PrecoCompra ?? 0;
                            var valorCompraMargem = precoCompra * margem / 100;
                            var precoVendaGrade = precoCompra + valorCompraMargem;

                            if (produtoAlterarPrecoGrade != null)
                            {
                                produtoAlterarPrecoGrade.PrecoCompra = Math.Round(precoCompra, 2);
                                produtoAlterarPrecoGrade.PrecoVenda = Math.Round(precoVendaGrade, 2);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Filtrars this instance.
        /// </summary>
        private void Filtrar()
        {
            // Failures close the wait screen, are logged and are reported to the user. The grid
            // state stays as the earlier call left it.
            try
            {
                TelaEspera.Exibir();
                TelaEspera.DefinirMensagem("Buscando...");

                // The list is reset before loading, so an empty note list leaves it empty and the
                // save button then saves nothing.
                listaProdutosAlterarPreco = new List<ProdutosAlterarPreco>();

                // A null listaProdutoNota throws here and ends in the catch rather than disabling
                // the controls.
                if (listaProdutoNota.Count > 0)
                {
                    AtivarComponentes(true);

                    CarregarDadosParaListaAlterarPreco();
                }
                else
                {
                    AtivarComponentes(false);
                }

                TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                MessageBox.Show("Falha na cansulta", "ALterar Preço", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Ativar componentes.
        /// </summary>
        /// <param name="estado">if set to <c>true</c> [estado].</param>
        private void AtivarComponentes(bool estado)
        {
            // The save button style, the grid's visibility and descartarAlteracoes all follow the
            // same flag, so loaded data and an enabled save always go together.
            if (estado)
                ButtonSalvarAlteracoes.BtnSalvar();
            else
                ButtonSalvarAlteracoes.BtnDesativado();

            gridControProdutos.Visible = estado;

            this.descartarAlteracoes = estado;
        }

        /// <summary>
        /// Handles the MasterRowExpanded event of the gridViewProdutos control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CustomMasterRowEventArgs"/> instance containing the event data.</param>
        private void gridViewProdutos_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // Expanding a row collapses every other data row, so only the focused row's branch
            // list stays open.
            try
            {

                //Fecha o item anterior selecionado.
                var focuseRow = gridViewProdutos.FocusedRowHandle;

                // The loop runs over data row handles 0 to DataRowCount − 1 and skips the focused
                // one.
                for (int row = 0; row < gridViewProdutos.DataRowCount; row++)
                {
                    if (row != focuseRow)
                    {
                        gridViewProdutos.CollapseMasterRow(row);
                    }
                }

                //Monta as filiais do item
                foreach (var item in ((GridView)gridViewProdutos).GetSelectedRows())
                {
                    if (!gridViewProdutos.IsGroupRow(item))
                    {
                        // The detail view always comes from the row being expanded, e.RowHandle,
                        // whichever selected row the loop is on. The pattern match skips the setup
                        // when no detail view exists yet.
                        if (gridViewProdutos.GetDetailView(e.RowHandle, ((GridView)sender).GetVisibleDetailRelationIndex(e.RowHandle)) is GridView view)
                        {
                            // The branch view allows one row to be selected at a time and, after
                            // BloquearEdicao, is meant only for reading.
                            view.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                            view.OptionsSelection.MultiSelect = false;

                            view.OcultarColunas();
                            view.BloquearEdicao();
                            view.ViewCaption = "Filiais";

                            // PrecoVenda is given visible index 6, after cost, so it stays the
                            // rightmost of the shown branch columns.
                            view.Columns["Filial"].VisibleIndex = 1;
                            view.Columns["NomeFantasia"].VisibleIndex = 2;
                            view.Columns["PrecoCompra"].VisibleIndex = 3;
                            view.Columns["PrecoCusto"].VisibleIndex = 4;
                            view.Columns["PrecoVenda"].VisibleIndex = 6;

                            view.Columns["PrecoCompra"].Caption = "R$ Compra";
                            view.Columns["PrecoCompra"].DisplayFormat.FormatType = FormatType.Numeric;
                            view.Columns["PrecoCompra"].DisplayFormat.FormatString = "n2";

                            view.Columns["PrecoCusto"].Caption = "R$ Custo";
                            view.Columns["PrecoCusto"].DisplayFormat.FormatType = FormatType.Numeric;
                            view.Columns["PrecoCusto"].DisplayFormat.FormatString = "n2";

                            view.Columns["PrecoVenda"].Caption = "R$ Venda";
                            view.Columns["PrecoVenda"].DisplayFormat.FormatType = FormatType.Numeric;
                            view.Columns["PrecoVenda"].DisplayFormat.FormatString = "n2";

                            // The handlers are attached to the detail view itself, so they fire
                            // only for the branch grid and not for the main product grid.
                            view.RowCellStyle += GridViewPrecoFilial_RowCellStyle;
                            view.ValidatingEditor += GridViewPrecoFilial_ValidatingEditor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridViewPrecoFilial_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                var grid = sender as GridView;
                // In the edit form the column comes from the event arguments. Inline edits use the
                // focused column. If the sender is not a GridView and the arguments are not
                // edit-form ones, grid is null and the access throws into the catch.
                var column = (e as EditFormValidateEditorEventArgs)?.Column ?? grid.FocusedColumn;
                if (column.FieldName != "PrecoVenda")
                    return;

                // Only a null or empty-string sale price is rejected. Any other value, including
                // zero, passes through unchanged.
                if (e.Value == null || e.Value.Equals(string.Empty))
                {
                    e.ErrorText = "Campo não pode ser vazio";
                    e.Valid = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
