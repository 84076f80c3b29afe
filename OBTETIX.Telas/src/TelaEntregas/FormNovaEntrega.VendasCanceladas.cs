/*
 * Keeps a delivery form's selected sales in step with changes made elsewhere while the delivery is
 * being edited, and handles the form's grid events, "all delivered", delivery cancellation and
 * return-time forecast. Most members share the `vendasSelecionadas` list and `_entregaAtual`.
 * `RemoverVendasCanceladas` uses the `InicioEdicao` timestamp to find returns issued since the
 * last check, then advances that timestamp. Cancellation and the "all cancelled" path write the
 * delivery with `Put()`, set `EntregaAlterada` and close the form.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.Telas.Properties;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.Venda;

namespace OBTETIX.Telas.TelaEntregas
{
    public partial class FormNovaEntrega : Form
    {
        /// <summary>
        /// Returns true when at least one sale was removed or one product was adjusted, after
        /// showing the warning. Returns false when nothing changed, when no sales are selected, or
        /// when an exception was logged.
        /// </summary>
        private bool RemoverVendasCanceladas()
        {
            try
            {
                #region Vendas

                if (this.vendasSelecionadas?.Count > 0)
                {
                    var idVendas = vendasSelecionadas?.Select(n => n?.Vendas?.IdVendas)?.Distinct()?.ToArray();
                    var vendasCanceladas = new List<Vendas>();
                    var produtosDevolvidos = new List<VendasItensEntrega>();

                    var todasVendas = new Vendas().Get(idVendas);
                    // These lists hold only the cancelled conditional, quote and pre-sale records
                    // linked to the selected sales.
                    var condicionas = new VendasCondicional().GetIdsVendas(idVendas)?.Where(x => x.Cancelado)?.ToList();
                    var orcamentos = new VendasOrcamento().GetIdsVendas(idVendas)?.Where(x => x.Cancelado)?.ToList();
                    var preVendas = new VendasPreVenda().GetIdsVendas(idVendas)?.Where(x => x.Cancelada)?.ToList();

                    // A sale counts as cancelled when its linked quote, pre-sale or conditional
                    // record is cancelled, even if the sale's own flag is still false.
                    vendasCanceladas.AddRange(todasVendas.Where(x => orcamentos.Any(s => s.idVendasOrcamento == x.idVendasOrcamento))?.ToList());
                    vendasCanceladas.AddRange(todasVendas.Where(x => preVendas.Any(s => s.idPreVenda == x.IdPreVenda))?.ToList());
                    vendasCanceladas.AddRange(todasVendas.Where(x => condicionas.Any(s => s.idVendasCondicional == x.idVendasCondicional))?.ToList());

                    vendasCanceladas.AddRange(todasVendas?.Where(n => n.Cancelado));

                    // The cancellation is flagged on the in-memory selected sale, which lets the
                    // grid's row style paint it red.
                    vendasCanceladas.ForEach(x => vendasSelecionadas.FirstOrDefault(v => v.Vendas.IdVendas == x.IdVendas).Vendas.Cancelado = true);
                    // One sale can match several sources, so duplicates are collapsed to a bare
                    // id. For example, sale 7 cancelled both through its pre-sale and its own flag
                    // becomes a single entry and is counted once in the message.
                    vendasCanceladas = vendasCanceladas.GroupBy(x => x.IdVendas).Select(s => new Vendas { IdVendas = s.Key }).ToList();

                    #endregion

                    #region Devolução

                    var devolucoes = new DevolucaoNF().GetIdVendas(idVendas);
                    // Only returns emitted after `InicioEdicao` count. Because that timestamp is
                    // reset further down, each return is applied once across repeated calls.
                    var idsDevolucoesFiltroHora = devolucoes?.Where(n => n.dhEmi > InicioEdicao)?.Select(n => n.idDevolucaoNF)?.Distinct()?.ToArray();

                    if (idsDevolucoesFiltroHora.Length > 0)
                    {
                        var devolucoesItens = new DevolucaoNFItem().GetIdsDevolucoes(idsDevolucoesFiltroHora);

                        // The loop visits every return of the selected sales. Items were loaded
                        // only for the recent ones, so older returns add no items, but the
                        // fully-returned check below still runs for their sale.
                        foreach (var dev in devolucoes)
                        {
                            var vendaAssociada = vendasSelecionadas?.FirstOrDefault(n => n.Vendas.IdVendas == dev.idVendas);

                            foreach (var item in devolucoesItens.Where(n => n.IdDevolucaoNF == dev.idDevolucaoNF))
                            {
                                var itemEntrega = vendaAssociada.ProdutosDaVenda.FirstOrDefault(n => n.idVendasItens == item.idVendasItens);

                                if (itemEntrega != null)
                                {
                                    // The returned quantity is taken off the sale item. Example:
                                    // `Quantidade` 5, `QtdEntregue` 2, `QtdEntregaAtual` 3, return
                                    // of 2 gives `Quantidade` 3, `QtdFaltaEntregar` 1, and
                                    // `QtdEntregaAtual` is clamped to 1.
                                    itemEntrega.Quantidade -= item.QCom;

                                    if (itemEntrega.Quantidade > 0)
                                    {
                                        itemEntrega.QtdFaltaEntregar = itemEntrega.Quantidade - itemEntrega.QtdEntregue;

                                        if (itemEntrega.QtdFaltaEntregar < itemEntrega.QtdEntregaAtual)
                                        {
                                            itemEntrega.QtdEntregaAtual = itemEntrega.QtdFaltaEntregar;
                                        }
                                    }
                                    else
                                    {
                                        // When the item is fully returned, nothing remains to
                                        // deliver now or later.
                                        itemEntrega.QtdFaltaEntregar = 0;
                                        itemEntrega.QtdEntregaAtual = 0;
                                    }

                                    // One entry is added per returned item row, and the product
                                    // count in the message counts these entries.
                                    produtosDevolvidos.Add(itemEntrega);
                                }
                            }

                            // A sale whose products have all been returned is treated like a
                            // cancelled sale and removed along with them.
                            if (vendaAssociada?.ProdutosDaVenda?.All(n => n.Quantidade <= 0) == true)
                            {
                                vendasCanceladas.Add(vendaAssociada.Vendas);
                            }
                        }
                    }

                    #endregion

                    #region Mensagens de Atenção

                    var mensagem = string.Empty;

                    if (vendasCanceladas?.Count > 0)
                    {
                        // The singular and plural texts depend only on the number of entries in
                        // the list.
                        mensagem = "1 venda foi modificada durante a edição desta entrega, ela foi removida da lista!";
                        if (vendasCanceladas?.Count > 1)
                        {
                            mensagem = $"{vendasCanceladas?.Count} vendas foram modificadas durante a edição desta entrega, elas foram removida da lista!";
                        }

                        // Each cancelled id is matched back to its selected sale and passed to
                        // `RemoverVenda`. The map screen is refreshed once after all removals.
                        foreach (var x in vendasCanceladas)
                        {
                            var vendaAssociada = vendasSelecionadas?.FirstOrDefault(v => v.Vendas.IdVendas == x.IdVendas);
                            RemoverVenda(vendaAssociada, false);
                        }

                        AtualizarTelaMapa();
                    }

                    if (produtosDevolvidos?.Count > 0)
                    {
                        var msgDemaisItens = "1 produto foi modificado durante a edição desta entrega, ele foi atualizado na lista!";
                        if (produtosDevolvidos?.Count > 1)
                        {
                            msgDemaisItens = $"{produtosDevolvidos?.Count} produtos foram modificados durante a edição desta entrega, eles foram atualizados na lista!";
                        }

                        // The product message is appended to the sale message, so both appear in
                        // one warning.
                        mensagem += msgDemaisItens;

                        gridViewProdutos.RefreshData();
                    }

                    // The timestamp is advanced whether or not anything changed, so the next call
                    // only sees returns issued after this point.
                    InicioEdicao = DateTime.Now;

                    #endregion

                    #region Devolução e/ou Cancelamento

                    if (produtosDevolvidos?.Count > 0 || vendasCanceladas?.Count > 0)
                    {
                        MessageBoxPDV.Atencao(mensagem);

                        // Todas as vendas foram canceladas durante o processo de edição da entrega.
                        if (vendasSelecionadas?.Count <= 0)
                        {
                            // The removals can empty the selection. In that case the delivery is
                            // marked cancelled, persisted, exposed through `EntregaAlterada`, and
                            // the form closes.
                            MessageBoxPDV.Atencao("Todas as vendas vinculadas foram canceladas, a entrega será cancelada!");

                            _entregaAtual.Entrega.Cancelada = true;
                            _entregaAtual.Entrega.Put();
                            EntregaAlterada = _entregaAtual.Entrega;
                            Close();
                        }

                        return true;
                    }

                    #endregion
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
            return false;
        }

        private void textBoxVeiculoUtilizado_TextChanged(object sender, EventArgs e)
        {
            // Both branches disable the deliver and cancel buttons. The only difference is the
            // label and icon: "came back" once a departure date exists, "left for delivery"
            // otherwise.
            if (_entregaAtual?.Entrega?.DataSaida != null)
            {
                Estilo.Estilo.BtnDesativado(this.buttonEntrega);
                Estilo.Estilo.BtnDesativado(this.buttonCancelar);
                buttonEntrega.Image = Resources.IconChegouDaEntrega;
                buttonEntrega.Text = @"Chegou da entrega [F5]";
            }
            else
            {
                Estilo.Estilo.BtnDesativado(this.buttonEntrega);
                Estilo.Estilo.BtnDesativado(this.buttonCancelar);
                buttonEntrega.Image = Resources.IconSaiuParaEntrega;
                buttonEntrega.Text = @"Saiu para entrega [F5]";
            }
        }

        private void gridViewVendasEntregas_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double click on a sale row opens the selection.
            if (e.Clicks == 2)
            {
                SelecionarVenda();
            }
        }
        /// <summary>
        /// Marks every selected sale as delivered as far as its current amounts allow. Nothing is
        /// persisted here; only the grid data source is refreshed.
        /// </summary>
        private void buttonTudoEntregue_Click(object sender, EventArgs e)
        {
            try
            {
                var pluS = vendasSelecionadas?.Count > 1 ? "s" : "";
                if (MessageBoxPDV.Pergunta($"Deseja realmente concluir {vendasSelecionadas?.Count} entrega{pluS}?") == DialogResult.Yes)
                {
                    foreach (var venda in vendasSelecionadas)
                    {
                        // A sale stays pending while any product still has quantity left to
                        // deliver; otherwise it is finalized.
                        if (venda.ProdutosDaVenda.Any(n => n.QtdFaltaEntregar > 0))
                        {
                            venda.VendasEntrega.Pendente = true;
                            venda.VendasEntrega.Finalizada = false;
                        }
                        else
                        {
                            venda.VendasEntrega.Pendente = false;
                            venda.VendasEntrega.Finalizada = true;
                        }

                        foreach (var produto in venda.ProdutosDaVenda)
                        {
                            // Products with no amount in this delivery keep their previous
                            // delivered quantity. The others copy the current amount into
                            // `QtdFoiEntregue` and into the matching delivery product's
                            // `Quantidade`.
                            if (produto.QtdEntregaAtual > 0)
                            {
                                if (produto.QtdEntregaAtual > 0)
                                {
                                    produto.QtdFoiEntregue = produto.QtdEntregaAtual;
                                }

                                venda.ProdutosDaEntrega.FirstOrDefault(n => n.idVendasItens.Equals(produto.idVendasItens)).Quantidade = produto.QtdFoiEntregue;
                            }
                        }
                    }

                    AtualizarDataSourceGrid();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void gridViewProdutos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var row = gridViewProdutos.GetRow(e.RowHandle) as VendaCompletaEntrega;
                gridViewProdutos.GetDetailView(e.RowHandle, 0);

                // Cancelled sales are shown in light red in every state.
                if (row?.Vendas?.Cancelado == true)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoClaro;
                }

                // Before departure only the red rule applies. After departure, finalized or
                // pending rows turn dark green, and this overrides the red.
                if (_entregaAtual?.Entrega?.DataSaida == null) { return; }

                if (row != null)
                {
                    if (row.VendasEntrega.Finalizada || row.VendasEntrega.Pendente)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler does nothing unless the button is enabled and visible, so calling it
                // other than by a click still respects the button state.
                if (!buttonCancelar.Enabled) return;
                if (!buttonCancelar.Visible) return;
                if (_entregaAtual == null) return;

                if (vendasSelecionadas == null) return;

                if (MessageBoxPDV.Pergunta("Deseja realmente cancelar a entrega?") == DialogResult.Yes)
                {
                    if (vendasSelecionadas?.Count > 0)
                    {
                        // Each sale's delivery record goes back to pending and not finalized. Each
                        // of its delivery products is marked cancelled, and every record is
                        // written with its own `Put()`.
                        foreach (var venda in vendasSelecionadas)
                        {
                            venda.VendasEntrega.Finalizada = false;
                            venda.VendasEntrega.Pendente = true;
                            venda.VendasEntrega.Put();

                            foreach (var produto in venda.ProdutosDaEntrega)
                            {
                                produto.Cancelado = true;
                                produto.Put();
                            }
                        }
                    }

                    // The delivery itself is cancelled and stamped only after the per-sale records
                    // have been written.
                    _entregaAtual.Entrega.Cancelada = true;
                    _entregaAtual.Entrega.DataCancelamento = DateTime.Now;
                    _entregaAtual.Entrega.Put();
                    MessageBoxPDV.Sucesso("Entrega cancelada com sucesso!");

                    EntregaAlterada = _entregaAtual?.Entrega;

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void gridViewProdutos_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Only relation 0 can show a detail view; every other relation index is reported
            // empty.
            e.IsEmpty = e.RelationIndex != 0;
        }

        private void CalcularPrevisaoDeRetorno()
        {
            try
            {
                // Nothing changes when the total distance is zero or negative.
                if (_distanciaTotal > 0)
                {
                    // The distance is rounded to a whole number and used as minutes each way.
                    // Example: 12.6 becomes 13, so the return forecast is departure plus 26
                    // minutes.
                    var tempoReferencia = int.Parse(_distanciaTotal.ToString("N0"));

                    if (tempoReferencia > 0)
                    {
                        this.dateTimePickerPrevisaoVolta.Value = this.dateTimerPickerPrevisaoSaida.Value.AddMinutes(tempoReferencia * 2);
                    }
                    else
                    {
                        // A positive distance that rounds to 0, such as 0.3, still gives a
                        // 2-minute return window.
                        this.dateTimePickerPrevisaoVolta.Value = this.dateTimerPickerPrevisaoSaida.Value.AddMinutes(2);
                    }
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
    }
}
