/*
 * Lists NFe and NFCe sales in a DevExpress grid, with filter controls and labels showing totals
 * for the listed rows and for the selected rows. Each constructor styles the action buttons as
 * disabled, sets the starting filter state and may call Pesquisar. The query result is held in
 * _consultaNFeNfCe. BuscarDadosNFe fills it from Dapper parameters, and FormatarGrid binds it,
 * sorted, to the grid and then calls CalcularTotais. The ListaSimplesConfigurada flag is read by
 * both AplicarLayoutSimples and FormatarGrid to switch between the full layout and a reduced one.
 * Most failures are written to LogPdv.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using NFCeEmissao;
using NFe.Exceptions;
using NFe.Service;
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using Configuracoes = OBTETIX.Model.Configuracao.ConfiguracaoSistema;

namespace OBTETIX.Telas.NFe_NFCe.FormNFeNFCe
{
    public partial class FormConsultaNfeNfCe : Form
    {
        #region ATRIBUTOS

        private DynamicParameters _parametro = new DynamicParameters();

        /// <summary>
        /// Result of the last query, and null until one has been assigned. While it is null,
        /// FormatarGrid returns without touching the grid. CalcularTotais sums over this whole
        /// list, not the sorted copy bound to the grid.
        /// </summary>
        private List<Consulta_NFe_NFCe> _consultaNFeNfCe;

        /// <summary>
        /// Subset that CalcularTotais reads after calling GerarListaSelecionada, to show the
        /// selected count and total.
        /// </summary>
        private List<Consulta_NFe_NFCe> _consultaNFeNfCeSelecionado;

        private List<FrmPagamento> _frmPagamentosSelecionado;

        private Consulta_NFe_NFCe _consultaNfeNfCeSelecionado;

        private bool _acessoNegado = true;

        /// <summary>
        /// Set only by the first constructor, and only when it receives a non-empty id; otherwise
        /// it stays null.
        /// </summary>
        public string _idCaixa;

        private ClienteSelecionado _clienteSelecionado;

        /// <summary>
        /// Set to "Rejeitada" by the status constructor when status is 4; in every other case it
        /// stays null.
        /// </summary>
        private string _statusConsultar;

        public bool ListaAvancadaSelecionada { get; set; }

        public bool AcessoAosTotais { get; set; } = false;

        private bool _mostrarWaitForm = false;

        /// <summary>
        /// Defaults to false. When true, AplicarLayoutSimples hides the advanced filters, and
        /// FormatarGrid uses the offline series and number columns and hides most other columns.
        /// </summary>
        private bool ListaSimplesConfigurada;

        #endregion

        #region CONTROLES

        private IContainer components;
        private Button BtnSair;
        private Button BtnEnviar;
        private Panel panelFiltros;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private DevExpress.XtraGrid.GridControl gridVendas;
        private GridView gridViewVendas;
        private Button buttonImprimirDANFE;
        private Button buttonGerarXML;
        private Button buttonCancelarNFe;
        public Panel panelGrid;
        private Panel panel3;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private GroupBox groupBox1;
        private Label label2;
        private Label label1;
        private GroupBox groupBoxNota;
        private Button ButtonFiltrar;
        private GroupBox groupBoxDestinatario;
        private Button ButtonPesquisarCliente;
        private TextBox TextBoxDestinatario;
        private NumericUpDown TextBoxNumeroNota;
        private NumericUpDown TextBoxSerieNota;
        private Label labelLegendaRejeicao;
        private Label labelLegendaOffline;
        private Label labelLegendaNormal;
        private Label labelLegendaCancelada;
        private GroupBox groupBoxLegenda;
        private GroupBox groupBoxmODELO;
        private RadioButton radioButtonNFe;
        private RadioButton radioButtonNFce;
        private GroupBox groupBoxSerie;
        private RadioButton radioButtonAmbosModelos;
        private PictureBox pictureBoxNFe;
        private PictureBox pictureBoxNFCe;
        private PictureBox pictureBoxAmbosModelos;
        private Label labelNadaEncontrado;
        private ToolTip toolTipListaNF;
        private CheckBox checkBoxCaixaAtual;
        private Label labelLegendaTodas;
        private LinkLabel LabelAdministrarAcessos;
        private Button button1;
        private Button buttonDevolver;
        private Label labelLegendaDevolvidas;
        private LinkLabel linkLabelConfiguracao;
        private Panel panelTotalizador;
        private GroupBox groupBoxTotalGeral;
        private Label labelTotalGeral;
        private GroupBox groupBoxTotalSelecionado;
        private Label labelTotalSelecionado;
        private GroupBox groupBoxTotalVendas;
        private Label labelQuantidadeListada;
        private GroupBox groupBoxVendasSelecionadas;
        private Label labelVendasSelecionadas;
        private GroupBox groupBoxFormaPagamento;
        private Button buttonSelecionarFormaPagamento;
        private Label labelFormaPagamento;
        private Button buttonEnviarEmail;
        private CheckBox checkBoxDataEnvio;
        private GroupBox groupBoxTotalCancelado;
        private Label labelTotalCancelado;
        private GroupBox groupBoxChave;
        private DevExpress.XtraEditors.TextEdit textBoxChaveNFe;
        private Panel panelBotoes;
        private Label labelTotalOculto;
        private Button buttonAgrupar;
        private GroupBox groupBoxVenda;
        private NumericUpDown numericUpDownVenda;
        private GroupBox groupBoxTotalDevolvido;
        private Label labelTotalDevolvido;
        private Label labelAtalhoGrid;

        #endregion

        #region CONSTRUTORES
        public FormConsultaNfeNfCe(string idCaixa, bool listaAvancada = false)
        {
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnDesativado(buttonCancelarNFe);
            Estilo.Estilo.BtnDesativado(BtnEnviar);
            Estilo.Estilo.BtnDesativado(buttonEnviarEmail);
            Estilo.Estilo.BtnDesativado(buttonGerarXML);
            Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
            Estilo.Estilo.BtnDesativado(buttonDevolver);

            panelTotalizador.Visible = false;

            DateEditInicio.EditValue = DateTime.Now.Date.AddDays(-1);
            // MaxValue keeps the end date from being set later than today.
            DateEditFim.Properties.MaxValue = DateTime.Now.Date;
            DateEditFim.EditValue = DateTime.Now.Date;
            // If _configuracoes is null, the null-conditional makes the whole expression null, so
            // the box shows "0".
            TextBoxSerieNota.Text = Configuracoes._configuracoes?.SerieNFCe.ToString() ?? "0";

            AcertarBordaLabel(labelLegendaTodas);

            ListaAvancadaSelecionada = listaAvancada;
             
            if (!string.IsNullOrEmpty(idCaixa))
            {
                checkBoxCaixaAtual.Checked = true;
                _idCaixa = idCaixa;
                _parametro.Add("@IdCaixa", _idCaixa);
            }
             
            Pesquisar();
        }

        /// <summary>
        /// When status is 4, sets _statusConsultar, calls Pesquisar and highlights the rejection
        /// legend. For any other status no search runs, so _consultaNFeNfCe stays null and the
        /// final FormatarGrid call returns at once, while the all-notes legend is highlighted
        /// instead. Unlike the other constructor, this one does not set the dates or the series and
        /// does not hide the totals panel.
        /// </summary>
        public FormConsultaNfeNfCe(int status)
        {
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnDesativado(buttonCancelarNFe);
            Estilo.Estilo.BtnDesativado(BtnEnviar);
            Estilo.Estilo.BtnDesativado(buttonGerarXML);
            Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
            Estilo.Estilo.BtnDesativado(buttonDevolver);
            Estilo.Estilo.BtnDesativado(buttonEnviarEmail);

            if (status == 4)
            {
                _statusConsultar = "Rejeitada";
                Pesquisar();
            }

            if (status.Equals(4))
            {
                AcertarBordaLabel(labelLegendaRejeicao);
            }
            else
            {
                AcertarBordaLabel(labelLegendaTodas);
            }
            FormatarGrid();
        }

        /// <summary>
        /// Visibility follows !ListaSimplesConfigurada, but the moves and resizes, and the hiding
        /// of the Venda group and the send, e-mail and XML buttons, apply whatever the flag is. The
        /// panel height is reduced from its current value, so each call removes another 51 pixels.
        /// Exceptions are logged and swallowed, so a failure can leave the layout partly changed.
        /// </summary>
        private void AplicarLayoutSimples()
        {
            try
            {
                groupBoxmODELO.Visible = !ListaSimplesConfigurada;
                groupBoxChave.Visible = !ListaSimplesConfigurada;
                groupBoxSerie.Visible = !ListaSimplesConfigurada;

                // Puts the filter button 7 pixels below the top of the legend group.
                ButtonFiltrar.Location = new Point(ButtonFiltrar.Location.X, groupBoxLegenda.Location.Y + 7);
                
                labelLegendaNormal.Visible = !ListaSimplesConfigurada;
                labelLegendaOffline.Visible = !ListaSimplesConfigurada;
                labelLegendaRejeicao.Visible = !ListaSimplesConfigurada;
                checkBoxDataEnvio.Visible = !ListaSimplesConfigurada;
                
                // Moves controls into the places of the ones hidden above: the all-notes legend
                // takes the offline legend's spot and the note group takes the series group's
                // spot.
                labelLegendaTodas.Location = labelLegendaOffline.Location;

                groupBoxNota.Location = groupBoxSerie.Location;

                groupBoxDestinatario.Location = new Point(groupBoxLegenda.Location.X, 9);

                // Places the payment group 10 pixels to the right of the recipient group at the
                // same top, and the next line gives it the same height.
                groupBoxFormaPagamento.Location = new Point(groupBoxDestinatario.Location.X + groupBoxDestinatario.Size.Width + 10, groupBoxDestinatario.Location.Y);

                groupBoxFormaPagamento.Size = new Size(groupBoxFormaPagamento.Size.Width, groupBoxDestinatario.Size.Height);

                groupBoxVenda.Visible = false;

                BtnEnviar.Visible = false;
                buttonEnviarEmail.Visible = false;
                buttonGerarXML.Visible = false;

                panelFiltros.Size = new Size(panelFiltros.Size.Width, panelFiltros.Height - 51);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        #endregion

        #region FUNCOES
        /// <summary>
        /// Binds the list to the grid with the newest sale first. For a non-empty list it
        /// configures columns and totals; for an empty list it hides the grid and shows the
        /// nothing-found label. The focused row handle is read before the rebind and restored
        /// afterwards. Exceptions are logged and rethrown, unlike in CalcularTotais.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                if (_consultaNFeNfCe == null)
                {
                    return;
                }
                // Read before DataSource is replaced so the same row position can be focused again
                // after the rebind; 0 is used when the view is null.
                int rowSelecionada = gridViewVendas?.FocusedRowHandle ?? 0;

                // ToList builds a new sorted list for the grid, while _consultaNFeNfCe keeps its
                // own order, so the totals and counts read the unsorted list.
                gridVendas.DataSource = _consultaNFeNfCe?.OrderByDescending(x => x.DataVenda).ToList();

                if (_consultaNFeNfCe.Count > 0)
                {
                    gridVendas.Visible = true;
                    labelNadaEncontrado.Visible = false;

                    // Totals are computed only when there is at least one row. With an empty list
                    // the total labels keep their previous text, and only the quantity label is
                    // hidden.
                    CalcularTotais();

                    ExGrid.OcultarColunas(gridViewVendas);

                    ExGrid.BloquearEdicao(gridViewVendas);

                    ExGrid.FontePadrao(gridViewVendas, new Font("Arial", 10));

                    var serie = "SerieOnline";
                    var numero = "NumeroOnline";
                    var listaEnvio = ListaSimplesConfigurada;

                    // In the reduced layout, the offline series and number fill the Série and
                    // Número columns. Otherwise the online ones do, and the offline number becomes
                    // a separate Venda column at index 3.
                    if (listaEnvio)
                    {
                        serie = "SerieOfline";
                        numero = "NumeroOfline";
                    }
                    else
                    {
                        gridViewVendas.Columns["NumeroOfline"].Caption = "Venda";
                        gridViewVendas.Columns["NumeroOfline"].VisibleIndex = 3;
                        gridViewVendas.Columns["NumeroOfline"].Width = 50;
                    }

                    gridViewVendas.Columns["DataVenda"].Caption = "Data Venda";
                    gridViewVendas.Columns["TotalLiquido"].Caption = "Total Liquido";
                    gridViewVendas.Columns["ChaveNFe"].Caption = "Chave";
                    gridViewVendas.Columns[serie].Caption = "Série";
                    gridViewVendas.Columns[numero].Caption = "Número";
                    gridViewVendas.Columns["DescricaoMotivo"].Caption = "Observação";
                    gridViewVendas.Columns["StatusEmissao"].Caption = "Tipo de Emissão";
                    gridViewVendas.Columns["ModeloDocumento"].Caption = "Modelo";
                    gridViewVendas.Columns["ValorDevolvido"].Caption = "Total Devolvido";
                    gridViewVendas.Columns["DescricaoFormaPagamento"].Caption = "Forma Pagamento";

                    gridViewVendas.Columns["ModeloDocumento"].VisibleIndex = 1;
                    gridViewVendas.Columns[numero].VisibleIndex = 2;
                    gridViewVendas.Columns[serie].VisibleIndex = 4;
                    gridViewVendas.Columns["DataVenda"].VisibleIndex = 5;
                    gridViewVendas.Columns["DescricaoMotivo"].VisibleIndex = 6;
                    gridViewVendas.Columns["StatusEmissao"].VisibleIndex = 7;
                    gridViewVendas.Columns["ChaveNFe"].VisibleIndex = 8;
                    gridViewVendas.Columns["DescricaoFormaPagamento"].VisibleIndex = 9;
                    gridViewVendas.Columns["ValorDevolvido"].VisibleIndex = 10;
                    gridViewVendas.Columns["TotalLiquido"].VisibleIndex = 11;

                    gridViewVendas.Columns["ModeloDocumento"].Width = 50;
                    gridViewVendas.Columns[numero].Width = 50;
                    gridViewVendas.Columns[serie].Width = 40;
                    gridViewVendas.Columns["TotalLiquido"].Width = 70;
                    gridViewVendas.Columns["ValorDevolvido"].Width = 70;
                    gridViewVendas.Columns["DataVenda"].Width = 90;
                    gridViewVendas.Columns["ChaveNFe"].Width = 210;
                    gridViewVendas.Columns["DescricaoMotivo"].Width = 210;
                    gridViewVendas.Columns["StatusEmissao"].Width = 200;
                    gridViewVendas.Columns["DescricaoFormaPagamento"].Width = 150;

                    // Number and series are marked editable after the view-wide BloquearEdicao
                    // call above; in the reduced layout BloquearEdicao is called again at the end.
                    gridViewVendas.Columns[numero].OptionsColumn.AllowEdit = true;
                    gridViewVendas.Columns[serie].OptionsColumn.AllowEdit = true;

                    gridViewVendas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
                    gridViewVendas.HorzScrollStep = 1;

                    gridViewVendas.Columns["DataVenda"].DisplayFormat.FormatType = FormatType.DateTime;
                    gridViewVendas.Columns["DataVenda"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";

                    gridViewVendas.Columns["TotalLiquido"].DisplayFormat.FormatType = FormatType.Custom;
                    // "C" formats the value in the current culture's currency format.
                    gridViewVendas.Columns["TotalLiquido"].DisplayFormat.FormatString = "C";

                    gridViewVendas.Columns["ValorDevolvido"].DisplayFormat.FormatType = FormatType.Custom;
                    gridViewVendas.Columns["ValorDevolvido"].DisplayFormat.FormatString = "C";

                    // DataVenda is first made visible and then set to !listaEnvio. The later
                    // assignment wins, so the date is hidden in the reduced layout.
                    gridViewVendas.Columns["DataVenda"].Visible = true;
                    gridViewVendas.Columns["TotalLiquido"].Visible = true;
                    gridViewVendas.Columns["ChaveNFe"].Visible = !listaEnvio;
                    gridViewVendas.Columns["DataVenda"].Visible = !listaEnvio;
                    gridViewVendas.Columns[serie].Visible = !listaEnvio;
                    gridViewVendas.Columns[numero].Visible = true;
                    gridViewVendas.Columns["DescricaoMotivo"].Visible = !listaEnvio;
                    gridViewVendas.Columns["ModeloDocumento"].Visible = !listaEnvio;
                    gridViewVendas.Columns["StatusEmissao"].Visible = !listaEnvio;

                    if (listaEnvio)
                    {
                        ExGrid.BloquearEdicao(gridViewVendas);
                    }
                }
                else
                {
                    gridVendas.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelQuantidadeListada.Visible = false;
                }

                // Focus is restored only for a handle above 0 that does not exceed RowCount. For
                // example, handle 5 with 10 rows is focused again, but with 3 rows focus stays
                // wherever the rebind left it.
                if (rowSelecionada > 0)
                {
                    if ((gridViewVendas?.RowCount ?? 0) >= rowSelecionada)
                    {
                        gridViewVendas.FocusedRowHandle = rowSelecionada;
                    }
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Computes totals over the whole _consultaNFeNfCe list and over the grid selection, and
        /// writes them to labels and to one shared tooltip. Exceptions are logged and swallowed.
        /// </summary>
        private void CalcularTotais()
        {
            try
            {
                decimal valorTotalCancelado = _consultaNFeNfCe?.Where(x => x.Cancelado).Sum(n => n.TotalLiquido) ?? 0;
                decimal valorTotal = _consultaNFeNfCe?.Where(x => !x.Cancelado).Sum(n => n.TotalLiquido) ?? 0;
                // Returns are summed only over sales that are not cancelled.
                decimal valorTotalDevolvido = _consultaNFeNfCe?.Where(x => !x.Cancelado).Sum(n => n.ValorDevolvido) ?? 0;

                // Worked example with 100 not cancelled, 30 cancelled and 10 returned: valorTotal
                // becomes 100 - 30 = 70 and valorTotalCancelado becomes -30. valorLiquido is then
                // 70 + 30 - 10 = 90, which is the not-cancelled total minus returns.
                valorTotal += (valorTotalCancelado * -1);
                valorTotalCancelado *= -1;

                decimal valorLiquido = valorTotal - valorTotalCancelado - valorTotalDevolvido;

                labelQuantidadeListada.Visible = true;
                labelQuantidadeListada.Text = (_consultaNFeNfCe?.Count ?? 0).ToString();

                labelTotalGeral.Text = $"{valorTotal:C}";
                // The cancelled label shows the negated value, -30 in the example above.
                labelTotalCancelado.Text = $"{valorTotalCancelado:C}";
                labelTotalDevolvido.Text = $"{valorTotalDevolvido:C}";
                string txt = $"Total Bruto: {valorTotal:C} \nTotal Cancelado: {valorTotalCancelado:C} \nTotal Devolvido: {valorTotalDevolvido:C} \nTotal Liquido: {valorLiquido:C}";
                // The same breakdown tooltip is attached to all four total labels.
                this.toolTipListaNF.SetToolTip(this.labelTotalSelecionado, txt);
                this.toolTipListaNF.SetToolTip(this.labelTotalGeral, txt);
                this.toolTipListaNF.SetToolTip(this.labelTotalCancelado, txt);
                this.toolTipListaNF.SetToolTip(this.labelTotalDevolvido, txt);

                // GerarListaSelecionada runs only when the grid has selected rows. The selected
                // total uses the same rule as valorTotal: not cancelled minus cancelled. If the
                // selected list is empty after that call, both selected labels keep their previous
                // text.
                if (gridViewVendas.GetSelectedRows()?.Any() ?? false)
                {
                    GerarListaSelecionada();

                    if (_consultaNFeNfCeSelecionado?.Count > 0)
                    {
                        var totalCanceladoSelecionado = _consultaNFeNfCeSelecionado.Where(x => x.Cancelado).Sum(n => n.TotalLiquido);
                        var totalGeralSelecionado = _consultaNFeNfCeSelecionado.Where(x => !x.Cancelado).Sum(n => n.TotalLiquido);

                        labelTotalSelecionado.Text = (totalGeralSelecionado + (totalCanceladoSelecionado * -1)).ToString("C");
                        labelVendasSelecionadas.Text = _consultaNFeNfCeSelecionado.Count.ToString();
                    }
                }
                else
                {
                    // Written as fixed text instead of through currency formatting like the other
                    // totals.
                    labelTotalSelecionado.Text = "R$0,00";
                    labelVendasSelecionadas.Text = "0";
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Replaces _consultaNFeNfCe with the rows returned for param. On failure it closes the
        /// wait screen and logs the error, and _consultaNFeNfCe keeps its previous value, which is
        /// null if no query has succeeded yet.
        /// </summary>
        private void BuscarDadosNFe(DynamicParameters param)
        {
            try
            {
                _consultaNFeNfCe = new Consulta_NFe_NFCe().Get(param);
            }
            catch (Exception e)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
            }
        }
        #endregion
         
        #region EVENTOS
        /// <summary>
        /// Runs ReenviarNotas; any exception it throws is logged and swallowed here.
        /// </summary>
        private void BtnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                ReenviarNotas();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion
    }
}
