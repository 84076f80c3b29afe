/*
 * Implements part of the point-of-sale form: cancelling the loaded sale, opening product search,
 * picking, showing and removing the customer, choosing between the NFe and NFCe document models,
 * and opening the cash withdrawal/supply and document listing screens. Cancellation works through
 * the sale held in VendasCompleta in a fixed order: pre-sale, condicional, orçamento, then the
 * sale record with its crediário entries and gift vouchers, and finally IniciarVenda. Customer
 * changes go through SelecionarCliente, which hands off to ControleVenda, reapplies item
 * conditions and then calls AjustarLabelCliente. AjustarLabelCliente collects warning signals and
 * can open the customer profile, whose failure removes the customer again. Most methods read or
 * change the shared VendasCompleta and toggle the same labels and buttons.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NFe.Impressao.Abstract;
using NFe.Impressao.Classes;
using OBTETIX.Configuracao;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.PreVenda;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        /// <summary>
        /// Cancela a venda atual
        /// </summary>
        private void CancelarVenda()
        {
            // A cancel request is ignored while the sale is being finalized, so it cannot reset a
            // sale that finalization is still using.
            if (StatusFinalizandoVenda) return;

            // An empty or missing product list also ends here, so a sale with no items is never
            // cancelled or reset.
            if ((VendasCompleta?.ListaProdutoSelecionados?.Count() ?? 0) <= 0)
            {
                return;
            }
            // When the sale comes from an orçamento that is already cancelled,
            // VendaOrcamentoCancelada skips this confirmation and, further down, the access check
            // too.
            if (!VendaOrcamentoCancelada)
            {
                if (MessageBoxPDV.Pergunta("Deseja Cancelar a venda?", "Cancelar Venda") != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
            }

            // The online number is used first and the offline number is the fallback. The result
            // is only the text passed to the access check, and "Venda direta!" stands in when
            // neither number exists.
            var vendaNumero = (VendasCompleta?.VendasNumero?.NumeroOnline ?? VendasCompleta?.VendasNumero?.NumeroOfline)?.ToString();

            if (string.IsNullOrEmpty(vendaNumero))
            {
                vendaNumero = "Venda direta!";
            }

            if (VendaOrcamentoCancelada || OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-CANCELAR", vendaNumero))
            {
                // Pre-sale handling runs only when a pre-sale id is loaded. If it is declined or
                // refused, the sale itself is still reset at the end.
                if (!string.IsNullOrEmpty(VendasCompleta?.VendasPreVenda?.idPreVenda))
                {
                    var NaoModificado = false;

                    // The pre-sale is read again and replaces the in-memory copy, so the checks
                    // below see its current Cancelada and Baixada flags rather than the ones it
                    // had when it was loaded.
                    var preVenda = new VendasPreVenda().Get(VendasCompleta?.VendasPreVenda?.idPreVenda);
                    VendasCompleta.VendasPreVenda = preVenda;

                    // A pre-sale that is already cancelled or already closed (baixada) counts as
                    // modified. A null result also counts as modified, because both nullable
                    // comparisons are then not true.
                    if (preVenda?.Cancelada != true)
                    {
                        if (preVenda?.Baixada != true)
                        {
                            NaoModificado = true;
                        }
                    }

                    if (NaoModificado)
                    {
                        if (MessageBoxPDV.Pergunta($"Deseja cancelar a Pré-Venda nº {VendasCompleta?.VendasPreVenda?.Numero}?", "Cancelar Pré Venda") == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-PRE-VENDA-CANCELAR", $"Pré-Venda nº {VendasCompleta?.VendasPreVenda?.Numero}"))
                            {
                                string acaoOs = "";
                                List<OrdemDeServicoSinal> listaSinais = new List<OrdemDeServicoSinal>();
                                // Because the nullable negation is compared with true, this branch
                                // runs only when Cancelado is explicitly false. A null Cancelado
                                // skips the service order question.
                                if (VendasCompleta?.OrdemDeServico?.IdOrdemDeServico != null && !VendasCompleta?.OrdemDeServico?.Cancelado == true)
                                {
                                    listaSinais = new OrdemDeServicoSinal().GetIdServico(VendasCompleta?.OrdemDeServico?.IdOrdemDeServico);
                                    string cancelar = "Cancelar";
                                    string reabrir = "Reabrir";
                                    acaoOs = MessageBoxPDV.Escolha("O que gostaria de fazer com a Ordem de Serviço?", "Cancelar", new string[] { cancelar, reabrir }, System.Windows.Forms.MessageBoxIcon.Warning);
                                    // An empty choice means the user closed the dialog without
                                    // picking. Confirming the follow-up question treats that as
                                    // Cancelar, and declining aborts the whole cancellation before
                                    // anything is written or reset.
                                    if (string.IsNullOrEmpty(acaoOs))
                                    {
                                        if (MessageBoxPDV.Pergunta($"Deseja realmente cancelar a Ordem de Serviço?") != System.Windows.Forms.DialogResult.Yes)
                                        {
                                            return;
                                        }
                                        acaoOs = cancelar;
                                    }
                                    // Only signals that were not refunded are added up. For
                                    // example, a refunded signal with 50 remaining plus an
                                    // unrefunded one with 30 gives 30, which is above 0, so the
                                    // user is warned and the action falls back to Reabrir.
                                    if (listaSinais != null && acaoOs == cancelar)
                                    {
                                        if (listaSinais
                                            .Where(b => !b.Estornado)
                                            .Sum(y => y.ValorRestante) > 0)
                                        {
                                            MessageBoxPDV.Atencao($"Ordem de serviço com sinal.\n\n Faça um estorno para continuar o cancelamento da ordem de serviço.");
                                            acaoOs = reabrir;
                                        }
                                    }
                                }
                                // acaoOs stays empty when there is no open service order, so
                                // CancelarPreVenda receives either "", "Cancelar" or "Reabrir".
                                VendasCompleta?.VendasPreVenda?.CancelarPreVenda(acaoOs);

                                ConexaoSignalR_PDV.AtualizarPreVendas();
                            }
                            else
                            {
                                // When the pre-sale cancel permission is refused, the pre-sale is
                                // only released (MarcarUso(false)) and the other PDVs are
                                // notified. It stays active.
                                VendasCompleta.VendasPreVenda.MarcarUso(false);
                                ConexaoSignalR_PDV.AtualizarPreVendas();
                            }
                        }
                        else
                        {
                            // When the user declines, the close request flag is cleared before the
                            // pre-sale is released, so it goes back to the list in its normal
                            // state.
                            VendasCompleta.VendasPreVenda.SolicitarFechamento = false;
                            VendasCompleta.VendasPreVenda.MarcarUso(false);
                            ConexaoSignalR_PDV.AtualizarPreVendas();
                        }
                    }
                    else
                    {
                        // A pre-sale changed elsewhere is detached from the sale. Because of that,
                        // the sale-record step below no longer depends on its Cancelada flag.
                        VendasCompleta.VendasPreVenda = null;

                        MessageBoxPDV.Info("A Pré-Venda carregada não será cancelada porque foi modificada em outro computador!");
                    }
                }

                // The condicional is cancelled only after its own confirmation and its own access
                // check. The description uses the sale's offline number.
                if (!string.IsNullOrEmpty(VendasCompleta?.VendasCondicional?.idVendasCondicional))
                {
                    if (MessageBoxPDV.Pergunta($"Deseja cancelar a condicional selecionada?", "Cancelar Condicional") == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-CONDICIONAL-CANCELAR", $"Condicional nº {VendasCompleta?.VendasNumero?.NumeroOfline}"))
                        {
                            VendasCompleta.VendasCondicional.Cancelar();
                        }
                    }
                }

                // Orçamento handling is skipped entirely when the sale came from an orçamento
                // already marked cancelled.
                if (!string.IsNullOrEmpty(VendasCompleta?.VendasOrcamento?.idVendasOrcamento) && !VendaOrcamentoCancelada)
                {
                    var NaoModificado = false;
                    // The orçamento is reloaded and replaces the in-memory copy, so Cancelado and
                    // Baixado reflect its current state.
                    var orcamento = new VendasOrcamento().GetId(VendasCompleta?.VendasOrcamento?.idVendasOrcamento, false);
                    VendasCompleta.VendasOrcamento = orcamento;
                    if (orcamento?.Cancelado != true)
                    {
                        if (orcamento?.Baixado != true)
                        {
                            NaoModificado = true;
                        }
                    }
                    // The orçamento is processed here only when it is not tied to the pre-sale
                    // handled above. An orçamento linked to that same pre-sale is left alone by
                    // this step.
                    if (string.IsNullOrEmpty(VendasCompleta?.VendasOrcamento?.IdVendasPreVenda)
                        || VendasCompleta?.VendasPreVenda?.idPreVenda != VendasCompleta?.VendasOrcamento?.IdVendasPreVenda)
                    {
                        if (NaoModificado)
                        {
                            if (MessageBoxPDV.Pergunta($"Deseja cancelar o orçamento Nº {VendasCompleta?.VendasOrcamento?.Numero}?", "Cancelar orçamento") == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-CANCELAR", $"Condicional nº {VendasCompleta?.VendasOrcamento?.Numero}"))
                                {
                                    VendasCompleta.VendasOrcamento.Cancelar();

                                    ConexaoSignalR_PDV.AtualizarListaOrcamento();
                                }
                            }
                            else
                            {
                                // Declining the orçamento cancellation only releases it for use
                                // elsewhere. Unlike the cancel path, no orçamento list refresh is
                                // sent.
                                VendasCompleta.VendasOrcamento.MarcarUso(false);
                            }
                        }
                        else
                        {
                            // An orçamento modified elsewhere is released and then detached, so
                            // the sale-record step falls through to the pre-sale or unconditional
                            // case.
                            VendasCompleta.VendasOrcamento.MarcarUso(false);

                            VendasCompleta.VendasOrcamento = null;

                            MessageBoxPDV.Info("O orçamento carregado não será cancelado porque foi modificado em outro computador!");
                        }
                    }
                }

                // The sale record is touched only when it was already persisted, which means it
                // has an IdVendas.
                if (!string.IsNullOrEmpty(VendasCompleta?.Vendas?.IdVendas))
                {
                    // The sale is marked cancelled to match its source. With an orçamento it
                    // follows orçamento.Cancelado, with a pre-sale it follows Cancelada, and with
                    // neither it is cancelled unconditionally. Put runs in every case, even when
                    // the flag did not change.
                    if (VendasCompleta?.VendasOrcamento != null)
                    {
                        if (VendasCompleta.VendasOrcamento.Cancelado)
                            VendasCompleta.Vendas.Cancelado = true;
                    }
                    else if (VendasCompleta?.VendasPreVenda != null)
                    {
                        if (VendasCompleta.VendasPreVenda.Cancelada)
                            VendasCompleta.Vendas.Cancelado = true;
                    }
                    else
                    {
                        VendasCompleta.Vendas.Cancelado = true;
                    }

                    VendasCompleta.Vendas.Put();

                    if (VendasCompleta?.VendasCrediario?.Count > 0)
                    {
                        // Each crediário entry is flagged cancelled and saved on its own, one call
                        // per entry.
                        VendasCompleta.VendasCrediario.ForEach(x =>
                        {
                            x.Cancelado = true;
                            x.Put();
                        });
                    }

                    if (VendasCompleta?.ListaValePresente?.Count > 0)
                    {
                        // Gift vouchers used by the sale are returned to the unused state, with
                        // their use timestamp cleared, so they can be spent again.
                        VendasCompleta.ListaValePresente.ForEach(x =>
                        {
                            x.Usado = false;
                            x.DataHoraUsado = null;
                            x.Put();
                        });
                    }
                }
                // The sale is reset whenever the cancel path was authorized, even when the user
                // declined some of the individual document cancellations above.
                IniciarVenda();
            }
        }

        #region Pesquisa
        private void BtnBuscarProduto_Click(object sender, EventArgs e)
        {
            AbriPesquisa();
        }

        private void AbriPesquisa()
        {
            try
            {
                // Holding Alt while triggering search adds a kit instead of opening product
                // search.
                if (ModifierKeys == Keys.Alt)
                {
                    IncluirKit();
                    return;
                }
                var ProdPesquisa = textBoxProdutoIncluir.Text;
                // Text typed in the product box may carry a price suffix. For example, "ARROZ 5KG
                // R$ 25,90" gives pos 9, and removing from there to the end leaves "ARROZ 5KG".
                // When " R$" is not found (-1) or is at index 0, the text is left unchanged.
                int pos = ProdPesquisa.IndexOf(" R$");
                int tam = ProdPesquisa.Length - pos;
                if (pos > 0)
                {
                    ProdPesquisa = ProdPesquisa.Remove(pos, tam);
                    ProdPesquisa = ProdPesquisa.Trim();
                }
                var FormPesquisarProduto = new OBTETIX.Telas.Cadastros.CadProduto.Pesquisas.FormPesquisarProduto(ProdPesquisa, true, true, false);
                FormPesquisarProduto.ShowDialog();
                // The chosen product is added through IncluirProduto, and its result is kept in
                // prodselecionado. Closing the dialog without a selection adds nothing.
                if (FormPesquisarProduto.ProdutoSelecionado != null)
                {
                    prodselecionado = IncluirProduto(null, FormPesquisarProduto.ProdutoSelecionado);
                }
                FormPesquisarProduto.Dispose();
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }
        #endregion
        private void buttonSelecionarCliente_Click(object sender, EventArgs e)
        {
            SelecionarCliente(false);
        }
        private void labelClienteSelecionado_Click(object sender, EventArgs e)
        {
            PerfilCliente();
        }
        private void PerfilCliente()
        {
            // No profile is opened while a backup is being loaded.
            if (CarregandoBackup)
                return;

            // If the customer, its Pessoa or its PessoaCliente is missing, the selection dialog
            // opens instead of the profile, because the profile form needs a complete customer.
            if (VendasCompleta.ClienteSelecionado == null)
            {
                SelecionarCliente(false);
                return;
            }
            if (VendasCompleta.ClienteSelecionado.Pessoa == null)
            {
                SelecionarCliente(false);
                return;
            }
            if (VendasCompleta.ClienteSelecionado.PessoaCliente == null)
            {
                SelecionarCliente(false);
                return;
            }
            var perfilCliente = new OBTETIX.Telas.Cadastros.CadCliente.FormPerfilCliente(VendasCompleta.ClienteSelecionado);

            perfilCliente.ShowDialog();

            // A profile dialog that ends without Sucesso removes the customer from the sale,
            // through the same path as the remove button.
            if (!perfilCliente.Sucesso)
            {
                BtnRemoverClienteVenda_Click(null, null);
            }

            perfilCliente.Dispose();
        }

        public bool SelecionarCliente(bool Entrega = false)
        {
            try
            {
                // A sale is started first when none exists, because
                // ControleVenda.SelecionarCliente works on VendasCompleta.
                if (VendasCompleta == null)
                {
                    IniciarVenda();
                }
                // A false result means no customer was applied. The method then returns without
                // touching labels or item prices.
                if (!ControleVenda.SelecionarCliente(VendasCompleta, Entrega))
                {
                    return false;
                }
                if (VendasCompleta?.ListaProdutoSelecionados?.Count > 0)
                {
                    // Each item already in the sale has the special conditions reapplied for the
                    // newly chosen customer, before the screen totals are reloaded.
                    foreach (var itens in VendasCompleta?.ListaProdutoSelecionados)
                    {
                        ControleVenda.AplicarCondicoesEspeciais(VendasCompleta, itens);
                    }
                }

                AjustarLabelCliente();
                RecarregarInformacoesProdutoTela();
                textBoxProdutoIncluir.Focus();
                return true;
            }
            catch (Exception Err)
            {
                // The exception is logged and then thrown again, so callers still see the failure.
                LogPdv.Instance.Error(Err);
                throw Err;
            }
        }

        public void AjustarLabelCliente()
        {
            try
            {
                // A registered customer is one that has a Pessoa. Otherwise the label falls back
                // to the NFCe consumer data or to the empty state.
                if (VendasCompleta.ClienteSelecionado?.Pessoa != null)
                {
                    labelClienteSelecionado.Text = VendasCompleta?.ClienteSelecionado?.Pessoa?.RazaoSocial;
                    buttonSelecionarCliente.Visible = false;
                    BtnRemoverClienteVenda.Visible = true;
                    // The delivery truck icon appears when the sale already has a delivery or the
                    // customer is marked for delivery. This branch never hides it.
                    if (VendasCompleta?.VendasEntrega != null || VendasCompleta?.ClienteSelecionado?.Entrega == true)
                    {
                        pictureBoxCaminhaoEntrega.Visible = true;
                    }

                    // clienteVencido collects several independent warning signals. Any one of them
                    // turns the label red and opens the profile.
                    bool clienteVencido = false;

                    // Any non-empty observation on the customer record counts as a warning by
                    // itself.
                    clienteVencido = !string.IsNullOrEmpty(VendasCompleta?.ClienteSelecionado?.PessoaCliente?.Observacao);

                    // This lookup reads PessoaCliente.IdCliente directly, so it requires
                    // PessoaCliente to be set whenever Pessoa is.
                    var condicoesVencidas = new VendasCondicional()
                        .GetVencidasCliente(VendasCompleta.ClienteSelecionado.PessoaCliente.IdCliente);

                    if (condicoesVencidas?.Count > 0)
                    {
                        VendasCompleta.ClienteSelecionado.CondicionaisVencidas = condicoesVencidas;
                        clienteVencido = true;
                    }
                    // The open crediário total is compared only when a purchase limit is set. A
                    // limit of 0 means the check is skipped.
                    if (VendasCompleta.ClienteSelecionado.PessoaCliente.LimiteCompra > 0)
                    {
                        if (new VendasCrediario()
                            .GetTotalCreadiarioAberto(VendasCompleta.ClienteSelecionado.PessoaCliente.IdCliente, true) > VendasCompleta.ClienteSelecionado.PessoaCliente.LimiteCompra)
                        {
                            clienteVencido = true;
                        }
                    }
                    // The overdue purchase is found with GetCompraVencida for the customer,
                    // passing 0 as the second argument.
                    VendasCrediario crediarioVencido = new VendasCrediario()
                        .GetCompraVencida(VendasCompleta.ClienteSelecionado.PessoaCliente.IdCliente, 0);
                    if (crediarioVencido != null)
                    {
                        // The due date is the sale date plus DiasVencimento, with 0 days when that
                        // is null. For example, a sale 40 days ago with 30 days to pay fell due 10
                        // days ago. With a tolerance of 5 the whole-day difference of 10 is above
                        // it, so the purchase is stored on the customer and flagged.
                        DateTime vencimento = crediarioVencido.DataVenda.AddDays(crediarioVencido.DiasVencimento ?? 0);
                        if (vencimento < DateTime.Now)
                        {
                            int tolerancia = ConfiguracaoSistema.ConfiguracaoGeralSistema.DiasToleranciaCrediario ?? 0;
                            if ((DateTime.Now - vencimento).Days > tolerancia)
                            {
                                VendasCompleta.ClienteSelecionado.CrediarioVencido = crediarioVencido;

                                clienteVencido = true;
                            }
                        }
                    }

                    // A customer linked to a price table is flagged whenever that table is not
                    // inactive.
                    if (!string.IsNullOrEmpty(VendasCompleta.ClienteSelecionado.PessoaCliente.idPessoaClientePreco))
                    {
                        if (!new OBTETIX.Model.Pessoa.PessoaClientePreco().GetId(VendasCompleta.ClienteSelecionado.PessoaCliente.idPessoaClientePreco).Inativo)
                        {
                            clienteVencido = true;
                        }
                    }

                    // The convenio label is always shown for a registered customer. Its text says
                    // either the selected convenio, "none selected" when the customer has
                    // convenios, or "not conveniado".
                    labelConvenioSelecionado.Visible = true;
                    if (VendasCompleta.ClienteSelecionado.ConvenioCliente != null)
                    {
                        labelConvenioSelecionado.Text = VendasCompleta?.ClienteSelecionado?.ConvenioSelecionado?.Pessoa?.RazaoSocial;
                    }
                    else
                    {
                        if (VendasCompleta.ClienteSelecionado?.Convenios?.Count > 0)
                        {
                            labelConvenioSelecionado.Text = "Nenhum convênio selecionado";
                        }
                        else
                        {
                            labelConvenioSelecionado.Text = "Este cliente não é conveniado";
                        }
                    }

                    // A flagged customer gets a dark red label and the profile opens right away.
                    // That can remove the customer if the profile does not succeed.
                    if (clienteVencido)
                    {
                        labelClienteSelecionado.BackColor = OBTETIX.Estilo.Estilo.VermelhoEscuro;
                        labelClienteSelecionado.ForeColor = Color.White;

                        PerfilCliente();
                        toolTipPDV.SetToolTip(labelClienteSelecionado, "Existem observações para este cliente");
                    }
                    else
                    {
                        labelClienteSelecionado.BackColor = Color.Transparent;
                        labelClienteSelecionado.ForeColor = Color.Black;
                    }
                }
                else
                {
                    // An NFCe consumer entered without registration shows its name and CPF/CNPJ
                    // and can be removed like a registered customer.
                    if (VendasCompleta.ClienteNFceVenda != null)
                    {
                        labelClienteSelecionado.Text = $"{VendasCompleta.ClienteNFceVenda.Nome} {VendasCompleta.ClienteNFceVenda.CNPJ_CPF}";

                        buttonSelecionarCliente.Visible = false;
                        BtnRemoverClienteVenda.Visible = true;
                    }
                    else
                    {
                        labelClienteSelecionado.BackColor = Color.Transparent;
                        labelClienteSelecionado.ForeColor = Color.Black;

                        labelClienteSelecionado.Text = "Nenhum cliente selecionado";
                        labelConvenioSelecionado.Text = "Nenhum cliente selecionado";
                        toolTipPDV.SetToolTip(labelClienteSelecionado, string.Empty);
                        BtnRemoverClienteVenda.Visible = false;
                        buttonSelecionarCliente.Visible = true;
                        pictureBoxCaminhaoEntrega.Visible = false;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
            // The tooltip mirrors whatever text the label ended with. It is skipped when an
            // exception was thrown above, because that exception is rethrown.
            toolTipLabelCleinte.SetToolTip(labelClienteSelecionado, labelClienteSelecionado.Text);
        }

        private void RemoverClienteSelecionado()
        {
            try
            {
                // Removal stops when ValidaEntrega returns false, and the customer stays on the
                // sale.
                if (!ValidaEntrega())
                {
                    return;
                }

                // The customer is replaced by a new empty instance rather than null, so the
                // Entrega assignment below and later accesses to ClienteSelecionado still work.
                VendasCompleta.ClienteSelecionado = new ClienteSelecionado();

                labelClienteSelecionado.Text = "Nenhum cliente selecionado";
                labelConvenioSelecionado.Text = "Nenhum cliente selecionado";
                labelClienteSelecionado.BackColor = Color.Transparent;
                labelClienteSelecionado.ForeColor = Color.Black;
                if (VendasCompleta?.VendasEntrega != null)
                {
                    // Only a delivery that was already saved, and so has an id, is inactivated and
                    // persisted. An unsaved delivery is simply dropped with the reference below.
                    if (VendasCompleta?.VendasEntrega?.idVendasEntrega != null)
                    {
                        VendasCompleta.VendasEntrega.Inativo = true;
                        VendasCompleta.VendasEntrega.Put();
                    }
                }
                VendasCompleta.VendasEntrega = null;
                VendasCompleta.ClienteSelecionado.Entrega = false;
                BtnRemoverClienteVenda.Visible = false;
                buttonSelecionarCliente.Visible = true;
                pictureBoxCaminhaoEntrega.Visible = false;
                if (VendasCompleta.ClienteNFceVenda != null)
                {
                    VendasCompleta.ClienteNFceVenda = null;
                }

                // Prices set by the removed customer's special conditions are undone on every
                // item, and the screen is refreshed. This happens only when items exist.
                if (VendasCompleta?.ListaProdutoSelecionados?.Count > 0)
                {
                    ControleVenda.RemoverCondicoesEspeciais(VendasCompleta);
                    RecarregarInformacoesProdutoTela();
                }

            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
            toolTipLabelCleinte.SetToolTip(labelClienteSelecionado, labelClienteSelecionado.Text);
        }

        private void radioButtonNFce_CheckedChanged(object sender, EventArgs e)
        {
            ValidarModeloDocumento();
        }
        private void ValidarModeloDocumento()
        {
            try
            {
                // NFCe is the default, so it is also used when neither radio button is checked.
                var modeloDoc = DFe.Classes.Flags.ModeloDocumento.NFCe;

                if (radioButtonNFe.Checked)
                {
                    modeloDoc = DFe.Classes.Flags.ModeloDocumento.NFe;
                }

                if (radioButtonNFce.Checked)
                {
                    modeloDoc = DFe.Classes.Flags.ModeloDocumento.NFCe;
                }

                // The choice is written to the configuration file on every change, so it persists
                // beyond this sale.
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modeloDoc;
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);

                ValidarEmpresaMei();
                // Switching to NFe drops any unregistered NFCe consumer and refreshes the customer
                // label, since that data only belongs to NFCe.
                if (modeloDoc == DFe.Classes.Flags.ModeloDocumento.NFe)
                {
                    if (VendasCompleta?.ClienteNFceVenda != null)
                    {
                        VendasCompleta.ClienteNFceVenda = null;
                        AjustarLabelCliente();
                    }
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        public void ValidarEmpresaMei()
        {
            try
            {
                // The NFe/NFCe options are shown only when the selected company is explicitly
                // non-MEI and the logged-in user has Caixa set to true. A missing company or user
                // hides them.
                var mostrarOpcoesNfCe = ConfiguracaoSistema.EmpresaSelecionada?.EmpresaMei == false;

                if (mostrarOpcoesNfCe)
                {
                    if (ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.Caixa != true)
                    {
                        mostrarOpcoesNfCe = false;
                    }
                }

                radioButtonNFe.Visible = mostrarOpcoesNfCe;
                radioButtonNFce.Visible = mostrarOpcoesNfCe;

                pictureBoxNFCe.Visible = mostrarOpcoesNfCe;
                pictureBoxNFe.Visible = mostrarOpcoesNfCe;
                labelAmbiente.Visible = mostrarOpcoesNfCe;

            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }
        private void BtnRemoverClienteVenda_Click(object sender, EventArgs e)
        {
            RemoverClienteSelecionado();
        }
        private void BtnSangriaSuprimento_Click(object sender, EventArgs e)
        {
            AbrirSangriaSuprimento();
        }
        private void AbrirSangriaSuprimento()
        {
            try
            {
                // Nothing happens while the button is disabled.
                if (!ButtonSangriaSuprimento.Enabled)
                    return;
                // An open cash register is looked for in stages: the one already held, then an
                // existing open register, then an attempt to open a new one. The screen is refused
                // only if all three give nothing.
                if (caixa == null)
                {
                    caixa = OBTETIX.Telas.ValidarCaixa.ValidarCaixaAberto();
                }
                if (caixa == null)
                {
                    caixa = OBTETIX.Telas.TelasPDV.Util.AbrirCaixa.Abrir();
                }
                if (caixa == null)
                {
                    MessageBoxPDV.Atencao("Nenhum caixa aberto!", Text);
                    return;
                }
                new OBTETIX.Telas.TelasPDV.FormSangriaSuprimento().Abrir(this);
                textBoxProdutoIncluir.Focus();
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
                MessageBoxPDV.Show(err.Message, "Abrir Sangria", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void AbrirTelaConsultaNfeNfCe(bool listaAvancada = false)
        {
            try
            {
                if (!ButtonListarVendas.Enabled)
                    return;
                // Holding Ctrl forces the advanced listing, whatever value was passed in.
                if (ModifierKeys == Keys.Control)
                {
                    listaAvancada = true;
                }

                // The listing is scoped to the current sale's cash register id, which is null when
                // no sale or register is loaded.
                new OBTETIX.Telas.NFe_NFCe.FormNFeNFCe.FormConsultaNfeNfCe(VendasCompleta?.Caixa?.idCaixa, listaAvancada).Abrir(this);
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }
        private void textBoxQtdIncluir_Enter(object sender, EventArgs e)
        {
            // Entering the quantity box selects all of its text, so typing replaces the value
            // instead of adding to it.
            numericUpDownQtdIncluir.Select(0, (numericUpDownQtdIncluir.Text).Length);
        }

        private void textBoxDesconto_Enter(object sender, EventArgs e)
        {
            // The selection length is taken from the discount value formatted with "N", so it
            // covers the text as that format writes it.
            textBoxDesconto.Select(0, (textBoxDesconto.Value.ToString("N")).Length);
        }
    }
}
