/*
 * Finishes the current point-of-sale sale along one of two paths, picked by whether the logged-in
 * user is a cashier and the sale is neither a conditional nor a quote. The cashier path checks the
 * recipient, the cash register and the fiscal settings, then opens the payment form and, when
 * there is a service order, a service payment form that saves its own financial records. The other
 * path saves a conditional, a quote or a pre-sale. Both paths then save the sale, its items and
 * related tables, print, restart the screen and may ask for a user, seller or pre-sale.
 * Throughout, VendasCompleta, ServicoCompleto, caixa and bkptpEmis carry the shared state, and the
 * finally block restores the emission type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DFe.Classes.Flags;
using NFe.Classes;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.Entrega;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.TelaEspera;
using OBTETIX.Telas;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.PreVenda;
using OBTETIX.Telas.TelaEntregas;
using OBTETIX.Telas.TelasPDV;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;

namespace Comercio.Telas.PDV.NewPDV
{
    /// <summary>
    /// Tela de Pdv 
    /// </summary>
    public partial class FormPdv : Form
    {
        /// <summary>
        /// Finaliza a venda
        /// </summary>
        private void FinalizarVenda(bool NotaManual = false, string atalho = null)
        {
            //Verifica se esta finalizando venda
            if (StatusFinalizandoVenda) return;

            // The manual-note flag passed in is replaced by what ControleVenda.ValidarNotaManual
            // returns, given TesteAtivado, and that value is used from here on.
            NotaManual = ControleVenda.ValidarNotaManual(NotaManual, TesteAtivado);
            // Keeps the configured emission type so the finally block can put it back and save the
            // config file if anything during the sale changed it.
            bkptpEmis = ConfiguracaoSistema._configuracoes.CfgServico.tpEmis;

            // Set only when the payment form reports a store-credit (crediário) sale; read later
            // by ControleVenda.SalvarFinanceiro and ControleVenda.Imprimir.
            bool vendaCrediario = false;
            // Store-credit amount taken from the payment form, checked by ValidarDadosCrediario
            // before anything is saved.
            decimal valorCrediario = 0;
            // Set only when a new pre-sale is created in the seller path; together with
            // preVendaExistente it decides whether the user is asked for at the end.
            bool novaPreVendaUsuario = false;
            // Same rule as the user flag, but it drives the seller prompt.
            bool novaPreVendaVendedor = false;
            // Stays true for cashier sales, conditionals and edits of an existing pre-sale; quotes
            // and new pre-sales set it to false, so they skip the end-of-sale user prompt.
            bool solicitarUsuarioVenda = true;
            // True when the sale was loaded from a pre-sale that is still open; it suppresses the
            // new pre-sale user and seller prompts.
            bool preVendaExistente = false;

            // May return null here; the cashier path later tries again and stops with a message if
            // there is still no register id.
            caixa = ValidarCaixa.ValidarCaixaAberto();

            //Valida Caixa no dia Anterior
            if (ValidarCaixa.ValidarCaixaDiaAnterior(caixa)) return;

            // Every early return below still runs the finally block, so the emission type is
            // restored and the finalizing flag is cleared on each way out.
            try
            {
                #region Validações Antes de finalizar

                // Without a sale or a product list there is nothing to finish, so the method
                // returns without any message.
                if (VendasCompleta?.ListaProdutoSelecionados == null)
                    return;

                // An empty product list also ends the attempt silently.
                if (!VendasCompleta.ListaProdutoSelecionados.Any())
                    return;

                // Stays null when the sale has no pre-sale; the quote check below compares against
                // its id.
                VendasPreVenda preVendaAtual = null;
                if (VendasCompleta?.VendasPreVenda != null)
                {
                    // The pre-sale is read again by id to get its current status rather than the
                    // copy held in memory.
                    preVendaAtual = new VendasPreVenda().Get(VendasCompleta.VendasPreVenda.idPreVenda);

                    // A pre-sale already closed elsewhere cannot be finished again, so the link is
                    // dropped and the screen starts a new, empty sale.
                    if (preVendaAtual?.Baixada == true)
                    {
                        // The link is cleared before IniciarVenda runs.
                        VendasCompleta.VendasPreVenda = null;
                        MessageBoxPDV.Atencao("Esta Pré-Venda já foi finalizada!\nA venda será cancelada!");
                        IniciarVenda(0);
                        return;
                    }

                    // Same handling for a pre-sale that was cancelled after it was loaded.
                    if (preVendaAtual?.Cancelada == true)
                    {
                        VendasCompleta.VendasPreVenda = null;
                        MessageBoxPDV.Atencao("Esta Pré-Venda já foi cancelada!\nA venda será cancelada!");
                        IniciarVenda(0);
                        return;
                    }

                    // Reached only when the pre-sale is neither closed nor cancelled.
                    preVendaExistente = true;
                }

                // These checks run only when the sale came from a quote.
                if (!string.IsNullOrEmpty(VendasCompleta?.Vendas?.idVendasOrcamento))
                {
                    // The quote is read again from storage, with the second argument set to false,
                    // to see its current state.
                    var orcamento = new VendasOrcamento().GetId(VendasCompleta?.Vendas?.idVendasOrcamento, false);

                    // The status checks are skipped only when the quote points to the same
                    // pre-sale now loaded. For example, a quote tied to pre-sale "A" while
                    // pre-sale "A" is loaded skips them. A quote with no pre-sale, or with one
                    // different from the loaded pre-sale (or with none loaded), is checked.
                    if (string.IsNullOrEmpty(orcamento?.IdVendasPreVenda) || orcamento?.IdVendasPreVenda != preVendaAtual?.idPreVenda)
                    {
                        // A cancelled quote drops the link and restarts the sale.
                        if (orcamento?.Cancelado == true)
                        {
                            VendasCompleta.VendasOrcamento = null;
                            MessageBoxPDV.Atencao("Este orçamento já foi cancelado!");
                            IniciarVenda(0);
                            return;
                        }

                        // A quote already closed (baixado) is treated the same way as a cancelled
                        // one.
                        if (orcamento?.Baixado == true)
                        {
                            VendasCompleta.VendasOrcamento = null;
                            MessageBoxPDV.Atencao("Este orçamento já foi baixado!");
                            IniciarVenda(0);
                            return;
                        }
                    }
                }

                // Any nfeProc left from an earlier attempt is replaced by a fresh one before the
                // document model is worked out.
                VendasCompleta.nfeprocAlterado = new nfeProc();
                // Applies the model currently chosen on screen before the checks that depend on
                // ModeloDocumento.
                ValidarModeloDocumento();

                #endregion

                //Verifica se o usuario logado e um caixa
                if (ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.Caixa == true
                    && !VendasCompleta.GerandoCondicional && !VendasCompleta.GerandoOrcamento)
                {
                    // Start of the cashier path. If the service signal does not validate, nothing
                    // further happens; later exits in this path call ResetarSinal to undo it.
                    if (!ControleServico.ValidarSinal(ServicoCompleto)) return;

                    // Refreshes the product data shown on screen before the totals are used by the
                    // limit checks.
                    RecarregarInformacoesProdutoTela();

                    #region Validar Cliente

                    //Na NF-e o destinatário é obrigatório
                    if (ConfiguracaoSistema._configuracoes?.CfgServico?.ModeloDocumento == ModeloDocumento.NFe)
                    {
                        // With no customer, or one without a person record, the selection dialog
                        // opens. Cancelling it leaves the check failing, and the sale stops.
                        if (VendasCompleta?.ClienteSelecionado == null || VendasCompleta?.ClienteSelecionado?.Pessoa == null)
                        {
                            SelecionarCliente();

                            if (VendasCompleta?.ClienteSelecionado == null || VendasCompleta?.ClienteSelecionado?.Pessoa == null)
                            {
                                return;
                            }
                        }
                    }

                    #endregion

                    //Verifica se o total da venda e superior a R$200.000,00
                    if (ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento == ModeloDocumento.NFCe
                        && VendasCompleta.TotalLiquido() > 200000 && !ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                    {
                        // Example: an NFC-e sale of R$250,000.00 for a non-MEI company is over the
                        // limit. Answering Yes switches to NF-e, and answering No stops. A total
                        // of exactly R$200,000.00 does not trigger this prompt.
                        if (
                           MessageBoxPDV.Show(
                               "Total da venda superior ao limite estabelecido pela SEFAZ: R$200,000.00\n\nDeseja emitir uma NF-e?",
                               "Finalizar Vendas", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                               MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Both radio buttons are set explicitly, and ValidarModeloDocumento
                            // runs again so the configuration follows the new choice.
                            radioButtonNFe.Checked = true;
                            radioButtonNFce.Checked = false;
                            ValidarModeloDocumento();

                            // The dialog opens only when a customer object exists but has no
                            // person. When there is no customer object at all, the next check
                            // shows the message instead.
                            if (VendasCompleta.ClienteSelecionado != null && VendasCompleta.ClienteSelecionado.Pessoa == null)
                            {
                                SelecionarCliente();
                            }

                            // NF-e needs a recipient; without one the user is told and the sale
                            // stops.
                            if (VendasCompleta.ClienteSelecionado?.Pessoa == null)
                            {
                                MessageBoxPDV.Show("Por favor, selecione o destinatário!", "Finalizar Vendas",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }

                    //Se for nfce e o total da venda for maior que 10000 e não tiver pessoa selecionada ele vai deixar selecionar o cliente
                    if (ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento == ModeloDocumento.NFCe)
                    {
                        // The limit includes its boundary: a total of exactly R$10,000.00 with no
                        // identified person, for a non-MEI company, needs a recipient.
                        if (VendasCompleta.ClienteSelecionado?.Pessoa == null && (VendasCompleta.TotalLiquido() >= 10000 && !ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei))
                        {
                            MessageBoxPDV.Show(
                                "Em vendas acima de R$10.000,00 é obrigatório a identificação do destinatário para a emissão da NFC-e.",
                                "Finalizar Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1);

                            // If the user closes the selection without choosing, the check below
                            // ends the attempt.
                            SelecionarCliente();

                            if (VendasCompleta.ClienteSelecionado == null || VendasCompleta.ClienteSelecionado.Pessoa == null)
                            {
                                return;
                            }

                        }
                    }

                    // The CPF/CNPJ requirement is skipped for manual notes and for MEI companies.
                    if (!NotaManual && !ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                    {
                        // This check applies only when a customer with a person record is
                        // selected. An anonymous sale passes through.
                        if (VendasCompleta?.ClienteSelecionado?.Pessoa != null)
                        {
                            //Valida se o cpf do cliente esta vazio 
                            if (string.IsNullOrEmpty((VendasCompleta?.ClienteSelecionado?.Pessoa?.CNPJ_CPF ?? "").ApenasNumero()))
                            {
                                //Sem entrega o documento e exigido; com entrega, somente quando o valor total passar de 10000
                                var divComplemento = string.Empty;
                                // With no delivery flag, or a null one, the document is required.
                                // With delivery it depends on the total, as worked out below.
                                var exigirDocumento = !(VendasCompleta?.ClienteSelecionado?.Entrega ?? false);

                                if (!exigirDocumento)
                                {
                                    // Example: a delivery sale of R$9,999.99 does not need the
                                    // document, while one of R$10,000.00 does and gets the extra
                                    // message line.
                                    exigirDocumento = VendasCompleta.TotalLiquido() >= 10000;

                                    if (exigirDocumento)
                                    {
                                        divComplemento = "Em vendas acima de R$10.000,00 é obrigatório a identificação do destinatário!\n";
                                    }
                                }

                                if (exigirDocumento)
                                {
                                    // The default button is No. Answering No lets an NFC-e go on
                                    // without a document, but stops an NF-e.
                                    if (MessageBoxPDV.Show($"{divComplemento}CPF/CNPJ do cliente selecionado está vazio!" +
                                        $"\n\n\nDeseja editar o cadastro do cliente?", "Finalizar Vendas", MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        // Opens the customer registration on the selected customer
                                        // so the missing CPF/CNPJ can be filled in.
                                        var Telacliente = new CadastroDeCliente(VendasCompleta?.ClienteSelecionado);
                                        Telacliente.ShowDialog();

                                        if (Telacliente.ClienteAtual != null)
                                        {
                                            // If the document is still empty after editing, only
                                            // digits being counted, the sale stops.
                                            if (string.IsNullOrEmpty((Telacliente?.ClienteAtual?.Pessoa?.CNPJ_CPF ?? "").ApenasNumero()))
                                            {
                                                Telacliente.Dispose();
                                                return;
                                            }

                                            // The edited customer takes over the delivery flag of
                                            // the previous selection, so the delivery choice
                                            // survives the swap.
                                            Telacliente.ClienteAtual.Entrega = VendasCompleta.ClienteSelecionado.Entrega;
                                            VendasCompleta.ClienteSelecionado = Telacliente.ClienteAtual;
                                        }

                                        // Closing the form without a customer ends the attempt.
                                        // The form is disposed on every exit from this block.
                                        if (Telacliente.ClienteAtual == null)
                                        {
                                            Telacliente.Dispose();
                                            return;
                                        }

                                        Telacliente.Dispose();

                                    }
                                    else
                                    {
                                        // Declining to edit is accepted only for NFC-e.
                                        if (ConfiguracaoSistema._configuracoes?.CfgServico?.ModeloDocumento == ModeloDocumento.NFe)
                                        {
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    #region Validação para NFC-e

                    // NFC-e is refused when the customer's state differs from the company's,
                    // unless the company is MEI.
                    if (ConfiguracaoSistema._configuracoes?.CfgServico?.ModeloDocumento == ModeloDocumento.NFCe)
                    {
                        if (VendasCompleta?.ClienteSelecionado != null)
                        {
                            // Checked only when the customer has an address. If the company has no
                            // address, its UF compares as null and any customer UF counts as
                            // different.
                            if (VendasCompleta?.ClienteSelecionado?.PessoaEndereco != null)
                            {
                                //NFC-e não pode ser emitida para destinatário de outro estado
                                if (VendasCompleta?.ClienteSelecionado?.PessoaEndereco?.UF !=
                                    ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF)
                                {
                                    // A null MEI flag counts as not MEI, so the block applies.
                                    if (!(ConfiguracaoSistema.EmpresaSelecionada?.EmpresaMei ?? false))
                                    {
                                        MessageBoxPDV.Show("Não é possível emitir NFC-e para fora do estado.\n" +
                                                           "\n\n" +
                                                            $"Obs: O estado do destinatário selecionado é: {VendasCompleta.ClienteSelecionado.PessoaEndereco.UF} .", "Finalizar Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                                                  MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region Caixa e controles

                    // Valida se tem algum caixa aberto para o usuario
                    if (caixa == null)
                    {
                        // Second attempt to find an open register for the user. The labels are
                        // refreshed because the register may have changed.
                        caixa = new Caixa();
                        caixa = ValidarCaixa.ValidarCaixaAberto();

                        RecarregarLabelTeladeVendas();
                        VendasCompleta.Caixa = caixa;
                    }

                    // The register found at the start, or on the retry, is linked to the sale.
                    if (caixa != null)
                    {
                        VendasCompleta.Caixa = caixa;
                    }

                    //Verifica se ainda nao achou um caixa
                    if (string.IsNullOrEmpty(VendasCompleta?.Caixa?.idCaixa))
                    {
                        // Without a register id the sale cannot be recorded, so the user is named
                        // in the message and the attempt ends.
                        MessageBoxPDV.Show(
                            $"Caixa não aberto ou não vinculado ao usuário {ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Nome}",
                            "Finalizar Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1);

                        return;
                    }



                    #endregion

                    // Totals are checked first, then the nfeProc is adjusted, then delivery data
                    // is checked. A false result from any of these ends the attempt, and Backup is
                    // called after each change step.
                    if (!ControleVenda.ValidarTotais(VendasCompleta)) return;
                    if (!ControleVenda.AlterarNfeProc(VendasCompleta)) return;
                    ControleVenda.Backup(VendasCompleta);
                    if (!ControleVenda.ValidarDadosEntrega(VendasCompleta)) return;
                    ControleVenda.Backup(VendasCompleta);

                    #region identificacao cliente nfce

                    // A null setting counts as off.
                    if ((ConfiguracaoSistema.ConfiguracaoGeralSistema.SolicitarDocumentoFimVendaNFCe
                        ?? false))
                    {
                        // Asks for a customer without registering one only when no NFC-e customer
                        // has been given yet, no person is selected, and the model is NFC-e.
                        if (VendasCompleta?.ClienteNFceVenda == null)
                        {
                            if (VendasCompleta?.ClienteSelecionado?.Pessoa == null &&
                                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento ==
                                     ModeloDocumento.NFCe)
                            {
                                SelecionarClienteSemCadastrar();
                            }
                        }
                    }

                    #endregion

                    //Dá uma backup na variavel vendasCompleta pois na tela de finalizar venda
                    //ela pode ser zerada caso o Caixa fique fechado 
                    ControleVenda.Backup(VendasCompleta);

                    //Seta se modelo da venda vai ser NFCe ou NFe
                    ModeloDocumento modelo = ModeloDocumento.NFCe;
                    // Defaults to NFC-e when neither radio button is checked. If both were
                    // checked, NF-e wins because it is tested last.
                    if (radioButtonNFce.Checked)
                        modelo = ModeloDocumento.NFCe;
                    if (radioButtonNFe.Checked)
                        modelo = ModeloDocumento.NFe;
                    // Manual notes skip the fiscal configuration check for the chosen model.
                    if (!NotaManual)
                    {
                        //Valida a configuração fiscal do modelo selecionado
                        if (!ControleVenda.ValidarConfiguracaoFiscal(modelo))
                        {
                            return;
                        }
                    }

                    #region Tela Finalizar Venda

                    // The payment form gets the whole sale, the manual flag, the service order and
                    // the keyboard shortcut that may have started the finish.
                    FormFinalizarVenda telaFinalizarVenda = new FormFinalizarVenda(VendasCompleta, NotaManual,
                        ServicoCompleto, atalho);
                    // A non-null sender is read as a bool. True only reloads the product info;
                    // otherwise the customer label is refreshed too.
                    telaFinalizarVenda.evento += (object o, EventArgs arqs) =>
                    {
                        if (o != null && ((bool)o))
                        {
                            RecarregarInformacoesProdutoTela();
                            return;
                        }

                        RecarregarInformacoesProdutoTela();
                        AjustarLabelCliente();
                    };

                    // In test mode the form runs without being shown: it loads its data and
                    // confirms at once. The manual flag is read back only in the interactive path.
                    if (TesteAtivado)
                    {
                        telaFinalizarVenda.CarregarDadosIniciais();
                        telaFinalizarVenda.ConfirmarVenda();
                    }
                    else
                    {
                        telaFinalizarVenda.ShowDialog();
                        NotaManual = telaFinalizarVenda.notamanual;
                    }
                    
                    // When the form asks for freight to be discarded, every item's freight is set
                    // to zero and the selected payments are dropped.
                    if (telaFinalizarVenda.DescartarValorFrete)
                    {
                        VendasCompleta.ListaProdutoSelecionados.ForEach(x =>
                        {
                            x.ValorFrete = 0;
                        });

                        VendasCompleta.PagamentosSelecionados = null;
                    }

                    // These are reset and a backup is taken whatever the form's outcome, before
                    // any of the exit checks below.
                    VendasCompleta.DescontoOriginal = null;
                    VendasCompleta.UltimoValorPagar = 0;

                    ControleVenda.Backup(VendasCompleta);

                    // Each of the three exits below disposes the form and resets the service
                    // signal before returning.
                    if (!telaFinalizarVenda.VendaConfirmada)
                    {
                        telaFinalizarVenda.Dispose();
                        ControleServico.ResetarSinal(ServicoCompleto);
                        return;
                    }

                    // A promotion adjustment ends the attempt even when the sale was confirmed, so
                    // the cashier goes back to the sale screen.
                    if (telaFinalizarVenda.AjustePromocao)
                    {
                        telaFinalizarVenda.Dispose();
                        ControleServico.ResetarSinal(ServicoCompleto);
                        return;
                    }

                    // A null payment list or an empty one both end the attempt, because a null
                    // count does not compare as greater than zero.
                    if (!(VendasCompleta?.financeiroPagamentoCompleto?.Count > 0))
                    {
                        telaFinalizarVenda.Dispose();
                        ControleServico.ResetarSinal(ServicoCompleto);
                        return;
                    }

                    // For store credit, the flag and amount are kept for the financial save and
                    // printing. If validation fails, the payments are cleared so the next attempt
                    // starts over.
                    if (telaFinalizarVenda.Crediario)
                    {
                        vendaCrediario = true;
                        valorCrediario = telaFinalizarVenda.ValorCrediario;

                        if (!ValidarDadosCrediario(VendasCompleta, valorCrediario))
                        {
                            VendasCompleta.financeiroPagamentoCompleto.Clear();
                            ControleServico.ResetarSinal(ServicoCompleto);
                            return;
                        }
                    }

                    // Snapshot taken after all payment data has been set.
                    ControleVenda.Backup(VendasCompleta);

                    #endregion

                    #region Pagamento de Serviço

                    // The service order is paid separately from the products, but only when the
                    // sale has an order and service data is loaded.
                    if (VendasCompleta.OrdemDeServico != null && ServicoCompleto != null)
                    {
                        // A new financial movement and empty payment lists are made on each
                        // attempt, with totals taken from the service calculations.
                        ServicoCompleto.FinanceiroMovimentoServico = new FinanceiroMovimento();
                        ServicoCompleto.FinanceiroMovimentoServico.Descricao = $"O.S. Nº{ServicoCompleto?.OrdemDeServico?.Numero}";
                        ServicoCompleto.FinanceiroMovimentoServico.TotalAcrescimo = ServicoCompleto.TotalServicoAcrescimo();
                        ServicoCompleto.FinanceiroMovimentoServico.TotalDesconto = ServicoCompleto.TotalServicoDesconto();
                        ServicoCompleto.FinanceiroMovimentoServico.TotalLiquido = ServicoCompleto.TotalServicoLiquido();
                        ServicoCompleto.FinanceiroMovimentoServico.TotalBruto = ServicoCompleto.TotalServicoBruto();
                        ServicoCompleto.FinanceiroPagamentoServico = new List<FinanceiroPagamento>();
                        ServicoCompleto.FinanceiroPagamentoServicoCompleto = new List<FinanceiroPagamentoCompleto>();

                        // switch on true with a when clause works like an if. A service whose net
                        // total is zero or less skips the whole payment step.
                        switch (true)
                        {
                            case true when ServicoCompleto.TotalServicoLiquido() > 0:
                                {
                                    // The service payment form fills
                                    // ServicoCompleto.FinanceiroPagamentoServicoCompleto. Its
                                    // event only reloads the product info.
                                    FormFinalizarOrdemDeServico telaFinalizarOs = new FormFinalizarOrdemDeServico(ServicoCompleto);
                                    telaFinalizarOs.evento += (object o, EventArgs arqs) =>
                                    {
                                        RecarregarInformacoesProdutoTela();
                                    };
                                    telaFinalizarOs.ShowDialog();

                                    // The net total is checked again after the form closes. If it
                                    // is no longer positive, nothing is saved for the service.
                                    switch (true)
                                    {
                                        case true when ServicoCompleto.TotalServicoLiquido() > 0:
                                            {
                                                // Only an empty, non-null list leads to this exit. A
                                                // null list compares false here and goes on.
                                                if (ServicoCompleto.FinanceiroPagamentoServicoCompleto?.Count <= 0)
                                                {
                                                    telaFinalizarOs.Dispose();
                                                    ControleServico.ResetarSinal(ServicoCompleto);
                                                    return;
                                                }

                                                // For store credit, both the validation and the save
                                                // must succeed, otherwise the signal is reset and
                                                // the sale stops.
                                                if (telaFinalizarOs._crediario)
                                                {
                                                    if (!ValidarDadosCrediario(ServicoCompleto, telaFinalizarOs._valorCrediario)
                                                        || !SalvarCrediarioServico(ServicoCompleto, telaFinalizarOs._valorCrediario))
                                                    {
                                                        ControleServico.ResetarSinal(ServicoCompleto);
                                                        return;
                                                    }
                                                }

                                                // Marks the sale as being finished before the
                                                // service data is written.
                                                FinalizandoVenda(true);

                                                // Saves the current state of every service line.
                                                foreach (var item in ServicoCompleto.Servicos)
                                                {
                                                    item.Put();
                                                }

                                                // The movement type is looked up by the code SERVICO
                                                // and the first match is used. The movement is tied
                                                // to the order, register and company, not to a sale.
                                                ServicoCompleto.FinanceiroMovimentoServico.idFinanceiroMovimentoTipo = new FinanceiroMovimentoTipo().Get("SERVICO").FirstOrDefault().idFinanceiroMovimentoTipo;
                                                ServicoCompleto.FinanceiroMovimentoServico.idVendas = null;
                                                ServicoCompleto.FinanceiroMovimentoServico.idOrdemDeServico = ServicoCompleto.OrdemDeServico.IdOrdemDeServico;
                                                ServicoCompleto.FinanceiroMovimentoServico.idCaixa = VendasCompleta.Caixa.idCaixa;
                                                ServicoCompleto.FinanceiroMovimentoServico.idEmpresa = VendasCompleta.EmpresaSelecionada.Empresa.IdEmpresa;
                                                ServicoCompleto.FinanceiroMovimentoServico.TotalDesconto = ServicoCompleto.TotalServicoDesconto();
                                                ServicoCompleto.FinanceiroMovimentoServico.Data = DateTime.Now;

                                                // A movement without an id is created, and one with
                                                // an id is updated. The payments below read its id
                                                // after this call.
                                                if (string.IsNullOrEmpty(ServicoCompleto.FinanceiroMovimentoServico.idFinanceiroMovimento))
                                                {
                                                    ServicoCompleto.FinanceiroMovimentoServico.Post();
                                                }
                                                else
                                                {
                                                    ServicoCompleto.FinanceiroMovimentoServico.Put();
                                                }

                                                foreach (var item in ServicoCompleto.FinanceiroPagamentoServicoCompleto)
                                                {
                                                    // Entries marked NaoSalvar are not saved.
                                                    if (!item.NaoSalvar)
                                                    {
                                                        // A new payment row under the service movement. Its
                                                        // null id lets Post create the record, and the card,
                                                        // cheque, TEF and PicPay records below use the id
                                                        // set here.
                                                        FinanceiroPagamento pagamento = new FinanceiroPagamento()
                                                        {
                                                            idFinanceiroPagamento = null,
                                                            idFinanceiroMovimento = ServicoCompleto.FinanceiroMovimentoServico.idFinanceiroMovimento,
                                                            idCaixa = ServicoCompleto.FinanceiroMovimentoServico.idCaixa,
                                                            idFormaPagamento = item.idFormaPagamento,
                                                            IdVendasValePresente = item.IdVendasValePresente,
                                                            Troco = item.Troco,
                                                            Valor = item.Valor
                                                        };

                                                        //Salvar pagamento 
                                                        pagamento.Post();

                                                        if (item.Cartao != null)
                                                        {
                                                            // Card payments record brand, installments and
                                                            // value. Baixado is true only when the card's
                                                            // payment indicator is ipVista, and only then is a
                                                            // write-off date set.
                                                            CartaoBandeiraPagamento cartaoBandeiraPagamento = new CartaoBandeiraPagamento()
                                                            {
                                                                IdCartaoBandeira = item.Cartao.IdCartaoBandeira,
                                                                IdFinanceiroPagamento = pagamento.idFinanceiroPagamento,
                                                                idVendas = VendasCompleta?.Vendas?.IdVendas,
                                                                Parcelas = item.Parcelas,
                                                                Valor = item.Valor,
                                                                TipoMovimento = TipoMovimentoPDV.Servico,
                                                                Baixado = item.Cartao.IndicadorPagamento.Equals("ipVista")
                                                            };

                                                            if (cartaoBandeiraPagamento.Baixado == true)
                                                            {
                                                                cartaoBandeiraPagamento.DataBaixa = DateTime.Now;
                                                            }

                                                            cartaoBandeiraPagamento.Post();
                                                        }

                                                        // The cheque is tied to the movement and payment.
                                                        // Its sale id comes from the movement, which was set
                                                        // to null above.
                                                        if (item.Cheque != null)
                                                        {
                                                            item.Cheque.IdFinanceiroMovimento = ServicoCompleto.FinanceiroMovimentoServico.idFinanceiroMovimento;
                                                            item.Cheque.IdFinanceiroPagamento = pagamento.idFinanceiroPagamento;
                                                            item.Cheque.TipoMovimento = TipoMovimentoPDV.Servico;
                                                            item.Cheque.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                                                            item.Cheque.idVendas = ServicoCompleto?.FinanceiroMovimentoServico?.idVendas;
                                                            item.Cheque.Post();
                                                        }

                                                        // Existing TEF and PicPay records are updated with
                                                        // Put to point at the new payment and to the service
                                                        // movement type.
                                                        if (item.Tef != null)
                                                        {
                                                            item.Tef.IdFinanceiroPagamento = pagamento.idFinanceiroPagamento;
                                                            item.Tef.TipoMovimentoPDV = TipoMovimentoPDV.Servico;
                                                            item.Tef.Put();
                                                        }

                                                        if (item.PicPay != null)
                                                        {
                                                            item.PicPay.IdFinanceiroPagamento = pagamento.idFinanceiroPagamento;
                                                            item.PicPay.TipoMovimentoPDV = TipoMovimentoPDV.Servico;
                                                            item.PicPay.Put();
                                                        }

                                                        // Collects every payment saved for the service;
                                                        // skipped entries are left out.
                                                        ServicoCompleto.FinanceiroPagamentoServico.Add(pagamento);

                                                    }

                                                }

                                                break;
                                            }
                                    }

                                    break;
                                }
                        }
                    }


                    #endregion

                    #region Finalizar Venda

                    // From here the cashier path shows the wait screen, and the form is disposed
                    // once its results have been read.
                    FinalizandoVenda(true);
                    VendasCompleta.PagamentosSelecionados = null;

                    TelaEspera.Exibir(null, null, false);
                    TelaEspera.DefinirMensagem("Finalizando Venda", "");
                    telaFinalizarVenda.Dispose();

                    #endregion
                }
                else
                {
                    // Seller path, also used when the cashier generates a conditional or a quote.
                    // Delivery data is checked and backed up before the branch.
                    if (!ControleVenda.ValidarDadosEntrega(VendasCompleta)) return;
                    ControleVenda.Backup(VendasCompleta);
                    if (VendasCompleta.GerandoCondicional)
                    {
                        // The conditional form sets VendasCondicional. If it is null when the form
                        // closes, the attempt ends.
                        FormFinalizarCondicional telaFinalizarVenda = new FormFinalizarCondicional(VendasCompleta);
                        telaFinalizarVenda.evento += (object o, EventArgs arqs) =>
                        {
                            AjustarLabelCliente();
                        };
                        telaFinalizarVenda.ShowDialog();
                        telaFinalizarVenda.Dispose();

                        if (VendasCompleta.VendasCondicional == null)
                            return;

                        // The conditional is posted first so that its id can be written on the
                        // sale. The sale is updated only if it already exists in storage.
                        VendasCompleta.VendasCondicional.Post();
                        VendasCompleta.Vendas.idVendasCondicional = VendasCompleta.VendasCondicional.idVendasCondicional;
                        if (!string.IsNullOrEmpty(VendasCompleta.Vendas.IdVendas))
                            VendasCompleta.Vendas.Put();

                        FinalizandoVenda(true);
                    }
                    else if (VendasCompleta.GerandoOrcamento)
                    {
                        // The confirmation is read before Dispose, and the quote is saved only
                        // when confirmed and not null.
                        FormFinalizarOrcamento telaFinalizarVenda = new FormFinalizarOrcamento(VendasCompleta);
                        telaFinalizarVenda.evento += (object o, EventArgs arqs) =>
                        {
                            AjustarLabelCliente();
                        };
                        telaFinalizarVenda.ShowDialog();

                        var confirmado = telaFinalizarVenda.IsVendaConfirmada;
                        telaFinalizarVenda.Dispose();

                        if (!confirmado)
                            return;

                        if (VendasCompleta.VendasOrcamento == null)
                            return;

                        // A quote without an id is created and one with an id is updated. Either
                        // way it is marked in use.
                        if (string.IsNullOrEmpty(VendasCompleta?.VendasOrcamento?.idVendasOrcamento))
                        {
                            VendasCompleta.VendasOrcamento.EmUso = true;
                            VendasCompleta.VendasOrcamento.Post();
                           
                        }
                        else
                        {
                            VendasCompleta.VendasOrcamento.EmUso = true;
                            VendasCompleta.VendasOrcamento.Put();
                        }

                        // Quotes use their own end-of-quote user prompt instead of the sale one.
                        solicitarUsuarioVenda = false;

                        FinalizandoVenda(true);
                    }
                    else if (VendasCompleta.VendasPreVenda == null)
                    {
                        // A sale with no pre-sale becomes a new pre-sale. A false result stops the
                        // attempt, and the flags turn on the end-of-pre-sale prompts.
                        if (!ControleVenda.NovaPreVenda(VendasCompleta)) return;
                        novaPreVendaUsuario = true;
                        novaPreVendaVendedor = true;
                        solicitarUsuarioVenda = false;
                    }
                    else
                    {
                        // An existing pre-sale is edited in its form. Cancelling it disposes the
                        // form and stops the attempt.
                        FormPreVenda formPreVenda = new FormPreVenda(false, VendasCompleta, VendasCompleta.VendasPreVenda);
                        formPreVenda.ShowDialog();
                        if (formPreVenda.IsConfirmado)
                        {
                            VendasCompleta.VendasPreVenda = formPreVenda.VendasPreVenda;
                            // After confirmation the pre-sale takes the sale's net total, no
                            // longer asks for closing and is marked in use. Other PDVs are then
                            // notified through SignalR.
                            VendasCompleta.VendasPreVenda.TotalVenda = VendasCompleta.TotalLiquido();
                            VendasCompleta.VendasPreVenda.SolicitarFechamento = false;
                            VendasCompleta.VendasPreVenda.MarcarUso(true);
                            ConexaoSignalR_PDV.AtualizarPreVendas();
                        }
                        else
                        {
                            formPreVenda.Dispose();
                            return;
                        }

                        formPreVenda.Dispose();
                    }
                }

                //Valida o certificado digital
                while (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial) && !CertificadoEncontrado)
                {
                    // The loop runs only when a certificate serial is configured and the
                    // certificate has not been found. Each pass validates, asks to retry, and
                    // validates again; any answer but Yes ends the attempt.
                    ValidarCertificado();
                    if (MessageBoxPDV.Pergunta("Certificado digital não validado. Por favor verifique!\n\nTentar novamente?", "Certificado", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }

                    ValidarCertificado();
                }

                #region Salvando Banco de Dados

                // The sale header is saved with the register and the quote flag. This save and
                // every one after it returns at once on failure.
                if (!ControleVenda.SalvarVendas(VendasCompleta, caixa, VendasCompleta.GerandoOrcamento))
                {
                    return;
                }

                TelaEspera.DefinirMensagem("Salvando Itens", "");

                // Items are saved with the quote and conditional flags, which decide how they are
                // stored.
                if (!ControleVenda.SalvarVendasItens(VendasCompleta, VendasCompleta.GerandoOrcamento, VendasCompleta.GerandoCondicional))
                {
                    return;
                }

                #region Servico

                // Only service-order products without an IdOrdemDeServicoProduto, that is ones not
                // yet saved, are posted.
                if (ServicoCompleto != null)
                {
                    var listaProduto = ServicoCompleto?.Produtos?.Where(n => string.IsNullOrEmpty(n.IdOrdemDeServicoProduto)).ToList();

                    if ((listaProduto?.Count ?? 0) > 0)
                    {
                        listaProduto.ForEach(n => n.Post());
                    }
                }

                #endregion
                #region Outras Tabelas

                TelaEspera.Exibir("Aguarde...", "Salvando outras informações...", false);

                // Saves the remaining related records of the sale. A failure stops before
                // printing.
                if (!ControleVenda.SalvarOutrasTabelas(VendasCompleta))
                {
                    return;
                }

                #endregion

                #region Impressões

                //Se for vendedor vai impimir orcamento , e condicional

                if (VendasCompleta.Caixa != null
                    && ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa && !VendasCompleta.GerandoCondicional
                    && !VendasCompleta.GerandoOrcamento
                    )//Usuario caixa vai finalizar a venda
                {
                    // Only a cashier finishing a real sale with a register reaches this block:
                    // financial save, fiscal emission, printing and email.
                    TelaEspera.Exibir("Aguarde...", "Salvando financeiro...", false);

                    #region Financeiro Crediario
                    {
                        // The store-credit flag set from the payment form decides how the
                        // financial records are written.
                        if (!ControleVenda.SalvarFinanceiro(VendasCompleta, vendaCrediario))
                        {
                            return;
                        }
                    }

                    #endregion

                    #region NFe

                    TelaEspera.Exibir("Aguarde...", "Enviando ...", false);

                    // Sends the NF-e or NFC-e, or handles the manual note. A false result stops
                    // before printing.
                    if (!ControleVenda.EnviarNFe(VendasCompleta, NotaManual))
                    {
                        return;
                    }

                    // An empty authorization protocol after sending means the note was issued in
                    // contingency. Unless notifications are turned off (a null setting shows
                    // them), a toast is shown, and clicking it opens the note lookup screen.
                    if (string.IsNullOrEmpty(VendasCompleta?.VendasNFeProc?.ProtocoloNFe))
                    {
                        if ((ConfiguracaoSistema.ConfiguracaoGeralSistema.ExibirNotificacoes ?? true))
                        {
                            new NotificacaoPDV(this)
                            {
                                Tipo = MessageBoxIcon.Exclamation,
                                Corpo = "Nota emitida em Contingência",
                                Titulo = $"{ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento.ToString()}",
                                Posicao = PosicaoTela.RodapeDireia,
                                Click = (ee, ss) =>
                                {
                                    AbrirTelaConsultaNfeNfCe(false);
                                }
                            }.Show(5);
                        }

                    }
                    #endregion

                    // Test mode skips both printing and the customer email.
                    if (!TesteAtivado)
                    {
                        #region Impressão

                        // Prints with the manual, store-credit and service information, so
                        // receipts for those parts can be included.
                        ControleVenda.Imprimir(VendasCompleta, NotaManual, vendaCrediario, ServicoCompleto);

                        #endregion

                        #region Email

                        // Emails the processed note to the customer.
                        ControleVenda.EnviarEmailCliente(VendasCompleta, VendasCompleta.nfeproc);

                        #endregion
                    }
                }
                else
                {
                    // Non-cashier branch: prints the conditional or quote just saved, then the
                    // pre-sale.
                    if (VendasCompleta.GerandoCondicional)
                    {
                        // Printing is tried only when the conditional got an id when saved.
                        if (!string.IsNullOrEmpty(VendasCompleta.VendasCondicional?.idVendasCondicional))
                        {
                            try
                            {
                                TelaEspera.Fechar();

                                NotaCondicional notaCondicional =
                                    new NotaCondicional(VendasCompleta.VendasCondicional, TipoImpressao.Nenhum);

                                TelaEspera.Exibir("Aguarde...", "Gerando impressao...", false);
                                // When the note is set to be previewed, the wait screen is closed
                                // first so the preview can be seen. Otherwise it goes to the
                                // configured printer with a failure message.
                                if (notaCondicional.Visualizar)
                                {
                                    TelaEspera.Fechar();
                                    notaCondicional.Preview();
                                }
                                else
                                {
                                    ControleImpressao.Imprimir(this, "Falha ao imprimir Condicional",
                                        () => notaCondicional.Imprimir(
                                            ConfiguracaoSistema._configuracoes.NomeImpressora));
                                }

                                TelaEspera.Fechar();
                            }
                            catch (Exception ex)
                            {
                                // A print error is logged and the wait screen closed. The sale has
                                // already been saved, so the flow goes on.
                                LogPdv.Instance.Error(ex);
                                TelaEspera.Fechar();
                            }

                            TelaEspera.Fechar();
                        }
                    }
                    else if (VendasCompleta.GerandoOrcamento)
                    {
                        // Same pattern for a quote, which also passes the delivery data to the
                        // printout.
                        if (!string.IsNullOrEmpty(VendasCompleta.VendasOrcamento?.idVendasOrcamento))
                        {
                            try
                            {
                                TelaEspera.Fechar();

                                NotaOrcamento notaOrca =
                                    new NotaOrcamento(VendasCompleta.VendasOrcamento, VendasCompleta.VendasEntrega);

                                TelaEspera.Exibir();
                                TelaEspera.DefinirMensagem("Imprimindo...");
                                if (notaOrca.Visualizar)
                                {
                                    TelaEspera.Fechar();
                                    notaOrca.Preview();
                                }
                                else
                                {
                                    ControleImpressao.Imprimir(this, "Falha ao imprimir Orçamento",
                                        () => notaOrca.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                                }

                            }
                            catch (Exception ex)
                            {
                                LogPdv.Instance.Error(ex);
                                TelaEspera.Fechar();
                            }

                            TelaEspera.Fechar();
                        }
                    }

                    // Runs for every non-cashier finish, including conditionals and quotes; the
                    // naoImprimir field decides whether printing happens.
                    ControleVenda.ImprimirPreVenda(VendasCompleta, naoImprimir);
                }

                #region entrega de mercadoria

                try
                {
                    // A delivery receipt is printed only for a pending delivery, a cashier user
                    // and a registered customer. Errors in this block are logged only, so the sale
                    // is not undone.
                    if (VendasCompleta?.VendasEntrega != null && ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa == true && VendasCompleta.VendasEntrega.Pendente == true)
                    {
                        if (!string.IsNullOrEmpty(VendasCompleta?.ClienteSelecionado?.PessoaCliente?.IdCliente))
                        {
                            var compEntrega = new ComprovanteEntrega(VendasCompleta);
                            ControleImpressao.Imprimir(this, "Falha ao imprimir NFE Entrega",
                            () => compEntrega.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                            //Aqui ele vai mudar o status da reserva , caso seja uma reserva
                            if (ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComReservaDeMercadoria == true)
                            {
                                //Exibir aqui a Tela de controle de Reserva 
                                new FormRetiradaDeReserva(VendasCompleta?.VendasEntrega, true).Abrir(this);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                }

                #endregion

                #endregion

                #region Dialogos

                // The change shown on the next sale is the sum of all payments' change. For
                // example, payments with change of 5.00 and 0.00 show 5.00. With no payment list
                // it is zero.
                decimal TrocoExibir = 0;
                if (VendasCompleta.financeiroPagamentoCompleto != null)
                {
                    TrocoExibir = VendasCompleta.financeiroPagamentoCompleto.Sum(n => n.Troco);
                }

                #endregion

                #region

                // Read before IniciarVenda runs, so the later quote check uses the flag of the
                // sale just saved, whatever IniciarVenda leaves in VendasCompleta.
                bool isOrcamento = VendasCompleta.GerandoOrcamento;

                #region Atualizar lista orcamento

                // Other connected points of sale are told to refresh their quote list.
                ConexaoSignalR_PDV.AtualizarListaOrcamento();

                #endregion

                // Starts a new sale on screen, passing the change to show.
                IniciarVenda(TrocoExibir);
                // Aqui ele valida se vai deixar dialog na tela de vendas para Confirmar o vendedor

                #endregion


                #endregion

                #region Configurações para solicitar o usuario ou vendedor

                #region Pre Venda
                if (!preVendaExistente && novaPreVendaUsuario)
                {

                    // The user and seller prompts after a pre-sale apply only to a pre-sale
                    // created in this call, not to one that was loaded and edited.
                    if (
                        ConfiguracaoSistema.ConfiguracaoGeralSistema?.SolicitarUsuarioFimPreVenda ?? false
                        )
                    {
                        SolicitarUsuario();
                    }
                }

                if (!preVendaExistente && novaPreVendaVendedor)
                {
                    if (
                        ConfiguracaoSistema.ConfiguracaoGeralSistema?.SolicitarVendedorFimPreVenda ?? false
                        )
                    {
                        SelecionarVendedor();
                    }
                }
                #endregion

                #region Venda

                // Prompts for a user after a quote when that setting is on; a null setting counts
                // as off.
                if ((ConfiguracaoSistema.ConfiguracaoGeralSistema?.SolicitarUsuarioFimOrcamento ?? false) && isOrcamento)
                {
                    SolicitarUsuario();
                }

                // Prompts for a user after a cashier sale, a conditional or an edited pre-sale,
                // because quotes and new pre-sales cleared the flag.
                if ((ConfiguracaoSistema.ConfiguracaoGeralSistema?.SolicitarUsuarioFimVenda ?? false) && solicitarUsuarioVenda)
                {
                    SolicitarUsuario();
                }

                #endregion

                #endregion

                #region Busca de Pre Venda

                // Only cashier users are offered the pre-sale search after finishing.
                if (

                    (ConfiguracaoSistema.ConfiguracaoGeralSistema?.SolicitarPreVendaFimVenda ?? false) &&
                    ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa
                    )
                {
                    BuscarPreVenda();
                }

                #endregion

                // Clears the finalizing state on success; the finally block does it again on every
                // way out.
                FinalizandoVenda(false);
            }
            catch (Exception ex)
            {
                // On any error the wait screen is closed, the error is logged, the screen restarts
                // with no change shown, and the message is displayed.
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                IniciarVenda(0);
                MessageBoxPDV.Show("Erro ao finalizarVenda\n\n" + ex.Message, "Finalizar Venda", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // If the emission type changed during the sale, for example for contingency, it is
                // set back and the configuration file is saved again.
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpEmis != bkptpEmis)
                {
                    ConfiguracaoSistema._configuracoes.CfgServico.tpEmis = bkptpEmis;
                    ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, false);
                }

                // Runs on every return, including the early validation exits.
                FinalizandoVenda(false);

                // An e-commerce pre-sale that is not closed yet is cleared from the screen by
                // starting a new sale, whatever the result of this attempt.
                if (VendasCompleta?.VendasPreVenda?.Ecommerce == true && VendasCompleta?.VendasPreVenda?.Baixada != true)
                {
                    IniciarVenda(0);
                }
            }
        }
    }
}
