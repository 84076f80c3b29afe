/*
 * Handles the product search form's selection and per-row detail logic. It confirms one or several
 * grid rows into selected products, routes keys between the search box, the grid and the select
 * button, colours rows by status and stock, and shows image, promotion, location and reference
 * details for the focused row. Focus changes on the grid feed BuscarDetalhesItem, which is guarded
 * by _pesquisando and CarregandoTela so it neither re-enters nor runs while the screen is loading.
 * ConsultarSair loads full product, grade and collection records for the chosen rows, stores them
 * and closes the form. On closing, the search parameters are written to the configuration file.
 */
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Printing;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ProdutoNoDB;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Util;
using Newtonsoft.Json;
using OBTETIX.Model.Produto;
using OBTETIX.Configuracao;
using OBTETIX.Telas.Cadastros.CadProduto;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    public partial class FormPesquisarProduto : Form
    {
        /// <summary>
        /// Does nothing unless _podeSelecionar is set. Multi-select mode fills
        /// ListaProdutoSelecionado from every selected row, while single mode fills
        /// ProdutoSelecionado from the focused row. Both modes close the form only when something
        /// was stored.
        /// </summary>
        private void ConsultarSair()
        {
            try
            {
                if (_podeSelecionar)
                {
                    if (MultSelect)
                    {
                        if (gridViewProdutos.SelectedRowsCount > 0)
                        {
                            // The list is only created when null, so products from an earlier
                            // confirmation are kept and the new rows are appended after them.
                            if (ListaProdutoSelecionado == null)
                            {
                                ListaProdutoSelecionado = new List<ProdutoSelecionado>();
                            }

                            foreach (int i in gridViewProdutos.GetSelectedRows())
                            {
                                dynamic selecionado = gridViewProdutos.GetRow(i);
                                string idProduto = selecionado.idProduto;

                                // Leaves without closing as soon as _produtoABuscar is null.
                                // Products added in earlier iterations remain in the list.
                                if (_produtoABuscar == null)
                                {
                                    return;
                                }

                                //Pegando o produto do mult select
                                var produto = new ProdutoSelecionado().Get(idProduto);


                                // The row is dynamic here. An empty grade or collection id skips
                                // the lookup, leaving those fields as Get produced them.
                                if (!string.IsNullOrEmpty(selecionado.idProdutoGrade))
                                {
                                    produto.GradeSelecionada =
                                        new ProdutoGrade().GetId(((dynamic)selecionado).idProdutoGrade);
                                }

                                if (!string.IsNullOrEmpty(selecionado.idProdutoColecao))
                                {
                                    produto.colecaoselecionada =
                                        new ProdutoColecao().GetId(((dynamic)selecionado).idProdutoColecao);
                                }

                                ListaProdutoSelecionado.Add(produto);
                            }

                            // Close only runs when the list holds at least one product.
                            if (ListaProdutoSelecionado?.Count > 0)
                            {
                                Close();
                            }
                        }
                    }
                    else
                    {
                        // Single mode uses the focused row, not the selection, and returns quietly
                        // when no row has focus.
                        ProdutoPesquisa selecionado = (ProdutoPesquisa)gridViewProdutos.GetFocusedRow();
                        if (selecionado == null)
                        {
                            return;
                        }

                        string idProduto = selecionado.idProduto;

                        // The full product record is fetched first because ProdutoSelecionado.Get
                        // takes that record plus the row's grade id. An id with no match leaves
                        // the form open.
                        _produtoABuscar = new Model.Produto.Produto().Get(idProduto).FirstOrDefault();
                        if (_produtoABuscar == null)
                        {
                            return;
                        }

                        // A new ProdutoSelecionado replaces any previous one on every
                        // confirmation.
                        ProdutoSelecionado = new ProdutoSelecionado();
                        ProdutoSelecionado.Get(_produtoABuscar, selecionado.idProdutoGrade);

                        if (!string.IsNullOrEmpty(selecionado.idProdutoGrade))
                        {
                            ProdutoSelecionado.GradeSelecionada = new ProdutoGrade().GetId(selecionado.idProdutoGrade);
                        }

                        if (!string.IsNullOrEmpty(selecionado.idProdutoColecao))
                        {
                            ProdutoSelecionado.colecaoselecionada = new ProdutoColecao().GetId(selecionado.idProdutoColecao);
                        }
                        Close();
                    }
                }
            }
            catch (Exception erro)
            {
                // Errors are logged and shown, and the form stays open so the user can retry.
                LogPdv.Instance.Error(erro);
                MessageBoxPDV.Show("Erro na consulta\n\n" + erro.Message, "Consulta", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Escape first hides the quick-filter panel if it is showing, so a second Escape is needed
        /// to close the form. F4 reuses the parameters button handler with null arguments.
        /// </summary>
        private void FormPesquisarProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (panelFiltrosRapidos.Visible)
                {
                    panelFiltrosRapidos.Visible = false;
                }
                else
                {
                    Close();
                }
            }

            if (e.KeyCode.Equals(Keys.F4))
                buttonParametros_Click(null, null);
        }

        /// <summary>
        /// Down hands focus to the grid. Enter only moves focus to the select button instead of
        /// confirming. SuppressKeyPress keeps the key from reaching the text box.
        /// </summary>
        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                gridViewProdutos.Focus();
            }

            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                buttonSelecionar.Focus();
            }
        }

        /// <summary>
        /// Refreshes the promotion label, image button style and location/reference tooltip for the
        /// focused row. A null row resets the label, the button and the hint. The _pesquisando flag
        /// is set before the null check and cleared in finally, so every exit path releases it.
        /// </summary>
        private void BuscarDetalhesItem(ProdutoPesquisa produto)
        {
            try
            {
                if (_pesquisando)
                {
                    return;
                }

                if (CarregandoTela)
                {
                    return;
                }

                _pesquisando = true;

                if (produto == null)
                {
                    labelPromocao.Visible = false;
                    Estilo.Estilo.BtnDesativado(buttonVerImagem);
                    labelLocalizacao.Visible = false;
                    toolTipControllerGrade.HideHint();
                    return;
                }

                // Grades are loaded so that an image on any grade also enables the image button.
                var grades = new ProdutoGrade().Get(produto.idProduto, false);

                labelPromocao.Visible =
                    new PromocaoItens().EstaEmPromocao(produto.idProduto,
                        produto.idProdutoGrade,
                        ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);

                // The button gets the active style when either the product or at least one of its
                // grades has an image id; otherwise it is styled as disabled.
                if (!string.IsNullOrEmpty(produto.IdImagem) ||
                    (grades != null && grades.Any(n => !string.IsNullOrEmpty(n.idImagens))))
                {
                    Estilo.Estilo.BtnRoxoEscuro(buttonVerImagem);
                }
                else
                {
                    Estilo.Estilo.BtnDesativado(buttonVerImagem);
                }

                // The tooltip text is built with location first and references after it, separated
                // by a newline. For a location "A1" and references ["X","Y"], it becomes
                // "<b>Localização</b>\nA1\n<b>Referências</b>\nX\nY".
                string tooltip = null;
                if (!string.IsNullOrEmpty(produto?.IdLocalizacao))
                {
                    labelLocalizacao.Visible = true;
                    var local = new ProdutoLocalizacao().GetId(produto.IdLocalizacao);
                    tooltip = "<b>Localização</b>\n" + local.Descricao;
                }
                else
                {
                    labelLocalizacao.Visible = false;
                }

                if (produto?.Referencias?.Length > 0)
                {
                    if (!string.IsNullOrEmpty(tooltip))
                        tooltip += "\n";

                    tooltip += "<b>Referências</b>\n" + string.Join("\n", produto?.Referencias);
                }

                // The label is shown whenever the tooltip has text, so references alone make it
                // visible even without a location. The hint is also displayed immediately at the
                // label's bottom-right.
                if (!string.IsNullOrEmpty(tooltip))
                {
                    toolTipControllerGrade.GetSuperTip(labelLocalizacao);
                    toolTipControllerGrade.SetTitle(labelLocalizacao, "Outras Informações");
                    toolTipControllerGrade.SetToolTip(labelLocalizacao, tooltip);

                    toolTipControllerGrade.ShowHint(tooltip, "Outras Informações", labelLocalizacao, ToolTipLocation.RightBottom);

                    labelLocalizacao.Visible = true;
                }
                else
                {
                    toolTipControllerGrade.HideHint(); ;
                }

            }
            catch (Exception erro)
            {
                // Unlike ConsultarSair, this path shows the error without logging it. The finally
                // block still clears the flag.
                MessageBoxPDV.Show(erro.Message, "FormPesquisarEmpresa Produto", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                _pesquisando = false;
            }
        }

        private void gridViewProdutos_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            BuscarDetalhesItem((ProdutoPesquisa)e.Row);
        }

        /// <summary>
        /// Letters, digits and spaces typed while the grid has focus are appended to the search
        /// text, so the user can keep typing without leaving the grid. Backspace only returns focus
        /// to the box and does not delete anything.
        /// </summary>
        private void gridViewProdutos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar) || e.KeyChar == ' ')
            {
                textBoxPesquisa.Text += e.KeyChar.ToString();
            }
            else if (e.KeyChar == 8) // backspace
            {
                textBoxPesquisa.Focus();
            }
        }


        /// <summary>
        /// Colour precedence is: inactive rows dark red. Otherwise, negative stock is orange and
        /// zero stock gray, both with the highlight font. Positive stock on promotion is green with
        /// that font.
        /// </summary>
        private void gridViewProdutos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                ProdutoPesquisa row = (ProdutoPesquisa)gridViewProdutos.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }

                if (row.Inativo)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                }
                else
                {
                    decimal estoque = row.Estoque;
                    if (estoque < 0)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.LaranjaEscuro;
                        e.Appearance.Font = _fontEstoqueNegativo;
                    }
                    else if (estoque == 0)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.CinzaEscuro;
                        e.Appearance.Font = _fontEstoqueNegativo;
                    }
                    else if (row.Promocao)
                    {
                        e.Appearance.Font = _fontEstoqueNegativo;
                        e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
                    }
                }

                // The focused row's text is forced to black, overriding the status colour, while
                // any font set above is kept.
                if (e.RowHandle == gridViewProdutos.FocusedRowHandle)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception erro)
            {
                // Errors are logged and rethrown to the grid rather than swallowed.
                LogPdv.Instance.Error(erro);
                throw;
            }
        }

        private void FormPesquisarProduto_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the additional-filters toggle is off, the group, subgroup, manufacturer and
            // collection filters are cleared so they are not saved.
            if (!toggleSwitchFiltrosAdicionais.IsOn)
            {
                ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Grupos = null;
                ConfiguracaoSistema._configuracoes.ParametrosPesquisa.SubGrupos = null;
                ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Fabricantes = null;
                ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Colecoes = null;
            }
            // The configuration is saved on every close, whatever the toggle state.
            ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);

            // The search timer is stopped and the hint hidden so that no pending search or tooltip
            // outlives the form.
            timerPesquisa.Stop();
            timerPesquisa.Enabled = false;
            toolTipControllerGrade.HideHint();
        }
    }

}
