/*
 * Cancels an issued NFe/NFC-e from the consultation grid, and also holds the form's keyboard
 * shortcuts, the client filter toggle and the filter button. buttonCancelarNFe_Click takes the one
 * selected grid row through a chain of checks: permission, open cash register, user confirmation,
 * not already cancelled, deliveries and TEF. It then asks for a reason and calls
 * CancelamentoVenda.CancelarNFe. Only when that call returns a record does it cancel deliveries,
 * reverse the service-order movement, crediario installments, received payments and the sale's
 * bank entry. The Ctrl+Shift+X shortcut instead cancels a note read from an XML file through
 * ImportarXML, with the same permission code and reason rule but none of the sale-side reversals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.Model.ConsultaNFENFCe;
using System.IO;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.Cadastros.CadProduto;
using NFe.Classes;
using OBTETIX.Telas.Util;
using OBTETIX.Model.Configuracao;
using DFe.Classes.Flags;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Estilo;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.NFe_NFCe.FormNFeNFCe
{
    public partial class FormConsultaNfeNfCe : Form
    {
        /// <summary>
        /// Any exception in the steps below is caught at the end, logged and its message shown.
        /// Execution stops at the failing step, and nothing in this method undoes records already
        /// posted before it.
        /// </summary>
        private void buttonCancelarNFe_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when exactly one row is selected. No selection, or several, does
                // nothing and shows no message.
                if (gridViewVendas.GetSelectedRows().Length == 1)
                {
                    var row = (Consulta_NFe_NFCe)gridViewVendas.GetRow(gridViewVendas.GetSelectedRows()[0]);
                    if (row == null)
                        return;

                    // When no VendasNFeProc exists for the sale, one is created here, before any
                    // check. So it is created even if the user later lacks permission or declines.
                    if (new OBTETIX.Model.Venda.VendasNFeProc().GetIdVendas(row.idVendas) == null)
                        CriarVendasNFeProc(row);

                    // Identifies the note for the access check. An online number of 0 switches to
                    // the offline number and series, e.g. online 0 with offline 123 series 1 gives
                    // "N°:123 S:1".
                    string Motivo = $"N°:{row.NumeroOnline} S:{row.SerieOnline}";
                    if (row.NumeroOnline == 0)
                        Motivo = $"N°:{row.NumeroOfline} S:{row.SerieOfline}";

                    // All remaining work runs only when the "NFE-CANCELAR" function is allowed. A
                    // false result ends the method without any further message here.
                    if (ValidarAcesso.ValidarFuncao("NFE-CANCELAR", Motivo))
                    {

                        OBTETIX.Model.Venda.Vendas venda = new OBTETIX.Model.Venda.Vendas().Get(row.idVendas);
                        if (venda == null)
                            return;

                        // An open cash register is required, because every reversal movement below
                        // is posted against caixa.idCaixa. A null result aborts.
                        var caixa = ValidarCaixa.ValidarCaixaAberto();
                        if (caixa == null)
                            return;

                        // Installments are read before the cancellation and used after it to
                        // cancel titles and reverse received values.
                        var crediarios = new OBTETIX.Model.Venda.VendasCrediario().GetidVendasCrediarios(venda.IdVendas);
                        // A sale with no financial movement has no bank entry to look up, so
                        // contaMovimentacao stays null in that case.
                        var movimentoVenda = new OBTETIX.Model.Financeiro.FinanceiroMovimento().GetidVenda(venda.IdVendas);

                        // The sale's bank entry is captured now but only used after a successful
                        // cancellation, to post a matching debit.
                        var contaMovimentacao = movimentoVenda == null ? null : new OBTETIX.Model.MovimentacaoBancaria.ContaMovimentacao()
                            .GetIdFinanceiro(movimentoVenda.idFinanceiroMovimento);

                        // Any answer other than Yes, including the third button, stops the
                        // cancellation.
                        DialogResult result = MessageBoxPDV.Show("Deseja realmente cancelar a venda?", "Cancelar Venda",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 10, "Sim",
                            "Não", "Cancelar");

                        if (result != DialogResult.Yes)
                            return;

                        // A VendasCanceladas record with a non-empty IdVendas for this sale and
                        // company means it is already cancelled. A null lookup or an empty list
                        // counts as not cancelled.
                        var vendasCanceladas = new OBTETIX.Model.Venda.VendasCanceladas().GetidVendas(venda.IdVendas, venda.IdEmpresa)?.FirstOrDefault();
                        if (!string.IsNullOrEmpty(vendasCanceladas?.IdVendas))
                        {
                            MessageBoxPDV.Show("Venda já cancelada", "Cancelar Venda",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 10, "Sim",
                            "Não", "Cancelar");
                            return;
                        }

                        var deliveries = new OBTETIX.Model.ModelEntregas.Entregas().GetIdVendas(row.idVendas);
                        // A sale tied to deliveries needs both a confirmation and the extra
                        // "NFE-CANCELAR-C-ENTREGA" permission. The text lists the delivery
                        // numbers, e.g. deliveries 10 and 11 give "nas entregas 10,11", while a
                        // single one gives "na entrega 10".
                        if (deliveries?.Count > 0)
                        {
                            var plural = deliveries.Count == 1 ? string.Empty : "s";
                            if (MessageBoxPDV.Pergunta($"Esta venda está presente na{plural} entrega{plural} {string.Join(",", deliveries.Select(n => n.Numero))}" +
                                $"\nDeseja continuar?") != DialogResult.Yes)
                            {
                                return;
                            }
                            else if (!ValidarAcesso.ValidarFuncao("NFE-CANCELAR-C-ENTREGA", $"Venda:{row.NumeroVenda} Entregas:{string.Join(",", deliveries.Select(n => n.Numero))}"))
                            {
                                return;
                            }
                        }

                        // Both TEF checks must return true, in this order, before the reason is
                        // asked for. Either returning false ends the method here.
                        if (!Util.TefUtil.VerificarPodeCancelar(row.idVendas))
                        {
                            return;
                        }

                        if (!Util.TefUtil.VerificarCancelamentos(row.idVendas))
                        {
                            return;
                        }

                        // Closing the reason dialog without text leaves Motivo empty and aborts.
                        OBTETIX.Telas.NFe_NFCe.FormMotivoCancelamento formMotivo = new FormMotivoCancelamento();
                        formMotivo.ShowDialog();
                        if (string.IsNullOrEmpty(formMotivo.Motivo))
                            return;

                        // Reasons under 15 characters are rejected and logged. A 14-character
                        // reason stops here, while 15 passes.
                        if (formMotivo.Motivo.Length < 15)
                        {
                            MessageBoxPDV.Show("O motivo de cancelamento deve conter no minimo 15 caracteres!",
                                "Cancelamento Venda", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                            LogPdv.Instance.Warn("Motivo cancelamento menor tamanho definido " + formMotivo.Motivo);
                            return;
                        }

                        // The sale's stored model text is parsed into ModeloDocumento, by name or
                        // numeric string. An unparsable value throws and lands in the outer catch.
                        // A null result means the note was not cancelled, and every later step
                        // checks for it.
                        OBTETIX.Model.Venda.VendasCanceladas result2 = CancelamentoVenda.CancelarNFe(row.ProtocoloNFe,
                            row.ChaveNFe,
                            formMotivo.Motivo,
                            (ModeloDocumento)Enum.Parse(typeof(ModeloDocumento), venda.ModeloDocumento),
                            venda);

                        // Deliveries are cancelled only after a non-null cancellation result, and
                        // only if any were found earlier.
                        if (result2 != null && deliveries?.Count > 0)
                            Util.ControleEntrega.CancelarEntregas(row.idVendas);

                        // Reversals run only when the cancellation returned a record and the
                        // crediario lookup returned non-null. The service-order reversal is nested
                        // here, so it depends on that lookup as well.
                        if (result2 != null && crediarios != null)
                        {
                            //Cancelar serviço se a venda for de uma ordem do serviço
                            if (!string.IsNullOrEmpty(venda.IdOrdemDeServico))
                            {
                                // movimentoOs may be null. In that case the reversal totals below
                                // fall back to zero and no payments are moved.
                                var movimentoOs = new OBTETIX.Model.Financeiro.FinanceiroMovimento().GetIdOServico(venda.IdOrdemDeServico);
                                var OS = new OBTETIX.Model.ModelNoBD.ServicoNoDB.ServicoCompleto().Get(venda.IdOrdemDeServico);
                                if (OS != null && OS != null)
                                {
                                    if (OS.Servicos?.Count() > 0 && OS != null)
                                    {
                                        // The service reversal is posted only when at least one
                                        // service of the order is not already cancelled.
                                        if (OS.Servicos?.Where(x => !x.Cancelado).Count() > 0)
                                        {
                                            // The movement type is looked up by its name. If it is
                                            // not found, the list holds a null entry and
                                            // idFinanceiroMovimentoTipo ends up null.
                                            var fmt = new List<OBTETIX.Model.Financeiro.FinanceiroMovimentoTipo>()
                                            {
                                                new OBTETIX.Model.Financeiro.FinanceiroMovimentoTipo().Get("ESTORNO SERVICO O.S")?.FirstOrDefault()
                                            };

                                            // The reversal copies gross, net and paid totals from
                                            // the service order's movement. It is tied to the
                                            // current register, company, sale and service order.
                                            var venda2 = new OBTETIX.Model.Financeiro.FinanceiroMovimento()
                                            {
                                                idCaixa = caixa.idCaixa,
                                                Data = DateTime.Now,
                                                Descricao = "Estorno de Servico da Ordem de Servico",
                                                TotalAcrescimo = new decimal?(),
                                                TotalDesconto = new decimal?(),
                                                TotalBruto = movimentoOs?.TotalBruto ?? decimal.Zero,
                                                TotalLiquido = movimentoOs?.TotalLiquido ?? decimal.Zero,
                                                ValorPago = movimentoOs?.ValorPago ?? decimal.Zero,
                                                idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                                idFinanceiroMovimentoTipo = fmt?.FirstOrDefault()?.idFinanceiroMovimentoTipo,
                                                idVendas = venda.IdVendas,
                                                idOrdemDeServico = venda.IdOrdemDeServico
                                            };
                                            // Posted before its payments are moved, since the loop
                                            // below reads venda2.idFinanceiroMovimento.
                                            venda2.Post();

                                            // Each payment of the service order's movement is
                                            // posted again with its id cleared. It is then pointed
                                            // at the reversal movement and the current register.
                                            var oldPay = movimentoOs?.GetFinanceiroPagamentos() ?? new List<OBTETIX.Model.Financeiro.FinanceiroPagamento>();
                                            foreach (var oldSale in oldPay)
                                            {
                                                oldSale.idFinanceiroPagamento = null;
                                                oldSale.idFinanceiroMovimento = venda2.idFinanceiroMovimento;
                                                oldSale.idCaixa = caixa.idCaixa;
                                                oldSale.Post();
                                            }
                                        }
                                    }
                                }
                            }

                            // Each installment is flagged cancelled and saved before its remaining
                            // title is cancelled.
                            foreach (OBTETIX.Model.Venda.VendasCrediario vendasCrediario in crediarios)
                            {
                                vendasCrediario.Cancelado = true;
                                vendasCrediario.Put();
                                vendasCrediario.CancelarTituloRestante(vendasCrediario);

                                // A reversal movement is made only for installments with something
                                // paid. Its gross, net and paid totals all equal ValorPago, e.g.
                                // 50.00 paid gives 50.00 in all three.
                                if (vendasCrediario.ValorPago > decimal.Zero)
                                {
                                    var fmt = new OBTETIX.Model.Financeiro.FinanceiroMovimentoTipo()
                                        .Get("ESTORNO DE RECEBIMENTO (CANCELAMENTO)");

                                    var financeiroMovimento = new OBTETIX.Model.Financeiro.FinanceiroMovimento()
                                    {
                                        idCaixa = caixa.idCaixa,
                                        Data = DateTime.Now,
                                        Descricao = "Cancelamento de venda crediario",
                                        TotalAcrescimo = new decimal?(),
                                        TotalDesconto = new decimal?(),
                                        TotalBruto = vendasCrediario.ValorPago.GetValueOrDefault(),
                                        TotalLiquido = vendasCrediario.ValorPago.GetValueOrDefault(),
                                        ValorPago = vendasCrediario.ValorPago.GetValueOrDefault(),
                                        idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                        idFinanceiroMovimentoTipo = fmt?.FirstOrDefault()?.idFinanceiroMovimentoTipo
                                    };
                                    // Posted first because the payments moved below take
                                    // financeiroMovimento.idFinanceiroMovimento.
                                    financeiroMovimento.Post();

                                    // Each receipt of the installment has the payments of its own
                                    // movement moved onto this installment's reversal movement and
                                    // the current register.
                                    var recebidos = new OBTETIX.Model.Venda.VendasCrediarioRecebido().GetCrediario(vendasCrediario.IdVendasCrediario, true);
                                    if (recebidos?.Count > 0)
                                    {
                                        foreach (OBTETIX.Model.Venda.VendasCrediarioRecebido recebido in recebidos)
                                        {
                                            var financeiroMov = new OBTETIX.Model.Financeiro.FinanceiroMovimento().Getid(recebido.idFinanceiroMovimento);
                                            if (financeiroMov != null)
                                            {
                                                var oldPay = financeiroMov.GetFinanceiroPagamentos();
                                                foreach (var oldSale in oldPay)
                                                {
                                                    oldSale.idFinanceiroPagamento = null;
                                                    oldSale.idFinanceiroMovimento = financeiroMovimento.idFinanceiroMovimento;
                                                    oldSale.idCaixa = caixa.idCaixa;
                                                    oldSale.Post();
                                                }

                                                //Verificar se no movimento tem conta movimentacao
                                                if (financeiroMov.ContasMovimentacao.Sum(x => x.Valor) > 0)
                                                {
                                                    var contaMov = financeiroMov.ContasMovimentacao.Where(x =>
                                                            x.Origem == (int)Model.MovimentacaoBancaria
                                                                .EnumOrigemMovimentacao.Receita).ToList();

                                                    if (contaMov.Count > 0)
                                                    {
                                                        //Lança um débito na conta bancaria lançada
                                                        OBTETIX.Util.Funcoes.MovimentacaoBancaria.LancarMovimentoBancario
                                                        (idPessoa: contaMov[0].IdPessoa,
                                                           idEmpresa: contaMov[0].IdEmpresa,
                                                           idFinanceiro: financeiroMov.idFinanceiroMovimento,
                                                           documento: financeiroMov.idFinanceiroMovimento,
                                                           idFormaPagamento: null,
                                                           idCheque: null,
                                                           observacao: "Cancelamento de nota",
                                                           data: DateTime.Now,
                                                           valor: recebido.ValorPago,
                                                           tipo: "D",
                                                           origem: Model.MovimentacaoBancaria.EnumOrigemMovimentacao.CancelamentoEntrega,
                                                           cmAntiga: null,
                                                           cmNova: null);

                                                        contaMov[0].ForcarConciliacao();
                                                        contaMov[0].Put();
                                                    }
                                                }
                                            }

                                            // Each receipt is flagged cancelled and saved, even
                                            // when its financial movement was not found.
                                            recebido.Cancelado = true;
                                            recebido.Put();
                                        }
                                    }
                                }
                            }
                        }

                        // A null cancellation result ends here, before the bank debit, the refresh
                        // and the success message. This method shows no message for that case.
                        if (result2 == null)
                            return;

                        try
                        {
                            // If the sale had a bank entry, a debit is posted using its person,
                            // company, movement, document, payment form, cheque, note and value.
                            // The entry is then forced to reconciliation and saved.
                            if (contaMovimentacao != null)
                            {
                                OBTETIX.Util.Funcoes.MovimentacaoBancaria.LancarMovimentoBancario
                                (idPessoa: contaMovimentacao.IdPessoa,
                                   idEmpresa: contaMovimentacao.IdEmpresa,
                                   idFinanceiro: contaMovimentacao.idFinanceiroMovimento,
                                   documento: contaMovimentacao.Documento,
                                   idFormaPagamento: contaMovimentacao.IdFormaPagamento,
                                   idCheque: contaMovimentacao.IdCheque,
                                   observacao: contaMovimentacao.Observacao,
                                   data: DateTime.Now,
                                   valor: contaMovimentacao.Valor,
                                   tipo: "D",
                                   origem: Model.MovimentacaoBancaria.EnumOrigemMovimentacao.CancelamentoEntrega,
                                   cmAntiga: null,
                                   cmNova: null);

                                contaMovimentacao.ForcarConciliacao();
                                contaMovimentacao.Put();
                            }
                        }
                        finally
                        {
                            movimentoVenda = null;
                            contaMovimentacao = null;
                        }

                        // The grid is refreshed only after all reversals succeed, then success is
                        // shown.
                        Pesquisar();
                        MessageBoxPDV.Show("Nota cancelada com sucesso!", "Cancelamento", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                 10, "Sim", "Não", "Cancelar");
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "Cancelamento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                 10, "Sim", "Não", "Cancelar");
            }
        }

        /// <summary>
        /// F3 searches and Esc closes the form. F2 prints the DANFE only when its button is
        /// enabled, then returns focus to the form. F5 moves focus to the grid when it is enabled.
        /// Ctrl+Shift+X cancels from an XML file.
        /// </summary>
        private void FormConsultaNFeNFCe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Pesquisar();
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (buttonImprimirDANFE.Enabled)
                {
                    buttonImprimirDANFE_Click(null, null);

                    this.Focus();
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (gridVendas.Enabled)
                {
                    gridVendas.Focus();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.Control && e.Shift)
            {
                // Cancels a note read from a file, not one chosen in the grid. It runs only when
                // the file has a protocol block, and it does no sale, delivery, TEF or financial
                // steps.
                if (e.KeyCode.Equals(Keys.X))
                {
                    var nota = ImportarXML();
                    if (nota?.protNFe != null)
                    {
                        // Uses the same permission code as the grid path, with number and series
                        // taken from the XML's ide block.
                        if (!ValidarAcesso.ValidarFuncao("NFE-CANCELAR", $"N°:{nota.NFe.infNFe.ide.nNF} S:{nota.NFe.infNFe.ide.serie}"))
                            return;

                        FormMotivoCancelamento formMotivo = new FormMotivoCancelamento();
                        formMotivo.ShowDialog();
                        if (string.IsNullOrEmpty(formMotivo.Motivo))
                            return;

                        // Applies the same 15-character minimum as the grid cancellation.
                        if (formMotivo.Motivo.Length < 15)
                        {
                            MessageBoxPDV.Show("O motivo de cancelamento deve conter no minimo 15 caracteres!",
                                "Cancelamento Venda", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                            LogPdv.Instance.Warn("Motivo cancelamento menor tamanho definido " + formMotivo.Motivo);
                            return;
                        }

                        // Protocol number, access key and model come straight from the XML. The
                        // return value is not checked, and the grid is refreshed either way.
                        CancelamentoVenda.CancelarNFe(nota.protNFe.infProt.nProt, nota.protNFe.infProt.chNFe, formMotivo.Motivo, nota.NFe.infNFe.ide.mod);
                        Pesquisar();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the parsed nfeProc, or null when the dialog is cancelled, the file is missing,
        /// the text lacks "nfeProc", parsing fails or any other exception occurs.
        /// </summary>
        private NFe.Classes.nfeProc ImportarXML()
        {
            try
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Title = "Selecione o arquivo XML";
                openFile.DefaultExt = ".xml";
                openFile.Filter = "Arquivo XML (.xml)|*.xml";
                // False shows the older dialog style instead of the Vista-style one.
                openFile.AutoUpgradeEnabled = false;
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    if (!File.Exists(openFile.FileName))
                        return null;

                    // Wrapper tags are removed by plain text replacement, so a file holding one
                    // nfeProc inside an ArrayOfNfeProc element can be parsed as a single nfeProc.
                    var fileConteudo = File.ReadAllText(openFile.FileName).Replace("<ArrayOfNfeProc>", "").Replace("</ArrayOfNfeProc>", "");
                    // A plain substring test, not validation. Content that merely contains the
                    // word still goes to the parser, whose failure is handled below.
                    if (fileConteudo.Contains("nfeProc"))
                    {

                        try
                        {
                            var result = ExtNfeProc.CarregarDeXmlString(new nfeProc(), fileConteudo);
                            // A null parse result is passed back as null without a message, unlike
                            // an exception, which shows a warning.
                            if (result == null)
                                return null;

                            return result;
                        }
                        catch (Exception ex)
                        {
                            LogPdv.Instance.Error(ex);
                            MessageBoxPDV.Show("Não foi possível carregar o arquivo XML", "Cancelamento de NFe", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");

                            return null;
                        }
                    }
                    else
                    {
                        // Files without "nfeProc" get a warning and fall through to the null
                        // return.
                        MessageBoxPDV.Show("XML não é uma NFe", "Cancelamento de NFe", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // Errors outside the parse, such as reading the file, are only logged, and the
                // caller receives null.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Toggles the client filter. With no client set, it opens the search, shows the chosen
        /// client's RazaoSocial and switches the button to the remove image. With a client set, it
        /// clears both and restores the search image.
        /// </summary>
        private void ButtonPesquisarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                if (_clienteSelecionado == null)
                {
                    FormPesquisarCliente formPesquisa = new FormPesquisarCliente(true);
                    formPesquisa.ShowDialog();
                    _clienteSelecionado = formPesquisa.ClienteSelecionado;
                    // Cancelling the search leaves _clienteSelecionado null and the button image
                    // unchanged.
                    if (_clienteSelecionado != null)
                    {
                        this.TextBoxDestinatario.Text = _clienteSelecionado.Pessoa.RazaoSocial;
                        Estilo.Estilo.BtnImageRemover(ButtonPesquisarCliente);
                    }
                }
                else
                {
                    _clienteSelecionado = null;
                    TextBoxDestinatario.Clear();
                    Estilo.Estilo.BtnImageBuscar(ButtonPesquisarCliente);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sets _mostrarWaitForm before searching. The F3 shortcut and the refreshes after
        /// cancellation call Pesquisar without setting it.
        /// </summary>
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            _mostrarWaitForm = true;
            Pesquisar();
        }
    }
}
