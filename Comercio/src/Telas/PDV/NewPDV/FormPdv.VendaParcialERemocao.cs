/*
 * Records the partial payments for a loaded pre-sale, opens pre-sale cancellation, toggles the
 * quantity panel and removes items from the current sale in several modes. Most methods read and
 * update the shared VendasCompleta sale object and the _listaDeProdutos item list. Each method
 * catches its own exceptions, logs them to LogPdv and does not rethrow. The grid key handler sends
 * Delete to RemoverProdutos in selection mode, and every removal mode first passes ValidaEntrega,
 * so a sale whose delivery has already left is not edited. VerificaRemoverProdutoOrcamento reloads
 * the quote from storage and may cancel it, reporting the result through its return value and the
 * VendaOrcamentoCancelada flag.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ExtraConvert;
using NFe.Classes.Informacoes.Pagamento;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.Telas.PreVenda;
using OBTETIX.Telas.TelasProducaoInterna.ControleDeMesa;
using OBTETIX.Telas.Util;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        #region Métodos

        /// <summary>
        /// Saves each partial payment collected by FormFinalizarVendaParcial, prints the partial
        /// payment receipt, saves changed items and starts a new sale. It only runs when a pre-sale
        /// is loaded and buttonPagamentoParcial is both enabled and visible, so the button's state
        /// governs this action however it is triggered.
        /// </summary>
        private void FinalizarVendaParcial()
        {
            try
            {
                if (VendasCompleta.VendasPreVenda == null || !buttonPagamentoParcial.Enabled || !buttonPagamentoParcial.Visible)
                    return;

                FormFinalizarVendaParcial formFinalizarVendaParcial = new FormFinalizarVendaParcial(VendasCompleta);
                // The dialog is modal, so VendaConfirmada is read only after it closes, and that
                // flag alone decides whether anything is saved.
                formFinalizarVendaParcial.ShowDialog();

                if (formFinalizarVendaParcial.VendaConfirmada)
                {
                    // The null-conditional makes Count null when the list is null, and null > 0 is
                    // false. A missing list therefore skips the loop, but the receipt is still
                    // printed and the sale still restarts below.
                    if (VendasCompleta.FinanceiroPagamentoParcialCompleto?.Count > 0)
                    {
                        foreach (var pagamento in VendasCompleta.FinanceiroPagamentoParcialCompleto)
                        {
                            // Each entry becomes a new FinanceiroPagamentoParcial tied to the
                            // sale, pre-sale, cash register, company and logged-in user. Its id
                            // starts as null.
                            var pagamentoParcial = new FinanceiroPagamentoParcial
                            {
                                idFinanceiroPagamentoParcial = null,
                                idVendas = VendasCompleta.Vendas.IdVendas,
                                idPreVenda = VendasCompleta.Vendas.IdPreVenda,
                                Descricao = pagamento.Observacao,
                                idFormaPagamento = pagamento.idFormaPagamento,
                                idCaixa = VendasCompleta.Caixa.idCaixa,
                                Valor = pagamento.Valor,
                                idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                Troco = pagamento.Troco
                            };

                            // The id was set to null just above, so this branch is taken for every
                            // payment. The card and cheque records below read
                            // idFinanceiroPagamentoParcial after Post, so they must be built after
                            // it.
                            if (pagamentoParcial.idFinanceiroPagamentoParcial.IsEmpty())
                            {
                                pagamentoParcial.DataHora = DateTime.Now;
                                pagamentoParcial.Post();

                                if (pagamento.Cartao != null)
                                {
                                    // A card payment is marked settled (Baixado) only when the
                                    // brand's IndicadorPagamento equals ipVista, and only then
                                    // does it get DataBaixa. Any other indicator leaves it
                                    // unsettled with no settlement date.
                                    var cartaoPagamento = new CartaoBandeiraPagamento
                                    {
                                        IdCartaoBandeira = pagamento.Cartao.IdCartaoBandeira,
                                        idFinanceiroPagamentoParcial = pagamentoParcial.idFinanceiroPagamentoParcial,
                                        Parcelas = pagamento.Parcelas,
                                        Valor = pagamento.Valor,
                                        TipoMovimento = TipoMovimentoPDV.FinalizarVendaPrevenda,
                                        idVendas = VendasCompleta?.Vendas?.IdVendas,
                                        Baixado = pagamento.Cartao.IndicadorPagamento.Equals("ipVista")
                                    };
                                    if (cartaoPagamento.Baixado.GetValueOrDefault())
                                        cartaoPagamento.DataBaixa = DateTime.Now;

                                    cartaoPagamento.Post();

                                    // The posted card record is also kept on VendasCompleta, and
                                    // the list is created on first use.
                                    if (VendasCompleta.CartaoBandeiraPagamentoParcial == null)
                                        VendasCompleta.CartaoBandeiraPagamentoParcial = new List<CartaoBandeiraPagamento>();

                                    VendasCompleta.CartaoBandeiraPagamentoParcial.Add(cartaoPagamento);
                                }

                                // A cheque is linked to the new partial payment record, stamped
                                // with the current user, the movement type and the sale id, and
                                // then posted.
                                if (pagamento.Cheque != null)
                                {
                                    pagamento.Cheque.IdFinanceiroPagamentoParcial = pagamentoParcial.idFinanceiroPagamentoParcial;
                                    pagamento.Cheque.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                                    pagamento.Cheque.TipoMovimento = TipoMovimentoPDV.FinalizarVendaPrevenda;
                                    pagamento.Cheque.idVendas = VendasCompleta?.Vendas?.IdVendas;
                                    pagamento.Cheque.Post();
                                }
                            }

                            // Every partial payment is appended to
                            // VendasCompleta.FinanceiroPagamentoParcial, which is the list the
                            // receipt below is built from.
                            if (VendasCompleta.FinanceiroPagamentoParcial == null)
                                VendasCompleta.FinanceiroPagamentoParcial = new List<FinanceiroPagamentoParcial>();

                            VendasCompleta.FinanceiroPagamentoParcial.Add(pagamentoParcial);
                        }
                    }

                    // The receipt covers the whole FinanceiroPagamentoParcial list, including any
                    // entries it held before this call. It is printed on the configured printer as
                    // the consumer copy.
                    NotaPagamentoParcial notaParcial = new NotaPagamentoParcial(VendasCompleta, VendasCompleta.FinanceiroPagamentoParcial);
                    ControleImpressao.Imprimir(this, "Falha ao imprimir Pagamento", () => notaParcial.Imprimir(
                        ConfiguracaoSistema._configuracoes.NomeImpressora,
                        ViaImpressao.Consumidor));

                    // Items are saved only when _produtoAlterado is set, passing along the sale's
                    // current quote and conditional flags.
                    if (_produtoAlterado)
                        ControleVenda.SalvarVendasItens(VendasCompleta, VendasCompleta.GerandoOrcamento, VendasCompleta.GerandoCondicional);

                    // Resets the PDV to a new sale with a zero value. This happens only after a
                    // confirmed finalization.
                    IniciarVenda(decimal.Zero, false);
                }

                // Reached whether the dialog was confirmed or cancelled, but skipped if an
                // exception is thrown above.
                formFinalizarVendaParcial.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Opens FormConsultaPreVenda with its constructor flag set to true, but only while
        /// ButtonBuscarPreVenda is visible and enabled.
        /// </summary>
        private void CancelamentoDePrevenda()
        {
            try
            {
                if (!ButtonBuscarPreVenda.Visible || !ButtonBuscarPreVenda.Enabled)
                    return;

                new FormConsultaPreVenda(true).Abrir(this);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Flips pedirQuantidade and shows panelQtdIten exactly when the flag becomes true, keeping
        /// the flag and the panel in step.
        /// </summary>
        private void ValidarPedirQuantidade()
        {
            if (pedirQuantidade)
            {
                pedirQuantidade = false;
                panelQtdIten.Visible = pedirQuantidade;
            }
            else
            {
                pedirQuantidade = true;
                panelQtdIten.Visible = pedirQuantidade;
            }
        }


        /// <summary>
        /// Delete removes the selected rows (mode 5), and Space opens the grid's context menu at
        /// the focused row. Both keys are marked handled and suppressed, so the grid does not also
        /// act on them.
        /// </summary>
        private void gridViewProdutosVenda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Delete))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                RemoverProdutos(5);
            }
            else if (e.KeyCode.Equals(Keys.Space))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // The menu is placed at the top-left corner of the focused row's bounds, in the
                // grid control's coordinates, so it appears on the row the keyboard user is on.
                var viewInfo = gridViewProdutosVenda.GetViewInfo() as GridViewInfo;

                GridRowInfo viewRowInfo = viewInfo.GetGridRowInfo(gridViewProdutosVenda.FocusedRowHandle);

                Point viewRowInfoBounds = new Point();
                viewRowInfoBounds.X = viewRowInfo.Bounds.X;
                viewRowInfoBounds.Y = viewRowInfo.Bounds.Y;

                (gridControlProdutosVenda.ContextMenu).Show(gridControlProdutosVenda, viewRowInfoBounds);
            }
        }
        #region REMOVER_PRODUTOS

        /// <summary>
        /// Removes items according to tipo: 1 removes all items above the focused one, 2 the
        /// focused item or its whole kit, 3 all except the focused item, 4 all below, 5 the
        /// selected rows plus the rest of any kit they belong to, 6 the unselected rows, and 7 the
        /// promotion on selected rows. Above and below are judged by nIten, not by grid order. Any
        /// other value only passes the delivery check and clears the find filter.
        /// </summary>
        private void RemoverProdutos(int tipo)
        {
            try
            {
                // The focused row must be a ProdutoVenda with a product id. Otherwise, for example
                // when the grid is empty, no mode removes anything.
                OBTETIX.Model.ModelNoBD.ProdutoVenda produto = gridViewProdutosVenda.GetFocusedRow() as OBTETIX.Model.ModelNoBD.ProdutoVenda;

                if (string.IsNullOrEmpty(produto?.idProduto))
                    return;

                int nIten;

                // In mode 1, a focused item that already has the lowest nIten has nothing above
                // it. With items 1, 2 and 3 and item 1 focused, the method returns here.
                if (tipo.Equals(1))
                {
                    nIten = _listaDeProdutos.Min(n => n.nIten);

                    if (nIten.Equals(produto.nIten))
                        return;
                }
                // Mode 3 with a single item would remove nothing, so it returns early.
                if (tipo.Equals(3) && _listaDeProdutos.Count == 1)
                    return;

                // In mode 4, a focused item with the highest nIten has nothing below it. With
                // items 1, 2 and 3 and item 3 focused, the method returns here.
                if (tipo.Equals(4))
                {
                    nIten = _listaDeProdutos.Max(n => n.nIten);

                    if (nIten.Equals(produto.nIten))
                        return;
                }

                // The delivery check runs before any confirmation and applies to every mode,
                // promotions included.
                if (!ValidaEntrega())
                    return;

                switch (tipo)
                {
                    //tudo acima
                    case 1:
                        {
                            // Each bulk mode asks for confirmation with No as the default, then
                            // checks VENDA-REMOVER-ITEM with a description for that mode. Either
                            // refusal stops the method before anything changes.
                            if (MessageBoxPDV.Pergunta("Deseja realmente remover?", "Remover items da venda", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return;

                            if (!ValidarAcesso.ValidarFuncao("VENDA-REMOVER-ITEM", "Remover todos acima", false))
                                return;

                            // Bulk removals pass false to RemoverProdutoDaVenda, while a plain
                            // single item in case 2 passes true.
                            foreach (var item in _listaDeProdutos)
                            {
                                if (item.nIten < produto.nIten)
                                    RemoverProdutoDaVenda(item, false);
                            }

                            break;
                        }
                    //atual
                    case 2:
                        {
                            // The focused row is read again. A kit item removes every item sharing
                            // its IdKit, after confirmation and permission. A plain item goes
                            // straight to RemoverProdutoDaVenda with true, with no prompt in this
                            // method.
                            OBTETIX.Model.ModelNoBD.ProdutoVenda pv = gridViewProdutosVenda.GetFocusedRow() as OBTETIX.Model.ModelNoBD.ProdutoVenda;

                            if (!string.IsNullOrEmpty(pv?.IdKit))
                            {
                                if (MessageBoxPDV.Pergunta("Deseja realmente remover este Kit?", "Remover Kit da venda", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                    return;

                                if (!ValidarAcesso.ValidarFuncao("VENDA-REMOVER-ITEM", "Remover Kit", false))
                                    return;

                                foreach (var item in _listaDeProdutos)
                                {
                                    if (item.IdKit == produto.IdKit)
                                        RemoverProdutoDaVenda(item, false);
                                }

                                break;
                            }

                            RemoverProdutoDaVenda(pv, true);

                            break;
                        }
                    //exeto atual
                    case 3:
                        {
                            if (MessageBoxPDV.Pergunta("Deseja realmente remover?", "Remover items da venda", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return;

                            if (!ValidarAcesso.ValidarFuncao("VENDA-REMOVER-ITEM", "Remover todos exceto o focado", false))
                                return;

                            foreach (var item in _listaDeProdutos)
                            {
                                if (item.nIten != produto.nIten)
                                    RemoverProdutoDaVenda(item, false);
                            }

                            break;
                        }
                    //abaixo
                    case 4:
                        {
                            if (MessageBoxPDV.Pergunta("Deseja realmente remover?", "Remover items da venda", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return;

                            if (!ValidarAcesso.ValidarFuncao("VENDA-REMOVER-ITEM", "Remover todos abaixo", false))
                                return;

                            foreach (var item in _listaDeProdutos)
                            {
                                if (item.nIten > produto.nIten)
                                    RemoverProdutoDaVenda(item, false);
                            }

                            break;
                        }
                    //selecionados
                    case 5:
                        {
                            // GetSelectedRows returns row handles, and the message counts them.
                            // With three rows selected, it asks to remove "os 3 produtos
                            // selecionados".
                            int[] indexes = gridViewProdutosVenda.GetSelectedRows();

                            string msg = string.Empty;

                            if (indexes.Length > 1)
                                msg = string.Format("Deseja realmente remover os {0} produtos selecionados?", indexes.Length);
                            else
                                msg = string.Format("Deseja realmente remover este produto?");

                            // Row handles are turned into items before any removal starts, because
                            // removing items can change which item a handle points to.
                            List<OBTETIX.Model.ModelNoBD.ProdutoVenda> _itens = new List<OBTETIX.Model.ModelNoBD.ProdutoVenda>();

                            foreach (int index in indexes)
                            {
                                OBTETIX.Model.ModelNoBD.ProdutoVenda item = gridViewProdutosVenda.GetRow(index) as OBTETIX.Model.ModelNoBD.ProdutoVenda;

                                _itens.Add(item);
                            }

                            // A selected kit item pulls in the rest of its kit. Every item in
                            // _listaDeProdutos with the same IdKit is added if its nIten is not
                            // already listed, so kits are removed whole. Selecting one item of a
                            // three-item kit yields three removals, although the count in the
                            // message still reflects only the selected rows.
                            var kits = _itens?.Where(n => !string.IsNullOrEmpty(n.IdKit))?.ToList();

                            if (kits?.Count > 0)
                            {
                                if (_itens.Count > 1)
                                    msg += "\nOs kits destes produtos serão removidos por completo.";
                                else
                                    msg += "\nO kit deste produto será removido por completo.";

                                foreach (var kit in kits)
                                {
                                    using (var iten = _listaDeProdutos.Where(n => n.IdKit == kit.IdKit).GetEnumerator())
                                    {
                                        while (iten.MoveNext())
                                        {
                                            if (_itens.FirstOrDefault(n => n.nIten == iten.Current.nIten) == null)
                                                _itens.Add(iten.Current);
                                        }
                                    }
                                }
                            }

                            // Confirmation and permission come after the kit expansion, so the
                            // warning about whole kits is part of the question.
                            if (MessageBoxPDV.Pergunta(msg, "Remover produtos da venda", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return;

                            if (!ValidarAcesso.ValidarFuncao("VENDA-REMOVER-ITEM", "Remover selecionados", false))
                                return;

                            foreach (var item in _itens)
                            {
                                RemoverProdutoDaVenda(item, false);
                            }

                            _itens = null;

                            break;
                        }
                    //não selecionados
                    case 6:
                        {
                            // The list holds the unselected row handles, and its count is the
                            // number shown in the confirmation.
                            List<int> selectedRowHandles = gridViewProdutosVenda.GetUnselectedRows();

                            if (MessageBoxPDV.Pergunta(string.Format("Deseja realmente remover os {0} produtos?", selectedRowHandles.Count), "Remover produtos da venda", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return;

                            if (!ValidarAcesso.ValidarFuncao("VENDA-REMOVER-ITEM", "Remover todos exceto os selecionados", false))
                                return;

                            // As in mode 5, handles are resolved to items before removal begins.
                            List<OBTETIX.Model.ModelNoBD.ProdutoVenda> _itens = new List<OBTETIX.Model.ModelNoBD.ProdutoVenda>();

                            foreach (int index in selectedRowHandles)
                            {
                                OBTETIX.Model.ModelNoBD.ProdutoVenda item = gridViewProdutosVenda.GetRow(index) as OBTETIX.Model.ModelNoBD.ProdutoVenda;

                                _itens.Add(item);
                            }

                            foreach (var item in _itens)
                            {
                                RemoverProdutoDaVenda(item, false);
                            }

                            _itens = null;

                            break;
                        }
                    //promoções
                    case 7:
                        {
                            // Mode 7 asks for no confirmation and checks no permission here. Only
                            // selected rows with Promocao set reach RemoverPromocaoProduto, and
                            // the items themselves stay in the sale.
                            List<OBTETIX.Model.ModelNoBD.ProdutoVenda> _itens = new List<OBTETIX.Model.ModelNoBD.ProdutoVenda>();

                            foreach (int index in gridViewProdutosVenda.GetSelectedRows())
                            {
                                OBTETIX.Model.ModelNoBD.ProdutoVenda item = gridViewProdutosVenda.GetRow(index) as OBTETIX.Model.ModelNoBD.ProdutoVenda;

                                if (item.Promocao)
                                    _itens.Add(item);
                            }

                            foreach (var item in _itens)
                            {
                                RemoverPromocaoProduto(item);
                            }

                            break;
                        }
                }

                // Clears the find filter after the switch, so the full remaining list shows again.
                gridViewProdutosVenda.FindFilterText = string.Empty;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns false when the customer uses delivery, a delivery record exists that is neither
        /// pending nor finished, and some non-cancelled delivery has a departure time. In that case
        /// the user is told which document type is out and the delivery number. An exception also
        /// returns false, which blocks the edit.
        /// </summary>
        private bool ValidaEntrega()
        {
            try
            {
                bool retorno = true;

                if (VendasCompleta.ClienteSelecionado != null && VendasCompleta.ClienteSelecionado.Entrega && VendasCompleta.VendasEntrega != null)
                {
                    bool entregando = false;
                    string numeroEntrega = "";
                    if (VendasCompleta.Entregas != null && VendasCompleta.Entregas.Count > 0)
                    {
                        // The first non-cancelled delivery with DataSaida set provides the number
                        // shown, and the loop stops there.
                        foreach (var item in VendasCompleta.Entregas)
                        {
                            if (!item.Cancelada && item.DataSaida.HasValue)
                            {
                                numeroEntrega = item.Numero.ToString();
                                entregando = true;
                                break;
                            }
                        }
                    }

                    if (!VendasCompleta.VendasEntrega.Pendente && !VendasCompleta.VendasEntrega.Finalizada && entregando)
                    {
                        string msg = "";
                        // The message names the source document, checked in this order: quote,
                        // pre-sale, service order, conditional sale. A sale linked to both a quote
                        // and a pre-sale is reported as a quote.
                        if (VendasCompleta.Vendas?.idVendasOrcamento != null)
                            msg = "O Orçamento selecionado está em uma entrega";
                        else if (VendasCompleta.Vendas?.IdPreVenda != null)
                            msg = "A Pré-venda selecionada está em uma entrega";
                        else if (VendasCompleta.Vendas?.IdOrdemDeServico != null)
                            msg = "A Ordem de Serviço selecionada está em uma entrega";
                        else if (VendasCompleta.Vendas?.idVendasCondicional != null)
                            msg = "A Venda Condicional selecionada está em uma entrega";
                        else
                            msg = "A Venda selecionada está em uma entrega";

                        MessageBoxPDV.Info(msg + "\nque já saiu. Para editá-la, a entrega precisa ser\nretornada." +
                            "\nNúmero da entrega: " + numeroEntrega);

                        retorno = false;
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

                return false;
            }
        }

        /// <summary>
        /// Reloads the sale's quote and, if it is still open and not tied to this sale's pre-sale,
        /// offers to cancel it, subject to VENDA-ORCAMENTO-CANCELAR permission. Returns true only
        /// when the cancellation happened. VendaOrcamentoCancelada mirrors that result and is reset
        /// to false at the start of every call.
        /// </summary>
        private bool VerificaRemoverProdutoOrcamento()
        {
            try
            {
                VendaOrcamentoCancelada = false;
                if (!string.IsNullOrEmpty(VendasCompleta?.VendasOrcamento?.idVendasOrcamento))
                {
                    bool carregadoAtualmente = false;
                    // The quote is reloaded by id so the checks below see its stored state, and
                    // whatever GetId returns replaces the copy on VendasCompleta.
                    var orcamentoAtualizado = new VendasOrcamento().GetId(VendasCompleta?.VendasOrcamento?.idVendasOrcamento, false);
                    VendasCompleta.VendasOrcamento = orcamentoAtualizado;

                    // The quote counts as still loaded only when neither Cancelado nor Baixado is
                    // true on the fresh copy.
                    if (orcamentoAtualizado?.Cancelado != true)
                    {
                        if (orcamentoAtualizado?.Baixado != true)
                        {
                            carregadoAtualmente = true;
                        }
                    }

                    // Cancellation is considered only when the quote has no pre-sale id, or its
                    // pre-sale id differs from the pre-sale loaded in this sale.
                    if (string.IsNullOrEmpty(VendasCompleta?.VendasOrcamento?.IdVendasPreVenda) ||
                        VendasCompleta?.VendasPreVenda?.idPreVenda != VendasCompleta?.VendasOrcamento?.IdVendasPreVenda)
                    {
                        if (carregadoAtualmente)
                        {
                            // Both a Yes answer and the permission check are required. If either
                            // fails, the method falls through and returns false without changing
                            // the quote.
                            if (MessageBoxPDV.Pergunta(
                                    string.Format("Deseja cancelar o orçamento Nº {0}?", VendasCompleta?.VendasOrcamento?.Numero),
                                    "Cancelar orçamento",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes &&
                                 ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-CANCELAR",
                                 string.Format("Orçamento nº {0}", VendasCompleta?.VendasOrcamento?.Numero), false))
                            {
                                VendasCompleta.VendasOrcamento.Cancelar();
                                // After cancelling, a refresh of the quote list is sent through
                                // the SignalR connection, and the flag and return value report the
                                // cancellation.
                                ConexaoSignalR_PDV.AtualizarListaOrcamento();
                                VendaOrcamentoCancelada = true;
                                return true;
                            }
                        }
                        else
                        {
                            // A quote already cancelled or settled is released with
                            // MarcarUso(false) and detached from the sale. The user is told it
                            // will not be cancelled, and the method returns false.
                            VendasCompleta.VendasOrcamento.MarcarUso(false);
                            VendasCompleta.VendasOrcamento = null;
                            MessageBoxPDV.Info("O orçamento carregado não será cancelado porque foi modificado em outro computador!", TextBtn1: "Sim");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            return false;
        }

        #endregion

        #endregion    
    }
}
