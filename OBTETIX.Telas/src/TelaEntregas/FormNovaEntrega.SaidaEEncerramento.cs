/*
 * Dispatches or closes the delivery being edited, depending on whether its departure time is
 * already stored. Both phases first check the button state, the current delivery and the
 * selection. They then reload the selected sales so that a pre-sale marked in use blocks the
 * action, and they let RemoverVendasCanceladas end the click. Dispatch saves each item's quantity
 * or cancellation, stamps DataSaida and prints the romaneio. Closing saves the delivered
 * quantities, marks each sale pending or finished and stamps DataEntrega. Both phases set
 * EntregaAlterada before closing the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.DPI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.TelaEntregas
{
    public partial class FormNovaEntrega : Form
    {
        /// <summary>
        /// Handles both phases of a delivery: if no departure time is recorded it dispatches the
        /// courier, otherwise it closes the delivery. An exception closes the wait screen and is
        /// shown to the user; items saved before it stay saved and are saved again on the next try.
        /// </summary>
        private void buttonEntrega_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler does nothing while the button is disabled or hidden, even if the
                // click arrives through another path.
                if (!buttonEntrega.Enabled || !buttonEntrega.Visible)
                    return;

                if (_entregaAtual == null)
                    return;

                if(string.IsNullOrEmpty(_entregaAtual?.Entrega?.idEntregas))
                    return;

                if (vendasSelecionadas?.Count <= 0)
                    return;

                // Distinct keeps a sale that appears more than once in the selection from being
                // looked up twice.
                var vendasEntregas = vendasSelecionadas?.Select(n => n?.Vendas?.IdVendas)?.Distinct()?.ToArray();

                // The sales are reloaded here rather than read from the selection, so the EmUso
                // flag reflects what GetIdsVendas returns now.
                var vendas = new VendasPreVenda().GetIdsVendas(vendasEntregas);
                var vendasEmUso = vendas?.Where(x => x.EmUso == true).ToList();

                if (vendasEmUso.Count() > 0)
                {
                    MessageBoxPDV.Atencao("Pré-Venda em uso!");
                    return;
                }

                // When RemoverVendasCanceladas returns true, the click ends without saving
                // anything.
                if (RemoverVendasCanceladas())
                    return;

                // With no departure time the delivery has not left yet, so this branch dispatches
                // it; otherwise the else branch closes it.
                if (_entregaAtual is null || !_entregaAtual.Entrega.DataSaida.HasValue)
                {
                    if (entregadorSelecionado == null)
                        return;

                    var entregasEntregador = new Model.ModelEntregas.Entregas().GetEntregadorNaRua(entregadorSelecionado.PessoaUsuario.IdUsuario);
                    if (entregasEntregador?.Count > 0)
                    {
                        // A missing setting counts as true, so a busy courier blocks the dispatch
                        // unless the setting is explicitly false.
                        var bloquear = ConfiguracaoSistema.ConfiguracaoGeralSistema.Entrega_ValidarEntregadorOcupado ?? true;

                        // The busy-courier dialog is shown in both cases, before the block or the
                        // confirmation question.
                        ExForm.Abrir(new FormEntregadorOcupado(entregasEntregador, entregadorSelecionado, true), this);

                        if (bloquear)
                        {
                            MessageBoxPDV.Atencao("Não é possível iniciar uma entrega com o entregador ocupado!");
                            return;
                        }
                        else
                        {
                            if (MessageBoxPDV.Pergunta("Deseja continuar mesmo com o entregador ocupado?") != DialogResult.Yes)
                                return;
                        }
                    }

                    if (MessageBoxPDV.Pergunta($"{entregadorSelecionado.Pessoa.NomeFantasia} está saindo agora para esta entrega?") != DialogResult.Yes)
                        return;

                    TelaEspera.TelaEspera.Exibir("Aguarde", "Gerando entrega...");

                    foreach (var venda in vendasSelecionadas)
                    {
                        foreach (var vendasItem in venda.ProdutosDaVenda)
                        {
                            // An item with a quantity above zero revives its delivery entry with
                            // that quantity, e.g. 2 becomes Quantidade 2 and Cancelado false. Zero
                            // or less cancels the entry and leaves its quantity as it was. Items
                            // with no matching entry are skipped, and no entry is created for
                            // them.
                            if (vendasItem.QtdEntregaAtual > 0)
                            {
                                var entregaProd = venda.ProdutosDaEntrega.FirstOrDefault(n => n.idVendasItens.Equals(vendasItem.idVendasItens));
                                if (entregaProd != null)
                                {
                                    entregaProd.Cancelado = false;
                                    entregaProd.Quantidade = vendasItem.QtdEntregaAtual;
                                    entregaProd.Put();
                                }
                            }
                            else
                            {
                                var entregaProd = venda.ProdutosDaEntrega.FirstOrDefault(n => n.idVendasItens.Equals(vendasItem.idVendasItens));
                                if (entregaProd != null)
                                {
                                    entregaProd.Cancelado = true;
                                    entregaProd.Put();
                                }
                            }
                        }
                    }

                    // DataSaida is saved only after every item, so a failure inside the loop
                    // leaves the delivery undispatched and the next click runs this branch again.
                    _entregaAtual.Entrega.DataSaida = DateTime.Now;
                    _entregaAtual.Entrega.Put();
                    EntregaAlterada = _entregaAtual.Entrega;
                    ImprimirRomaneio();
                    Close();
                }
                else
                {
                    // Every sale must already be marked finished or pending before the delivery
                    // can close.
                    if (vendasSelecionadas.Any(n => !n.VendasEntrega.Finalizada && !n.VendasEntrega.Pendente))
                    {
                        MessageBoxPDV.Atencao("Você deve confirmar todas as vendas que sairam nesta entrega!");
                        return;
                    }

                    foreach (var venda in vendasSelecionadas)
                    {
                        var foiDevolvido = false;
                        foreach (var vendaProduto in venda.ProdutosDaEntrega)
                        {
                            var qtdEntregar = venda.ProdutosDaVenda.FirstOrDefault(n => n.idVendasItens == vendaProduto.idVendasItens).QtdEntregaAtual;
                            var qtdEntregue = venda.ProdutosDaVenda.FirstOrDefault(n => n.idVendasItens == vendaProduto.idVendasItens).QtdFoiEntregue;

                            // The entry's quantity is overwritten with what was actually
                            // delivered, replacing the planned amount.
                            vendaProduto.Quantidade = qtdEntregue;

                            // The flag latches once any item was delivered short. For example, 3
                            // planned and 2 delivered gives 3 > 2, so the sale counts as returned.
                            if (!foiDevolvido)
                                foiDevolvido = qtdEntregar > vendaProduto.Quantidade;

                            vendaProduto.Finalizado = true;
                            vendaProduto.Put();
                        }

                        // A sale stays pending if something came back or any item still has
                        // quantity left to deliver; otherwise it is finished.
                        if (foiDevolvido || venda.ProdutosDaVenda.Any(n => n.QtdFaltaEntregar > 0))
                        {
                            venda.VendasEntrega.Pendente = true;
                            venda.VendasEntrega.Finalizada = false;
                        }
                        else
                        {
                            venda.VendasEntrega.Pendente = false;
                            venda.VendasEntrega.Finalizada = true;
                        }

                        venda.VendasEntrega.Put();
                    }

                    // The delivery is closed only after every sale's status has been saved.
                    _entregaAtual.Entrega.DataEntrega = DateTime.Now;
                    _entregaAtual.Entrega.Finalizada = true;
                    _entregaAtual.Entrega.Put();
                    EntregaAlterada = _entregaAtual.Entrega;

                    MessageBoxPDV.Sucesso("Entrega finalizada!");
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // The wait screen is closed here because an exception in either phase would
                // otherwise leave it open over the form.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro("Falha ao salvar a entrega!", DetalheErro: ex.Message);
            }
        }
    }
}
