/*
 * Drives an administration screen that sends product data to the Imendes service, shows the
 * analysed result in a grid, and lets the user apply the suggested changes. Loading runs a fixed
 * chain of checks: license, company framing, access rights and a company CNPJ. Only then does
 * Analisar send packages, retry rejected ones at the user's request, and fill imendesAnalise. That
 * list is shared state: the counters, the toggle filter, the per-row "Aplicar" button and the bulk
 * apply all read or replace it, then re-run ContarLinhasAnalise and AtualizarListaAnalise so
 * labels and grid match it. The history and changed-product tabs are loaded lazily, on first
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Imendes.Controle;
using OBTETIX.Imendes.Model.MethodosSOAP;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Configuracao;
using OBTETIX.Util.Extendidos;
using OBTETIX.TelaEspera;
using OBTETIX.Dialogos;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Estilo;
using OBTETIX.ControleDeAcesso.Controls;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Columns;
using OBTETIX.Model.ControleDeAcessos;
using System.Diagnostics;
using DevExpress.Utils.Extensions;
using OBTETIX.ValidaProduto;

namespace OBTETIX.Telas.TelaImendes
{
    using Estilo = OBTETIX.Estilo.Estilo;
    using TelaEspera = OBTETIX.TelaEspera.TelaEspera;

    public partial class FormImendes : Form
    {
        /// <summary>
        /// Full result of the last analysis. The grid may show only a filtered copy, but apply and
        /// count operations always work on this list.
        /// </summary>
        private List<ImendesAnalise> imendesAnalise { get; set; }
        /// <summary>
        /// Single service controller used for sending, analysis, applying changes, history and
        /// changed-product queries.
        /// </summary>
        ImendesControl imendes;
        private Font _fontePadraoDetail = new Font("Arial", 10);
        /// <summary>
        /// Highlights cells of rows whose analysis differs from local data, used by
        /// gridViewProdutosImendes_RowCellStyle.
        /// </summary>
        Font _fonteDiferencaEncontrada = new Font("Segoe WP", 13, FontStyle.Bold);
        Font _PrecoIncorreto = new Font("Arial", 12, FontStyle.Bold);
        /// <summary>
        /// Stays null until the history tab is first opened. xtraTabControlCab_Selected uses the
        /// null check to load it only once.
        /// </summary>
        ImendesHistoricoAcessos imendesHistoricoAcessos;
        /// <summary>
        /// Same lazy-load marker as imendesHistoricoAcessos, for the changed-products tab.
        /// </summary>
        ImendesAlterados imendesAlterados;
        public FormImendes()
        {
            InitializeComponent();
            // Apply-all starts in the disabled style. ContarLinhasAnalise switches it to the
            // selectable style once at least one difference exists.
            Estilo.BtnDesativado(ButtonSalvarAlteracoes);
            imendes = new ImendesControl();
            // Configuration is loaded here, before Load runs, because Load reads
            // ConfiguracaoSistema for the license-dependent checks, the company and the day count.
            CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();
        }

        private void FormImendes_Load(object sender, EventArgs e)
        {
            try
            {
                // Without the product license, or without the company's Enquadramento, the form
                // disposes itself and stops before any service call.
                if (!ValidaProduto.LicencaAtivacao.ProdutoImendes)
                {
                    MessageBoxPDV.OpcaoIndisponivel("Imendes");
                    base.Dispose();
                    return;
                }
                if (ConfiguracaoSistema.EmpresaSelecionada?.Enquadramento == null)
                {
                    MessageBoxPDV.Atencao("Por favor, preencha o campo Enquadramento de sua Empresa!", "Cadastro de Empresa", 10, "Sim", "Não", "Cancelar", null);
                    base.Dispose();
                    return;
                }

                // Shows the configured re-check interval, falling back to 15 when the general
                // configuration or its value is null.
                labelDias.Text = string.Format("Configurado para sanear\r\nnovamente após {0} dias", ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImendesDiasVerificar ?? 15);
                
                AjustarDescricaoAcesso();

                if (!ValidarAcesso.ValidarForm(this))
                {
                    return;
                }

                // If the company CNPJ is missing, the configuration screen opens so the user can
                // fill it in.
                if (!ValidarConfiguracao())
                {
                    ExForm.Abrir(new OBTETIX.Configuracao.Telas.FormConfiguracao("Imendes"), this);
                }
                
                // Re-checks after that screen closes. If the CNPJ is still empty, the form closes
                // without analysing; otherwise the first analysis runs.
                if (!ValidarConfiguracao())
                {
                    Close();
                    return;
                }
                else
                {
                    Analisar();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.Fechar();
            }
            finally
            {
                // Runs on success and on failure, so a wait screen opened by Analisar does not
                // stay open after Load ends.
                TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Looks up the access entry by its description and writes the same description back
        /// through Put when an entry is found. Errors are only logged, so access validation still
        /// runs.
        /// </summary>
        private void AjustarDescricaoAcesso()
        {
            try
            {
                Acessos acesso = new Acessos().GetDescricaoAcesso("Administração Imendes");

                if (acesso != null)
                {
                    acesso.DescricaoAcesso = "Administração Imendes";
                    acesso.Put();
                }
            }
            catch (Exception ex) 
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Sends data, handles rejected packages, then rebuilds the analysis list and refreshes
        /// counters and grid. The grid is hidden first, so nothing stale shows while the wait
        /// screen is up.
        /// </summary>
        private void Analisar()
        {
            gridControAnalise.Visible = false;
            TelaEspera.Exibir("Imendes", "Analisando dados para envio...");
            imendes.EnviarImendes();
            // If the user cancelled the wait screen during sending, no analysis is done and the
            // previous list and grid state remain.
            if (TelaEspera.Cancelado)
            {
                return;
            }

            if (imendes.PacotesRejeitados?.Count > 0)
            {
                // Each pass reports how many packages failed. Answering Yes resends only
                // PacotesRejeitados; answering No leaves the loop and the analysis goes ahead with
                // whatever was accepted. The loop also ends once a resend leaves no rejected
                // packages.
                do
                {
                    string plural = imendes.TotalPacotes > 1 ? "s" : "";
                    // Example: 2 rejected of 5 total gives "Ocorreu uma falha ao processar 2 de 5
                    // pacotes". The plural follows TotalPacotes, not the rejected count.
                    string mensagem = string.Format("Ocorreu uma falha ao processar {0} de {1} pacote{2}", imendes.PacotesRejeitados?.Count, imendes.TotalPacotes, plural);
                    TelaEspera.Fechar();
                    
                    if (TelaEspera.Cancelado)
                    {
                        return;
                    }

                    if (MessageBoxPDV.Show($"{mensagem}\nDeseja tentar novamente?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                    {
                        TelaEspera.Exibir("Imendes", "Reiniciando processo de envio...");
                        imendes.EnviarImendes(imendes.PacotesRejeitados);
                    }
                    else
                    {
                        break;
                    }
                }
                while (imendes.PacotesRejeitados?.Count > 0);

                TelaEspera.Fechar();
            }

            // The whole analysis list is replaced, so rows already applied through the grid are
            // recomputed from the service result.
            imendesAnalise = imendes.AnalisarProdutos();
            ContarLinhasAnalise();
            AtualizarListaAnalise();
        }

        /// <summary>
        /// Fills the header counters: pending and total products come from fresh database queries;
        /// analysed and differing counts come from imendesAnalise.
        /// </summary>
        private void ContarLinhasAnalise()
        {
            int totalnaoAnalisados = new ImendesConsultaPDV().ContarPendencias();
            int totalProdutos = new ImendesConsultaPDV().ContarProdutos();
            labelTotalProdutos.Text = $"{totalProdutos}";
            labelTotalnaoanalisados.Text = $"{totalnaoAnalisados}";
            // With a null list the interpolation yields an empty label, and the method returns
            // before the difference count is touched.
            labelProdutosAnalisados.Text = $"{imendesAnalise?.Count}";

            if (imendesAnalise == null)
            {
                return;
            }
            // Counts rows where VerificaDiferente is true. Example: 40 analysed rows with 3
            // differing give "3", which enables the difference label and styles apply-all as
            // selectable. With 0, both are turned off.
            int? Difrenca = imendesAnalise?.Where(n => n.VerificaDiferente()).Count();
            labelDiferencas.Text = $"{Difrenca}";
            if (Difrenca > 0)
            {
                Estilo.BtnSelecionar(ButtonSalvarAlteracoes);
                toolTipImendes.SetToolTip(labelDiferencas, "Clique para ver as diferenças");
                labelDiferencas.Enabled = true;
            }
            else
            {
                Estilo.BtnDesativado(ButtonSalvarAlteracoes);
                toolTipImendes.SetToolTip(labelDiferencas, "Nenhuma diferença");
                labelDiferencas.Enabled = false;
            }
        }

        /// <summary>
        /// The configuration counts as valid only when the selected company has a CNPJ that is
        /// non-empty after ApenasNumero. Any exception while reading it counts as invalid.
        /// </summary>
        private bool ValidarConfiguracao()
        {
            try
            {
                string CnpjEmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero();

                bool Validar = !string.IsNullOrEmpty(CnpjEmpresaSelecionada) ? true : false;

                return Validar;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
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

        private void pictureBoxImendes_Click(object sender, EventArgs e)
        {
            Process.Start("http://grupoimendes.com.br/");
        }

        /// <summary>
        /// Applies the full analysis list to the database, rebinds the grid to it, then refreshes
        /// the filtered view and the counters. Failures are only logged, leaving the grid as it
        /// was.
        /// </summary>
        private void ButtonSalvarAlteracoes_Click(object sender, EventArgs e)
        {
            try
            {
                imendes.AplicarAnaliseBancodeDados(imendesAnalise);
                gridControAnalise.DataSource = imendesAnalise;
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
        /// Reapplied after every DataSource change: hides columns, blocks editing and applies zebra
        /// striping, then places Chamada and Descricao first and appends the "Aplicar" button that
        /// calls IgualarLinhaImendes.
        /// </summary>
        private void FormatarGridAnalise()
        {
            try
            {
                gridViewAnalise.OcultarColunas();
                gridViewAnalise.BloquearEdicao();
                gridViewAnalise.EfeitoZebra();
                // Column indexing by name only runs when the bound list produced columns, so an
                // empty or unbound grid skips it.
                if (gridViewAnalise.Columns?.Count > 0)
                {
                    gridViewAnalise.Columns["Chamada"].VisibleIndex = 1;
                    gridViewAnalise.Columns["Chamada"].Width = 300;
                    gridViewAnalise.Columns["Descricao"].VisibleIndex = 2;
                    gridViewAnalise.Columns["Descricao"].Width = 5000;
                    gridViewAnalise.Columns["Descricao"].Caption = "Descrição";

                    gridControAnalise.AddButton(gridViewAnalise, new EventHandler(IgualarLinhaImendes), DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Aplicar ", 500);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Applies only the focused row and stores the returned row back into imendesAnalise at the
        /// same position. This way the counters and the filtered grid reflect the change without a
        /// full re-analysis.
        /// </summary>
        private void IgualarLinhaImendes(object sender, EventArgs e)
        {
            try
            {
                ImendesAnalise Analise = gridViewAnalise.GetFocusedRow() as ImendesAnalise;
                if (Analise == null)
                {
                    return;
                }
                // The index is taken before the apply call, because the replacement is done by
                // position in the list, not by reference.
                int IndexAtual = imendesAnalise.IndexOf(Analise);
                ImendesAnalise RetornoAtualizado = imendes.AplicarAnaliseBancodeDados(Analise);
                if (IndexAtual <= 0)
                {
                    IndexAtual = 0;
                }

                imendesAnalise[IndexAtual] = RetornoAtualizado;
                ContarLinhasAnalise();
                AtualizarListaAnalise();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Colours every cell of a row by its analysis: rows that differ get dark red and the
        /// larger bold font, others light grey. A row that is not an ImendesAnalise throws on the
        /// cast, and the exception is logged.
        /// </summary>
        private void gridViewProdutosImendes_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                ImendesAnalise analise = (ImendesAnalise)(gridViewAnalise.GetRow(e.RowHandle));
                if (analise != null)
                {
                    if (analise?.VerificaDiferente() == true)
                    {
                        e.Appearance.ForeColor = Estilo.VermelhoEscuro;
                        e.Appearance.Font = _fonteDiferencaEncontrada;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Estilo.CinzaClaro;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void gridViewProdutosImendes_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            int[] Selecionadas = gridViewAnalise.GetSelectedRows();
            foreach (int rowhandel in Selecionadas)
            {
                if (!gridViewAnalise.IsGroupRow(rowhandel))
                {
                    // The detail view is expected to hold two rows. Each column other than
                    // colDescrição compares row 0 with row 1 as text. Example: "10" against "12"
                    // colours the column dark red, while two nulls both become "" and count as
                    // equal.
                    DevExpress.XtraGrid.Views.Grid.GridView gVListDetails2 = (DevExpress.XtraGrid.Views.Grid.GridView)(gridViewAnalise.GetDetailView(e.RowHandle, 0));

                    if (gVListDetails2 != null)
                    {
                        gVListDetails2.BloquearEdicao();
                        gVListDetails2.EfeitoZebra();
                        gVListDetails2.FontePadrao(_fontePadraoDetail);
                        // The description column's caption is blanked, so that column only labels
                        // the two compared rows.
                        gVListDetails2.Columns["Descrição"].Caption = " ";
                        for (int i = 0; i < gVListDetails2.Columns.Count; i++)
                        {
                            if (!gVListDetails2.Columns[i].Name.Equals("colDescrição"))
                            {
                                string cellValue1 = gVListDetails2.GetRowCellValue(0, gVListDetails2.Columns[i])?.ToString() ?? "";
                                string cellValue2 = gVListDetails2.GetRowCellValue(1, gVListDetails2.Columns[i])?.ToString() ?? "";
                                if (cellValue1 != cellValue2)
                                {
                                    gVListDetails2.Columns[i].AppearanceCell.ForeColor = Estilo.VermelhoEscuro;
                                    gVListDetails2.Columns[i].AppearanceCell.BorderColor = Estilo.VermelhoClaro;
                                }
                                else
                                {
                                    gVListDetails2.Columns[i].AppearanceCell.ForeColor = Estilo.CinzaEscuro;
                                    gVListDetails2.Columns[i].AppearanceCell.BorderColor = Estilo.CinzaEscuro;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void linkLabelConfiguracao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // After the configuration screen closes, the CNPJ is re-validated. The form closes if
            // it became empty, and the day label is refreshed because the interval may have
            // changed.
            ExForm.Abrir(new OBTETIX.Configuracao.Telas.FormConfiguracao("Imendes"), this);
            if (!ValidarConfiguracao())
            {
                Close();
            }

            labelDias.Text = string.Format("Configurado para sanear\r\nnovamente após {0} dias", ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImendesDiasVerificar ?? 15);
        }

        private void xtraTabControlCab_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e)
        {
            // Tabs are matched by control name. A loader that leaves its field null, for example
            // when the service returns null, is retried on the next selection.
            if (e.Page.Name.Equals("xtraTabPageHistórico"))
            {
                if (imendesHistoricoAcessos == null)
                {
                    CarregarHistorico();
                }
            }
            else if (e.Page.Name.Equals("xtraTabPageAlterados"))
            {
                if (imendesAlterados == null)
                {
                    CarregarAlterados();
                }
            }
        }

        private void CarregarAlterados()
        {
            try
            {
                // Header labels fall back to empty text, or 0 for the product count, when the
                // result or its header is null.
                imendesAlterados = imendes.Alterados();
                labelCNPJ.Text = imendesAlterados?.Cabecalho?.Cnpj ?? "";
                labelMensagem.Text = imendesAlterados?.Cabecalho?.Mensagem ?? "";
                labelProdRetornado.Text = (imendesAlterados?.Cabecalho?.ProdutosRetornados ?? 0).ToString();
                labelUF.Text = imendesAlterados?.Cabecalho?.Uf ?? "";
                gridControlAlterados.DataSource = imendesAlterados.Produto;
                gridViewAlterados.EfeitoZebra();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void CarregarHistorico()
        {
            try
            {
                // The grids bind to Detalhes and ProdDevolvidos before the null-conditional label
                // reads, so a null result throws here and is only logged.
                imendesHistoricoAcessos = imendes.HistoricoAcesso();

                gridControlDetalhes.DataSource = imendesHistoricoAcessos.Detalhes;

                gridControlProdDevolvidos.DataSource = imendesHistoricoAcessos.ProdDevolvidos;

                labelprimeiraconsulta.Text = imendesHistoricoAcessos?.Resumo?.DataPrimeiroConsumo.ToString();

                labelUltimaConsulta.Text = imendesHistoricoAcessos?.Resumo?.DataUltimoConsumo.ToString();

                labelPendentesInicio.Text = imendesHistoricoAcessos?.Resumo?.ProdutosPendentesDataInicio.ToString();

                labelDevolvidos.Text = imendesHistoricoAcessos?.Resumo?.ProdutosPendentesDevolvidos.ToString();

                labelPendentesean.Text = imendesHistoricoAcessos?.Resumo?.ProdutosPendentesEan.ToString();

                labelInternos.Text = imendesHistoricoAcessos?.Resumo?.ProdutosPendentesInterno.ToString();

                gridViewDetalhes.EfeitoZebra();
                gridViewProdDevolvidos.EfeitoZebra();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Switching the toggle re-filters the existing list without contacting the service.
        /// </summary>
        private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
        {
            AtualizarListaAnalise();
        }

        private void AtualizarListaAnalise()
        {
            try
            {
                // Off ("Apenas Diferença") binds a new list of only the differing rows. On
                // ("Mostrar Tudo") binds the full imendesAnalise.
                if (!toggleSwitchStatusProduto.IsOn)
                {
                    var Lista = imendesAnalise.Where(n => n.VerificaDiferente()).ToList();
                    // An empty filtered list hides the grid and shows the no-difference message in
                    // its place.
                    if (Lista?.Count > 0)
                    {
                        gridControAnalise.DataSource = Lista;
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
                    gridControAnalise.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    gridControAnalise.DataSource = imendesAnalise;
                    FormatarGridAnalise();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Editing, and with it the row's "Aplicar" button, is allowed only on rows that differ. If
        /// no row is focused, the cast result is null and the exception is logged without setting
        /// Cancel.
        /// </summary>
        private void gridViewAnalise_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                var analise = (ImendesAnalise)gridViewAnalise.GetFocusedRow();
                e.Cancel = !analise.VerificaDiferente();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens the difference screen with the full analysis list, not the filtered grid copy.
        /// </summary>
        private void labelDiferencas_Click(object sender, EventArgs e)
        {
            ExForm.Abrir(new FormDiferencas(imendesAnalise), this);
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so Escape closes it even while a child control such
        /// as a grid has focus.
        /// </summary>
        private void FormImendes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Runs the full send-and-analyse cycle again, including the rejected-package prompts.
        /// </summary>
        private void buttonAtualizar_Click(object sender, EventArgs e)
        {
            Analisar();
        }
    }
}
