/*
 * Lists service orders in a filterable grid and lets the user open, create, print or cancel them.
 * The filter controls (date range, number, client, responsible user, service, product,
 * characteristic text and the clickable status legend) are read by Pesquisar, which builds Dapper
 * parameters, queries ConsultaOrdemDeServico, sorts by creation time and binds the rows.
 * FormatarGrid then lays out the columns, and gridViewOS_RowCellStyle colours each row with the
 * ForeColor of the matching legend label. The row selection decides how the print and cancel
 * buttons are styled. Actions that change data finish by calling Pesquisar again, and the methods
 * that query or open other forms catch exceptions and log them through LogPdv.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ControleDeAcesso.Controls;
using Dapper;
using System.Drawing;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.TelaEspera;
using OBTETIX.Model.Venda;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Produto;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaOS;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.CadProdutoServico;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Telas.Util;
using OBTETIX.ValidaProduto;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormListaOrdemDeServico : Form
    {
        /// <summary>
        /// Current status filter. "" means all statuses; Pesquisar recognises "Abertas",
        /// "Finalizadas", "Canceladas", "EmAndamento" and "EmUso", and any other text adds no
        /// status parameter.
        /// </summary>
        private string _statusConsultar;
        /// <summary>
        /// The four selection fields below stay null until chosen in their search dialogs; a
        /// non-null value adds an id filter on the next Pesquisar.
        /// </summary>
        private ProdutoServico _servicoSelecionado;
        private ProdutoSelecionado _produtoSelecionado;
        public ClienteSelecionado _clienteSelecionado { get; private set; }
        /// <summary>
        /// Result of the last search, kept so buttonImprimirLista_Click can refuse to print when
        /// the last query returned nothing. Null when the query returned null.
        /// </summary>
        private List<ConsultaOrdemDeServico> ordensDeServico;
        private UsuarioSelecionado _usuarioSelecionado;
        /// <summary>
        /// Default opening: the last month up to now, with the "Todas" legend highlighted. The
        /// first query runs here, before the Load handler has checked the license or access.
        /// </summary>
        public FormListaOrdemDeServico()
        {
            InitializeComponent();
            Estilo.Estilo.BtnDesativado(buttonImprimirLista);
            // The dates must be set before Pesquisar, which reads them. This replaces the fixed
            // EditValue set in InitializeComponent.
            dateEditDataFim.DateTime = DateTime.Now;
            dateEditDataInicio.DateTime = DateTime.Now.AddMonths(-1);
            _statusConsultar = "";
            AcertarBordaLabel(labelLegendaTodas);
            Pesquisar();
        }
        /// <summary>
        /// Opening variant with today as both start and end, the Previsão box checked and the
        /// "Abertas" status selected. The checkbox state is passed to ConsultaOrdemDeServico.Get as
        /// its second argument.
        /// </summary>
        public FormListaOrdemDeServico(bool Pendentes)
        {
            InitializeComponent();
            Estilo.Estilo.BtnDesativado(buttonImprimirLista);
            dateEditDataFim.DateTime = DateTime.Now;
            dateEditDataInicio.DateTime = DateTime.Now;
            checkBoxDataPrevisao.Checked = true;
            _statusConsultar = "Abertas";
            AcertarBordaLabel(labelAbertas);
            Pesquisar();
        }
        /// <summary>
        /// Runs after the constructor's first search. Without the Pro license the form is disposed
        /// straight away. If ValidarForm returns false, the rest of the setup is skipped: the Novo
        /// visibility, the backup restore and the Cancel button styling.
        /// </summary>
        private void FormListaOrdemDeServico_Load(object sender, EventArgs e)
        {
            if (LicencaAtivacao.ProdutoPro == false)
            {
                MessageBoxPDV.OpcaoIndisponivel("Ordem de Serviço");
                Dispose();
                return;
            }
            if (!ValidarAcesso.ValidarForm(this))
                return;
            // A null configuration value counts as false, so Novo stays hidden unless the setting
            // is explicitly true.
            buttonNovo.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComOrdemDeServico.GetValueOrDefault();
            AbrirBackup();
            Estilo.Estilo.BtnDesativado(BtnCancelar);
        }

        /// <summary>
        /// Restores an order that a backup still holds. It is reopened only when it has at least
        /// one service, and the list is searched again afterwards. The backup is cleared whether or
        /// not anything was reopened. If reopening throws, the clear step is skipped and the
        /// exception is logged.
        /// </summary>
        private void AbrirBackup()
        {
            try
            {
                var os = ControleServico.RestaurarBackup();
                // The null-conditional chain makes a null backup or a null Servicos list compare
                // as false, so neither one opens the form.
                if (os?.Servicos?.Count > 0)
                {
                    new FormOrdemDeServico(os).Abrir();
                    Pesquisar();
                }
                ControleServico.LimparBackup();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        /// <summary>
        /// KeyPreview is true on the form, so these keys arrive even while a child control has
        /// focus. Escape closes the form, and F3 runs the same search as the Filtrar button.
        /// </summary>
        private void FormListaOrdemDeServico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
            if (e.KeyCode.Equals(Keys.F3))
                buttonFiltrar_Click(null, null);
        }
        /// <summary>
        /// Clears the border on all six legend labels and then gives the passed label a single
        /// border, so at most one legend entry looks selected. Each caller passes one of these six
        /// labels.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            labelAbertas.BorderStyle = BorderStyle.None;
            labelLegendaCancelada.BorderStyle = BorderStyle.None;
            labelFinalizadas.BorderStyle = BorderStyle.None;
            labelLegendaTodas.BorderStyle = BorderStyle.None;
            labelEmAndamento.BorderStyle = BorderStyle.None;
            labelLegendaEmUso.BorderStyle = BorderStyle.None;
            label.BorderStyle = BorderStyle.FixedSingle;
        }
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

        /// <summary>
        /// "Todas" stores the empty string, so Pesquisar sends no status parameter at all.
        /// </summary>
        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "";
            AcertarBordaLabel(labelLegendaTodas);
            Pesquisar();
        }
        /// <summary>
        /// Builds only the parameters whose filter is set, so an unset filter is left out of the
        /// query rather than sent as null. Failures are logged and leave the grid as it was.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                var parametros = new DynamicParameters();
                // An empty date editor contributes no bound. The check uses Text, not DateTime,
                // because a cleared editor still returns a DateTime value.
                if (!string.IsNullOrEmpty(dateEditDataInicio.Text))
                    parametros.Add("@DataInicio", dateEditDataInicio.DateTime);
                if (!string.IsNullOrEmpty(dateEditDataFim.Text))
                    parametros.Add("@DataFim", dateEditDataFim.DateTime);
                // Zero means "no number filter". The Maximum set in the designer keeps the value
                // within 999999999.
                if (!string.IsNullOrEmpty(numericUpDownNumeroVenda.Text) && numericUpDownNumeroVenda.Value > 0)
                    parametros.Add("@Numero", numericUpDownNumeroVenda.Value);
                // Each selected entity contributes only its id. For client and user the id is read
                // through the nested PessoaCliente or PessoaUsuario object.
                if (_clienteSelecionado != null)
                    parametros.Add("@IdCliente", _clienteSelecionado.PessoaCliente.IdCliente);
                if (_usuarioSelecionado != null)
                    parametros.Add("@IdUsuario", _usuarioSelecionado.PessoaUsuario.IdUsuario);
                if (_servicoSelecionado != null)
                    parametros.Add("@IdProdutoServico", _servicoSelecionado.IdProdutoServico);
                if (_produtoSelecionado != null)
                    parametros.Add("@IdProduto", _produtoSelecionado.Produto.IdProduto);
                if (!string.IsNullOrEmpty(_statusConsultar))
                {
                    switch (_statusConsultar)
                    {
                        case "Abertas":
                            parametros.Add("@Abertas", true);
                            break;
                        case "Finalizadas":
                            parametros.Add("@Finalizadas", true);
                            break;
                        case "Canceladas":
                            parametros.Add("@Canceladas", true);
                            break;
                        case "EmAndamento":
                            parametros.Add("@EmAndamento", true);
                            break;
                        case "EmUso":
                            parametros.Add("@EmUso", true);
                            break;
                    }
                }
                // The field forces upper case, so typing " abc " gives " ABC ". After trimming, it
                // is sent as "%ABC%". Whitespace alone adds no filter.
                if (!string.IsNullOrEmpty(textBoxCaracteristica.Text.Trim()))
                {
                    parametros.Add("@caracteristica", $"%{textBoxCaracteristica.Text.Trim()}%");
                }
                // A null result from Get stays null thanks to the ?. chain. Rows with a null
                // DataHora sort after dated ones in a descending sort.
                ordensDeServico = new ConsultaOrdemDeServico().Get(parametros, checkBoxDataPrevisao.Checked)?.OrderByDescending(x => x?.DataHora)?.ToList();
                if (ordensDeServico?.Count > 0)
                {
                    // The grid is rebound and reformatted on every non-empty search. When a search
                    // comes back empty, the old DataSource is kept but hidden behind the "Nenhuma
                    // O.S." label.
                    gridControlOS.DataSource = ordensDeServico;
                    FormatarGrid();
                    gridControlOS.Visible = true;
                    labelNenhumPedido.Visible = false;
                    labelQuantidadeOS.Text = $"{ordensDeServico?.Count}";
                }
                else
                {
                    gridControlOS.Visible = false;
                    labelNenhumPedido.Visible = true;
                    labelQuantidadeOS.Text = "0";
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        /// <summary>
        /// Runs after each bind. Columns are looked up by nameof on ConsultaOrdemDeServico, so
        /// renaming a property keeps these lookups in step with the model. If any lookup fails, the
        /// exception is logged and every later formatting step is skipped.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                // The extension helpers prepare the view first. Only the columns given a
                // VisibleIndex below then end up placed in order 1 to 7.
                gridViewOS.OcultarColunas();
                gridViewOS.BloquearEdicao();
                gridViewOS.FontePadrao(new Font("Segoe WP", 11));
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Numero)].VisibleIndex = 1;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.NomeCliente)].VisibleIndex = 2;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataHora)].VisibleIndex = 3;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataInicio)].VisibleIndex = 4;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataPrevisao)].VisibleIndex = 5;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.QtdServicos)].VisibleIndex = 6;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.TotalGeral)].VisibleIndex = 7;

                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Numero)].Caption = "Número";
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.NomeCliente)].Caption = "Nome do Cliente";
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataHora)].Caption = "Data de Criação";
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataInicio)].Caption = "Data do Início";
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataPrevisao)].Caption = "Data da Previsão";
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.TotalGeral)].Caption = "Total Geral";

                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Numero)].Width = 70;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.NomeCliente)].Width = 500;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataHora)].Width = 200;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataInicio)].Width = 200;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataPrevisao)].Width = 200;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.QtdServicos)].Width = 100;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.TotalGeral)].Width = 100;

                // Vehicle columns appear only when the characteristics setting contains the exact
                // text "Veiculo":true. A null setting counts as false through ??.
                if (ConfiguracaoSistema._configuracoes.CaracteristicasHabilitadas?.Contains("\"Veiculo\":true") ?? false)
                {
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Renavam)].VisibleIndex = 8;
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Placa)].VisibleIndex = 9;
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Marca)].VisibleIndex = 10;
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Modelo)].VisibleIndex = 11;

                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.QtdServicos)].Caption = "Serviços";
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Renavam)].Caption = "RENAVAM";
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Marca)].Caption = "Marca";
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Modelo)].Caption = "Modelo";

                    // With four extra columns, the wider widths set above are reduced. NomeCliente
                    // goes from 500 to 150 and each date column from 200 to 125.
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.NomeCliente)].Width = 150;
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataHora)].Width = 125;
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataInicio)].Width = 125;
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataPrevisao)].Width = 125;
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Renavam)].Width = 75;
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Placa)].Width = 75;
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Marca)].Width = 90;
                    gridViewOS.Columns[nameof(ConsultaOrdemDeServico.Modelo)].Width = 90;
                }

                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataHora)].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataInicio)].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataPrevisao)].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.TotalGeral)].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                // Dates display as day/month/year with 24-hour time. "c2" shows TotalGeral as
                // currency with two decimals in the current culture.
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataHora)].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataInicio)].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.DataPrevisao)].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                gridViewOS.Columns[nameof(ConsultaOrdemDeServico.TotalGeral)].DisplayFormat.FormatString = "c2";
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        /// <summary>
        /// Opens a new order modally. If the dialog reports a saved order, the filters are pointed
        /// at it: its number, and its creation time as both start and end date. The list is then
        /// shown with all statuses. The number filter stays set afterwards until the user resets it
        /// to zero.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                var os = new FormOrdemDeServico();
                os.ShowDialog();
                if (os.ServicoAlterado != null)
                {
                    numericUpDownNumeroVenda.Value = os.ServicoAlterado.Numero;
                    dateEditDataInicio.DateTime = os.ServicoAlterado.DataHora;
                    dateEditDataFim.DateTime = os.ServicoAlterado.DataHora;
                    _statusConsultar = "Abertas";
                    // labelLegendaTodas_Click sets the status back to "" and highlights "Todas".
                    // It also runs a search of its own, which is followed by the explicit
                    // Pesquisar below.
                    labelLegendaTodas_Click(null, null);
                    labelLegendaTodas.Focus();
                    Pesquisar();
                }
                // The dialog is disposed only on the normal path. If an exception is thrown above,
                // it is logged and this line is not reached.
                os.Dispose();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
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
        /// Filtering is never automatic. Changes to the selections, dates, number or characteristic
        /// text take effect only through this handler, F3, or a legend click.
        /// </summary>
        private void buttonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }
        /// <summary>
        /// Acts as a toggle. With no client selected it opens the search dialog and keeps whatever
        /// it returns, which may be null. With a client selected it clears the selection and
        /// restores the search image. The same toggle pattern is used for product, service and
        /// responsible user.
        /// </summary>
        private void buttonSelecionarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                if (_clienteSelecionado == null)
                {
                    var cliente = new FormPesquisarCliente(true, false);
                    cliente.ShowDialog();
                    _clienteSelecionado = cliente.ClienteSelecionado;
                    if (_clienteSelecionado != null)
                    {
                        // RazaoSocial is what the read-only box shows; Pesquisar filters by
                        // PessoaCliente.IdCliente.
                        textBoxCliente.Text = _clienteSelecionado.Pessoa.RazaoSocial;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarCliente);
                    }
                }
                else
                {
                    _clienteSelecionado = null;
                    textBoxCliente.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarCliente);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        private void buttonSelecionarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                if (_produtoSelecionado == null)
                {
                    // The product search dialog is disposed after use, whether or not something
                    // was picked.
                    var produto = new FormPesquisarProduto("", true, true, false, false);
                    produto.ShowDialog();
                    if (produto.ProdutoSelecionado != null)
                    {
                        _produtoSelecionado = produto.ProdutoSelecionado;
                        textBoxProduto.Text = _produtoSelecionado.Produto.Descricao;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarProduto);
                    }
                    produto.Dispose();
                }
                else
                {
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarProduto);
                    textBoxProduto.Clear();
                    _produtoSelecionado = null;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        private void buttonSelecionarServico_Click(object sender, EventArgs e)
        {
            try
            {
                if (_servicoSelecionado == null)
                {
                    var servico = new FormPesquisarServico(true);
                    servico.ShowDialog();
                    if (servico.ServicoSelecionado != null)
                    {
                        _servicoSelecionado = servico.ServicoSelecionado;
                        textBoxServico.Text = _servicoSelecionado.Descricao;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarServico);
                    }
                    servico.Dispose();
                }
                else
                {
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarServico);
                    textBoxServico.Clear();
                    _servicoSelecionado = null;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        private void labelEmAndamento_Click(object sender, EventArgs e)
        {
            _statusConsultar = "EmAndamento";
            AcertarBordaLabel(labelEmAndamento);
            Pesquisar();
        }
        /// <summary>
        /// Editing needs the order feature switched on (a null setting counts as off) and a double
        /// click; a single click leaves the check box selection to the grid. The order is reloaded
        /// by id so PodeEditar judges its current state rather than the grid row.
        /// </summary>
        private void gridViewOS_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComOrdemDeServico != true)
                {
                    return;
                }
                if (e.Clicks != 2) return;
                var consultaServico = (ConsultaOrdemDeServico)gridViewOS.GetFocusedRow();
                var os = new OrdemDeServico().GetId(consultaServico.IdOrdemDeServico);
                if (!PodeEditar(os))
                {
                    return;
                }
                // The list is searched again after the dialog even when nothing changed, so state
                // changes made elsewhere show up. When the order was saved, the filters first
                // narrow to its number and creation time, with all statuses.
                var orc = new FormOrdemDeServico(consultaServico.IdOrdemDeServico);
                orc.ShowDialog();
                if (orc.ServicoAlterado != null)
                {
                    numericUpDownNumeroVenda.Value = orc.ServicoAlterado.Numero;
                    dateEditDataInicio.EditValue = orc.ServicoAlterado.DataHora;
                    dateEditDataFim.EditValue = orc.ServicoAlterado.DataHora;
                    _statusConsultar = "";
                    AcertarBordaLabel(labelLegendaTodas);
                }
                Pesquisar();
                orc.Dispose();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        /// <summary>
        /// Checks, in this order, whether the order is in use, finalized (DataFinalizacao set) or
        /// cancelled, and explains the first reason that applies. Only an order that passes all
        /// three returns true. Any exception shows a detailed message, is logged, and returns
        /// false, so a failed check blocks editing.
        /// </summary>
        private bool PodeEditar(OrdemDeServico os)
        {
            try
            {
                // filtrarInativo: false lets the login of an inactive user still be found. When
                // there is no user, the text falls back to "Não informado".
                var user = new PessoaUsuario().GetId(os.IdUsuarioEmUso, filtrarInativo: false)?.Login ?? "Não informado";
                if (os?.EmUso == true)
                {
                    MessageBoxPDV.Atencao($"Esta ordem de serviço está em uso por {user} em {os.NomeComputadorEmUso ?? "Não Informado"}");
                    return false;
                }
                if (os != null)
                {
                    if (os.DataFinalizacao != null)
                    {
                        MessageBoxPDV.Atencao($"Esta ordem de serviço foi finalizada por {user} em {os.NomeComputadorEmUso ?? "Não Informado"}");
                        return false;
                    }
                }
                if (os?.Cancelado == true || os is null)
                {
                    MessageBoxPDV.Atencao($"Esta ordem de serviço foi cancelada por {user} em {os.NomeComputadorEmUso ?? "Não Informado"}");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao($"Falha ao validar OS", DetalheErro: $"{ex}");
                LogPdv.Instance.Error(ex);
                return false;
            }
            
        }
        /// <summary>
        /// Picks the colour with a fixed precedence: cancelled, then in use, then finalized, then
        /// not started (no DataInicio), then started. For example, a row that is both finalized and
        /// in use gets the in-use grey. Colours are read from the legend labels, so changing a
        /// label's ForeColor recolours the matching rows.
        /// </summary>
        private void gridViewOS_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var os = gridViewOS.GetRow(e.RowHandle) as ConsultaOrdemDeServico;

                if (os.Cancelado)
                {
                    e.Appearance.ForeColor = labelLegendaCancelada.ForeColor;
                }
                else if (os.EmUso)
                {
                    e.Appearance.ForeColor = labelLegendaEmUso.ForeColor;
                }
                else if (os.Finalizado)
                {
                    e.Appearance.ForeColor = labelFinalizadas.ForeColor;
                }
                else if ((!os.Finalizado && !os.Cancelado) && os.DataInicio == null)
                {
                    e.Appearance.ForeColor = labelAbertas.ForeColor;
                }
                else if ((!os.Finalizado && !os.Cancelado) && os.DataInicio != null)
                {
                    e.Appearance.ForeColor = labelEmAndamento.ForeColor;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Any selection styles Imprimir Lista as active and Cancelar as active. Then a single
        /// selected row that is finalized, cancelled or in use is enough to style Cancelar as
        /// disabled again. For example, three selected rows with one cancelled leave Cancelar
        /// styled disabled. BtnCancelar_Click re-checks every order itself.
        /// </summary>
        private void gridViewOS_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (gridViewOS.SelectedRowsCount > 0)
            {
                Estilo.Estilo.BtnAzulEscuro(buttonImprimirLista);
                Estilo.Estilo.BtnCancelar(BtnCancelar);
                foreach (var i in gridViewOS.GetSelectedRows())
                {
                    var os = (ConsultaOrdemDeServico)gridViewOS.GetRow(i);
                    if (os?.Finalizado == true || os?.Cancelado == true || os?.EmUso == true)
                    {
                        Estilo.Estilo.BtnDesativado(BtnCancelar);
                    }
                }
            }
            else
            {
                Estilo.Estilo.BtnDesativado(buttonImprimirLista);
                Estilo.Estilo.BtnDesativado(BtnCancelar);
            }
        }
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewOS.SelectedRowsCount <= 0)
                {
                    return;
                }

                foreach (var i in gridViewOS.GetSelectedRows())
                {
                    var os = gridViewOS.GetRow(i) as ConsultaOrdemDeServico;

                    NotaOrdemDeServico notaOs = new NotaOrdemDeServico(os.IdOrdemDeServico);
                    ControleImpressao.Imprimir(this, "Falha ao imprimir Ordem de Serviço", () =>
                    {
                        notaOs.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    });
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        /// <summary>
        /// Needs both a non-empty last search and at least one checked row. The user picks a report
        /// type. The buttons are labelled so that Yes is "Resumido" and No is "Detalhado"; any
        /// other answer stops here. Orders are read in the order GetSelectedRows returns them.
        /// </summary>
        private void buttonImprimirLista_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(ordensDeServico?.Count > 0))
                {
                    return;
                }
                if (gridViewOS.SelectedRowsCount <= 0)
                {
                    return;
                }
                
                var dialog = MessageBoxPDV.Pergunta("Escolha o tipo de relatótio.", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2,10, "Resumido", "Detalhado", "Cancelar");
                if (!(dialog == DialogResult.Yes || dialog == DialogResult.No))
                {
                    return;
                }
                TelaEspera.TelaEspera.Exibir("Imprimindo...");
                var indexSelecionados = gridViewOS.GetSelectedRows();
                TelaEspera.TelaEspera.Fechar();
                switch (dialog)
                {
                    // Summary report: each selected order is loaded with GetImpressaoResumido and
                    // the list is passed to NotaListaOSResumido.
                    case DialogResult.Yes:
                        List<ServicoCompleto> servicosCompletos = new List<ServicoCompleto>();
                        foreach (var i in indexSelecionados)
                        {
                            var os = gridViewOS.GetRow(i) as ConsultaOrdemDeServico;
                            servicosCompletos.Add(new ServicoCompleto().GetImpressaoResumido(os.IdOrdemDeServico));
                        }
                        ImpressaoDocumento.ImpressaoOrdemDeServico.NotaListaOSResumido nota = new ImpressaoDocumento.ImpressaoOrdemDeServico.NotaListaOSResumido(servicosCompletos);
                        TelaEspera.TelaEspera.Exibir("Imprimindo...");
                        // For a preview, the wait screen is closed first so it does not stay over
                        // the preview. Otherwise printing runs through ControleImpressao with the
                        // configured printer and the failure text given here.
                        if (nota.Visualizar)
                        {
                            TelaEspera.TelaEspera.Fechar();
                            nota.Preview();
                        }
                        else
                        {
                            ControleImpressao.Imprimir(this, "Falha ao imprimir Lista de Ordem Serviço", () =>
                            {
                                nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                            });
                        }
                        break;
                    // Detailed report: the same flow, but each order is loaded with GetImpressao
                    // and printed by NotaListaOS.
                    case DialogResult.No:

                        List<ServicoCompleto> servicosCompleto = new List<ServicoCompleto>();
                        foreach (var i in indexSelecionados)
                        {
                            var os = gridViewOS.GetRow(i) as ConsultaOrdemDeServico;
                            servicosCompleto.Add(new ServicoCompleto().GetImpressao(os.IdOrdemDeServico));
                        }
                        ImpressaoDocumento.ImpressaoOrdemDeServico.NotaListaOS notaResumo = new ImpressaoDocumento.ImpressaoOrdemDeServico.NotaListaOS(servicosCompleto);
                        TelaEspera.TelaEspera.Exibir("Imprimindo...");
                        if (notaResumo.Visualizar)
                        {
                            TelaEspera.TelaEspera.Fechar();
                            notaResumo.Preview();
                        }
                        else
                        {
                            ControleImpressao.Imprimir(this, "Falha ao imprimir Ordem de Serviço", () =>
                            {
                                notaResumo.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                            });
                        }
                        break;
                }
                // Closes the wait screen on the normal path; the catch block closes it when an
                // exception is thrown.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception exception)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(exception);
            }
        }
        private void buttonSelecResponsavel_Click(object sender, EventArgs e)
        {
            try
            {
                if (_usuarioSelecionado == null)
                {
                    var usuario = new FormPesquisarUsuario();
                    usuario.ShowDialog();
                    _usuarioSelecionado = usuario.UsuarioSelecionado;
                    if (_usuarioSelecionado != null)
                    {
                        textBoxResponsavel.Text = _usuarioSelecionado.Pessoa.RazaoSocial;
                        Estilo.Estilo.BtnImageRemover(buttonSelecResponsavel);
                    }
                }
                else
                {
                    _usuarioSelecionado = null;
                    textBoxResponsavel.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonSelecResponsavel);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        /// <summary>
        /// Shows the clear button only when the trimmed text is non-empty, so typing only spaces
        /// keeps it hidden.
        /// </summary>
        private void textBoxCaracteristica_TextChanged(object sender, EventArgs e)
        {
            buttonClearCaracteristica.Visible = !string.IsNullOrEmpty(textBoxCaracteristica.Text.Trim());
        }
        /// <summary>
        /// Clearing raises TextChanged, which hides the clear button again. The grid is not
        /// searched again until the next filter action.
        /// </summary>
        private void buttonClearCaracteristica_Click(object sender, EventArgs e)
            => textBoxCaracteristica.Clear();
        private void labelLegendaEmUso_Click(object sender, EventArgs e)
        {
            _statusConsultar = "EmUso";
            AcertarBordaLabel(labelLegendaEmUso);
            Pesquisar();
        }
        /// <summary>
        /// Asks once for all checked rows, for example "cancelar 3 ordens de serviço?" or "cancelar
        /// 1 ordem de serviço?". Only "Sim" (Yes) continues. Each order is then reloaded by id and
        /// handled one at a time, and the list is searched again at the end.
        /// </summary>
        private void BtnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                var indexSelecionados = gridViewOS.GetSelectedRows();
                var resposta = indexSelecionados.Length > 1 ? "ordens" : "ordem";
                if (!(MessageBoxPDV.Pergunta($"Deseja realmente cancelar {indexSelecionados.Length} {resposta} de serviço?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes))
                {
                    return;
                }
                foreach (var i in indexSelecionados)
                {
                    var os = (ConsultaOrdemDeServico)gridViewOS.GetRow(i);
                    if (os != null)
                    {
                        var servico = new OrdemDeServico().GetId(os.IdOrdemDeServico);
                        // An order that is already cancelled is skipped without a message. An
                        // order in use by another session gets a warning with the user's login and
                        // computer name, and is skipped.
                        if (!servico.Cancelado)
                        {
                            if (servico?.EmUso == true)
                            {
                                var usuario = new PessoaUsuario().GetId(servico.IdUsuarioEmUso).Login;
                                MessageBoxPDV.Atencao($"A OS '{servico.Numero}' não pode ser cancelada pois está em uso como o usuário {usuario} em '{servico?.NomeComputadorEmUso}'");
                            }
                            else
                            {
                                // The full order is loaded to find its linked budgets. finalizando
                                // stays empty when no budget is affected, and that empty value is
                                // what reaches Cancelar.
                                ServicoCompleto servicoCompleto = new ServicoCompleto().Get(servico.IdOrdemDeServico);
                                string finalizando = string.Empty;
                                if (servicoCompleto?.VendasOrcamento != null)
                                {
                                    var msgOrcamento = "";
                                    var existeOrcamentoAfetado = false;
                                    List<string> orcamentos = null;

                                    // A budget counts as affected when it is not cancelled, not
                                    // written off (Baixado) and not inactive. At least one of the
                                    // order's non-cancelled products must also point to it through
                                    // a non-empty IdVendasOrcamento.
                                    foreach (var o in servicoCompleto?.VendasOrcamento)
                                    {
                                        if (o.Cancelado == false && o.Baixado == false && o.Inativo == false)
                                            if (servicoCompleto.Produtos.Where(x => !x.Cancelado && x.IdVendasOrcamento == o.idVendasOrcamento && !string.IsNullOrEmpty(x.IdVendasOrcamento)).Count() > 0)
                                            {
                                                if (orcamentos == null)
                                                {
                                                    orcamentos = new List<string>();
                                                    orcamentos.Add(o.Numero.ToString());
                                                    msgOrcamento = o.Numero.ToString();
                                                }
                                                else
                                                {
                                                    // Budget numbers are collected without repeats. For
                                                    // example, budgets 12, 15 and 12 give the message
                                                    // text "12, 15".
                                                    if (orcamentos.Contains(o.Numero.ToString()))
                                                        continue;
                                                    msgOrcamento += $", {o.Numero.ToString()}";
                                                    orcamentos.Add(o.Numero.ToString());
                                                }
                                                existeOrcamentoAfetado = true;
                                            }
                                    }

                                    if (servicoCompleto != null && servicoCompleto?.VendasOrcamento.Count() > 0)
                                    {
                                        if (existeOrcamentoAfetado)
                                        {
                                            // The user decides the fate of the affected budgets.
                                            // An empty answer is treated as "Cancelar" only after
                                            // a second confirmation. Declining that confirmation
                                            // returns at once: the remaining checked orders are
                                            // left untouched and the final search is skipped.
                                            string btn1 = "Finalizar";
                                            string btn2 = "Cancelar";
                                            string btn3 = "Reabrir";
                                            var botoes = new string[] { btn1, btn2, btn3 };
                                            finalizando =
                                                MessageBoxPDV.Escolha(
                                                    $"O que gostaria de fazer com o(s) Orçamento(s) {msgOrcamento}?", "Cancelar",
                                                    botoes, MessageBoxIcon.Warning);

                                            if (string.IsNullOrEmpty(finalizando))
                                            {
                                                if (MessageBoxPDV.Pergunta("Deseja realmente cancelar o Orçamento?",
                                                    TipoBotao: MessageBoxButtons.YesNo) != DialogResult.Yes)
                                                {
                                                    return;
                                                }
                                                finalizando = "Cancelar";
                                            }

                                            // Each choice needs its own permission code, checked
                                            // against the budget numbers. A denied permission also
                                            // returns out of the whole loop. Orders already
                                            // cancelled earlier in the loop stay cancelled, but
                                            // the list is not searched again.
                                            if (finalizando == "Finalizar")
                                            {
                                                if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-FINALIZAR",
                                                    $"Orçamento nº {msgOrcamento}"))
                                                {
                                                    return;
                                                }
                                            }
                                            else if (finalizando == "Cancelar")
                                            {
                                                if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-CANCELAR",
                                                                                                             $"Orçamento nº {msgOrcamento}"))
                                                {
                                                    return;
                                                }
                                            }
                                            else if (finalizando == "Reabrir")
                                            {
                                                if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-REABRIR",
                                                                                                                   $"Orçamento nº {msgOrcamento}"))
                                                    return;
                                            }
                                        }
                                    }
                                }

                                // Passes the chosen action ("Finalizar", "Cancelar", "Reabrir" or
                                // empty) to ServicoCompleto.Cancelar, which receives it together
                                // with the cancellation of this order.
                                servicoCompleto.Cancelar(finalizando);
                            }
                        }
                    }
                }
                // Runs only after every checked row has been handled, so the colours and the
                // button styling match the new states.
                Pesquisar();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
