/*
 * Builds the delivery screen. Pending sales for the selected company are loaded into one grid, and
 * picked sales move into a second grid of selected sales. Map overlays are built for the company
 * and the delivery stops. The Load handler first decides whether the current delivery can still
 * take sales; if it can, it loads the pending list. Selecting or removing a sale then reshapes
 * both grids and the totals through FormatarGridProdutos, FormatarGridVendas and CalcularTotais.
 * These methods share the vendasPendentes, vendasSelecionadas and _entregaAtual fields and the
 * Carregando flag. Errors are logged through LogPdv and swallowed, and the overlay builders return
 * null when they fail.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using static OBTETIX.Apis.ApiVelvaTo;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.GeoLocalizacaoModel;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.Telas.Cadastros.Transporte;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EntregaCompleta = OBTETIX.Model.ModelNoBD.EntregaNoDB.EntregaCompleta;
using VendaCompletaEntrega = OBTETIX.Model.ModelNoBD.EntregaNoDB.VendaCompletaEntrega;

namespace OBTETIX.Telas.TelaEntregas
{
    /// <summary>
    /// Classe para o novo formulario das entregas
    /// </summary>
    public partial class FormNovaEntrega : Form
    {
        #region Metodos Mapa
        /// <summary>
        /// Returns an overlay with one orange marker per sale plus the driving route that Bing
        /// returns for company, every stop, then back to the company. It returns null if any stop
        /// cannot be geocoded or anything throws. It returns markers with no route when Bing gives
        /// nothing back.
        /// </summary>
        private GMapOverlay RetornarMarcacao(List<VendaCompletaEntrega> entregas)
        {
            try
            {
                GMapOverlay layerVendasEntrega = new GMapOverlay("RotaEntregas");
                layerVendasEntrega.Markers.Clear();
                layerVendasEntrega.Routes.Clear();
                // The overlay is new and its routes were just cleared, so the start point is the
                // first marker of PosicaoEmpresa. That overlay must hold at least one marker,
                // otherwise the exception is logged and null is returned.
                PointLatLng pointEmpresa = layerVendasEntrega.Routes.Count == 0 ? PosicaoEmpresa.Markers[0].Position : layerVendasEntrega.Routes.LastOrDefault().Points.LastOrDefault();

                // Decimal commas are turned into dots so a culture that formats -23,55 yields
                // "-23.55". Each waypoint is "lat,lng" and waypoints are joined by ";". With two
                // sales the final string is "company;stop1;stop2;company".
                string strDestino = $"{pointEmpresa.Lat.ToString().Replace(",", ".")},{pointEmpresa.Lng.ToString().Replace(",", ".")}";

                foreach (VendaCompletaEntrega vendaEntrega in entregas)
                {
                    var vendaEntregaInterno = vendaEntrega.VendasEntrega;
                    // The separator is added before each stop, so the string never ends with a
                    // stray ";" before the closing company point.
                    strDestino += ";";
                    // Only the address parts stored on the delivery row are copied, so geocoding
                    // depends entirely on those five fields.
                    Model.Pessoa.PessoaEndereco enderecoEntregaAdd = new Model.Pessoa.PessoaEndereco
                    {
                        Bairro = vendaEntregaInterno.Bairro,
                        Municipio = vendaEntregaInterno.Cidade,
                        UF = vendaEntregaInterno.UF,
                        Logradouro = vendaEntregaInterno.Endereco,
                        Numero = vendaEntregaInterno.NumeroEndereco
                    };
                    // A null geocode result becomes the default point (0,0), which the next check
                    // treats as a failure.
                    PointLatLng pointEntrega = RetornarPosicao(enderecoEntregaAdd) ?? new PointLatLng();

                    // One unresolved address aborts the whole overlay: markers already added are
                    // discarded and the caller gets null instead of a partial map.
                    if (pointEntrega.Lat == 0 && pointEntrega.Lng == 0) return null;

                    // The Tag carries idVendasEntrega so a marker can be matched back to its
                    // delivery row.
                    GMarkerGoogle marker = new GMarkerGoogle(pointEntrega, GMarkerGoogleType.orange_dot)
                    {
                        Tag = vendaEntregaInterno.idVendasEntrega
                    };
                    marker.ToolTip = new GMapToolTip(marker);
                    // The tooltip shows the client name on the first line and the street address
                    // on the second.
                    marker.ToolTipText = $"{vendaEntregaInterno.NomeCliente} \n{ vendaEntregaInterno.Endereco }";
                    layerVendasEntrega.Markers.Add(marker);

                    strDestino += $"{pointEntrega.Lat.ToString().Replace(",", ".")},{pointEntrega.Lng.ToString().Replace(",", ".")}";
                }

                // The company position is appended last, so the requested route is a round trip
                // ending where it started.
                strDestino += $";{PosicaoEmpresa.Markers[0].Position.Lat.ToString().Replace(",", ".")},{PosicaoEmpresa.Markers[0].Position.Lng.ToString().Replace(",", ".")}";
                // The whole waypoint string goes to the Bing wrapper in one call, and the response
                // is deserialized into BingMapsRoute.
                var rotaGmap = new Apis.ApiVelvaTo.Bing().Rota<BingMapsRoute>(strDestino);
                if (rotaGmap != null)
                {
                    // With no resource sets the overlay is returned with markers only and no route
                    // line.
                    if (rotaGmap.ResourceSets.Count <= 0) return layerVendasEntrega;
                    var points = new List<PointLatLng>();
                    var resources = rotaGmap.ResourceSets.FirstOrDefault();
                    // Only the first resource of the first set is read. The null-conditionals
                    // yield null when either is absent.
                    var pontosRota = resources?.Resources.FirstOrDefault()?.RoutePath.Line.Coordinates;

                    if (pontosRota != null)
                    {
                        // Every selected sale has Rota reset to zero whenever a path comes back,
                        // before the points are read.
                        vendasSelecionadas.ForEach(n => n.Rota = 0);
                        foreach (List<double> ponto in pontosRota)
                        {
                            // Each coordinate is a two-element list read as index 0 for latitude
                            // and index 1 for longitude.
                            points.Add(new PointLatLng(ponto[0], ponto[1]));
                        }
                    }
                    // If no path was returned, the points list is empty and an empty route is
                    // still added to the overlay.
                    GMapRoute route = new GMapRoute(points, "RotaEntrega");
                    layerVendasEntrega.Routes.Add(route);
                }
                return layerVendasEntrega;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds the company overlay, named after the company's IdPessoa, with a green marker at
        /// its geocoded address and the company name as tooltip. It returns null when the address
        /// cannot be geocoded or an exception is logged.
        /// </summary>
        private GMapOverlay RetornarMarcacaoEmpresa()
        {
            try
            {
                EmpresaSelecionada empresa = ConfiguracaoSistema.EmpresaSelecionada;
                GMapOverlay layerEmpresa = new GMapOverlay(empresa.Empresa.IdPessoa);

                layerEmpresa.Markers.Clear();
                // RetornarPosicao gives a nullable point; only a non-null result produces the
                // layer.
                PointLatLng? pointEmpresa = RetornarPosicao(empresa.PessoaEndereco);
                if (pointEmpresa != null)
                {
                    GMarkerGoogle marker = new GMarkerGoogle((PointLatLng)pointEmpresa, GMarkerGoogleType.green_big_go);
                    layerEmpresa.Markers.Add(marker);
                    marker.ToolTip = new GMapToolTip(marker);
                    marker.ToolTipText = empresa.pessoa.RazaoSocial;
                    return layerEmpresa;
                }
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        #endregion


        #region Metodos
        /// <summary>
        /// Shapes the pending-sales grid when it has rows: four visible columns in a fixed order,
        /// Portuguese captions, a date format and a plus button per row. With an empty or null list
        /// it hides the grid, shows a large gray message and disables the search box.
        /// </summary>
        private void FormatarGridVendas()
        {
            try
            {
                if (vendasPendentes?.Count > 0)
                {
                    // If the grid has not generated its columns yet, the method stops here and
                    // leaves visibility and labels as they were.
                    if (gridViewVendasEntregas.Columns.Count <= 0)
                    {
                        return;
                    }
                    gridViewVendasEntregas.OcultarColunas();
                    gridViewVendasEntregas.BloquearEdicao();
                    gridViewVendasEntregas.FontePadrao(_fonteGrid);

                    // VisibleIndex values 1 to 4 set the left-to-right order: date, client, city,
                    // district.
                    gridViewVendasEntregas.Columns["DataVenda"].VisibleIndex = 1;
                    gridViewVendasEntregas.Columns["NomeCliente"].VisibleIndex = 2;
                    gridViewVendasEntregas.Columns["Cidade"].VisibleIndex = 3;
                    gridViewVendasEntregas.Columns["Bairro"].VisibleIndex = 4;

                    gridViewVendasEntregas.Columns["DataVenda"].Caption = "Data Venda";
                    gridViewVendasEntregas.Columns["NomeCliente"].Caption = "Cliente";
                    gridViewVendasEntregas.Columns["Cidade"].Caption = "Cidade";
                    gridViewVendasEntregas.Columns["Bairro"].Caption = "Bairro";

                    gridViewVendasEntregas.Columns["DataVenda"].DisplayFormat.FormatType = FormatType.DateTime;
                    // A DataVenda value is shown like "05/03/2024 14:30", with a 24-hour clock.
                    gridViewVendasEntregas.Columns["DataVenda"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

                    // Each call clears the repository before the button is added again. The method
                    // runs after every selection and removal, so this keeps earlier repository
                    // items from staying behind.
                    gridControlVendasEntregas.RepositoryItems.Clear();
                    gridControlVendasEntregas.AddButton(gridViewVendasEntregas, SelecionarVendaClick, ButtonPredefines.Plus);

                    gridControlVendasEntregas.Visible = true;
                    // The hidden label is restyled small, dark red and top-left with "Nada
                    // encontrado para:". The empty-list branch below overrides it with the large
                    // gray centered message.
                    labelNenhumaVendaEncontrada.Visible = false;
                    labelNenhumaVendaEncontrada.Font = new Font("Segoe WP", 12);
                    labelNenhumaVendaEncontrada.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    labelNenhumaVendaEncontrada.TextAlign = ContentAlignment.TopLeft;
                    labelNenhumaVendaEncontrada.Text = @"Nada encontrado para:";
                    textBoxPesquisaVenda.Enabled = true;
                    gridViewVendasEntregas.RefreshData();
                }
                else
                {
                    gridControlVendasEntregas.Visible = false;
                    labelNenhumaVendaEncontrada.Visible = true;
                    labelNenhumaVendaEncontrada.Font = new Font("Segoe WP", 17);
                    labelNenhumaVendaEncontrada.ForeColor = Color.Gray;
                    labelNenhumaVendaEncontrada.TextAlign = ContentAlignment.MiddleCenter;
                    labelNenhumaVendaEncontrada.Text = @"Nenhuma entrega pendente";
                    textBoxPesquisaVenda.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The per-row plus button in the pending grid routes here, and the selection works on
        /// whichever row is focused.
        /// </summary>
        private void SelecionarVendaClick(object sender, EventArgs e)
        {
            SelecionarVenda();
        }

        /// <summary>
        /// Opens the transport search as a modal dialog, passing false. It reads
        /// TransportadoraSelecionada only after the dialog closes.
        /// </summary>
        private void SelecionarTrasportadora()
        {
            try
            {
                FormPesquisarTransporte form = new FormPesquisarTransporte(false);
                form.ShowDialog();
                var transporta = form.TransportadoraSelecionada;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region Eventos
        private void FormNovaEntrega_Load(object sender, EventArgs e)
        {
            // The access check runs before anything else is set up on the form.
            ValidarAcesso.ValidarForm(this);
            // InicioEdicao records when this editing session began.
            InicioEdicao = DateTime.Now;
            EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;
            labelEmpresaSelecionada.Text = $"{EmpresaSelecionada.Filial}-{EmpresaSelecionada.Razao}";
            buttonSelecionarEmpresa.BtnImageRemover(true);
            gridControlProdutos.ShowOnlyPredefinedDetails = false;
            // A delivery that has left, been delivered or been cancelled cannot take new sales.
            // The pending grid is replaced by a label that fills the panel and explains why.
            if (_entregaAtual?.Entrega?.DataSaida != null || _entregaAtual?.Entrega?.DataEntrega != null || _entregaAtual?.Entrega?.Cancelada == true)
            {
                gridControlVendasEntregas.Visible = false;
                labelNenhumaVendaEncontrada.Visible = true;
                labelNenhumaVendaEncontrada.AutoSize = false;
                labelNenhumaVendaEncontrada.Dock = DockStyle.Fill;
                labelNenhumaVendaEncontrada.Font = new Font("Segoe WP", 17);
                labelNenhumaVendaEncontrada.ForeColor = Color.Gray;
                labelNenhumaVendaEncontrada.TextAlign = ContentAlignment.MiddleCenter;
                // Cancellation is checked first, then delivery. The remaining case is a delivery
                // that has left but is not finished, which is the only one that calls
                // ValidarSalvar(false).
                if (_entregaAtual?.Entrega?.Cancelada == true)
                {
                    groupBoxStatusVenda.Enabled = false;
                    labelNenhumaVendaEncontrada.Text = @"Não é possivel incluir novas vendas em uma entrega cancelada!";
                }
                else if (_entregaAtual?.Entrega?.DataEntrega != null)
                {
                    labelNenhumaVendaEncontrada.Text = @"Não é possivel incluir novas vendas em uma entrega finalizada!";
                }
                else
                {
                    ValidarSalvar(false);
                    labelNenhumaVendaEncontrada.Text = @"Não é possivel incluir novas vendas em uma entrega em andamento!";
                }
                // The status filter, the search box and the company button are blocked in all
                // three locked cases.
                groupBoxStatusVenda.Enabled = false;
                textBoxPesquisaVenda.Enabled = false;
                buttonSelecionarEmpresa.Visible = false;
            }
            else
            {
                CarregarEntregasPendentes();
            }
            // A delivery with no id yet is new. Both pickers get the current time, but the
            // single-space CustomFormat makes them display blank.
            if (string.IsNullOrEmpty(_entregaAtual?.Entrega?.idEntregas))
            {
                dateTimePickerPrevisaoVolta.Value = DateTime.Now;

                dateTimerPickerPrevisaoSaida.Value = DateTime.Now;
                dateTimePickerPrevisaoVolta.CustomFormat = @" ";
                dateTimerPickerPrevisaoSaida.CustomFormat = @" ";
            }
            // Carregando is cleared before the status radio button is checked. SelecionarVenda
            // ignores clicks only while this flag is true.
            Carregando = false;

            // If the configuration or its setting is null, Ambas is used, so the "both" option is
            // checked.
            switch (ConfiguracaoSistema._configuracoes?.StatusVendaEntrega ?? StatusVendaEntrega.Ambas)
            {
                case StatusVendaEntrega.Aberto:
                    radioButtonEmAberto.Checked = true;
                    break;
                case StatusVendaEntrega.Encerrado:
                    radioButtonEncerradas.Checked = true;
                    break;
                case StatusVendaEntrega.Ambas:
                    radioButtonAmbos.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reloads the pending sales of the selected company, binds them, formats the grid, and
        /// drops any sale already chosen. The salvar parameter controls whether the save check runs
        /// after that removal.
        /// </summary>
        private void CarregarEntregasPendentes(bool salvar = true)
        {
            try
            {
                vendasPendentes = new VendasEntrega().GetPendentes(EmpresaSelecionada?.IdEmpresa);
                gridControlVendasEntregas.DataSource = vendasPendentes;
                FormatarGridVendas();
                if (vendasSelecionadas?.Count > 0)
                {
                    // Removal happens after binding the grid, so the grid is refreshed to show the
                    // filtered list.
                    vendasSelecionadas.ForEach(n => { vendasPendentes.RemoveAll(x => x.idVendas.Equals(n.Vendas.IdVendas)); });
                    gridViewVendasEntregas.RefreshData();
                    // ValidarSalvar(false) runs only when there were selected sales and salvar is
                    // true, which is the default.
                    if (salvar)
                    {
                        ValidarSalvar(false);
                    }
                }

                // Visibility is decided again after the removal, because removing selected sales
                // can empty a list that FormatarGridVendas saw as non-empty.
                if (vendasPendentes?.Count > 0)
                {
                    gridControlVendasEntregas.Visible = true;
                    labelNenhumaVendaEncontrada.Visible = false;
                }
                else
                {
                    gridControlVendasEntregas.Visible = false;
                    labelNenhumaVendaEncontrada.Visible = true;
                    labelNenhumaVendaEncontrada.Dock = DockStyle.Fill;
                    labelNenhumaVendaEncontrada.Font = new Font("Segoe WP", 17);
                    labelNenhumaVendaEncontrada.ForeColor = Color.Gray;
                    labelNenhumaVendaEncontrada.TextAlign = ContentAlignment.MiddleCenter;
                    labelNenhumaVendaEncontrada.Text = @"Nenhuma entrega pendente";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Moves the focused pending row into the selected list, then refreshes both grids, the
        /// totals and the button states. It does nothing while Carregando is set or when no row is
        /// focused.
        /// </summary>
        private void SelecionarVenda()
        {
            try
            {
                if (Carregando) return;
                VendasEntrega linha = gridViewVendasEntregas.GetFocusedRow() as VendasEntrega;
                if (linha == null) return;
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando dados...", false);
                // Both lists are created on first use, so the first selection works even when
                // nothing was loaded before.
                if (_entregasSelecionadas == null)
                {
                    _entregasSelecionadas = new List<VendasEntrega>();
                }
                if (vendasSelecionadas == null)
                {
                    vendasSelecionadas = new List<VendaCompletaEntrega>();
                }
                // If the sale is already in the selected list, only its delivery row is marked not
                // pending. Otherwise the full sale is loaded for the current delivery, and the
                // grid row is attached to it.
                if (vendasSelecionadas?.Any(n => linha != null && n.Vendas.IdVendas.Equals(linha.idVendas)) == true)
                {
                    vendasSelecionadas.FirstOrDefault(n => n.Vendas.IdVendas.Equals(linha.idVendas)).VendasEntrega.Pendente = false;
                }
                else
                {
                    var entregaAdicionar = new VendaCompletaEntrega().GetEntrega(linha.idVendas, _entregaAtual?.Entrega);

                    linha.Pendente = false;
                    entregaAdicionar.VendasEntrega = linha;
                    vendasSelecionadas.Add(entregaAdicionar);
                }

                // The row leaves the pending list by idVendasEntrega, which is narrower than the
                // sale-id match used when reloading.
                vendasPendentes.RemoveAll(n => n.idVendasEntrega.Equals(linha.idVendasEntrega));

                // After a selection, Save is highlighted while the delivery and cancel buttons
                // take the disabled style.
                buttonSalvar.BtnAzulEscuro();
                buttonEntrega.BtnDesativado();
                buttonCancelar.BtnDesativado();
                FormatarGridProdutos();
                FormatarGridVendas();
                CalcularTotais();
                // The route button is shown only while the map control itself is visible.
                buttonRota.Visible = gMapControlEntregas.Visible;
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                // The finally block also closes the wait screen when an exception was logged
                // before the close in the try body.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Binds and shapes the selected-sales grid. The list is bound only once, so later changes
        /// to that same list show after RefreshData. The per-row button depends on whether the
        /// delivery can still be edited.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {
                if (vendasSelecionadas?.Count > 0)
                {
                    if (gridControlProdutos.DataSource == null)
                        gridControlProdutos.DataSource = vendasSelecionadas;
                    gridControlProdutos.Visible = true;
                    labelNenhumaVenda.Visible = false;
                    gridViewProdutos.BloquearEdicao();
                    gridViewProdutos.OcultarColunas();
                    gridViewProdutos.FontePadrao(_fonteGrid);
                    gridViewProdutos.Columns["NumeroVenda"].VisibleIndex = 1;
                    gridViewProdutos.Columns["ClienteVenda"].VisibleIndex = 2;
                    gridViewProdutos.Columns["CidadeVenda"].VisibleIndex = 3;
                    gridViewProdutos.Columns["ValorVenda"].VisibleIndex = 4;
                    gridViewProdutos.Columns["DataVenda"].VisibleIndex = 5;
                    gridViewProdutos.Columns["TotalFrete"].VisibleIndex = 6;

                    gridControlProdutos.RepositoryItems.Clear();

                    // When editing is allowed, rows get a delete button. Otherwise a "Confirmar
                    // entrega" button appears only while the delivery reports Finalizando.
                    if (_podeEditar)
                    {
                        gridControlProdutos.AddButton(gridViewProdutos, RemoverVendaClick, ButtonPredefines.Delete);
                    }
                    else
                    {
                        if (_entregaAtual?.Entrega?.Finalizando() == true)
                        {
                            gridControlProdutos.AddButton(gridViewProdutos, ConfirmarEntregaClick, ButtonPredefines.Plus, null, 30, "Confirmar entrega");
                        }
                    }
                    gridViewProdutos.RefreshData();
                }
                else
                {
                    gridControlProdutos.Visible = false;
                    labelNenhumaVenda.Visible = true;
                }
                // AtualizarDataSourceGrid runs whether or not any sales are selected.
                AtualizarDataSourceGrid();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sets whether the focused sale is finished. Products still owing quantity keep it
        /// pending; otherwise it becomes finalized.
        /// </summary>
        private void ConfirmarEntregaClick(object sender, EventArgs e)
        {
            try
            {
                var linha = gridViewProdutos.GetFocusedRow() as VendaCompletaEntrega;
                if (linha == null) return;
                // The question is asked only when some product with a current delivery quantity
                // has QtdFoiEntregue of zero. Any answer but Yes expands the row's detail and
                // stops.
                if (linha.ProdutosDaVenda.Where(n => n.QtdEntregaAtual > 0).Any(n => n.QtdFoiEntregue == 0) && MessageBoxPDV.Pergunta("Existem produtos nessa venda que não foram entregues?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                {
                    gridViewProdutos.ExpandMasterRow(gridViewProdutos.FocusedRowHandle);
                    return;
                }

                // For example, a product with QtdFaltaEntregar of 2 keeps the sale pending and
                // unfinished. Only when every product owes zero is the sale marked finished.
                if (linha.ProdutosDaVenda.Any(n => n.QtdFaltaEntregar > 0))
                {
                    linha.VendasEntrega.Pendente = true;
                    linha.VendasEntrega.Finalizada = false;
                }
                else
                {
                    linha.VendasEntrega.Pendente = false;
                    linha.VendasEntrega.Finalizada = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void RemoverVendaClick(object sender, EventArgs e)
        {
            try
            {
                // The direct cast throws if the focused row is of another type, and that exception
                // is logged below.
                VendaCompletaEntrega linha = (VendaCompletaEntrega)gridViewProdutos.GetFocusedRow();
                RemoverVenda(linha, true);
                // The map screen is refreshed after the removal so the grids and totals reflect
                // the shorter list.
                AtualizarTelaMapa();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reformats both grids and the totals after the selection changes. When sales remain, the
        /// route button follows the map's visibility; when none remain, MarcarDesmarcarMapa is
        /// called instead.
        /// </summary>
        private void AtualizarTelaMapa()
        {
            try
            {
                FormatarGridProdutos();
                FormatarGridVendas();
                CalcularTotais();
                if (vendasSelecionadas?.Count > 0)
                {
                    buttonRota.Visible = gMapControlEntregas.Visible;
                }
                else
                {
                    MarcarDesmarcarMapa();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion
    }
}
