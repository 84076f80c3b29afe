/*
 * Sets up a delivery form. The form either opens an empty delivery, loads a saved one by id, or
 * takes one that is passed in. It then shows the delivery on screen: status labels and button
 * styles, the driver and vehicle, the planned dates, the sales grids, the totals and a map centred
 * on the company. _entregaAtual holds the loaded delivery, and _podeEditar records whether it may
 * still be changed. Both constructors must create the company marker before IniciarMapa, and must
 * load the delivery before closing the wait screen and attaching the grid's context menu.
 * RetornarPosicao turns a customer address into map coordinates, using stored values first and the
 * Bing geocoding call after that.
 */
#undef EmProducao
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using GMap.NET;
using GMap.NET.Internals;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Newtonsoft.Json;
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.GeoLocalizacaoModel;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaEntregas
{
    public partial class FormNovaEntrega : Form
    {
        /// <summary>
        /// Rows that back the pending-sales grid. The "Marcar como Finalizada" menu action removes
        /// rows from this list by idVendasEntrega.
        /// </summary>
        private List<Model.ModelEntregas.VendasEntrega> vendasPendentes = new List<Model.ModelEntregas.VendasEntrega>();
        private List<Model.ModelEntregas.VendasEntrega> _entregasSelecionadas;
        private Model.ModelNoBD.EntregaNoDB.EntregaCompleta _entregaAtual = new EntregaCompleta();
        /// <summary>
        /// Built by RetornarMarcacaoEmpresa in each constructor before IniciarMapa runs. When it is
        /// null, IniciarMapa hides the map and the route button and shows the map-failure label
        /// instead.
        /// </summary>
        private readonly GMapOverlay PosicaoEmpresa;
        private UsuarioSelecionado entregadorSelecionado;
        private Model.ModelEntregas.VeiculoEmpresa _veiculoSelecionado;
        private decimal _distanciaTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit editTextGrid =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private readonly Font _fonteGrid = new Font("Segoe WP", 10);
        private readonly Font _fonteEdicao = new Font("Segoe WP", 14, FontStyle.Bold);

        /// <summary>
        /// Retorna o estado das entregas ativas para o delivery juntamente com informações da venda.
        /// </summary>
        List<Model.ModelNoBD.EntregaNoDB.VendaCompletaEntrega> _vendasSelecionadas { get; set; }
        /// <summary>
        /// The setter backs up _entregaAtual, not the list it receives, and it runs only when the
        /// list is assigned. Items added to the list later do not trigger a backup. In
        /// ParseEntregaTela the backup therefore runs once, when the list is first created and
        /// before any sale is added.
        /// </summary>
        private List<Model.ModelNoBD.EntregaNoDB.VendaCompletaEntrega> vendasSelecionadas
        {
            get => _vendasSelecionadas;
            set
            {
                _vendasSelecionadas = value;
                ControleEntrega.Backup(_entregaAtual);
            }
        }

        public Model.ModelEntregas.Entregas EntregaAlterada { get; internal set; }
        public DateTime InicioEdicao { get; private set; }
        public EmpresaSelecionada EmpresaSelecionada { get; private set; }
        /// <summary>
        /// Starts true. ParseEntregaTela sets it to false for a cancelled, departed or returned
        /// delivery, and then uses it to show or hide the selection and registration buttons and to
        /// enable the date pickers.
        /// </summary>
        private bool _podeEditar = true;
        public bool Carregando = true;
        public FormNovaEntrega(string idEntrega)
        {
            // The designer controls must exist before the marker is built and the map is
            // configured. The map must be ready before CarregarEntrega, which can draw routes.
            InitializeComponent();
            PosicaoEmpresa = RetornarMarcacaoEmpresa();
            IniciarMapa();
            // buttonCancelar gets the disabled style first and then the cancel style, so the
            // cancel style is the one left in place.
            Estilo.Estilo.BtnDesativado(buttonCancelar);
            Estilo.Estilo.BtnDesativado(buttonEntrega);
            Estilo.Estilo.BtnCancelar(buttonCancelar);
            // With an empty id, _entregaAtual stays the empty EntregaCompleta from the field
            // initializer, and no status logic runs.
            if (!String.IsNullOrEmpty(idEntrega))
            {
                CarregarEntrega(idEntrega);
            }
            // Closes the wait screen opened by IniciarMapa. This also covers the case where
            // IniciarMapa left it open by exiting through its catch.
            TelaEspera.TelaEspera.Fechar();
            IniciarContextMenu();

            if (_entregaAtual?.Entrega != null && !String.IsNullOrEmpty(idEntrega))
            {
                // Marks the delivery as in use once more, after ParseEntregaTela has already done
                // so. This happens only when an id was given and an Entrega was loaded.
                _entregaAtual.Entrega.MarcarUso(true);
            }


            // A cancelled or finalized delivery turns the cancel button back to the disabled
            // style, replacing the cancel style applied earlier.
            if (_entregaAtual?.Entrega?.Cancelada == true || _entregaAtual?.Entrega?.Finalizada == true)
            {
                Estilo.Estilo.BtnDesativado(buttonCancelar);
            }
        }

        /// <summary>
        /// Uses the given object as it is, without reloading it from the database. Unlike the other
        /// constructor, it does not apply the disabled style to buttonCancelar first.
        /// </summary>
        public FormNovaEntrega(Model.ModelNoBD.EntregaNoDB.EntregaCompleta entrega)
        {
            InitializeComponent();
            Estilo.Estilo.BtnDesativado(buttonEntrega);
            Estilo.Estilo.BtnCancelar(buttonCancelar);

            PosicaoEmpresa = RetornarMarcacaoEmpresa();
            IniciarMapa();
            _entregaAtual = entrega;
            ParseEntregaTela();
            TelaEspera.TelaEspera.Fechar();
            IniciarContextMenu();
        }

        void IniciarContextMenu()
        {
            #region GridVendasEnteregas Menu

            try
            {
                ContextMenu contextMenu1 = new ContextMenu();
                contextMenu1.MenuItems.Add("Marcar como Finalizada", delegate (Object ee, EventArgs ss)
                {
                    // Uses the focused grid row. With no focused row, the action does nothing.
                    var linha = (Model.ModelEntregas.VendasEntrega)gridViewVendasEntregas.GetFocusedRow();
                    if (linha == null)
                    {
                        return;
                    }
                    // Only "Sim" (Yes) goes ahead. Any other answer leaves the row and its
                    // database record unchanged.
                    if (MessageBoxPDV.Pergunta("Marcar a entrega como finalizada não vai afetar outros lugares do sistema.\n" +
                    "Ela apenas vai parar de aparecer nesta lista!\n" +
                    "Gostaria de continuar?",
                        "Entrega para \"" + linha.NomeCliente + "\"",
                                MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                    {
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Removendo entrega da lista...");
                        linha.Finalizada = true;
                        // Saves the Finalizada flag first. RemoveAll then drops every pending row
                        // that shares this idVendasEntrega, and the grids and totals are rebuilt
                        // from what is left.
                        linha.Put();
                        vendasPendentes.RemoveAll(n => n.idVendasEntrega.Equals(linha.idVendasEntrega));
                        FormatarGridProdutos();
                        FormatarGridVendas();
                        CalcularTotais();
                        // The route button follows the map's visibility, so it stays hidden when
                        // the map could not start.
                        buttonRota.Visible = gMapControlEntregas.Visible;
                        TelaEspera.TelaEspera.Fechar();
                    }
                    return;
                });

                gridControlVendasEntregas.ContextMenu = contextMenu1;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }

            #endregion
        }
        private void CarregarEntrega(string idEntrega)
        {
            try
            {
                // If Get throws, the assignment is skipped and the empty initial EntregaCompleta
                // stays in place. If Get returns null, ParseEntregaTela returns at once and the
                // screen stays blank.
                _entregaAtual = new EntregaCompleta().Get(idEntrega);
                ParseEntregaTela();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        private void ParseEntregaTela()
        {
            try
            {
                if (_entregaAtual == null)
                {
                    return;
                }
                _entregaAtual.Entrega.MarcarUso(true);
                //Marcar como cancelada 
                if (_entregaAtual?.Entrega?.Cancelada == true)
                {
                    // A cancelled delivery locks every action button, hides the bulk quantity
                    // buttons and blocks editing.
                    labelStatus.Text = "Entrega cancelada " + _entregaAtual?.Entrega?.DataCancelamento?.ToString("dd/MM/yyyy HH:mm");
                    labelStatus.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    Estilo.Estilo.BtnDesativado(buttonCancelar);
                    Estilo.Estilo.BtnDesativado(buttonSalvar);
                    Estilo.Estilo.BtnDesativado(buttonEntrega);
                    buttonIgualarQuantidades.Visible = false;
                    buttonTudoEntregue.Visible = false;
                    _podeEditar = false;
                }
                //Caminhão ainda não chegou
                if (_entregaAtual?.Entrega?.DataSaida != null
                    && !_entregaAtual.Entrega.Cancelada == true)
                {
                    labelSaida.Text = "Saiu " + _entregaAtual?.Entrega?.DataSaida?.ToString("dd/MM/yyyy HH:mm");

                    // Example: with DataSaida set and DataEntrega null, the status reads
                    // "Aguardando retorno..." and the main button becomes "Chegou da entrega
                    // [F5]". If DataEntrega is also set, the next block replaces the status with
                    // "Entrega finalizada!" in green.
                    _podeEditar = false;
                    labelStatus.Text = "Aguardando retorno...";
                    if (_entregaAtual?.Entrega?.DataEntrega == null)
                    {
                        Estilo.Estilo.BtnVerdeEscuro(buttonEntrega);
                        Estilo.Estilo.BtnCancelar(buttonCancelar);
                        buttonEntrega.Image = Properties.Resources.IconChegouDaEntrega;
                        buttonEntrega.Text = "Chegou da entrega [F5]";
                        buttonIgualarQuantidades.Visible = false;

                        buttonTudoEntregue.Visible = true;
                    }
                }
                //Caminhão retornou da entrega
                if (_entregaAtual?.Entrega?.DataEntrega != null
                    && !_entregaAtual.Entrega.Cancelada == true)
                {
                    // Reached only for a delivery that is not cancelled and has a return date. It
                    // disables the actions that the departure block may have turned on just before
                    // it.
                    labelEntregue.Text = "Retorno " + _entregaAtual?.Entrega?.DataEntrega?.ToString("dd/MM/yyyy HH:mm");
                    Estilo.Estilo.BtnDesativado(buttonCancelar);
                    Estilo.Estilo.BtnDesativado(buttonSalvar);
                    Estilo.Estilo.BtnDesativado(buttonEntrega);
                    buttonIgualarQuantidades.Visible = false;
                    buttonTudoEntregue.Visible = false;
                    _podeEditar = false;
                    labelStatus.Text = "Entrega finalizada!";
                    labelStatus.ForeColor = Estilo.Estilo.VerdeEscuro;
                }
                //Preenche dados do usuario
                if (_entregaAtual?.Entrega != null)
                {
                    // This runs after the three status blocks, so _podeEditar already holds its
                    // final value when the button visibility below is set.
                    entregadorSelecionado = new Model.ModelNoBD.UsuarioSelecionado().Get(_entregaAtual?.Entrega.idUsuarioEntrega);
                    textBoxEntregador.Text = entregadorSelecionado.Pessoa.RazaoSocial;
                    buttonSelecionarEntregador.Visible = _podeEditar;
                    buttonCadastrarVeiculo.Visible = _podeEditar;
                    _veiculoSelecionado = new VeiculoEmpresa().GetById(_entregaAtual?.Entrega.idVeiculoEmpresa);
                    textBoxVeiculoUtilizado.Text = _veiculoSelecionado.Marca + " " + _veiculoSelecionado.Modelo + " " + _veiculoSelecionado.Cor + " - " + _veiculoSelecionado.Placa;
                    buttonSelecionarVeiculo.Visible = _podeEditar;
                    buttonCadastrarUsuario.Visible = _podeEditar;

                    if (_entregaAtual?.Entregas?.Count > 0)
                    {
                        // The list is null on the first parse. Creating it goes through the
                        // setter, which triggers one backup.
                        if (vendasSelecionadas == null)
                        {
                            vendasSelecionadas = new List<Model.ModelNoBD.EntregaNoDB.VendaCompletaEntrega>();
                        }

                        foreach (var entrega in _entregaAtual?.Entregas)
                        {
                            // Clears the finalized and pending flags on each loaded sale before it
                            // is added to the selected list.
                            entrega.VendasEntrega.Finalizada = false;
                            entrega.VendasEntrega.Pendente = false;
                            vendasSelecionadas.Add(entrega);
                        }
                        // A stored distance greater than zero draws the map markers. Otherwise
                        // only the route button's visibility is updated, following the map.
                        if (_entregaAtual?.Entrega?.Distancia > 0)
                        {
                            MarcarDesmarcarMapa();
                        }
                        else
                        {
                            buttonRota.Visible = gMapControlEntregas.Visible;
                        }
                    }
                    if (_entregaAtual.Entrega.DataPrevisaoSaida != null)
                    {
                        // The picker's value is changed only when a planned date exists. Otherwise
                        // it keeps the value it already had.
                        dateTimerPickerPrevisaoSaida.Value = _entregaAtual.Entrega.DataPrevisaoSaida ?? DateTime.Now;
                    }

                    dateTimerPickerPrevisaoSaida.Enabled = _podeEditar;
                    if (_entregaAtual.Entrega.DataPrevisaoEntrega != null)
                    {
                        dateTimePickerPrevisaoVolta.Value = _entregaAtual.Entrega.DataPrevisaoEntrega ?? DateTime.Now;
                    }
                }
                // This sits outside the Entrega check, so the return-date picker is locked or
                // unlocked even when no Entrega exists. The departure picker is handled only
                // inside that check.
                dateTimePickerPrevisaoVolta.Enabled = _podeEditar;
                #region Produtos
                FormatarGridProdutos();
                #endregion


                #region Vendas

                FormatarGridVendas();

                #endregion
                #region Totais
                CalcularTotais();
                #endregion


            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Returns null when the street is empty, when the lookup finds no point, or when any
        /// exception occurs, so callers cannot tell these cases apart.
        /// </summary>
        PointLatLng? RetornarPosicao(Model.Pessoa.PessoaEndereco pessoaEndereco)
        {
            try
            {

                if (string.IsNullOrEmpty(pessoaEndereco.Logradouro))
                {
                    return null;
                }
                //Verifica se já tem na memoria
                double latitude = Double.TryParse(pessoaEndereco.Latitude ?? "0", out double x) ? x : 0;
                double longitude = Double.TryParse(pessoaEndereco.Longitude ?? "0", out double y) ? y : 0;
                if (latitude != 0 && longitude != 0)
                {
                    return new PointLatLng { Lat = latitude, Lng = longitude };
                }

                //Busca na API
                var resultado = new Apis.ApiVelvaTo.Bing().Coordenadas<BingMapsData>(pessoaEndereco.Logradouro + " "
                    + pessoaEndereco.Numero + " "
                    + pessoaEndereco.Municipio + " "
                    + pessoaEndereco.UF + " "
                    + pessoaEndereco.Bairro);
                // The query joins street, number, city, state and district with spaces. A null
                // response or an empty resource list leads to null.
                if (resultado != null)
                {
                    var resultadoSigle = resultado.resourceSets.FirstOrDefault();
                    var resultadoSinglePoint = resultadoSigle?.resources.FirstOrDefault()?.point;
                    if (resultadoSinglePoint != null)
                    {
                        // The first coordinate is read as latitude and the second as longitude.
                        // They are written back to the address as strings so the next call can
                        // reuse them.
                        latitude = Double.TryParse(resultadoSinglePoint.coordinates[0].ToString()??"0", out double t) ? t : 0;
                        longitude = Double.TryParse(resultadoSinglePoint.coordinates[1].ToString() ?? "0", out double d) ? d : 0;
                        pessoaEndereco.Latitude = latitude.ToString();
                        pessoaEndereco.Longitude = longitude.ToString();
                        // The coordinates are saved to the database only for an address that has
                        // an id. Otherwise they stay only on the object in memory.
                        if (!string.IsNullOrEmpty(pessoaEndereco.IdEndereco))
                        {
                            pessoaEndereco.Put(true);
                        }
                        return new PointLatLng { Lat = latitude, Lng = longitude };
                    }
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }

        }


        /// <summary>
        /// Shows the wait screen while the map provider, cache mode, zoom limits and company
        /// overlay are set up. It is closed here on success.
        /// </summary>
        private void IniciarMapa()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Iniciando Mapa");
                if (PosicaoEmpresa != null)
                {
                    if (String.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.ProvedorMapa))
                    {
                        // When no provider is configured, GoogleMap's name is used and written
                        // back to the configuration file, so this happens only once.
                        ConfiguracaoSistema._configuracoes.ProvedorMapa = GMapProviders.GoogleMap.Name;
                        ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
                    }
                    labelProvedor.Text = ConfiguracaoSistema._configuracoes.ProvedorMapa.SepararLetrasMaiuculas().ToUpperFirst();
                    // Looks up the provider by the configured name from GMap.NET's provider list.
                    gMapControlEntregas.MapProvider = GMapProviders.List.FirstOrDefault(n => n.Name == ConfiguracaoSistema._configuracoes.ProvedorMapa);
                    // Tiles come from the server and are stored in GMap.NET's cache.
                    GMap.NET.GMaps.Instance.Mode = GMap.NET.AccessMode.ServerAndCache;
                    gMapControlEntregas.MaxZoom = 20;
                    gMapControlEntregas.MinZoom = 2;

                    //Colocando no mapa posição da empresa
                    gMapControlEntregas.Overlays.Add(PosicaoEmpresa);
                    // Centres the map on the first marker of the company overlay, at zoom 14.
                    gMapControlEntregas.Position = PosicaoEmpresa?.Markers[0]?.Position ?? new PointLatLng(0, 0);
                    gMapControlEntregas.Zoom = 14;
                    gMapControlEntregas.HoldInvalidation = true;
                    labelFalhaNoMapa.Visible = false;
                    gMapControlEntregas.Visible = true;
                }
                else
                {
                    labelFalhaNoMapa.Visible = true;
                    buttonRota.Visible = false;
                    gMapControlEntregas.Visible = false;
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                // The wait screen is not closed here. Both constructors call TelaEspera.Fechar
                // afterwards.
                LogPdv.Instance.Error(e);
            }
        }
    }
}
