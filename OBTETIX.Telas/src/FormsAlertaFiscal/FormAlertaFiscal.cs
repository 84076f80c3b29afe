/*
 * Compares the product register with fiscal data obtained through AlertaFiscalControle, shows the
 * differences and writes chosen corrections back to the database. On load the form checks the
 * license, the access rights and that a token and a client id are configured, opening the
 * configuration screen once when they are missing. A full analysis fills _alertaFiscalAnalise, the
 * state the analysis tab shares: ContarLinhasAnalise updates the counters and the apply-all button
 * from it, AtualizarListaAnalise binds either the differing rows or all rows depending on the
 * toggle, and FormatarGridAnalise then arranges columns and adds the per-row apply button. The
 * information tab loads the selected company's product records, counts, pendencies and one filter
 * button per error status, and the export writes extraction data to CSV and can email it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.AlertaFiscal;
using OBTETIX.AlertaFiscal.Model;
using OBTETIX.Configuracao;
using OBTETIX.Configuracao.Telas;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelAlertaFiscal;
using OBTETIX.Model.ModelRepasse;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.TelaImendes;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Email;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.FormsAlertaFiscal
{
    public partial class FormAlertaFiscal : Form
    {

        /// <summary>
        /// Filled by labelProdutosAlertaFiscal_Click for the selected company and bound to the
        /// information grid.
        /// </summary>
        public List<AlertaFiscalProdutos> ProdutosAlertaFiscal { get; private set; }
        /// <summary>
        /// Created in the constructor; runs the full analysis and applies single rows or the whole
        /// list to the database.
        /// </summary>
        AlertaFiscalControle AlertaFiscal;
        /// <summary>
        /// Null until buttonAnalisarTUdo_Click runs. The filtered list bound to the grid holds the
        /// same row objects, which lets IgualarLinhaAlertaFiscal find the focused row here with
        /// IndexOf.
        /// </summary>
        List<AlertaFiscalAnalise> _alertaFiscalAnalise;

        /// <summary>
        /// Applied to detail views when a master row is expanded.
        /// </summary>
        Font _fontePadraoDetail = new Font("Arial", 10);
        /// <summary>
        /// Bold font that marks rows whose Diferente flag is set.
        /// </summary>
        Font _fonteDiferencaEncontrada = new Font("Segoe WP", 13, FontStyle.Bold);
        public FormAlertaFiscal()
        {
            InitializeComponent();
            // The apply-all button starts with the disabled style; ContarLinhasAnalise switches it
            // once differences exist.
            Estilo.Estilo.BtnDesativado(ButtonSalvarAlteracoes);
            AlertaFiscal = new AlertaFiscalControle();
            // Loads the configuration here so that ValidarConfiguracao in the Load handler reads
            // values that are already filled.
            CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();
        }



        private void FormAlertaFiscal_Load(object sender, EventArgs e)
        {
            try
            {
                // Without the license the form shows the unavailable message, disposes itself and
                // skips every other check.
                if (!LicencaAtivacao.ProdutoAlertaFiscal)
                {
                    MessageBoxPDV.OpcaoIndisponivel("Alerta Fiscal");
                    base.Dispose();
                    return;
                }
                // A failed access check stops the remaining steps of the handler.
                if (!ValidarAcesso.ValidarForm(this))
                {
                    return;
                }
                // When the token or client id is missing, the configuration screen opens so the
                // user can fill them in.
                if (!this.ValidarConfiguracao())
                {
                    ExForm.Abrir(new FormConfiguracao("Alerta Fiscal"), this);
                }
                // Checked again after the configuration screen returns; if values are still
                // missing the form closes instead of running without credentials.
                if (!this.ValidarConfiguracao())
                {
                    this.Close();
                    return;
                }
                // The analysis grid stays hidden until an analysis yields rows to show.
                gridControAnalise.Visible = false;
            }
            catch (Exception ex)
            {
                // The waiting screen is also closed in finally, so it is closed on every exit
                // path.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                return;
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void ContarLinhasAnalise()
        {
            // When no analysis has run, the null count formats as an empty string and the method
            // returns before counting differences.
            labelProdutosAnalisados.Text = string.Format("{0}", _alertaFiscalAnalise?.Count);
            if (_alertaFiscalAnalise == null)
                return;

            // For example, 10 analysed rows with 3 marked Diferente show 10 and 3, enable the
            // apply-all style and make the differences label clickable; with 0 differences both
            // are disabled.
            int contarDiferencas = _alertaFiscalAnalise.Where(n => n.Diferente).Count();
            labelDiferencas.Text = string.Format("{0}", contarDiferencas);
            if (contarDiferencas > 0)
            {
                Estilo.Estilo.BtnSelecionar(ButtonSalvarAlteracoes);
                toolTipAudittar.SetToolTip(labelDiferencas, "Clique para ver as diferenças");
                this.labelDiferencas.Enabled = true;
            }
            else
            {
                Estilo.Estilo.BtnDesativado(ButtonSalvarAlteracoes);
                toolTipAudittar.SetToolTip(labelDiferencas, "Nenhuma diferença");
                this.labelDiferencas.Enabled = false;
            }
        }

        private bool ValidarConfiguracao()
        {
            try
            {
                // Configuration counts as valid only with a non-empty token and a client id above
                // zero; any exception while reading it counts as invalid.
                bool tokenDefinido = !string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_Token);
                bool idClienteDefinido = ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_IdCliente > 0;

                return tokenDefinido && idClienteDefinido;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;

            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }



        private void pictureBoxAlertaFiscal_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.alertafiscal.com.br");
        }

        private void ButtonSalvarAlteracoes_Click(object sender, EventArgs e)
        {
            try
            {
                // Applies the whole list, then rebinds it, reformats the grid, re-filters it by
                // the toggle and recounts, so the view and counters reflect the list after the
                // apply.
                AlertaFiscal.AplicarAnaliseBancodeDados(_alertaFiscalAnalise);
                gridControAnalise.DataSource = _alertaFiscalAnalise;
                FormatarGridAnalise();
                AtualizarListaAnalise();
                ContarLinhasAnalise();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        private void FormatarGridAnalise()
        {
            try
            {
                // Helper extensions run before the column checks; afterwards only Chamada and
                // Descricao receive visible positions, and the very wide Descricao takes the
                // remaining space.
                gridViewAnalise.OcultarColunas();
                gridViewAnalise.BloquearEdicao();
                gridViewAnalise.EfeitoZebra();
                // An empty binding has no columns, so the method stops before indexing columns by
                // name.
                if (gridViewAnalise.Columns?.Count <= 0)
                {
                    return;
                }

                if (gridViewAnalise.Columns != null)
                {
                    gridViewAnalise.Columns["Chamada"].VisibleIndex = 1;
                    gridViewAnalise.Columns["Chamada"].Width = 300;
                    gridViewAnalise.Columns["Descricao"].VisibleIndex = 2;
                    gridViewAnalise.Columns["Descricao"].Width = 5000;
                }

                // Adds a button column whose click applies the focused row through
                // IgualarLinhaAlertaFiscal.
                gridControAnalise.AddButton(gridViewAnalise, IgualarLinhaAlertaFiscal, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Aplicar ", 500, null, null);

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        private void IgualarLinhaAlertaFiscal(object sender, EventArgs e)
        {
            try
            {
                // Works on the focused row only; a null focus, such as an empty grid, does
                // nothing.
                var row = gridViewAnalise.GetFocusedRow() as AlertaFiscalAnalise;
                if (row == null)
                {
                    return;
                }

                // If the row is not in the full list, IndexOf returns -1 and the assignment
                // throws, which the catch logs.
                int index = _alertaFiscalAnalise.IndexOf(row);

                // The result replaces the old row object, and recounting and re-filtering
                // afterwards let a row that no longer differs leave the differences-only view.
                var result = AlertaFiscal.AplicarAnaliseBancodeDados(row);
                _alertaFiscalAnalise[index] = result;

                ContarLinhasAnalise();

                AtualizarListaAnalise();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Wired to the analysis view in the designer; differing rows are drawn dark red and bold,
        /// the rest light grey.
        /// </summary>
        private void gridViewProdutosAudittar_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Reads the row from gridViewAnalise whatever the sender is; a failing cast or
                // null row is logged and leaves the default style.
                var row = (AlertaFiscalAnalise)gridViewAnalise.GetRow(e.RowHandle);
                if (row.Diferente)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    e.Appearance.Font = _fonteDiferencaEncontrada;
                }
                else
                {
                    e.Appearance.ForeColor = Estilo.Estilo.CinzaClaro;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutosAudittar_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {

            // Runs once for each selected non-group row, each time styling the detail view of the
            // expanded row.
            foreach (var row in gridViewAnalise.GetSelectedRows())
            {
                if (!gridViewAnalise.IsGroupRow(row))
                {
                    GridView view = (GridView)gridViewAnalise.GetDetailView(e.RowHandle, 0);
                    if (view is null)
                    {
                        continue;
                    }

                    view.BloquearEdicao();
                    view.EfeitoZebra();
                    view.FontePadrao(_fontePadraoDetail);
                    // The description column gets a blank caption and is left out of the
                    // comparison below.
                    view.Columns["Descrição"].Caption = " ";
                    for (int i = 0; i < view.Columns.Count; i++)
                    {
                        if (view.Columns[i].Name.Equals("colDescrição"))
                        {
                            continue;
                        }
                        // Compares the first two detail rows column by column as strings, with
                        // null treated as empty; for example values 1234 and 5678 colour that
                        // column red, while null and empty stay grey.
                        var rowSecund = view.GetRowCellValue(0, view.Columns[i]);
                        var rowPadrao = view.GetRowCellValue(1, view.Columns[i]);
                        if ((rowSecund?.ToString() ?? "") != (rowPadrao?.ToString() ?? ""))
                        {
                            view.Columns[i].AppearanceCell.ForeColor = Estilo.Estilo.VermelhoEscuro;
                            view.Columns[i].AppearanceCell.BorderColor = Estilo.Estilo.VermelhoClaro;

                        }
                        else
                        {

                            view.Columns[i].AppearanceCell.ForeColor = Estilo.Estilo.CinzaEscuro;
                            view.Columns[i].AppearanceCell.BorderColor = Estilo.Estilo.CinzaEscuro;

                        }
                    }
                }

            }


        }

        private void linkLabelConfiguracao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reopens configuration from the footer link; if the settings become invalid the form
            // closes.
            ExForm.Abrir(new FormConfiguracao("Alerta Fiscal"), this);
            if (!this.ValidarConfiguracao())
            {
                this.Close();
            }
        }

        private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
        {
            AtualizarListaAnalise();
        }



        private void AtualizarListaAnalise()
        {
            try
            {
                // Does nothing while no analysis exists or it has no rows; otherwise the toggle
                // becomes usable.
                if (_alertaFiscalAnalise?.Count > 0)
                {
                    toggleSwitchStatusProduto.Enabled = true;
                    // Toggle off shows only rows marked Diferente; with none left the grid hides
                    // and a message takes its place.
                    if (!toggleSwitchStatusProduto.IsOn)
                    {
                        var result = _alertaFiscalAnalise.Where(n => n.Diferente).ToList();
                        if (result.Count > 0)
                        {
                            gridControAnalise.DataSource = result;
                            gridControAnalise.Visible = true;
                            labelNadaEncontrado.Visible = false;


                            FormatarGridAnalise();
                        }
                        else
                        {
                            gridControAnalise.Visible = false;
                            labelNadaEncontrado.Visible = true;
                            labelNadaEncontrado.Text = "Nenhuma diferença encontrada";
                        }
                    }
                    else
                    {
                        // Toggle on binds the full analysis list.
                        gridControAnalise.Visible = true;
                        labelNadaEncontrado.Visible = false;
                        gridControAnalise.DataSource = _alertaFiscalAnalise;
                        FormatarGridAnalise();

                    }

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewAnalise_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                var teste = (AlertaFiscalAnalise)gridViewAnalise.GetFocusedRow();
                // Editing is cancelled for rows without differences, so only differing rows accept
                // an editor.
                e.Cancel = !teste.Diferente;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelDiferencas_Click(object sender, EventArgs e)
        {
            // Passes the full analysis list, not the filtered grid contents, to the differences
            // window.
            ExForm.Abrir(new FormDiferencas(_alertaFiscalAnalise), this);

        }

        /// <summary>
        /// Evento de apertar esc para fechar o formulario
        /// </summary>
        private void FormAlertaFiscal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        private void labelSemSincronizar_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the detail buttons and the grid, leaving only the placeholder label
                // visible.
                panelDetalheAudittar.Visible = false;
                gridControlProdutoAudittar.Visible = false;
                labelNenhumProdutoAudittar.Visible = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelProdutosAlertaFiscal_Click(object sender, EventArgs e)
        {
            // Multiplier that turns the synchronized fraction into a percentage.
            int emp = 100;
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando informações...", false);
                ProdutosAlertaFiscal = new AlertaFiscalProdutos().Get(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);

                if (ProdutosAlertaFiscal?.Count > 0)
                {
                    // Clearing columns lets the grid create columns for this record type, since
                    // the export also binds a different type to this grid.
                    gridViewProdutosAudittar.Columns.Clear();
                    gridControlProdutoAudittar.DataSource = ProdutosAlertaFiscal;

                    gridViewProdutosAudittar.BloquearEdicao();
                    gridViewProdutosAudittar.EfeitoZebra();
                    gridViewProdutosAudittar.FontePadrao();

                    gridViewProdutosAudittar.OcultarColunas();

                    // Pre-increment numbers the listed columns 1 to 10 in the order written.
                    var index = 0;
                    gridViewProdutosAudittar.Columns["CodigoProduto"].VisibleIndex = ++index;
                    gridViewProdutosAudittar.Columns["DescricaoProduto"].VisibleIndex = ++index;
                    gridViewProdutosAudittar.Columns["EAN"].VisibleIndex = ++index;
                    gridViewProdutosAudittar.Columns["NCM"].VisibleIndex = ++index;
                    gridViewProdutosAudittar.Columns["CEST"].VisibleIndex = ++index;
                    gridViewProdutosAudittar.Columns["CodBeneficio"].VisibleIndex = ++index;
                    gridViewProdutosAudittar.Columns["MotivoDesoneracao"].VisibleIndex = ++index;
                    gridViewProdutosAudittar.Columns["ICMS_Csosnicms"].VisibleIndex = ++index;
                    gridViewProdutosAudittar.Columns["ICMS_Csticms"].VisibleIndex = ++index;
                    gridViewProdutosAudittar.Columns["Status"].VisibleIndex = ++index;
                    gridControlProdutoAudittar.Visible = true;
                    labelNenhumProdutoAudittar.Visible = false;
                }
                else
                {
                    gridControlProdutoAudittar.Visible = false;
                    labelNenhumProdutoAudittar.Visible = true;
                }

                var contarProdutos = new Produto().Contar();
                labelProdutosCadastrados.Text = $"{contarProdutos}";

                // Records with an empty Status count as synchronized; the same count feeds the
                // percentage below.
                labelProdutosAlertaFiscal.Text = $"{ProdutosAlertaFiscal?.Where(n => string.IsNullOrEmpty(n.Status)).ToList().Count}";

                var produtosSincronizados = ProdutosAlertaFiscal?.Where(n => string.IsNullOrEmpty(n.Status)).ToList().Count;
                // For example, 50 synchronized out of 200 products gives 50 / 200 * 100 = 25.00%;
                // with zero products it shows 0, and a null product list gives a null value that
                // prints as just the percent sign.
                decimal? porcentagemVinculado = contarProdutos > 0 ? ((decimal?)produtosSincronizados / contarProdutos) * emp : 0;
                labelProdutosVinculados.Text = $"{porcentagemVinculado:N2}%";

                var produtosNaoSincronizados = new AlertaFiscalProdutos().ContarPendencias();
                if (produtosNaoSincronizados > 0)
                {
                    // Falls back to 7 days when the configuration object is null; the plural
                    // suffix is added only for more than one pendency.
                    int dias = ConfiguracaoSistema.ConfiguracaoGeralSistema?.AlertaFiscal_DiasVerificar ?? 7;
                    string plural = produtosNaoSincronizados > 1 ? "s" : "";


                    string textoPendencias = $"{produtosNaoSincronizados} produto{plural} não saneados{plural} a {dias} dias ou mais!";
                    labelSemSincronizar.Text = textoPendencias;
                    labelSemSincronizar.ForeColor = Estilo.Estilo.VermelhoClaro;

                }
                else
                {
                    labelSemSincronizar.Text = $"Nenhuma pendência";
                    labelSemSincronizar.ForeColor = Estilo.Estilo.VerdeClaro;
                }

                // Groups records that have a Status; each group becomes an entry whose text is the
                // status and its count on two lines, and whose click clears the Status filter and
                // filters by that status.
                var erros = ProdutosAlertaFiscal?.Where(n => !string.IsNullOrEmpty(n.Status)).GroupBy(n => n.Status).Select(n => new ErroRepasse()
                {
                    Descricao = $"{n.FirstOrDefault()?.Status}\n{n.Count()}",
                    Funcao = (ee, ss) =>
                    {
                        gridViewProdutosAudittar.LimparFiltro("Status");
                        gridViewProdutosAudittar.Filtrar("Status", n.FirstOrDefault()?.Status, DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains);

                    }
                }).ToList();


                // Old buttons are removed first so repeated clicks do not stack duplicates.
                panelDetalheAudittar.Controls.Clear();
                if (erros?.Count > 0)
                {
                    panelDetalheAudittar.Visible = true;
                    panelDetalheAudittar.Font = new Font("Segoe WP", 10, FontStyle.Bold);
                    foreach (var item in erros)
                    {
                        var buttonAux = new Button()
                        {
                            Text = item.Descricao,
                            Dock = DockStyle.Top,
                            AutoSize = false,
                            Size = new Size(0, 65),
                            TextAlign = ContentAlignment.MiddleCenter,
                            Cursor = Cursors.Hand

                        };
                        // A thick border in the form's back colour gives the stacked buttons
                        // visual spacing.
                        buttonAux.FlatAppearance.BorderColor = BackColor;
                        buttonAux.FlatAppearance.BorderSize = 8;
                        buttonAux.FlatStyle = FlatStyle.Flat;
                        buttonAux.Click += item.Funcao;
                        panelDetalheAudittar.Controls.Add(buttonAux);
                    }
                }
                else
                {
                    panelDetalheAudittar.Visible = false;
                }
                // Closed here and in the catch, so the waiting screen does not stay open after an
                // error.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void gridControlProdutoAudittar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+E acts: it selects every row and exports the grid to an xlsx file.
            if (!e.Control)
                return;
            if (e.KeyCode.Equals(Keys.E))
            {
                gridViewProdutosAudittar.SelectAll();
                gridViewProdutosAudittar.ExportarParaArquivo(true, "xlsx");
            }
        }

        private void buttonAnalisarTUdo_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxPDV.Pergunta("Efetuar analise completa?", null, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The button hides while the analysis runs and reappears only if the waiting
                    // screen reports cancellation.
                    buttonAnalisarTudo.Visible = false;

                    // The waiting screen is shown as cancellable, unlike the others in this form.
                    TelaEspera.TelaEspera.Exibir("Alerta Fiscal...", "Analisando dados para envio...", true);
                    _alertaFiscalAnalise = AlertaFiscal.AnalisarTudo();
                    ContarLinhasAnalise();
                    AtualizarListaAnalise();
                    // The screen is closed before reading Cancelado, which decides whether the
                    // button is shown again.
                    TelaEspera.TelaEspera.Fechar();

                    if (TelaEspera.TelaEspera.Cancelado)
                    {
                        buttonAnalisarTudo.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void buttonExportarLayout_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando informações...", false);
                List<PlanilhaExtracaoAlerta> planilhaSalvar = new PlanilhaExtracaoAlerta().Get();
                if (planilhaSalvar?.Count > 0)
                {
                    // The waiting screen closes before the save dialog so it does not cover it.
                    TelaEspera.TelaEspera.Fechar();
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Filter = "CSV | *.CSV";

                    // Keeps the first record for each EanCliente; for example three rows sharing
                    // one EAN become one row in the file and in the count.
                    planilhaSalvar = planilhaSalvar.GroupBy(n => n.EanCliente).Select(n => n.FirstOrDefault()).ToList();

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Reuses the information grid to export, so it now shows the extraction
                        // rows instead of the product records.
                        gridViewProdutosAudittar.Columns.Clear();
                        gridControlProdutoAudittar.DataSource = planilhaSalvar;

                        gridViewProdutosAudittar.SelectAll();
                        gridViewProdutosAudittar.ExportToCsv(dialog.FileName);

                        // HTML body with the company tax id, name, client id and the number of
                        // exported records.
                        var emailCorpo = "Segue em anexo a planilha de extração<br>";
                        emailCorpo += "<b>Dados do cliente<br></b>";
                        emailCorpo += "CNPJ: " + ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF + "<br></b>";
                        emailCorpo += "Razao: " + ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial + "<br></b>";
                        emailCorpo += $"Id Cliente Alerta Fiscal: {ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_IdCliente}<br></b><br><br>";
                        emailCorpo += $"Cadastro: {planilhaSalvar.Count}";

                        if (MessageBoxPDV.Show("Arquivo gerado com sucesso!\nDeseja enviar para suporte@alertafiscal.com.br?", "",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var email = "suporte@alertafiscal.com.br";
                            string descricaoSendoTeste = string.Empty;
                            // Outside production the user types a test address and the title gets
                            // a test marker; an empty answer skips sending.
                            if (!ConfiguracaoSistema.EmpresaSelecionada.Producao)
                            {
                                email = MessageBoxPDV.Input("Email para teste", "Informe o email para enviar o arquivo");
                                descricaoSendoTeste = "[[TESTE]]";
                            }
                            if (!string.IsNullOrEmpty(email))
                            {
                                var emailEnviar = new EmailPDV()
                                {
                                    EmailDestino = new string[] { email },
                                    AnexosPath = new string[] { dialog.FileName },
                                    Titulo = $"{descricaoSendoTeste}{ExEnum.Descricao(ConfiguracaoSistema.Programa)} | Planilha de Extração | Cliente: {ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_IdCliente}",
                                    Assincrono = false,
                                    Mensagem = emailCorpo
                                };
                                TelaEspera.TelaEspera.Exibir("Aguarde...", "Enviando email...", false);
                                emailEnviar.Enviar();
                                TelaEspera.TelaEspera.Fechar();
                                MessageBoxPDV.Sucesso("Email enviado com sucesso!");
                            }
                        }
                        // Opens the saved file's location whether or not the email was sent.
                        ArquivoUtil.AbrirLocal(dialog.FileName);
                    }


                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    // No extraction rows means no dialog and only a warning.
                    MessageBoxPDV.Atencao("Nenhum produto para exportar");
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }
    }
}
