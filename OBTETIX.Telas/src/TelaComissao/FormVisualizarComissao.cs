/*
 * Shows one paid commission record, chosen by the id given to the constructor, and lets the user
 * reverse it. On load, after the access check, it reads the record and its company, fills the
 * header labels, and calls Analisar. Analisar reloads the record's item lines and groups them into
 * per-seller totals. DefinirGrid then binds either the per-seller list or the item list, depending
 * on the toggle, and refreshes the totals, the chart and which controls are visible. The reversal
 * marks sales, cancellations and returns first and the commission record last, and closing the
 * form saves the toggle state to the configuration file.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.CartaoNota;
using OBTETIX.Model.Comissao;
using OBTETIX.Model.Comissao.NoDB;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.Comissao;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaComissao
{
    public partial class FormVisualizarComissao: Form
    {
        #region Propriedades

        /// <summary>
        /// Item lines returned by Recarregar for this commission; they are the source for the
        /// per-seller grouping, the item grid and the totals, and a null or empty list means the
        /// empty state is shown.
        /// </summary>
        private List<ComissaoVendasItens> ComissaoItens;
        /// <summary>
        /// Per-seller totals built by Analisar; it is only assigned when there are item lines, and
        /// it feeds both the seller-mode grid and the chart.
        /// </summary>
        private List<ComissaoPagar> ComissaoPagar;

        /// <summary>
        /// Loaded in Load from the commission's company id and used for the header label, export
        /// file names, printing and the reversal description text.
        /// </summary>
        EmpresaSelecionada EmpresaSelecionada { get; set; }
        public List<ComissaoPerfil> PerfisSelecionados { get; set; }
        public List<ComissaoPerfil> PerfisCadastrados { get; set; }
        /// <summary>
        /// Copy of ComissaoItens ordered by TotalBruto descending; it is set only inside
        /// DefinirGrid when there are items, so printing and detailing depend on DefinirGrid having
        /// run with data.
        /// </summary>
        public List<ComissaoVendasItens> ListaGridItens { get; private set; }
        /// <summary>
        /// Holds the same list reference as ComissaoPagar, so the grid and the chart show the same
        /// objects.
        /// </summary>
        public List<ComissaoPagar> ListaPagarGrid { get; private set; }
        public List<ComissaoPagar> SelecionadosParaPagar { get; private set; }
        /// <summary>
        /// The paid commission read in Load; reversal edits its fields and saves it with Put.
        /// </summary>
        public ComissaoPaga ComissaoAtual { get; private set; }
        /// <summary>
        /// Key of the commission being shown, used to load the record, reload its items and send
        /// every reversal call.
        /// </summary>
        public string IdComissaoPaga { get; private set; }

        #endregion

        #region Construtor e Load
        /// <summary>
        /// Only stores the id; all loading waits for Load so the access check runs first.
        /// </summary>
        public FormVisualizarComissao(string idComissaoPaga)
        {
            InitializeComponent();
            IdComissaoPaga = idComissaoPaga;
        }

        /// <summary>
        /// When ValidarForm returns false nothing below runs, so ComissaoAtual, EmpresaSelecionada
        /// and the grid stay unset.
        /// </summary>
        private void FormComissao_Load(object sender, EventArgs e)
        {
            if (ValidarAcesso.ValidarForm(this))
            {
                // Restores the saved view mode before Analisar, so the first grid build already
                // uses it; if this raises Toggled, DefinirGrid runs with no items yet and just
                // shows the empty state.
                toggleSwitchPorVendedor.IsOn = ConfiguracaoSistema._configuracoes.ParametrosComissao.MostrarPorVendedor;

                ComissaoAtual = new ComissaoPaga().GetId(IdComissaoPaga);

                // Shows the commission's cutoff date as day/month/year.
                labelDataAte.Text = string.Format("{0:dd/MM/yyyy}", ComissaoAtual.DataAte);

                EmpresaSelecionada = new EmpresaSelecionada().Get(ComissaoAtual.IdEmpresa);

                // Header text is the branch code and the company's legal name joined by " - ".
                labelEmpresa.Text = EmpresaSelecionada.Empresa.Filial + " - " + EmpresaSelecionada.pessoa.RazaoSocial;

                Analisar();
            }
        }
        #endregion

        #region Eventos
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
        private void FormListaComissao_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even when a child control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        Close();
                        break;
                    }
                case Keys.F5:
                    {
                        // F5 starts the same reversal flow as the Estornar button; the handler
                        // ignores sender and args, so nulls are passed.
                        buttonPagar_Click(null, null);
                        break;
                    }
            }
        }

        #endregion

        #region Metodos
        /// <summary>
        /// Counts only lines with aPagar set in every sum, but Pagar is true if any line has it.
        /// For example, a seller with one aPagar line worth 10 and one other line worth 5 gets
        /// ValorComissao 10 and Pagar true. A seller with no aPagar lines still appears, with zeros
        /// and Pagar false. A null ValorDesconto counts as 0, and sellers are ordered by
        /// ValorComissao, highest first.
        /// </summary>
        private void Analisar()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando informações...");

                ComissaoItens = new AnaliseComissao().Recarregar(IdComissaoPaga);

                // With no item lines ComissaoPagar is left as it was, and DefinirGrid then takes
                // the empty branch.
                if (ComissaoItens?.Count > 0)
                    ComissaoPagar =
                        ComissaoItens
                        .GroupBy(n => n.idUsuario)
                        .Select(n => new ComissaoPagar()
                        {
                            QtdTotal = n.Where(c => c.aPagar).Sum(q => q.QtdTotal),
                            idUsuario = n.FirstOrDefault().idUsuario,
                            NomeUsuario = n.FirstOrDefault().NomeUsuario,
                            ValorComissao = n.Where(c => c.aPagar).Sum(vc => vc.ValorComissao),
                            TotalBruto = n.Where(c => c.aPagar).Sum(vc => vc.TotalBruto),
                            ValorDesconto = n.Where(c => c.aPagar).Sum(vc => vc.ValorDesconto.GetValueOrDefault()),
                            TotalLiquido = n.Where(c => c.aPagar).Sum(vc => vc.TotalLiquido),
                            Pagar = n.Any(p => p.aPagar)
                        }).OrderByDescending(n => n.ValorComissao).ToList();

                DefinirGrid();
            }
            catch (Exception err)
            {
                // Errors are only logged, and the finally block still closes the wait screen, so
                // the form stays open in whatever state it reached.
                LogPdv.Instance.Error(err);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Runs on load and on every toggle; it rebinds existing data and never reloads it.
        /// </summary>
        private void DefinirGrid()
        {
            try
            {
                bool temItens = ComissaoItens?.Count > 0;

                if (temItens)
                {
                    // Clearing the source and the columns lets the grid build new columns from the
                    // newly bound row type. The two modes bind different types, and FormatarGrid
                    // looks columns up by field name.
                    gridControlComissao.DataSource = DBNull.Value;
                    gridViewComissao.Columns.Clear();

                    ListaGridItens = new List<ComissaoVendasItens>();

                    ListaPagarGrid = new List<ComissaoPagar>();

                    ListaGridItens = ComissaoItens.OrderByDescending(n => n.TotalBruto).ToList();

                    // Seller mode binds this shared list directly; item mode binds the sorted
                    // copy.
                    ListaPagarGrid = this.ComissaoPagar;

                    if (toggleSwitchPorVendedor.IsOn)
                    {
                        gridControlComissao.DataSource = ListaPagarGrid;
                        temItens = ListaPagarGrid?.Count > 0;
                    }
                    else
                    {
                        // Only item mode sets MultiSelect; seller mode leaves it as it was.
                        gridViewComissao.OptionsSelection.MultiSelect = false;
                        gridControlComissao.DataSource = ListaGridItens;
                        temItens = ListaGridItens?.Count > 0;
                    }

                    FormatarGrid();
                }

                // Totals and chart are refreshed even without items, so the labels fall back to
                // 0,00.
                Totais();

                Grafico();

                panelTotais.Visible = temItens;

                xtraTabControlDados.Visible = temItens;
                if (xtraTabControlDados.Visible)
                {
                    // labelNadaEncontrado also fills the same panel, so the tab control must be
                    // brought in front of it to be seen.
                    xtraTabControlDados.BringToFront();
                }

                labelNadaEncontrado.Visible = !temItens;

                buttonExportarExcel.Visible = temItens;

                buttonExportarPDF.Visible = temItens;

                buttonImprimir.Visible = temItens;
            }
            catch (Exception kkkk)
            {
                LogPdv.Instance.Error(kkkk);
            }
        }

        /// <summary>
        /// Binds the chart's single series to the per-seller list, with seller names on the X axis
        /// and ValorComissao as the value.
        /// </summary>
        private void Grafico()
        {
            try
            {
                chartControlRetaguarda.Series[0].DataSource = ComissaoPagar;
                chartControlRetaguarda.Series[0].ArgumentDataMember = "NomeUsuario";
                chartControlRetaguarda.Series[0].ValueDataMembers.AddRange(new string[] { "ValorComissao" });
                chartControlRetaguarda.Series[0].ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Total Pago sums ValorComissao over aPagar lines, and Total Descontado sums it over
        /// Abater lines. For example, aPagar lines of 30 and 20 and an Abater line of 5 give 50 and
        /// 5, formatted as currency in the current culture.
        /// </summary>
        private void Totais()
        {
            try
            {
                if (ComissaoItens?.Count > 0)
                {
                    labelTotalComissao.Text = string.Format("{0:C2}", ComissaoItens.Where(n => n.aPagar).Sum(n => n.ValorComissao));
                    labelDescontado.Text = string.Format("{0:C2}", ComissaoItens.Where(n => n.Abater).Sum(n => n.ValorComissao));
                }
                else
                {
                    labelTotalComissao.Text = "0,00";
                    labelDescontado.Text = "0,00";
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Sets column order, captions and formats by field name for the bound type. Any failure on
        /// a column jumps to the catch and skips the remaining formatting.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                gridViewComissao.BloquearEdicao();
                gridViewComissao.OcultarColunas();

                if (toggleSwitchPorVendedor.IsOn)
                {
                    gridViewComissao.FontePadrao("Segoe WP", 12, FontStyle.Regular);

                    // Seller mode shows six columns in this order, starting at visible index 1.
                    gridViewComissao.Columns["NomeUsuario"].VisibleIndex = 1;
                    gridViewComissao.Columns["QtdTotal"].VisibleIndex = 2;
                    gridViewComissao.Columns["TotalBruto"].VisibleIndex = 3;
                    gridViewComissao.Columns["ValorDesconto"].VisibleIndex = 4;
                    gridViewComissao.Columns["TotalLiquido"].VisibleIndex = 5;
                    gridViewComissao.Columns["ValorComissao"].VisibleIndex = 6;

                    gridViewComissao.Columns["NomeUsuario"].Caption = "Vendedor";
                    gridViewComissao.Columns["QtdTotal"].Caption = "Produtos";
                    gridViewComissao.Columns["TotalBruto"].Caption = "Total Bruto";
                    gridViewComissao.Columns["ValorDesconto"].Caption = "Total Desconto";
                    gridViewComissao.Columns["TotalLiquido"].Caption = "Total Liquido";
                    gridViewComissao.Columns["ValorComissao"].Caption = "Total Comissão";
                }
                else
                {
                    // Item mode uses a smaller font because it shows twelve columns.
                    gridViewComissao.FontePadrao("Segoe WP", 10, FontStyle.Regular);

                    gridViewComissao.Columns["NomeUsuario"].VisibleIndex = 1;
                    gridViewComissao.Columns["NumeroVenda"].VisibleIndex = 2;
                    gridViewComissao.Columns["DataVenda"].VisibleIndex = 3;
                    gridViewComissao.Columns["Chamada"].VisibleIndex = 4;
                    gridViewComissao.Columns["DescricaoProduto"].VisibleIndex = 5;
                    gridViewComissao.Columns["QtdTotal"].VisibleIndex = 6;
                    gridViewComissao.Columns["TotalBruto"].VisibleIndex = 7;
                    gridViewComissao.Columns["PercentualDesconto"].VisibleIndex = 8;
                    gridViewComissao.Columns["ValorDesconto"].VisibleIndex = 9;
                    gridViewComissao.Columns["TotalLiquido"].VisibleIndex = 10;
                    gridViewComissao.Columns["PercentualComissao"].VisibleIndex = 11;
                    gridViewComissao.Columns["ValorComissao"].VisibleIndex = 12;

                    gridViewComissao.Columns["NomeUsuario"].Caption = "Vendedor";
                    gridViewComissao.Columns["DataVenda"].Caption = "Data";
                    gridViewComissao.Columns["DescricaoProduto"].Caption = "Produto";
                    gridViewComissao.Columns["QtdTotal"].Caption = "Quantidade";
                    gridViewComissao.Columns["TotalBruto"].Caption = "Valor Bruto";
                    gridViewComissao.Columns["PercentualDesconto"].Caption = "Desconto (%)";
                    gridViewComissao.Columns["ValorDesconto"].Caption = "Valor Desconto";
                    gridViewComissao.Columns["TotalLiquido"].Caption = "Valor Liquido";
                    gridViewComissao.Columns["PercentualComissao"].Caption = "Comissão (%)";
                    gridViewComissao.Columns["ValorComissao"].Caption = "Valor Comissão";
                    gridViewComissao.Columns["NumeroVenda"].Caption = "Venda";

                    gridViewComissao.Columns["DataVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridViewComissao.Columns["DataVenda"].DisplayFormat.FormatString = "dd/MM/yyyy";
                    gridViewComissao.Columns["PercentualDesconto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewComissao.Columns["PercentualDesconto"].Caption = "Desconto (%)";
                    gridViewComissao.Columns["PercentualDesconto"].DisplayFormat.FormatString = "N2";
                }

                // These columns exist on both row types: quantity uses N0 and money values use N2,
                // with the commission shown in bold. In item mode the quantity text is replaced
                // per row in CustomDrawCell.
                gridViewComissao.Columns["QtdTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewComissao.Columns["TotalBruto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewComissao.Columns["ValorDesconto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewComissao.Columns["TotalLiquido"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewComissao.Columns["ValorComissao"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewComissao.Columns["ValorComissao"].AppearanceCell.FontStyleDelta = FontStyle.Bold;

                gridViewComissao.Columns["QtdTotal"].DisplayFormat.FormatString = "N0";
                gridViewComissao.Columns["TotalBruto"].DisplayFormat.FormatString = "N2";
                gridViewComissao.Columns["ValorDesconto"].DisplayFormat.FormatString = "N2";
                gridViewComissao.Columns["TotalLiquido"].DisplayFormat.FormatString = "N2";
                gridViewComissao.Columns["ValorComissao"].DisplayFormat.FormatString = "N2";
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Handles the Estornar button and F5 by reversing the whole commission. It needs a reason,
        /// a Yes confirmation and permission for the COMISSAO-ESTORNAR function, in that order. The
        /// three item-level reversals run before the record is flagged. If one of them throws, the
        /// calls already sent are not undone here.
        /// </summary>
        private void buttonPagar_Click(object sender, EventArgs e)
        {
            try
            {
                FormMotivoCancelamento dialogoEstorno = new FormMotivoCancelamento("Estorno de comissão", "Digite o motivo do estorno");
                dialogoEstorno.ShowDialog();

                // An empty or null reason means the dialog was left without one, so nothing is
                // reversed.
                if (string.IsNullOrEmpty(dialogoEstorno.Motivo))
                {
                    dialogoEstorno.Dispose();
                    return;
                }

                string motivo = dialogoEstorno.Motivo;
                dialogoEstorno.Dispose();

                if (MessageBoxPDV.Pergunta("Deseja realmente estornar esta comissão?\nNão há como desfazer esta ação!") != DialogResult.Yes)
                    return;

                // The description passed with the function code includes the company, the cutoff
                // date and the reason; a false result stops the reversal.
                if (!ValidarAcesso.ValidarFuncao("COMISSAO-ESTORNAR", string.Format(
                    "Empresa: {0} - {1} " +
                    "Comissão até: {2:dd/MM/yyyy} " +
                    "Motivo: {3}",
                    EmpresaSelecionada.Empresa.Filial, EmpresaSelecionada.pessoa.RazaoSocial,
                    ComissaoAtual.DataAte,
                    motivo), false))
                    return;

                //  Estornar vendas
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Estornando vendas...");
                // Sales items are reversed first, then cancellations, then returns, all keyed by
                // the commission id.
                new VendasItens().PutEstornoComissao(IdComissaoPaga);

                //  Estornar cancelamentos
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Estornando cancelamentos...");
                new VendasCanceladas().PutEstornoComissao(IdComissaoPaga);

                //  Estornar devolucoes
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Estornando devolucoes...");
                new DevolucaoNFItem().PutEstornoComissao(IdComissaoPaga);

                //  Estornar comissão
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Estornando comissão...");
                // The record is flagged as reversed, with reason, user and time, only after the
                // three item-level calls succeed, and Put then saves it.
                ComissaoAtual.MotivoEstorno = motivo;
                ComissaoAtual.IdUsuarioEstorno = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                ComissaoAtual.DataEstorno = DateTime.Now;
                ComissaoAtual.Estornado = true;

                ComissaoAtual.Put();
                TelaEspera.TelaEspera.Fechar();

                MessageBoxPDV.Sucesso("Comissão estornada com sucesso!");

                // Closing runs FormClosing, which saves the view mode.
                Close();

            }
            catch (Exception err)
            {
                // Fechar is also called when the failure happened before any wait screen was
                // shown.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(err);
                MessageBoxPDV.Erro("Não foi possível concluir o estorno da comissão.", "Estorno de comissão", DetalheErro: err.Message);
            }
        }

        /// <summary>
        /// Switching mode only rebinds; Analisar is not re-run, so the data stays as loaded.
        /// </summary>
        private void toggleSwitchResumido_Toggled(object sender, EventArgs e)
        {
            DefinirGrid();
        }

        /// <summary>
        /// Colours item rows only, because in seller mode the rows are ComissaoPagar and the cast
        /// would not apply. Abater takes priority and gives red; otherwise a line that is not
        /// aPagar is grey, and aPagar lines keep the default colour.
        /// </summary>
        private void gridViewComissao_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (!toggleSwitchPorVendedor.IsOn)
                {
                    ComissaoVendasItens row = (ComissaoVendasItens)gridViewComissao.GetRow(e.RowHandle);
                    
                    if (row.Abater)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    }
                    else if(!row.aPagar)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.CinzaEscuro;
                    }
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Opens the seller detail dialog for the focused row. Seller mode passes the focused
        /// summary, that seller's items and null. Item mode rebuilds the seller's summary from
        /// ListaGridItens and also passes the focused item.
        /// </summary>
        private void DetalharComissao()
        {
            try
            {
                if (ComissaoItens?.Count > 0)
                {
                    if (toggleSwitchPorVendedor.IsOn)
                    {
                        ComissaoPagar vendedor = (ComissaoPagar)gridViewComissao.GetFocusedRow();

                        var itensUsuario = ListaGridItens
                            .Where(n => n.idUsuario == vendedor.idUsuario)
                            .ToList();

                        FormComissaoVendedor dialogoComissaoPerfil = new FormComissaoVendedor(vendedor, itensUsuario, ComissaoAtual.DataAte, EmpresaSelecionada, null);
                        dialogoComissaoPerfil.ShowDialog();
                        dialogoComissaoPerfil.Dispose();
                    }
                    else
                    {
                        ComissaoVendasItens item = (ComissaoVendasItens)gridViewComissao.GetFocusedRow();
                        
                        // The Where already keeps a single seller, so GroupBy yields one group;
                        // the sums match those in Analisar, so the summary equals the seller-mode
                        // row.
                        ComissaoPagar vendedor = ListaGridItens.Where(n => n.idUsuario == item.idUsuario).GroupBy(n => n.idUsuario).Select(n => new ComissaoPagar()
                        {
                            QtdTotal = n.Where(c => c.aPagar).Sum(q => q.QtdTotal),
                            idUsuario = n.FirstOrDefault().idUsuario,
                            NomeUsuario = n.FirstOrDefault().NomeUsuario,
                            ValorComissao = n.Where(c => c.aPagar).Sum(vc => vc.ValorComissao),
                            TotalBruto = n.Where(c => c.aPagar).Sum(vc => vc.TotalBruto),
                            ValorDesconto = n.Where(c => c.aPagar).Sum(vc => vc.ValorDesconto.GetValueOrDefault()),
                            TotalLiquido = n.Where(c => c.aPagar).Sum(vc => vc.TotalLiquido),
                            Pagar = n.Any(p => p.aPagar)
                        }).FirstOrDefault();

                        var itensUsuario = ListaGridItens
                            .Where(n => n.idUsuario == vendedor.idUsuario)
                            .ToList();

                        FormComissaoVendedor dialogoComissaoPerfil = new FormComissaoVendedor(vendedor, itensUsuario, ComissaoAtual.DataAte, EmpresaSelecionada, item);
                        dialogoComissaoPerfil.ShowDialog();
                        dialogoComissaoPerfil.Dispose();
                    }
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        private void buttonExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The file name is branch code, legal name without spaces, "_Comissao_" and the
                // cutoff date as ddMMyy; for example, branch "001" and name "A B" give
                // "001AB_Comissao_" followed by the date.
                string nomeArquivo = String.Format("{0}{1}_Comissao_{2:ddMMyy}", EmpresaSelecionada.Empresa.Filial, EmpresaSelecionada.pessoa.RazaoSocial.Replace(" ", ""), ComissaoAtual.DataAte);

                gridViewComissao.ExportarParaArquivo(true, "csv", nomeArquivo, true);
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        private void buttonExportarPDF_Click(object sender, EventArgs e)
        {
            try
            {
                string nomeArquivo = String.Format("{0}{1}_Comissao_{2:ddMMyy}", EmpresaSelecionada.Empresa.Filial, EmpresaSelecionada.pessoa.RazaoSocial.Replace(" ", ""), ComissaoAtual.DataAte);

                gridViewComissao.ExportarParaArquivo(true, "pdf", nomeArquivo, true);
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// ListaGridItens is only filled when there is data, so this check also means the grid was
        /// built. The printout matches the mode: a summary from ListaPagarGrid or item lines from
        /// ListaGridItens, sent to the printer named in the configuration.
        /// </summary>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListaGridItens?.Count > 0)
                {
                    if (toggleSwitchPorVendedor.IsOn)
                    {
                        NotaListaComissaoResumo nota = new NotaListaComissaoResumo(ListaPagarGrid, ComissaoAtual.DataAte, EmpresaSelecionada, true);

                        ControleImpressao.Imprimir(this, "Falha ao imprimir Comissão", () =>
                        {
                            nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                        });
                    }
                    else
                    {
                        NotaListaComissao nota = new NotaListaComissao(ListaGridItens, ComissaoAtual.DataAte, EmpresaSelecionada);

                        ControleImpressao.Imprimir(this, "Falha ao imprimir Comissão", () =>
                        {
                            nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                        });
                    }
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// In item mode the quantity is shown with the row's own CasasDecimais instead of the
        /// column's N0; for example, a value of 2.5 with 3 decimals is shown with three decimal
        /// places. Parsing the value's string form uses the current culture, the same one used to
        /// produce it.
        /// </summary>
        private void gridViewComissao_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (toggleSwitchPorVendedor.IsOn)
                    return;

                if (e.Column.FieldName.Equals("QtdTotal"))
                {
                    var row = (ComissaoVendasItens)gridViewComissao.GetRow(e.RowHandle);
                    decimal valor = decimal.Parse($"{e.CellValue}");
                    e.DisplayText = valor.ToString($"N{row.CasasDecimais}");
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }


        /// <summary>
        /// Runs on every close, including Sair, Esc, the window's close box and after a reversal.
        /// Unless an earlier handler cancelled the close, it stores the current view mode and
        /// writes the configuration file.
        /// </summary>
        private void FormVisualizarComissao_FormClosing(object sender, FormClosingEventArgs e)
        {             
            if (!e.Cancel)
            {
                ConfiguracaoSistema._configuracoes.ParametrosComissao.MostrarPorVendedor = toggleSwitchPorVendedor.IsOn;

                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(Configuracao.DiretoriosConfiguracao.ArquivoConfiguracao, false);
            }
        }
        #endregion
    }
}
