/*
 * Handles keyboard, mouse and drawing events for the products grid on the goods-entry form, plus
 * the company-selection button. Key presses can delete a row, expand or collapse detail rows, open
 * product editing, or build a find filter as the user types; the filter is cleared when the grid
 * loses focus or shows no rows. Quantity and discount edits are checked against the product's
 * fraction and gross total before the grid accepts them. The shared flag isEntradaManual decides
 * whether Delete and Enter are handled before the general shortcuts. Changing company requires a
 * permission and, in some setups, a reachable head office; picking a different company clears the
 * whole screen.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormEntradaMercadoria : Form
    {
        private void gridViewProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            // Only in manual entry does Delete remove the focused product and Enter get
            // intercepted while editing. Otherwise these keys fall through to the shortcut checks
            // below, which match neither.
            if (isEntradaManual)
            {
                if (e.KeyCode.Equals(Keys.Delete))
                {
                    RemoverProduto();
                    return;
                }
                // Enter while editing always returns here, so it never reaches the shortcuts. When
                // the row has column errors, focus also moves to the next row.
                if (e.KeyCode.Equals(Keys.Return)
                    && gridViewProdutos.IsEditing)
                {
                    if (gridViewProdutos.HasColumnErrors)
                    {
                        gridViewProdutos.MoveNext();
                        return;
                    }
                    return;
                }
            }

            // Plus and minus are accepted from both the main keyboard and the numeric keypad.
            // Expanding affects only the focused row, while collapsing closes every open detail.
            if (e.KeyCode.Equals(Keys.Oemplus) || e.KeyCode.Equals(Keys.Add))
            {
                gridViewProdutos.ExpandMasterRow(gridViewProdutos.FocusedRowHandle);
            }
            else if (e.KeyCode.Equals(Keys.OemMinus) || e.KeyCode.Equals(Keys.Subtract))
            {
                gridViewProdutos.CollapseAllDetails();
            }
            else if (e.KeyCode.Equals(Keys.ControlKey))
            {
                EditarProduto();
            }
        }
        /// <summary>
        /// Runs before an edited cell value is committed. Setting e.Valid to false with an
        /// ErrorText rejects the value and shows the message. Any exception is only logged, and
        /// e.Valid keeps whatever value it had when the exception was thrown.
        /// </summary>
        private void gridViewProdutos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                GridColumn column = gridViewProdutos.FocusedColumn;
                OBTETIX.Model.ModelNoBD.ProdutosNotas produto = (OBTETIX.Model.ModelNoBD.ProdutosNotas)gridViewProdutos.GetFocusedRow();
                // With no focused row object there is nothing to compare against, so the value
                // passes unchecked.
                if (produto == null) return;

                if (!isEntradaManual)
                {
                    switch (column?.FieldName)
                    {
                        case "Qtd":
                            decimal novaQtd;
                            // TryParse leaves novaQtd at 0 for empty or non-numeric input, so the
                            // <= 0 check rejects both.
                            decimal.TryParse(string.Format("{0}", e.Value), out novaQtd);
                            if (novaQtd <= 0)
                            {
                                e.ErrorText = "Valor não pode ser 0 ou vazio!";
                                e.Valid = false;
                            }
                            else
                            {
                                // A fraction of 0 is stored back as 1 on the product. This
                                // disables the multiple check and prevents a modulo by zero.
                                if (produto.Fracionado == 0)
                                    produto.Fracionado = 1;

                                // The quantity must be a whole multiple of the fraction. With
                                // Fracionado 0.5, 2.5 % 0.5 is 0 and passes, while 2.3 % 0.5 is
                                // 0.3 and is rejected.
                                if (produto.Fracionado != 1 && (novaQtd % produto.Fracionado) > 0)
                                {
                                    e.ErrorText = "A quantidade dever ser compatível com a fração do produto!";
                                    e.Valid = false;
                                }
                            }
                            break;

                        case "ValorDesconto":
                            // The discount limit is the gross item total. For a unit price of
                            // 10.00 and quantity 3 the limit is 30.00, so 30.00 passes and 30.01
                            // is rejected. Convert.ToDecimal throws on non-numeric text, which
                            // ends in the catch.
                            decimal vlrTotalProduto = (produto.ValorUnitario * produto.Qtd);
                            if (Convert.ToDecimal(e.Value) > vlrTotalProduto)
                            {
                                e.ErrorText = "Desconto não pode ser maior que o valor total do produto!";
                                e.Valid = false;
                            }
                            break;
                    }

                }
                else
                {
                    switch (column?.FieldName)
                    {
                        case "Qtd":
                            decimal novaQtd;
                            decimal.TryParse(string.Format("{0}", e.Value), out novaQtd);
                            if (novaQtd <= 0)
                            {
                                e.ErrorText = "Valor não pode ser 0 ou vazio!";
                                e.Valid = false;
                            }
                            else
                            {
                                if (produto.Fracionado == 0)
                                    produto.Fracionado = 1;

                                if (produto.Fracionado != 1 && (novaQtd % produto.Fracionado) > 0)
                                {
                                    e.ErrorText = "A quantidade dever ser compatível com a fração do produto!";
                                    e.Valid = false;
                                }
                            }
                            break;

                        case "ValorDesconto":
                            // Despite its name, this variable holds the typed discount.
                            // decimal.Parse throws on empty or non-numeric text, and the catch
                            // below logs it.
                            decimal valorUnitario = decimal.Parse(string.Format("{0}", e.Value));
                            decimal vlrTotalItem = (produto.ValorUnitario * produto.Qtd);
                            if (valorUnitario > vlrTotalItem)
                            {
                                e.Valid = false;
                                // The message shows the allowed maximum formatted with two
                                // decimals.
                                e.ErrorText = $"O valor do desconto não pode ser maior que o total bruto do produto! ({vlrTotalItem:N2})";
                            }
                            break;
                    }

                }
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }
        private void gridViewProdutos_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double-click opens editing. Null event args also return, since null is not
            // equal to 2.
            if (e?.Clicks != 2)
                return;

            EditarProduto();
        }
        private void gridViewProdutos_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Quantity is displayed with the number of decimals from the product unit's
            // CasasDecimais, falling back to 0 when any link in the chain is null. For example, 3
            // decimals shows 2.5 with three decimal places.
            if (e.Column.FieldName.Equals("Qtd"))
            {
                var dados = (OBTETIX.Model.ModelNoBD.ProdutosNotas)gridViewProdutos.GetRow(e.RowHandle);

                if (dados != null)
                    e.DisplayText = decimal.Parse($"{e.CellValue}").ToString($"N{dados?.ProdutoSelecionado?.ProdutoUnidade?.CasasDecimais ?? 0}");
            }
        }
        private void gridViewProdutos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
            {
                // Letters, digits and spaces are appended to the grid's find filter, so typing
                // over the grid searches it directly.
                gridViewProdutos.FindFilterText += e.KeyChar;
            }
            else if ((e.KeyChar == 8) && !string.IsNullOrEmpty(gridViewProdutos.FindFilterText))
            {
                // Key char 8 is Backspace, which drops the last filter character. The empty check
                // above prevents a Substring with negative length.
                gridViewProdutos.FindFilterText = gridViewProdutos.FindFilterText.Substring(0, gridViewProdutos.FindFilterText.Length - 1);
            }

            // When the filter matches no rows it is reset, so a mistyped character does not leave
            // the grid blank.
            if (gridViewProdutos.RowCount == 0)
                gridViewProdutos.FindFilterText = string.Empty;
        }
        private void gridViewProdutos_LostFocus(object sender, EventArgs e)
        {
            // Clearing on focus loss stops a typed search from persisting after the user leaves
            // the grid.
            gridViewProdutos.FindFilterText = string.Empty;
        }
        private void buttonSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                // The first entry is the permission code being checked and the second is its
                // description; both are passed to ValidarFuncao.
                var permissoesTela = new string[2] { "ENTRADA-ALTERAR-EMPRESA", "Entrada - Alterar empresa" };

                if (!ValidarAcesso.ValidarFuncao(permissoesTela[0], permissoesTela[1], false))
                    return;

                FormPesquisarEmpresa formPesquisarEmpresa;
                // The head-office check runs only when there is more than one company and an
                // integration host is set on an install that is not the integration server. In
                // every other case the search dialog opens directly.
                if (Conexao.Conexao.qtdEmpresas > 1)
                {
                    if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao)
                            && ConfiguracaoSistema.ConfiguracaoGeralSistema?.ServidorIntegracao == false)
                    {
                        TelaEspera.TelaEspera.Exibir("Por favor, aguarde...", "Vereficando conexão com a matriz...", false);
                        var integracaoApi = new WebServiceIntegracaoController();
                        if (!integracaoApi.TestartConexao())
                        {
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao("Sem comunicação com a Matriz! Não é possível alterar a empresa.");
                            return;
                        }
                    }
                }
                // Fechar is called on every path that reaches here, including when the wait screen
                // was never shown.
                TelaEspera.TelaEspera.Fechar();
                formPesquisarEmpresa = new FormPesquisarEmpresa(true, null, false);
                formPesquisarEmpresa.ShowDialog();

                if (formPesquisarEmpresa?.EmpresaSelecionada != null)
                {
                    // Choosing a different company clears all controls before the new selection is
                    // stored, so nothing entered for the old company remains. Reselecting the same
                    // company keeps the data.
                    if (EmpresaSelecionada.Empresa.IdEmpresa != formPesquisarEmpresa.EmpresaSelecionada.Empresa.IdEmpresa)
                    {
                        LimparTodosControlesTela();
                    }
                    EmpresaSelecionada = formPesquisarEmpresa.EmpresaSelecionada;
                    textBoxEmpresa.Text = EmpresaSelecionada?.EmpresaSelecionadoFilial;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void HabilitarSelecionarEmpresa()
        {
            try
            {
                // The button shows only when more than one company exists, the same condition that
                // gates the connection check in buttonSelecionarEmpresa_Click.
                if (Conexao.Conexao.qtdEmpresas > 1)
                {
                    buttonSelecionarEmpresa.Visible = true;
                }
                else
                {
                    buttonSelecionarEmpresa.Visible = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released before base disposal. components is null when the
            // designer created none.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
