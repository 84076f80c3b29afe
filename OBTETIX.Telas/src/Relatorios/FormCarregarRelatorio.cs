/*
 * Drives a report screen: the user picks a stored report, fills inputs generated from its JSON
 * parameter list, and loads data by running the report's SQL with Dapper parameters.
 * SelecionarRelatorio, or the form's Load, sets _relatorioSelecionado and calls AplicarRelatorio,
 * which resets the screen and builds the inputs through CarregarInformacoes and
 * CarregarParametros. A load (button or F5) runs ExecutarSql, which rewrites the SQL per
 * parameter, fills the data grid and rebuilds the print preview through VizualizarRelatorio.
 * carregarPivotGrid then hands the same SQL and parameters to the BI control. On closing, a
 * changed BI scenario prompts a save, and the parameter list is written to the configuration file
 * so the next session can restore it.
 */
using Newtonsoft.Json;
using OBTETIX.Conexao;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.RelatorioModel;
using OBTETIX.Relatorio;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Relatorios
{
    public partial class FormCarregarRelatorio : Form
    {
        /// <summary>
        /// Rows of the last non-empty query result, converted by DynamicToDataTable; bound to the
        /// data grid and passed to RelatorioView. An empty result leaves the previous rows here.
        /// </summary>
        DataTable Dados = null;
        /// <summary>
        /// Rebuilt on every load in ExecutarSql from the parameters that have a value;
        /// carregarPivotGrid hands this same object to the BI control.
        /// </summary>
        Dapper.DynamicParameters ParametrosSQL = null;

        /// <summary>
        /// Report currently applied; set by SelecionarRelatorio or by Load from the stored id, and
        /// read by the load, export and edit actions.
        /// </summary>
        private Model.RelatorioModel.Relatorio _relatorioSelecionado { get; set; }

        /// <summary>
        /// Parameter definitions whose Valor fields are bound into the SQL; comes from the report's
        /// JSON or from the list saved at the last close, and is saved again on closing when not
        /// empty.
        /// </summary>
        private List<ParametroRelatorio> _listaParametros { get; set; }

        //Tela relatório criado para impressão
        public Relatorio.RelatorioView Relatorio { get; private set; }

        //Sql executado por ultimo
        public string ComandoSqlAtual { get; private set; }

        //Layout foi alterado no designer (Xtra)
        public string LayoutAlterado { get; private set; }

        //Grid de BI
        private UserControlBI Bi { get; set; }

        //Caso esteja carregado o cenario aqui fica true
        private bool Carregado { get; set; }

        public FormCarregarRelatorio()
        {
            InitializeComponent();

            // Estilo.BtnDesativado is applied to the grid print button from the start; ExecutarSql
            // applies Estilo.BtnSelecionar after a non-empty result, and VizualizarRelatorio
            // proceeds only while that button is Enabled.
            OBTETIX.Estilo.Estilo.BtnDesativado(this.buttonImprimirGrid);

            buttonEditar.Visible = true;
            // The edit button stays visible only when the current SignalR IP equals this fixed
            // address; a null IpAtual yields false.
            buttonEditar.Visible = ConexoesSignalr.ConexaoSignalR.IpAtual?.Equals("203.0.113.10") ?? false;

            // FormClosing fires on every close path, including Escape and BtnSair, so the scenario
            // prompt and the parameter save run each time.
            this.FormClosing += Closing;

            Bi?.LimparCenario();
        }

        private void Closing(object sender, FormClosingEventArgs e)
        {
            //Caso tenha alterado, salva antes de sair
            if (FoiAlterado())
                Sair();

            //Salva o envio de parametros caso tenha

            if (_listaParametros?.Count > 0)
            {
                // The list object, with whatever Valor each entry holds, becomes UltimosParametros
                // and the whole configuration is written to the file; CarregarInformacoes uses it
                // once on the next start.
                ConfiguracaoSistema._configuracoes.ParametrosRelatorio.UltimosParametros = _listaParametros;
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);

        private void FormConsulta_Load(object sender, EventArgs e)
        {
            // Nothing loads unless ValidarForm accepts this form; the screen then keeps its
            // initial "Selecione um relatório" text.
            if (OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this))
            {
                // Without a remembered report id the picker opens at once; with one, that report
                // is fetched and applied directly.
                if (String.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.ParametrosRelatorio?.IdUltimoRelatorio))
                {
                    SelecionarRelatorio();
                }
                else
                {
                    var relatorioPesquisar = new Model.RelatorioModel.Relatorio().GetId(ConfiguracaoSistema._configuracoes.ParametrosRelatorio.IdUltimoRelatorio);
                    if (relatorioPesquisar != null)
                    {
                        _relatorioSelecionado = relatorioPesquisar;
                        AplicarRelatorio();
                    }
                    else
                    {
                        // The remembered report no longer resolves, so its saved parameter list is
                        // dropped before the picker opens; otherwise CarregarInformacoes would
                        // apply it to whichever report is chosen next.
                        ConfiguracaoSistema._configuracoes.ParametrosRelatorio.UltimosParametros = null;
                        SelecionarRelatorio();
                    }
                }
            }
        }

        private void BtnSair_Click(object sender, EventArgs e) => this.Close();

        private void Sair()
        {
            // The default button is No (Button2), so pressing Enter skips the save.
            if (MessageBoxPDV.Pergunta("Deseja salvar o cenário antes de sair?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2).Equals(DialogResult.Yes))
            {
                btnSalvarLayout_Click(null, null);
            }
        }

        private void buttonPesquisarRelatorio_Click(object sender, EventArgs e)
        {
            //Caso tenha alterado, salva antes de sair
            if (FoiAlterado())
                Sair();

            // This button checks for an unsaved scenario first; the F2 key calls
            // SelecionarRelatorio directly without that check.
            SelecionarRelatorio();
        }
        private void SelecionarRelatorio()
        {
            try
            {
                var frm = new FormPesquisarRelatorio();
                frm.ShowDialog();
                // Closing the picker without a choice leaves the current report and screen
                // untouched.
                if (frm._relatoriosSelecionado == null)
                    return;
                _relatorioSelecionado = frm._relatoriosSelecionado;
                // The id is kept in memory here; it reaches the file only through the save in
                // Closing, which runs when the parameter list is not empty.
                ConfiguracaoSistema._configuracoes.ParametrosRelatorio.IdUltimoRelatorio = _relatorioSelecionado.idRelatorio;
                AplicarRelatorio();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void AplicarRelatorio()
        {
            try
            {
                //Caso tenha alterado, salva antes de sair
                if (FoiAlterado())
                    Sair();

                // The BI save button is disabled and its scenario cleared before the new report's
                // header and inputs are set up.
                if (Bi != null)
                    Bi.btnSalvarLayout.Enabled = false;

                Bi?.LimparCenario();

                tabControlRelatorio.SelectedIndex = 0;

                // The header reads description, a vertical bar, then name, for example "Sales |
                // Daily".
                labelInfoRelatorio.Text = _relatorioSelecionado.DescricaoRelatorio + " | " + _relatorioSelecionado.Nome;

                // No query runs here: the grid is hidden, the print button reset and the user
                // prompted to press F5; only the parameter inputs are built.
                gridControlResultado.Visible = false;
                OBTETIX.Estilo.Estilo.BtnDesativado(this.buttonImprimirGrid);
                labelNenhumaInformacao.Text = "[F5] Para carregar as informações";
                labelNenhumaInformacao.Visible = true;
                CarregarInformacoes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void CarregarInformacoes()
        {
            try
            {
                if (_relatorioSelecionado == null)
                    return;

                // A report with no parameter JSON hides the input panel and shows the
                // no-parameters label instead.
                if (!String.IsNullOrEmpty(_relatorioSelecionado.ParametrosSQL))
                {
                    // Saved parameters from the last session take priority over the report's JSON
                    // but are used only once: clearing UltimosParametros makes later reports use
                    // their own definitions.
                    if (ConfiguracaoSistema._configuracoes.ParametrosRelatorio.UltimosParametros == null)
                        _listaParametros = JsonConvert.DeserializeObject<List<ParametroRelatorio>>(_relatorioSelecionado?.ParametrosSQL);
                    else
                    {
                        _listaParametros = ConfiguracaoSistema._configuracoes.ParametrosRelatorio.UltimosParametros;
                        ConfiguracaoSistema._configuracoes.ParametrosRelatorio.UltimosParametros = null;
                    }
                    CarregarParametros();
                    labelNenhumParametro.Visible = false;
                }
                else
                {
                    panelControlsParametros.Visible = false;
                    labelNenhumParametro.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void CarregarParametros()
        {
            try
            {
                if (_listaParametros?.Count == 0)
                    return;

                List<Control> _controlesCriados = new List<Control>();
                // Old inputs are removed first, so switching reports does not mix controls from
                // two reports.
                panelControlsParametros.Controls.Clear();
                panelControlsParametros.Visible = true;
                labelNenhumParametro.Visible = false;
                var i = 0;

                // Inputs are ordered by Indice, with a null entry or null Indice counting as 0;
                // OrderBy is stable, so ties keep list order. Each group box is 60 px high and
                // placed at 60 × its position, for example the third at y = 120.
                foreach (var item in _listaParametros.OrderBy(n => n?.Indice ?? 0))
                {
                    GroupBox groupBox = new GroupBox();
                    groupBox.Text = item.Descricao;
                    groupBox.Size = new Size(319, 60);
                    groupBox.Location = new Point(1, 60 * i);
                    groupBox.TabIndex = i;
                    i++;

                    // Tipo is matched exactly and case-sensitively; any other value leaves a group
                    // box with only its caption.
                    switch (item.Tipo)
                    {
                        case "Texto":
                            groupBox.Controls.Add(ControleRelatorio.GerarTextEdit(item));
                            break;
                        case "Data":
                            groupBox.Controls.Add(ControleRelatorio.GerarDateEdit(item));
                            break;
                        case "Check":
                            groupBox.Controls.Add(ControleRelatorio.GerarCheckEdit(item));
                            break;
                        case "Número":
                            groupBox.Controls.Add(ControleRelatorio.GerarNumberEdit(item));
                            break;
                        case "Select":
                            groupBox.Controls.Add(ControleRelatorio.GerarSelectEdit(item));
                            break;
                        default:
                            break;
                    }
                    panelControlsParametros.Controls.Add(groupBox);
                    _controlesCriados.Add(groupBox);
                }

                // When no parameter sets an Indice, fixed positions give way to top docking.
                // SendToBack in descending TabIndex leaves TabIndex 0 last in the Controls
                // collection, and WinForms docks from the back, so boxes 0, 1 and 2 stack top to
                // bottom as 0, 1, 2 at full panel width.
                if (_listaParametros.All(n => (n?.Indice ?? 0) == 0))
                {
                    foreach (var item in _controlesCriados.OrderByDescending(n => n.TabIndex))
                    {
                        item.Dock = DockStyle.Top;
                    }

                    foreach (var item in _controlesCriados.OrderByDescending(n => n.TabIndex))
                    {
                        item.SendToBack();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonCarregar_Click(object sender, EventArgs e)
        {
            try
            {
                // ExecutarSql's return value is ignored: carregarPivotGrid runs after any load
                // that does not throw, including an empty result.
                ExecutarSql();

                carregarPivotGrid();
            }
            catch (Exception ex)
            {
                // Besides the failure text, the tab control is hidden and the grid print button
                // reset; the wait screen is closed here and again in finally.
                labelNenhumaInformacao.Text = "Falha ao carregar informações";
                labelNenhumaInformacao.Visible = true;
                tabControlRelatorio.Visible = false;
                OBTETIX.Estilo.Estilo.BtnDesativado(this.buttonImprimirGrid);
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private bool ExecutarSql()
        {
            try
            {
                // The wait screen opens before the early returns, and the finally block closes it
                // on every path.
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Preparando consulta...");

                if (_relatorioSelecionado == null)
                    return false;

                // Old columns and data are cleared before the SQL check, so a report without SQL
                // ends with an empty grid.
                gridViewResultado.Columns.Clear();
                gridControlResultado.DataSource = DBNull.Value;

                if (String.IsNullOrEmpty(_relatorioSelecionado?.SQL))
                    return false;

                // The working copy starts from the stored SQL on every load, so substitutions from
                // earlier loads do not accumulate.
                ComandoSqlAtual = _relatorioSelecionado.SQL;

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Preenchendo parametros...");

                ParametrosSQL = new Dapper.DynamicParameters();
                if (_listaParametros?.Count > 0)
                {
                    foreach (var item in _listaParametros)
                    {
                        // A value counts as present only if its string form is non-empty. If
                        // present, it is bound under Nome and each occurrence of the trimmed Nome
                        // in the SQL becomes Condicao padded with spaces; if absent, the Nome text
                        // is removed. With Nome "@ini" and Condicao "AND data >= @ini", "WHERE 1=1
                        // @ini" becomes "WHERE 1=1  AND data >= @ini ", and the inserted @ini
                        // binds to the value.
                        if (item.Valor != null && !String.IsNullOrEmpty(String.Format("{0}", item.Valor)))
                        {
                            ParametrosSQL.Add(item.Nome, item.Valor);
                            ComandoSqlAtual = ComandoSqlAtual.Replace(item.Nome.Trim(), " " + item.Condicao + " ");
                        }
                        else
                            ComandoSqlAtual = ComandoSqlAtual.Replace(item.Nome.Trim(), "");
                    }
                }

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Carregando dados...");

                List<object> dados = null;
                try
                {
                    // Runs with a 60000 timeout. A failure is rethrown to buttonCarregar_Click,
                    // which logs it, shows the load as failed and skips the BI load.
                    dados = Conexao.Conexao.Query<object>(ComandoSqlAtual, ParametrosSQL, 60000, true).ToList();
                }
                catch (Exception e)
                {
                    LogPdv.Instance.Error<string>(e.Message ?? "");
                    throw;
                }

                if (dados != null)
                {
                    if (dados?.Count > 0)
                    {
                        // Non-empty rows are kept in Dados and bound; a saved LayoutPivot, when
                        // present, is restored onto the view after binding, edit blocking and the
                        // font change.
                        Dados = DynamicToDataTable.ToDataTable(dados);

                        gridControlResultado.DataSource = Dados;
                        gridViewResultado.RefreshData();
                        gridViewResultado.BloquearEdicao();
                        gridViewResultado.FontePadrao(new Font("Arial", 10));

                        if (!String.IsNullOrEmpty(_relatorioSelecionado?.LayoutPivot))
                            gridViewResultado.RestoreLayoutFromStream(_relatorioSelecionado.LayoutPivot.ToStream());

                        tabControlRelatorio.Visible = true;
                        gridControlResultado.Visible = true;
                        labelNenhumaInformacao.Visible = false;
                        OBTETIX.Estilo.Estilo.BtnSelecionar(this.buttonImprimirGrid);

                        // The print preview is rebuilt only for non-empty results, after the print
                        // button gets the selected style.
                        VizualizarRelatorio();
                    }
                    else
                    {
                        // Empty result: the tabs are hidden and the message shown, while Dados
                        // keeps the previous rows.
                        gridControlResultado.DataSource = DBNull.Value;
                        labelNenhumaInformacao.Text = "Nenhum resultado para a busca";
                        labelNenhumaInformacao.Visible = true;
                        tabControlRelatorio.Visible = false;
                        OBTETIX.Estilo.Estilo.BtnDesativado(this.buttonImprimirGrid);
                    }
                    // true means the query ran, whether or not it returned rows; false comes from
                    // a missing report or SQL.
                    return true;
                }
                else
                {
                    gridControlResultado.DataSource = DBNull.Value;
                    labelNenhumaInformacao.Text = "Nenhum resultado para a busca";
                    labelNenhumaInformacao.Visible = true;
                    gridControlResultado.Visible = false;
                    OBTETIX.Estilo.Estilo.BtnDesativado(this.buttonImprimirGrid);
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private string RetornarStringConexao(string stringConexao)
        {
            try
            {
                var conexaoSplit = stringConexao.Split(';');
                var novaString = string.Empty;
                foreach (var item in conexaoSplit)
                {
                    if (!item.Contains("Connection"))
                        novaString = novaString + item.Replace(";", "") + ";";
                }

                novaString += ";Connection Timeout=600";
                return novaString;
            }
            catch (Exception)
            {
                return stringConexao;
            }
        }

        private void FormConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // KeyPreview is on, so the form sees keys first. Escape closes the form only
                    // when no BI control exists or its scenario reports a change; otherwise the
                    // key does nothing here.
                    if (Bi == null || FoiAlterado())
                    {
                        this.Close();
                    }
                    break;
                case Keys.F5:
                    // F5 and F2 call their handlers directly, so they work while a child control
                    // has focus.
                    buttonCarregar_Click(null, null);
                    break;
                case Keys.F2:
                    SelecionarRelatorio();
                    break;
            }
        }
        private void buttonImprimir_Click(object sender, EventArgs e) => VizualizarRelatorio();
        private void VizualizarRelatorio()
        {
            try
            {
                if (!buttonImprimirGrid.Enabled)
                    return;

                if (_relatorioSelecionado == null)
                    return;

                var layoutRelatiorio = ControleRelatorio.RetornarStreamRelatorio(_relatorioSelecionado);
                var sqlRelatorio = ControleRelatorio.RetornarSQL(_relatorioSelecionado);
                // Stops only when a layout stream exists with zero length and the SQL is empty; a
                // null stream does not stop it.
                if (layoutRelatiorio?.Length <= 0 && String.IsNullOrEmpty(sqlRelatorio))
                    return;

                // Each call that passes the checks builds a new RelatorioView from the report, the
                // parameter list and Dados, and generates its document before the viewer receives
                // it.
                Relatorio = new RelatorioView(_relatorioSelecionado, _listaParametros, Dados);
                Relatorio.Xtra.CreateDocument();
                documentViewerRelatorio.DocumentSource = Relatorio.Xtra;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonExportarPDF_Click(object sender, EventArgs e)
        {
            try
            {
                // The file name is the description with spaces removed, so "Vendas por Dia"
                // becomes "VendasporDia".
                string nomerelatorio = _relatorioSelecionado.DescricaoRelatorio.Replace(" ", "");
                gridViewResultado.ExportarParaArquivo(true, "pdf", nomerelatorio, true);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                string nomerelatorio = _relatorioSelecionado.DescricaoRelatorio.Replace(" ", "");
                // Same naming as the PDF export, with the csv format.
                gridViewResultado.ExportarParaArquivo(true, "csv", nomerelatorio, true);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonImprimirGrid_Click(object sender, EventArgs e)
        {
            try
            {
                gridViewResultado.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonImprimirGeral_Click(object sender, EventArgs e)
        {
            // Nothing happens until VizualizarRelatorio has built a report.
            if (Relatorio == null)
                return;

            Relatorio.View();
        }

        private void buttonEditar_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns early unless the button is both enabled and visible, which the
                // constructor's IP check decides.
                if (!buttonEditar.Enabled || !buttonEditar.Visible)
                    return;

                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Carregando design...");
                var designer = new DevExpress.XtraReports.UI.ReportDesignTool(Relatorio.Xtra);
                // The wait screen closes before the modal designer opens, so it is not shown
                // during editing.
                TelaEspera.TelaEspera.Fechar();
                designer.ShowRibbonDesignerDialog();

                // After the designer closes, its layout is written to XML, rewound to position 0
                // so the reader starts at the beginning, and stored as the report's Layout; this
                // happens on each close, edited or not.
                MemoryStream st = new MemoryStream();
                designer.Report.SaveLayoutToXml(st);
                st.Position = 0;

                using (var reader = new StreamReader(st))
                {
                    var strRelatorio = reader.ReadToEnd();
                    _relatorioSelecionado.Layout = strRelatorio;
                }

                // Put is called with the new layout, and the preview is rebuilt from it.
                _relatorioSelecionado.Put();
                VizualizarRelatorio();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonEditarGrid_Click(object sender, EventArgs e)
        {
        }

        private void gridViewResultado_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                decimal valor;

                // Any cell text that parses as a decimal in the current culture is shown with two
                // decimals and group separators; under en-US settings "1234.5" shows as "1,234.50"
                // and an id such as "42" as "42.00".
                if (Decimal.TryParse(e.DisplayText, out valor))
                {
                    e.DisplayText = valor.ToString("N2");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Exporta o Excel do grid de BI
        private void button3_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Bi stays null until carregarPivotGrid creates it, and until then the export does
                // nothing.
                string nomerelatorio = _relatorioSelecionado.DescricaoRelatorio.Replace(" ", "");
                Bi?.pivotGridControlBI.ExportarParaArquivo(true, "csv", nomerelatorio);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Exporta o PDF do grid de BI
        private void btnExportPdf_Click(object sender, System.EventArgs e)
        {
            try
            {
                string nomerelatorio = _relatorioSelecionado.DescricaoRelatorio.Replace(" ", "");
                // Filter-area fields are hidden before the PDF export; nothing here makes them
                // visible again.
                Bi?.pivotGridControlBI.GetFieldsByArea(DevExpress.XtraPivotGrid.PivotArea.FilterArea).ForEach(p => p.Visible = false);
                Bi?.pivotGridControlBI.ExportarParaArquivo(true, "pdf", nomerelatorio);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Imprimi o grid do BI
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Bi?.pivotGridControlBI.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Carrega a grid de BI
        private void carregarPivotGrid()
        {
            //Caso ocorra erro nao deixo travar o relatorio, exibo a msg dentro da Tab
            try
            {
                // The BI control is created once and reused. Its calculated fields come from
                // Relatorio, built earlier in the same load, and are null if no preview exists
                // yet; later loads pass only parameters, SQL and report to Atualizar.
                if (Bi == null)
                {
                    Bi = new UserControlBI(_relatorioSelecionado, ParametrosSQL, this.ComandoSqlAtual, this.Relatorio?.Xtra?.CalculatedFields);
                    Bi.Dock = DockStyle.Fill;
                    Editavel.Controls.Add(Bi);
                }

                Bi.Atualizar(this.ParametrosSQL, this.ComandoSqlAtual, _relatorioSelecionado);
            }
            catch (Exception ex)
            {
                // On failure the control is dropped, so the next load builds a new one, and the BI
                // tab shows a message instead, leaving the report and data tabs usable.
                Bi = null;
                Editavel.Controls.Clear();
                Label label = new Label
                {
                    Font = labelNenhumaInformacao.Font,
                    Text = "Nenhuma informação aqui",
                    Dock = DockStyle.Fill,
                    AutoSize = false,
                    TextAlign = ContentAlignment.MiddleCenter,
                };
                Editavel.Controls.Add(label);
                LogPdv.Instance.Error(ex);

            }
        }

        private void tabControlRelatorio_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnSalvarLayout_Click(object sender, EventArgs e)
        {
        }

        private void BtnCarregarCenario_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Carregado)
                {
                    var frm = new FormPesquisarCenario(_relatorioSelecionado.idRelatorio);
                    frm.ShowDialog();
                    if (frm.RelatorioSelecionado != null)
                        Bi.CarregarCenario(frm.RelatorioSelecionado);

                    frm.Dispose();
                }
                else
                    Bi?.LimparCenario();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Verifica se o Cenario foi alterado
        private bool FoiAlterado() => Bi?.BiLayout?.FoiAlterado() ?? false;
    }
}
