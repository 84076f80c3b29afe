/*
 * Handles the parts of the service-order form that deal with linked quotes, totals, the planned
 * schedule, printing and the sinal grid. Importing a quote reloads it, refuses it if it is closed,
 * cancelled or in use, marks it in use and copies its sale items into ServicoAtual.Produtos, each
 * tagged with the quote id. CancelandoOrcamento and LiberarEmUsoOrcamento later use that tag to
 * find the affected quotes, and they clear the in-use flag again. CalcularTotais recomputes the
 * money labels and then calls CalcularTempoTotal, which moves the planned delivery time. The
 * saved/unsaved helpers switch the start and print buttons and the _descartarAlteracoes flag.
 */
using OBTETIX.Dialogos;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Informativas.Especiais;
using OBTETIX.Telas.PreVenda;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico : Form
    {
        /// <summary>
        /// Resolves the quotes tied to the order once the whole order is cancelled, or once a
        /// product's quote has no active product left. The user picks Finalizar, Cancelar or
        /// Reabrir for those quotes, the matching permission is checked, and the handled quotes are
        /// then dropped from ServicoAtual.VendasOrcamento. When CancelarTodoServico is false,
        /// produto is dereferenced below, so callers must pass it. Any exception is only logged.
        /// </summary>
        private void CancelandoOrcamento(bool CancelarTodoServico = false, OrdemDeServicoProduto produto = null)
        {
            try
            {
                if (ServicoAtual.VendasOrcamento?.Count > 0)
                {
                    bool acaoFinal = false;
                    List<Vendas> vendas;

                    if (CancelarTodoServico)
                    {
                        // On a full cancellation, every sale stored against this order id is
                        // detached from it and saved before the quote dialog is shown. This
                        // happens even if the user later backs out of the dialog.
                        if (ServicoAtual?.OrdemDeServico?.IdOrdemDeServico != null)
                        {
                            vendas = new Vendas().GetListOrdemDeServico(ServicoAtual.OrdemDeServico.IdOrdemDeServico);
                            if (vendas != null)
                            {
                                foreach (Vendas v in vendas)
                                {
                                    v.IdOrdemDeServico = null;
                                    v.Put();
                                }
                            }
                        }
                    }

                    // Counts the other non-cancelled products that still point at the same quote
                    // as produto. Zero means the quote has no remaining items, so it needs a
                    // decision.
                    if (!CancelarTodoServico && ServicoAtual.Produtos.Where(x => (x.IdVendasOrcamento == produto.IdVendasOrcamento) && x.Cancelado == false).Count() <= 0)
                    {
                        acaoFinal = true;
                    }

                    if ((CancelarTodoServico) || (acaoFinal))
                    {
                        string numerosOrcamento = "";
                        List<string> IdsOrca = null;
                        // Builds the label text from the distinct quote numbers of the quotes in
                        // scope. Example: quotes numbered 12, 15 and 12 give "12, 15".
                        foreach (VendasOrcamento v in ServicoAtual?.VendasOrcamento)
                        {
                            // The scope filter is every quote on a full cancellation; otherwise it
                            // is only the quote whose id equals produto.IdVendasOrcamento, and a
                            // null id never matches. The same filter is repeated in the loop below
                            // and in LiberarEmUsoOrcamento, and the copies must stay identical.
                            if (!CancelarTodoServico && (produto == null || (produto?.IdVendasOrcamento != v.idVendasOrcamento || v.idVendasOrcamento == null)))
                            {
                                continue;
                            }

                            if (IdsOrca == null)
                            {
                                IdsOrca = new List<string>();
                                IdsOrca.Add(v.Numero.ToString());
                                numerosOrcamento = v.Numero.ToString();
                            }
                            else if (!IdsOrca.Contains(v.Numero.ToString()))
                            {
                                numerosOrcamento += ", " + v.Numero.ToString();
                                IdsOrca.Add(v.Numero.ToString());
                            }
                        }

                        string resultado = "";
                        string bottonFinalizar = "Finalizar";
                        string botonCancelar = "Cancelar";
                        string botonReabrir = "Reabrir";
                        string[] bottons = new string[] { bottonFinalizar, botonCancelar, botonReabrir };
                        resultado = MessageBoxPDV.Escolha("O que gostaria de fazer com o Orçamento " + numerosOrcamento + "?", botonCancelar, bottons, MessageBoxIcon.Exclamation);

                        // Closing the choice dialog without picking a button is handled the same
                        // way as choosing Cancelar.
                        if (string.IsNullOrEmpty(resultado))
                        {
                            resultado = botonCancelar;
                        }

                        // Every refusal path, whether permission is denied or the confirmation is
                        // declined, releases the in-use flag on the quotes in scope before
                        // returning. This keeps them importable elsewhere.
                        if (resultado == bottonFinalizar)
                        {
                            if (!ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-FINALIZAR", "Orçamento nº " + numerosOrcamento, false))
                            {
                                LiberarEmUsoOrcamento(CancelarTodoServico, produto);
                                return;
                            }
                        }
                        else if (resultado == botonCancelar)
                        {
                            // The confirmation defaults to No (Button2), so pressing Enter does
                            // not cancel the quote.
                            if (MessageBoxPDV.Pergunta("Deseja realmente cancelar o Orçamento?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                LiberarEmUsoOrcamento(CancelarTodoServico, produto);
                                return;
                            }

                            if (!ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-CANCELAR", "Orçamento nº " + numerosOrcamento, false))
                            {
                                LiberarEmUsoOrcamento(CancelarTodoServico, produto);
                                return;
                            }
                        }
                        else if (resultado == botonReabrir)
                        {
                            if (!ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-REABRIR", "Orçamento nº " + numerosOrcamento, false))
                            {
                                LiberarEmUsoOrcamento(CancelarTodoServico, produto);
                                return;
                            }
                        }

                        // Applies the chosen action to each quote in scope, then clears its in-use
                        // flag. Reabrir resets the closed and cancelled state, Cancelar delegates
                        // to the quote's own Cancelar, and Finalizar stamps the close time.
                        foreach (VendasOrcamento v in ServicoAtual.VendasOrcamento)
                        {
                            if (!CancelarTodoServico && (produto == null || (produto?.IdVendasOrcamento != v.idVendasOrcamento || v.idVendasOrcamento == null)))
                            {
                                continue;
                            }

                            // Quote ids are added to IdsOrca, the list that already holds the
                            // numbers. The RemoveAll pass below matches its entries against
                            // idVendasOrcamento.
                            IdsOrca.Add(v.idVendasOrcamento);

                            if (resultado == botonReabrir)
                            {
                                v.Baixado = false;
                                v.DataBaixa = null;
                                v.Cancelado = false;
                                v.Put();
                            }
                            else if (resultado == botonCancelar)
                            {
                                v.Cancelar();
                            }
                            else if (resultado == bottonFinalizar)
                            {
                                v.Baixado = true;
                                v.DataBaixa = DateTime.Now;
                                v.Put();
                            }

                            v.MarcarUso(false);
                        }

                        // Removal runs after the foreach has finished, because changing
                        // ServicoAtual.VendasOrcamento while it is being enumerated would throw.
                        if (IdsOrca.Count() > 0)
                        {
                            foreach (string orca in IdsOrca)
                            {
                                ServicoAtual.VendasOrcamento.RemoveAll(x => x.idVendasOrcamento.Equals(orca));
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Clears the in-use flag on the quotes selected by the same filter as CancelandoOrcamento,
        /// with no status change. It is the cleanup path when the user backs out or lacks
        /// permission. Exceptions are logged and the remaining quotes are skipped.
        /// </summary>
        private void LiberarEmUsoOrcamento(bool CancelarTodoServico, OrdemDeServicoProduto produto = null)
        {
            try
            {
                foreach (VendasOrcamento v in ServicoAtual?.VendasOrcamento)
                {
                    if (!CancelarTodoServico && (produto == null || (produto?.IdVendasOrcamento != v.idVendasOrcamento || v.idVendasOrcamento == null)))
                    {
                        continue;
                    }

                    v.MarcarUso(false);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Recomputes the service, product and grand totals from the items that are not cancelled,
        /// then refreshes the execution time. Null service or product lists count as 0 in the sums.
        /// </summary>
        private void CalcularTotais()
        {
            try
            {
                // Services contribute Valor × Quantidade. Example: one service at 50 with quantity
                // 2 adds 100.
                var valorServico = ServicoAtual?.Servicos?.Where(n => n.Cancelado == false).Sum(n => n.Valor * n.Quantidade) ?? 0;
                // If ServicoAtual or its list is null, the whole expression is null and
                // string.Format writes an empty label instead of a count.
                labelQtdTotalServico.Text = string.Format("{0}", ServicoAtual?.Servicos?.Where(n => n.Cancelado == false).ToList().Count());

                // Products contribute price × quantity, minus the discount, plus the surcharge,
                // with a null discount or surcharge taken as 0. Example: 10 × 3 − 2 + 0 = 28.
                var valorProduto = ServicoAtual?.Produtos?.Where(n => n.Cancelado == false).Sum(n => (n.PrecoVenda * n.Quantidade) - n.ValorDesconto.GetValueOrDefault() + n.ValorAcrescimo.GetValueOrDefault()) ?? 0;
                labelQtdTotalProduto.Text = string.Format("{0}", ServicoAtual?.Produtos?.Where(n => n.Cancelado == false).ToList().Count());

                var valorTotal = valorServico + valorProduto;

                // The "C" format renders currency in the current culture.
                labelTotal.Text = valorTotal.ToString("C");
                labelTotalServico.Text = valorServico.ToString("C");
                labelTotalProduto.Text = valorProduto.ToString("C");

                CalcularTempoTotal();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Adds the summed TempoExecucao of the displayed services, in hours, to the planned start
        /// and writes the result into the planned delivery picker and the time label. With no
        /// displayed services the label shows "0" and the delivery is left alone.
        /// </summary>
        private void CalcularTempoTotal()
        {
            try
            {
                if (_servicoExibicao?.Count > 0)
                {
                    // A single-space CustomFormat marks the start picker as not yet filled in. In
                    // that state nothing is recalculated, not even the label. The Enter and
                    // ValueChanged handlers replace that format.
                    if (dateTimerPickerPrevisaoInicio.CustomFormat == " ")
                    {
                        return;
                    }

                    var valorTempoExecucao = _servicoExibicao.Sum(n => n.TempoExecucao);

                    if (!string.IsNullOrEmpty(dateTimerPickerPrevisaoInicio.Text))
                    {
                        // Example: a start at 08:00 with services of 1.5 and 2 hours gives a
                        // delivery at 11:30.
                        DateTime newDate = dateTimerPickerPrevisaoInicio.Value.AddHours(valorTempoExecucao);
                        dateTimerPickerPrevisaoEntrega.Value = newDate;
                    }

                    labelTempoTotalExecucao.Text = valorTempoExecucao.ToString();
                }
                else
                {
                    labelTempoTotalExecucao.Text = "0";
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Marks the form unsaved whenever the trimmed text differs from the stored observation,
        /// and saved again when it matches. Typing and then undoing therefore restores the saved
        /// state.
        /// </summary>
        private void richTextBoxObservacaoOS_TextChanged(object sender, EventArgs e)
        {
            if (richTextBoxObservacaoOS.Text.Trim() != ServicoAtual?.OrdemDeServico?.Observacao)
            {
                NaoEstaSalvo();
            }
            else
            {
                EstaSalvo();
            }

            // The counter uses the untrimmed length, so leading and trailing spaces count toward
            // the 5000 shown.
            labelQtdObs.Text = string.Format("{0}/5000", richTextBoxObservacaoOS.TextLength);
        }

        /// <summary>
        /// Enables finishing, restores the normal styles on the start and print buttons, and clears
        /// _descartarAlteracoes, which is true while there are unsaved edits.
        /// </summary>
        private void EstaSalvo()
        {
            StatusBotaoFinalizar = true;
            Estilo.Estilo.BtnSalvar(buttonIniciar);
            Estilo.Estilo.BtnAzulClaro(buttonImprimir);
            _descartarAlteracoes = false;
        }

        /// <summary>
        /// Opposite of EstaSalvo: it blocks finishing, greys out the start and print buttons and
        /// sets _descartarAlteracoes.
        /// </summary>
        private void NaoEstaSalvo()
        {
            StatusBotaoFinalizar = false;
            Estilo.Estilo.BtnDesativado(buttonIniciar);
            Estilo.Estilo.BtnDesativado(buttonImprimir);
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Any grid data source change is treated as an unsaved edit, with the same effect as
        /// NaoEstaSalvo.
        /// </summary>
        private void GridsDatasourceChanged(object sender, EventArgs e)
        {
            StatusBotaoFinalizar = false;
            Estilo.Estilo.BtnDesativado(buttonIniciar);
            Estilo.Estilo.BtnDesativado(buttonImprimir);
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Entering the start picker swaps the blank marker format for a real date format, so
        /// CalcularTempoTotal is no longer skipped.
        /// </summary>
        private void dateEditPrevisaoInicio_Enter(object sender, EventArgs e)
        {
            dateTimerPickerPrevisaoInicio.CustomFormat = "dd/MM/yyyy HH:mm";
            CalcularTempoTotal();
        }

        private void dateEditPrecisaoEntrega_Enter(object sender, EventArgs e)
        {
            dateTimerPickerPrevisaoEntrega.CustomFormat = "dd/MM/yyyy HH:mm";
        }

        private void dateEditPrevisaoInicio_ValueChanged(object sender, EventArgs e)
        {
            dateTimerPickerPrevisaoInicio.CustomFormat = "dd/MM/yyyy HH:mm";
            CalcularTempoTotal();
        }

        /// <summary>
        /// A delivery earlier than the start is not accepted. It is replaced with the current time.
        /// </summary>
        private void dateEditPrecisaoEntrega_ValueChanged(object sender, EventArgs e)
        {
            dateTimerPickerPrevisaoEntrega.CustomFormat = "dd/MM/yyyy HH:mm";

            if (dateTimerPickerPrevisaoEntrega.Value < dateTimerPickerPrevisaoInicio.Value)
            {
                dateTimerPickerPrevisaoEntrega.Value = DateTime.Now;
            }
        }

        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            ImprimirOs();
        }

        /// <summary>
        /// Prints the order receipt on the configured printer. Printing is skipped when the print
        /// button is disabled or hidden, which happens while there are unsaved edits, or when no
        /// order is loaded.
        /// </summary>
        private void ImprimirOs()
        {
            try
            {
                if (!buttonImprimir.Enabled || !buttonImprimir.Visible)
                {
                    return;
                }

                if (ServicoAtual.OrdemDeServico == null)
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir("Imprimindo...");

                // The outer call covers building NotaOrdemDeServico from the stored order, and the
                // inner call covers the actual print. Each has its own failure message. The wait
                // screen is closed before printing and again on every exit path, so it does not
                // stay open if building the receipt fails.
                ControleImpressao.Imprimir(
                    this,
                    "Falha ao imprimir comprovante",
                    () =>
                    {
                        var notaOs = new NotaOrdemDeServico(ServicoAtual.OrdemDeServico.IdOrdemDeServico);

                        TelaEspera.TelaEspera.Fechar();

                        ControleImpressao.Imprimir(
                            this,
                            "Falha ao imprimir relatório de Ordem de Serviço",
                            () => { notaOs.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); }
                        );
                    }
                );

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception exception)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Opens the sinal entry dialog modally and reloads the sinal grid only when the dialog
        /// reports Confirmado. The dialog is disposed afterwards either way.
        /// </summary>
        private void buttonLancarSinal_Click(object sender, EventArgs e)
        {
            try
            {
                FormLancarSinal formLancarSinal = new FormLancarSinal(ServicoAtual);

                formLancarSinal.ShowDialog();

                if (formLancarSinal.Confirmado)
                {
                    CarregarSinais();
                }

                formLancarSinal.Dispose();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// A double-click opens the focused sinal in a viewer. The grid is reloaded after the
        /// viewer closes, whatever happened inside it.
        /// </summary>
        private void gridViewSinais_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    var sinalSelecionado = (OrdemDeServicoSinal)gridViewSinais.GetFocusedRow();
                    FormVisualizarSinal formVisualizar = new FormVisualizarSinal(sinalSelecionado, ServicoAtual);
                    formVisualizar.ShowDialog();
                    CarregarSinais();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Colours each sinal row: a reversed (Estornado) sinal is light grey, one whose
        /// ValorRestante is below its Valor is dark orange, and one with its full value remaining
        /// is bold.
        /// </summary>
        private void gridViewSinais_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                OrdemDeServicoSinal itemAtual = (OrdemDeServicoSinal)gridViewSinais.GetRow(e.RowHandle);

                if (itemAtual.Estornado)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.CinzaClaro;
                }
                else if (itemAtual.Valor > itemAtual.ValorRestante)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.LaranjaEscuro;
                }
                else
                {
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Imports a stored quote into the order. It picks the quote, checks its state, marks it in
        /// use, and copies its sale items as order products tagged with the quote id. When the
        /// order is already started, it also checks stock and posts stock withdrawals.
        /// </summary>
        private void buttonImportarOrcamento_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonImportarOrcamento.Enabled || !buttonImportarOrcamento.Visible)
                {
                    return;
                }

                VendasOrcamento vendaOrca = null;

                // With a client selected, the quote list is filtered by that client. If the dialog
                // disposed itself while it was open, the import stops there.
                if (ServicoAtual?.ClienteSelecionado != null)
                {
                    TelaOrcamento telaOrcamento2 = new TelaOrcamento(false, true, ServicoAtual?.ClienteSelecionado?.PessoaCliente?.IdCliente);
                    telaOrcamento2.ShowDialog();

                    if (telaOrcamento2.IsDisposed)
                    {
                        return;
                    }

                    vendaOrca = telaOrcamento2.Selecionado ? telaOrcamento2.OrcamentoSelecionado : null;
                    telaOrcamento2.Dispose();
                }
                else
                {
                    // In this branch ClienteSelecionado is null, so FormOrcamento receives a null
                    // client id.
                    FormOrcamento telaOrcamento = new FormOrcamento(ServicoAtual?.ClienteSelecionado?.PessoaCliente?.IdCliente);
                    telaOrcamento.ShowDialog();
                    vendaOrca = telaOrcamento.VendasOrcamento;
                    telaOrcamento.Dispose();

                }

                if (vendaOrca != null)
                {
                    // The quote is reloaded from the store so its closed, cancelled and in-use
                    // state is current, not whatever the picker held. Both messages show DataBaixa
                    // as the date.
                    VendasOrcamento orca = new VendasOrcamento().GetId(vendaOrca.idVendasOrcamento);
                    if (orca.Baixado)
                    {
                        MessageBoxPDV.Atencao(string.Format("Orçamento baixado em {0:dd/MM/yyyy HH:mm:ss}", orca.DataBaixa));
                        return;
                    }
                    else if (orca.Cancelado)
                    {
                        MessageBoxPDV.Atencao(string.Format("Orçamento cancelado em {0:dd/MM/yyyy HH:mm:ss}", orca.DataBaixa));
                        return;
                    }

                    if (ServicoAtual.VendasOrcamento == null)
                    {
                        ServicoAtual.VendasOrcamento = new List<VendasOrcamento>();
                    }

                    // Importing a quote that is already linked is allowed only after explicit
                    // confirmation, which defaults to No. Its items would then be added a second
                    // time.
                    if (ServicoAtual.VendasOrcamento.Any(n => n.idVendasOrcamento == orca.idVendasOrcamento))
                    {
                        if (MessageBoxPDV.Pergunta("Este orçamento já foi carregado nesta Ordem de Serviço. \n Deseja incluir novamente?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    // Another fresh read checks EmUso, which is set by another import of the same
                    // quote that has not yet been released.
                    var teste = new VendasOrcamento().GetId(orca.idVendasOrcamento);
                    if (teste != null)
                    {
                        if (teste.EmUso == true)
                        {
                            MessageBoxPDV.Atencao("Orçamento em uso");
                            return;
                        }
                    }


                    ServicoAtual.VendasOrcamento.Add(orca);

                    // The list was just added to, so this check always passes and the quote is
                    // always marked in use here. The flag stays set until LiberarEmUsoOrcamento or
                    // CancelandoOrcamento clears it.
                    if (ServicoAtual?.VendasOrcamento?.Count() > 0)
                    {
                        orca.MarcarUso(true);
                    }

                    var venda = new Vendas().GetIdOrcamento(orca.idVendasOrcamento);
                    if (venda != null)
                    {
                        VendaCompleta vendaCompleta = new VendaCompleta().Get(venda.IdVendas);
                        if (ServicoAtual.Produtos == null)
                        {
                            ServicoAtual.Produtos = new List<OrdemDeServicoProduto>();
                        }

                        // Stock is checked only for an order that has already started (DataInicio
                        // set). ValidarProdutosOrcamento returns the names of items without stock,
                        // or null when there are none.
                        if (ServicoAtual?.OrdemDeServico?.DataInicio != null)
                        {
                            var produtosSemQuantidade = ValidarProdutosOrcamento(vendaCompleta.ListaProdutoSelecionados);
                            if (produtosSemQuantidade != null)
                            {
                                var produtos = string.Join(",\r\n ", produtosSemQuantidade);

                                MessageBoxPDV.Atencao("Produto(s) sem estoque: " + "\r\n" + produtos);
                                // Without the override permission, the quote is removed from
                                // ServicoAtual.VendasOrcamento, its in-use flag is cleared and the
                                // import is aborted.
                                if (!ValidarAcesso.ValidarFuncao("OS-PRODUTO-SEM-QUANTIDADE", "Produto(s) " + produtos + " sem quantidade.", false))
                                {
                                    ServicoAtual.VendasOrcamento.Remove(orca);
                                    orca.MarcarUso(false);
                                    return;
                                }
                            }
                        }

                        // Cancelled sale items are skipped. For a started order, each remaining
                        // item posts a stock movement with negated quantity, so quantity 2 is
                        // posted as −2, described with the order number.
                        foreach (var item in vendaCompleta.ListaProdutoSelecionados.Where(n => n.Cancelado == false))
                        {
                            if (ServicoAtual?.OrdemDeServico?.DataInicio != null)
                            {
                                new ProdutoQtd()
                                {
                                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                    Descricao = string.Format("Ordem de serviço Nº{0}", ServicoAtual.OrdemDeServico.Numero),
                                    DataMovimentacao = DateTime.Now,
                                    IdProduto = item.Produto.IdProduto,
                                    Qtd = item.Quantidade * (-1),
                                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                    IdProdutoGrade = item.GradeSelecionada?.idProdutoGrade
                                }.Post(true);
                            }

                            // The product copies the sale item's prices, percentages and amounts,
                            // so CalcularTotais reproduces the quote's item values.
                            // IdVendasOrcamento links the product back to the quote for
                            // CancelandoOrcamento.
                            OrdemDeServicoProduto produto = new OrdemDeServicoProduto()
                            {
                                Cancelado = false,
                                DescricaoProduto = item.DescricaoProduto,
                                IdProduto = item.Produto.IdProduto,
                                idProdutoGrade = item.GradeSelecionada?.idProdutoGrade,
                                IdUsuario = item.Vendedor.IdUsuario,
                                PercentualAcrescimo = item.pAcrescimo,
                                PercentualDesconto = item.pDesconto,
                                PrecoCusto = item.PrecoDeCusto,
                                PrecoVenda = item.PrecoDeVenda,
                                Quantidade = item.Quantidade,
                                ValorAcrescimo = item.ValorAcrescimo,
                                ValorDesconto = item.ValorDesconto,
                                IdPromocaoItens = item.PromocaoVenda?.PromocaoItens?.idPromocaoItens,
                                IdVendasItens = item.VendasItens.idVendasItens,
                                IdVendasOrcamento = orca.idVendasOrcamento,
                                IdOrdemDeServico = ServicoAtual?.OrdemDeServico?.IdOrdemDeServico
                            };

                            ServicoAtual.Produtos.Add(produto);
                        }

                        CarregarProdutos();

                        // The order adopts the sale's client only when it has none of its own. An
                        // existing client is never replaced.
                        if (ServicoAtual?.ClienteSelecionado == null && vendaCompleta.ClienteSelecionado != null)
                        {
                            ParseClienteTela(vendaCompleta.ClienteSelecionado);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
