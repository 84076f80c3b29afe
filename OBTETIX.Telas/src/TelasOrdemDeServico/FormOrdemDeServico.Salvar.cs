/*
 * Validates, saves and cancels the service order held in the form's shared ServicoAtual state.
 * SalvarOS runs ValidarDados first, then creates or updates the order, then saves each service and
 * product line under the order's id. It also links each budget-backed product line's sale to the
 * order and marks that budget in use, may offer to print a receipt, and closes the form.
 * ValidarDados chains checks that can open dialogs and returns false at the first blocking
 * problem. ValidarProdutos compares summed product quantities with stock. buttonCancelarOs_Click
 * checks signals, finalization, open budgets and access rights before cancelling and closing.
 */
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico : Form
    {
        /// <summary>
        /// Returns true only after the whole save path finishes and the form is closed. It returns
        /// false when validation fails or any step throws. mostrarMensagem controls both the print
        /// prompt and whether the finally block marks the order in use.
        /// </summary>
        private bool SalvarOS(bool mostrarMensagem = true)
        {
            try
            {
                // Runs before the wait screen is shown, because validation can open the client
                // search, the service dialog and question boxes.
                if (!ValidarDados())
                    return false;

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando ordem de serviço...");

                string mensagemSalvo = "Ordem de Serviço salva com sucesso!";

                // A null or empty id means the order has never been stored, so it is posted;
                // otherwise the stored order is updated with Put. If ServicoAtual or its order is
                // null, nothing is posted, but the line loops still run.
                if (string.IsNullOrEmpty(ServicoAtual?.OrdemDeServico?.IdOrdemDeServico))
                {
                    if (ServicoAtual?.OrdemDeServico != null)
                    {
                        ServicoAtual.OrdemDeServico.Observacao = richTextBoxObservacaoOS.Text.Trim();
                        // Company and user are set only on creation; the update branch leaves them
                        // as stored.
                        ServicoAtual.OrdemDeServico.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                        ServicoAtual.OrdemDeServico.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                        ServicoAtual.OrdemDeServico.IdCliente = ServicoAtual.ClienteSelecionado.PessoaCliente.IdCliente;
                        ServicoAtual.OrdemDeServico.DataPrevisao = dateTimerPickerPrevisaoEntrega.Value;
                        ServicoAtual.OrdemDeServico.DataPrevisaoInicio = dateTimerPickerPrevisaoInicio.Value;
                        ServicoAtual.OrdemDeServico.DataHora = DateTime.Now;
                        // A new order has no start yet. ValidarDados relies on DataInicio having
                        // no value to demand a start forecast later than now.
                        ServicoAtual.OrdemDeServico.DataInicio = null;
                        ServicoAtual.OrdemDeServico.HoraInicio = null;
                        ServicoAtual.OrdemDeServico.Numero = 0;
                        ServicoAtual.OrdemDeServico.EmUso = true;

                        ServicoAtual.OrdemDeServico.Post();

                        // Shows whatever Numero holds after Post, left-padded with zeros to six
                        // digits, so 42 is shown as 000042.
                        labelNumeroOS.Text = ServicoAtual.OrdemDeServico.Numero.ToString().PadLeft(6, '0');
                    }
                }
                else
                {
                    ServicoAtual.OrdemDeServico.Observacao = richTextBoxObservacaoOS.Text.Trim();
                    ServicoAtual.OrdemDeServico.IdCliente = ServicoAtual.ClienteSelecionado.PessoaCliente.IdCliente;
                    ServicoAtual.OrdemDeServico.DataPrevisao = dateTimerPickerPrevisaoEntrega.Value;
                    ServicoAtual.OrdemDeServico.DataPrevisaoInicio = dateTimerPickerPrevisaoInicio.Value;

                    ServicoAtual.OrdemDeServico.Put();

                    mensagemSalvo = "Ordem de Serviço atualizada com sucesso!";
                }

                //Servicos
                if (ServicoAtual?.Servicos?.Count > 0)
                {
                    foreach (var servicoDaOS in ServicoAtual.Servicos)
                    {
                        // The order id is read after the order's Post or Put, so each line picks
                        // up the id the order holds at that point.
                        servicoDaOS.IdOrdemDeServico = ServicoAtual.OrdemDeServico?.IdOrdemDeServico;

                        // A line without its own id is new and is posted with the current time;
                        // any other line is updated. Cancelled lines are saved too, because the
                        // loop does not filter them.
                        if (string.IsNullOrEmpty(servicoDaOS.IdOrdemDeServicoProdutoServico))
                        {
                            servicoDaOS.DataHora = DateTime.Now;
                            servicoDaOS.Post();
                        }
                        else
                        {
                            servicoDaOS.Put();
                        }
                    }
                }

                //Produtos
                if (ServicoAtual?.Produtos?.Count > 0)
                {
                    foreach (var produtoOS in ServicoAtual.Produtos)
                    {
                        // Same post-or-put rule as the services, except that no timestamp is set
                        // on new product lines.
                        produtoOS.IdOrdemDeServico = ServicoAtual.OrdemDeServico?.IdOrdemDeServico;

                        if (string.IsNullOrEmpty(produtoOS.IdOrdemDeServicoProduto))
                        {
                            produtoOS.Post();
                        }
                        else
                        {
                            produtoOS.Put();
                        }

                        // Only non-cancelled product lines that come from a budget affect sales.
                        // The sale found by the budget id is linked to this order, and the budget
                        // is marked in use.
                        if (!string.IsNullOrEmpty(produtoOS.IdVendasOrcamento) && !produtoOS.Cancelado)
                        {
                            // The lookup may find no sale. In that case the link is skipped, but
                            // the budget is still marked in use.
                            Vendas _vendas = new Vendas().GetIdOrcamento(produtoOS.IdVendasOrcamento);

                            if (_vendas != null)
                            {
                                _vendas.IdOrdemDeServico = ServicoAtual?.OrdemDeServico?.IdOrdemDeServico;
                                _vendas.Put();
                            }

                            VendasOrcamento vendasOrcamento = new VendasOrcamento().GetId(produtoOS.IdVendasOrcamento, false);

                            if (vendasOrcamento != null)
                            {
                                vendasOrcamento.MarcarUso(true);
                            }
                        }
                    }
                }
                // Records the saved order in ServicoAlterado, as the cancel path also does.
                ServicoAlterado = ServicoAtual?.OrdemDeServico;



                // The wait screen is closed before the confirmation dialog appears.
                TelaEspera.TelaEspera.Fechar();

                if (mostrarMensagem)
                {
                    // The second button is the default, so pressing Enter declines printing and
                    // the form simply closes.
                    if (MessageBoxPDV.Show(mensagemSalvo + "\nImprimir comprovante?", "", MessageBoxButtons.YesNo, TipoIcone: MessageBoxIcon.None, FocoBotao: MessageBoxDefaultButton.Button2, TextBtn1: "Sim", TextBtn2: "Não", TextBtn3: "Cancelar") == DialogResult.Yes)
                    {
                        // The outer call builds the receipt and the inner call sends it to the
                        // configured printer. Each level has its own failure message, so a build
                        // failure and a print failure are reported differently.
                        ControleImpressao.Imprimir(this, "Falha ao imprimir comprovante", () =>
                        {
                            var nota = new NotaOrdemDeServico(ServicoAtual?.OrdemDeServico?.IdOrdemDeServico);
                            ControleImpressao.Imprimir(this, "Falha ao imprimir Ordem de serviço", () =>
                            {
                                nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                            });
                        });
                    }
                }

                // Cleared just before Close, in the same way as after a cancellation.
                _descartarAlteracoes = false;

                Close();

                return true;
            }
            catch (Exception ex)
            {
                // The exception is logged and the form stays open. The finally block still runs
                // afterwards.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                return false;
            }
            finally
            {
                // The finally block runs on every exit, including failed validation and
                // exceptions. When mostrarMensagem is false, an order that has an id is marked in
                // use even if saving failed.
                if (ServicoAtual?.OrdemDeServico?.IdOrdemDeServico != null)
                {
                    if (!mostrarMensagem)
                    {
                        ServicoAtual.OrdemDeServico.MarcarUso(true);
                    }
                }

                // This has its own try so that a failure while marking budgets is only logged.
                // Without it, the exception would escape the finally block and replace the
                // method's return value.
                try
                {
                // Runs whenever the service has budgets, even after failed validation. It repeats
                // the in-use marking that the save loop already did for budget-backed,
                // non-cancelled product lines.
                if (ServicoAtual?.VendasOrcamento?.Count() > 0)
                {
                    if (ServicoAtual?.Produtos?.Count > 0)
                    {
                        foreach (var produtoOS in ServicoAtual.Produtos)
                        {

                            if (!string.IsNullOrEmpty(produtoOS.IdVendasOrcamento) && !produtoOS.Cancelado)
                            {
                                VendasOrcamento vendasOrcamento = new VendasOrcamento().GetId(produtoOS.IdVendasOrcamento, false);

                                if (vendasOrcamento != null)
                                {
                                    vendasOrcamento.MarcarUso(true);
                                }
                            }
                        }
                    }
                }
                }
                catch (Exception ex)
                {
                    ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                }


                // Closing again here covers every exit path, including exceptions thrown before
                // the close in the try block.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Puts the screen into its saved-order state: finalizing is allowed, three buttons are
        /// restyled, budget import is hidden and the signal panel is shown with its empty-state
        /// text.
        /// </summary>
        private void AtivarBotoesAoSalvar()
        {
            StatusBotaoFinalizar = true;

            Estilo.Estilo.BtnSalvar(buttonIniciar);
            Estilo.Estilo.BtnCancelar(buttonCancelarOs);
            Estilo.Estilo.BtnAzulClaro(buttonImprimir);

            buttonImportarOrcamento.Visible = false;

            panelNovoSinal.Visible = true;
            labelInfoSinal.Text = "Nenhum sinal para esta ordem de serviço";
        }

        /// <summary>
        /// Builds dadosValidos through a series of checks, most of which run only if the earlier
        /// ones passed. controlFoco remembers the first date picker that failed so it can receive
        /// focus. Any exception is logged and counts as invalid.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                bool dadosValidos = true;
                Control controlFoco = null;

                // Old error markers are cleared first, so only the problems found in this pass
                // stay visible.
                ErroProvider.ErroProvider.Limpar(Controls);

                CarregarCaracteristicasCliente(true);

                // If there is no client, the method warns and opens the client search, then checks
                // again. It fails only if the user still picked no client.
                if (string.IsNullOrEmpty(ServicoAtual?.ClienteSelecionado?.Pessoa?.IdPessoa))
                {
                    MessageBoxPDV.Atencao("Selecione um cliente para esta ordem de serviço!");
                    buttonPesquisarCliente_Click(null, null);
                    if (string.IsNullOrEmpty(ServicoAtual?.ClienteSelecionado?.Pessoa?.IdPessoa))
                        dadosValidos = false;
                }

                TelaEspera.TelaEspera.Fechar();

                // A missing characteristic only triggers a question; any answer other than Yes
                // fails. This question and the client check run even when earlier checks have
                // failed.
                if (string.IsNullOrEmpty(ServicoAtual?.OrdemDeServico?.IdPessoaCaracteristica))
                {
                    if (MessageBoxPDV.Pergunta("Nenhuma característica adicionada a esta ordem de Serviço!\nDeseja continuar?") != DialogResult.Yes)
                        dadosValidos = false;
                }

                if (dadosValidos)
                {
                    // At least one non-cancelled service is required. The add-service dialog is
                    // opened and the list is checked again before failing.
                    if (!(ServicoAtual?.Servicos?.Where(n => !n.Cancelado).ToList()?.Count > 0))
                    {
                        MessageBoxPDV.Atencao("Você deve adicionar pelo menos um serviço antes de continuar!");
                        buttonAddServico_Click(null, null);

                        if (!(ServicoAtual?.Servicos?.Where(n => !n.Cancelado).ToList()?.Count > 0))
                        {
                            dadosValidos = false;
                        }
                    }
                }

                if (dadosValidos)
                {
                    // When there are no active products, answering Yes continues. Any other answer
                    // opens product selection and fails the validation.
                    if (!(ServicoAtual?.Produtos?.Where(n => !n.Cancelado).ToList()?.Count > 0))
                    {
                        if (MessageBoxPDV.Pergunta("Nenhum produto adicionado!\nDeseja continuar?") != DialogResult.Yes)
                        {
                            SelecionarProduto();
                            dadosValidos = false;
                        }
                    }

                    // Both pickers are checked, so both can show a marker. Focus goes to the start
                    // picker first.
                    if (string.IsNullOrEmpty(dateTimerPickerPrevisaoInicio.Text.Trim()))
                    {
                        ErroProvider.ErroProvider.Exibir(dateTimerPickerPrevisaoInicio, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                        controlFoco = dateTimerPickerPrevisaoInicio;
                        dadosValidos = false;
                    }
                    if (string.IsNullOrEmpty(dateTimerPickerPrevisaoEntrega.Text.Trim()))
                    {
                        ErroProvider.ErroProvider.Exibir(dateTimerPickerPrevisaoEntrega, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                        if (controlFoco == null)
                            controlFoco = dateTimerPickerPrevisaoEntrega;
                        dadosValidos = false;
                    }
                }

                if (dadosValidos)
                {
                    // Equal start and delivery forecasts are accepted; only a start later than
                    // delivery fails.
                    if (dateTimerPickerPrevisaoInicio.Value > dateTimerPickerPrevisaoEntrega.Value)
                    {

                        ErroProvider.ErroProvider.Exibir(dateTimerPickerPrevisaoInicio, "A previsão de início deve ser menor que a previsão de entrega!", true, ErrorIconAlignment.MiddleRight);
                        controlFoco = dateTimerPickerPrevisaoInicio;
                        dadosValidos = false;
                    }
                }

                if (dadosValidos)
                {
                    // This applies only to orders not yet started. A past start forecast is
                    // replaced by now plus 10 minutes, and delivery becomes now plus the whole
                    // hours in labelTempoTotalExecucao plus 10 minutes. For example, label "3" at
                    // 14:00 gives a start of 14:10 and a delivery of 17:10. Validation still fails
                    // so the user sees the new values, and non-integer label text throws and
                    // returns false.
                    if (!ServicoAtual.OrdemDeServico.DataInicio.HasValue)
                    {
                        if (dateTimerPickerPrevisaoInicio.Value < DateTime.Now)
                        {
                            ErroProvider.ErroProvider.Exibir(dateTimerPickerPrevisaoInicio, "A previsão de início deve ser maior que a data/hora atual!", true, ErrorIconAlignment.MiddleRight);
                            dateTimerPickerPrevisaoInicio.Value = DateTime.Now.AddMinutes(10);
                            dateTimerPickerPrevisaoEntrega.Value = DateTime.Now.AddHours(Convert.ToInt32(labelTempoTotalExecucao.Text)).AddMinutes(10);
                            dateTimerPickerPrevisaoInicio.Refresh();
                            dateTimerPickerPrevisaoEntrega.Refresh();
                            controlFoco = dateTimerPickerPrevisaoInicio;
                            dadosValidos = false;
                        }
                    }

                }

                if (dadosValidos)
                {
                    // Reads the stored copy of the order rather than the in-memory one to check
                    // whether it is finalized.
                    if (ServicoAtual?.OrdemDeServico?.IdOrdemDeServico != null)
                    {
                        OrdemDeServico ordemDeServico = new OrdemDeServico().GetId(ServicoAtual?.OrdemDeServico?.IdOrdemDeServico);

                        if (ordemDeServico.Finalizado)
                        {
                            MessageBoxPDV.Atencao("Ordem de serviço já finalizada!");
                            dadosValidos = false;
                        }
                    }

                    // Each budget that looks open in memory is reloaded. The stored state decides,
                    // checked in the order settled, cancelled, inactive, and the first match names
                    // the status in the marker. The loop does not stop at the first failure, so
                    // every budget is checked.
                    if (dadosValidos && ServicoAtual.VendasOrcamento?.Count > 0)
                    {
                        foreach (var orcamento in ServicoAtual.VendasOrcamento)
                        {
                            if (!orcamento.Baixado && !orcamento.Cancelado && !orcamento.Inativo)
                            {
                                VendasOrcamento vendasOrcamento = new VendasOrcamento().GetId(orcamento.idVendasOrcamento, false);

                                string status = "";
                                if (vendasOrcamento.Baixado)
                                {
                                    status = "Baixado";
                                }
                                else if (vendasOrcamento.Cancelado)
                                {
                                    status = "Cancelado";
                                }
                                else if (vendasOrcamento.Inativo)
                                {
                                    status = "Inativo";
                                }

                                if (!string.IsNullOrEmpty(status))
                                {
                                    ErroProvider.ErroProvider.Exibir(labelCabProdutos, "Orçamento " + status + ".", true, ErrorIconAlignment.MiddleRight);
                                    dadosValidos = false;
                                    labelCabProdutos.Refresh();
                                }
                            }
                        }
                    }
                }

                // Nothing gains focus when the failure came from a dialog rather than a date
                // picker.
                controlFoco?.Focus();

                return dadosValidos;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }


        /// <summary>
        /// Valida se a quantidade pedida é menor ou igual ao estoque
        /// </summary>
        private List<string> ValidarProdutos()
        {
            try
            {
                // Null covers three cases: no active products, every product in stock, or an
                // exception. Otherwise the list holds trimmed descriptions without repeats.
                List<string> produtosSemEstoque = null;

                if (ServicoAtual?.Produtos?.Where(n => !n.Cancelado).Count() > 0)
                {
                    // Non-cancelled lines are grouped by product id and description, and their
                    // quantities are summed. Two lines of the same product with quantities 2 and 3
                    // are compared to stock as 5.
                    var produtos = ServicoAtual?.Produtos?.Where(n => !n.Cancelado).GroupBy(x => new
                    {
                        x.IdProduto,
                        x.DescricaoProduto
                    }).Select(s => new OBTETIX.Model.OrdemDeServicoModel.OrdemDeServicoProduto()
                    {

                        IdProduto = s.Key.IdProduto,
                        DescricaoProduto = s.Key.DescricaoProduto,
                        Quantidade = s.Sum(q => q.Quantidade)
                    })?.ToList();

                    ProdutoQtd modelProdutoQtd = new ProdutoQtd();
                    foreach (var produto in produtos)
                    {
                        // Stock is read for the selected company only.
                        var qtdEmEstoque = modelProdutoQtd.GetQtd(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, produto.IdProduto);
                        if (produto.Quantidade > qtdEmEstoque)
                        {
                            // The duplicate check covers groups that share a description but have
                            // different product ids, so each name is listed once.
                            if (produtosSemEstoque == null)
                            {
                                produtosSemEstoque = new List<string>();
                            }
                            else if (produtosSemEstoque.Contains(produto.DescricaoProduto.Trim()))
                            {
                                continue;
                            }
                            produtosSemEstoque.Add(produto.DescricaoProduto.Trim());
                        }
                    }
                }
                return produtosSemEstoque;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }

        }

        private void buttonCancelarOs_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler does nothing while the button is hidden or disabled.
                if (!buttonCancelarOs.Enabled || !buttonCancelarOs.Visible)
                    return;

                if (ServicoAtual.OrdemDeServico == null)
                    return;

                // Any positive signal blocks cancellation and switches to the signal tab so the
                // signals can be reversed first.
                if (ServicoAtual?.Sinal > 0)
                {
                    MessageBoxPDV.Atencao("Você deve estornar os sinais antes cancelar a O.S.");
                    xtraTabControOpcoes.SelectedTabPage = xtraTabPageSinal;
                    return;
                }

                if (ServicoAtual?.OrdemDeServico?.IdOrdemDeServico != null)
                {
                    // Checks the stored copy so that an order already finalized is not cancelled.
                    OrdemDeServico ordemDeServico = new OrdemDeServico().GetId(ServicoAtual?.OrdemDeServico?.IdOrdemDeServico);

                    if (ordemDeServico.Finalizado)
                    {
                        MessageBoxPDV.Atencao("Ordem de serviço já finalizada!");
                        return;
                    }
                }

                // Stays empty when there is no open budget with active product lines, and is
                // passed to Cancelar as empty in that case.
                string cancelarOrcamento = "";
                if (ServicoAtual?.VendasOrcamento != null)
                {
                    string orcamentos = "";
                    bool possuiOrcamentos = false;
                    List<string> quantidadeOrcamentos = null;
                    foreach (var orcamento in ServicoAtual?.VendasOrcamento)
                    {
                        // A budget counts only if it is open and at least one non-cancelled
                        // product line references it. Numbers are collected without repeats, so
                        // budgets 12 and 15 give "12, 15".
                        if (!orcamento.Cancelado && !orcamento.Baixado && !orcamento.Inativo && ServicoAtual.Produtos.Where(x => !x.Cancelado && x.IdVendasOrcamento == orcamento.idVendasOrcamento && (!String.IsNullOrEmpty(x.IdVendasOrcamento))).Count() > 0)
                        {
                            if (quantidadeOrcamentos == null)
                            {
                                quantidadeOrcamentos = new List<string>();
                                quantidadeOrcamentos.Add(orcamento.Numero.ToString());

                                orcamentos = orcamento.Numero.ToString();
                            }
                            else
                            {
                                if (quantidadeOrcamentos.Contains(orcamento.Numero.ToString()))
                                    continue;

                                orcamentos += ", " + orcamento.Numero.ToString();
                                quantidadeOrcamentos.Add(orcamento.Numero.ToString());
                            }

                            possuiOrcamentos = true;
                        }
                    }

                    if (ServicoAtual?.VendasOrcamento?.Count() > 0)
                    {
                        if (possuiOrcamentos)
                        {
                            string orcamentoFinalizar = "Finalizar";
                            string orcamentoCancelar = "Cancelar";
                            string orcamentoReabrir = "Reabrir";

                            string[] botoes = new[]
                            {
                             orcamentoFinalizar,
                             orcamentoCancelar,
                             orcamentoReabrir,
                             };
                            // The chosen button text is returned. An empty result leads to a
                            // confirmation question: declining aborts, and accepting is treated as
                            // Cancelar.
                            cancelarOrcamento = MessageBoxPDV.Escolha("O que gostaria de fazer com o(s) Orçamento(s) " + orcamentos + "?", "Cancelar", botoes, MessageBoxIcon.Warning);
                            if (string.IsNullOrEmpty(cancelarOrcamento))
                            {
                                if (MessageBoxPDV.Pergunta("Deseja realmente cancelar o Orçamento?") != DialogResult.Yes)
                                    return;

                                cancelarOrcamento = orcamentoCancelar;
                            }

                            // Each choice needs its own access function, and a denial aborts
                            // without cancelling anything.
                            if (cancelarOrcamento == orcamentoFinalizar)
                            {
                                if (!ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-FINALIZAR", "Orçamento nº " + orcamentos))
                                    return;
                            }
                            else if (cancelarOrcamento == orcamentoCancelar)
                            {
                                if (!ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-CANCELAR", "Orçamento nº " + orcamentos))
                                    return;
                            }
                            else if (cancelarOrcamento == orcamentoReabrir)
                            {
                                if (!ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-REABRIR", "Orçamento nº " + orcamentos))
                                    return;
                            }
                        }
                    }
                }

                // Receives the chosen action's text, or an empty string when no budget question
                // was asked.
                ServicoAtual.Cancelar(cancelarOrcamento);

                ServicoAlterado = ServicoAtual.OrdemDeServico;

                _descartarAlteracoes = false;

                Close();
            }
            catch (Exception ex)
            {
                // The exception is logged and the form stays open.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }
    }
}
