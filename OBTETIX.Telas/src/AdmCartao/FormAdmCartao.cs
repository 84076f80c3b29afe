/*
 * Loads card sales into a DevExpress grid, lets the user filter them, and acts on the selected
 * rows. Filters come from the date editors, the company checklist, the payment indicator combo,
 * the brand and type pickers and the status labels. Pesquisar collects these into Dapper
 * parameters, loads _consultaAtual through ConsultaCartaoBandeira.GetParam, recomputes the footer
 * totals and rebinds the grid. Selection changes rebuild _consultaSelecionada, which
 * CalcularTotais, printing and write-off (Baixar) all read. Most handlers catch exceptions and
 * pass them to LogPdv instead of showing them, so a failed step leaves the screen as it was.
 */
using Dapper;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.CartaoNota;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Venda;
using OBTETIX.Model.ConsultaCartaoBandeiraModel;
using OBTETIX.Telas.Cadastros.CadBandeiraCartao;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Util.Extendidos;
using OBTETIX.SharedModel.SharedCartaoBandeira;

namespace OBTETIX.Telas.AdmCartao
{
    public partial class FormAdmCartao : Form
    {
        /// <summary>
        /// Optional sale passed by the caller; when set, the screen opens on that sale's date and
        /// the matching row is handed to SinalizarLinha after the first search.
        /// </summary>
        public Vendas VendaFocar { get; }

        /// <summary>
        /// Font passed to FontePadrao each time FormatarGrid runs, created once and reused for
        /// every rebind.
        /// </summary>
        private Font _fonteGrid = new Font("Segoe WP", 12f);

        /// <summary>
        /// Passing null opens the screen on today's date without a focused sale.
        /// </summary>
        public FormAdmCartao(Vendas venda = null)
        {
            InitializeComponent();

            VendaFocar = venda;

            // Both action buttons start disabled; they are enabled only in
            // gridViewVendas_SelectionChanged once rows are selected.
            Estilo.Estilo.BtnDesativado(buttonBaixar);
            Estilo.Estilo.BtnDesativado(buttonImprimir);
        }

        List<CartaoBandeira>? bandeirasSelecionadas;
        /// <summary>
        /// Null or empty means no type filter; the type picker dialog changes this list in place
        /// while it is open.
        /// </summary>
        List<TipoMovimentoPDV>? tipoMovimentoSelecionado;
        /// <summary>
        /// Rows returned by the last Pesquisar, used for the grid, the overall totals and finding
        /// VendaFocar.
        /// </summary>
        List<ConsultaCartaoBandeira> _consultaAtual;
        /// <summary>
        /// Rows currently checked in the grid, or null when none are; rebuilt on every selection
        /// change.
        /// </summary>
        List<ConsultaCartaoBandeira> _consultaSelecionada;
        string _status;

        private void PreencherComboboxFiliais()
        {
            try
            {
                // Projects each company to just its id and display text, which are the ValueMember
                // and DisplayMember bound below.
                var listaEmpresa = new Model.ModelNoBD.EmpresaSelecionada().GetListaEmpresa(null)
                    .Select(a => new
                    {
                        a.IdEmpresa,
                        a.DisplayCombo
                    });

                checkedComboBoxEditEmpresas.Properties.DataSource = listaEmpresa;
                checkedComboBoxEditEmpresas.Properties.ValueMember = "IdEmpresa";
                checkedComboBoxEditEmpresas.Properties.DisplayMember = "DisplayCombo";

                // Starts with only the current company checked, so the first search covers that
                // company alone.
                checkedComboBoxEditEmpresas.SetEditValue(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void FormAdmCartao_Load(object? sender, EventArgs? e)
        {
            // Access check runs before any data is loaded.
            ValidarAcesso.ValidarForm(this);
            if (VendaFocar != null)
            {
                // Both ends take the sale's date so the range covers that day's sales.
                DateEditInicio.DateTime = VendaFocar.DataVenda;
                DateEditFim.DateTime = VendaFocar.DataVenda;
            }
            else
            {
                DateEditInicio.DateTime = DateTime.Now;
                DateEditFim.DateTime = DateTime.Now;
            }

            // Must come before Pesquisar, which reads the company checklist's EditValue to build
            // the company filter.
            PreencherComboboxFiliais();

            comboBoxIndicadorPagamento.SelectedIndex = 3;
            _status = "Todos";
            labelTodos.BorderStyle = BorderStyle.FixedSingle;

            Pesquisar();

            if (VendaFocar != null)
            {
                // Looks for the focused sale by IdVendas in the results just loaded; if it is not
                // among them, null is passed to SinalizarLinha.
                var vendaAtual = _consultaAtual.FirstOrDefault(n => n.IdVendas == VendaFocar.IdVendas);
                gridViewVendas.SinalizarLinha(vendaAtual);
            }
        }

        private void ButtonFiltrar_Click(object? sender, EventArgs? e)
        {
            Pesquisar();
        }
        private void Pesquisar()
        {
            try
            {
                DynamicParameters parametros = new DynamicParameters();

                // The checklist's EditValue is a comma-separated string of checked ids, e.g. "1,
                // 4" becomes ["1", "4"]; the array lets Dapper expand the value into a list
                // parameter.
                var empresas = checkedComboBoxEditEmpresas.EditValue.ToString().Split(',').Select(p => p.Trim()).ToArray();
                parametros.Add("idEmpresa", empresas);

                // Uses the full DateTime of each editor, time part included.
                parametros.Add("@DataInicio", DateEditInicio.DateTime);
                parametros.Add("@DataFim", DateEditFim.DateTime);

                // Indexes 0 to 2 are mapped to the IndicadorPagamento enum member with the same
                // numeric value; index 3 adds no parameter.
                if (comboBoxIndicadorPagamento.SelectedIndex != 3)
                {
                    var indicadorPagamento = Enum.GetName(typeof(NFe.Classes.Informacoes.Identificacao.Tipos.IndicadorPagamento), comboBoxIndicadorPagamento.SelectedIndex);

                    // Enum.GetName returns null when no member has that value, and an empty string
                    // is sent in that case.
                    parametros.Add("@indicadorPagamento", indicadorPagamento ?? "");
                }

                if (bandeirasSelecionadas != null)
                {
                    // Only the brand ids are sent, as an array, e.g. two picked brands give two
                    // ids.
                    var bandeiras = bandeirasSelecionadas.Select(n => n.IdCartaoBandeira).ToArray();
                    parametros.Add("@Bandeira", bandeiras);
                }
                // An empty list, left after every type is unchecked in the picker, adds no @Tipo
                // parameter, same as null.
                if (tipoMovimentoSelecionado?.Count > 0)
                {
                    parametros.Add("@Tipo", tipoMovimentoSelecionado);
                }

                parametros.Add(_status.Replace("(", "").Replace(")", ""), true);

                _consultaAtual = new ConsultaCartaoBandeira().GetParam(parametros);

                // Totals are updated before the grid is rebound, so the footer reflects the new
                // result even when it is empty.
                CalcularTotais();

                // Buttons are reset after every search; they become enabled again only through a
                // new selection in the grid.
                Estilo.Estilo.BtnDesativado(buttonBaixar);
                Estilo.Estilo.BtnDesativado(buttonImprimir);

                // Also false when GetParam returns null, so a null result shows the "nothing
                // found" label just like an empty list.
                if (_consultaAtual?.Count > 0)
                {
                    gridVendas.DataSource = _consultaAtual;
                    // Formatting runs after binding because it looks up columns that the grid
                    // builds from the bound rows.
                    FormatarGrid();
                    gridVendas.Visible = true;
                    labelNadaEncontrado.Visible = false;
                }
                else
                {
                    gridVendas.Visible = false;
                    labelNadaEncontrado.Visible = true;
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormatarGrid()
        {
            try
            {
                // Every column is hidden first, and only those given a VisibleIndex below are
                // shown, in the order set here.
                gridViewVendas.OcultarColunas();
                gridViewVendas.BloquearEdicao();

                gridViewVendas.FontePadrao(_fonteGrid);
                gridViewVendas.EfeitoZebra();

                // Pre-incremented before each use, so the first visible column gets index 1, the
                // next 2, and so on.
                int column = 0;

                //Data
                gridViewVendas.Columns["Data"].VisibleIndex = ++column;
                gridViewVendas.Columns["Data"].Caption = "Data";
                gridViewVendas.Columns["Data"].DisplayFormat.FormatType = FormatType.DateTime;
                gridViewVendas.Columns["Data"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

                //DataBaixa
                gridViewVendas.Columns["DataBaixa"].VisibleIndex = ++column;
                gridViewVendas.Columns["DataBaixa"].Caption = "Data Baixa";
                gridViewVendas.Columns["DataBaixa"].DisplayFormat.FormatType = FormatType.DateTime;
                gridViewVendas.Columns["DataBaixa"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                //Tipo
                gridViewVendas.Columns["TipoMovimento"].VisibleIndex = ++column;
                gridViewVendas.Columns["TipoMovimento"].Caption = "Tipo";
                //Descricao
                gridViewVendas.Columns["Descricao"].VisibleIndex = ++column;
                gridViewVendas.Columns["Descricao"].Caption = "Bandeira";
                //indicadorPagamento
                gridViewVendas.Columns["IndicadorPagamento"].VisibleIndex = ++column;
                gridViewVendas.Columns["IndicadorPagamento"].Caption = "Indicador";
                //Parcelas
                gridViewVendas.Columns["Parcelas"].VisibleIndex = ++column;
                gridViewVendas.Columns["Parcelas"].Caption = "Parcelas";
                // N0 shows the instalment count with no decimals; the money and rate columns below
                // use N2.
                gridViewVendas.Columns["Parcelas"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewVendas.Columns["Parcelas"].DisplayFormat.FormatString = "N0";
                //ValorParcela
                gridViewVendas.Columns["ValorParcela"].VisibleIndex = ++column;
                gridViewVendas.Columns["ValorParcela"].Caption = "Valor Parcelas";
                gridViewVendas.Columns["ValorParcela"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewVendas.Columns["ValorParcela"].DisplayFormat.FormatString = "N2";
                //Valor
                gridViewVendas.Columns["Valor"].VisibleIndex = ++column;
                gridViewVendas.Columns["Valor"].Caption = "Valor Original";
                gridViewVendas.Columns["Valor"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewVendas.Columns["Valor"].DisplayFormat.FormatString = "N2";
                //Taxa
                gridViewVendas.Columns["Taxa"].VisibleIndex = ++column;
                gridViewVendas.Columns["Taxa"].Caption = "Taxa (%)";
                gridViewVendas.Columns["Taxa"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewVendas.Columns["Taxa"].DisplayFormat.FormatString = "N2";
                //ValorMenosTaxa
                gridViewVendas.Columns["ValorMenosTaxa"].VisibleIndex = ++column;
                gridViewVendas.Columns["ValorMenosTaxa"].Caption = "Valor Total";
                gridViewVendas.Columns["ValorMenosTaxa"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewVendas.Columns["ValorMenosTaxa"].DisplayFormat.FormatString = "N2";

                // TipoMovimento and IndicadorPagamento are not given a width and keep the grid's
                // default.
                gridViewVendas.Columns["Data"].Width = 135;
                gridViewVendas.Columns["DataBaixa"].Width = 135;
                gridViewVendas.Columns["Descricao"].Width = 173;
                gridViewVendas.Columns["Parcelas"].Width = 54;
                gridViewVendas.Columns["ValorParcela"].Width = 75;
                gridViewVendas.Columns["Valor"].Width = 84;
                gridViewVendas.Columns["Taxa"].Width = 85;
                gridViewVendas.Columns["ValorMenosTaxa"].Width = 85;
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void CalcularTotais()
        {
            try
            {
                // A null result sums to 0 through the null-coalescing fallback, e.g. rows with
                // Valor 100 and 50 and ValorMenosTaxa 97 and 48.5 give 150 gross and 145.5 net.
                var totalGeral = _consultaAtual?.Sum(n => n.Valor) ?? 0;
                var totalGeralLiquido = _consultaAtual?.Sum(n => n.ValorMenosTaxa) ?? 0;

                // Format "C" uses the current culture's currency symbol and separators.
                labelTotalGeral.Text = totalGeral.ToString("C");
                // With a null result the interpolated count is an empty string rather than "0".
                labelQuantidadeListada.Text = $"{_consultaAtual?.Count}";
                labelTotalLiquido.Text = totalGeralLiquido.ToString("C");

                // The selected totals use the same sums as above, but only over the rows checked
                // in the grid.
                if (_consultaSelecionada?.Count > 0)
                {
                    var totalSelecionado = _consultaSelecionada?.Sum(n => n.Valor) ?? 0;
                    var totalSelecionadoLiquido = _consultaSelecionada?.Sum(n => n.ValorMenosTaxa) ?? 0;

                    labelTotalSelecionado.Text = totalSelecionado.ToString("C");
                    labelTotalLiquidoSelecionado.Text = totalSelecionadoLiquido.ToString("C");
                    labelVendasSelecionadas.Text = $"{_consultaSelecionada?.Count}";
                }
                else
                {
                    labelVendasSelecionadas.Text = "0";
                    // Fixed text written when nothing is selected, not produced by the "C" format.
                    labelTotalSelecionado.Text = "R$ 0,00";
                    labelTotalLiquidoSelecionado.Text = "R$ 0,00";
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSelecionarBandeira_Click(object? sender, EventArgs? e)
        {
            SelecionarBandeiras();
        }
        private void SelecionarBandeiras()
        {
            try
            {
                // Acts as a toggle: with no brands chosen it opens the picker, otherwise it clears
                // the current choice.
                if (bandeirasSelecionadas == null)
                {
                    var pesquisarBandeira = new FormPesquisarBandeiraCartao(true, true);
                    pesquisarBandeira.ShowDialog();

                    // A null list, e.g. when the picker is closed without choosing, leaves the
                    // filter and label unchanged.
                    if (pesquisarBandeira.ListaBandeiraSelecionada != null)
                    {
                        bandeirasSelecionadas = pesquisarBandeira.ListaBandeiraSelecionada;

                        // One brand shows its description; more show a count, e.g. 3 gives "3
                        // selecionadas".
                        if (bandeirasSelecionadas.Count == 1)
                        {
                            labelBandeira.Text = bandeirasSelecionadas?.FirstOrDefault()?.Descricao ?? string.Empty;
                        }
                        else
                        {
                            labelBandeira.Text = string.Format("{0} selecionadas", bandeirasSelecionadas?.Count);
                        }

                        // The button switches to its remove image so the next click clears the
                        // choice; the new filter takes effect on the next search.
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarBandeira, false);
                    }
                    // The dialog is disposed only after its selected list has been read.
                    pesquisarBandeira.Dispose();
                }
                else
                {
                    bandeirasSelecionadas = null;
                    labelBandeira.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarBandeira, false);
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void DateEditInicio_EditValueChanged(object? sender, EventArgs? e)
        {
            // Keeps the end date from being set before the start date.
            DateEditFim.Properties.MinValue = DateEditInicio.DateTime;
        }
        private void DateEditFim_EditValueChanged(object? sender, EventArgs? e)
        {
            // Keeps the start date from being set after the end date.
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }
        
        private void gridViewVendas_SelectionChanged(object? sender, SelectionChangedEventArgs? e)
        {
            try
            {
                if (gridViewVendas.SelectedRowsCount > 0)
                {
                    Estilo.Estilo.BtnAzulEscuro(buttonImprimir);

                    // Rebuilt from scratch on each change by reading the row object behind each
                    // selected handle.
                    _consultaSelecionada = new List<ConsultaCartaoBandeira>();

                    foreach (var linha in gridViewVendas.GetSelectedRows())
                    {
                        _consultaSelecionada.Add((ConsultaCartaoBandeira)gridViewVendas.GetRow(linha));
                    }
                    // Baixar is enabled while at least one selected row is not written off; a null
                    // Baixado counts as not written off.
                    if (_consultaSelecionada.Any(n => !n.Baixado.GetValueOrDefault()))
                    {
                        Estilo.Estilo.BtnSalvar(buttonBaixar);
                    }
                    else
                    {
                        Estilo.Estilo.BtnDesativado(buttonBaixar);
                    }
                }
                else
                {
                    // Cleared so CalcularTotais shows zeros and printing has nothing to send.
                    _consultaSelecionada = null;

                    Estilo.Estilo.BtnDesativado(buttonImprimir);
                }

                // Runs in both branches so the selected totals follow every change in the
                // selection.
                CalcularTotais();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void gridViewVendas_RowClick(object? sender, RowClickEventArgs? e)
        {
            try
            {
                // Only double clicks open details; single clicks are left to the grid's checkbox
                // selection.
                if (e.Clicks != 2) return;

                var row = (ConsultaCartaoBandeira)gridViewVendas.GetFocusedRow();

                if (row == null) return;

                // The payment's financial movement decides which kind of source is shown; the
                // checks run in order and the first matching source wins.
                var financeiroMovimento = new FinanceiroMovimento().GetIdPagamento(row.IdFinanceiroPagamento);

                if (financeiroMovimento != null)
                {
                    if (!string.IsNullOrEmpty(financeiroMovimento.idVendas))
                    {
                        // Opens the item list with the grid row's IdVendas.
                        var itens = new TelaItensPorVenda(row.IdVendas);
                        itens.Abrir(this);
                    }
                    else if (!string.IsNullOrEmpty(financeiroMovimento.idOrdemDeServico))
                    {
                        var ordem = new OrdemDeServico().GetId(financeiroMovimento.idOrdemDeServico);

                        MessageBoxPDV.Info($"Ordem de Serviço\nNúmero: {ordem?.Numero}");
                    }
                    else if (!string.IsNullOrEmpty(financeiroMovimento.idVendasRecarga))
                    {
                        var recarga = new VendasRecarga().Get(financeiroMovimento.idVendasRecarga);

                        if (recarga != null)
                            MessageBoxPDV.Info("Recarga!" + "\n" +
                                           $"Descrição: {recarga.Descricao}" + "\n" +
                                           $"{recarga.IdentificacaoCliente}");
                    }
                    else
                    {
                        // With no sale, service order or recharge link, the movement is checked in
                        // turn as a crediário receipt, a credit entry and a gift voucher, each
                        // returning once found.
                        var movimentoCRecebidos = new VendasCrediarioRecebido()
                                .GetIdFinanceiroMovimento(financeiroMovimento.idFinanceiroMovimento)
                                .FirstOrDefault();

                        // Se for um movimento de recebimento de crediario;
                        if (movimentoCRecebidos != null)
                        {
                            var cliente = new Pessoa().GetIdCliente(movimentoCRecebidos.IdCliente);

                            MessageBoxPDV.Info("Recebimento de Crediário." +
                                           $"\nCliente:{cliente.RazaoSocial}");

                            return;
                        }

                        // Se for um movimento de crédito
                        var movimentoCredito = new VendasCredito()
                                .GetIdFinanceiroMovimento(financeiroMovimento.idFinanceiroMovimento);
                        if (movimentoCredito != null)
                        {
                            var cliente = new Pessoa().GetIdCliente(movimentoCredito.IdCliente);

                            MessageBoxPDV.Info("Lançamento de Crédito." +
                                               $"\nCliente:{cliente.RazaoSocial}");

                            return;
                        }

                        // Se for um movimento de vale presente
                        var movimentoValePresente = new VendasValePresente()
                                .GetIdFinanceiroMovimento(financeiroMovimento.idFinanceiroMovimento);
                        if (movimentoValePresente != null)
                        {
                            MessageBoxPDV.Info("Vale presente." +
                                               $"\nDescricão:{movimentoValePresente.Descricao}");

                            return;
                        }

                        // Shown only when none of the three lookups above found a record.
                        MessageBoxPDV.Atencao("Nenhuma informação encontrada!");
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object? sender, EventArgs? e)
        {
            Close();
        }
        private void FormAdmCartao_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while a child control has focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            else if (e.KeyCode.Equals(Keys.F3))
            {
                // F3 matches the caption of the filter button and runs the same search.
                Pesquisar();
            }
        }

        private void buttonSelecionarTipo_Click(object sender, EventArgs e)
        {
            FormSelecionarTipoEnum? form = null;

            try
            {
                form = new FormSelecionarTipoEnum();

                List<dynamic> tipoDevolver = new List<dynamic>();

                // The picker offers exactly these five movement types as anonymous rows with a
                // single Tipo column.
                tipoDevolver.Add(new
                {
                    Tipo = TipoMovimentoPDV.DebitoAvista
                });

                tipoDevolver.Add(new
                {
                    Tipo = TipoMovimentoPDV.DebitoPrazo
                });

                tipoDevolver.Add(new
                {
                    Tipo = TipoMovimentoPDV.CreditoAvista
                });

                tipoDevolver.Add(new
                {
                    Tipo = TipoMovimentoPDV.CreditoPrazo
                });

                tipoDevolver.Add(new
                {
                    Tipo = TipoMovimentoPDV.FinanciamentoLoja
                });

                form.gridControlTipo.DataSource = tipoDevolver;


                // Created here so the selection handler below always has a list to clear and fill.
                tipoMovimentoSelecionado ??= new List<TipoMovimentoPDV>();

                form.gridViewTipo.Columns["Tipo"].Caption = "Tipo";

                if (tipoMovimentoSelecionado?.Count > 0)
                {
                    foreach (var item in tipoMovimentoSelecionado)
                    {
                        // Pre-checks the rows for types chosen earlier by finding the row object
                        // whose Tipo matches.
                        form.gridViewTipo.SelectRow(form.gridViewTipo.FindRow(tipoDevolver.FirstOrDefault(n => n.Tipo == item)));
                    }
                }

                // The handler rewrites the shared list on every checkbox change, so the filter
                // follows the dialog's state when it closes; there is no separate confirm step.
                form.gridViewTipo.SelectionChanged += (ee, ss) =>
                {
                    int[] selecionadas = form.gridViewTipo.GetSelectedRows();

                    tipoMovimentoSelecionado.Clear();

                    if (selecionadas.Length > 0)
                    {
                        foreach (int i in selecionadas)
                        {
                            dynamic row = form.gridViewTipo.GetRow(i);
                            tipoMovimentoSelecionado.Add(row.Tipo);
                        }
                    }

                    // Shows the chosen enum names joined by commas, e.g.
                    // "DebitoAvista,CreditoPrazo".
                    labelTipoSelecionado.Text = string.Join(",", tipoMovimentoSelecionado);
                };

                form.ShowDialog();

                // The search runs after the dialog closes, even if nothing changed.
                Pesquisar();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Ignores the click while the button is disabled or hidden.
                if (!buttonImprimir.Enabled || !buttonImprimir.Visible) return;

                if (gridViewVendas.SelectedRowsCount > 0)
                {
                    // Prints only the selected rows, with the date range from the editors.
                    var relatorioCartao = new NotaListaCartao(_consultaSelecionada, DateEditInicio.DateTime, DateEditFim.DateTime);
                    // The waiting screen is shown before the print job runs inside
                    // ControleImpressao.Imprimir.
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando impressão...", false);
                    ControleImpressao.Imprimir(this, "Falha ao imprimir lista de cartões", () =>
                    {
                        relatorioCartao.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    });
                }

                // Called whether or not anything was printed, so the waiting screen is closed
                // after the print call returns.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Exports the grid view's rows to a csv file through the ExportarParaArquivo
                // extension.
                gridViewVendas.ExportarParaArquivo(true, "csv", null, true);
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonBaixar_Click(object? sender, EventArgs? e)
        {
            try
            {
                // Continues only when at least one selected row is not yet written off; Baixado !=
                // true also counts null as open.
                if (_consultaSelecionada?.Count > 0 && _consultaSelecionada?.Where(n => n.Baixado != true)?.Count() > 0)
                {
                    // Copies each open row into a CartaoBandeiraPagamento for the write-off
                    // dialog; rows already written off are left out.
                    var cartoesSelecionados = _consultaSelecionada?.Where(n => n.Baixado != true).Select(n => new CartaoBandeiraPagamento()
                    {
                        Baixado = n.Baixado,
                        Valor = n.Valor,
                        TipoMovimento = n.TipoMovimento,
                        DataBaixa = n.DataBaixa,
                        IdCartaoBandeira = n.IdCartaoBandeira,
                        IdCartaoBandeiraPagamento = n.IdCartaoBandeiraPagamento,
                        IdFinanceiroPagamento = n.IdFinanceiroPagamento,
                        idFinanceiroPagamentoDevolucao = n.idFinanceiroPagamentoDevolucao,
                        idFinanceiroPagamentoParcial = n.idFinanceiroPagamentoParcial,
                        idVendas = n.idVendas,
                        Inativo = n.Inativo,
                        Parcelas = n.Parcelas
                    }).ToList();

                    if (cartoesSelecionados?.Count > 0)
                    {
                        var baixarCartao = new FormBaixarCartao(cartoesSelecionados);
                        baixarCartao.ShowDialog();

                        // The list is reloaded only when the dialog reports that a write-off
                        // happened.
                        if (baixarCartao.Baixado)
                        {
                            Pesquisar();
                        }

                        baixarCartao.Dispose();
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shared Click handler of the three status labels; the sender decides which status is
        /// used.
        /// </summary>
        private void labelTodos_Click(object sender, EventArgs e)
        {
            try
            {
                // All borders are cleared first so only the clicked label is marked.
                labelAbertos.BorderStyle = BorderStyle.None;
                labelBaixados.BorderStyle = BorderStyle.None;
                labelTodos.BorderStyle = BorderStyle.None;

                Label i_f = (Label)sender;
                i_f.BorderStyle = BorderStyle.FixedSingle;

                // The label text becomes the status filter that Pesquisar turns into a parameter
                // name.
                _status = i_f.Text;

                Pesquisar();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewVendas_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var row = (ConsultaCartaoBandeira)gridViewVendas.GetRow(e.RowHandle);

                // Written-off rows are drawn in dark green and all others, including a null
                // Baixado, in dark blue.
                if (row.Baixado.GetValueOrDefault())
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
                }
                else
                {
                    e.Appearance.ForeColor = Estilo.Estilo.AzulEscuro;
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void checkedComboBoxEditEmpresas_EditValueChanged(object? sender, EventArgs? e)
        {
            // If the user unchecks every company, the current company is checked again so the
            // company filter never runs with no ids.
            if (checkedComboBoxEditEmpresas.Properties.Items?.Count > 0 && string.IsNullOrEmpty(checkedComboBoxEditEmpresas.EditValue.ToString()))
            {
                checkedComboBoxEditEmpresas.SetEditValue(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
            }
        }
    }
}
