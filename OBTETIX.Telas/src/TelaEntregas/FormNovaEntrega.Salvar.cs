/*
 * Lets the user edit the quantities to deliver and the quantities delivered for each sale,
 * validates the delivery and writes it to storage, and filters the list of sales by a search text.
 * Edits in the item grid clamp each value, copy it by idVendasItens into the focused sale's
 * ProdutosDaVenda and ProdutosDaEntrega lists, and then call CalcularTotais. Saving runs in this
 * order: ValidarDados, then RemoverVendasCanceladas, then a Post or Put of the Entregas record,
 * then the sale links and product lines for vendasSelecionadas, then cancellation of the links in
 * vendasPendentes. Form state shared by these steps includes _entregaAtual, vendasSelecionadas,
 * vendasPendentes, entregadorSelecionado, _veiculoSelecionado and _distanciaTotal.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.CTeUtil;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaEntregas
{
    public partial class FormNovaEntrega : Form
    {
        /// <summary>
        /// Handles edits in the item grid for two columns, chosen by column Name:
        /// colQtdEntregaAtual (the amount planned for this delivery) and colQtdFoiEntregue (the
        /// amount actually delivered). Edits to any other column do nothing. Any exception,
        /// including a parse failure, is logged, and the rest of the handler is skipped.
        /// </summary>
        private void GridViewItens_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView item = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

                // The edited row comes from the grid that raised the event, and the sale comes
                // from the focused row of gridViewProdutos. Both must refer to the same sale for
                // the lookups by idVendasItens below to find matches.
                var itemSelecionado = (VendasItensEntrega)item.GetFocusedRow();
                var vendaSelecionada = gridViewProdutos.GetFocusedRow() as VendaCompletaEntrega;


                if (e.Column.Name.Equals("colQtdEntregaAtual"))
                {
                    #region Quantidade de Entrega
                    // decimal.Parse uses the current culture. Text that does not parse throws, and
                    // the catch below logs it, so the sale lists are not updated.
                    decimal quantidade = decimal.Parse(e.Value.ToString());

                    // Clamps the value to the range 0 to QtdFaltaEntregar. For example, with 5
                    // still to deliver, a typed 8 becomes 5. Only in the over-limit case is the
                    // row itself written back and repainted.
                    if (quantidade < 0)
                        quantidade = 0;

                    if (quantidade > itemSelecionado.QtdFaltaEntregar)
                    {
                        quantidade = itemSelecionado.QtdFaltaEntregar;
                        itemSelecionado.QtdEntregaAtual = itemSelecionado.QtdFaltaEntregar;
                        item.RefreshRow(item.FocusedRowHandle);
                    }


                    // Copies the clamped quantity to the matching entry in the sale's product
                    // list. This is the list that ValidarSalvar reads when it decides which
                    // product lines to create, update or cancel.
                    var itemDaVenda = vendaSelecionada.ProdutosDaVenda.FirstOrDefault(n => n.idVendasItens.Equals(itemSelecionado.idVendasItens));
                    itemDaVenda.QtdEntregaAtual = quantidade;

                    // ProdutosDaEntrega holds the delivery lines that already exist for the sale.
                    // When there is a match, its quantity is kept in step with the edit.
                    if (vendaSelecionada?.ProdutosDaEntrega?.Count > 0)
                    {
                        var itemDaEntrega = vendaSelecionada.ProdutosDaEntrega.FirstOrDefault(n => n.idVendasItens.Equals(itemSelecionado.idVendasItens));
                        if (itemDaEntrega != null)
                        {
                            itemDaEntrega.Quantidade = quantidade;
                        }
                    }
                    CalcularTotais();
                    #endregion
                }
                else if (e.Column.Name.Equals("colQtdFoiEntregue"))
                {
                    // Clamps the delivered amount to the range 0 to QtdEntregaAtual. When less
                    // than planned arrives, the difference becomes QtdFaltaEntregar. For example,
                    // 10 planned and 7 delivered leave 3 outstanding.
                    decimal quantidade = decimal.Parse(e.Value.ToString());
                    if (quantidade <= 0)
                    {
                        itemSelecionado.QtdFoiEntregue = 0;
                    }
                    else if (quantidade > itemSelecionado.QtdEntregaAtual)
                    {
                        itemSelecionado.QtdFoiEntregue = itemSelecionado.QtdEntregaAtual;
                        item.RefreshRow(item.FocusedRowHandle);
                    }
                    else if (quantidade < itemSelecionado.QtdEntregaAtual)
                    {
                        itemSelecionado.QtdFaltaEntregar = itemSelecionado.QtdEntregaAtual - quantidade;
                    }


                    // The delivery line is given the clamped delivered amount, not the raw value
                    // that was typed.
                    var itemDaEntrega = vendaSelecionada.ProdutosDaEntrega.FirstOrDefault(n => n.idVendasItens.Equals(itemSelecionado.idVendasItens));
                    if (itemDaEntrega != null)
                    {
                        itemDaEntrega.Quantidade = itemSelecionado.QtdFoiEntregue;
                    }

                    // True when every product planned for this delivery has some delivered amount.
                    // It is also true when nothing is planned, because All returns true for an
                    // empty sequence.
                    bool tudoFaltaEntregar = vendaSelecionada
                        .ProdutosDaVenda
                        .Where(n => n.QtdEntregaAtual > 0)
                        .All(n => n.QtdFoiEntregue > 0);

                    if (tudoFaltaEntregar)
                    {
                        // If any product still has an outstanding amount, the sale stays pending.
                        // Otherwise it is marked finished. For example, 10 planned and 7 delivered
                        // leave 3 outstanding, so the sale stays Pendente.
                        if (vendaSelecionada.ProdutosDaVenda.Any(n => n.QtdFaltaEntregar > 0))
                        {
                            vendaSelecionada.VendasEntrega.Pendente = true;
                            vendaSelecionada.VendasEntrega.Finalizada = false;
                        }
                        else
                        {
                            vendaSelecionada.VendasEntrega.Pendente = false;
                            vendaSelecionada.VendasEntrega.Finalizada = true;
                        }
                    }

                    CalcularTotais();
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Sets every product of every selected sale to deliver its whole outstanding amount.
        /// Nothing happens when no sale is selected.
        /// </summary>
        private void buttonIgualarQuantidades_Click(object sender, EventArgs e)
        {
            try
            {
                if (vendasSelecionadas?.Count > 0)
                {
                    foreach (var venda in vendasSelecionadas)
                    {
                        foreach (var produto in venda.ProdutosDaVenda)
                        {
                            produto.QtdEntregaAtual = produto.QtdFaltaEntregar;
                        }
                    }
                    // RefreshData makes the grid show the values that were changed in code before
                    // the totals are recalculated.
                    gridViewProdutos.RefreshData();
                    CalcularTotais();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// The save button is the path that shows a success message. Calls that use the default
        /// argument save without one.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            ValidarSalvar(true);
        }

        /// <summary>
        /// Each step depends on the one before it. Validation comes first; canceled sales are
        /// removed next, and a true result stops the save. The delivery is then written before its
        /// links, because the links need its idEntregas. The wait screen is closed in finally,
        /// whether the save succeeds or fails.
        /// </summary>
        private void ValidarSalvar(bool exibirMensagem = false)
        {
            try
            {
                // A hidden or disabled save button blocks saving by any caller, not only clicks on
                // the button.
                if (!buttonSalvar.Enabled || !buttonSalvar.Visible)
                {
                    return;
                }

                if (!ValidarDados())
                {
                    return;
                }

                if (RemoverVendasCanceladas())
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir("Salvando...");

                if (_entregaAtual?.Entrega == null)
                {
                    _entregaAtual.Entrega = new OBTETIX.Model.ModelEntregas.Entregas();
                }

                // A blank picker leaves the stored date as it was instead of writing the picker's
                // default value.
                if (!string.IsNullOrEmpty(dateTimePickerPrevisaoVolta.Text.Trim()))
                    _entregaAtual.Entrega.DataPrevisaoEntrega = dateTimePickerPrevisaoVolta.Value;

                if (!string.IsNullOrEmpty(dateTimerPickerPrevisaoSaida.Text.Trim()))
                    _entregaAtual.Entrega.DataPrevisaoSaida = dateTimerPickerPrevisaoSaida.Value;

                // ValidarDados has already rejected a missing deliverer or vehicle, so these
                // references are set here.
                _entregaAtual.Entrega.idUsuarioEntrega = entregadorSelecionado.PessoaUsuario.IdUsuario;
                _entregaAtual.Entrega.idVeiculoEmpresa = _veiculoSelecionado.idVeiculoEmpresa;
                _entregaAtual.Entrega.Distancia = _distanciaTotal;

                // aqui vamos criar uma nova entrega.
                if (string.IsNullOrEmpty(_entregaAtual?.Entrega?.idEntregas))
                {
                    _entregaAtual.Entrega.Data = DateTime.Now;
                    _entregaAtual.Entrega.idUsuario = Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                    _entregaAtual.Entrega.idEmpresa = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;

                    _entregaAtual.Entrega.Numero = 0;
                    _entregaAtual.Entrega.Post();
                    _entregaAtual.Entrega.MarcarUso(true);
                }
                else
                {
                    _entregaAtual.Entrega.Put();
                }

                // Stop order follows the order of vendasSelecionadas, starting at 1. For example,
                // three sales get routes 1, 2 and 3, whether their links are reused or created.
                int rota = 0;

                foreach (var vendasParaEntregar in vendasSelecionadas)
                {
                    // Looks up the link between this delivery and the sale. An existing link is
                    // un-canceled and renumbered; if there is none, a new link is inserted.
                    var insertOrUpdate = new EntregasVendas().GetChave(_entregaAtual?.Entrega?.idEntregas, vendasParaEntregar.VendasEntrega.idVendasEntrega);
                    if (insertOrUpdate != null)
                    {
                        insertOrUpdate.Cancelado = false;
                        insertOrUpdate.Rota = ++rota;
                        insertOrUpdate.Put();
                    }
                    else
                    {
                        var entregaVenda = new EntregasVendas()
                        {
                            idEntregas = _entregaAtual?.Entrega?.idEntregas,
                            idVendasEntrega = vendasParaEntregar.VendasEntrega.idVendasEntrega,
                            Cancelado = false,
                            Rota = ++rota
                        };

                        entregaVenda.Post();
                    }

                    // Unless the delivery is finishing, the sale's pending flag is recalculated.
                    // It is pending if any product has more ordered than already delivered plus
                    // planned now. For example, 10 ordered, 4 delivered and 5 planned gives 10 >
                    // 9, so the sale is pending.
                    if (!(_entregaAtual?.Entrega?.Finalizando() ?? false))
                    {
                        vendasParaEntregar.VendasEntrega.Pendente = vendasParaEntregar.ProdutosDaVenda.Any(n => n.Quantidade > n.QtdEntregaAtual + n.QtdEntregue);
                        vendasParaEntregar.VendasEntrega.Put();
                    }

                    foreach (var prod in vendasParaEntregar.ProdutosDaVenda)
                    {
                        // Products with a planned amount update their existing line or get a new
                        // one. New lines are added to ProdutosDaEntrega so that a later save
                        // updates them with Put instead of inserting them again.
                        if (prod.QtdEntregaAtual > 0)
                        {
                            var produtoJaCriado = vendasParaEntregar.ProdutosDaEntrega.FirstOrDefault(n => n.idVendasItens.Equals(prod.idVendasItens));
                            if (produtoJaCriado != null)
                            {
                                produtoJaCriado.Cancelado = false;
                                produtoJaCriado.Quantidade = prod.QtdEntregaAtual;
                                produtoJaCriado.Put();
                            }
                            else
                            {
                                var entregaProduto = new EntregaProdutos()
                                {
                                    Quantidade = prod.QtdEntregaAtual,
                                    Cancelado = false,
                                    DescricaoProduto = prod.DescricaoProduto,
                                    Finalizado = false,
                                    idEntregas = _entregaAtual?.Entrega?.idEntregas,
                                    idVendasEntrega = vendasParaEntregar.VendasEntrega.idVendasEntrega,
                                    idVendasItens = prod.idVendasItens
                                };

                                entregaProduto.Post();
                                vendasParaEntregar.ProdutosDaEntrega.Add(entregaProduto);
                            }
                        }
                        else
                        {
                            // A product set to zero is not deleted; its existing delivery line is
                            // marked as canceled.
                            var entregaProdutoExcluido = vendasParaEntregar.ProdutosDaEntrega.FirstOrDefault(n => n.idVendasItens.Equals(prod.idVendasItens));

                            if (entregaProdutoExcluido != null)
                            {
                                entregaProdutoExcluido.Cancelado = true;
                                entregaProdutoExcluido.Put();
                            }
                        }
                    }
                }

                //cancelar apenas para tirar da entrega, ja que podem ter sido removidas para excluidas
                foreach (var venda in vendasPendentes)
                {
                    // Sales in vendasPendentes have their link canceled and go back to pending.
                    // Every product line of theirs for this delivery is also canceled, so they can
                    // be picked for another delivery.
                    var insertOrUpdate = new EntregasVendas().GetChave(_entregaAtual?.Entrega?.idEntregas, venda.idVendasEntrega);
                    if (insertOrUpdate != null)
                    {
                        insertOrUpdate.Cancelado = true;
                        insertOrUpdate.Put();
                    }

                    venda.Pendente = true;
                    venda.Put();

                    var produtos = new EntregaProdutos().GetVendasEntrega(venda.idVendasEntrega, _entregaAtual?.Entrega?.idEntregas);

                    if (produtos?.Count > 0)
                    {
                        foreach (var cpf in produtos)
                        {
                            cpf.Cancelado = true;
                            cpf.Put();
                        }
                    }
                }

                // A recorded departure time decides the next action on the F5 button: arrival if
                // the delivery has left, departure if it has not.
                if (_entregaAtual?.Entrega?.DataSaida != null)
                {
                    Estilo.Estilo.BtnVerdeEscuro(buttonEntrega);
                    Estilo.Estilo.BtnCancelar(buttonCancelar);
                    buttonEntrega.Image = Properties.Resources.IconChegouDaEntrega;
                    buttonEntrega.Text = "Chegou da entrega [F5]";
                }
                else
                {
                    Estilo.Estilo.BtnLaranjaEscuro(buttonEntrega);
                    Estilo.Estilo.BtnCancelar(buttonCancelar);
                    buttonEntrega.Image = Properties.Resources.IconSaiuParaEntrega;
                    buttonEntrega.Text = "Saiu para entrega [F5]";
                }

                if (exibirMensagem)
                    MessageBoxPDV.Sucesso("Entrega salva com sucesso!");

                // Reached only when no exception occurred, so EntregaAlterada holds a delivery
                // that was saved.
                EntregaAlterada = _entregaAtual.Entrega;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Runs every check without stopping at the first failure, so one pass can show several
        /// messages, dialogs and error marks. The local variable controle keeps the first empty
        /// date picker so that focus goes there.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                bool validado = true;
                Control controle = null;

                ErroProvider.ErroProvider.Limpar(Controls);

                // validar se tem alguma venda selecionada
                if (!(vendasSelecionadas?.Count > 0))
                {
                    MessageBoxPDV.Atencao("Você deve selecionar pelo menos uma venda para entregar!");
                    validado = false;
                }
                else if (vendasSelecionadas.Where(n => !n.Vendas.Cancelado && n.ProdutosDaVenda.All(p => p.QtdEntregaAtual <= 0))?.Count() > 0)
                {
                    MessageBoxPDV.Atencao("Existem vendas sem quantidade de entrega preenchidas!\nConfira antes de continar!");
                    validado = false;
                }

                #region Validar se o entregador ou veiculo ja estão ocupados

                // A missing deliverer opens the selection dialog at once. Validation still fails
                // on this pass, even if one is chosen in that dialog.
                if (entregadorSelecionado == null)
                {
                    buttonSelecionarEntregador_Click(null, null);
                    validado = false;
                }
                else if (!string.IsNullOrEmpty(dateTimePickerPrevisaoVolta.Text.Trim()) && !string.IsNullOrEmpty(dateTimerPickerPrevisaoSaida.Text.Trim()))
                {
                    var entregaOcupada = new Model.ModelEntregas.Entregas()
                        .GetEntregadorOcupado(entregadorSelecionado.PessoaUsuario.IdUsuario,
                        dateTimerPickerPrevisaoSaida.Value, dateTimePickerPrevisaoVolta.Value);
                    if (entregaOcupada?.Count > 0)
                    {
                        entregaOcupada.RemoveAll(n => n.idEntregas == _entregaAtual?.Entrega?.idEntregas);
                    }
                    if (entregaOcupada?.Count > 0)
                    {
                        ExForm.Abrir(new FormEntregadorOcupado(entregaOcupada, entregadorSelecionado, false));
                        validado = false;
                    }
                }

                // The vehicle goes through the same steps as the deliverer: selection when
                // missing, then a busy check on the date window.
                if (_veiculoSelecionado == null)
                {
                    buttonSelecionarVeiculo_Click(null, null);
                    validado = false;
                }
                else if (!string.IsNullOrEmpty(dateTimePickerPrevisaoVolta.Text.Trim()) && !string.IsNullOrEmpty(dateTimerPickerPrevisaoSaida.Text.Trim()))
                {
                    var entregaOcupada = new Model.ModelEntregas.Entregas()
                        .GetVeiculoOcupado(_veiculoSelecionado.idVeiculoEmpresa,
                        dateTimerPickerPrevisaoSaida.Value, dateTimePickerPrevisaoVolta.Value);
                    if (entregaOcupada?.Count > 0)
                    {
                        entregaOcupada.RemoveAll(n => n.idEntregas == _entregaAtual?.Entrega?.idEntregas);
                    }
                    if (entregaOcupada?.Count > 0)
                    {
                        ExForm.Abrir(new FormEntregadorOcupado(entregaOcupada, _veiculoSelecionado));
                        validado = false;
                    }
                }
                #endregion

                // A null setting counts as required, so both forecast dates are mandatory unless
                // the setting is explicitly false.
                bool isObrigar = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.Entrega_ObrigarPrevisao ?? true;
                if (isObrigar && string.IsNullOrEmpty(dateTimerPickerPrevisaoSaida.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelPrevisaoSaida, "Preencha este campo");
                    validado = false;

                    // The departure field is checked before the return field, so when both are
                    // empty the departure picker gets focus.
                    if (controle == null)
                    {
                        controle = dateTimerPickerPrevisaoSaida;
                    }
                }

                if (isObrigar && string.IsNullOrEmpty(dateTimePickerPrevisaoVolta.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelPrevisaoEntrega, "Preencha este campo");
                    validado = false;

                    if (controle == null)
                    {
                        controle = dateTimePickerPrevisaoVolta;
                    }
                }

                controle?.Focus();

                return validado;
            }
            catch (Exception ex)
            {
                // An exception during validation is logged and treated as invalid, so the save
                // stops.
                LogPdv.Instance.Error(ex);
                return false;
            }

        }

        /// <summary>
        /// Applies the search text as the grid's find filter. When no rows are shown, the grid is
        /// hidden and a message with the search text appears instead.
        /// </summary>
        private void textBoxPesquisaVenda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewVendasEntregas.FindFilterText = textBoxPesquisaVenda.Text.Trim();
                // The row count comes from the view's layout info, which reflects only the rows
                // that remain after filtering.
                if ((gridViewVendasEntregas.GetViewInfo() as GridViewInfo).RowsInfo.Count == 0)
                {
                    gridControlVendasEntregas.Visible = false;
                    labelNenhumaVendaEncontrada.Text = "Nada encontrado para:\"" + textBoxPesquisaVenda.Text + "\"";
                    labelNenhumaVendaEncontrada.Visible = true;
                }
                else
                {
                    gridControlVendasEntregas.Visible = true;
                    labelNenhumaVendaEncontrada.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
