/*
 * Lists bills payable in a filterable grid and lets the user open, settle, cancel or reverse them,
 * print or export the selection, and import a transfer file. Filtrar reads the filter controls and
 * the toggled picks (chart-of-accounts items, supplier, payment methods, status legend) into
 * Dapper parameters. It caches the query result in _listaContasAPagarSelecionado and flattens it
 * into ContasAPagarConsulta rows for the grid. Actions on selected rows match each row back to its
 * cached entity by IdContasAPagar, save it, then call Filtrar again so the grid, totals and button
 * styles follow the stored state.
 */
using DevExpress.XtraGrid.Views.Grid;
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ImpressaoDocumento.ContasAPagar;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.Financeiro.ContasAPagar.NoDB;
using OBTETIX.Model.Financeiro;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.Financeiro
{
    public partial class FormConsultaContasAPagar : Form
    {
        /// <summary>
        /// Entities returned by the last Filtrar call. Grid rows are flat copies, so every action
        /// that edits or opens a bill looks the entity up here by IdContasAPagar; a row loaded
        /// before the latest filter may no longer be found.
        /// </summary>
        private List<ContasAPagarSelecionado> _listaContasAPagarSelecionado;
        /// <summary>
        /// Chart-of-accounts items picked in the search dialog. Null means no chart-of-accounts
        /// filter, and it also tells the search button whether a click should open the dialog or
        /// clear the pick.
        /// </summary>
        private List<PlanoDeContasDetalhe> PlanoDeContasDetalhe { get; set; }
        /// <summary>
        /// Supplier picked in the search dialog. It is only read when textBoxFornecedor has text,
        /// and both are always set and cleared together by buttonBuscaFornecedor_Click.
        /// </summary>
        public Model.ModelNoBD.FornecedorSelecionado FornecedorSelecionado { get; set; }
        public static List<ContasAPagarConsulta> _verificarBaixadas = new List<ContasAPagarConsulta>();
        public List<ContasAPagarConsulta> ConsultaContas { get; set; }
        public static List<ContasAPagar> ContasAPagarSelecionadas { get; set; }
        /// <summary>
        /// Payment methods picked in the search dialog. Null means no payment-method filter and
        /// makes the next button click open the dialog instead of clearing.
        /// </summary>
        public List<Model.Financeiro.FrmPagamento> PagamentosSelecionados { get; private set; }
        /// <summary>
        /// Text of the legend label last clicked. Filtrar matches it against the literal captions,
        /// so it stays null (no status filter) until a legend label is clicked.
        /// </summary>
        private string _status { get; set; }

        public FormConsultaContasAPagar()
        {
            InitializeComponent();
            // The start date is set before the end date. Setting the end date then fires
            // dateTimePickerDataFinal_ValueChanged, which caps the start picker at today. The
            // default window is the last month up to now.
            dateTimePickerDataIncio.Value = DateTime.Now.AddMonths(-1);
            dateTimePickerDataFinal.Value = DateTime.Now;
            // The company combo must have a value before Filtrar runs, because Filtrar splits its
            // EditValue into company ids.
            PreencherComboboxFiliais();
            // This first search runs from the constructor, before the Load handler applies access
            // validation.
            Filtrar();

            // Filtrar has already restyled these buttons through
            // gridViewContasAPagar_SelectionChanged. They are styled inactive again here because
            // no row is selected yet.
            Estilo.Estilo.BtnDesativado(buttonBaixar);
            Estilo.Estilo.BtnDesativado(buttonEstornar);
            Estilo.Estilo.BtnDesativado(buttonCancelar);

            ContasAPagarSelecionadas = new List<ContasAPagar>();
        }
        /// <summary>
        /// Binds the company checklist to every company and pre-checks the company currently
        /// selected in the system configuration. A failure is only logged, which leaves the combo
        /// without a value for the Filtrar call that follows.
        /// </summary>
        private void PreencherComboboxFiliais()
        {
            try
            {
                List<Model.ModelNoBD.EmpresaSelecionada> lista = new Model.ModelNoBD.EmpresaSelecionada().GetListaEmpresa();
                // Only the id and display text are projected, matching the ValueMember and
                // DisplayMember names set below. The checked ids come back through EditValue as a
                // comma-separated string.
                var estados = lista.Select(a => new { a.IdEmpresa, a.DisplayCombo });
                checkedComboBoxEditEmpresas.Properties.DataSource = estados;
                checkedComboBoxEditEmpresas.Properties.ValueMember = "IdEmpresa";
                checkedComboBoxEditEmpresas.Properties.DisplayMember = "DisplayCombo";

                checkedComboBoxEditEmpresas.SetEditValue(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Flattens the loaded entities into grid rows, switches between the grid and the "nothing
        /// found" label, resets the action buttons and fills the total labels. Any exception is
        /// logged and leaves the grid as it was.
        /// </summary>
        private void PreencherGridContas(List<ContasAPagarSelecionado> listaContasSelecionada)
        {
            try
            {
                // The chart-of-accounts description, the payment-method description and the
                // reversal flag tolerate missing parts and become null or false. The supplier's
                // company name is read without null checks.
                ConsultaContas = (from a in listaContasSelecionada
                                select new ContasAPagarConsulta
                                {
                                    IdContasAPagar = a.ContasAPagar.IdContasAPagar,
                                    NumeroDocumento = a.ContasAPagar.NumeroDocumento,
                                    Fornecedor = a.FornecedorSelecionado.pessoa.RazaoSocial,
                                    Descricao = a.ContasAPagar.Descricao,
                                    PlanoDeContas = a.PlanoDeContas?.Descricao,
                                    DataEmissao = a.ContasAPagar.DataEmissao,
                                    DataVencimento = a.ContasAPagar.DataVencimento,
                                    DataPagamento = a.ContasAPagar.DataPagamento,
                                    Valor = a.ContasAPagar.Valor,
                                    Taxa = a.ContasAPagar.Taxa,
                                    ValorJuros = a.ContasAPagar.ValorJuros,
                                    Acrescimo = a.ContasAPagar.Acrescimo,
                                    ValorDesconto = a.ContasAPagar.ValorDesconto,
                                    ValorTotal = a.ContasAPagar.ValorTotal,
                                    ValorPago = a.ContasAPagar.ValorPago,
                                    FormaPagamento = a.FormaPag?.DescricaoFormaPagamento,
                                    Estornado = a?.ContasAPagar?.Estornado ?? false
                                }).ToList();

                gridControlContasAPagar.DataSource = ConsultaContas;

                // With at least one row, print is styled active here. Filtrar then calls
                // gridViewContasAPagar_SelectionChanged, which styles it inactive again until a
                // row is selected.
                if (ConsultaContas?.Count > 0)
                {
                    gridControlContasAPagar.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    Estilo.Estilo.BtnAzulEscuro(buttonImprimir);
                }
                else
                {
                    gridControlContasAPagar.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    Estilo.Estilo.BtnDesativado(buttonImprimir);
                }

                Estilo.Estilo.BtnNovo(buttonNovo);
                Estilo.Estilo.BtnDesativado(buttonBaixar);
                Estilo.Estilo.BtnDesativado(buttonEstornar);
                Estilo.Estilo.BtnDesativado(buttonCancelar);

                labelValorTotalSelecionado.Text = "R$ 0,00";
                // Sums ValorTotal over every listed row and formats it as currency for the current
                // culture. Reversed bills are included, so rows of 100, 50 (reversed) and 25 give
                // a total of 175.
                labelValorTotal.Text = ConsultaContas.Sum(x => x.ValorTotal).ToString("C");
                labelTotalTitulos.Text = $"{ConsultaContas.Count} Título(s)";

                // With the rows above, the reversed line shows 1 bill worth 50.
                decimal totalRecebidoEstornado = ConsultaContas.Where(x => x.Estornado).Sum(n => n.ValorTotal);
                int quantidadeEstornados = ConsultaContas.Where(x => x.Estornado).Count();

                labelTotalTitulosEstornados.Text = $"{quantidadeEstornados} titulo(s)";
                labelValorTotalEstornado.Text = $"{totalRecebidoEstornado:C2}";

                FormatarGrid();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Hides internal columns and sets widths, captions and two-decimal number formats. Columns
        /// are looked up by the property names of ContasAPagarConsulta, so a name with no matching
        /// column throws; the catch only logs, and every later step is skipped.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                OBTETIX.Util.Extendidos.ExGrid.BloquearEdicao(gridViewContasAPagar);

                gridViewContasAPagar.Columns["IdContasAPagar"].Visible = false;
                gridViewContasAPagar.Columns["NumeroDocumento"].Width = 50;
                gridViewContasAPagar.Columns["Fornecedor"].Width = 80;
                gridViewContasAPagar.Columns["Descricao"].Width = 70;               
                gridViewContasAPagar.Columns["DataEmissao"].Width = 65;
                gridViewContasAPagar.Columns["DataVencimento"].Width = 65;
                gridViewContasAPagar.Columns["DataPagamento"].Width = 65;
                gridViewContasAPagar.Columns["Valor"].Width = 55;
                gridViewContasAPagar.Columns["Taxa"].Width = 55;
                gridViewContasAPagar.Columns["ValorDesconto"].Width = 55;
                gridViewContasAPagar.Columns["ValorTotal"].Width = 55;
                gridViewContasAPagar.Columns["Acrescimo"].Width = 55;
                gridViewContasAPagar.Columns["ValorJuros"].Width = 55;
                gridViewContasAPagar.Columns["Acrescimo"].Width = 55;
                gridViewContasAPagar.Columns["ValorPago"].Width = 55;

                gridViewContasAPagar.Columns["NumeroDocumento"].Caption = "Título"; 
                gridViewContasAPagar.Columns["DataEmissao"].Caption = "Emissão"; 
                gridViewContasAPagar.Columns["DataVencimento"].Caption = "Vencimento"; 
                gridViewContasAPagar.Columns["DataPagamento"].Caption = "Pagamento"; 
                                                                                      
                gridViewContasAPagar.Columns["Valor"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewContasAPagar.Columns["Valor"].DisplayFormat.FormatString = "n2";
                gridViewContasAPagar.Columns["Valor"].ToolTip = "Valor Bruto";

                gridViewContasAPagar.Columns["Taxa"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewContasAPagar.Columns["Taxa"].DisplayFormat.FormatString = "n2";

                gridViewContasAPagar.Columns["ValorDesconto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewContasAPagar.Columns["ValorDesconto"].DisplayFormat.FormatString = "n2";
                gridViewContasAPagar.Columns["ValorDesconto"].Caption = "Desconto";

                gridViewContasAPagar.Columns["ValorTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewContasAPagar.Columns["ValorTotal"].DisplayFormat.FormatString = "n2";
                gridViewContasAPagar.Columns["ValorTotal"].ToolTip = "Valor Total Líquido";
                gridViewContasAPagar.Columns["ValorTotal"].Caption = "Total";
                                                                            
                gridViewContasAPagar.Columns["ValorJuros"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewContasAPagar.Columns["ValorJuros"].DisplayFormat.FormatString = "n2";
                gridViewContasAPagar.Columns["ValorJuros"].Caption = "Juros";
                                                                          
                gridViewContasAPagar.Columns["Acrescimo"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewContasAPagar.Columns["Acrescimo"].DisplayFormat.FormatString = "n2";
                gridViewContasAPagar.Columns["Acrescimo"].Caption = "Acréscimo";
                                                                              
                gridViewContasAPagar.Columns["ValorPago"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewContasAPagar.Columns["ValorPago"].DisplayFormat.FormatString = "n2";
                gridViewContasAPagar.Columns["ValorPago"].Caption = "Pago";

                // Hiding these last means they stay visible if any earlier column lookup throws.
                gridViewContasAPagar.Columns["Estornado"].Visible = false;
                gridViewContasAPagar.Columns["IdConta"].Visible = false;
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
        /// The register form opens modally, so the list is filtered again only after it closes and
        /// shows any bill just created.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            new FormCadastroContasAPagar().ShowDialog();
            Filtrar();
        }
        /// <summary>
        /// Opens the focused row's bill for editing. It uses the cached entity rather than the flat
        /// row and then filters again. If nothing is focused, or the id is not in the cache,
        /// nothing happens.
        /// </summary>
        private void AbrirFormContasAPagar()
        {
            try
            {
                ContasAPagarConsulta contaSelecionada = (ContasAPagarConsulta)gridViewContasAPagar.GetFocusedRow();
                if (contaSelecionada != null)
                {
                    ContasAPagarSelecionado consultaNoBD = _listaContasAPagarSelecionado.FirstOrDefault(a => a.ContasAPagar.IdContasAPagar.Equals(contaSelecionada.IdContasAPagar));
                    if (consultaNoBD != null)
                    {
                        new FormCadastroContasAPagar(consultaNoBD.ContasAPagar, false).ShowDialog();
                        Filtrar();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Colors a row by state, and later rules override earlier ones. A reversed bill gets
        /// purple, but payment (green) or an overdue due date (red) replaces it. Reversal clears
        /// DataPagamento, so a reversed bill due yesterday shows red and one due tomorrow stays
        /// purple.
        /// </summary>
        private void gridViewContasAPagar_RowStyle(object sender, RowStyleEventArgs e)
        {
            ContasAPagarConsulta contas = (ContasAPagarConsulta)gridViewContasAPagar.GetRow(e.RowHandle);
            if (contas != null)
            {
                if (contas.Estornado)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.RoxoClaro;
                }
                
                if (contas.DataPagamento.HasValue)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
                }
                else if (contas.DataVencimento.Date < DateTime.Now.Date)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                }
            }
        }
        /// <summary>
        /// Opens the settlement form for the selected bills if none of them is paid. In both
        /// outcomes it filters again and clears the selection.
        /// </summary>
        private void buttonBaixar_Click(object sender, EventArgs e)
        {
            try
            {
                List<ContasAPagarConsulta> contasSelecionadas = gridViewContasAPagar.GetSelectedRows().Select(h => (ContasAPagarConsulta)gridViewContasAPagar.GetRow(h)).ToList();

                if (contasSelecionadas?.Count > 0)
                {
                    // The paid check uses the cached entities rather than the grid rows. A
                    // selected row whose id is missing from the cache maps to null, and the All
                    // check below then throws into the catch.
                    var contasSelecionadasVerificadaBaixa = contasSelecionadas?.Select(n => _listaContasAPagarSelecionado.FirstOrDefault(c => c.ContasAPagar.IdContasAPagar == n.IdContasAPagar)?.ContasAPagar)?.ToList();

                    // If one of three selected bills already has a payment date, none of them is
                    // opened and a warning is shown instead.
                    if (contasSelecionadasVerificadaBaixa.All(n => n.DataPagamento == null))
                         OBTETIX.Util.Extendidos.ExForm.Abrir(new FormBaixarContasAPagar(contasSelecionadasVerificadaBaixa), this);
                    else
                        MessageBoxPDV.Atencao("Algum dos titulos selecionados já foi baixado!");

                    Filtrar();

                    gridViewContasAPagar.ClearSelection();
                    gridViewContasAPagar.RefreshData();
                }
                else
                    MessageBoxPDV.Atencao("Selecione o(s) título(s) que deseja baixar!");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Filtrar();
        }
        /// <summary>
        /// Builds the query parameters from the filter controls and reloads the grid. Each filter
        /// is added only when set, so an empty control adds no condition. Any failure is logged and
        /// reported to the user, and the previous grid contents stay as they were.
        /// </summary>
        private void Filtrar()
        {
            try
            {
                DynamicParameters parametros = new DynamicParameters();

                // The checked company ids arrive as one comma-separated string. For example, "1,
                // 3" becomes ["1", "3"]. A null EditValue throws here and ends up in the catch.
                var ids = checkedComboBoxEditEmpresas.EditValue.ToString().Split(',').Select(p => p.Trim()).ToArray();

                // The array is passed as is; Dapper expands enumerable parameters into one
                // parameter per element.
                parametros.Add("idEmpresa", ids);

                if (PlanoDeContasDetalhe?.Count > 0)
                {
                    var Idsplano = PlanoDeContasDetalhe.Select(n => n.IdPlanoDeContasDetalhe).ToArray();
                    parametros.Add("idPlanoDeContasDetalhe", Idsplano);
                }

                // The text box is only filled together with FornecedorSelecionado, so non-empty
                // text implies a supplier was picked.
                if (!string.IsNullOrEmpty(textBoxFornecedor.Text))
                {                    
                        parametros.Add("idFornecedor", FornecedorSelecionado.pessoaFornecedor.IdFornecedor);                    
                }

                // The trailing "%" turns the typed number into a prefix pattern, so "NF12" becomes
                // "NF12%". The text box already upper-cases what is typed.
                if (!String.IsNullOrEmpty(TextBoxNumDoc.Text))                
                    parametros.Add("NumeroDocumento", TextBoxNumDoc.Text + "%");
                

                if (PagamentosSelecionados?.Count > 0)
                {
                    var IdsFormaDePagamento = PagamentosSelecionados.Select(n => n.idFormaPagamento).ToArray();
                    parametros.Add("idFormaPagamento", IdsFormaDePagamento);
                }

                // A date bound is sent only while its picker's check box is ticked, so unticking
                // both removes the period filter.
                if (dateTimePickerDataIncio.Checked)
                    parametros.Add("DataInicio", dateTimePickerDataIncio.Value);

                if (dateTimePickerDataFinal.Checked)
                    parametros.Add("DataFim", dateTimePickerDataFinal.Value);

                // Names the date column the period applies to. Emissão starts checked, so one of
                // the three is always sent.
                if (radioButtonEmissao.Checked)                
                    parametros.Add("CampoData", "DataEmissao");                
                else if (radioButtonPagamento.Checked)                
                    parametros.Add("CampoData", "DataPagamento");                
                else if (radioButtonVencimento.Checked)                
                    parametros.Add("CampoData", "DataVencimento");                               

                    // Each status passes the end date under its own parameter name. The cases must
                    // equal the legend label texts exactly. "Todas", or no click yet, matches no
                    // case and adds no status filter.
                    switch (_status)
                    {
                        case "Baixada(s)":
                            parametros.Add("Baixadas", dateTimePickerDataFinal.Value);
                            break;
                        case "Vencida(s)":
                            parametros.Add("Vencidas", dateTimePickerDataFinal.Value);
                            break;
                        case "Aberto(s)":
                            parametros.Add("Abertos", dateTimePickerDataFinal.Value);
                            break;
                        case "Estornada(s)":
                            parametros.Add("Estornadas", dateTimePickerDataFinal.Value);
                            break;
                    }                

                // Replaces the cache before the grid is refilled, so row-to-entity lookups always
                // use the latest result.
                _listaContasAPagarSelecionado = new ContasAPagarSelecionado().GetListaPorParametro(parametros);
                PreencherGridContas(_listaContasAPagarSelecionado);
                // Called directly because the handler ignores its arguments. The new grid has no
                // selection, so this zeroes the selected totals and styles the selection-based
                // buttons inactive.
                gridViewContasAPagar_SelectionChanged(null, null);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar filtrar as informações!");
            }
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Escape
        /// closes, F3 filters, and Ctrl+Shift+R imports a transfer file.
        /// </summary>
        private void FormConsultaContasAPagar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F3:
                    Filtrar();
                    break;
            }

            if (e.Control && e.Shift)
            {
                if (e.KeyCode.Equals(Keys.R))
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.Filter = "Arquivos(*.csv)|*.csv;*.txt";
                    dlg.ShowDialog();

                    // A cancelled dialog leaves FileName empty, so nothing is imported.
                    if (!string.IsNullOrEmpty(dlg.FileName))
                    {
                        // The file must pass ValidarArquivo with the argument 6 before anything is
                        // imported.
                        if (!new ContasAPagar().ValidarArquivo(dlg.FileName, 6))
                        {
                            MessageBoxPDV.Atencao("Arquivo inválido!");
                            return;
                        }

                        // If the transfer throws, the wait screen is closed and the failure shown.
                        TelaEspera.TelaEspera.Exibir("Efetuando repasse...", "Por favor, aguarde...");
                        try
                        {
                            // The transfer is recorded for the company currently selected in the
                            // system configuration.
                            new ContasAPagar().LerArquivoEEfetuarRepasse(dlg.FileName, Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                        }
                        catch (Exception ex)
                        {
                            TelaEspera.TelaEspera.Fechar();
                            LogPdv.Instance.Error(ex);
                            MessageBoxPDV.Atencao("Falha ao efetuar repasse!\n" + ex.Message);
                            return;
                        }
                        TelaEspera.TelaEspera.Fechar();

                        MessageBoxPDV.Sucesso("Repasse efetuado com sucesso!");
                        // Filters again so bills changed by the transfer show their new state.
                        Filtrar();
                    }
                }
            }
        }
        /// <summary>
        /// Restyles the action buttons from the current selection and shows its count and total.
        /// All four buttons start inactive. Print turns active for any selection, reverse only when
        /// every selected bill is paid, and cancel and settle only when none is paid. A mixed
        /// selection therefore activates print alone.
        /// </summary>
        private void gridViewContasAPagar_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                Estilo.Estilo.BtnDesativado(buttonImprimir);
                Estilo.Estilo.BtnDesativado(buttonBaixar);
                Estilo.Estilo.BtnDesativado(buttonCancelar);
                Estilo.Estilo.BtnDesativado(buttonEstornar);

                int quantidadeContas = 0;
                decimal totalValor = 0.0m;
                List<ContasAPagarConsulta> contasSelecionadas = gridViewContasAPagar.GetSelectedRows().Select(h => (ContasAPagarConsulta)gridViewContasAPagar.GetRow(h)).ToList();

                if (contasSelecionadas?.Count > 0)
                {
                    Estilo.Estilo.BtnAzulEscuro(buttonImprimir);

                    if (contasSelecionadas.All(n => n.DataPagamento != null))                    
                        Estilo.Estilo.BtnLaranjaEscuro(buttonEstornar);
                    
                    if (contasSelecionadas.All(n => n.DataPagamento == null))
                    {
                        Estilo.Estilo.BtnVermelhoEscuro(buttonCancelar);
                        Estilo.Estilo.BtnVerdeEscuro(buttonBaixar);
                    }

                    // Selecting bills of 40 and 60 shows "2 titulo(s)" and 100 as currency. With
                    // no selection, both labels fall back to zero.
                    totalValor = contasSelecionadas.Sum(n => n.ValorTotal);
                    quantidadeContas = contasSelecionadas.Count;
                }

                labelTitulosSelecionados.Text = $"{quantidadeContas} titulo(s)";
                labelValorTotalSelecionado.Text = string.Format("{0:C2}", totalValor);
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
        /// <summary>
        /// Acts as a toggle. With no pick, it opens the multi-select search; with a pick, it clears
        /// it and restores the search icon. Closing the dialog without a list, or with an empty
        /// list, leaves the filter off.
        /// </summary>
        private void buttonBuscaPlanoDeContas_Click(object sender, EventArgs e)
        {
            try
            {
                if (PlanoDeContasDetalhe == null)
                {
                    
                        FormPesquisaPlanoDeContas formPesquisPlanoDeContas = new FormPesquisaPlanoDeContas(true);
                        formPesquisPlanoDeContas.ShowDialog();

                        if (formPesquisPlanoDeContas.PlanoDeContasSelecionado == null)
                        {
                            formPesquisPlanoDeContas.Dispose();
                            return;
                        }

                        if (formPesquisPlanoDeContas.PlanoDeContasSelecionado.Count > 0)
                        {
                            if (formPesquisPlanoDeContas.PlanoDeContasSelecionado.Count == 1)
                            {
                                // A single entry with an empty IdPlanoDeContas is treated like no
                                // choice, so the filter stays off.
                                if (String.IsNullOrEmpty(formPesquisPlanoDeContas.PlanoDeContasSelecionado.FirstOrDefault().IdPlanoDeContas))
                                {
                                    formPesquisPlanoDeContas.Dispose();
                                    return;
                                }
                                else
                                {
                                    PlanoDeContasDetalhe = formPesquisPlanoDeContas.PlanoDeContasSelecionado;
                                    textBoxPlanoDeContas.Text = this.PlanoDeContasDetalhe[0].Descricao;
                                }
                            }
                            else
                            {
                                PlanoDeContasDetalhe = formPesquisPlanoDeContas.PlanoDeContasSelecionado;
                                // More than one entry shows a count, such as "3 selecionados",
                                // instead of a description.
                                textBoxPlanoDeContas.Text = $"{PlanoDeContasDetalhe.Count()} selecionados";
                            }

                            Estilo.Estilo.BtnImageRemover(buttonBuscaPlanoDeContas);
                        }
                        formPesquisPlanoDeContas.Dispose();                    
                }
                else
                {
                    PlanoDeContasDetalhe = null;
                    textBoxPlanoDeContas.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonBuscaPlanoDeContas);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// The same toggle as the chart-of-accounts button, for a single supplier. The text box
        /// shows the company name and is what Filtrar checks before using the supplier id.
        /// </summary>
        private void buttonBuscaFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                if (FornecedorSelecionado == null)
                {
                    FormPesquisarFornecedor formPesquisarFornecedor = new FormPesquisarFornecedor(false);
                    formPesquisarFornecedor.ShowDialog();
                    if (formPesquisarFornecedor.FornecedorSelecionado != null)
                    {
                        FornecedorSelecionado = formPesquisarFornecedor.FornecedorSelecionado;
                        textBoxFornecedor.Text = formPesquisarFornecedor.FornecedorSelecionado.pessoa.RazaoSocial;
                        Estilo.Estilo.BtnImageRemover(buttonBuscaFornecedor);
                    }
                }
                else
                {
                    FornecedorSelecionado = null;
                    textBoxFornecedor.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonBuscaFornecedor);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Enter opens the focused bill. Ctrl+Shift+A selects every row when nothing is selected
        /// and otherwise unselects rows 0 through RowCount-1.
        /// </summary>
        private void gridViewContasAPagar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
                AbrirFormContasAPagar();

            if (e.Control && e.Shift)
            {
                if (e.KeyCode.Equals(Keys.A))
                {
                    if (gridViewContasAPagar.SelectedRowsCount.Equals(0))
                    {
                        gridViewContasAPagar.SelectAll();
                    }
                    else
                    {
                        for (int i = 0; i < gridViewContasAPagar.RowCount; i++)
                            gridViewContasAPagar.UnselectRow(i);
                    }

                    gridViewContasAPagar.RefreshData();
                }
            }
        }
        /// <summary>
        /// Only a double click opens the bill; single clicks keep normal row selection.
        /// </summary>
        private void gridViewContasAPagar_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                AbrirFormContasAPagar();
            }
        }
        private void buttonCancelarNFe_Click(object sender, EventArgs e)
        {
            CancelarTitulos();
        }
        private void buttonEstornar_Click(object sender, EventArgs e)
        {
            EstornarTitulo();
        }
        /// <summary>
        /// After confirmation, marks each selected bill's cached entity as cancelled and saves it
        /// one at a time, so rows processed before a failure stay saved. The list is filtered again
        /// even when nothing was selected or the user answered no.
        /// </summary>
        private void CancelarTitulos()
        {
            try
            {
                if (gridViewContasAPagar.SelectedRowsCount > 0)
                {
                    var r = MessageBoxPDV.Pergunta("Deseja cancelar o(s) título(s) selecionado(s)?");
                    if (r.Equals(DialogResult.Yes))
                    {
                        foreach (var i in gridViewContasAPagar.GetSelectedRows())
                        {
                            ContasAPagarConsulta contaSelecionado = (ContasAPagarConsulta)gridViewContasAPagar.GetRow(i);
                            var conta = _listaContasAPagarSelecionado.FirstOrDefault(a => a.ContasAPagar.IdContasAPagar.Equals(contaSelecionado.IdContasAPagar));

                            if (conta != null)
                            {
                                ContasAPagar contaNC = conta.ContasAPagar;
                                contaNC.Cancelado = true;
                                contaNC.Put();
                            }
                        }

                        MessageBoxPDV.Sucesso("Título(s) cancelado com sucesso!");
                    }
                }

                Filtrar();
                gridViewContasAPagar.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// After confirmation, reverses each selected paid bill: it is flagged reversed and loses
        /// its payment date, amount paid, payment method and account. Unpaid rows are skipped, yet
        /// the success message still appears.
        /// </summary>
        private void EstornarTitulo()
        {
            try
            {
                if (gridViewContasAPagar.SelectedRowsCount > 0)
                {
                    var r = MessageBoxPDV.Pergunta("Deseja estornar o(s) título(s) selecionado(s)?");
                    if (r.Equals(DialogResult.Yes))
                    {
                        foreach (var i in gridViewContasAPagar.GetSelectedRows())
                        {
                            ContasAPagarConsulta contaSelecionado = (ContasAPagarConsulta)gridViewContasAPagar.GetRow(i);

                            if (contaSelecionado.DataPagamento != null)
                            {
                                var conta = _listaContasAPagarSelecionado.FirstOrDefault(a => a.ContasAPagar.IdContasAPagar.Equals(contaSelecionado.IdContasAPagar));

                                if (conta != null)
                                {
                                    ContasAPagar contaNC = conta.ContasAPagar;
                                    contaNC.Estornado = true;
                                    contaNC.DataPagamento = null;
                                    contaNC.ValorPago = null;
                                    // The payment method and account ids are kept before the
                                    // fields are cleared, so the reversing bank movement can still
                                    // be posted to that account by that method after the bill is
                                    // saved without them.
                                    string idFormaPagamento = contaNC.idFormaPagamento;
                                    contaNC.idFormaPagamento = null;
                                    string idConta = contaNC.idConta;
                                    contaNC.idConta = null;
                                    
                                    // A reversing credit ("C") of ValorTotal, dated now, is posted
                                    // only when the bill had an account and a bank movement
                                    // already exists for it. In every other case the bill is only
                                    // saved.
                                    if (idConta != null)
                                    {
                                        if (new Model.MovimentacaoBancaria.ContaMovimentacao().GetIdContasAPagar(contaNC.IdContasAPagar) != null)
                                        {
                                            Model.Pessoa.PessoaFornecedor pessoa = new Model.Pessoa.PessoaFornecedor().GetId(contaNC.IdFornecedor);

                                            Model.MovimentacaoBancaria.ContaMovimentacao contaMovimentacao =
                                            new Model.MovimentacaoBancaria.ContaMovimentacao(idConta, contaNC.IdEmpresa, null, idFormaPagamento,
                                            DateTime.Now, contaNC.NumeroDocumento, null, contaNC.IdContasAPagar, pessoa.IdPessoa, contaNC.Observacao, contaNC.ValorTotal, "C", Model.MovimentacaoBancaria.EnumOrigemMovimentacao.ContasAPagar);

                                            // The bill is saved before the credit movement is
                                            // posted; if posting throws, the reversal stays saved
                                            // and the remaining selected rows are not processed.
                                            contaNC.Put();

                                            contaMovimentacao?.Post();
                                        }
                                        else
                                        {
                                            contaNC.Put();
                                        }
                                    }
                                    else
                                    {
                                        contaNC.Put();
                                    }
                                }
                            }
                        }

                        MessageBoxPDV.Sucesso("Título(s) estornado(s) com sucesso!");
                    }
                }

                // Filters again so reversed rows lose their green color and the buttons follow the
                // new state.
                Filtrar();
                gridViewContasAPagar.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Capping the start picker at the end date keeps the period from being reversed; picking
        /// an end of the 10th stops the start from going past the 10th.
        /// </summary>
        private void dateTimePickerDataFinal_ValueChanged(object sender, EventArgs e)
        {
            dateTimePickerDataIncio.MaxDate = dateTimePickerDataFinal.Value;
        }
        private void dateTimePickerDataIncio_ValueChanged(object sender, EventArgs e)
        {
            // The start picker's cap is only moved when its value has passed the end date.
            if (dateTimePickerDataIncio.Value > dateTimePickerDataFinal.Value)
                dateTimePickerDataIncio.MaxDate = dateTimePickerDataFinal.Value;
        }
        /// <summary>
        /// Runs after the constructor, which has already loaded the first results.
        /// </summary>
        private void FormConsultaContasAPagar_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }
        /// <summary>
        /// Acts as a toggle for the payment-method filter. It opens the multi-select search when
        /// there is no pick, and otherwise clears the pick and restores the search icon. A single
        /// method shows its description; several show a count.
        /// </summary>
        private void buttonFormaPagamento_Click(object sender, EventArgs e)
        {
            try
            {
                if (PagamentosSelecionados == null)
                {
                    Cadastros.CadFormaPagamento.FormPesquisarFormaPagamento formPesquisarFormaPagamento = new Cadastros.CadFormaPagamento.FormPesquisarFormaPagamento(true, true, null, true);
                    formPesquisarFormaPagamento.ShowDialog();

                    if (formPesquisarFormaPagamento.ListaFormaPagamentoSelecionado != null)
                    {
                        PagamentosSelecionados = formPesquisarFormaPagamento.ListaFormaPagamentoSelecionado;

                        if (PagamentosSelecionados.Count == 1)
                        {
                            this.textBoxFormaPagamento.Text = this.PagamentosSelecionados?.FirstOrDefault()?.DescricaoFormaPagamento;
                        }
                        else
                        {
                            this.textBoxFormaPagamento.Text = $"{PagamentosSelecionados?.Count} selecionados";
                        }
                        Estilo.Estilo.BtnImageRemover(buttonFormaPagamento);
                    }
                    formPesquisarFormaPagamento.Dispose();
                }
                else
                {
                    textBoxFormaPagamento.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonFormaPagamento);
                    PagamentosSelecionados = null;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// If the user unchecks every company, the current company is checked again. This keeps
        /// EditValue non-empty so Filtrar always gets at least one id.
        /// </summary>
        private void checkedComboBoxEditEmpresas_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkedComboBoxEditEmpresas.Properties.Items?.Count > 0 && string.IsNullOrEmpty(checkedComboBoxEditEmpresas.EditValue.ToString()))
                {
                    checkedComboBoxEditEmpresas.SetEditValue(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sets the grid so print and export output is limited to the selected rows, then writes a
        /// CSV through ExGrid. The flag stays set afterwards, and a failure closes any open wait
        /// screen.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewContasAPagar.OptionsPrint.PrintSelectedRowsOnly = true;
                OBTETIX.Util.Extendidos.ExGrid.ExportarParaArquivo(gridViewContasAPagar, true, "csv", null, true);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Returns at once when the button is disabled or hidden. Otherwise it previews a document
        /// for the selected rows, labelled with the picker dates whether or not those are checked.
        /// With no selection, nothing is shown.
        /// </summary>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonImprimir.Enabled || !buttonImprimir.Visible)
                    return;

                List<ContasAPagarConsulta> listaIte = gridViewContasAPagar.GetSelectedRows().Select(h => (ContasAPagarConsulta)gridViewContasAPagar.GetRow(h)).ToList();

                if (listaIte?.Count > 0)
                    new NotaContasAPagar(listaIte, dateTimePickerDataIncio.Value, dateTimePickerDataFinal.Value).Preview();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Marks the clicked legend label as the active status and filters with it. Every control
        /// in the legend group is cast to Label, which holds for the five labels it contains.
        /// </summary>
        private void SelecionarStatus(Label label)
        {
            try
            {
                foreach (Label item in groupBoxLegenda.Controls)
                {
                    item.BorderStyle = BorderStyle.None;                    
                }

                // The label's visible text becomes the filter key, so renaming a caption changes
                // which case Filtrar matches.
                this._status = label.Text;
                label.BorderStyle = BorderStyle.FixedSingle;
                Filtrar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shared by the Baixada(s), Vencida(s), Aberto(s) and Todas labels.
        /// </summary>
        private void labelStatus_Click(object sender, EventArgs e)
        {
            SelecionarStatus((Label)sender);
        }

        /// <summary>
        /// Does the same as labelStatus_Click, for the Estornada(s) label.
        /// </summary>
        private void labelEstornados_Click(object sender, EventArgs e)
        {
            SelecionarStatus((Label)sender);
        }
    }
}
