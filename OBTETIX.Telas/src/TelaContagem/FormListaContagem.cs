/*
 * Lists Contagem records in a grid, filtered by a creation date range, an identifier, a
 * description fragment and a status chosen from the legend labels, and prints detailed reports for
 * the selected rows. The constructor sets default dates and runs Consultar. The Filtrar button,
 * F3, every legend click and the closing of a FormContagem dialog all rerun it. Consultar builds
 * Dapper parameters from the controls and from _statusConsultar, which only the legend handlers
 * set, then replaces _contagens and the grid source. Printing reloads each selected row as a
 * ContagemCompleta, sorts its items and passes the list to NotaListaContagemDetalhada.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.ImpressaoContagem;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelContagem;
using OBTETIX.Model.ModelNoBD.ContagemNoDB;
using OBTETIX.SharedModel.Contagem.Enum;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaContagem
{
    public partial class FormListaContagem : Form
    {
        /// <summary>
        /// Status filter that Consultar reads. Null or empty adds no status parameter. "Abertas",
        /// "EmConferencia" and "Finalizadas" each add one boolean flag, and any other value adds
        /// nothing.
        /// </summary>
        private string _statusConsultar;
        /// <summary>
        /// Result of the last successful query and the grid's data source. It is null until a query
        /// returns, and printing returns early while it is null or empty.
        /// </summary>
        private List<Contagem> _contagens;
        /// <summary>
        /// The default range runs from one month ago to today, both at midnight: on 15 March the
        /// start is 15 February. The end date cannot pass today. The first query runs here, before
        /// the Load handler validates access.
        /// </summary>
        public FormListaContagem()
        {
            InitializeComponent();
            Estilo.Estilo.BtnDesativado(this.buttonImprimir);
            DateEditInicio.EditValue = DateTime.Now.Date.AddMonths(-1);
            this.DateEditInicio.Focus();
            DateEditFim.Properties.MaxValue = DateTime.Now.Date;
            DateEditFim.EditValue = DateTime.Now.Date;
            Estilo.Estilo.BtnDesativado(this.buttonImprimir);
            AcertarBordaLabel(labelLegendaTodas);
            Consultar();
        }

        /// <summary>
        /// Each filter is added only when set, so a blank date box leaves that bound open and an
        /// identifier of 0 means no identifier filter. On any exception the error is logged, the
        /// wait screen is closed and the grid keeps its previous contents.
        /// </summary>
        private void Consultar()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Buscando ...");

                var parametros = new Dapper.DynamicParameters();

                if (!string.IsNullOrEmpty(DateEditInicio.Text))
                    parametros.Add("@DataInicio", DateEditInicio.DateTime);

                if (!string.IsNullOrEmpty(DateEditFim.Text))
                    parametros.Add("@DataFim", DateEditFim.DateTime);

                if (TextBoxNumIdentificacao.Value > 0)
                    parametros.Add("@Identificador", TextBoxNumIdentificacao.Value);

                // The text is trimmed and wrapped in % for a substring match, e.g. " caixa "
                // becomes "%caixa%". The check runs on the untrimmed text, so whitespace-only
                // input becomes "%%".
                if (!string.IsNullOrEmpty(textBoxDescricao.Text))
                    parametros.Add("@Descricao", $"%{textBoxDescricao.Text.Trim()}%");

                if (!string.IsNullOrEmpty(_statusConsultar))
                {
                    switch (_statusConsultar)
                    {
                        case "Abertas":
                            parametros.Add("@Abertas", true);
                            break;
                        case "EmConferencia":
                            parametros.Add("@EmConferencia", true);
                            break;
                        case "Finalizadas":
                            parametros.Add("@Finalizadas", true);
                            break;
                    }
                }

                _contagens = new Contagem().GetParam(parametros);

                // False when the result is null or empty; in both cases the grid is hidden and the
                // "nothing found" label, which shares the panel, shows instead.
                if (_contagens?.Count > 0)
                {
                    gridControlContagem.DataSource = _contagens;
                    gridControlContagem.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    FormatarGrid();
                    labelQuantidadeListada.Text = $"{_contagens.Count}";
                }
                else
                {
                    gridControlContagem.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelQuantidadeListada.Text = "0";
                }

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Column keys must match Contagem property names. A missing key throws, is logged, and
        /// leaves the remaining captions, widths and formats unapplied.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                ExGrid.OcultarColunas(gridViewContagem);
                ExGrid.EfeitoZebra(gridViewContagem);
                ExGrid.BloquearEdicao(gridViewContagem);
                gridViewContagem.Columns["Identificador"].VisibleIndex = 1;
                gridViewContagem.Columns["Descricao"].VisibleIndex = 2;
                gridViewContagem.Columns["DataInicio"].VisibleIndex = 3;
                gridViewContagem.Columns["DataFim"].VisibleIndex = 4;
                gridViewContagem.Columns["Status"].VisibleIndex = 6;
                gridViewContagem.Columns["Identificador"].Caption = "Número";
                gridViewContagem.Columns["Descricao"].Caption = "Descrição";
                gridViewContagem.Columns["DataInicio"].Caption = "Início";
                gridViewContagem.Columns["DataFim"].Caption = "Fim";
                gridViewContagem.Columns["Identificador"].Width = 30;
                gridViewContagem.Columns["Descricao"].Width = 150;
                gridViewContagem.Columns["DataInicio"].Width = 75;
                gridViewContagem.Columns["DataFim"].Width = 75;
                gridViewContagem.Columns["Status"].Width = 80;
                // Both date columns show day/month/year with a 24-hour time, e.g. 05/03/2024
                // 14:30.
                gridViewContagem.Columns["DataInicio"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridViewContagem.Columns["DataInicio"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                gridViewContagem.Columns["DataFim"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridViewContagem.Columns["DataFim"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        #region Eventos

        /// <summary>
        /// The dialog is modal, and the list is requeried after it closes whatever the user did in
        /// it.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            var tela = new FormContagem();
            tela.ShowDialog();
            Consultar();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Single clicks return at once, so only a double click opens the focused row for editing,
        /// followed by a requery.
        /// </summary>
        private void gridViewContagem_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks != 2)
                    return;

                var contagemSelecionada = (Contagem)gridViewContagem.GetFocusedRow();
                if (contagemSelecionada != null)
                {
                    var tela = new FormContagem(contagemSelecionada);
                    // The new dialog is skipped when it is already disposed right after
                    // construction.
                    if (tela.IsDisposed)
                        return;

                    tela.ShowDialog();
                    Consultar();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Access validation runs on Load, after the constructor's first query.
        /// </summary>
        private void FormListaContagem_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        /// <summary>
        /// Each legend handler stores its status key, moves the highlight border to its own label
        /// and requeries at once.
        /// </summary>
        private void labelLegendaAbertas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Abertas";
            AcertarBordaLabel(labelLegendaAbertas);
            Consultar();
        }

        private void labelLegendaFinalizadas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Finalizadas";
            AcertarBordaLabel(labelLegendaFinalizadas);
            Consultar();
        }

        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            // An empty key removes the status filter, so every status is listed.
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            Consultar();
        }

        private void labelLegendaConferencia_Click(object sender, EventArgs e)
        {
            _statusConsultar = "EmConferencia";
            AcertarBordaLabel(labelLegendaConferencia);
            Consultar();
        }

        /// <summary>
        /// Clears the border on all four legend labels and then sets it on the one passed in, so
        /// only one label is bordered at a time.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            labelLegendaAbertas.BorderStyle = BorderStyle.None;
            labelLegendaConferencia.BorderStyle = BorderStyle.None;
            labelLegendaTodas.BorderStyle = BorderStyle.None;
            labelLegendaFinalizadas.BorderStyle = BorderStyle.None;

            label.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Caps the start date at the chosen end date so the picker cannot select a start after it.
        /// A start already later than the end is left unchanged.
        /// </summary>
        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        /// <summary>
        /// Runs for every cell drawn. Colours match the legend labels: green for Aberta, orange for
        /// EmConferencia, gray for Finalizada. Other statuses keep the default colour. A null or
        /// non-Contagem row throws inside the try and is only logged.
        /// </summary>
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                var dado = (Contagem)gridViewContagem.GetRow(e.RowHandle);
                if (dado.Status == StatusContagem.Aberta)
                    e.Appearance.ForeColor = System.Drawing.Color.Green;
                else if (dado.Status == StatusContagem.EmConferencia)
                    e.Appearance.ForeColor = System.Drawing.Color.Orange;
                else if (dado.Status == StatusContagem.Finalizada)
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            EstilizarBotoes();
        }

        /// <summary>
        /// The print button is only restyled here, not disabled, so buttonImprimir_Click repeats
        /// the selection check itself.
        /// </summary>
        private void EstilizarBotoes()
        {
            try
            {
                if (gridViewContagem.SelectedRowsCount > 0)
                {
                    Estilo.Estilo.BtnAzulEscuro(this.buttonImprimir);
                    buttonImprimir.Text = "Imprimir";
                    toolTip2.SetToolTip(buttonImprimir, "Use o comando Ctrl+P para imprimir o relatório");
                }
                else
                {
                    Estilo.Estilo.BtnDesativado(this.buttonImprimir);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Each check
        /// runs independently.
        /// </summary>
        private void FormListaContagem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();

            if (e.KeyCode.Equals(Keys.F3))
                ButtonFiltrar_Click(sender, e);

            if (e.Alt && e.KeyCode == Keys.N)
                buttonNovo_Click(sender, e);

            if (e.Control && e.KeyCode == Keys.P)
                buttonImprimir_Click(sender, e);
        }

        /// <summary>
        /// Returns quietly when there are no results, no selected rows, or the user cancels the
        /// sort dialog (empty result).
        /// </summary>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(_contagens?.Count > 0)) return;
                if (gridViewContagem.SelectedRowsCount <= 0) return;
                var ordenarPor = new[] { "Ordenar por código", "Ordenar por descrição" };

                string result = MessageBoxPDV.Escolha("Escolha o tipo de ordenação", "Cancelar", ordenarPor,
                    MessageBoxIcon.Question);

                if (string.IsNullOrEmpty(result)) return;

                TelaEspera.TelaEspera.Exibir("Imprimindo...");
                // Row handles come from the checkbox multi-select. Each one is mapped back to its
                // Contagem, and the full record is loaded by IdContagem.
                var linhasSelecionadas = gridViewContagem.GetSelectedRows();

                List<ContagemCompleta> listaResultado = new List<ContagemCompleta>();

                foreach (var linhaSelecionada in linhasSelecionadas)
                {
                    var resumoSelecionado = (Contagem)gridViewContagem.GetRow(linhaSelecionada);
                    var resultadoDb =
                        new ContagemCompleta().Getimpressao(resumoSelecionado.IdContagem);

                    #region Ordenação
                    // All three branches sort the items and set ExibirQuantidadeAnterior true only
                    // when the count is Finalizada. They differ only in the sort key:
                    // CodigoChamada here, Descricao otherwise.
                    if ("Ordenar por código".Equals(result))
                    {
                        resultadoDb.ItensView = resultadoDb.ItensView
                            .OrderBy(x => x.CodigoChamada)
                            .ToList();

                        if (resultadoDb.Contagem.Status != StatusContagem.Finalizada)
                            resultadoDb.ItensView.ForEach(x => x.ExibirQuantidadeAnterior = false);
                        else
                            resultadoDb.ItensView.ForEach(x => x.ExibirQuantidadeAnterior = true);

                        listaResultado.Add(resultadoDb);

                    }
                    else if ("Ordenar por descrição".Equals(result))
                    {
                        resultadoDb.ItensView = resultadoDb.ItensView
                            .OrderBy(x => x.Descricao)
                            .ToList();

                        if (resultadoDb.Contagem.Status != StatusContagem.Finalizada)
                            resultadoDb.ItensView.ForEach(x => x.ExibirQuantidadeAnterior = false);
                        else
                            resultadoDb.ItensView.ForEach(x => x.ExibirQuantidadeAnterior = true);

                        listaResultado.Add(resultadoDb);
                    }
                    else
                    {
                        // A choice matching neither label falls back to sorting by description and
                        // logs a warning.
                        LogPdv.Instance.Warn(
                            "Tipo de ordenação na lista de contagem não combinou conforme esperado, foi definido a ordenação por descrição por padrão.");

                        resultadoDb.ItensView = resultadoDb.ItensView
                            .OrderBy(x => x.Descricao)
                            .ToList();

                        if (resultadoDb.Contagem.Status != StatusContagem.Finalizada)
                            resultadoDb.ItensView.ForEach(x => x.ExibirQuantidadeAnterior = false);
                        else
                            resultadoDb.ItensView.ForEach(x => x.ExibirQuantidadeAnterior = true);

                        listaResultado.Add(resultadoDb);
                    }
                    #endregion
                }
                // The wait screen is closed before the preview or print starts.
                TelaEspera.TelaEspera.Fechar();
                var notaResumo = new NotaListaContagemDetalhada(listaResultado);

                // Visualizar picks an on-screen preview; otherwise the report goes to the printer
                // named in the system configuration, and ControleImpressao reports a failure with
                // the given message.
                if (notaResumo.Visualizar)
                {
                    notaResumo.Preview();
                }
                else
                {
                    ControleImpressao.Imprimir(this, "Falha ao imprimir relatório contagem",
                        () => { notaResumo.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion
    }
}
