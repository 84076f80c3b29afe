/*
 * Manages the product and service lists of a service order screen: it removes or cancels a service
 * row, reopens a service for editing, adds products through a dialog, and binds and formats the
 * product grid. Every method works on the shared ServicoAtual object and then reloads the matching
 * grid with CarregarServicos or CarregarProdutos, so the grids follow the in-memory lists. Service
 * edits are wrapped in a backup of ServicoAtual that is restored when the edit dialog reports
 * discarded changes. Each handler logs exceptions instead of letting them propagate.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico : Form
    {
        /// <summary>
        /// Removes the focused service from the order, after the user confirms, by one of two paths
        /// depending on whether the service row already has a stored link to the order.
        /// </summary>
        private void CancelarServico(object sender, EventArgs e)
        {

            try
            {
                ServicoExibicao servicoFocado = (ServicoExibicao)gridViewServicos.GetFocusedRow();
                if (servicoFocado == null)
                {
                    return;
                }

                var resposta = MessageBoxPDV.Pergunta($@"Deseja realmente remover {servicoFocado.DescricaoServico} desta ordem de serviço?");
                if (resposta != DialogResult.Yes)
                {
                    return;
                }

                // Takes the first service whose IdProdutoServico matches the focused row; if none
                // matches, the null result leads into the removal branch, which then removes
                // nothing.
                var servicoParaCancelar = ServicoAtual.Servicos.FirstOrDefault(n => n.IdProdutoServico.Equals(servicoFocado.IdProdutoServico));
                // A service without IdOrdemDeServicoProdutoServico is treated as never saved and
                // is dropped from memory; RemoveAll drops every entry with that id, not just the
                // first.
                if (string.IsNullOrEmpty(servicoParaCancelar?.IdOrdemDeServicoProdutoServico))
                {
                    ServicoAtual.Servicos.RemoveAll(n => n.IdProdutoServico.Equals(servicoFocado.IdProdutoServico));
                }
                else
                {
                    // A stored service is kept in the list and only flagged as cancelled; Put
                    // persists the flag, and the object is written back at the index it was found
                    // at.
                    int index = ServicoAtual.Servicos.IndexOf(servicoParaCancelar);
                    servicoParaCancelar.Cancelado = true;
                    servicoParaCancelar.Put();
                    ServicoAtual.Servicos[index] = servicoParaCancelar;
                }

                CarregarServicos();
                // _descartarAlteracoes is set to false only when the order already has an
                // IdOrdemDeServico; for a new order the flag keeps its value.
                if (!string.IsNullOrEmpty(ServicoAtual?.OrdemDeServico?.IdOrdemDeServico))
                {
                    _descartarAlteracoes = false;
                }
            }
            catch (System.Exception ex)
            {
                // Errors are only logged, so a failed Put leaves the grid as it was before the
                // reload.
                LogPdv.Instance.Error(ex);
            }


        }

        /// <summary>
        /// Opens the service editor only on a double click, and only while the order is neither
        /// cancelled nor finalized; a null OrdemDeServico passes both checks.
        /// </summary>
        private void gridViewServicos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks != 2)
                {
                    return;
                }
                if (ServicoAtual.OrdemDeServico?.Cancelado == true || ServicoAtual.OrdemDeServico?.Finalizado == true)
                {
                    return;
                }

                ServicoExibicao servicoFocado = (ServicoExibicao)gridViewServicos.GetFocusedRow();
                if (servicoFocado == null)
                {
                    return;
                }

                // This can be null when no service matches, and it is passed to the dialog
                // unchanged.
                var servicoEditarLista = ServicoAtual.Servicos.FirstOrDefault(n => n.IdProdutoServico.Equals(servicoFocado.IdProdutoServico));

                // The old backup is cleared and a new one taken before the dialog opens, so that a
                // restore returns exactly the state from before this edit.
                OBTETIX.Telas.Util.ControleServico.LimparBackup();
                OBTETIX.Telas.Util.ControleServico.Backup(ServicoAtual);
                var formAdicionarServico = new FormAdicionarServico(ServicoAtual, servicoEditarLista);
                formAdicionarServico.ShowDialog();
                // When the dialog reports discarded changes, ServicoAtual is replaced by the
                // backup instead of keeping whatever the dialog changed.
                if (formAdicionarServico._descartarAlteracoes)
                {
                    this.ServicoAtual = OBTETIX.Telas.Util.ControleServico.RestaurarBackup();
                }

                CarregarServicos();
                if (!string.IsNullOrEmpty(ServicoAtual?.OrdemDeServico?.IdOrdemDeServico))
                {
                    _descartarAlteracoes = false;
                }

            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void buttonAddProduto_Click(object sender, EventArgs e)
        {
            SelecionarProduto();
        }

        private void SelecionarProduto()
        {
            try
            {

                // Creates an empty ServicoCompleto so that the product dialog always receives an
                // object to add to.
                if (this.ServicoAtual == null)
                {
                    this.ServicoAtual = new ServicoCompleto();
                }

                var formAdicionarProduto = new FormAdicionarProduto(this.ServicoAtual, null);
                formAdicionarProduto.ShowDialog();
                // Only when the dialog changed something are finishing blocked and the Iniciar and
                // Imprimir buttons disabled, followed by a reload of the product grid.
                if (formAdicionarProduto.Alterado)
                {
                    StatusBotaoFinalizar = false;
                    OBTETIX.Estilo.Estilo.BtnDesativado(buttonIniciar);
                    OBTETIX.Estilo.Estilo.BtnDesativado(buttonImprimir);
                    CarregarProdutos();
                }

                // A form shown with ShowDialog is not disposed on close, so it is disposed here.
                formAdicionarProduto.Dispose();

            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void CarregarProdutos()
        {
            try
            {
                // A null Produtos list makes the comparison null > 0, which is false, so the code
                // takes the empty-list branch.
                if (ServicoAtual?.Produtos?.Where(n => !n.Cancelado).ToList().Count > 0)
                {
                    // The lambda captures this counter; because ToList runs the projection once,
                    // the rows get Indice values 0, 1, 2, and so on in list order.
                    int indice = 0;

                    // Builds one anonymous row per non-cancelled product. Quantidade becomes text
                    // with the unit's CasasDecimais (2 gives "N2", so 1.5 shows as 1.50). Total is
                    // price × quantity − discount + surcharge, with null discount and surcharge
                    // treated as 0: price 10, quantity 3, discount 5 and no surcharge give 25.
                    gridControlProdutos.DataSource = ServicoAtual.Produtos
                                                               .Where(n => !n.Cancelado)
                                                               .Select(n => new
                                                               {
                                                                   IdProduto = n.IdProduto,
                                                                   IdProdutoGrade = n.idProdutoGrade,
                                                                   IdOrdemDeServicoProduto = n.IdOrdemDeServicoProduto,
                                                                   Chamada = new ProdutoChamada().GetIdProduto(n.IdProduto).Chamada,
                                                                   DescricaoProduto = n.DescricaoProduto,
                                                                   PrecoVenda = n.PrecoVenda,
                                                                   Quantidade = n.Quantidade.ToString($"N{(new ProdutoUnidade().GetIdProduto(n.IdProduto)?.CasasDecimais ?? 0)}"),
                                                                   ValorDesconto = n.ValorDesconto,
                                                                   ValorAcrescimo = n.ValorAcrescimo,
                                                                   Total = (n.PrecoVenda * n.Quantidade) - (n.ValorDesconto ?? 0) + ((n.ValorAcrescimo ?? 0)),
                                                                   Indice = indice++
                                                               })
                                                               .ToList();

                    // Formatting runs after binding because the grid columns are generated from
                    // the anonymous row's properties.
                    FormatarGridProdutos();
                    labelNenhumProduto.Visible = false;
                    gridControlProdutos.Visible = true;

                }
                else
                {
                    labelNenhumProduto.Visible = true;
                    gridControlProdutos.Visible = false;
                    // Assigning DBNull clears the previous binding so that no stale rows remain.
                    gridControlProdutos.DataSource = System.DBNull.Value;
                }

                // Totals are recalculated in both branches, including when the list is empty.
                CalcularTotais();

            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void FormatarGridProdutos()
        {
            try
            {

                //Propriedades do gridView
                ExGrid.BloquearEdicao(gridViewProdutos);
                ExGrid.FontePadrao(gridViewProdutos, fontLista);
                // All columns are hidden first; the VisibleIndex assignments below bring back only
                // the listed ones, so the id columns and Indice stay hidden.
                ExGrid.OcultarColunas(gridViewProdutos);

                //Só precisa rodar esse codigo uma vez
                if (gridControlProdutos.RepositoryItems?.Count == 0)
                {
                    // The button column is added only while the grid has no repository items, so
                    // rebinding the grid does not add a second button; clicking it calls
                    // CancelarProduto.
                    ExGrid.AddButton(gridControlProdutos, gridViewProdutos, CancelarProduto, (DevExpress.XtraEditors.Controls.ButtonPredefines)10, width: 30);
                }

                gridViewProdutos.Columns["Chamada"].VisibleIndex = 1;

                gridViewProdutos.Columns["DescricaoProduto"].VisibleIndex = 2;
                gridViewProdutos.Columns["DescricaoProduto"].Caption = "Descrição do Produto";

                gridViewProdutos.Columns["PrecoVenda"].VisibleIndex = 3;
                gridViewProdutos.Columns["PrecoVenda"].Caption = "Preço de Venda";
                gridViewProdutos.Columns["PrecoVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewProdutos.Columns["PrecoVenda"].DisplayFormat.FormatString = "C";

                gridViewProdutos.Columns["Quantidade"].VisibleIndex = 4;
                // Quantidade is already formatted text from the projection, so no format string is
                // set here.
                gridViewProdutos.Columns["Quantidade"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                gridViewProdutos.Columns["ValorDesconto"].VisibleIndex = 5;
                gridViewProdutos.Columns["ValorDesconto"].Caption = "Valor do Desconto";
                gridViewProdutos.Columns["ValorDesconto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewProdutos.Columns["ValorDesconto"].DisplayFormat.FormatString = "C";

                gridViewProdutos.Columns["ValorAcrescimo"].VisibleIndex = 6;
                gridViewProdutos.Columns["ValorAcrescimo"].Caption = "Valor do Acréscimo";
                gridViewProdutos.Columns["ValorAcrescimo"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewProdutos.Columns["ValorAcrescimo"].DisplayFormat.FormatString = "C";

                gridViewProdutos.Columns["Total"].VisibleIndex = 7;
                gridViewProdutos.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewProdutos.Columns["Total"].DisplayFormat.FormatString = "C";


                //Propriedades do botao
                gridViewProdutos.Columns.Last().Visible = true;

                // Columns.Last() is taken to be the button column; it stays clickable unless the
                // order is finalized or cancelled, and it is also clickable when there is no
                // order.
                gridViewProdutos.Columns.Last().OptionsColumn.AllowEdit = (ServicoAtual?.OrdemDeServico?.Finalizado != true && ServicoAtual?.OrdemDeServico?.Cancelado != true);
                // Places the button after the Total column.
                gridViewProdutos.Columns.Last().VisibleIndex = 8;


            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
