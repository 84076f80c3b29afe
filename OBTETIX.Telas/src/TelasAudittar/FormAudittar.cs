/*
 * A WinForms screen for reviewing the fiscal data of the product catalogue against the Audittar
 * service, with an analysis tab and an information tab. On load it checks licensing, the company's
 * Enquadramento, user access and the Audittar token and client id. It can reopen the configuration
 * screen if the token or client id is missing. The analysis list in AudittarAnalise is filled by a
 * full analysis or a hidden CSV import, then applied row by row or all at once through the shared
 * AudittarControl. After every change the list is recounted, and the grid is rebound to either the
 * differing rows or all rows. The information tab loads the products linked to Audittar on entry,
 * shows totals, the linked share and pending items, and builds one filter button per error status.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Audittar;
using OBTETIX.Audittar.Model;
using OBTETIX.Configuracao;
using OBTETIX.Configuracao.Telas;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Estilo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.MDFeUtil;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.Properties;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Funcoes;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util;
using DevExpress.XtraEditors;
using OBTETIX.Telas.TelaImendes;
using OBTETIX.Model.ModelAudittar;
using OBTETIX.Model.ModelRepasse;
using OBTETIX.Model.ModelAudittar.NoDB;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.Telas.TelasAudittar
{
    public partial class FormAudittar : Form
    {
        /// <summary>
        /// Shared AudittarControl, created in the constructor and used for full analysis, applying
        /// results and exporting the layout.
        /// </summary>
        private AudittarControl Audittar;
        /// <summary>
        /// Current analysis results, null until a full analysis or a CSV import assigns it. Every
        /// count and grid refresh reads this list, and IgualarLinhaAudittar replaces single items
        /// in it.
        /// </summary>
        private List<AudittarAnalise> AudittarAnalise;
        /// <summary>
        /// Font for the comparison detail views opened under analysis rows.
        /// </summary>
        private Font _fontePadraoDetail = new Font("Arial", 10);
        /// <summary>
        /// Bold font applied by the row style handler to analysis rows flagged as different.
        /// </summary>
        private Font _fonteDiferencaEncontrada = new Font("Segoe WP"   , 13, FontStyle.Bold);
        private Font _PrecoIncorreto = new Font("Arial", 12, FontStyle.Bold);
        /// <summary>
        /// Products linked to Audittar for the selected company, reloaded each time the information
        /// tab loads.
        /// </summary>
        public List<AudittarProdutos> ProdutosAudittar { get; private set; }

        public FormAudittar()
        {
            InitializeComponent();

            // The apply-all button starts with the disabled style; ContarLinhasAnalise switches it
            // to the selectable style only once at least one difference exists.
            Estilo.Estilo.BtnDesativado(ButtonSalvarAlteracoes);
            this.Audittar = new AudittarControl();
            // Database configuration is loaded here so that FormAudittar_Load can read
            // ConfiguracaoSistema.
            CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();
        }

        private void FormAudittar_Load(object sender, EventArgs e)
        {
            try
            {
                // Without the Audittar license, or without the company's Enquadramento, the form
                // is disposed during Load and never shown.
                if (!LicencaAtivacao.ProdutoAudittar)
                {
                    MessageBoxPDV.OpcaoIndisponivel("Audittar");
                    Dispose();
                    return;
                }

                if (ConfiguracaoSistema.EmpresaSelecionada?.Enquadramento == null)

                {
                    MessageBoxPDV.Atencao("Por favor, preencha o campo Enquadramento de sua Empresa!", "Cadastro de Empresa");
                    this.Dispose();
                    return;
                }

                // When access is denied, the return leaves the form without the configuration
                // check below.
                if (!ValidarAcesso.ValidarForm(this))
                    return;

                // Checked twice on purpose: if the token or client id is missing, the
                // configuration screen opens first. The second check runs after Abrir returns, so
                // values saved there are picked up. If they are still empty, the form closes.
                if (ValidarConfiguracao() == false)
                {
                    this.Abrir(new FormConfiguracao("Audittar"), this);
                }

                if(ValidarConfiguracao() == false)
                {
                    this.Close();
                    return;
                }
                else
                {
                    // With valid configuration the analysis grid stays hidden until a full
                    // analysis or import produces rows.
                    gridControAnalise.Visible = false;
                }
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
            finally
            {
                // The wait screen is closed whether loading succeeded or failed.
                TelaEspera.TelaEspera.Fechar();
            }           
        }

        /// <summary>
        /// Recomputes the two counters from AudittarAnalise and enables the apply-all button and
        /// the differences link only when at least one row has Diferente set. Example: 40 analysed
        /// rows with 3 flagged show "40" and "3", and the button becomes selectable.
        /// </summary>
        private void ContarLinhasAnalise()
        {
            // A null list interpolates as an empty string, so the counter goes blank. The early
            // return below then leaves the differences label and button as they were.
            labelProdutosAnalisados.Text = $"{AudittarAnalise?.Count}";

            if (AudittarAnalise == null)
                return;

            var diferencas = AudittarAnalise?.Where(n => n.Diferente == true)?.Count();

            labelDiferencas.Text = $"{diferencas}";
            if (diferencas>0)
            {
                Estilo.Estilo.BtnSelecionar(ButtonSalvarAlteracoes);
                toolTipAudittar.SetToolTip(labelDiferencas, "Clique para ver as diferenças");
                labelDiferencas.Enabled = true;
            }
            else
            {
                Estilo.Estilo.BtnDesativado(ButtonSalvarAlteracoes);
                toolTipAudittar.SetToolTip(labelDiferencas, "Nenhuma diferença");
                labelDiferencas.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true only when both the Audittar token and the client id are non-empty. Any
        /// exception while reading the configuration is logged and counts as invalid.
        /// </summary>
        private bool ValidarConfiguracao()
        { 
            try
            {
                var acessoTokenVazio = string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.AudittarToken);
                var acessoIDVazio = string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.AudittarIdCliente);
                return !acessoTokenVazio && !acessoIDVazio;
            }
            catch(Exception ex)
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

        private void pictureBoxAudittar_Click(object sender, EventArgs e)
        {
            // Opens the Audittar site through the shell's default handler for the URL.
            Process.Start("https://audittar.com.br");
        }

        /// <summary>
        /// Applies every analysis row, then binds the full list and formats it.
        /// AtualizarListaAnalise then rebinds according to the toggle, and the counters are
        /// refreshed last.
        /// </summary>
        private void ButtonSalvarAlteracoes_Click(object sender, EventArgs e)
        {
            try
            {
                Audittar.AplicarAnaliseBancodeDados(this.AudittarAnalise);


                gridControAnalise.DataSource = AudittarAnalise;
                FormatarGridAnalise();
                AtualizarListaAnalise();
                ContarLinhasAnalise();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Prepares the analysis grid after each new DataSource. Chamada is placed first and
        /// Descricao second. A button column labelled "Aplicar " is added, and it calls
        /// IgualarLinhaAudittar for the focused row.
        /// </summary>
        private void FormatarGridAnalise()
        {
            try
            {
                gridViewAnalise.OcultarColunas();
                gridViewAnalise.BloquearEdicao();
                gridViewAnalise.EfeitoZebra();

                // No columns means nothing is bound yet. Naming a missing column below would
                // throw, and that is logged by the catch.
                if (gridViewAnalise.Columns?.Count <= 0)
                    return;

                gridViewAnalise.Columns["Chamada"].VisibleIndex = 1;
                gridViewAnalise.Columns["Chamada"].Width = 300;

                gridViewAnalise.Columns["Descricao"].VisibleIndex = 2;
                gridViewAnalise.Columns["Descricao"].Width = 5000;

                gridControAnalise.AddButton(gridViewAnalise, new EventHandler(IgualarLinhaAudittar), DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Aplicar ", 500);
                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Applies a single analysis row. The focused row object is located in the full
        /// AudittarAnalise list even when the grid shows the filtered copy, because ToList keeps
        /// the same item references. It is then replaced by the item returned from the apply call.
        /// </summary>
        private void IgualarLinhaAudittar(object sender, EventArgs e)
        {
            try
            {
                if ((gridViewAnalise.GetFocusedRow() is AudittarAnalise item) == false)
                    return;

                int index = AudittarAnalise.IndexOf(item);
                var aplicado = Audittar.AplicarAnaliseBancodeDados(item);
                AudittarAnalise[index] = aplicado;

                // Counters are refreshed before the list, so the button and labels reflect the new
                // state. If the returned item is no longer flagged, the difference-only view drops
                // it.
                ContarLinhasAnalise();

                AtualizarListaAnalise();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Wired to the analysis view's RowCellStyle. Rows with Diferente set are painted dark red
        /// in the bold font, and all others light grey. A row that is not an AudittarAnalise
        /// throws, and the exception is logged.
        /// </summary>
        private void gridViewProdutosAudittar_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if ((gridViewAnalise.GetRow(e.RowHandle) as AudittarAnalise).Diferente)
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

        /// <summary>
        /// When an analysis row expands, its first detail view is styled. Its row 0 and row 1 are
        /// then compared column by column, skipping the description column.
        /// </summary>
        private void gridViewProdutosAudittar_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            var idPosicaoOrigem = gridViewAnalise.FocusedRowHandle;

            var linhasSelecionadas = gridViewAnalise.GetSelectedRows();

            foreach (var idPosicao in linhasSelecionadas)
            {
                if (gridViewAnalise.IsGroupRow(idPosicao) == true)
                continue;

                var detailView = gridViewAnalise.GetDetailView(e.RowHandle, 0) as GridView;
                if (detailView == null)
                    continue;

                detailView.BloquearEdicao();
                detailView.EfeitoZebra();
                detailView.FontePadrao(_fontePadraoDetail);

                detailView.Columns["Descrição"].Caption = " ";

                for (int i = 0; i < detailView.Columns.Count; i++)
                {
                    if (detailView.Columns[i].Name.Equals("colDescrição"))
                        continue;

                    // Values are compared as strings, with null treated as empty. Example: "1234"
                    // against "1235" paints that column dark red with a light red border, while
                    // equal values stay dark grey.
                    var valorOriginal = detailView.GetRowCellValue(0, detailView.Columns[i]);
                    var valorDestino = detailView.GetRowCellValue(1, detailView.Columns[i]);

                    var original = valorOriginal?.ToString() ?? "";
                    var destino = valorDestino?.ToString() ?? "";

                    if (original != destino)
                    {
                        detailView.Columns[i].AppearanceCell.ForeColor = Estilo.Estilo.VermelhoEscuro;
                        detailView.Columns[i].AppearanceCell.BorderColor = Estilo.Estilo.VermelhoClaro;
                    }
                    else
                    {
                        detailView.Columns[i].AppearanceCell.ForeColor = Estilo.Estilo.CinzaEscuro; 
                        detailView.Columns[i].AppearanceCell.BorderColor = Estilo.Estilo.CinzaEscuro;
                    }
                }
            }
        }

        /// <summary>
        /// After the configuration screen returns, the form closes if the token or client id is
        /// still empty.
        /// </summary>
        private void linkLabelConfiguracao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Abrir(new FormConfiguracao("Audittar"), this);
            if (ValidarConfiguracao() == false)
            {
                this.Close();
                return;
            }
        }

        /// <summary>
        /// The toggle only switches the grid between difference-only and all rows; no data is
        /// reloaded.
        /// </summary>
        private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
        {
            AtualizarListaAnalise();
        }

        /// <summary>
        /// Rebinds the analysis grid from AudittarAnalise. With the toggle off, only rows with
        /// Diferente set are shown, or the "nothing found" label if there are none. With it on,
        /// every row is shown. A null or empty list changes nothing, and the toggle stays in its
        /// current state.
        /// </summary>
        private void AtualizarListaAnalise()
        {
            try
            {
                if (AudittarAnalise?.Count > 0)
                {
                    toggleSwitchStatusProduto.Enabled = true;

                    if (!toggleSwitchStatusProduto.IsOn)
                    {
                        // A new list is built on each call, so the grid shows a snapshot taken at
                        // this moment.
                        var listaDiferneca = AudittarAnalise.Where(n => n.Diferente == true).ToList();

                        if (listaDiferneca?.Count > 0)
                        {
                            gridControAnalise.DataSource = listaDiferneca;
                            gridControAnalise.Visible = true;
                            labelNadaEncontrado.Visible = false;
                            FormatarGridAnalise();
                        }
                        else
                        {
                            gridControAnalise.Visible = false;
                            labelNadaEncontrado.Visible = true;
                            labelNadaEncontrado.Text = $"Nenhuma diferença encontrada";
                        }
                    }
                    else
                    {
                        gridControAnalise.Visible = true;
                        labelNadaEncontrado.Visible = false;
                        gridControAnalise.DataSource = AudittarAnalise;
                        FormatarGridAnalise();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Lets the grid open an editor only on rows flagged as different; editing is cancelled on
        /// every other row.
        /// </summary>
        private void gridViewAnalise_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                var focused = gridViewAnalise.GetFocusedRow() as OBTETIX.Audittar.Model.AudittarAnalise;
                e.Cancel = !focused.Diferente;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelDiferencas_Click(object sender, EventArgs e)
        {
            // Passes the current analysis list to the differences screen.
            this.Abrir(new FormDiferencas(AudittarAnalise), this);
        }

        private void FormAudittar_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form first because KeyPreview is enabled in the designer.
            // Escape closes the form.
            if(e.KeyCode.Equals(Keys.Escape))
                this.Close();
            // KeyData must equal Ctrl+Shift+A exactly; pressing an extra modifier does not start
            // the import.
            if (e.KeyData == (Keys.A | Keys.Shift | Keys.Control))
                ImportarCSV();
                
        }

        /// <summary>
        /// Lets the user pick a file, then replaces the whole analysis list with the result of
        /// ImportarCSV. The counters and grid are refreshed from the new list. Cancelling the file
        /// dialog leaves everything unchanged.
        /// </summary>
        private void ImportarCSV()
        {
            try
            {
                var abrir = new OpenFileDialog();
                if (abrir.ShowDialog() != DialogResult.OK)
                    return;

                TelaEspera.TelaEspera.Exibir(null, null, false);
                TelaEspera.TelaEspera.DefinirMensagem("Alerta Fiscal", "Importando XML");
                AudittarAnalise = new AudittarControl().ImportarCSV(abrir.FileName);
                ContarLinhasAnalise();
                AtualizarListaAnalise();
                // The wait screen is closed here on success. If the import throws, the exception
                // is logged and the wait screen is closed in the catch below.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void buttonSincronizarTudo_Click(object sender, EventArgs e)
        {
            try
            {
               // Uses a new AudittarControl rather than the shared field.
               new AudittarControl().SincronizarTudo();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonExportarLayout_Click(object sender, EventArgs e)
        {
            try
            {
                // The same button serves both tabs. On the analysis tab it writes the Audittar
                // layout and opens its location only when a file name comes back. On the
                // information tab it selects every product row and exports the grid to xlsx.
                if (xtraTabControlCab.SelectedTabPage == this.xtraTabPageAnalise)
                {
                    var nomeArquivo = Audittar.ExportarLayout();
                    if (!string.IsNullOrEmpty(nomeArquivo))
                    {
                        new NotificacaoPDV(this).Sucesso(5, "Sucesso", "Arquivo gerado com sucesso");
                        ArquivoUtil.AbrirLocal(nomeArquivo);
                    }
                }
                else
                {
                    gridViewProdutosAudittar.SelectAll();
                    gridViewProdutosAudittar.ExportarParaArquivo(true, "xlsx");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void xtraTabPageInformacoes_Enter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Entering the information tab hides the synchronize button, relabels the export button
        /// and reloads the products by calling the click handler directly. Returning to the
        /// analysis tab restores both buttons.
        /// </summary>
        private void xtraTabControlCab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                if (e.Page == this.xtraTabPageInformacoes)
                {
                    buttonSincronizarTudo.Visible = false;
                    buttonExportarLayout.Text = "Exportar";
                    labelProdutosAudittar_Click(null, null);
                }
                else
                {
                    buttonSincronizarTudo.Visible = true;
                    buttonExportarLayout.Text = "Exportar Layout";
                }
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows the products returned by AudittarEnvio.Get in the information grid. The check
        /// period comes from AudittarDiasVerificar, or 7 days when the configuration or the value
        /// is null.
        /// </summary>
        private void labelSemSincronizar_Click(object sender, EventArgs e)
        {
            try
            {
                var dataCorte = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                var diasVerificar = ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarDiasVerificar ?? 7;
                var produtos = new AudittarEnvio().Get(dataCorte, diasVerificar);

                // The status filter buttons belong to the linked-product list, so the side panel
                // is hidden while this list is shown.
                panelDetalheAudittar.Visible = false;

                if (produtos?.Count > 0)
                {
                    // Columns are cleared so the grid rebuilds them from the type of the new
                    // DataSource instead of keeping the previous list's columns.
                    gridViewProdutosAudittar.Columns.Clear();
                    gridControlProdutoAudittar.DataSource = produtos;
                    gridViewProdutosAudittar.BloquearEdicao();
                    gridViewProdutosAudittar.EfeitoZebra();
                    gridViewProdutosAudittar.FontePadrao("Segoe WP", 10, FontStyle.Regular);


                    //remover todas as colunas que começam com Id
                    foreach (GridColumn coluna in gridViewProdutosAudittar.Columns)
                    {
                        // The match ignores case, so a field such as IdEmpresa becomes "idempresa"
                        // and is hidden.
                        if (coluna.FieldName.ToLower().StartsWith("id"))
                            coluna.Visible = false;
                    }

                    gridControlProdutoAudittar.Visible = true;
                    labelNenhumProdutoAudittar.Visible = false;
                }
                else
                {
                    gridControlProdutoAudittar.Visible = false;
                    labelNenhumProdutoAudittar.Visible = true;
                }
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Loads the linked products and fills the information tab: the grid, total product count,
        /// linked count and percentage, pending text, and one filter button per status. The wait
        /// screen is shown for the whole load.
        /// </summary>
        private void labelProdutosAudittar_Click(object sender, EventArgs e)
        {
            int valorIds = 100;
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando informações...", false);

                ProdutosAudittar = new AudittarProdutos().Get(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                if (ProdutosAudittar?.Count > 0)
                {
                    gridViewProdutosAudittar.Columns.Clear();
                    gridControlProdutoAudittar.DataSource = ProdutosAudittar;
                    gridViewProdutosAudittar.BloquearEdicao();
                    gridViewProdutosAudittar.EfeitoZebra();
                    gridViewProdutosAudittar.FontePadrao("Segoe WP", 10, FontStyle.Regular);
                    gridViewProdutosAudittar.OcultarColunas();

                    // VisibleIndex values run from 1 to 10 through the pre-increment, fixing the
                    // order of the ten listed columns.
                    var qtd = 0;
                    gridViewProdutosAudittar.Columns["CodigoProduto"].VisibleIndex = ++qtd; 
                    gridViewProdutosAudittar.Columns["DescricaoProduto"].VisibleIndex = ++qtd; 
                    gridViewProdutosAudittar.Columns["EAN"].VisibleIndex = ++qtd; 
                    gridViewProdutosAudittar.Columns["NCM"].VisibleIndex = ++qtd; 
                    gridViewProdutosAudittar.Columns["CEST"].VisibleIndex = ++qtd; 
                    gridViewProdutosAudittar.Columns["CodBeneficio"].VisibleIndex = ++qtd; 
                    gridViewProdutosAudittar.Columns["MotivoDesoneracao"].VisibleIndex = ++qtd; 
                    gridViewProdutosAudittar.Columns["ICMS_Csosnicms"].VisibleIndex = ++qtd; 
                    gridViewProdutosAudittar.Columns["ICMS_Csticms"].VisibleIndex = ++qtd; 
                    gridViewProdutosAudittar.Columns["Status"].VisibleIndex = ++qtd;
                    gridControlProdutoAudittar.Visible = true;
                    labelNenhumProdutoAudittar.Visible = false;
                }
                else
                {
                    gridControlProdutoAudittar.Visible = false;
                    labelNenhumProdutoAudittar.Visible = true;
                }

                var totalCadastrados = new Model.Produto.Produto().Contar();
                labelProdutosCadastrados.Text = $"{totalCadastrados}";

                // Products with an empty Status are the ones counted here and used for the
                // percentage below.
                labelProdutosAudittar.Text = $"{ProdutosAudittar?.Where(n=>string.IsNullOrEmpty(n.Status))?.ToList()?.Count}";

                var anyVINCULADOCount = ProdutosAudittar?.Where(n => string.IsNullOrEmpty(n.Status)).ToList()?.Count;
                decimal? vinculado = anyVINCULADOCount;
                // Percentage of linked products. Example: 30 with an empty Status out of 120
                // registered gives 30 / 120 × 100 = 25.00%. A zero total shows 0.00%, and a null
                // product list yields null, so only "%" is displayed.
                decimal? porcentagem = totalCadastrados > 0 ? (vinculado / totalCadastrados) * valorIds : 0;
                labelProdutosVinculados.Text = $"{porcentagem:N2}%";
              

                //#VERIFICAR EM QUANTOS DIAS
                var diasVerificar = ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarDiasVerificar ?? 7;
                // diasVerificar is used only in the message; the count comes from
                // ContarPendencias. Example: 1 pending reads "1 produto não auditado a 7 dias ou
                // mais!", while 3 pluralise both words.
                var criticos =  new AudittarProdutos().ContarPendencias();
                if (criticos > 0)
                {
                    var plural = criticos > 1 ? "s" : "";
                    var text = $"{criticos} produto{plural} não auditado{plural} a {diasVerificar} dias ou mais!";
                    labelSemSincronizar.Text = text;
                    labelSemSincronizar.ForeColor = Estilo.Estilo.VermelhoClaro;
                }
                else
                {
                    labelSemSincronizar.Text = "Nenhuma pendência";
                    labelSemSincronizar.ForeColor = Estilo.Estilo.VerdeClaro;
                }

                
                //#LISTAR LINKS PARA FILTAR EM DESTAQUE
                var erros = ProdutosAudittar?
                   .Where(n => !string.IsNullOrEmpty(n.Status))
                   .GroupBy(n => n.Status)
                   .Select(n => new ErroRepasse
                   {
                       Descricao = $"{n.FirstOrDefault().Status}\n{n.Count()}",

                       Funcao = (ee, ss) =>
                       {
                           // Each button's handler first clears any Status filter, so only the
                           // chosen status applies, then filters rows whose Status contains it.
                           gridViewProdutosAudittar.LimparFiltro("Status");
                           gridViewProdutosAudittar.Filtrar("Status", n.FirstOrDefault().Status, DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains);

                       }
                   })
                   .ToList();

                // Old buttons are removed first, so repeated loads do not stack duplicates. Each
                // distinct non-empty Status gets one button whose text is the status, a line break
                // and its count, for example "X" followed by "4".
                panelDetalheAudittar.Controls.Clear();
                if (erros?.Count > 0)
                {
                    panelDetalheAudittar.Visible = true;
                    panelDetalheAudittar.Font = new Font("Segoe WP", 10, FontStyle.Bold);
                    foreach (var erro in erros)
                    {
                        var btn = new Button();
                        btn.Text = erro.Descricao;

                        btn.Dock = DockStyle.Top;
                        btn.AutoSize = false;
                        // Docked to the top, the button fills the panel width, so only the
                        // 65-pixel height matters. The thick border in the form's background
                        // colour spaces the buttons apart.
                        btn.Size = new Size(0, 65);
                        btn.TextAlign = ContentAlignment.MiddleCenter;
                        btn.Cursor = Cursors.Hand;
                        btn.FlatAppearance.BorderColor = this.BackColor;
                        btn.FlatAppearance.BorderSize = 8;
                         btn.FlatStyle = FlatStyle.Flat;

                        btn.Click += erro.Funcao;
                        panelDetalheAudittar.Controls.Add(btn);

                    }
                }
                else
                {
                    panelDetalheAudittar.Visible = false;
                }

                // Like the import, the wait screen is closed here on success and in the catch on failure.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Ctrl+E on the product grid exports all rows to xlsx, the same export the button performs
        /// on this tab.
        /// </summary>
        private void gridControlProdutoAudittar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                if (e.KeyCode.Equals(Keys.E))
                {
                    gridViewProdutosAudittar.SelectAll();
                    gridViewProdutosAudittar.ExportarParaArquivo(true, "xlsx");
                }
            }
        }

        /// <summary>
        /// After confirmation, the button is hidden and the full analysis replaces AudittarAnalise;
        /// the counters and grid are then refreshed. The wait screen is opened with the cancel flag
        /// set. The button comes back only if the wait screen reports cancellation or an exception
        /// occurs, and otherwise the results take its place.
        /// </summary>
        private void buttonAnalisarTUdo_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxPDV.Pergunta("Efetuar analise completa?") == DialogResult.Yes)
                {
                    buttonAnalisarTudo.Visible = false;

                    TelaEspera.TelaEspera.Exibir("Audittar", "Analisando dados para envio...", true);
                    AudittarAnalise = Audittar.AnalisarTudo();
                    ContarLinhasAnalise();
                    AtualizarListaAnalise();

                    if(TelaEspera.TelaEspera.Cancelado)
                        buttonAnalisarTudo.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                buttonAnalisarTudo.Visible = true;
                TelaEspera.TelaEspera.Fechar();
            }
        }
    }
}
