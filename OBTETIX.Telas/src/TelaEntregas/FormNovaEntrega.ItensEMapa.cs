/*
 * Builds the delivery form's sales and product grids, its totals panel, its route map, its
 * keyboard shortcuts and its pickers for driver and vehicle, all working on shared form state such
 * as vendasSelecionadas, vendasPendentes, _entregaAtual and the overlays of gMapControlEntregas.
 * Removing a sale changes the selected and pending lists and the button styles, so the user must
 * save before going on. Route drawing rebuilds every map overlay, sums the route distances into
 * _distanciaTotal and then calls CalcularPrevisaoDeRetorno. Expanding a product row sets up the
 * nested items grid, whose draw, edit and style handlers all switch on whether the current
 * delivery is Finalizando.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DFe.Classes;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.Entrega;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.Telas.Cadastros.CadVeiculoEmpresa;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static OBTETIX.Dialogos.MessageBoxPDV;
using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;

namespace OBTETIX.Telas.TelaEntregas
{
    public partial class FormNovaEntrega : Form
    {
        #region Vendas Grid
        /// <summary>
        /// Takes a sale out of the current delivery. A sale that is not cancelled goes back to the
        /// pending list, unless voltarParaPendente is false. For a cancelled sale, the stored
        /// delivery–sale link is marked Cancelado instead and written back with Put.
        /// </summary>
        private void RemoverVenda(VendaCompletaEntrega venda, bool voltarParaPendente = true)
        {
            try
            {
                if (venda == null) return;

                // Set before the branch, so the entry is flagged pending whether or not it is
                // re-added to vendasPendentes.
                venda.VendasEntrega.Pendente = true;

                // A missing Vendas record counts as not cancelled, so the sale takes the
                // return-to-pending path.
                var vendasCancelada = venda.Vendas?.Cancelado ?? false;

                if (!vendasCancelada)
                {
                    if (voltarParaPendente) vendasPendentes.Add(venda.VendasEntrega);
                }
                else
                {
                    // The link is looked up by the current delivery id and this sale's
                    // idVendasEntrega. If no delivery is loaded yet, the id passed is null.
                    var vendasNaEntregaCancelada = new EntregasVendas().GetChave(_entregaAtual?.Entrega?.idEntregas, venda.VendasEntrega.idVendasEntrega);

                    if (vendasNaEntregaCancelada != null)
                    {
                        vendasNaEntregaCancelada.Cancelado = true;
                        vendasNaEntregaCancelada.Put();
                    }
                }
                // The change has not been stored yet: Salvar is styled as the active button while
                // Entrega and Cancelar are greyed out until a save.
                OBTETIX.Estilo.Estilo.BtnAzulEscuro(buttonSalvar);
                OBTETIX.Estilo.Estilo.BtnDesativado(buttonEntrega);
                OBTETIX.Estilo.Estilo.BtnDesativado(buttonCancelar);

                gridViewVendasEntregas.RefreshData();

                // Removal is by idVendasEntrega rather than by reference, so every entry carrying
                // the same id is removed from the selection.
                vendasSelecionadas.RemoveAll(n => n.VendasEntrega.idVendasEntrega.Equals(venda.VendasEntrega.idVendasEntrega));
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        #endregion
        #region Produtos Grid

        private void AtualizarDataSourceGrid()
        {
            try
            {
                gridViewProdutos.RefreshData();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        #endregion
        #region Total

        /// <summary>
        /// Fills the summary labels from vendasSelecionadas. For example, two sales with 3 and 5
        /// items to deliver show "2" sales and "8" products. Money values use the "C" currency
        /// format of the current culture.
        /// </summary>
        private void CalcularTotais()
        {
            try
            {
                if (vendasSelecionadas?.Count > 0)
                {
                    labelQtdVendas.Text = string.Format("{0}", vendasSelecionadas?.Count);

                    labelQuantidadeProduto.Text = string.Format("{0}", vendasSelecionadas?.Sum(n => n.TotalItensEntrega()));

                    labelValorTotal.Text = vendasSelecionadas.Sum(n => n.TotalLiquidoEntrega()).ToString("C") ?? "";

                    labelValorFrete.Text = string.Format("{0:C}", _vendasSelecionadas.Sum(n => n.TotalFreteEntrega));
                }
                else
                {
                    // With no selection, every label returns to zero. This is the only place that
                    // resets the distance label, which is otherwise set only by route drawing.
                    labelQtdVendas.Text = "0";
                    labelQuantidadeProduto.Text = "0";
                    labelDistanciaTotal.Text = "0,00 KM";
                    labelValorTotal.Text = "R$0,00";
                    labelValorFrete.Text = "R$0,00";
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        #endregion

        #region Mapa
        /// <summary>
        /// Rebuilds the route map from the selected sales, shows the total distance and updates the
        /// expected return time.
        /// </summary>
        private void MarcarDesmarcarMapa()
        {
            try
            {
                // Exits only when buttonRota is hidden or disabled and the form is not in its
                // Carregando state, so routes can still be drawn during loading even with the
                // button unavailable.
                if (!buttonRota.Visible || !buttonRota.Enabled) if (!Carregando) return;

                OBTETIX.TelaEspera.TelaEspera.Exibir("Aguarde...", "Calculando percurso...", false);

                // All overlays are dropped first, so routes from an earlier selection never add to
                // the new distance total.
                gMapControlEntregas.Overlays.Clear();

                var vetor = RetornarMarcacao(vendasSelecionadas);

                // A null overlay means the route service could not be reached. The message is
                // shown, and the finally block still closes the wait screen on this early return.
                if (vetor == null)
                {
                    MessageBoxPDV.Atencao("Ocorreu uma falha ao se conectar com nosso servidor e calcular as rotas, por favor, tente novamente mais tarde!");
                    return;
                }

                gMapControlEntregas.Overlays.Add(vetor);

                // PosicaoEmpresa is added after the route overlay, so the company marker is drawn
                // on top of the delivery points.
                gMapControlEntregas.Overlays.Add(PosicaoEmpresa);

                var marcadoresList = new List<GMapOverlay>();

                marcadoresList.Add(PosicaoEmpresa);

                var marcadores = vetor.Markers.ToList();

                CalcularRotas(marcadoresList);

                // Centres the map on the first delivery marker. When there are no markers, the map
                // keeps its current position.
                if (vetor.Markers.Count > 0)
                    gMapControlEntregas.Position = vetor.Markers[0].Position;

                // Adds up the route distances of every overlay, which GMap reports in kilometres,
                // and passes the sum through Arredondar(2). For example, routes of 3.456 and 1.2
                // add up to 4.656 before that call.
                _distanciaTotal = ((decimal)gMapControlEntregas.Overlays.Sum(n => n.Routes.Sum(r => r.Distance))).Arredondar(2);

                labelDistanciaTotal.Text = string.Format("{0} KM", _distanciaTotal);

                CalcularPrevisaoDeRetorno();

                // The route button is hidden once the map is drawn, so it must be shown again
                // before the next calculation through the button.
                buttonRota.Visible = false;

                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
            finally
            {
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
        }
        private void CalcularRotas(List<GMapOverlay> marcadores)
        {
        }

        /// <summary>
        /// Closes the wait screen as soon as an overlay is added to the map.
        /// </summary>
        private void Overlays_CollectionChanged(object sender, GMap.NET.ObjectModel.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == GMap.NET.ObjectModel.NotifyCollectionChangedAction.Add) OBTETIX.TelaEspera.TelaEspera.Fechar();
        }

        /// <summary>
        /// Opens the user search dialog. Only a confirmed choice replaces entregadorSelecionado and
        /// the driver text box, so cancelling keeps the previous driver.
        /// </summary>
        private void buttonSelecionarEntregador_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarUsuario tela = new FormPesquisarUsuario(true, true);
                tela.ShowDialog();

                if (tela.UsuarioSelecionado != null)
                {
                    entregadorSelecionado = tela.UsuarioSelecionado;
                    textBoxEntregador.Text = entregadorSelecionado.Pessoa.RazaoSocial;
                }

                tela.Dispose();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        #endregion
        /// <summary>
        /// Ctrl+P prints the romaneio and Ctrl+R redraws the route. Without Ctrl: Esc closes the
        /// form, F5 runs the delivery button, F3 validates and saves, and F4 runs the cancel
        /// button.
        /// </summary>
        private void FormADMEntregas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
                switch (e.KeyCode)
                {
                    case Keys.P: ImprimirRomaneio(); break;
                    case Keys.R: MarcarDesmarcarMapa(); break;
                }
            else
                switch (e.KeyCode)
                {
                    case Keys.Escape: Close(); break;
                    case Keys.F5: buttonEntrega_Click(null, null); break;
                    case Keys.F3: ValidarSalvar(true); break;
                    case Keys.F4: buttonCancelar_Click(null, null); break;
                }
        }
        /// <summary>
        /// Prints or previews the detailed romaneio for the current delivery. It needs a delivery
        /// id and a DataSaida, meaning the delivery has already left.
        /// </summary>
        private void ImprimirRomaneio()
        {
            try
            {
                if (string.IsNullOrEmpty(_entregaAtual.Entrega.idEntregas)) return;

                if (_entregaAtual?.Entrega?.DataSaida == null) return;

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Gerando romaneio...");

                // Loads the full delivery record for printing from its id, so the report is built
                // from stored data and not from the unsaved grid state.
                var entregaCompleta = new EntregaCompleta().GetImpressao(_entregaAtual.Entrega.idEntregas);

                OBTETIX.TelaEspera.TelaEspera.Fechar();

                NotaListaEntregaDetalhada nota = new NotaListaEntregaDetalhada(new List<EntregaCompleta> {entregaCompleta});

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Imprimindo...", false);

                // The report's Visualizar setting picks on-screen preview or direct printing. The
                // wait screen is closed first either way, so it cannot cover a dialog.
                if (nota.Visualizar)
                {
                    TelaEspera.TelaEspera.Fechar();

                    nota.Preview();
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();

                    // Printing goes through ControleImpressao with a failure message and targets
                    // the printer named in _configuracoes.
                    ControleImpressao.Imprimir(this, "Falha ao imprimir Entrega", () =>
                    {
                        nota.Imprimir(_configuracoes.NomeImpressora);
                    });
                }

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }
        /// <summary>
        /// Opens the vehicle picker. On a confirmed choice it stores the vehicle and shows it as
        /// "Marca Modelo Cor - Placa", for example "Fiat Uno Branco - ABC1234".
        /// </summary>
        private void buttonSelecionarVeiculo_Click(object sender, EventArgs e)
        {
            try
            {
                FormSelecionarVeiculoEmpresa tela = new FormSelecionarVeiculoEmpresa(true);
                tela.ShowDialog();

                if (tela.VeiculoSelecionado != null)
                {
                    _veiculoSelecionado = tela.VeiculoSelecionado;
                    textBoxVeiculoUtilizado.Text = _veiculoSelecionado.Marca + ' ' + _veiculoSelecionado.Modelo + ' ' + _veiculoSelecionado.Cor + " - " + _veiculoSelecionado.Placa;
                }

                tela.Dispose();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }
        #region Cadastro Usuarios
        private void buttonCadastrarVeiculo_Click(object sender, EventArgs e)
        {
            new FormVeiculoEmpresa().Abrir(this);
        }
        private void buttonCadastrarUsuario_Click(object sender, EventArgs e)
        {
            new OBTETIX.Telas.Cadastros.Usuario.CadastroDeUsuario(true, true).Abrir(this);
        }
        #endregion
        #region Grids

        #region GridProdutos
        /// <summary>
        /// Runs when a product row is expanded. It sets up the nested items grid, meaning detail
        /// view 0, with its columns, captions, formats and handlers.
        /// </summary>
        private void gridViewProdutos_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                int rowHandlemaster = gridViewProdutos.FocusedRowHandle;
                // Group rows have no detail view, so they are skipped before GetDetailView is
                // called.
                if (gridViewProdutos.IsGroupRow(e.RowHandle)) return;
                gridViewItens = gridViewProdutos.GetDetailView(e.RowHandle, 0) as GridView;

                var gridViewProdutosEntrega = gridViewProdutos.GetDetailView(e.RowHandle, 1);

                gridViewItens.OcultarColunas();

                gridViewItens.BloquearEdicao();

                gridViewItens.FontePadrao(_fonteGrid);

                gridViewItens.ViewCaption = "Produtos da Venda";

                var colunaDescProduto = gridViewItens.Columns["DescricaoProduto"];

                colunaDescProduto.VisibleIndex = 1;
                colunaDescProduto.Caption = "Descrição";

                #region Colunas Padrão
                // The sold, already delivered and remaining columns appear only while the delivery
                // is open, or when there is no delivery yet, which the null-coalescing treats as
                // open.
                if (_entregaAtual?.Entrega?.Aberta() ?? true)
                {
                    var colunaQuantidade = gridViewItens.Columns["Quantidade"];

                    colunaQuantidade.VisibleIndex = 2;
                    colunaQuantidade.Caption = "Qtd.Vendida";
                    colunaQuantidade.DisplayFormat.FormatString = "n0";

                    var colunaQtdEntregue = gridViewItens.Columns["QtdEntregue"];

                    colunaQtdEntregue.VisibleIndex = 3;
                    colunaQtdEntregue.Caption = "Qtd. já Entregue";
                    colunaQtdEntregue.DisplayFormat.FormatString = "n0";

                    var colunaQtdFaltaEntregar = gridViewItens.Columns["QtdFaltaEntregar"];

                    colunaQtdFaltaEntregar.VisibleIndex = 4;
                    colunaQtdFaltaEntregar.Caption = "Restante";
                    colunaQtdFaltaEntregar.DisplayFormat.FormatString = "n0";
                }
                #endregion

                var colunaQtdEntregaAtual = gridViewItens.Columns["QtdEntregaAtual"];

                colunaQtdEntregaAtual.VisibleIndex = 5;
                // Whether the current delivery quantity can be edited depends on _podeEditar. The
                // grid editor editTextGrid is shared with the QtdFoiEntregue column.
                colunaQtdEntregaAtual.OptionsColumn.AllowEdit = _podeEditar;
                colunaQtdEntregaAtual.ColumnEdit = editTextGrid;
                colunaQtdEntregaAtual.DisplayFormat.FormatString = "n0";

                // While finalizing, the current quantity is what left on the route, and the
                // editable QtdFoiEntregue column records what actually arrived.
                if (_entregaAtual?.Entrega?.Finalizando() ?? false)
                {
                    colunaQtdEntregaAtual.Caption = "Qtd. Saiu para entrega";
                    
                    var gridViewColunaQtdFoiEntregue = gridViewItens.Columns["QtdFoiEntregue"];
                    
                    gridViewColunaQtdFoiEntregue.Caption = "Qtd. foi entregue";
                    gridViewColunaQtdFoiEntregue.VisibleIndex = 6;
                    gridViewColunaQtdFoiEntregue.OptionsColumn.AllowEdit = true;
                    gridViewColunaQtdFoiEntregue.ColumnEdit = editTextGrid;
                    gridViewColunaQtdFoiEntregue.AppearanceCell.Font = _fonteEdicao;
                    gridViewColunaQtdFoiEntregue.DisplayFormat.FormatString = "n0";

                }
                else
                {
                    // Outside finalizing, a delivery that has a DataEntrega labels the column
                    // "Quantidade", and any other delivery labels it "Entregar".
                    var dataEntrega = _entregaAtual? .Entrega?.DataEntrega;

                    if (dataEntrega != null)
                        colunaQtdEntregaAtual.Caption = "Quantidade";
                    else
                        colunaQtdEntregaAtual.Caption = "Entregar";

                    colunaQtdEntregaAtual.AppearanceCell.Font = _fonteEdicao;
                }

                var colunaValorVenda = gridViewItens.Columns["PrecoVenda"];

                colunaValorVenda.VisibleIndex = 7;
                colunaValorVenda.Caption = "R$ Venda";
                colunaValorVenda.DisplayFormat.FormatType = FormatType.Numeric;
                colunaValorVenda.DisplayFormat.FormatString = "n2";

                var colunaPercentualDesconto = gridViewItens.Columns["PercentualDesconto"];

                colunaPercentualDesconto.VisibleIndex = 8;
                colunaPercentualDesconto.Caption = "% Desconto";
                colunaPercentualDesconto.DisplayFormat.FormatType = FormatType.Numeric;
                colunaPercentualDesconto.DisplayFormat.FormatString = "n2";

                // The handlers are attached to whatever detail view GetDetailView returns, each
                // time a row is expanded.
                gridViewItens.CustomDrawCell += GridViewItens_CustomDrawCell;

                gridViewItens.CellValueChanged += GridViewItens_CellValueChanged;

                gridViewItens.RowCellStyle += GridViewItens_RowCellStyle;

                gridViewItens.ShowingEditor += GridViewItens_ShowingEditor;

                gridViewItens.RefreshData();
                gridViewItens.Focus();

                // Fixes the height of the expanded detail area at 150.
                gridViewProdutos.DetailHeight = 150;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        #endregion

        #region GridItens
        /// <summary>
        /// Shows each quantity column with the item's own number of decimal places. For example,
        /// with CasasDecimais 3 the value 2.5 shows as "2.500" in the current culture's format. The
        /// cast expects the cell to hold a decimal.
        /// </summary>
        private void GridViewItens_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                var item = (VendasItensEntrega)(sender as GridView).GetRow(e.RowHandle);

                if (e.Column.Name.Equals("colQuantidade") || e.Column.Name.Equals("colQtdEntrega") || e.Column.Name.Equals("colQtdFaltaEntregar") || e.Column.Name.Equals("colQtdEntregue") || e.Column.Name.Equals("colQtdFoiEntregue") || e.Column.Name.Equals("colQtdEntregaAtual"))
                    e.DisplayText = ((decimal)e.CellValue).ToString(string.Format("N{0}", item.CasasDecimais));
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        /// <summary>
        /// Blocks editing of a row that has nothing left to handle. While finalizing, that is a row
        /// whose QtdEntregaAtual is zero or less; otherwise, a row whose QtdFaltaEntregar is zero.
        /// </summary>
        private void GridViewItens_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                var item = (sender as GridView).GetFocusedRow() as VendasItensEntrega;

                if (_entregaAtual?.Entrega?.Finalizando() ?? false)
                    e.Cancel = item.QtdEntregaAtual <= 0;
                else
                    e.Cancel = item.QtdFaltaEntregar == 0;

                if (!e.Cancel)
                {
                    // Because editTextGrid is shared by the editable columns, its numeric mask is
                    // set again for every row before editing, using that row's CasasDecimais, so
                    // the user cannot type more decimals than the item allows.
                    editTextGrid.Mask.MaskType = MaskType.Numeric;
                    editTextGrid.Mask.EditMask = string.Format("N{0}", item.CasasDecimais);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Colours item rows by progress. Rows with nothing to handle are light grey. While
        /// finalizing, a row whose delivered amount equals the amount sent out is dark green; any
        /// other row keeps the default colour.
        /// </summary>
        private void GridViewItens_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var item = (sender as GridView).GetRow(e.RowHandle) as VendasItensEntrega;

                if (_entregaAtual?.Entrega?.Finalizando() ?? false)
                {
                    if (item.QtdEntregaAtual == 0)
                    {
                        e.Appearance.ForeColor = OBTETIX.Estilo.Estilo.CinzaClaro;
                    }
                    else
                    {
                        if (item.QtdFoiEntregue == item.QtdEntregaAtual)
                            e.Appearance.ForeColor = OBTETIX.Estilo.Estilo.VerdeEscuro;
                    }
                }
                else
                {
                    if (item.QtdFaltaEntregar == 0)
                    {
                        e.Appearance.ForeColor = OBTETIX.Estilo.Estilo.CinzaClaro;
                    }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        #endregion

        #endregion
    }
}
