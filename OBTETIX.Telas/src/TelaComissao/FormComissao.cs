/*
 * Builds and pays sales commission for the checked companies up to a chosen cut-off date. On load
 * it checks access, fills the company picker, restores the two view switches from saved settings
 * and insists that at least one commission profile exists. Gerar (or F3) runs the analysis into
 * ComissaoItens, and DefinirGrid turns those items into per-seller ComissaoPagar rows, binds one
 * of the two lists to the main grid, and refreshes totals and the chart. In the seller view,
 * checking rows fills SelecionadosParaPagar. Pagar then saves one payment header per company,
 * links or discounts each payable item of the chosen sellers, and prints a summary. Closing asks
 * before discarding unpaid results and writes the switch states back to the configuration file.
 */
#region using

using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.CartaoNota;
using OBTETIX.Model.Comissao;
using OBTETIX.Model.Comissao.NoDB;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.SharedModel.Comissao;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Telas.Properties;

#endregion using

namespace OBTETIX.Telas.TelaComissao
{
    /// <summary>
    /// Every list below is rebuilt from ComissaoItens on each DefinirGrid call, so any change to
    /// how items are filtered or grouped must go through that method to keep grid, totals, chart
    /// and payment in step.
    /// </summary>
    public class FormComissao : Form
    {
        #region Declarações

        /// <summary>
        ///     empresas atual
        /// </summary>
        private List<EmpresaSelecionada> EmpresasSelecionadas { get; set; }

        /// <summary>
        /// Set only after a payment run finishes; FormClosing reads it to skip the discard prompt.
        /// </summary>
        public bool                                 Pago                  { get; set; }
        /// <summary>
        /// Filled on load from ComissaoPerfil().Get(true); loading stops at the first non-empty
        /// result.
        /// </summary>
        public List<ComissaoPerfil>                 PerfisSelecionados    { get; set; }
        /// <summary>
        /// Item rows currently shown in the per-item view, already filtered by the hide-zeros
        /// switch; detail windows and item printing read this list rather than ComissaoItens.
        /// </summary>
        public List<ComissaoVendasItens>            ListaGridItens        { get; private set; }
        /// <summary>
        /// Per-seller rows bound in the seller view; the same object as ComissaoPagar unless
        /// hide-zeros drops sellers whose payable commission sums to zero or less.
        /// </summary>
        public List<ComissaoPagar>                  ListaPagarGrid        { get; private set; }
        /// <summary>
        /// Rows checked in the seller view, or null when nothing is checked; DefinirGrid clears it
        /// on every rebind, and Pagar and the summary print both act only on it.
        /// </summary>
        public List<ComissaoPagar>                  SelecionadosParaPagar { get; private set; }
        /// <summary>
        /// All companies offered in the picker; Analisar matches their IdEmpresa strings against
        /// the picker's checked values to build EmpresasSelecionadas.
        /// </summary>
        public List<EmpresaSelecionada>             Filiais               { get; private set; }
        /// <summary>
        /// Raw result of the last analysis and the single source for the derived lists, the totals,
        /// the Pendentes/Descontos tabs and the items saved on payment.
        /// </summary>
        private List<ComissaoVendasItens>           ComissaoItens;
        /// <summary>
        /// Per-seller aggregate of ComissaoItens (grouped by idUsuario), sorted by commission
        /// descending; also the chart's data source.
        /// </summary>
        private List<ComissaoPagar>                 ComissaoPagar;

        #endregion Declarações

        #region [DESIGNER]

        private IContainer                components;
        private TableLayoutPanel          tableLayoutPanelPrincipal;
        private Panel                     panelFiltro;
        private Panel                     panelBotoes;
        private LinkLabel                 LabelAdministrarAcessos;
        private Button                    BtnSair;
        private DevExpress.XtraGrid.GridControl      gridControlComissao;
        private DevExpress.XtraGrid.Views.Grid.GridView      gridViewComissao;
        private Panel                     panelLista;
        private Button                    buttonGerar;
        private Label                     labelComissaoAte;
        private DateEdit                  dateEditAte;
        private Button                    buttonImprimir;
        private Button                    buttonExportarPDF;
        private Button                    buttonExportarExcel;
        private Label                     labelNadaEncontrado;
        private Button                    buttonPagar;
        private Panel                     panelTotais;
        private Label                     labelEmpresa;
        private DevExpress.Utils.ToolTipController               toolTipControllerComissao;
        private DevExpress.XtraEditors.ToggleSwitch                   toggleSwitchPorVendedor;
        private GroupBox                  groupBoxDetalhado;
        private GroupBox                  groupBoxTotalLiquido;
        private Label                     labelTotalComissao;
        private GroupBox                  groupBoxPendente;
        private Label                     labelTotalPendente;
        private XtraTabControl            xtraTabControlFiltro;
        private XtraTabPage               xtraTabPageLista;
        private XtraTabPage               xtraTabPageGrafico;
        private ChartControl              chartControlRetaguarda;
        private GroupBox                  groupBoxValorZerado;
        private DevExpress.XtraEditors.ToggleSwitch                   toggleSwitchApenasComissao;
        private GroupBox                  groupBox2;
        private Label                     labelDescontado;
        private GroupBox                  groupBoxSelecionado;
        private Label                     labelTotalSelecionado;
        private XtraTabPage               xtraTabPageFiltro;
        private DevExpress.XtraGrid.GridControl        gridControlFiltro;
        private DevExpress.XtraGrid.Views.Grid.GridView        gridViewFiltro;
        private Label                     labelInfoFiltro;
        private DevExpress.XtraEditors.CheckedComboBoxEdit            checkedComboBoxEditEmpresas;

        #endregion [DESIGNER]

        #region Construtor

        /// <summary>
        /// Leaves the screen in its empty state: today's date as cut-off, Pagar styled as disabled,
        /// and the tab area hidden until the first analysis makes it visible.
        /// </summary>
        public FormComissao()
        {
            InitializeComponent();

            // Only the style changes here; buttonPagar_Click itself does nothing while
            // SelecionadosParaPagar is null or empty.
            Estilo.Estilo.BtnDesativado(buttonPagar);

            dateEditAte.DateTime = DateTime.Now;

            xtraTabControlFiltro.Visible = false;
        }

        #endregion Construtor

        #region EVENTOS

        private void FormComissao_Load(object sender, EventArgs e)
        {
            // The whole setup runs only when ValidarForm returns true.
            if (ValidarAcesso.ValidarForm(this))
            {
                // Filiais
                Filiais = new EmpresaSelecionada().GetListaEmpresa();
                // The picker shows DisplayCombo and keeps IdEmpresa as the value, and the current
                // system company is pre-checked so a single-company user can generate at once.
                checkedComboBoxEditEmpresas.Properties.DisplayMember = "DisplayCombo";
                checkedComboBoxEditEmpresas.Properties.ValueMember = "IdEmpresa";
                checkedComboBoxEditEmpresas.Properties.DataSource = Filiais;
                checkedComboBoxEditEmpresas.SetEditValue(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                // True for a null list, an empty list or exactly one company, so the picker is
                // locked unless there is a real choice.
                if (!(Filiais?.Count > 1))
                {
                    checkedComboBoxEditEmpresas.Enabled = false;
                }

                CarregarConfiguracoes();

                // Re-queries the profiles after the registration form closes, so a profile just
                // created there is picked up; finding one returns and leaves the form open, and
                // declining breaks out to Close.
                while (true)
                {
                    var perfilComissao = new ComissaoPerfil().Get(true);
                    if (perfilComissao?.Count > 0)
                    {
                        PerfisSelecionados = perfilComissao;
                        return;
                    }
                    if (MessageBoxPDV.Pergunta("Nenhum perfil de comissão cadastrado!\nDeseja cadastrar?!") == DialogResult.Yes)
                    {
                        ExForm.Abrir(new FormCadastroPerfilComissao(false));
                    }
                    else break;
                }
                
                // Reached only when no profile exists and the user declined to register one.
                Close();
            }
        }

        /// <summary>
        /// Restores both switches from ParametrosComissao; any exception is logged and the designer
        /// defaults stay (seller view on, hide-zeros off).
        /// </summary>
        private void CarregarConfiguracoes()
        {
            try
            {
                toggleSwitchApenasComissao.IsOn = ConfiguracaoSistema._configuracoes.ParametrosComissao.OcultarZerados;
                toggleSwitchPorVendedor.IsOn    = ConfiguracaoSistema._configuracoes.ParametrosComissao.MostrarPorVendedor;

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

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even while a grid has
        /// focus; Esc goes through Close and therefore through the FormClosing prompt.
        /// </summary>
        private void FormListaComissao_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.F5:
                    // The handlers ignore sender and args, so passing nulls is enough to reuse the
                    // button logic.
                    buttonPagar_Click(null, null);
                    break;
                case Keys.F3:
                    buttonGerar_Click(null, null);
                    break;

                default:
                    break;
            }
        }

        private void buttonGerar_Click(object sender, EventArgs e)
        {
            Analisar();
        }

        #endregion EVENTOS

        #region METODOS

        /// <summary>
        ///     Executa a analize de comissão no banco para gerar a lista analisada de comissão
        /// </summary>
        private void Analisar()
        {
            try
            {
                // EditValue is null when no company is checked, which would leave nothing to
                // analyse.
                if (checkedComboBoxEditEmpresas.EditValue == null)
                {
                    MessageBoxPDV.Atencao("Você deve selecionar pelo menos uma empresa antes de continuar!");
                    return;
                }

                EmpresasSelecionadas?.Clear();
                // The checked values come back as one comma-separated string; spaces are removed
                // before splitting, so "3, 7" becomes {"3","7"} and can match IdEmpresa exactly.
                var strEmp = $"{checkedComboBoxEditEmpresas.EditValue}".Replace(" ", "").Split(',');
                // EmpresasSelecionadas keeps the order of Filiais, not the order of checking;
                // Pagar and printing iterate it in this order.
                EmpresasSelecionadas = Filiais.Where(n => strEmp.Contains(n.IdEmpresa)).ToList();

                var emp     = EmpresasSelecionadas.Select(n => n.Empresa).ToList();

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando informações...", false);

                // Replaces the previous result completely; nothing from an earlier run is merged
                // in.
                ComissaoItens = new AnaliseComissao().Analisar(dateEditAte.DateTime, emp, true);

                DefinirGrid();

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        ///     preenche o grid com a lista
        /// </summary>
        private void DefinirGrid()
        {
            try
            {
                // Starts from the raw item count; for non-empty data it is recomputed from the
                // list actually bound, which may be empty after filtering.
                bool visible = ComissaoItens?.Count > 0;

                // Changing the tab away from the filter page raises SelectedPageChanged, which
                // hides that page and calls DefinirGrid once more before this call continues.
                if (xtraTabControlFiltro.SelectedTabPage == xtraTabPageFiltro)
                {
                    xtraTabControlFiltro.SelectedTabPage = xtraTabPageLista;
                }

                if (visible)
                {
                    // Unbinding and clearing the columns lets the grid regenerate them for the new
                    // row type, since the two views bind different classes (ComissaoPagar or
                    // ComissaoVendasItens).
                    gridControlComissao.DataSource = DBNull.Value;
                    gridViewComissao.Columns.Clear();
                    ListaGridItens = new List<ComissaoVendasItens>();
                    ListaPagarGrid = new List<ComissaoPagar>();

                    // With hide-zeros on, only items with positive commission enter the grouping.
                    // Each seller row takes Filial, idUsuario and NomeUsuario from its first item,
                    // sums only items flagged aPagar, and sets Pagar when any item is payable.
                    // Example: items of 10 (aPagar) and 5 (not aPagar) give ValorComissao 10 and
                    // Pagar true.
                    if (toggleSwitchApenasComissao.IsOn)
                    {
                        ComissaoPagar = ComissaoItens.Where(n => n.ValorComissao > 0)
                                                        .GroupBy(n => n.idUsuario)
                                                        .Select(n => new ComissaoPagar()
                                                        {
                                                            Filial = n.FirstOrDefault()?.Filial,
                                                            QtdTotal = n.Where(c => c.aPagar).Sum(q=>q.QtdTotal),
                                                            idUsuario    = n.FirstOrDefault()?.idUsuario,
                                                            NomeUsuario  = n.FirstOrDefault()?.NomeUsuario,
                                                            ValorComissao = n.Where(c => c.aPagar).Sum(vc => vc.ValorComissao),
                                                            TotalBruto = n.Where(c => c.aPagar).Sum(vc => vc.TotalBruto),
                                                            ValorDesconto = n.Where(c => c.aPagar).Sum(vc => vc.DescontoReal),
                                                            TotalLiquido = n.Where(c => c.aPagar).Sum(vc => vc.TotalLiquido),
                                                            Pagar = n.Any(p => p.aPagar)
                                                        })
                                                        .OrderByDescending(n => n.ValorComissao)
                                                        .ToList();
                    }
                    else
                    {
                        // Same aggregation over every item, zero and negative commissions
                        // included; negative payable items lower the seller's sum.
                        ComissaoPagar = ComissaoItens.GroupBy(n => n.idUsuario)
                                                        .Select(n => new ComissaoPagar()
                                                        {
                                                            Filial       = n.FirstOrDefault()?.Filial,
                                                            QtdTotal     = n.Where(c => c.aPagar).Sum(q => q.QtdTotal),
                                                            idUsuario    = n.FirstOrDefault()?.idUsuario,
                                                            NomeUsuario  = n.FirstOrDefault()?.NomeUsuario,
                                                            ValorComissao = n.Where(c => c.aPagar).Sum(vc => vc.ValorComissao),
                                                            TotalBruto = n.Where(c => c.aPagar).Sum(vc => vc.TotalBruto),
                                                            ValorDesconto = n.Where(c => c.aPagar).Sum(vc => vc.DescontoReal),
                                                            TotalLiquido = n.Where(c => c.aPagar).Sum(vc => vc.TotalLiquido),
                                                            Pagar = n.Any(p => p.aPagar)
                                                        })
                                                        .OrderByDescending(n => n.ValorComissao)
                                                        .ToList();
                    }

                    // Item list: positive commissions by commission descending when hiding zeros,
                    // otherwise all items by gross total descending.
                    if (toggleSwitchApenasComissao.IsOn)
                    {
                        ListaGridItens = ComissaoItens.Where(n => n.ValorComissao > 0)
                                                        .OrderByDescending(n => n.ValorComissao)
                                                        .ToList();
                    }
                    else
                    {
                        ListaGridItens = ComissaoItens.OrderByDescending(n => n.TotalBruto)
                                                        .ToList();
                    }

                    if (toggleSwitchApenasComissao.IsOn)
                    {
                        // A seller whose positive items are all not payable sums to 0 in the
                        // aggregate and is removed here even though ComissaoItens is not empty.
                        ListaPagarGrid = ComissaoPagar.Where(n => n.ValorComissao > 0).ToList();
                    }
                    else
                    {
                        ListaPagarGrid = ComissaoPagar;
                    }

                    if (toggleSwitchPorVendedor.IsOn)
                    {
                        // Check-box selection is what raises SelectionChanged, which is the only
                        // place SelecionadosParaPagar gets filled.
                        gridViewComissao.OptionsSelection.MultiSelect     = true;
                        gridViewComissao.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                        gridControlComissao.DataSource                    = ListaPagarGrid;
                        visible                                           = ListaPagarGrid?.Count > 0;
                    }
                    else
                    {
                        // The per-item view is read-only for payment: single selection and no
                        // check boxes.
                        gridViewComissao.OptionsSelection.MultiSelect = false;
                        gridControlComissao.DataSource                = ListaGridItens;
                        visible                                       = ListaGridItens?.Count > 0;
                    }

                    FormatarGrid();
                }

                // Both run whether or not there are items; Totais reads ComissaoItens, so the
                // hide-zeros switch never changes the three totals.
                Totais();
                Grafico();

                // Any previous selection is gone after rebinding, so the sellers to pay are
                // dropped and Pagar goes back to its disabled style until SelectionChanged
                // enables it.
                SelecionadosParaPagar = null;
                Estilo.Estilo.BtnDesativado(buttonPagar);

                // The designer keeps both switch groups disabled until the first analysis has
                // produced something to rebind.
                groupBoxDetalhado.Enabled = true;
                groupBoxValorZerado.Enabled = true;

                panelTotais.Visible = visible;
                xtraTabControlFiltro.Visible = visible;
                // BringToFront keeps the tab area above labelNadaEncontrado, which shares the same
                // panel.
                if (xtraTabControlFiltro.Visible)
                    xtraTabControlFiltro.BringToFront();

                labelNadaEncontrado.Visible = !visible;

                // In the seller view these actions work on checked rows, so they stay hidden until
                // SelectionChanged shows them.
                if (toggleSwitchPorVendedor.IsOn)
                {
                    buttonImprimir.Visible      = false;
                    buttonExportarPDF.Visible   = false;
                    buttonExportarExcel.Visible = false;
                }
                else
                {
                    buttonExportarExcel.Visible = visible;
                    buttonExportarPDF.Visible   = visible;
                    buttonImprimir.Visible      = visible;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        ///     Preenche gráfico
        /// </summary>
        private void Grafico()
        {
            try
            {
                // Series 0 is the single area series created in the designer; one point per
                // seller, labelled by name and sized by ValorComissao.
                chartControlRetaguarda.Series[0].DataSource = ComissaoPagar;
                chartControlRetaguarda.Series[0].ArgumentDataMember = "NomeUsuario";
                chartControlRetaguarda.Series[0].ValueDataMembers.AddRange(new string[] { "ValorComissao" });
                chartControlRetaguarda.Series[0].ValueScaleType = ScaleType.Numerical;
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        private void Totais()
        {
            try
            {
                // Three sums over the raw items: payable, not payable, and flagged Abater. Abater
                // is checked independently, so such an item is also in one of the first two sums.
                // Example: 10 payable, 4 not payable, -3 payable and Abater gives 7, 4 and -3.
                if (ComissaoItens?.Count > 0)
                {
                    decimal totalcomissao = ComissaoItens.Where(n => n.aPagar).Sum(n => n.ValorComissao);
                    labelTotalComissao.Text = $"{totalcomissao:C2}";

                    decimal totalPendente = ComissaoItens.Where(n => !n.aPagar).Sum(n => n.ValorComissao);

                    labelTotalPendente.Text = $"{totalPendente:C2}";
                    // The Hand cursor is the flag labelTotalPendente_Click checks before opening
                    // the Pendentes tab.
                    labelTotalPendente.Cursor = totalPendente > 0 ? Cursors.Hand : Cursors.Default;

                    decimal totalAbater = ComissaoItens.Where(n => n.Abater).Sum(n => n.ValorComissao);
                    labelDescontado.Text = $"{totalAbater:C2}";
                    // Likewise the flag checked by labelDescontado_Click.
                    labelDescontado.Cursor = totalAbater > 0 ? Cursors.Hand : Cursors.Default;
                }
                else
                {
                    labelTotalComissao.Text = "R$0,00";
                    labelTotalPendente.Text = "R$0,00";
                    labelDescontado.Text = "R$0,00";
                }
            }
            catch (Exception exe)
            {
                LogPdv.Instance.Error(exe);
            }
        }

        /// <summary>
        /// Formats either the main grid or, when passed, the filter grid; columns are looked up by
        /// name, so a name missing from the bound type throws and the rest of the formatting is
        /// skipped after logging.
        /// </summary>
        private void FormatarGrid(DevExpress.XtraGrid.Views.Grid.GridView grid = null)
        {
            try
            {
                if (grid == null)
                {
                    grid = gridViewComissao;
                }

                grid.BloquearEdicao();

                grid.OcultarColunas();

                // Pre-increment assigns positions 1, 2, 3 in the order written, so the line order
                // is the left-to-right column order.
                int visibleIndex = 0;

                // The filter grid always holds ComissaoVendasItens, so it gets the item layout
                // even while the main grid is in seller view.
                if (toggleSwitchPorVendedor.IsOn && grid != gridViewFiltro)
                {
                    grid.FontePadrao("Segoe WP", 10, FontStyle.Regular);

                    grid.Columns["Filial"].VisibleIndex         = ++visibleIndex;
                    grid.Columns["NomeUsuario"].VisibleIndex    = ++visibleIndex;
                    grid.Columns["QtdTotal"].VisibleIndex       = ++visibleIndex;
                    grid.Columns["TotalBruto"].VisibleIndex     = ++visibleIndex;
                    grid.Columns["ValorDesconto"].VisibleIndex  = ++visibleIndex;
                    grid.Columns["TotalLiquido"].VisibleIndex   = ++visibleIndex;
                    grid.Columns["ValorComissao"].VisibleIndex  = ++visibleIndex;
                    //Aliases
                    grid.Columns["NomeUsuario"].Caption         = "Vendedor";
                    grid.Columns["QtdTotal"].Caption            = "Produtos";
                    grid.Columns["TotalBruto"].Caption          = "Total Bruto";
                    grid.Columns["ValorDesconto"].Caption       = "Total Desconto";
                    grid.Columns["TotalLiquido"].Caption        = "Total Liquido";
                    grid.Columns["ValorComissao"].Caption       = "Total Comissão";
                    grid.Columns["ValorDesconto"].DisplayFormat.FormatType   = DevExpress.Utils.FormatType.Numeric;
                    grid.Columns["ValorDesconto"].DisplayFormat.FormatString = "N2";                                    
                }
                else
                {
                    grid.FontePadrao("Segoe WP", 9, FontStyle.Regular);

                    grid.Columns["Filial"].VisibleIndex                 = ++visibleIndex;
                    grid.Columns["NomeUsuario"].VisibleIndex            = ++visibleIndex;
                    grid.Columns["DataVenda"].VisibleIndex              = ++visibleIndex;
                    grid.Columns["NumeroVenda"].VisibleIndex            = ++visibleIndex;
                    grid.Columns["Chamada"].VisibleIndex                = ++visibleIndex;
                    grid.Columns["DescricaoProduto"].VisibleIndex       = ++visibleIndex;
                    grid.Columns["QtdTotal"].VisibleIndex               = ++visibleIndex;
                    grid.Columns["TotalBruto"].VisibleIndex             = ++visibleIndex;
                    grid.Columns["PercentualDesconto"].VisibleIndex     = ++visibleIndex;
                    grid.Columns["DescontoReal"].VisibleIndex           = ++visibleIndex;
                    grid.Columns["TotalLiquido"].VisibleIndex           = ++visibleIndex;
                    grid.Columns["PercentualComissao"].VisibleIndex     = ++visibleIndex;
                    grid.Columns["ValorComissao"].VisibleIndex          = ++visibleIndex;
                    //Aliases
                    grid.Columns["Chamada"].Caption                     = "Chamada";
                    grid.Columns["NomeUsuario"].Caption                 = "Vendedor";
                    grid.Columns["DataVenda"].Caption                   = "Data";
                    grid.Columns["DescricaoProduto"].Caption            = "Produto";
                    grid.Columns["QtdTotal"].Caption                    = "Quantidade";
                    grid.Columns["TotalBruto"].Caption                  = "Valor Bruto";
                    grid.Columns["PercentualDesconto"].Caption          = "Desconto (%)";
                    grid.Columns["DescontoReal"].Caption                = "Valor Desconto";
                    grid.Columns["TotalLiquido"].Caption                = "Valor Liquido";
                    grid.Columns["PercentualComissao"].Caption          = "Comissão (%)";
                    grid.Columns["ValorComissao"].Caption               = "Valor Comissão";
                    grid.Columns["NumeroVenda"].Caption                 = "Venda";

                    grid.Columns["DataVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    grid.Columns["DataVenda"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                    grid.Columns["PercentualDesconto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    grid.Columns["PercentualDesconto"].Caption = "Desconto (%)";
                    grid.Columns["PercentualDesconto"].DisplayFormat.FormatString = "N2";
                    grid.Columns["DescontoReal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    grid.Columns["DescontoReal"].DisplayFormat.FormatString = "N2";
                }

                // Applied in both layouts because these four columns exist on both row types.
                grid.Columns["QtdTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grid.Columns["TotalBruto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grid.Columns["TotalLiquido"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grid.Columns["ValorComissao"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                grid.Columns["ValorComissao"].AppearanceCell.FontStyleDelta = FontStyle.Bold;

                // Quantity shows with no decimals here; in the item view CustomDrawCell replaces
                // the text using each item's own decimal places.
                grid.Columns["QtdTotal"].DisplayFormat.FormatString = "N0";
                grid.Columns["TotalBruto"].DisplayFormat.FormatString = "N2";
                grid.Columns["TotalLiquido"].DisplayFormat.FormatString = "N2";
                grid.Columns["ValorComissao"].DisplayFormat.FormatString = "N2";
            }
            catch (Exception re)
            {
                LogPdv.Instance.Error(re);
            }
        }

        private void buttonPagar_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless seller rows are checked; the confirmation comes before
                // the COMISSAO-PAGAR permission check, whose description lists the companies and
                // the cut-off date.
                if (SelecionadosParaPagar?.Count > 0)
                {
                    if (MessageBoxPDV.Pergunta("Deseja realmente pagar esta comissão?") != DialogResult.Yes) return;

                    if(!ValidarAcesso.ValidarFuncao("COMISSAO-PAGAR",
                        $"Empresas: {string.Join(",",EmpresasSelecionadas.Select(n=>n.Filial))} Comissão até: {dateEditAte.DateTime:dd/MM/yyyy}", false)) return;
                    // One ComissaoPaga header per company that has checked sellers; a company with
                    // none gets no header and no printout.
                    foreach (var emp in EmpresasSelecionadas)
                    {
                        // Sellers are matched to the company through Filial, which on a seller row
                        // comes from that seller's first item.
                        List<ComissaoPagar> listaPagodor = SelecionadosParaPagar?.Where(n => n.Filial == emp.Filial).ToList();
                        if (listaPagodor?.Count > 0)
                        {
                            TelaEspera.TelaEspera.Exibir($"{emp.Filial} | Aguarde... - 0%", "Salvando comissão paga...", false);
                            // Header records the current time, the cut-off date, the company and
                            // the logged-in user.
                            var comissaoPaga = new ComissaoPaga
                            {
                                Data      = DateTime.Now,
                                DataAte   = dateEditAte.DateTime,
                                IdEmpresa = emp.IdEmpresa,
                                IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                            };
                            // Posted before the loop because each item is tied to
                            // comissaoPaga.IdComissaoPaga below.
                            comissaoPaga.Post();
                            // Seller counter for the progress text; it restarts at 1 for each
                            // company while the denominator is the total checked across all
                            // companies.
                            int i = 1;

                            foreach (var comissaoPagar in listaPagodor)
                            {
                                // Only this seller's items in this company; within them only
                                // payable ones are saved, so a checked seller with Pagar false
                                // saves nothing but is still in the printed summary.
                                var itens = ComissaoItens.Where(n => n.Filial == emp.Filial && n.idUsuario == comissaoPagar.idUsuario).ToList();

                                int anteriorPorcentagem = 0;
                                int c = 1;
                                int porcentagem;
                                foreach (var item in itens.Where(n=>n.aPagar))
                                {
                                    // Integer percent of payable items done, e.g. 3 items give 33,
                                    // 66, 100; the message is only rewritten when the percent
                                    // rises, so 300 items produce 100 updates instead of 300.
                                    porcentagem = ((c * 100) / itens.Where(n => n.aPagar).Count());
                                    if (porcentagem > anteriorPorcentagem)
                                    {
                                        anteriorPorcentagem = porcentagem;
                                        TelaEspera.TelaEspera.DefinirMensagem($"{emp.Filial} | {i}/{SelecionadosParaPagar.Count} | {comissaoPagar.NomeUsuario} - {anteriorPorcentagem}%", "Salvando comissão paga...");
                                    }
                                    
                                    // Abater items go through Descontar with the header; the
                                    // others get the header id and are saved.
                                    if (item.Abater)
                                    {
                                        item.Descontar(comissaoPaga);
                                    }
                                    else
                                    {
                                        item.IdComissaoPaga = comissaoPaga.IdComissaoPaga;
                                        item.SalvarVendasItens();
                                    }

                                    c++;
                                }
                                i++;
                            }

                            // Prints the per-company summary of the sellers paid, through
                            // ControleImpressao with its failure message.
                            NotaListaComissaoResumo nota = new NotaListaComissaoResumo(listaPagodor, dateEditAte.DateTime, emp, false);
                            ControleImpressao.Imprimir(this, "Falha ao imprimir Comissão", () => 
                                nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));

                        }
                    }

                    MessageBoxPDV.Sucesso("Comissão paga com sucesso!");

                    // Set before Close so FormClosing does not ask to discard.
                    Pago = true;
                    Close();
                }
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        /// <summary>
        /// Both switches are wired here, so either change rebuilds the whole grid, totals and
        /// chart.
        /// </summary>
        private void toggleSwitchResumido_Toggled(object sender, EventArgs e)
        {
            DefinirGrid();
        }

        /// <summary>
        /// Shared by the main and filter grids; it colours only rows of ComissaoVendasItens, i.e.
        /// the item view or the filter grid. Abater (dark red) wins over not payable (dark grey).
        /// </summary>
        private void gridViewComissao_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

                if (!toggleSwitchPorVendedor.IsOn || grid == gridViewFiltro)
                {
                    var comissao = (ComissaoVendasItens)grid.GetRow(e.RowHandle);
                    if (comissao.Abater)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    }
                    else if (!comissao.aPagar)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.CinzaEscuro;
                    }
                }
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        /// <summary>
        /// Double-click opens the detail window: per seller in the seller view, per item otherwise.
        /// </summary>
        private void gridViewComissao_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                if (toggleSwitchPorVendedor.IsOn)
                {
                    DetalharVendedor(grid);
                }
                else
                {
                    DetalharItem(grid);
                }
            }
        }

        private void DetalharItem(DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            try
            {
                // Builds a one-seller aggregate from ListaGridItens (the items currently listed)
                // for the focused item's seller; unlike DefinirGrid, the discount sums
                // ValorDesconto with null counted as zero.
                ComissaoVendasItens item = (ComissaoVendasItens)grid.GetFocusedRow();

                var listaDoDia = ListaGridItens.Where(n => n.idUsuario == item.idUsuario)
                                                .GroupBy(n => n.idUsuario)
                                                .Select(n => new ComissaoPagar()
                                                {
                                                    Filial = n.FirstOrDefault()?.Filial,
                                                    QtdTotal = n.Where(c => c.aPagar).Sum(q => q.QtdTotal),
                                                    idUsuario = n.FirstOrDefault()?.idUsuario,
                                                    NomeUsuario = n.FirstOrDefault()?.NomeUsuario,
                                                    ValorComissao = n.Where(c => c.aPagar).Sum(vc => vc.ValorComissao),
                                                    TotalBruto = n.Where(c => c.aPagar).Sum(vc => vc.TotalBruto),
                                                    ValorDesconto = n.Where(c => c.aPagar).Sum(vc => vc.ValorDesconto ?? decimal.Zero),
                                                    TotalLiquido = n.Where(c => c.aPagar).Sum(vc => vc.TotalLiquido),
                                                    Pagar = n.Any(p => p.aPagar)
                                                }).FirstOrDefault();

                var list = ListaGridItens.Where(n => n.idUsuario == listaDoDia.idUsuario).ToList();

                // The company is looked up among all Filiais by the seller row's Filial.
                var empresaSelecionada = Filiais.FirstOrDefault(n => n.Filial == listaDoDia.Filial);
                FormComissaoVendedor frmComissaoVendedor = new FormComissaoVendedor(listaDoDia,
                                                                                    list,
                                                                                    dateEditAte.DateTime,
                                                                                    empresaSelecionada,
                                                                                    item);
                // A form shown with ShowDialog is not disposed when it closes, hence the explicit
                // Dispose.
                frmComissaoVendedor.ShowDialog();
                frmComissaoVendedor.Dispose();
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        private void DetalharVendedor(DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            try
            {
                ComissaoPagar vendedor = (ComissaoPagar)grid.GetFocusedRow();
                // The detail gets that seller's items from the listed items, not from
                // ComissaoItens, so items hidden by the hide-zeros switch are left out.
                var list = ListaGridItens.Where(n => n.idUsuario == vendedor.idUsuario).ToList();

                var empresaSelecionada = EmpresasSelecionadas.FirstOrDefault(n => n.Filial == vendedor.Filial);

                FormComissaoVendedor frmComissaoVendedor = new FormComissaoVendedor(vendedor, 
                                                                                    list, 
                                                                                    dateEditAte.DateTime,
                                                                                    empresaSelecionada);
                frmComissaoVendedor.ShowDialog();
                frmComissaoVendedor.Dispose();
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        private void buttonExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // In the seller view only checked rows are written; check-box mode is swapped for
                // plain row selection during the export and put back after it.
                gridViewComissao.OptionsPrint.PrintSelectedRowsOnly = toggleSwitchPorVendedor.IsOn;
                if (toggleSwitchPorVendedor.IsOn)
                {
                    gridViewComissao.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                }
                // The file name carries the cut-off date as day, month and two-digit year; this
                // button writes CSV through ExportarParaArquivo.
                string arquivo = $"Comissao_{dateEditAte.DateTime:ddMMyy}";
                gridViewComissao.ExportarParaArquivo(true, "csv", arquivo);
                if (toggleSwitchPorVendedor.IsOn)
                {
                    gridViewComissao.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                }
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        private void buttonExportarPDF_Click(object sender, EventArgs e)
        {
            try
            { 
              // Same flow as the CSV export, writing PDF.
              gridViewComissao.OptionsPrint.PrintSelectedRowsOnly = toggleSwitchPorVendedor.IsOn;
                if (toggleSwitchPorVendedor.IsOn)
                {
                    gridViewComissao.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                }
                string arquivo = $"Comissao_{dateEditAte.DateTime:ddMMyy}";
                gridViewComissao.ExportarParaArquivo(true, "pdf", arquivo);
                if (toggleSwitchPorVendedor.IsOn)
                {
                    gridViewComissao.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                }
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires listed items even in the seller view, where the printout itself uses
                // the checked sellers.
                if (ListaGridItens?.Count > 0)
                {
                    EmpresaSelecionada empresaSelecionada = null;
                    // With several companies the user picks one in a single-choice dialog searched
                    // by RazaoSocial; cancelling yields null and aborts the print.
                    if (EmpresasSelecionadas?.Count > 1)
                    {
                        SelecaoPDV selecao = new SelecaoPDV
                        {
                            CampoBusca = "RazaoSocial",
                            Campos = new[] { "Filial", "Razao" },
                            MultiSelect = false,
                            Titulo = "Selecione a empresa para imprimir"
                        };
                        empresaSelecionada = MessageBoxPDV.Selecionar(selecao, EmpresasSelecionadas)?.FirstOrDefault();
                    }
                    else
                    {
                        empresaSelecionada = EmpresasSelecionadas.FirstOrDefault();
                    }

                    if (empresaSelecionada == null) return;

                    if (toggleSwitchPorVendedor.IsOn)
                    {
                        // Seller view prints the summary of the checked sellers under the chosen
                        // company header.
                        NotaListaComissaoResumo nota = new NotaListaComissaoResumo(SelecionadosParaPagar, dateEditAte.DateTime, empresaSelecionada, true);
                        ControleImpressao.Imprimir(this, "Falha ao imprimir Comissão", () => 
                            nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                    }
                    else
                    {
                        // Item view passes ListaGridItens whole; it is not filtered to the chosen
                        // company.
                        NotaListaComissao nota = new NotaListaComissao(ListaGridItens, dateEditAte.DateTime, empresaSelecionada);
                        ControleImpressao.Imprimir(this, "Falha ao imprimir Comissão", () => 
                            nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                    }
                    
                    
                }
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        private void gridViewComissao_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                /// Correção em caso de casa decimais na quantidade do item.
                if (toggleSwitchPorVendedor.IsOn)
                {
                    return;
                }
                // Only the quantity cell of the item view is rewritten: a value of 2.5 on an item
                // with CasasDecimais 3 is shown with format N3 (three decimals) instead of the
                // column's N0, which would round it to 3.
                if (e.Column.FieldName.Equals("QtdTotal"))
                {
                    var venda = (ComissaoVendasItens)gridViewComissao.GetRow(e.RowHandle);
                    var val = decimal.Parse($"{e.CellValue}");
                    e.DisplayText = val.ToString($"N{venda.CasasDecimais}");
                }
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        private void gridViewComissao_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Casts the checked rows to ComissaoPagar, the row type of the seller view where
                // check boxes are on.
                if (gridViewComissao.SelectedRowsCount > 0)
                {
                    SelecionadosParaPagar = gridViewComissao.GetSelectedRows()
                                                    .Select(n => (ComissaoPagar)gridViewComissao.GetRow(n))
                                                    .ToList();
                    if (SelecionadosParaPagar?.Count > 0)
                    {
                        Estilo.Estilo.BtnSalvar(buttonPagar);
                        buttonImprimir.Visible = true;
                        buttonExportarPDF.Visible = true;
                        buttonExportarExcel.Visible = true;
                        // Sums only rows with Pagar set; since seller rows already sum payable
                        // items only, this is the amount Pagar would record for the checked
                        // sellers.
                        labelTotalSelecionado.Text = $"{SelecionadosParaPagar.Where(n => n.Pagar).Sum(n => n.ValorComissao):N2}";
                    }
                }
                else
                {
                    // Nothing checked: drop the selection and hide the actions that depend on it.
                    SelecionadosParaPagar = null;
                    Estilo.Estilo.BtnDesativado(buttonPagar);
                    buttonImprimir.Visible = false;
                    buttonExportarPDF.Visible = false;
                    buttonExportarExcel.Visible = false;
                    labelTotalSelecionado.Text = "0,00";
                }
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        private void labelTotalPendente_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when Totais found a positive pending total.
                if (labelTotalPendente.Cursor == Cursors.Hand)
                {
                    // Lists every non-payable item of the raw result, whatever the hide-zeros
                    // switch says, with the item layout and the shared row colouring.
                    var grid = ComissaoItens.Where(n => !n.aPagar);
                    gridControlFiltro.DataSource = grid;
                    FormatarGrid(gridViewFiltro);

                    xtraTabPageFiltro.PageVisible = true;
                    labelInfoFiltro.ForeColor = Color.Gray;
                    xtraTabPageFiltro.Text = "Pendentes";
                    labelInfoFiltro.Text = "Comissões que não serão repassadas, pois existem pagamentos pendentes referentes a venda.";

                    // Selecting the page raises SelectedPageChanged, which hides the action
                    // buttons while the filter tab is open.
                    xtraTabControlFiltro.SelectedTabPage = xtraTabPageFiltro;
                }
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        private void labelDescontado_Click(object sender, EventArgs e)
        {
            try
            {
                if (labelDescontado.Cursor == Cursors.Hand)
                {
                    // Lists the items with negative commission, while the click is enabled by the
                    // Hand cursor that Totais sets from the Abater sum.
                    var grid = ComissaoItens.Where(n => n.ValorComissao < 0);
                    gridControlFiltro.DataSource = grid;
                    FormatarGrid(gridViewFiltro);

                    xtraTabPageFiltro.PageVisible = true;
                    labelInfoFiltro.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    xtraTabPageFiltro.Text = "Descontos";
                    labelInfoFiltro.Text = "Valores descontados devido a Cancelamentos/Devoluçoes de vendas após a ultima comissão";

                    xtraTabControlFiltro.SelectedTabPage = xtraTabPageFiltro;
                }
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        private void xtraTabControlFiltro_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Entering the filter tab disables payment and the exports, since they act on the main
            // grid; leaving it hides the page again and rebuilds the main grid, which also clears
            // any checked sellers.
            if (e.Page == xtraTabPageFiltro)
            {
                xtraTabPageFiltro.PageVisible = true;
                buttonExportarExcel.Visible = false;
                buttonExportarPDF.Visible = false;
                buttonImprimir.Visible = false;
                Estilo.Estilo.BtnDesativado(buttonPagar);
            }
            else if (e.PrevPage == xtraTabPageFiltro)
            {
                xtraTabPageFiltro.PageVisible = false;
                DefinirGrid();
            }
        }

        private void gridViewFiltro_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                // The filter grid always holds items, so it always opens the item detail.
                var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DetalharItem(grid);
            }
        }

        private void FormComissao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels only when nothing was paid, an analysis has items, and the user does not
            // confirm; the prompt itself appears only when the first two hold.
            e.Cancel = !Pago && (ComissaoItens?.Count > 0) && MessageBoxPDV.Pergunta("Deseja realmente descartar esta comissão?") != DialogResult.Yes;
            if (!e.Cancel)
            {
                // Saved only when the form really closes, so the next opening restores these
                // switch states in CarregarConfiguracoes.
                ConfiguracaoSistema._configuracoes.ParametrosComissao.MostrarPorVendedor = toggleSwitchPorVendedor.IsOn;
                ConfiguracaoSistema._configuracoes.ParametrosComissao.OcultarZerados     = toggleSwitchApenasComissao.IsOn;
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(OBTETIX.Configuracao.DiretoriosConfiguracao.ArquivoConfiguracao, false);
            }
        }

        #endregion METODOS

        #region [DESIGNER FUNCTIONS]

        /// <summary>
        /// Releases the designer components container, which holds the tooltip controller, before
        /// the base form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. Notable starting states that the code relies on: seller view on, both
        /// switch groups disabled, the filter page and totals panel hidden, print and export
        /// buttons hidden, and KeyPreview on for the shortcut keys. Both switches share one Toggled
        /// handler, and the filter grid reuses the main grid's RowCellStyle handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComissao));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltro = new System.Windows.Forms.Panel();
            this.checkedComboBoxEditEmpresas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBoxValorZerado = new System.Windows.Forms.GroupBox();
            this.toggleSwitchApenasComissao = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxDetalhado = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPorVendedor = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelEmpresa = new System.Windows.Forms.Label();
            this.labelComissaoAte = new System.Windows.Forms.Label();
            this.dateEditAte = new DevExpress.XtraEditors.DateEdit();
            this.buttonGerar = new System.Windows.Forms.Button();
            this.panelLista = new System.Windows.Forms.Panel();
            this.xtraTabControlFiltro = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageLista = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlComissao = new DevExpress.XtraGrid.GridControl();
            this.gridViewComissao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageGrafico = new DevExpress.XtraTab.XtraTabPage();
            this.chartControlRetaguarda = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPageFiltro = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlFiltro = new DevExpress.XtraGrid.GridControl();
            this.gridViewFiltro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelInfoFiltro = new System.Windows.Forms.Label();
            this.panelTotais = new System.Windows.Forms.Panel();
            this.groupBoxSelecionado = new System.Windows.Forms.GroupBox();
            this.labelTotalSelecionado = new System.Windows.Forms.Label();
            this.groupBoxTotalLiquido = new System.Windows.Forms.GroupBox();
            this.labelTotalComissao = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelDescontado = new System.Windows.Forms.Label();
            this.groupBoxPendente = new System.Windows.Forms.GroupBox();
            this.labelTotalPendente = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonPagar = new System.Windows.Forms.Button();
            this.buttonExportarPDF = new System.Windows.Forms.Button();
            this.buttonExportarExcel = new System.Windows.Forms.Button();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.toolTipControllerComissao = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).BeginInit();
            this.groupBoxValorZerado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchApenasComissao.Properties)).BeginInit();
            this.groupBoxDetalhado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPorVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAte.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAte.Properties)).BeginInit();
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFiltro)).BeginInit();
            this.xtraTabControlFiltro.SuspendLayout();
            this.xtraTabPageLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).BeginInit();
            this.xtraTabPageGrafico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRetaguarda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).BeginInit();
            this.xtraTabPageFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiltro)).BeginInit();
            this.panelTotais.SuspendLayout();
            this.groupBoxSelecionado.SuspendLayout();
            this.groupBoxTotalLiquido.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxPendente.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelFiltro, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelLista, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(984, 609);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelFiltro
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelFiltro, 2);
            this.panelFiltro.Controls.Add(this.checkedComboBoxEditEmpresas);
            this.panelFiltro.Controls.Add(this.groupBoxValorZerado);
            this.panelFiltro.Controls.Add(this.groupBoxDetalhado);
            this.panelFiltro.Controls.Add(this.labelEmpresa);
            this.panelFiltro.Controls.Add(this.labelComissaoAte);
            this.panelFiltro.Controls.Add(this.dateEditAte);
            this.panelFiltro.Controls.Add(this.buttonGerar);
            this.panelFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltro.Location = new System.Drawing.Point(0, 0);
            this.panelFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(984, 142);
            this.panelFiltro.TabIndex = 0;
            // 
            // checkedComboBoxEditEmpresas
            // 
            this.checkedComboBoxEditEmpresas.Location = new System.Drawing.Point(196, 37);
            this.checkedComboBoxEditEmpresas.Name = "checkedComboBoxEditEmpresas";
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkedComboBoxEditEmpresas.Properties.AppearanceDropDown.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.checkedComboBoxEditEmpresas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditEmpresas.Properties.LookAndFeel.SkinName = "The Bezier";
            this.checkedComboBoxEditEmpresas.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedComboBoxEditEmpresas.Size = new System.Drawing.Size(630, 28);
            this.checkedComboBoxEditEmpresas.TabIndex = 74;
            // 
            // groupBoxValorZerado
            // 
            this.groupBoxValorZerado.Controls.Add(this.toggleSwitchApenasComissao);
            this.groupBoxValorZerado.Enabled = false;
            this.groupBoxValorZerado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxValorZerado.Location = new System.Drawing.Point(242, 72);
            this.groupBoxValorZerado.Name = "groupBoxValorZerado";
            this.groupBoxValorZerado.Size = new System.Drawing.Size(221, 60);
            this.groupBoxValorZerado.TabIndex = 73;
            this.groupBoxValorZerado.TabStop = false;
            this.groupBoxValorZerado.Text = "Ocultar Zerados e Negativos.";
            // 
            // toggleSwitchApenasComissao
            // 
            this.toggleSwitchApenasComissao.Location = new System.Drawing.Point(43, 24);
            this.toggleSwitchApenasComissao.Name = "toggleSwitchApenasComissao";
            this.toggleSwitchApenasComissao.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.toggleSwitchApenasComissao.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchApenasComissao.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchApenasComissao.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchApenasComissao.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchApenasComissao.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(35, 105, 255);
            this.toggleSwitchApenasComissao.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchApenasComissao.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchApenasComissao.Properties.OffText = "Não";
            this.toggleSwitchApenasComissao.Properties.OnText = "Sim";
            this.toggleSwitchApenasComissao.Size = new System.Drawing.Size(155, 26);
            this.toggleSwitchApenasComissao.TabIndex = 72;
            this.toggleSwitchApenasComissao.TabStop = false;
            this.toggleSwitchApenasComissao.Toggled += new System.EventHandler(this.toggleSwitchResumido_Toggled);
            // 
            // groupBoxDetalhado
            // 
            this.groupBoxDetalhado.Controls.Add(this.toggleSwitchPorVendedor);
            this.groupBoxDetalhado.Enabled = false;
            this.groupBoxDetalhado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxDetalhado.Location = new System.Drawing.Point(22, 72);
            this.groupBoxDetalhado.Name = "groupBoxDetalhado";
            this.groupBoxDetalhado.Size = new System.Drawing.Size(214, 60);
            this.groupBoxDetalhado.TabIndex = 73;
            this.groupBoxDetalhado.TabStop = false;
            this.groupBoxDetalhado.Text = "Visualização";
            // 
            // toggleSwitchPorVendedor
            // 
            this.toggleSwitchPorVendedor.EditValue = true;
            this.toggleSwitchPorVendedor.Location = new System.Drawing.Point(33, 24);
            this.toggleSwitchPorVendedor.Name = "toggleSwitchPorVendedor";
            this.toggleSwitchPorVendedor.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.toggleSwitchPorVendedor.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchPorVendedor.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchPorVendedor.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchPorVendedor.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchPorVendedor.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(35, 105, 255);
            this.toggleSwitchPorVendedor.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchPorVendedor.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchPorVendedor.Properties.OffText = "Por Produto";
            this.toggleSwitchPorVendedor.Properties.OnText = "Por Vendedor";
            this.toggleSwitchPorVendedor.Size = new System.Drawing.Size(166, 26);
            this.toggleSwitchPorVendedor.TabIndex = 72;
            this.toggleSwitchPorVendedor.TabStop = false;
            this.toggleSwitchPorVendedor.Toggled += new System.EventHandler(this.toggleSwitchResumido_Toggled);
            // 
            // labelEmpresa
            // 
            this.labelEmpresa.AutoSize = true;
            this.labelEmpresa.BackColor = System.Drawing.SystemColors.Control;
            this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelEmpresa.Location = new System.Drawing.Point(190, 14);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(66, 20);
            this.labelEmpresa.TabIndex = 65;
            this.labelEmpresa.Text = "Empresa";
            // 
            // labelComissaoAte
            // 
            this.labelComissaoAte.AutoSize = true;
            this.labelComissaoAte.BackColor = System.Drawing.SystemColors.Control;
            this.labelComissaoAte.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelComissaoAte.Location = new System.Drawing.Point(18, 14);
            this.labelComissaoAte.Name = "labelComissaoAte";
            this.labelComissaoAte.Size = new System.Drawing.Size(98, 20);
            this.labelComissaoAte.TabIndex = 64;
            this.labelComissaoAte.Text = "Comissão até";
            // 
            // dateEditAte
            // 
            this.dateEditAte.EditValue = null;
            this.dateEditAte.Location = new System.Drawing.Point(22, 37);
            this.dateEditAte.Name = "dateEditAte";
            this.dateEditAte.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.dateEditAte.Properties.Appearance.Options.UseFont = true;
            this.dateEditAte.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEditAte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAte.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAte.Size = new System.Drawing.Size(168, 28);
            this.dateEditAte.TabIndex = 1;
            // 
            // buttonGerar
            // 
            this.buttonGerar.BackColor = System.Drawing.Color.FromArgb(230, 126, 34);
            this.buttonGerar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerar.FlatAppearance.BorderSize = 0;
            this.buttonGerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonGerar.ForeColor = System.Drawing.Color.White;
            this.buttonGerar.Image = global::OBTETIX.Telas.Properties.Resources.iconPerfilComissao;
            this.buttonGerar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerar.Location = new System.Drawing.Point(832, 37);
            this.buttonGerar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonGerar.Name = "buttonGerar";
            this.buttonGerar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonGerar.Size = new System.Drawing.Size(140, 55);
            this.buttonGerar.TabIndex = 12;
            this.buttonGerar.Text = "Gerar [F3]";
            this.buttonGerar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGerar.UseVisualStyleBackColor = false;
            this.buttonGerar.Click += new System.EventHandler(this.buttonGerar_Click);
            // 
            // panelLista
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelLista, 2);
            this.panelLista.Controls.Add(this.xtraTabControlFiltro);
            this.panelLista.Controls.Add(this.panelTotais);
            this.panelLista.Controls.Add(this.labelNadaEncontrado);
            this.panelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLista.Location = new System.Drawing.Point(3, 145);
            this.panelLista.Name = "panelLista";
            this.panelLista.Size = new System.Drawing.Size(978, 381);
            this.panelLista.TabIndex = 1;
            // 
            // xtraTabControlFiltro
            // 
            this.xtraTabControlFiltro.AppearancePage.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabControlFiltro.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControlFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlFiltro.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlFiltro.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlFiltro.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlFiltro.Name = "xtraTabControlFiltro";
            this.xtraTabControlFiltro.SelectedTabPage = this.xtraTabPageLista;
            this.xtraTabControlFiltro.Size = new System.Drawing.Size(978, 310);
            this.xtraTabControlFiltro.TabIndex = 13;
            this.xtraTabControlFiltro.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageLista,
            this.xtraTabPageGrafico,
            this.xtraTabPageFiltro});
            this.xtraTabControlFiltro.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlFiltro_SelectedPageChanged);
            // 
            // xtraTabPageLista
            // 
            this.xtraTabPageLista.Controls.Add(this.gridControlComissao);
            this.xtraTabPageLista.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconListaTabControl;
            this.xtraTabPageLista.Name = "xtraTabPageLista";
            this.xtraTabPageLista.Size = new System.Drawing.Size(976, 281);
            this.xtraTabPageLista.Text = "Lista";
            // 
            // gridControlComissao
            // 
            this.gridControlComissao.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControlComissao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControlComissao.Location = new System.Drawing.Point(0, 0);
            this.gridControlComissao.MainView = this.gridViewComissao;
            this.gridControlComissao.Name = "gridControlComissao";
            this.gridControlComissao.Size = new System.Drawing.Size(976, 281);
            this.gridControlComissao.TabIndex = 10;
            this.gridControlComissao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComissao});
            // 
            // gridViewComissao
            // 
            this.gridViewComissao.ActiveFilterEnabled = false;
            this.gridViewComissao.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewComissao.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewComissao.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewComissao.Appearance.Row.Options.UseFont = true;
            this.gridViewComissao.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewComissao.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewComissao.GridControl = this.gridControlComissao;
            this.gridViewComissao.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewComissao.Name = "gridViewComissao";
            this.gridViewComissao.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewComissao.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewComissao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewComissao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewComissao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewComissao.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewComissao.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewComissao.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewComissao.OptionsMenu.ShowSplitItem = false;
            this.gridViewComissao.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewComissao.OptionsView.ShowDetailButtons = false;
            this.gridViewComissao.OptionsView.ShowGroupPanel = false;
            this.gridViewComissao.OptionsView.ShowIndicator = false;
            this.gridViewComissao.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewComissao.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewComissao_RowClick);
            this.gridViewComissao.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewComissao_CustomDrawCell);
            this.gridViewComissao.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewComissao_RowCellStyle);
            this.gridViewComissao.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewComissao_SelectionChanged);
            // 
            // xtraTabPageGrafico
            // 
            this.xtraTabPageGrafico.Controls.Add(this.chartControlRetaguarda);
            this.xtraTabPageGrafico.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconGraficosTabControl;
            this.xtraTabPageGrafico.Name = "xtraTabPageGrafico";
            this.xtraTabPageGrafico.Size = new System.Drawing.Size(976, 281);
            this.xtraTabPageGrafico.Text = "Gráfico";
            // 
            // chartControlRetaguarda
            // 
            this.chartControlRetaguarda.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            this.chartControlRetaguarda.BackColor = System.Drawing.SystemColors.Control;
            this.chartControlRetaguarda.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.AxisX.Alignment = DevExpress.XtraCharts.AxisAlignment.Far;
            xyDiagram1.AxisX.GridLines.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            xyDiagram1.AxisX.GridLines.LineStyle.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            xyDiagram1.AxisX.GridLines.MinorLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
            xyDiagram1.AxisX.GridLines.MinorLineStyle.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.VisualRange.Auto = false;
            xyDiagram1.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram1.AxisX.VisualRange.MaxValueSerializable = "9";
            xyDiagram1.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisX.VisualRange.SideMarginsValue = 0D;
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisX.WholeRange.SideMarginsValue = 0D;
            xyDiagram1.AxisY.GridLines.Visible = false;
            xyDiagram1.AxisY.InterlacedColor = System.Drawing.Color.Transparent;
            xyDiagram1.AxisY.Label.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            xyDiagram1.AxisY.Label.TextPattern = "R${v:N2}";
            xyDiagram1.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.SystemColors.Control;
            xyDiagram1.DefaultPane.BorderColor = System.Drawing.SystemColors.Control;
            this.chartControlRetaguarda.Diagram = xyDiagram1;
            this.chartControlRetaguarda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlRetaguarda.Legend.BackColor = System.Drawing.SystemColors.Control;
            this.chartControlRetaguarda.Legend.Border.Color = System.Drawing.Color.Transparent;
            this.chartControlRetaguarda.Legend.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.chartControlRetaguarda.Legend.Name = "Default Legend";
            this.chartControlRetaguarda.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlRetaguarda.Location = new System.Drawing.Point(0, 0);
            this.chartControlRetaguarda.Name = "chartControlRetaguarda";
            series1.Name = "Comissão";
            areaSeriesView1.Color = System.Drawing.Color.FromArgb(145, 39, 174, 96);
            areaSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            areaSeriesView1.Transparency = ((byte)(110));
            series1.View = areaSeriesView1;
            this.chartControlRetaguarda.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControlRetaguarda.Size = new System.Drawing.Size(976, 281);
            this.chartControlRetaguarda.TabIndex = 6;
            chartTitle1.Font = new System.Drawing.Font("Segoe WP", 17F);
            chartTitle1.Text = "Comissão por Vendedor";
            this.chartControlRetaguarda.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // xtraTabPageFiltro
            // 
            this.xtraTabPageFiltro.Controls.Add(this.gridControlFiltro);
            this.xtraTabPageFiltro.Controls.Add(this.labelInfoFiltro);
            this.xtraTabPageFiltro.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconFiltroTabPage;
            this.xtraTabPageFiltro.Name = "xtraTabPageFiltro";
            this.xtraTabPageFiltro.PageVisible = false;
            this.xtraTabPageFiltro.Size = new System.Drawing.Size(976, 281);
            this.xtraTabPageFiltro.Text = "Pendentes";
            // 
            // gridControlFiltro
            // 
            this.gridControlFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.RelationName = "Level1";
            gridLevelNode4.RelationName = "Level2";
            this.gridControlFiltro.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3,
            gridLevelNode4});
            this.gridControlFiltro.Location = new System.Drawing.Point(0, 41);
            this.gridControlFiltro.MainView = this.gridViewFiltro;
            this.gridControlFiltro.Name = "gridControlFiltro";
            this.gridControlFiltro.Size = new System.Drawing.Size(976, 240);
            this.gridControlFiltro.TabIndex = 10;
            this.gridControlFiltro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFiltro});
            // 
            // gridViewFiltro
            // 
            this.gridViewFiltro.ActiveFilterEnabled = false;
            this.gridViewFiltro.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewFiltro.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewFiltro.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewFiltro.Appearance.Row.Options.UseFont = true;
            this.gridViewFiltro.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewFiltro.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewFiltro.GridControl = this.gridControlFiltro;
            this.gridViewFiltro.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewFiltro.Name = "gridViewFiltro";
            this.gridViewFiltro.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewFiltro.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewFiltro.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFiltro.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFiltro.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFiltro.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewFiltro.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewFiltro.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewFiltro.OptionsMenu.ShowSplitItem = false;
            this.gridViewFiltro.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewFiltro.OptionsView.ShowDetailButtons = false;
            this.gridViewFiltro.OptionsView.ShowGroupPanel = false;
            this.gridViewFiltro.OptionsView.ShowIndicator = false;
            this.gridViewFiltro.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewFiltro.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewFiltro_RowClick);
            this.gridViewFiltro.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewComissao_RowCellStyle);
            // 
            // labelInfoFiltro
            // 
            this.labelInfoFiltro.BackColor = System.Drawing.SystemColors.Control;
            this.labelInfoFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfoFiltro.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelInfoFiltro.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoFiltro.Location = new System.Drawing.Point(0, 0);
            this.labelInfoFiltro.Name = "labelInfoFiltro";
            this.labelInfoFiltro.Size = new System.Drawing.Size(976, 41);
            this.labelInfoFiltro.TabIndex = 70;
            this.labelInfoFiltro.Text = "Comissões que não serão pagas, pois existem pagamentos pendentes referentes a ven" +
    "da.";
            this.labelInfoFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTotais
            // 
            this.panelTotais.Controls.Add(this.groupBoxSelecionado);
            this.panelTotais.Controls.Add(this.groupBoxTotalLiquido);
            this.panelTotais.Controls.Add(this.groupBox2);
            this.panelTotais.Controls.Add(this.groupBoxPendente);
            this.panelTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotais.Location = new System.Drawing.Point(0, 310);
            this.panelTotais.Name = "panelTotais";
            this.panelTotais.Padding = new System.Windows.Forms.Padding(3);
            this.panelTotais.Size = new System.Drawing.Size(978, 71);
            this.panelTotais.TabIndex = 12;
            this.panelTotais.Visible = false;
            // 
            // groupBoxSelecionado
            // 
            this.groupBoxSelecionado.Controls.Add(this.labelTotalSelecionado);
            this.groupBoxSelecionado.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxSelecionado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxSelecionado.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.groupBoxSelecionado.Location = new System.Drawing.Point(748, 3);
            this.groupBoxSelecionado.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxSelecionado.Name = "groupBoxSelecionado";
            this.groupBoxSelecionado.Size = new System.Drawing.Size(227, 65);
            this.groupBoxSelecionado.TabIndex = 2;
            this.groupBoxSelecionado.TabStop = false;
            this.groupBoxSelecionado.Text = "Total Selecionado";
            // 
            // labelTotalSelecionado
            // 
            this.labelTotalSelecionado.BackColor = System.Drawing.SystemColors.Control;
            this.labelTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelTotalSelecionado.Location = new System.Drawing.Point(3, 21);
            this.labelTotalSelecionado.Name = "labelTotalSelecionado";
            this.labelTotalSelecionado.Size = new System.Drawing.Size(221, 41);
            this.labelTotalSelecionado.TabIndex = 69;
            this.labelTotalSelecionado.Text = "0,00";
            this.labelTotalSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipControllerComissao.SetTitle(this.labelTotalSelecionado, "Total a pagar");
            this.toolTipControllerComissao.SetToolTip(this.labelTotalSelecionado, "Valor de comissão que respeitam todos os parametros de seus perfis e estão aptos" +
        " a serem repassados ao vendedor.");
            // 
            // groupBoxTotalLiquido
            // 
            this.groupBoxTotalLiquido.Controls.Add(this.labelTotalComissao);
            this.groupBoxTotalLiquido.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotalLiquido.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.groupBoxTotalLiquido.Location = new System.Drawing.Point(363, 3);
            this.groupBoxTotalLiquido.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxTotalLiquido.Name = "groupBoxTotalLiquido";
            this.groupBoxTotalLiquido.Size = new System.Drawing.Size(188, 65);
            this.groupBoxTotalLiquido.TabIndex = 0;
            this.groupBoxTotalLiquido.TabStop = false;
            this.groupBoxTotalLiquido.Text = "Total a Pagar";
            // 
            // labelTotalComissao
            // 
            this.labelTotalComissao.BackColor = System.Drawing.SystemColors.Control;
            this.labelTotalComissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalComissao.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelTotalComissao.Location = new System.Drawing.Point(3, 21);
            this.labelTotalComissao.Name = "labelTotalComissao";
            this.labelTotalComissao.Size = new System.Drawing.Size(182, 41);
            this.labelTotalComissao.TabIndex = 69;
            this.labelTotalComissao.Text = "0,00";
            this.labelTotalComissao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipControllerComissao.SetTitle(this.labelTotalComissao, "Total a pagar");
            this.toolTipControllerComissao.SetToolTip(this.labelTotalComissao, "Valor de comissão que respeitam todos os parametros de seus perfis e estão aptos" +
        " a serem repassados ao vendedor.");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelDescontado);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.groupBox2.Location = new System.Drawing.Point(183, 3);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 65);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Total Descontado";
            // 
            // labelDescontado
            // 
            this.labelDescontado.BackColor = System.Drawing.SystemColors.Control;
            this.labelDescontado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescontado.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelDescontado.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.labelDescontado.Location = new System.Drawing.Point(3, 21);
            this.labelDescontado.Name = "labelDescontado";
            this.labelDescontado.Size = new System.Drawing.Size(174, 41);
            this.labelDescontado.TabIndex = 69;
            this.labelDescontado.Text = "0,00";
            this.labelDescontado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipControllerComissao.SetTitle(this.labelDescontado, "Total descontado");
            this.toolTipControllerComissao.SetToolTip(this.labelDescontado, "Valor que será descontado desta comissão, pois houve alguma devolução ou cancelam" +
        "ento de vendas referentes a ultima comissão paga.");
            this.labelDescontado.Click += new System.EventHandler(this.labelDescontado_Click);
            // 
            // groupBoxPendente
            // 
            this.groupBoxPendente.Controls.Add(this.labelTotalPendente);
            this.groupBoxPendente.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxPendente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxPendente.ForeColor = System.Drawing.Color.FromArgb(127, 140, 141);
            this.groupBoxPendente.Location = new System.Drawing.Point(3, 3);
            this.groupBoxPendente.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxPendente.Name = "groupBoxPendente";
            this.groupBoxPendente.Size = new System.Drawing.Size(180, 65);
            this.groupBoxPendente.TabIndex = 0;
            this.groupBoxPendente.TabStop = false;
            this.groupBoxPendente.Text = "Total Pendente";
            // 
            // labelTotalPendente
            // 
            this.labelTotalPendente.BackColor = System.Drawing.SystemColors.Control;
            this.labelTotalPendente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalPendente.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelTotalPendente.Location = new System.Drawing.Point(3, 21);
            this.labelTotalPendente.Name = "labelTotalPendente";
            this.labelTotalPendente.Size = new System.Drawing.Size(174, 41);
            this.labelTotalPendente.TabIndex = 69;
            this.labelTotalPendente.Text = "0,00";
            this.labelTotalPendente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipControllerComissao.SetTitle(this.labelTotalPendente, "Total pendente");
            this.toolTipControllerComissao.SetToolTip(this.labelTotalPendente, "Valor de comissão que não será repassado ao vendedor pois existem pagamentos aind" +
        "a não recebidos referentes a venda do produto.");
            this.labelTotalPendente.Click += new System.EventHandler(this.labelTotalPendente_Click);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(978, 381);
            this.labelNadaEncontrado.TabIndex = 11;
            this.labelNadaEncontrado.Text = "Nenhuma informação encontrada...";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonPagar);
            this.panelBotoes.Controls.Add(this.buttonExportarPDF);
            this.panelBotoes.Controls.Add(this.buttonExportarExcel);
            this.panelBotoes.Controls.Add(this.buttonImprimir);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 532);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(978, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonPagar
            // 
            this.buttonPagar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPagar.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.buttonPagar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPagar.FlatAppearance.BorderSize = 0;
            this.buttonPagar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPagar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonPagar.ForeColor = System.Drawing.Color.White;
            this.buttonPagar.Image = global::OBTETIX.Telas.Properties.Resources.iconPagarComissao;
            this.buttonPagar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPagar.Location = new System.Drawing.Point(777, 9);
            this.buttonPagar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonPagar.Name = "buttonPagar";
            this.buttonPagar.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
            this.buttonPagar.Size = new System.Drawing.Size(192, 56);
            this.buttonPagar.TabIndex = 15;
            this.buttonPagar.Text = "Pagar Comissão";
            this.buttonPagar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPagar.UseVisualStyleBackColor = false;
            this.buttonPagar.Click += new System.EventHandler(this.buttonPagar_Click);
            // 
            // buttonExportarPDF
            // 
            this.buttonExportarPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarPDF.BackColor = System.Drawing.Color.FromArgb(214, 31, 36);
            this.buttonExportarPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarPDF.FlatAppearance.BorderSize = 0;
            this.buttonExportarPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarPDF.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonExportarPDF.ForeColor = System.Drawing.Color.White;
            this.buttonExportarPDF.Image = global::OBTETIX.Telas.Properties.Resources.iconPdf;
            this.buttonExportarPDF.Location = new System.Drawing.Point(563, 9);
            this.buttonExportarPDF.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarPDF.Name = "buttonExportarPDF";
            this.buttonExportarPDF.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarPDF.Size = new System.Drawing.Size(61, 56);
            this.buttonExportarPDF.TabIndex = 13;
            this.buttonExportarPDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarPDF.UseVisualStyleBackColor = false;
            this.buttonExportarPDF.Visible = false;
            this.buttonExportarPDF.Click += new System.EventHandler(this.buttonExportarPDF_Click);
            // 
            // buttonExportarExcel
            // 
            this.buttonExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarExcel.BackColor = System.Drawing.Color.FromArgb(34, 117, 71);
            this.buttonExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarExcel.FlatAppearance.BorderSize = 0;
            this.buttonExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarExcel.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonExportarExcel.ForeColor = System.Drawing.Color.White;
            this.buttonExportarExcel.Image = global::OBTETIX.Telas.Properties.Resources.iconBtnExcel;
            this.buttonExportarExcel.Location = new System.Drawing.Point(496, 9);
            this.buttonExportarExcel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarExcel.Name = "buttonExportarExcel";
            this.buttonExportarExcel.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarExcel.Size = new System.Drawing.Size(61, 56);
            this.buttonExportarExcel.TabIndex = 14;
            this.buttonExportarExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarExcel.UseVisualStyleBackColor = false;
            this.buttonExportarExcel.Visible = false;
            this.buttonExportarExcel.Click += new System.EventHandler(this.buttonExportarExcel_Click);
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(630, 9);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(141, 56);
            this.buttonImprimir.TabIndex = 12;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Visible = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 47);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 10;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 9);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 9;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormComissao
            // 
            this.AccessibleName = "COMISSAO-NOVO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 609);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormComissao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comissão - Gerar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormComissao_FormClosing);
            this.Load += new System.EventHandler(this.FormComissao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListaComissao_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelFiltro.ResumeLayout(false);
            this.panelFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).EndInit();
            this.groupBoxValorZerado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchApenasComissao.Properties)).EndInit();
            this.groupBoxDetalhado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPorVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAte.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAte.Properties)).EndInit();
            this.panelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFiltro)).EndInit();
            this.xtraTabControlFiltro.ResumeLayout(false);
            this.xtraTabPageLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).EndInit();
            this.xtraTabPageGrafico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRetaguarda)).EndInit();
            this.xtraTabPageFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiltro)).EndInit();
            this.panelTotais.ResumeLayout(false);
            this.groupBoxSelecionado.ResumeLayout(false);
            this.groupBoxTotalLiquido.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBoxPendente.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion [DESIGNER FUNCTIONS]
    }
}
