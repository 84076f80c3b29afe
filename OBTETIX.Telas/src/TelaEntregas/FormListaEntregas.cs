/*
 * Lists deliveries with filters and lets the user open, reopen, unlock and print them. Every
 * status label, the Filtrar button and F3 end in Pesquisar, which turns the current filter state
 * (status string, date range, picked city, bairro, client, courier, company and number) into
 * Dapper parameters, binds the result to the grid and refreshes both counters. The pick buttons
 * toggle: a first click opens a search dialog and keeps the choice in a field, a second click
 * clears it, and the new value is only applied on the next search. Before an entry is opened for
 * editing, PossoUsar checks its in-use flag in the database and sets it; the grid's context menu
 * can clear a flag that was left set. Selection changes decide whether the orange button creates a
 * new delivery or reopens the selected one, through EntregaEditavel.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Dapper;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Ionic.Zip;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.Entrega;
using OBTETIX.Model;
using OBTETIX.Model.ConsultaEntrega;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;
using Entrega = OBTETIX.ImpressaoDocumento.Entrega;    
#endregion

#nullable enable
namespace OBTETIX.Telas.TelaEntregas
{
   public partial class FormListaEntregas : Form
   {
       /// <summary>
       /// Status filter that Pesquisar maps to one boolean parameter: "Abertas", "Finalizadas",
       /// "Canceladas", "EmAndamento" or "EmUso"; an empty string adds no status parameter, so
       /// every status is returned.
       /// </summary>
       private string _statusConsultar;

       public Model.ModelNoBD.ClienteSelecionado? _clienteSelecionado { get; private set; }

       private Model.Produto.ProdutoServico? _servicoSelecionado;
       private Model.ModelNoBD.UsuarioSelecionado? _entregadorSelecionado;

       //==== Lista de entregas
       private List<Model.ConsultaEntrega.ConsultaEntregas>? entregas;

       private Model.Municipios? _municipioSelecionado;
       private OBTETIX.Model.Bairros? _bairroSelecionado;
       /// <summary>
       /// Set by gridViewOS_SelectionChanged only when exactly one selected row has a departure
       /// date, no return date and is not cancelled; while set, buttonNovo reopens that delivery
       /// instead of creating one. Pesquisar resets it to null.
       /// </summary>
       public Model.ConsultaEntrega.ConsultaEntregas? EntregaEditavel { get; private set; }
       /// <summary>
       /// Company filter for the list and the pending counter; null means all branches, because
       /// Pesquisar then sends no idEmpresa.
       /// </summary>
       public Model.ModelNoBD.EmpresaSelecionada? EmpresaSelecionada { get; private set; }

       /// <summary>
       /// Default view: open deliveries from one month ago to now, filtered by the configured
       /// company. The first search runs here, before Load, so the grid is already filled when the
       /// form appears.
       /// </summary>
       public FormListaEntregas()
       {
          InitializeComponent();
          Estilo.Estilo.BtnDesativado(buttonImprimirLista);
          dateEditDataFim.DateTime = DateTime.Now;
          dateEditDataInicio.DateTime = DateTime.Now.AddMonths(-1);
          _statusConsultar = "Abertas";
          AcertarBordaLabel(labelAbertas);
          EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;
          Pesquisar();
       }

       /// <summary>
       /// With Pendentes true, shows in-progress deliveries by forecast date over the past year;
       /// otherwise open deliveries forecast for today. Both paths tick the forecast checkbox, so
       /// Get filters on forecast dates instead of actual ones.
       /// </summary>
       public FormListaEntregas(bool Pendentes)
       {
          InitializeComponent();
          Estilo.Estilo.BtnDesativado(buttonImprimirLista);
          dateEditDataFim.DateTime = DateTime.Now;
          checkBoxDataPrevisao.Checked = true;
          if (Pendentes)
          {
             _statusConsultar = "EmAndamento";
             AcertarBordaLabel(labelEmAndamento);
             dateEditDataInicio.DateTime = DateTime.Now.AddYears(-1);
          }
          else
          {
             _statusConsultar = "Abertas";
             AcertarBordaLabel(labelAbertas);
             dateEditDataInicio.DateTime = DateTime.Now;
          }

          EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;
          Pesquisar();
       }

       private void FormListaEntregas_Load(object sender, EventArgs e)
       {
          // Without the Pro license the form shows a notice and disposes itself before any other
          // setup runs.
          if (!LicencaAtivacao.ProdutoPro)
          {
             MessageBoxPDV.OpcaoIndisponivel("Entregas");
             Dispose();
             return;
          }

          ValidarAcesso.ValidarForm(this);
          // Read again from the configuration so the company text box matches the filter that the
          // constructor's search used.
          EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;
          textBoxEmpresa.Text = EmpresaSelecionada.Filial + "-" + EmpresaSelecionada.Razao;
          // Puts the button in its "remove" state, so the first click clears the company (all
          // branches) instead of opening the picker.
          Estilo.Estilo.BtnImageRemover(buttonSelecionarEmpresa, false);
          // A null setting counts as false and hides the pick-up button.
          buttonNovaRetirada.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComReservaDeMercadoria
                                       ?? false;
          DesmarcarContextUSO();
          // Runs after the context menu is attached; a delivery restored from a backup is opened
          // for editing before the user can reach the list.
          AbrirBackup();
       }

       /// <summary>
       /// Attaches the grid context menu with a single item at index 0; OpcoesDoGrid depends on
       /// that position and hides the item on each popup unless the focused delivery is marked in
       /// use.
       /// </summary>
       private void DesmarcarContextUSO()
       {
          try
          {
             var menu = new System.Windows.Forms.ContextMenu();
             menu.MenuItems.Add("Desmarcar EM USO", this.DesmarcarEmUso);
             menu.Popup += this.OpcoesDoGrid;
             gridControlEntregas.ContextMenu = menu;
          }
          catch (Exception ex)
          {
             throw ex;
          }
       }

       /// <summary>
       /// Takes the context menu off the grid while an entry is being edited, so the in-use flag
       /// can't be cleared from this list during that time.
       /// </summary>
       private void LimparContextUSO()
       {
          try
          {
             gridControlEntregas.ContextMenu = null;
          }
          catch (Exception ex)
          {
             throw ex;
          }
       }

       private void AbrirBackup()
       {
          try
          {
             // A non-null entry with an Entrega inside is treated as unsaved work and opened in
             // the editor; the list is searched again afterwards.
             var entregaCompleta = ControleEntrega.RestaurarBackup();
             if (entregaCompleta?.Entrega != null)
             {
                ExForm.Abrir(new FormNovaEntrega(entregaCompleta));
                this.Pesquisar();
             }

             // Always cleared once this runs without an exception, whether or not a delivery was
             // restored, so the same backup is offered only once.
             ControleEntrega.LimparBackup();
          }
          catch (Exception ex)
          {
             throw ex;
          }
       }

       /// <summary>
       /// Receives keys before the focused control because the form has KeyPreview on. Handlers are
       /// called with null arguments, so they must not read sender or e.
       /// </summary>
       private void FormListaOrdemDeServico_KeyDown(object sender, KeyEventArgs e)
       {
          // With Control held only P is handled; Control with F3/F5/F6/Escape does nothing.
          if (e.Control)
          {
             if (e.KeyCode == Keys.P)
             {
                buttonImprimirLista_Click(null, null); //Controle + P
             }
          }
          else
             switch (e.KeyCode)
             {
                case Keys.Escape:
                   Close();
                   break;
                case Keys.F3:
                   buttonFiltrar_Click(null, null);
                   break;
                case Keys.F5:
                   buttonNovo_Click(null, null);
                   break;
                case Keys.F6:
                   buttonNovaRetirada_Click(null, null);
                   break;
             }
       }

       /// <summary>
       /// Resets the border on all six status labels and then draws one on the chosen label; the
       /// order matters because the chosen label is one of the six.
       /// </summary>
       private void AcertarBordaLabel(Label label)
       {
          labelAbertas.BorderStyle = BorderStyle.None;
          labelLegendaCancelada.BorderStyle = BorderStyle.None;
          labelFinalizadas.BorderStyle = BorderStyle.None;
          labelLegendaTodas.BorderStyle = BorderStyle.None;
          labelEmAndamento.BorderStyle = BorderStyle.None;
          labelStatusEmUso.BorderStyle = BorderStyle.None;
          label.BorderStyle = BorderStyle.FixedSingle;
       }

       #region Legendas/Filtros

       /// <summary>
       /// Each status label sets the filter string, marks itself and searches again right away,
       /// unlike the pick buttons, which wait for Filtrar.
       /// </summary>
       private void labelAbertas_Click(object sender, EventArgs e)
       {
          _statusConsultar = "Abertas";
          AcertarBordaLabel(labelAbertas);
          Pesquisar();
       }

       private void labelFinalizadas_Click(object sender, EventArgs e)
       {
          _statusConsultar = "Finalizadas";
          AcertarBordaLabel(labelFinalizadas);
          Pesquisar();
       }

       private void labelLegendaCancelada_Click(object sender, EventArgs e)
       {
          _statusConsultar = "Canceladas";
          AcertarBordaLabel(labelLegendaCancelada);
          Pesquisar();
       }

       private void labelLegendaTodas_Click(object sender, EventArgs e)
       {
          // An empty status makes Pesquisar add no status parameter, so every status is listed.
          _statusConsultar = String.Empty;
          AcertarBordaLabel(labelLegendaTodas);
          Pesquisar();
       }

       /// <summary>
       /// Builds the query parameters only for filters that are set, so each missing filter leaves
       /// its parameter out of the query. Exceptions are logged and the grid keeps its earlier
       /// contents.
       /// </summary>
       private void Pesquisar()
       {
          try
          {
             var parameters = new DynamicParameters();
             // An empty date editor sends no date bound; the text is checked because DateTime
             // keeps a value even when the editor is cleared.
             if (!String.IsNullOrEmpty(dateEditDataInicio.Text))
                parameters.Add("@DataInicio"
                   , dateEditDataInicio.DateTime
                   , DbType.DateTime
                   , ParameterDirection.Input
                   , null
                   , null
                   , null);

             if (!String.IsNullOrEmpty(dateEditDataFim.Text))
                parameters.Add("@DataFim"
                   , dateEditDataFim.DateTime
                   , DbType.DateTime
                   , ParameterDirection.Input
                   , null
                   , null
                   , null);

             if (_municipioSelecionado != null)
             {
                parameters.Add("@Cidade"
                   , _municipioSelecionado.NomeMunicipio
                   , DbType.String
                   , ParameterDirection.Input
                   , null
                   , null
                   , null);
                parameters.Add("@UF"
                   , _municipioSelecionado.UF
                   , DbType.String
                   , ParameterDirection.Input
                   , null
                   , null
                   , null);
             }

             if (_bairroSelecionado != null)
             {
                parameters.Add("@Bairro"
                   , _bairroSelecionado.Bairro
                   , DbType.String
                   , ParameterDirection.Input
                   , null
                   , null
                   , null);
             }

             // Zero is the NumericUpDown minimum and means no number filter; for example 0 sends
             // nothing, while 153 sends @Numero = 153.
             if (!String.IsNullOrEmpty(numericUpDownNumeroEntrega.Text) &&
                 numericUpDownNumeroEntrega.Value > 0)
                parameters.Add("@Numero"
                   , numericUpDownNumeroEntrega.Value
                   , DbType.Int32
                   , ParameterDirection.Input
                   , null
                   , null
                   , null);

             if (_clienteSelecionado != null)
                parameters.Add("@IdCliente"
                   , _clienteSelecionado.PessoaCliente.IdCliente
                   , DbType.String
                   , ParameterDirection.Input
                   , null
                   , null
                   , null);

             if (_servicoSelecionado != null)
                parameters.Add("@IdProdutoServico"
                   , _servicoSelecionado.IdProdutoServico
                   , DbType.String
                   , ParameterDirection.Input
                   , null
                   , null
                   , null);

             if (_entregadorSelecionado != null)
                parameters.Add("@IdUsuario"
                   , _entregadorSelecionado.PessoaUsuario.IdUsuario
                   , DbType.String
                   , ParameterDirection.Input
                   , null
                   , null
                   , null);

             // Exactly one status flag is set to true, chosen by the string; an unknown string
             // adds nothing, the same as "Todas".
             if (!String.IsNullOrEmpty(_statusConsultar))
             {
                switch (_statusConsultar)
                {
                   case "Abertas":
                      parameters.Add("@Abertas"
                         , true
                         , DbType.Boolean
                         , ParameterDirection.Input
                         , null
                         , null
                         , null);
                      break;
                   case "Finalizadas":
                      parameters.Add("@Finalizadas"
                         , true
                         , DbType.Boolean
                         , ParameterDirection.Input
                         , null
                         , null
                         , null);
                      break;
                   case "Canceladas":
                      parameters.Add("@Canceladas"
                         , true
                         , DbType.Boolean
                         , ParameterDirection.Input
                         , null
                         , null
                         , null);
                      break;
                   case "EmAndamento":
                      parameters.Add("@EmAndamento"
                         , true
                         , DbType.Boolean
                         , ParameterDirection.Input
                         , null
                         , null
                         , null);
                      break;
                   case "EmUso":
                      parameters.Add("@EmUso"
                         , true
                         , DbType.Boolean
                         , ParameterDirection.Input
                         , null
                         , null
                         , null);
                      break;
                }
             }

             if (EmpresaSelecionada != null)
             {
                // Added without a DbType, so Dapper infers the type from IdEmpresa.
                parameters.Add("idEmpresa", EmpresaSelecionada.IdEmpresa);
             }

             // The checkbox tells Get to compare the date range against forecast dates instead of
             // actual ones.
             entregas = new ConsultaEntregas().Get(parameters, checkBoxDataPrevisao.Checked);
             // Grid and the "Nenhuma entrega" label share the panel; only one is visible. An empty
             // or null result shows the label and sets the counter to 0.
             if (entregas?.Count > 0)
             {
                gridControlEntregas.DataSource = entregas;
                FormatarGrid();
                gridControlEntregas.Visible = true;
                labelNenhumaEntrega.Visible = false;
                labelQuantidadeEntregas.Text = $@"{entregas?.Count}";
             }
             else
             {
                gridControlEntregas.Visible = false;
                labelNenhumaEntrega.Visible = true;
                labelQuantidadeEntregas.Text = @"0";
             }

             // The pending counter at the bottom ignores the list filters and depends only on the
             // selected company.
             var resultado = new VendasEntrega().GetPendentes(EmpresaSelecionada?.IdEmpresa);
             if (resultado?.Count > 0)
             {
                labelQtdPendente.Text = $@"Aguardando entrega: {resultado?.Count}";
             }
             else
             {
                labelQtdPendente.Text = "Nenhuma entrega pendente";
             }

             // Rebinding starts with no entry marked for editing, so the button goes back to its
             // "new delivery" look and EntregaEditavel is cleared.
             Estilo.Estilo.BtnLaranjaEscuro(buttonNovo);
             buttonNovo.Text = @"Nova Entrega [F5]";
             buttonNovo.Image = Properties.Resources.IconSaiuParaEntrega;
             EntregaEditavel = null;
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       /// <summary>
       /// Columns are hidden first and then the seven listed ones are made visible in order; a
       /// missing column name throws and is logged, which leaves the grid partly formatted.
       /// </summary>
       private void FormatarGrid()
       {
          try
          {
             gridViewEntregas.OcultarColunas();
             gridViewEntregas.BloquearEdicao();
             gridViewEntregas.FontePadrao(new Font(@"Segoe WP", 11));
             // Setting VisibleIndex is what shows a column again after OcultarColunas.
             gridViewEntregas.Columns[@"Numero"].VisibleIndex = 1;
             gridViewEntregas.Columns[@"Entregador"].VisibleIndex = 2;
             gridViewEntregas.Columns[@"DataPrevisaoSaida"].VisibleIndex = 3;
             gridViewEntregas.Columns[@"DataSaida"].VisibleIndex = 4;
             gridViewEntregas.Columns[@"DataPrevisaoEntrega"].VisibleIndex = 5;
             gridViewEntregas.Columns["DataEntrega"].VisibleIndex = 6;
             gridViewEntregas.Columns[@"QtdEntregas"].VisibleIndex = 7;

             gridViewEntregas.Columns[@"Numero"].Caption = @"Número";
             gridViewEntregas.Columns[@"Entregador"].Caption = @"Entregador";
             gridViewEntregas.Columns[@"DataPrevisaoSaida"].Caption = @"Previsao de Saída";
             gridViewEntregas.Columns[@"DataSaida"].Caption = @"Saida";
             gridViewEntregas.Columns[@"DataPrevisaoEntrega"].Caption = @"Previsão da Retorno";
             gridViewEntregas.Columns["DataEntrega"].Caption = @"Retorno";
             gridViewEntregas.Columns[@"QtdEntregas"].Caption = @"Qtd.Entregas";

             gridViewEntregas.Columns[@"Numero"].Width = 75;
             gridViewEntregas.Columns[@"Entregador"].Width = 310;
             gridViewEntregas.Columns[@"DataPrevisaoSaida"].Width = 140;
             gridViewEntregas.Columns[@"DataSaida"].Width = 140;
             gridViewEntregas.Columns[@"DataPrevisaoEntrega"].Width = 140;
             gridViewEntregas.Columns[@"DataEntrega"].Width = 140;
             gridViewEntregas.Columns[@"QtdEntregas"].Width = 110;

             // All four date columns use day/month/year with 24-hour time.
             gridViewEntregas.Columns[@"DataPrevisaoSaida"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
             gridViewEntregas.Columns[@"DataSaida"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
             gridViewEntregas.Columns[@"DataPrevisaoEntrega"].DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.DateTime;
             gridViewEntregas.Columns[@"DataEntrega"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

             gridViewEntregas.Columns[@"DataPrevisaoSaida"].DisplayFormat.FormatString = @"dd/MM/yyyy HH:mm";
             gridViewEntregas.Columns[@"DataSaida"].DisplayFormat.FormatString = @"dd/MM/yyyy HH:mm";
             gridViewEntregas.Columns[@"DataPrevisaoEntrega"].DisplayFormat.FormatString = @"dd/MM/yyyy HH:mm";
             gridViewEntregas.Columns[@"DataEntrega"].DisplayFormat.FormatString = @"dd/MM/yyyy HH:mm";
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       #endregion

       #region Botoes

       /// <summary>
       /// Creates a new delivery, or reopens EntregaEditavel when a single eligible row is
       /// selected. Opening the editor needs the map files; when they are missing the download
       /// starts and this handler runs again after extraction.
       /// </summary>
       private void buttonNovo_Click(object sender, EventArgs e)
       {
          try
          {
             if (!ValidarArquivos())
             {
                return;
             }

             // An empty id makes FormNovaEntrega start a new delivery; a filled id loads that
             // delivery.
             var valor = "";
             if (EntregaEditavel != null)
             {
                if (MessageBoxPDV.Pergunta($@"Deseja realmente reabrir esta entrega para edição?") !=
                    DialogResult.Yes)
                   return;
                // Needs the ENTREGA-REABRIR permission; the number and departure time are passed
                // along as description.
                if (!ValidarAcesso.ValidarFuncao("ENTREGA-REABRIR", $@"Entrega: {EntregaEditavel.Numero} Saída: {EntregaEditavel.DataSaida:dd/MM/yyyy HH:mm}", false))
                   return;
                valor = EntregaEditavel.idEntregas;
                var entregas = new Entregas().GetById(valor);
                // The in-use flag is taken before the departure date is cleared, so a delivery
                // open on another computer is not reopened.
                if (!PossoUsar(entregas.idEntregas)) return;
                // Clearing DataSaida is what reopens the delivery; after Put it no longer has a
                // departure date.
                entregas.DataSaida = null;
                entregas.Put();
             }

             // Taken before the dialog so the pending counter is queried again only when the
             // editor changed the sales status setting.
             var antigoStatusEntrega = ConfiguracaoSistema._configuracoes.StatusVendaEntrega;
             var frm = new FormNovaEntrega(valor);

             frm.ShowDialog();
             // After a save the list shows the saved number under all statuses, so the entry is
             // found whatever status it now has.
             if (frm.EntregaAlterada != null)
             {
                numericUpDownNumeroEntrega.Value = frm.EntregaAlterada.Numero;
                _statusConsultar = String.Empty;
                AcertarBordaLabel(labelLegendaTodas);
                Pesquisar();
             }

             frm.Dispose();

             if (ConfiguracaoSistema._configuracoes.StatusVendaEntrega != antigoStatusEntrega)
             {
                var resultado = new VendasEntrega().GetPendentes(EmpresaSelecionada?.IdEmpresa);
                if (resultado?.Count > 0)
                {
                   labelQtdPendente.Text = $@"Aguardando entrega: {resultado?.Count}";
                }
                else
                {
                   labelQtdPendente.Text = @"Nenhuma entrega pendente";
                }
             }
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
       {
          ValidarAcesso.AbrirControleDeAcesso(this);
       }

       private void BtnSair_Click(object sender, EventArgs e)
       {
          Close();
       }

       /// <summary>
       /// Applies whatever filters were picked since the last search.
       /// </summary>
       private void buttonFiltrar_Click(object sender, EventArgs e)
       {
          Pesquisar();
       }

       #endregion

       #region Seleções

       /// <summary>
       /// Toggle: with no client it opens the client search and keeps the result; with a client it
       /// clears the filter and restores the search icon.
       /// </summary>
       private void buttonSelecionarCliente_Click(object sender, EventArgs e)
       {
          try
          {
             if (_clienteSelecionado == null)
             {
                var frm = new FormPesquisarCliente(true, false);
                frm.ShowDialog();
                // Assigned even when the dialog was cancelled; a null result leaves the filter
                // empty and the button unchanged.
                _clienteSelecionado = frm.ClienteSelecionado;
                if (_clienteSelecionado != null)
                {
                   textBoxCliente.Text = _clienteSelecionado.Pessoa.RazaoSocial;
                   Estilo.Estilo.BtnImageRemover(buttonSelecionarCliente, false);
                }
             }
             else
             {
                _clienteSelecionado = null;
                textBoxCliente.Clear();
                Estilo.Estilo.BtnImageBuscar(buttonSelecionarCliente, false);
             }
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       /// <summary>
       /// Wired to the courier button. Toggles the courier filter the same way as the client
       /// filter, keeping the choice only when the dialog returns a user.
       /// </summary>
       private void buttonSelecionarProduto_Click(object sender, EventArgs e)
       {
          try
          {
             if (_entregadorSelecionado == null)
             {
                var frm = new FormPesquisarUsuario(true, true, false);
                frm.ShowDialog();
                if (frm.UsuarioSelecionado != null)
                {
                   _entregadorSelecionado = frm.UsuarioSelecionado;
                   textBoxEntregador.Text = _entregadorSelecionado.Pessoa.RazaoSocial;
                   Estilo.Estilo.BtnImageRemover(buttonSelecionarEntregador, false);
                }

                frm.Dispose();
             }
             else
             {
                Estilo.Estilo.BtnImageBuscar(buttonSelecionarEntregador, false);
                textBoxEntregador.Clear();
                _entregadorSelecionado = null;
             }
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       /// <summary>
       /// Toggles the city filter; the text box shows the name with its state, for example a city
       /// "Campinas" in "SP" as "Campinas - SP".
       /// </summary>
       private void SelecionarCidade()
       {
          try
          {
             if (_municipioSelecionado == null)
             {
                var frm = new PesquisarMunicipio(null);
                frm.ShowDialog();
                if (frm.MunicipioSelecionado != null)
                {
                   _municipioSelecionado = frm.MunicipioSelecionado;
                   textBoxCidade.Text = $@"{_municipioSelecionado.NomeMunicipio} - {_municipioSelecionado.UF}";
                   Estilo.Estilo.BtnImageRemover(buttonSelecionarCidade, false);
                }

                frm.Dispose();
             }
             else
             {
                _municipioSelecionado = null;
                textBoxCidade.Clear();
                Estilo.Estilo.BtnImageBuscar(buttonSelecionarCidade, false);
             }
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       private void SelecionarBairro()
       {
          try
          {
             if (_bairroSelecionado == null)
             {
                var frm = new PesquisarBairroEntrega();
                frm.ShowDialog();
                if (frm.BairroSelecionado != null)
                {
                   _bairroSelecionado = frm.BairroSelecionado;
                   // A null bairro name shows an empty box while the filter stays active.
                   textBoxBairro.Text = _bairroSelecionado.Bairro ?? "";
                   Estilo.Estilo.BtnImageRemover(buttonSelecionarBairro, false);
                }

                frm.Dispose();
             }
             else
             {
                _bairroSelecionado = null;
                textBoxBairro.Clear();
                Estilo.Estilo.BtnImageBuscar(buttonSelecionarBairro, false);
             }
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       /// <summary>
       /// Wired to the city button; it only opens the city picker.
       /// </summary>
       private void buttonSelecionarServico_Click(object sender, EventArgs e)
       {
          SelecionarCidade();
       }


       #endregion

       private void labelEmAndamento_Click(object sender, EventArgs e)
       {
          _statusConsultar = "EmAndamento";
          AcertarBordaLabel(labelEmAndamento);
          Pesquisar();
       }

       /// <summary>
       /// Only a double click opens the delivery; a single click just changes the selection.
       /// </summary>
       private void gridViewEntregas_RowClick(object sender, RowClickEventArgs e)
       {
          try
          {
             if (e.Clicks != 2)
                return;
             var entrega = gridViewEntregas.GetFocusedRow() as Model.ConsultaEntrega.ConsultaEntregas;
             if (entrega == null)
                return;
             // Stops here if another computer has the entry, otherwise marks it in use before the
             // editor opens.
             if (!PossoUsar(entrega.idEntregas)) return;
             // The context menu stays off while the editor is open and is attached again after it
             // closes.
             LimparContextUSO();
             TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando informações...", false);
             var frm = new FormNovaEntrega(entrega.idEntregas);
             frm.ShowDialog();
             if (frm.EntregaAlterada != null)
             {
                numericUpDownNumeroEntrega.Value = frm.EntregaAlterada.Numero;
                _statusConsultar = String.Empty;
                AcertarBordaLabel(labelLegendaTodas);
                Pesquisar();
             }

             frm.Dispose();
             DesmarcarContextUSO();
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       /// <summary>
       /// Reads the delivery fresh from the database; if it is marked in use it tells who and where
       /// and returns false, otherwise it sets the flag and returns true. Any exception counts as
       /// "cannot use".
       /// </summary>
       private bool PossoUsar(String idEntregas)
       {
          try
          {
             var entrega = new Entregas().GetById(idEntregas);
             if (entrega.EmUso)
             {
                // A missing user or login shows "NÃO INFORMADO" instead of failing.
                var usuario = new PessoaUsuario().GetId(entrega.IdUsuarioEmUso)?.Login ?? "NÃO INFORMADO";
                MessageBoxPDV.Atencao($"Esta entrega está em uso por {usuario} em {entrega.NomeComputadorEmUso}");
                return false;

             }
             entrega.MarcarUso(true);
             return true;
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
             return false;
          }
       }

       /// <summary>
       /// Text colour per status of the row's entry; a row without an entry or with another status
       /// keeps the default colour.
       /// </summary>
       private void gridViewOS_RowCellStyle(object sender, RowCellStyleEventArgs e)
       {
          try
          {
             var dr = gridViewEntregas.GetRow(e.RowHandle) as Model.ConsultaEntrega.ConsultaEntregas;
             switch (dr?.Status)
             {
                case StatusEntrega.Aberta:
                   e.Appearance.ForeColor = Estilo.Estilo.AzulClaro;
                   break;
                case StatusEntrega.Cancelada:
                   e.Appearance.ForeColor = Estilo.Estilo.CinzaEscuro;
                   break;
                case StatusEntrega.EmAndamento:
                   e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                   break;
                case StatusEntrega.EmRota:
                   e.Appearance.ForeColor = Estilo.Estilo.LaranjaClaro;
                   break;
                case StatusEntrega.Finalizado:
                   e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
                   break;
             }
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }


       /// <summary>
       /// Recomputes the print button and the new/edit mode on every selection change, starting
       /// from "new delivery" with EntregaEditavel cleared.
       /// </summary>
       private void gridViewOS_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
       {
          try
          {
             Estilo.Estilo.BtnLaranjaEscuro(buttonNovo);
             buttonNovo.Text = @"Nova Entrega [F5]";
             buttonNovo.Image = Properties.Resources.IconSaiuParaEntrega;

             EntregaEditavel = null;
             if (gridViewEntregas.SelectedRowsCount > 0)
             {
                Estilo.Estilo.BtnAzulEscuro(buttonImprimirLista);
                if (gridViewEntregas.SelectedRowsCount == 1)
                {
                   var linha = gridViewEntregas.GetSelectedRows()[0];
                   var entrega = gridViewEntregas.GetRow(linha) as ConsultaEntregas;
                   // Only a delivery that has left, has not returned and is not cancelled can be
                   // reopened; for example a row with a departure date and no return date switches
                   // the button to "Editar Entrega".
                   if (entrega is {DataSaida: { }} && entrega.DataEntrega == null && entrega.Cancelada == false)
                   {
                      EntregaEditavel = entrega;
                      Estilo.Estilo.BtnLaranjaClaro(buttonNovo);
                      buttonNovo.Text = @"Editar Entrega [F5]";
                      buttonNovo.Image = Properties.Resources.iconEditGridBranco;
                   }
                }
             }
             else
             {
                Estilo.Estilo.BtnDesativado(buttonImprimirLista);
             }
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       /// <summary>
       /// Prints the selected rows as a summary or a detailed report; Ctrl+P calls it too, so it
       /// checks for data and selection itself.
       /// </summary>
       private void buttonImprimirLista_Click(object sender, EventArgs e)
       {
          try
          {
             if (!(entregas?.Count > 0)) return;
             if (gridViewEntregas.SelectedRowsCount <= 0) return;
             // The custom captions map "Resumido" to Yes and "Detalhado" to No; "Cancelar" or
             // closing the box returns something else and stops here.
             var dialog = MessageBoxPDV.Pergunta("Escolha o tipo de relatótio.", null, MessageBoxButtons.YesNo,
                MessageBoxDefaultButton.Button2, 10, "Resumido", "Detalhado", "Cancelar");
             if (dialog != DialogResult.Yes && dialog != DialogResult.No)
                return;
             TelaEspera.TelaEspera.Exibir("Imprimindo...");
             var linhas = gridViewEntregas.GetSelectedRows();
             var entregasCompleta = new List<EntregaCompleta?>();
             var entregaCompletasResumo = new List<ConsultaEntregas>();
             // Both lists are filled for every selected row, so the detailed report loads the full
             // record of each delivery even when the summary is chosen.
             foreach (var linha in linhas)
             {
                var entrega = gridViewEntregas.GetRow(linha) as ConsultaEntregas;
                var entCompleta = new EntregaCompleta().GetImpressao(entrega.idEntregas);
                entregaCompletasResumo.Add(entrega);
                entregasCompleta.Add(entCompleta);
             }

             switch (dialog)
             {
                case DialogResult.Yes:
                   TelaEspera.TelaEspera.Fechar();
                   var entregasResumidas =
                      new Entrega.NotaListaEntregaResumida(entregaCompletasResumo);

                   TelaEspera.TelaEspera.Exibir("Imprimindo...");
                   // Visualizar chooses between an on-screen preview and direct printing to the
                   // configured printer; the wait screen is closed first so the preview isn't
                   // covered.
                   if (entregasResumidas.Visualizar)
                   {
                      TelaEspera.TelaEspera.Fechar();
                      entregasResumidas.Preview();
                   }
                   else
                   {
                      ControleImpressao.Imprimir(this, @"Falha ao imprimir Entregas", () =>
                         entregasResumidas.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                   }

                   break;
                case DialogResult.No:
                   TelaEspera.TelaEspera.Fechar();
                   var entregasResumidasDetalhada =
                      new NotaListaEntregaDetalhada(entregasCompleta);
                   TelaEspera.TelaEspera.Exibir("Imprimindo...");
                   if (entregasResumidasDetalhada.Visualizar)
                   {
                      TelaEspera.TelaEspera.Fechar();
                      entregasResumidasDetalhada.Preview();
                   }
                   else
                   {
                      ControleImpressao.Imprimir( this, @"Falha ao imprimir relatório entregas", () =>
                         entregasResumidasDetalhada.Imprimir(ConfiguracaoSistema._configuracoes
                            .NomeImpressora));
                   }

                   break;
             }

             // Closes the wait screen on every path, including after a preview.
             TelaEspera.TelaEspera.Fechar();
          }
          catch (Exception ex)
          {
             TelaEspera.TelaEspera.Fechar();
             LogPdv.Instance.Error(ex);
          }
       }

       private void buttonNovaRetirada_Click(object sender, EventArgs e)
       {
          // F6 reaches here even when the button is hidden because the pick-up setting is off, so
          // the handler checks the button state itself.
          if (!this.buttonNovaRetirada.Enabled || !this.buttonNovaRetirada.Visible)
             return;

          ExForm.Abrir(new FormVendasReservadas(), this);
       }

       private void buttonSelecionarBairro_Click(object sender, EventArgs e)
       {
          SelecionarBairro();
       }

       /// <summary>
       /// Toggle for the company filter. Choosing a company other than the configured one, or
       /// clearing it to list all branches, needs the ENTREGAS-LISTA-FILIAL permission; choosing
       /// the configured company needs none.
       /// </summary>
       private void buttonSelecionarEmpresa_Click(object sender, EventArgs e)
       {
          try
          {
             if (EmpresaSelecionada == null)
             {
                var frm = new FormPesquisarEmpresa(true, null, false);
                frm.ShowDialog();
                if (frm.EmpresaSelecionada != null)
                {
                   if (frm.EmpresaSelecionada.IdEmpresa !=
                       ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa)
                      if (!ValidarAcesso.ValidarFuncao("ENTREGAS-LISTA-FILIAL", frm.EmpresaSelecionada.Razao,
                         false))
                         return;
                   // Applied on the next search only; the list still shows the previous company
                   // until Filtrar.
                   EmpresaSelecionada = frm.EmpresaSelecionada;
                   textBoxEmpresa.Text = EmpresaSelecionada.Filial + "-" + EmpresaSelecionada.Razao;
                   Estilo.Estilo.BtnImageRemover(buttonSelecionarEmpresa, false);
                }

                frm.Dispose();
             }
             else
             {
                if (!ValidarAcesso.ValidarFuncao("ENTREGAS-LISTA-FILIAL", "Todas as filiais",
                   false))
                   return;
                EmpresaSelecionada = null;
                textBoxEmpresa.Text = string.Empty;
                Estilo.Estilo.BtnImageBuscar(buttonSelecionarEmpresa, false);
             }
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       private void labelStatusEmUso_Click(object sender, EventArgs e)
       {
          _statusConsultar = "EmUso";
          AcertarBordaLabel(labelStatusEmUso);
          Pesquisar();
       }

       /// <summary>
       /// Returns true only when both the x86 and x64 SQLite.Interop.dll files are present.
       /// Otherwise it starts an async download of the map package and returns false, so the caller
       /// stops; after the download finishes the package is extracted over the application folder
       /// and buttonNovo_Click runs again.
       /// </summary>
       private bool ValidarArquivos()
       {
          try
          {
             var continuar = true;
             if (!File.Exists(@".\x86\SQLite.Interop.dll"))
             {
                continuar = false;
             }

             if (!File.Exists(@".\x64\SQLite.Interop.dll"))
             {
                continuar = false;
             }

             if (!continuar)
             {
                TelaEspera.TelaEspera.Exibir("Aguarde... | 0%", "Baixando mapa...");
                const string url = @"http://atualizador.example/Instaladores/PDV/GMap/GMap.zip";
                using (var client = new WebClient())
                {
                   var finfo = new FileInfo(@".\GMap.zip");
                   // The directory of a relative path in the working folder usually exists; it is
                   // created when it doesn't, and a warning is logged.
                   if (finfo.Directory != null && !finfo.Directory.Exists)
                   {
                      finfo.Directory.Create();
                      LogPdv.Instance.Warn($@"Pasta {finfo.Directory} não encontrada");
                   }

                   client.DownloadFileCompleted += (o, sender) =>
                   {
                      TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Exportando ...");
                      // Overwrites existing files without asking, so a partial earlier extraction
                      // is replaced.
                      new ZipFile(finfo.FullName).ExtractAll(@".\", ExtractExistingFileAction.OverwriteSilently);
                      TelaEspera.TelaEspera.Fechar();
                      // Runs the "new delivery" action again; this time the files exist and the
                      // editor opens.
                      buttonNovo_Click(null, null);
                   };
                   client.DownloadProgressChanged += (sender, o) =>
                   {
                      TelaEspera.TelaEspera.DefinirMensagem($@"Aguarde... | {o.ProgressPercentage}%",
                         $@"Baixando mapa...");
                   };

                   var uri = new Uri(url);
                   client.DownloadFileAsync(uri, finfo.FullName);
                }
             }

             return continuar;
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);


             return false;
          }
       }

       /// <summary>
       /// Manual unlock for a delivery left marked in use: warns, asks, needs the
       /// ENTREGAS-DESMARCAR-EM-USO permission, clears the flag on the focused row's delivery and
       /// searches again.
       /// </summary>
       private void DesmarcarEmUso(object sender, System.EventArgs e)
       {
          try
          {
             MessageBoxPDV.Info("Antes de desmarcar o EM USO desta Entrega valide se a mesma não está sendo editada em outro computador!");
             if (MessageBoxPDV.Pergunta("Deseja desmarcar o EM USO?") == DialogResult.Yes)
             {
                var dr = gridViewEntregas.GetFocusedRow() as ConsultaEntregas;
                if (dr == null)
                   return;
                if (!ValidarAcesso.ValidarFuncao("ENTREGAS-DESMARCAR-EM-USO", "Criação Entrega - Desmarcar em uso", false))
                   return;
                new Entregas().GetById(dr.idEntregas).MarcarUso(false);
                Pesquisar();

             }
          
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }

       /// <summary>
       /// Runs each time the context menu opens; the single "Desmarcar EM USO" item is shown only
       /// when the database still marks the focused delivery in use. With no focused row the item
       /// keeps the visibility it had last time.
       /// </summary>
       private void OpcoesDoGrid(object sender, System.EventArgs e)
       {
          try
          {
             var m = (ContextMenu)sender;
             
             var dr = gridViewEntregas.GetFocusedRow() as ConsultaEntregas;
             if (dr == null)
                return;
             if (new Entregas().GetById(dr.idEntregas)?.EmUso == true)
             {
                m.MenuItems[0].Visible = true;
             }
             else
             {
                m.MenuItems[0].Visible = false;
             }
          }
          catch (Exception ex)
          {
             LogPdv.Instance.Error(ex);
          }
       }   
    }
}
