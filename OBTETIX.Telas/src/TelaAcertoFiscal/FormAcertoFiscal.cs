/*
 * Checks that the Acerto Fiscal product is licensed, that the company has an Enquadramento, that
 * the user has access and that an Imendes CNPJ is configured, then runs the product analysis
 * behind a wait screen and shows the result in a grid. The list in acertoFiscalAnalise is the
 * shared state. Every change to it (loading, applying all rows, applying one row) is followed by
 * ContarLinhasAnalise and AtualizarListaAnalise, which recount the differences and rebind the grid
 * according to the toggle. Grid events colour differing rows and only let rows marked Diferente
 * open an editor.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using OBTETIX.AcertoFiscal;
using OBTETIX.AcertoFiscal.Model;
using OBTETIX.Configuracao;
using OBTETIX.Configuracao.Telas;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.AcertoFiscalModel;
using OBTETIX.Model.Configuracao;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.TelaImendes;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaAcertoFiscal
{
    public partial class FormAcertoFiscal : Form
    {
        private AcertoFiscalControl acertoFiscal;
        /// <summary>
        /// Full analysis result. It is null until Load finishes the analysis, and the grid may be
        /// bound to a filtered copy holding the same item objects.
        /// </summary>
        private List<AcertoFiscalAnalize> acertoFiscalAnalise;
        private Font _fontePadraoDetail = new Font("Arial", 10);
        /// <summary>
        /// One shared font instance applied to every differing cell in RowCellStyle, so no new font
        /// is created per paint.
        /// </summary>
        private Font _fonteDiferencaEncontrada = new Font("Segoe WP", 13F, FontStyle.Bold);
        private Font _PrecoIncorreto = new Font("Arial", 12, FontStyle.Bold);
        public FormAcertoFiscal()
        {
            InitializeComponent();
            // The apply button starts disabled; ContarLinhasAnalise enables it only when at least
            // one difference is found.
            Estilo.Estilo.BtnDesativado(ButtonSalvarAlteracoes);
            acertoFiscal = new AcertoFiscalControl();
            // Loads the database configuration here so ConfiguracaoSistema is filled before Load
            // reads the license, company and CNPJ settings.
            CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();
        }

        private void FormAcertoFiscal_Load(object sender, EventArgs e)
        {
            try
            {
                // Without the license the form is disposed before any analysis or configuration
                // dialog runs.
                if (!LicencaAtivacao.ProdutoAcertoFiscal)
                {
                    MessageBoxPDV.OpcaoIndisponivel("Acerto Fiscal");
                    Dispose();
                    return;
                }

                // The null-conditional means a missing selected company and a missing
                // Enquadramento both stop the form in the same way.
                if (ConfiguracaoSistema.EmpresaSelecionada?.Enquadramento == null)
                {
                    MessageBoxPDV.Atencao("Por favor, preencha o campo Enquadramento de sua Empresa!"
                    , "Cadastro de Empresa", 10, "Sim", "Não", "Cancelar", null);
                    Dispose();
                    return;
                }

                if (!ValidarAcesso.ValidarForm(this))
                    return;

                // If the CNPJ is empty, the configuration form is opened so the user can fill it
                // in. The second check below re-reads it after that dialog and closes the form if
                // it is still empty.
                if (!ValidarConfiguracao())
                    ExForm.Abrir(new FormConfiguracao("Acerto Fiscal"), this);

                if (!ValidarConfiguracao())
                {
                    Close();
                    return;
                }
                // The grid stays hidden until AtualizarListaAnalise decides between the grid and
                // the "nothing found" label.
                gridControAnalise.Visible = false;
                TelaEspera.TelaEspera.Exibir("Acerto Fiscal", "Analisando dados para envio...", true);
                acertoFiscalAnalise = AcertoFiscalControl.AnalisarProdutos(null);
                ContarLinhasAnalise();
                AtualizarListaAnalise();
            }
            catch (Exception ex)
            {
                // The wait screen is closed on every path out of the try, including the early
                // returns, because the finally block also closes it.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Fills the two counters and switches the apply button. For example, 120 analysed items
        /// with 7 marked Diferente show "120" and "7" and enable the button and the clickable
        /// label; 0 differences disable both.
        /// </summary>
        private void ContarLinhasAnalise()
        {
            labelProdutosAnalisados.Text = $"{acertoFiscalAnalise?.Count}";
            // With a null list the total shows as empty text and the differences label keeps its
            // previous text.
            if (acertoFiscalAnalise == null)
                return;
            var diferencasEncontradas = acertoFiscalAnalise?.Where(n => n.Diferente)?.Count();
            labelDiferencas.Text = $"{diferencasEncontradas}";
            if (diferencasEncontradas > 0)
            {
                Estilo.Estilo.BtnSelecionar(ButtonSalvarAlteracoes);
                toolTipImendes.SetToolTip(labelDiferencas, "Clique para ver as diferenças");
                labelDiferencas.Enabled = true;
            }
            else
            {
                Estilo.Estilo.BtnDesativado(ButtonSalvarAlteracoes);
                toolTipImendes.SetToolTip(labelDiferencas, "Nenhuma diferença");
                labelDiferencas.Enabled = false;
            }
        }

        /// <summary>
        /// Counts as configured only when ImendesCnpj is non-empty. Any exception while reading the
        /// settings, such as a null configuration object, is logged and treated as not configured.
        /// </summary>
        private bool ValidarConfiguracao()
        {
            try
            {
                return !string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.ImendesCnpj);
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

        private void pictureBoxAcertoFiscal_Click(object sender, EventArgs e)
        {
            Process.Start("https://acertofiscal.com.br/");
        }

        private void ButtonSalvarAlteracoes_Click(object sender, EventArgs e)
        {
            try
            {
                // Applies the whole list first, then rebinds and recounts, so the grid and
                // counters show the state returned by the apply. AtualizarListaAnalise replaces
                // the DataSource set just below with the toggle's view.
                AcertoFiscalControl.AplicarAnaliseBancodeDados(acertoFiscalAnalise);
                gridControAnalise.DataSource = acertoFiscalAnalise;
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
        /// Hides all columns, then shows only Chamada and Descricao in that order. It runs after
        /// every rebinding, so layout and the per-row button are set up again each time.
        /// </summary>
        private void FormatarGridAnalise()
        {
            try
            {
                gridViewAnalise.OcultarColunas();
                gridViewAnalise.BloquearEdicao();
                gridViewAnalise.EfeitoZebra();
                // Returns when there are no columns, so the named-column lookups below never run
                // on an empty view.
                if (gridViewAnalise.Columns?.Count <= 0)
                    return;

                gridViewAnalise.Columns["Chamada"].VisibleIndex = 1;
                gridViewAnalise.Columns["Chamada"].Width = 300;

                gridViewAnalise.Columns["Descricao"].VisibleIndex = 2;
                gridViewAnalise.Columns["Descricao"].Width = 5000;


                // Adds the per-row "Aplicar" button, whose click applies only the focused row
                // through IgualarLinhaImendes.
                gridControAnalise.AddButton(gridViewAnalise, IgualarLinhaImendes, ButtonPredefines.Glyph, "Aplicar ", 500, null, null);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void IgualarLinhaImendes(object sender, EventArgs e)
        {
            try
            {
                // The focused row may come from the filtered list, but it is the same object as in
                // acertoFiscalAnalise, so IndexOf below finds its place in the full list.
                var produto = gridViewAnalise.GetFocusedRow() as AcertoFiscalAnalize;
                if (produto == null)
                    return;
                var index = acertoFiscalAnalise.IndexOf(produto);
                var produtoAplicado = AcertoFiscalControl.AplicarAnaliseBancodeDados(produto);
                // Stores the object returned by the apply in place of the old one, so the next
                // refresh shows the applied state. An index of -1 would make this throw, and the
                // catch logs it.
                acertoFiscalAnalise[index] = produtoAplicado;
                ContarLinhasAnalise();
                AtualizarListaAnalise();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutosImendes_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Rows marked Diferente are painted dark red and bold, others light gray. A failed
                // cast or a null row is caught and logged, leaving the default look.
                var produto = (AcertoFiscalAnalize)gridViewAnalise.GetRow(e.RowHandle);
                if (produto.Diferente)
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
        /// On expansion, styles the detail view. Row 0 holds the current values and row 1 the old
        /// values. Each column except the description is compared as text, with null read as "".
        /// For example, "10" against "12" turns that whole column dark red, while equal values keep
        /// it dark gray.
        /// </summary>
        private void gridViewProdutosImendes_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            var focusedHandle = gridViewAnalise.FocusedRowHandle;
            foreach (var rowHandle in gridViewAnalise.GetSelectedRows())
            {
                if (!gridViewAnalise.IsGroupRow(rowHandle))
                {
                    // Reads the detail of the expanded row (e.RowHandle, relation 0), not of the
                    // selected row being iterated.
                    var detailView = (GridView)gridViewAnalise.GetDetailView(e.RowHandle, 0);
                    if (detailView != null)
                    {
                        detailView.BloquearEdicao();
                        detailView.EfeitoZebra();
                        detailView.FontePadrao(_fontePadraoDetail);
                        detailView.Columns["Descrição"].Caption = " ";
                        for (int i = 0; i < detailView.Columns.Count; i++)
                        {
                            if (!detailView.Columns[i].Name.Equals("colDescrição"))
                            {
                                var valorAtual = detailView.GetRowCellValue(0, detailView.Columns[i])?.ToString() ?? "";
                                var valorAntigo = detailView.GetRowCellValue(1, detailView.Columns[i])?.ToString() ?? "";
                                if (valorAtual != valorAntigo)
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
                }
            }
        }

        private void linkLabelConfiguracao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reopens configuration and closes this form if the CNPJ is still empty afterwards.
            ExForm.Abrir(new FormConfiguracao("Acerto Fiscal"), this);
            if (!ValidarConfiguracao())
                Close();
        }

        private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
        {
            AtualizarListaAnalise();
        }

        /// <summary>
        /// With the toggle off, only rows marked Diferente are bound, and an empty result hides the
        /// grid and shows "Nenhuma diferença encontrada". With it on, the full list is bound.
        /// Formatting is reapplied after each binding.
        /// </summary>
        private void AtualizarListaAnalise()
        {
            try
            {
                if (!toggleSwitchStatusProduto.IsOn)
                {
                    var aida = acertoFiscalAnalise.Where(n => n.Diferente)?.ToList();

                    if (aida?.Count > 0)
                    {
                        gridControAnalise.DataSource = aida;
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
                    gridControAnalise.DataSource = acertoFiscalAnalise;
                    FormatarGridAnalise();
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
                var produto = (AcertoFiscalAnalize)gridViewAnalise.GetFocusedRow();
                // Editing is cancelled for rows that have no difference, so only rows marked
                // Diferente can open an editor.
                e.Cancel = !produto.Diferente;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelDiferencas_Click(object sender, EventArgs e)
        {
            // Passes the full list, not the grid's filtered view, to the differences form.
            ExForm.Abrir(new FormDiferencas(acertoFiscalAnalise), this);
        }

        private void FormAcertoFiscal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so Escape closes it even when a child control has
                // focus.
                if (e.KeyCode.Equals(Keys.Escape))
                {
                    Close();
                }
            }
            catch (Exception exception)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
