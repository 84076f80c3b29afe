/*
 * This partial form drives the till-closing screen. A search dialog sets _caixaselecionado;
 * ParseClasseTela then fills the header, sets the close button from the closing date and loads the
 * till's sales. BuscarFinanceiroMovimentoFormaPagamento uses PrepararFinanceiroPagamento to fold
 * outflows into inflows of the same payment description, groups the rows per description and
 * subtracts change to get the amount in the till. The shared fields _caixaselecionado,
 * _financeiroPositivo and _movimentoFinanceiro are then read by the closing dialog and the
 * receipt. Most handlers catch exceptions, log them through LogPdv and leave the screen as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.AbrirEncerrarCaixa;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.Informativas.EncerramentoCaixa
{
    public partial class FormEncerramentoCaixa : Form
    {
        private void BuscarFinanceiroMovimentoFormaPagamento()
        {
            try
            {
                _financeiroPositivo = PrepararFinanceiroPagamento();
                // Grouping is by description text, not by id. Id, Entrada and movement type come
                // from the first row of each group, and only the amounts are summed.
                _financeiroPositivo = _financeiroPositivo.GroupBy(n => n.DescricaoFormaPagamento)
                    .Select(n => new FinanceiroMovimentoFormaPagamento
                    {
                        DescricaoFormaPagamento = n.FirstOrDefault().DescricaoFormaPagamento,
                        idFormaPagamento = n.FirstOrDefault().idFormaPagamento,
                        Entrada = n.FirstOrDefault().Entrada,
                        idFinanceiroMovimentoTipo = n.FirstOrDefault().idFinanceiroMovimentoTipo,
                        TotalBruto = n.Sum(b => b.TotalBruto),
                        TotalDesconto = n.Sum(b => b.TotalDesconto),
                        TotalLiquido = n.Sum(b => b.TotalLiquido),
                        Troco = n.Sum(b => b.Troco),
                        Valor = n.Sum(b => b.Valor),
                    })?.ToList();

                // Rows whose summed Valor is exactly zero are dropped, so they are neither shown
                // nor counted in the total.
                var listaSomaPositivo = _financeiroPositivo?.Where(n => n.Valor != decimal.Zero).ToList();
                if (listaSomaPositivo != null)
                {
                    foreach (var financeiroRetirada in listaSomaPositivo)
                    {
                        // The items are the same objects held in _financeiroPositivo, so
                        // subtracting the change here also changes the list later passed to
                        // FormEncerrarCaixa and to the receipt.
                        financeiroRetirada.Valor -= financeiroRetirada.Troco;
                    }

                    // The label shows the sum after change is taken off, formatted with the
                    // current culture's currency format.
                    labelTotalEmCaixa.Text = listaSomaPositivo.Sum(n => n.Valor).ToString("C");

                    // If every description nets to zero, the grid is hidden instead of bound to an
                    // empty list. If the list is null, the grid and label keep their previous
                    // state.
                    if (listaSomaPositivo.Count > 0)
                    {
                        gridControlFinanceiroMovimentoFormaPagamento.DataSource = listaSomaPositivo;
                        gridControlFinanceiroMovimentoFormaPagamento.Visible = true;
                    }
                    else
                    {
                        gridControlFinanceiroMovimentoFormaPagamento.Visible = false;
                    }
                }

                gridViewFinanceiroMovimentoFormaPagamento.OcultarColunas();
                gridViewFinanceiroMovimentoFormaPagamento.FontePadrao(_FontePadraoMaior);
                gridViewFinanceiroMovimentoFormaPagamento.BloquearEdicao();

                // Columns exist only after the grid has been bound. Giving the two columns a
                // VisibleIndex places description before value.
                if (gridViewFinanceiroMovimentoFormaPagamento.Columns.Count > 0)
                {
                    gridViewFinanceiroMovimentoFormaPagamento.Columns["DescricaoFormaPagamento"].VisibleIndex = 1;
                    gridViewFinanceiroMovimentoFormaPagamento.Columns["Valor"].VisibleIndex = 2;

                }
               
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        
        }
        /// <summary>
        /// Loads the till's payment movements and returns the inflow rows, with each outflow either
        /// merged into the inflow of the same description or appended to the list. Example: inflow
        /// DINHEIRO Valor 200 and outflow DINHEIRO Valor 30 leave a single DINHEIRO row with Valor
        /// 230, the values added as stored. Returns null on any exception.
        /// </summary>
        private List<FinanceiroMovimentoFormaPagamento> PrepararFinanceiroPagamento(bool ignorarAdmin = false)
        {
            try
            {

                // The raw result is also kept in _formaPagamento. If it is null, both lists below
                // are null and null is returned.
                _formaPagamento =
                    new FinanceiroMovimentoFormaPagamento().Get(_caixaselecionado?.caixa?.idCaixa);

                var listaDinheiroCredito = _formaPagamento?.Where(n => n.Entrada).ToList();

                var listaSangria = _formaPagamento?.Where(n => !n.Entrada).ToList();

                if (listaSangria != null)
                {
                    foreach (var ln in listaSangria)
                    {
                        // The match is an exact, case-sensitive string comparison. A null
                        // description on an inflow row throws here, and the catch then makes the
                        // method return null.
                        if (listaDinheiroCredito != null && listaDinheiroCredito.Any(n => n.DescricaoFormaPagamento.Equals(ln.DescricaoFormaPagamento)))
                        {
                            // Only the first inflow with that description receives the outflow's
                            // value, even if several inflows share it.
                            var itenListaPrincipal = listaDinheiroCredito.FirstOrDefault(n => n.DescricaoFormaPagamento.Equals(ln.DescricaoFormaPagamento));

                            if (itenListaPrincipal != null)
                            {
                                itenListaPrincipal.Valor += ln.Valor;
                            }
                        }
                        else
                        {
                            listaDinheiroCredito?.Add(ln);
                        }
                    }
                }

                return listaDinheiroCredito;
            }
            catch(Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }
        /// <summary>
        /// Closes the selected till through FormEncerrarCaixa. A till that belongs to another
        /// company also needs a live integration connection and the CXA-ENCERRAR-FILIAL permission.
        /// </summary>
        private void BtnEncerrarCaixa_Click(object sender, EventArgs e)
        {
            if (_caixaselecionado == null)
            {
                return;
            }

            // If no company is selected, the right side is null, so any till with a company id is
            // handled as belonging to another company.
            if (_caixaselecionado?.caixa?.idEmpresa != ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa)
            {
                if (!ConexoesSignalr.ControlleIntegracaoPDV.LiberarCadastro)
                {
                    MessageBoxPDV.Atencao("Sem comunicação com o servidor de integração\n\nNão é possivel encerrar o caixa!");
                    return;
                }

                if (!ValidarAcesso.ValidarFuncao("CXA-ENCERRAR-FILIAL", $"Caixa: {_caixaselecionado?.caixa?.NumeroCaixa} Empresa:{_caixaselecionado?.caixa?.idEmpresa}"))
                {
                    return;
                }
            }

            // The dialog receives the per-method totals with change already subtracted, plus the
            // financial movement list.
            var fEncerrar = new FormEncerrarCaixa(_caixaselecionado, _financeiroPositivo,_movimentoFinanceiro);
            fEncerrar.ShowDialog();

            // A closing date on the dialog's result is the sign that the till was actually closed.
            // Cancelling leaves the screen unchanged.
            if (fEncerrar.caixaUsuario?.DataFechamento != null)
            {
                // After a close, sales are reloaded with an empty id, the header is hidden, and
                // the list of tills is refreshed so the user can pick the next one or leave.
                BuscarVendas("");
                _caixaselecionado = null;
                PanelCabCaixa.Visible = false;
                BuscarCaixas();
                if (_listaCaixa?.Count > 0)
                {
                    AbrirPesquisaCaixa();
                }
                else
                {
                    if (MessageBoxPDV.Show("Não há mais caixas abertos!\nDeseja fechar esta tela?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        Close();
                    }
                }
            }
        }
        /// <summary>
        /// Lets the user choose a till from _listaCaixa and loads it into the screen.
        /// </summary>
        private void AbrirPesquisaCaixa()
        {
            try
            {
                var fPesquisaCaixa = _listaCaixa != null ? new FormPesquisarCaixa(_listaCaixa) : new FormPesquisarCaixa(null);

                fPesquisaCaixa.ShowDialog();
                // On cancel, the current till stays selected and the dialog is not disposed here.
                if (fPesquisaCaixa.caixaselecionadoPesquisa == null)
                    return;

                _caixaselecionado = fPesquisaCaixa.caixaselecionadoPesquisa;

                fPesquisaCaixa.Dispose();

                ParseClasseTela();
                
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Fills the header and button state from _caixaselecionado. The caixa and pessoaUsuario
        /// members must be non-null, otherwise the exception is only logged and the screen is left
        /// partly filled.
        /// </summary>
        private void ParseClasseTela()
        {
            try
            {
                LabelDataAbetura.Text = _caixaselecionado.caixa.DataAbertura.ToString("dd/MM/yyyy");
                LabelNomeOperador.Text = _caixaselecionado.pessoaUsuario.Nome;
                LabelNumeroCaixa.Text = _caixaselecionado.caixa.NumeroCaixa.ToString();

                PanelCabCaixa.Visible = true;

                // A null closing date is mapped to DateTime.MinValue, which stands for a till that
                // is still open.
                var dataFechamento = _caixaselecionado.caixa.DataFechamento ?? DateTime.MinValue;

                // ImprimirCaixa does nothing while this button is hidden, so Ctrl+P is inert right
                // after a till is loaded here.
                buttonImprimir.Visible = false;
                if (dataFechamento != DateTime.MinValue)
                {
                    LabelDataEncerramento.ForeColor = System.Drawing.Color.Black;
                    LabelDataEncerramento.Text = dataFechamento.ToString("dd/MM/yyyy");

                    // A till that is already closed cannot be closed again, so the button is
                    // styled as disabled and switched off.
                    Estilo.Estilo.BtnDesativado(BtnEncerrarCaixa);

                    BtnEncerrarCaixa.Enabled = false;
                }
                else
                {
                    LabelDataEncerramento.ForeColor = System.Drawing.Color.Gray;
                    LabelDataEncerramento.Text = "O caixa ainda está aberto!";

                    Estilo.Estilo.BtnVerdeEscuro(BtnEncerrarCaixa);

                    BtnEncerrarCaixa.Enabled = true;
                }

                // The selected till's sales are loaded last, after the header reflects the new
                // till.
                BuscarVendas(_caixaselecionado.caixa.idCaixa);
             
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }

        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Keyboard shortcuts: Escape asks before closing, Ctrl+P prints, and Ctrl+L shows profit.
        /// </summary>
        private void FormEncerramentoCaixa_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Marking the key as handled and suppressed keeps Escape from also reaching
                    // the focused control.
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    if (MessageBoxPDV.Show("Deseja sair da Tela?", "Fechamento caixa", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Close();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    ImprimirCaixa();
                }
                else if (e.Control && e.KeyCode == Keys.L)
                {
                    ExibirLucro();
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            ImprimirCaixa();
        }
        private void buttonLucro_Click(object sender, EventArgs e)
        {
            ExibirLucro();
        }
        private void ExibirLucro()
        {
            // The profit of the till's sale items loaded with its sales (BuscarVendas).
            if (_listaVendasItens != null)
            {
                new Informativas.Especiais.FormExibirLucro(_listaVendasItens).Abrir(this);
            }
        }
        /// <summary>
        /// Prints the closing receipt on the configured printer, using the same shared totals and
        /// movements that were given to the closing dialog.
        /// </summary>
        private void ImprimirCaixa()
        {
            try
            {
               
                 // Button visibility doubles as the permission to print, for both the button and
                 // the Ctrl+P shortcut.
                 if (buttonImprimir.Visible)
                {
                    var comprovante = new ComprovanteEncerramentoCaixa(_caixaselecionado.caixa, _movimentoFinanceiro, _financeiroPositivo,
                        _caixaselecionado.pessoaUsuario);

                    // Printing runs as a callback handed to ControleImpressao together with the
                    // failure message.
                    ControleImpressao.Imprimir(this, "Falha ao imprimir relatório caixa", () =>
                    {
                        comprovante.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    });
                }
            }
            catch (Exception e)
            {
                 LogPdv.Instance.Error(e);
            }
           
        }
        /// <summary>
        /// Opens the item list of a sale on a double click only.
        /// </summary>
        private void gridViewVendas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks != 2)
                    return;

                // A null cell value makes ToString throw, which the catch logs.
                var vendaSelecionada = gridViewVendas.GetFocusedRowCellValue("idVendas").ToString();
                if (string.IsNullOrEmpty(vendaSelecionada))
                {
                    return;
                }

                var fItensVenda = new Informativas.ItensPorVenda.TelaItensPorVenda(vendaSelecionada);
                fItensVenda.ShowDialog();
                fItensVenda.Dispose();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }

        }
        private void ButtonBuscarCaixa_Click(object sender, EventArgs e)
        {
            AbrirPesquisaCaixa();
        }
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
        /// <summary>
        /// A double click on a movement type opens its detail. The two gift-card descriptions open
        /// TelaValePresente, and every other type shows the rows of _financeiroMovimentoPorCaixa
        /// that have that type id.
        /// </summary>
        private void gridViewMovimentoFinanceiro_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks != 2)
                    return;

                var tipo = (CaixaMovimentoFinanceiro)gridViewMovimentoFinanceiro.GetFocusedRow();
                if (tipo == null)
                    return;

                // The descriptions are matched by exact, case-sensitive text, so any other
                // spelling goes to the generic movement view.
                if (tipo.Descricao.Equals("ESTORNO DE VALE PRESENTE"))
                {
                    new Informativas.Especiais.TelaValePresente(_caixaselecionado,"Estornados").Abrir(this);
                }
                else if (tipo.Descricao.Equals("VALE PRESENTE"))
                {
                    new Informativas.Especiais.TelaValePresente(_caixaselecionado, "Todos").Abrir(this);
                }
                else
                {
                    var listaMovimentar = _financeiroMovimentoPorCaixa.Where(n => n.idFinanceiroMovimentoTipo == tipo.IdFinanceiroMovimentoTipo).ToList();
                    new FormVisualizarMovimentos(listaMovimentar, tipo).Abrir(this);
                }
              
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
           
        }
        /// <summary>
        /// Keeps only one master row expanded and formats its detail grid.
        /// </summary>
        private void gridViewMovimentoFinanceiro_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            if (gridViewMovimentoFinanceiro.IsGroupRow(e.RowHandle)) return;
            // The focused row is the one kept open, and every other data row is collapsed.
            int currentRow = gridViewMovimentoFinanceiro.FocusedRowHandle;

            for (int rowHandle = 0; rowHandle < gridViewMovimentoFinanceiro.DataRowCount; rowHandle++)
            {
                if (rowHandle != currentRow)
                {
                    gridViewMovimentoFinanceiro.CollapseMasterRow(rowHandle);
                }
            }

            // Only detail level 0 is formatted. If it is not a GridView, the method stops.
            if (!(gridViewMovimentoFinanceiro.GetDetailView(e.RowHandle, 0) is GridView detailView)) return;

            detailView.OcultarColunas();
            detailView.BloquearEdicao();
            detailView.FontePadrao(new System.Drawing.Font("Segoe WP", 8));

            // The detail columns are shown in the order description, paid, change, total, and each
            // gets a caption in the screen's language.
            detailView.Columns["FormaPagamento"].VisibleIndex = 0;
            detailView.Columns["ValorPago"].VisibleIndex = 1;
            detailView.Columns["ValorTroco"].VisibleIndex = 2;
            detailView.Columns["Valor"].VisibleIndex = 3;

            detailView.Columns["FormaPagamento"].Caption = "Descrição";
            detailView.Columns["ValorPago"].Caption = "Valor Pago";
            detailView.Columns["ValorTroco"].Caption = "Troco";
            detailView.Columns["Valor"].Caption = "Total";
        }
    }
}
