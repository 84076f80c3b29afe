/*
 * Lists gift vouchers filtered by period, register, company, value and status, shows one voucher's
 * details, and lets the user reprint, void (inutilizar) or refund (estornar) them. Every search
 * goes through Pesquisar, which builds Dapper parameters from the filter controls and from the
 * shared fields _statusConsultar, tipoValor, empresaSelecionada and _caixaselecionado;
 * FormatarLista then binds the result to the grid. Grid selection drives
 * ValidarLinhasSelecionadas, which restyles the action buttons, and a double click loads the
 * details tab through GerarDetalhes. Actions work on the checked rows on the list tab, or on
 * _valeSelecionado on the details tab, save with Put or Post, and then search again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.Informativas.EncerramentoCaixa;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;

namespace OBTETIX.Telas.Informativas.Especiais
{
    public partial class TelaValePresente : Form
    {
        /// <summary>
        /// Result of the last search or code lookup and the grid's data source; it is replaced, not
        /// merged, on every search.
        /// </summary>
        private List<VendasValePresente> _listaVales;
        /// <summary>
        /// Rebuilt from the grid's checked rows by GerarListaSelecionada each time it is needed; on
        /// the details tab the void action replaces it with a one-item list holding
        /// _valeSelecionado.
        /// </summary>
        private List<VendasValePresente> _listaValesSelecionados;
        private CaixaSelecionado _caixaselecionado;
        /// <summary>
        /// Status filter as a text key: "Ativas", "Descartados", "Utilizadas", "Estornados", or
        /// empty for all statuses. Pesquisar maps each known key to a boolean query parameter.
        /// </summary>
        private string _statusConsultar;
        /// <summary>
        /// Voucher shown on the details tab. GerarDetalhes replaces it with a fresh copy from the
        /// database, and reprint, void and refund use it while that tab is selected.
        /// </summary>
        private VendasValePresente _valeSelecionado;

        /// <summary>
        /// Used when the screen is opened without a register; Load then sets the default 30-day
        /// period and the "Ativas" status.
        /// </summary>
        public TelaValePresente()
        {
            InitializeComponent();
            // All three action buttons start in the disabled style, because nothing is selected
            // yet; ValidarLinhasSelecionadas and GerarDetalhes restyle them later.
            Estilo.Estilo.BtnDesativado(buttonInutilizar);
            Estilo.Estilo.BtnDesativado(buttonReimprimir);
            Estilo.Estilo.BtnDesativado(buttonEstornar);
        }

        private string tipoValor;
        private EmpresaSelecionada empresaSelecionada;

        /// <summary>
        /// Opens the list already scoped to one register and status. It runs a search at once,
        /// before Load runs; Load searches again if ValidarForm passes.
        /// </summary>
        public TelaValePresente(CaixaSelecionado caixaselecionado, string status)
        {
            InitializeComponent();
            Estilo.Estilo.BtnDesativado(buttonInutilizar);
            Estilo.Estilo.BtnDesativado(buttonReimprimir);
            Estilo.Estilo.BtnDesativado(buttonEstornar);
            _caixaselecionado = caixaselecionado;
            _statusConsultar = status;

            switch (_statusConsultar)
            {
                case "Ativas":
                    AcertarBordaLabel(labelLegendaNormal);
                    break;
                case "Estornados":
                    AcertarBordaLabel(labelEstornados);
                    break;
                case "Todos":
                    _statusConsultar = string.Empty;
                    AcertarBordaLabel(labelLegendaTodas);
                    break;
            }

            // The period starts at the register's opening date. Load leaves this start date alone
            // because _caixaselecionado is not null.
            TextBoxDataInicio.DateTime = _caixaselecionado.caixa.DataAbertura;
            TextBoxCaixa.Text = $"{_caixaselecionado.caixa.NumeroCaixa} - {_caixaselecionado.caixa.DataAbertura:dd/MM/yyyy}";
            toolTip1.SetToolTip(TextBoxCaixa, "Operador:" + _caixaselecionado.pessoa.RazaoSocial);
            // Switches the search button to its remove image, so the next click on it clears the
            // register filter (see ButtonPesquisarCaixa_Click).
            Estilo.Estilo.BtnImageRemover(ButtonPesquisarCaixa, false);
            Pesquisar();
        }

        private void TextBoxDataInicio_EditValueChanged(object sender, EventArgs e)
        {
            // Caps the start date at the end date chosen at the moment the start changes; a later
            // change of the end date does not update this cap.
            TextBoxDataInicio.Properties.MaxValue = TextBoxDataFim.DateTime;
        }

        /// <summary>
        /// Without the Pro licence the form disposes itself during Load and loads nothing. The
        /// default period is the last 30 days up to today, or from the opening of the register
        /// passed in, and the end date cannot be later than today. The company selector appears
        /// only when more than one company exists.
        /// </summary>
        private void TelaHistoricoAuditoria_Load(object sender, EventArgs e)
        {
            if (!LicencaAtivacao.ProdutoPro)
            {
                MessageBoxPDV.OpcaoIndisponivel("Vale Presente");
                Dispose();
                return;
            }

            // Default comparison is equality; buttonTipoValor_Click cycles it. The constructor's
            // first search ran before this line, with tipoValor still null.
            tipoValor = "IgualA";
            // With no register given, the period starts 30 days ago. Example: opened on the 31st,
            // the start is the 1st of the same month at the current time, which Pesquisar
            // truncates to the date.
            if (_caixaselecionado == null) TextBoxDataInicio.EditValue = DateTime.Now.AddDays(-30);
            TextBoxDataFim.Properties.MaxValue = DateTime.Now.Date;
            TextBoxDataFim.EditValue = DateTime.Now.Date;
            empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;
            textBoxEmpresaSelecioada.Text = empresaSelecionada.Filial + " - " + empresaSelecionada.Razao;
            Estilo.Estilo.BtnImageRemover(buttonSelecionarEmpresa, false);
            // The company picker is hidden when only one company exists, so in that case the
            // filter always stays on the configured company.
            var count = new Empresa().Count();
            buttonSelecionarEmpresa.Visible = count > 1;

            // Only the parameterless path needs a default status; the register constructor has
            // already set one.
            if (_caixaselecionado == null)
            {
                _statusConsultar = "Ativas";
                AcertarBordaLabel(labelLegendaNormal);
            }

            // The search runs only when the user may use this form. Without access the grid stays
            // empty, but the form is not closed here.
            if (ValidarAcesso.ValidarForm(this))
            {
                Pesquisar();
            }
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        /// A non-empty code box takes priority over all other filters: BuscarPorCodigo looks up
        /// that single voucher and ignores the period, value, company and register. A code of only
        /// spaces passes this check, but BuscarPorCodigo then returns without searching, so the
        /// grid keeps its previous rows.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Carregando...");

                if (!string.IsNullOrEmpty(textBoxCodigo.Text))
                {
                    BuscarPorCodigo();
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }

                // Each filter adds a parameter only when it has a value; a missing parameter
                // leaves that condition out of the query.
                var parametros = new DynamicParameters();

                if (!string.IsNullOrEmpty(TextBoxDataInicio.Text))
                {
                    // Both dates are cut to midnight with .Date, so the time part of the editors
                    // is never sent.
                    parametros.Add("@DataInicio", TextBoxDataInicio.DateTime.Date);
                }

                if (!string.IsNullOrEmpty(TextBoxDataFim.Text))
                {
                    parametros.Add("@DataFim", TextBoxDataFim.DateTime.Date);
                }

                // Zero means no value filter. Example: 25.00 with the button on "Maior" adds
                // MaiorQue = true and @Valor = 25.00.
                if (numericUpDownValor.Value > 0)
                {
                    parametros.Add(tipoValor, true);
                    parametros.Add("@Valor", numericUpDownValor.Value);
                }

                if (empresaSelecionada != null)
                {
                    parametros.Add("@idEmpresa", empresaSelecionada.IdEmpresa);
                }

                if (!string.IsNullOrEmpty(_statusConsultar))
                {
                    switch (_statusConsultar)
                    {
                        case "Ativas":
                            parametros.Add("@Ativas", true);
                            break;
                        case "Descartados":
                            parametros.Add("@Descartados", true);
                            break;
                        case "Utilizadas":
                            parametros.Add("@Utilizadas", true);
                            break;
                        case "Estornados":
                            parametros.Add("@Estornados", true);
                            break;
                    }
                }

                if (_caixaselecionado != null)
                {
                    parametros.Add("@IdCaixa", _caixaselecionado.caixa.idCaixa);
                }

                // Any exception is only logged. The wait screen is closed in the catch block too,
                // as in the action handlers.
                _listaVales = new VendasValePresente().GetParam(parametros);
                // FormatarLista also handles a null or empty result by showing the "nothing found"
                // label.
                FormatarLista();
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Switches between the grid and labelNadaEncontrado, which share the same panel. Example:
        /// 3 vouchers bind the grid and show "3" in LabelQtd; 0 or null hides the grid and the
        /// counter.
        /// </summary>
        private void FormatarLista()
        {
            try
            {
                if (_listaVales?.Count > 0)
                {
                    GridControlLista.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    GridControlLista.DataSource = _listaVales;
                    LabelQtd.Text = $"{_listaVales.Count}";
                    LabelQtd.Visible = true;

                    FormatarGrid();
                }
                else
                {
                    GridControlLista.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    LabelQtd.Visible = false;
                    LabelQtd.Text = "0";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs after every non-empty bind, because the grid builds its columns from
        /// VendasValePresente and these settings must be applied again.
        /// </summary>
        private void FormatarGrid()
        {
            ExGrid.OcultarColunas(GridViewLista);
            ExGrid.BloquearEdicao(GridViewLista);

            GridViewLista.Columns["CodigoImpressao"].VisibleIndex = 1;
            GridViewLista.Columns["DataHora"].VisibleIndex = 2;
            GridViewLista.Columns["Descricao"].VisibleIndex = 3;
            GridViewLista.Columns["Valor"].VisibleIndex = 4;

            // These assignments override the four above, so the final order is Código, Valor,
            // Descrição, Data.
            GridViewLista.Columns["CodigoImpressao"].VisibleIndex = 1;
            GridViewLista.Columns["Valor"].VisibleIndex = 2;
            GridViewLista.Columns["Descricao"].VisibleIndex = 3;
            GridViewLista.Columns["DataHora"].VisibleIndex = 4;

            Font font = new Font("Arial", 12);
            GridViewLista.Columns["CodigoImpressao"].AppearanceCell.Font = font;
            GridViewLista.Columns["Valor"].AppearanceCell.Font = font;
            GridViewLista.Columns["Descricao"].AppearanceCell.Font = font;
            GridViewLista.Columns["DataHora"].AppearanceCell.Font = font;

            GridViewLista.Columns["CodigoImpressao"].Caption = "Código";
            GridViewLista.Columns["Valor"].Caption = "Valor";
            GridViewLista.Columns["Descricao"].Caption = "Descrição";
            GridViewLista.Columns["DataHora"].Caption = "Data";

            GridViewLista.Columns["Descricao"].Width = 300;
            GridViewLista.Columns["Valor"].Width = 100;

            // Reopens editing for the description column after BloquearEdicao; the edits are saved
            // by GridViewLista_CellValueChanged.
            GridViewLista.Columns["Descricao"].OptionsColumn.AllowEdit = true;
        }

        /// <summary>
        /// Colors each row by status, checked in this order: inactive (orange), then used (blue),
        /// then refunded (red), else green. A voucher that is both inactive and used is shown
        /// orange. The blue and red match the legend labels.
        /// </summary>
        private void GridViewHistorico_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var row = GridViewLista.GetRow(e.RowHandle) as VendasValePresente;
            if (row == null) return;
            // Estornado is nullable, so a null value counts as not refunded.
            var estornado = row.Estornado.GetValueOrDefault();
            if (row.Inativo)
            {
                e.Appearance.ForeColor = Color.Orange;
            }
            else if (row.Usado)
            {
                e.Appearance.ForeColor = Color.FromArgb(52, 152, 219);
            }
            else if (estornado)
            {
                e.Appearance.ForeColor = Color.FromArgb(192, 63, 66);
            }
            else
            {
                e.Appearance.ForeColor = Color.Green;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus. Escape on
        /// the details tab returns to the list, which also hides the details tab through
        /// SelectedPageChanged. Escape on the list closes the form.
        /// </summary>
        private void TelaHistoricoAuditoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (xtraTabControlInfo.SelectedTabPageIndex == 1) xtraTabControlInfo.SelectedTabPageIndex = 0;
                else Close();
            }

            if (e.KeyCode == Keys.F3)
            {
                Pesquisar();
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Each legend label sets one status key, marks itself and searches again with the other
        /// filters unchanged.
        /// </summary>
        private void labelLegendaNormal_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Ativas";
            AcertarBordaLabel(labelLegendaNormal);
            Pesquisar();
        }

        private void labelLegendaCancelada_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Descartados";
            AcertarBordaLabel(labelLegendaCancelada);
            Pesquisar();
        }

        private void labelLegendaUtilizadas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Utilizadas";
            AcertarBordaLabel(labelLegendaUtilizadas);
            Pesquisar();
        }

        private void labelEstornados_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Estornados";
            AcertarBordaLabel(labelEstornados);
            Pesquisar();
        }

        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            Pesquisar();
        }

        /// <summary>
        /// Clears the border of all five legend labels and then marks the given one, so only one
        /// label shows a border at a time.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            labelLegendaNormal.BorderStyle = BorderStyle.None;
            labelLegendaCancelada.BorderStyle = BorderStyle.None;
            labelLegendaUtilizadas.BorderStyle = BorderStyle.None;
            labelLegendaTodas.BorderStyle = BorderStyle.None;
            labelEstornados.BorderStyle = BorderStyle.None;
            label.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Voids the checked rows on the list tab, or the open voucher on the details tab. On the
        /// details tab the check passes even with no rows checked, because the target is
        /// _valeSelecionado.
        /// </summary>
        private void buttonDescartar_Click(object sender, EventArgs e)
        {
            try
            {
                if (GridViewLista.GetSelectedRows().Length != 0 || xtraTabControlInfo.SelectedTabPageIndex == 1)
                {

                    var descricao = "Deseja realmente inutilizar este vale presente?";
                    if (xtraTabControlInfo.SelectedTabPageIndex == 0)
                    {
                        GerarListaSelecionada();
                        // The prompt counts the checked rows. Example: 3 checked gives "Deseja
                        // realmente inutilizar 3 vales presente?".
                        if (GridViewLista.GetSelectedRows().Length > 1)
                        {
                            descricao = $"Deseja realmente inutilizar {GridViewLista.GetSelectedRows().Length} vales presente?";
                        }
                    }
                    else
                    {
                        _listaValesSelecionados = new List<VendasValePresente>
                        {
                            _valeSelecionado
                        };
                    }

                    if (MessageBoxPDV.Pergunta(descricao) != DialogResult.Yes) return;

                    if (_listaValesSelecionados?.Count > 0)
                    {

                        // Text recorded with the access check: the voucher's print code for one
                        // item, otherwise the item count, such as "4 vales troca".
                        var descricaoLog = $"{_listaValesSelecionados?.Count} vales troca";
                        if (_listaValesSelecionados?.Count == 1)
                        {
                            descricaoLog = $"Vale troca {_listaValesSelecionados.FirstOrDefault().CodigoImpressao}";
                        }


                        // All items are voided only after this permission check for the whole
                        // batch passes; it is not repeated per item.
                        if (ValidarAcesso.ValidarFuncao("ADM-LISTA-VALES-PRESENTE-DESCARTAR",
                            descricaoLog))
                        {
                            TelaEspera.TelaEspera.Exibir();
                            TelaEspera.TelaEspera.DefinirMensagem("Inutilizando...");
                            var count = 1;
                            foreach (var item in _listaValesSelecionados)
                            {
                                // Voiding marks the voucher inactive and stamps DataHoraUsado, the
                                // same field that GerarDetalhes shows as the void date.
                                item.Inativo = true;
                                item.DataHoraUsado = DateTime.Now;
                                // The wait message shows progress. Example: the second of three
                                // items shows "Inutilizando...2/3".
                                TelaEspera.TelaEspera.DefinirMensagem($"Inutilizando...{count}/{_listaValesSelecionados.Count}");
                                // Each voucher is saved on its own. If one Put throws, the
                                // vouchers saved before it stay voided, and the catch closes the
                                // wait screen and logs the error.
                                item.Put();
                                count++;
                            }
                            TelaEspera.TelaEspera.Fechar();

                            // Reloads the details before the new search, so the open tab shows the
                            // new state and restyles the buttons.
                            if (xtraTabControlInfo.SelectedTabPageIndex == 1) GerarDetalhes();

                            Pesquisar();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridViewLista_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ValidarLinhasSelecionadas();
        }

        /// <summary>
        /// Restyles the action buttons for the checked rows. Reprint applies to any selection. Void
        /// applies only when no checked voucher is inactive, used or refunded. Refund applies only
        /// to exactly one such clean voucher. Example: two active rows enable reprint and void but
        /// not refund.
        /// </summary>
        private void ValidarLinhasSelecionadas()
        {
            try
            {
                if (GridViewLista.GetSelectedRows().Length != 0)
                {
                    GerarListaSelecionada();
                    if (_listaValesSelecionados?.Count > 0)
                    {
                        Estilo.Estilo.BtnSelecionar(buttonReimprimir);

                        var list = _listaValesSelecionados.Any(n => n.Inativo
                                                                    || n.Usado
                                                                    || n.Estornado.GetValueOrDefault());
                        if (list)
                        {
                            Estilo.Estilo.BtnDesativado(buttonInutilizar);
                        }
                        else
                        {
                            Estilo.Estilo.BtnLaranjaClaro(buttonInutilizar);
                        }
                    }

                    if (_listaValesSelecionados?.Count == 1)
                    {
                        var i = _listaValesSelecionados.FirstOrDefault();
                        var estornado = i.Estornado.GetValueOrDefault();
                        if (!estornado && !i.Inativo && !i.Usado)
                        {
                            Estilo.Estilo.BtnCancelar(buttonEstornar);
                        }
                        else
                        {
                            Estilo.Estilo.BtnDesativado(buttonEstornar);
                        }
                    }
                    else
                    {
                        // More than one checked row: refund works on a single voucher, so it is
                        // styled as disabled.
                        Estilo.Estilo.BtnDesativado(buttonEstornar);
                    }
                }
                else
                {
                    Estilo.Estilo.BtnDesativado(buttonReimprimir);
                    Estilo.Estilo.BtnDesativado(buttonInutilizar);
                    Estilo.Estilo.BtnDesativado(buttonEstornar);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Starts a new list each call and adds the rows in GetSelectedRows order. The cast uses
        /// as, so a row that is not a VendasValePresente is added as null.
        /// </summary>
        private void GerarListaSelecionada()
        {
            try
            {
                _listaValesSelecionados = new List<VendasValePresente>();
                foreach (var i in GridViewLista.GetSelectedRows())
                {
                    var row = GridViewLista.GetRow(i) as VendasValePresente;
                    _listaValesSelecionados.Add(row);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// On the list tab it prints one receipt per checked voucher, each inside
        /// ControleImpressao.Imprimir with its failure message; on the details tab it prints only
        /// _valeSelecionado. Both use the printer name from ConfiguracaoSistema.
        /// </summary>
        private void buttonReimprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (xtraTabControlInfo.SelectedTabPageIndex == 0)
                {
                    if (GridViewLista.GetSelectedRows().Length != 0)
                    {
                        GerarListaSelecionada();
                        if (_listaValesSelecionados?.Count > 0)
                        {
                            TelaEspera.TelaEspera.Exibir();
                            var count = 1;
                            foreach (var vale in _listaValesSelecionados)
                            {
                                // Example progress for three vouchers: "Imprimindo...1/3", then
                                // 2/3 and 3/3.
                                TelaEspera.TelaEspera.DefinirMensagem($"Imprimindo...{count}/{_listaValesSelecionados.Count}");
                                var nota = new CupomValePresente(vale);
                                ControleImpressao.Imprimir(this, "Falha ao imprimir Vale Presente", () => { nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                                count++;
                            }
                            TelaEspera.TelaEspera.Fechar();
                        }
                    }
                }
                else if (xtraTabControlInfo.SelectedTabPageIndex == 1)
                {
                    var nota = new CupomValePresente(_valeSelecionado);
                    ControleImpressao.Imprimir(this, "Falha ao imprimir Vale Presente", () => { nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                }
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridViewLista_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {

                // Only a double click opens the details; a single click leaves the checkbox
                // selection as it is.
                if (e.Clicks != 2) return;

                // Uses the focused row, which the double click has just moved to, rather than the
                // checked rows.
                var row = GridViewLista.GetFocusedRow() as VendasValePresente;
                if (row == null) return;
                _valeSelecionado = row;
                GerarDetalhes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returning to the list restyles the buttons from the grid selection, because
        /// GerarDetalhes styled them for one voucher. It then hides the details tab, so that tab is
        /// only reachable again through GerarDetalhes.
        /// </summary>
        private void xtraTabControlInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControlInfo.SelectedTabPageIndex == 0)
            {
                ValidarLinhasSelecionadas();
                xtraTabControlInfo.TabPages[1].PageVisible = false;
            }
        }

        /// <summary>
        /// Fills the details tab for _valeSelecionado and then shows and selects it. Any step that
        /// throws is only logged, and the tab is then not switched.
        /// </summary>
        private void GerarDetalhes()
        {
            try
            {
                if (_valeSelecionado == null) return;
                // Reloads the voucher by id, so the details show the saved state after a void or
                // refund rather than the grid's copy.
                _valeSelecionado = _valeSelecionado.Get(_valeSelecionado.IdVendasValePresente);
                xtraTabControlInfo.TabPages[1].Text = "Detalhes " + _valeSelecionado.CodigoImpressao;
                labelCodigo.Text = _valeSelecionado.CodigoImpressao ?? "";
                LabelDescricao.Text = _valeSelecionado.Descricao ?? "Nenhuma descrição neste vale";
                labelDataEmissao.Text = $"{_valeSelecionado.DataHora:dd/MM/yyyy HH:mm:ss}";

                var movimento = new FinanceiroMovimento().Getid(_valeSelecionado.IdFinanceiroMovimento);
                // When the movement, its first payment or the payment form is not found, the
                // method stops here: the value, status labels and button styles keep their
                // previous content, and the details tab is not made visible or selected.
                if (movimento == null) return;
                var pagamento = new FinanceiroPagamento()
                    .GetidFinanceiroMovimento(movimento.idFinanceiroMovimento)
                    .FirstOrDefault();
                if (pagamento == null) return;
                var frmpagamento = new FrmPagamento().Get(pagamento.idFormaPagamento, true).FirstOrDefault();
                if (frmpagamento == null) return;
                // The C format uses the current culture's currency, followed by the form of
                // payment that bought the voucher.
                labelValor.Text = $"{_valeSelecionado.Valor:C} - {frmpagamento.DescricaoFormaPagamento}";


                var estornado = _valeSelecionado.Estornado.GetValueOrDefault();
                if (_valeSelecionado.Inativo)
                {
                    // Inactive, used and refunded all show DataHoraUsado, since the void and
                    // refund code both write their time into that field.
                    labelDataDescarte.Text = $"{_valeSelecionado.DataHoraUsado:dd/MM/yyyy HH:mm:ss}";
                    labelDataDescarte.ForeColor = Color.FromArgb(243, 156, 18);
                    Estilo.Estilo.BtnDesativado(buttonInutilizar);
                }
                else
                {
                    labelDataDescarte.Text = "Este vale não foi inutilizado";
                    labelDataDescarte.ForeColor = Color.Gray;
                    // A voucher that is not inactive can still be voided here unless it is
                    // refunded; being used does not change this style.
                    if (!estornado)
                    {
                        Estilo.Estilo.BtnLaranjaClaro(buttonInutilizar);
                    }
                    else
                    {
                        Estilo.Estilo.BtnDesativado(buttonInutilizar);
                    }
                }

                if (_valeSelecionado.Usado)
                {
                    labelDataUtilizado.Text = $"{_valeSelecionado.DataHoraUsado:dd/MM/yyyy HH:mm:ss}";
                    labelDataUtilizado.ForeColor = Color.FromArgb(52, 152, 219);
                }
                else
                {
                    labelDataUtilizado.Text = "Este vale não foi utilizado";
                    labelDataUtilizado.ForeColor = Color.Gray;
                }

                if (estornado)
                {
                    labelDataEstornado.Text = $"{_valeSelecionado.DataHoraUsado:dd/MM/yyyy HH:mm:ss}";
                    labelDataEstornado.ForeColor = Color.IndianRed;
                    labelDataEstornado.Dock = DockStyle.Top;
                    Estilo.Estilo.BtnDesativado(buttonEstornar);
                    // A refund recorded with its own movement shows the refund's form of payment
                    // below the date; otherwise the date label fills the whole group.
                    if (!string.IsNullOrEmpty(_valeSelecionado.IdFinanceiroMovimentoEstorno))
                    {
                        var movimentoEstorno = new FinanceiroMovimento().Getid(_valeSelecionado.IdFinanceiroMovimentoEstorno);
                        var PagamentoEstorno = new FinanceiroPagamento()
                            .GetidFinanceiroMovimento(movimentoEstorno.idFinanceiroMovimento)
                            .FirstOrDefault();
                        var frmpagamentoEstorno = new FrmPagamento().Get(PagamentoEstorno.idFormaPagamento, true).FirstOrDefault();
                        labelFormaPagamentoEstornado.Text = frmpagamentoEstorno.DescricaoFormaPagamento;
                        labelFormaPagamentoEstornado.Dock = DockStyle.Fill;
                        labelFormaPagamentoEstornado.Visible = true;
                    }
                    else
                    {
                        labelDataEstornado.Dock = DockStyle.Fill;
                        labelFormaPagamentoEstornado.Visible = false;
                    }
                }
                else
                {
                    labelDataEstornado.Text = "Este vale não foi estornado";
                    labelDataEstornado.ForeColor = Color.Gray;
                    labelDataEstornado.Dock = DockStyle.Fill;
                    labelFormaPagamentoEstornado.Visible = false;
                    if (!_valeSelecionado.Inativo && !_valeSelecionado.Usado)
                    {
                        Estilo.Estilo.BtnFechar(buttonEstornar);
                    }
                    else
                    {
                        Estilo.Estilo.BtnDesativado(buttonEstornar);
                    }

                }
                // A voucher created as change from another voucher shows the origin voucher's
                // print code; an origin id that no longer loads hides the label.
                if (!string.IsNullOrEmpty(_valeSelecionado.IdVendasValePresenteOrigem))
                {
                    var valePresente = new VendasValePresente().Get(_valeSelecionado.IdVendasValePresenteOrigem);
                    if (valePresente != null)
                    {
                        labelTrocoDoVale.Visible = true;
                        labelTrocoDoVale.Text = "Troco do vale " + valePresente.CodigoImpressao;
                    }
                    else
                    {
                        labelTrocoDoVale.Visible = false;
                    }
                }
                else
                {
                    labelTrocoDoVale.Visible = false;
                }
                xtraTabControlInfo.TabPages[1].PageVisible = true;
                xtraTabControlInfo.SelectedTabPageIndex = 1;
                Estilo.Estilo.BtnSelecionar(buttonReimprimir);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Saves a description edit at once with Put. It only reacts when the column's Name is
        /// "colDescricao", and uses the edited row object.
        /// </summary>
        private void GridViewLista_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.Name.Equals("colDescricao"))
                {
                    var obj = GridViewLista.GetRow(e.RowHandle) as VendasValePresente;
                    obj.Descricao = e.Value.ToString();
                    obj.Put();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonEstornar_Click(object sender, EventArgs e)
        {
            EstornarVales();
        }

        /// <summary>
        /// Refunds exactly one voucher. On the list tab, more than one checked row makes it return
        /// without a message; on the details tab it uses _valeSelecionado. A used voucher is
        /// skipped silently, and a register must be open. Errors are only logged.
        /// </summary>
        private void EstornarVales()
        {
            try
            {

                if (GridViewLista.GetSelectedRows().Length != 0 || xtraTabControlInfo.SelectedTabPageIndex == 1)
                {
                    var vp = new VendasValePresente();

                    if (xtraTabControlInfo.SelectedTabPageIndex == 0)
                    {
                        if (GridViewLista.GetSelectedRows().Length > 1) return;
                        var i = GridViewLista.GetSelectedRows()[0];
                        vp = GridViewLista.GetRow(i) as VendasValePresente;
                    }
                    else
                    {
                        vp = _valeSelecionado;
                    }

                    if (vp == null || vp.Usado) return;

                    var caixaAberto = ValidarCaixa.ValidarCaixaAberto();

                    if (caixaAberto == null)
                    {
                        MessageBoxPDV.Atencao("Nenhum caixa aberto!");
                        return;
                    }

                    // The original payment is the first payment of the voucher's sale movement. A
                    // voucher with no such payment is reported as created by a sale return and is
                    // not refunded.
                    var movimento = new FinanceiroMovimento().Getid(vp.IdFinanceiroMovimento);
                    var pg = new FinanceiroPagamento().GetidFinanceiroMovimento(movimento.idFinanceiroMovimento)?.FirstOrDefault();

                    if (pg == null)
                    {
                        MessageBoxPDV.Atencao(
                            "Não é possivel estornar o Vale Presente\nVale Presente gerado por devolução de venda");
                        return;
                    }

                    var formaPagamento = new FrmPagamento().Get(pg?.idFormaPagamento, true).FirstOrDefault();

                    var descricaoPg = formaPagamento.DescricaoFormaPagamento;

                    var pgNfe = formaPagamento.FormaPagamentoNFe;

                    // pergunta true means the refund is paid in cash; false means it uses the
                    // original form of payment. formaPagamentoNenhum true means the plain
                    // confirmation below is still needed. diferenteFrom true means the refund is
                    // booked in the original payment's register instead of the open one.
                    var pergunta = true;
                    var formaPagamentoNenhum = true;

                    var diferenteFrom = false;

                    // Cash and gift-voucher payments skip this dialog and keep pergunta true, so
                    // they are refunded in cash after the plain confirmation. Other forms offer
                    // Sim (same form), Dinheiro (cash) or Cancelar, with Cancelar as the default
                    // button.
                    if (!pgNfe.Equals("fpDinheiro") && !pgNfe.Equals("fpValePresente"))
                    {
                        var rg = MessageBoxPDV.Show($"Deseja efetuar o estorno em {descricaoPg}?", "",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3,
                            10, "Sim", "Dinheiro", "Cancelar");

                        switch (rg)
                        {
                            case DialogResult.Yes:
                                pergunta = false;
                                break;
                            case DialogResult.No:
                                pergunta = true;
                                break;
                            default:
                                MessageBoxPDV.Atencao("Estorno não efetuado!");
                                return;
                        }

                        formaPagamentoNenhum = false;
                    }

                    if (!pergunta)
                    {
                        // Refunding in the original form books it in the register of the original
                        // payment. When that register is closed, the user must confirm its number
                        // and date. Example: an original card payment, answer Sim, closed register
                        // 12 → the prompt names register 12 before continuing.
                        var gerarPagamento = new Caixa().GetIdCaixa(pg.idCaixa);

                        if (gerarPagamento.DataFechamento != null)
                        {
                            if (MessageBoxPDV.Pergunta(
                                $"O estorno em {descricaoPg} será feito no caixa {gerarPagamento.NumeroCaixa} do dia {gerarPagamento.DataAbertura:dd/MM/yyyy} Prosseguir?") !=
                                DialogResult.Yes)
                            {
                                MessageBoxPDV.Atencao("Estorno não efetuado!");
                                return;
                            }

                            formaPagamentoNenhum = false;
                        }

                        diferenteFrom = true;
                    }

                    if (formaPagamentoNenhum)
                    {
                        if (MessageBoxPDV.Pergunta("Deseja realmente efetuar o estorno?") != DialogResult.Yes)
                        {
                            MessageBoxPDV.Atencao("Estorno não efetuado!");
                            return;
                        }
                    }

                    // The refund then needs this permission, recorded with "VPRE" plus the voucher
                    // id, and TefUtil.VerificarCancelamento must approve the original payment.
                    if (!ValidarAcesso.ValidarFuncao("ADM-LISTA-VALES-PRESENTE-ESTORNAR",
                        "VPRE" + vp.IdVendasValePresente))
                        return;

                    if (!TefUtil.VerificarCancelamento(pg.idFinanceiroPagamento)) return;

                    var idpagamento = formaPagamento;

                    // Cash refunds use the cash form looked up by its NFe code, unless the
                    // original payment already was cash.
                    if (pergunta && !pgNfe.Equals("fpDinheiro"))
                    {
                        idpagamento = new FrmPagamento().GetPagamentoNFe("fpDinheiro");
                    }

                    // The balance check applies only when the refund comes out of the open
                    // register. Example: 50.00 of cash in the register and an 80.00 refund → the
                    // user must answer Yes and pass CXA-ESTORNO-SEM-SALDO to continue.
                    if (!diferenteFrom)
                    {
                        if (pergunta || pgNfe.Equals("fpCheque"))
                        {
                            if (new FinanceiroMovimentoFormaPagamento().Saldo(caixaAberto.idCaixa,
                                    idpagamento.DescricaoFormaPagamento) < pg.Valor)
                            {
                                if (MessageBoxPDV.Show(
                                        "O total em " + idpagamento.DescricaoFormaPagamento +
                                        " no caixa é menor que o valor do estorno!\nDeseja continuar?",
                                        "",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                {
                                    MessageBoxPDV.Atencao("Estorno não efetuado!");
                                    return;
                                }

                                if (!ValidarAcesso.ValidarFuncao("CXA-ESTORNO-SEM-SALDO",
                                    "Vale presente " + pg.Valor.ToString("C")))
                                {
                                    MessageBoxPDV.Atencao("Estorno não efetuado!");
                                    return;
                                }
                            }
                        }
                    }

                    var tipomovimento = new FinanceiroMovimentoTipo().Get("ESTORNO DE VALE PRESENTE").FirstOrDefault();

                    var pgCancelado = pg.idFinanceiroPagamento;

                    var idMovimentoCanceladoOrigem = string.Empty;

                    // When a TEF or PicPay record of the original payment already holds a
                    // cancellation payment id, that id is reused and no new movement or payment is
                    // posted; PicPay is checked last, so its id wins when both exist.
                    var vendasTef = new VendasTef().GetFinanceiroPagamento(pg.idFinanceiroPagamento);
                    if (!string.IsNullOrEmpty(vendasTef?.idFinanceiroPagamentoCancelado))
                    {
                        idMovimentoCanceladoOrigem = vendasTef?.idFinanceiroPagamentoCancelado;
                    }

                    var vendaPic = new VendasPicPay().GetFinanceiroPagamento(pg.idFinanceiroPagamento);
                    if (!string.IsNullOrEmpty(vendaPic?.idFinanceiroPagamentoCancelado))
                    {
                        idMovimentoCanceladoOrigem = vendaPic?.idFinanceiroPagamentoCancelado;
                    }

                    if (string.IsNullOrEmpty(idMovimentoCanceladoOrigem))
                    {
                        // Reuses the loaded movement and payment with their ids cleared and posts
                        // them again as the refund, keeping the other fields such as the value.
                        // The register is the open one, or the original one when diferenteFrom is
                        // set.
                        movimento.idFinanceiroMovimento = null;
                        movimento.idFinanceiroMovimentoTipo = tipomovimento.idFinanceiroMovimentoTipo;
                        movimento.idCaixa = diferenteFrom ? movimento.idCaixa : caixaAberto.idCaixa;
                        movimento.Descricao = tipomovimento.Descricao;
                        movimento.Post();

                        pg.idFinanceiroPagamento = null;
                        pg.idFinanceiroMovimento = movimento.idFinanceiroMovimento;
                        pg.idCaixa = diferenteFrom ? pg.idCaixa : caixaAberto.idCaixa;
                        pg.idFormaPagamento = idpagamento.idFormaPagamento;
                        pg.Post();

                        idMovimentoCanceladoOrigem = pg.idFinanceiroPagamento;
                    }

                    //Estorna CARTÃO DE CREDITO
                    var cBandeiraPg = new CartaoBandeiraPagamento().GetFinanceiroPagamento(pgCancelado);
                    if (cBandeiraPg != null)
                    {
                        cBandeiraPg.Inativo = true;
                        cBandeiraPg.Put();
                    }

                    //Estorna TEF
                    if (vendasTef != null)
                    {
                        vendasTef.idFinanceiroPagamentoCancelado = idMovimentoCanceladoOrigem;
                        vendasTef.Put();
                    }

                    //Estorna PICPAY
                    if (vendaPic != null)
                    {
                        vendaPic.idFinanceiroPagamentoCancelado = idMovimentoCanceladoOrigem;
                        vendaPic.Put();
                    }

                    //Estorna CHEQUE
                    var cheque = new Cheque().GetFinanceiroPagamento(pgCancelado);
                    if (cheque != null)
                    {
                        cheque.Cancelado = true;
                        cheque.DataCancelamento = DateTime.Now;
                        cheque.Motivo = "O VALE PRESENTE REFERENTE FOI ESTORNADO";
                        cheque.Put();
                    }

                    vp.Estornado = true;
                    // Holds the id of the movement posted above when one was posted; in the reuse
                    // case movimento was not posted again and keeps the sale movement's id.
                    vp.IdFinanceiroMovimentoEstorno = movimento.idFinanceiroMovimento;
                    // The refund time goes into DataHoraUsado, which GerarDetalhes shows as the
                    // refund date.
                    vp.DataHoraUsado = DateTime.Now;
                    vp.Put();

                    MessageBoxPDV.Sucesso("Estorno efetuado com sucesso!");
                    if (xtraTabControlInfo.SelectedTabPageIndex == 1) GerarDetalhes();
                    Pesquisar();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }


        }

        /// <summary>
        /// Toggles the register filter. With none set, it opens the register picker, moves the
        /// start date to that register's opening and searches. With one set, it clears the filter
        /// and restores the search image without searching again; the start date is left as it was.
        /// </summary>
        private void ButtonPesquisarCaixa_Click(object sender, EventArgs e)
        {
            try
            {
                if (_caixaselecionado == null)
                {
                    var form = new FormPesquisarCaixa(null);
                    form.ShowDialog();
                    if (form.caixaselecionadoPesquisa == null)
                        return;
                    _caixaselecionado = form.caixaselecionadoPesquisa;
                    TextBoxDataInicio.DateTime = _caixaselecionado.caixa.DataAbertura;
                    TextBoxCaixa.Text = $"{_caixaselecionado.caixa.NumeroCaixa} - {_caixaselecionado.caixa.DataAbertura:dd/MM/yyyy}";
                    toolTip1.SetToolTip(TextBoxCaixa, "Operador:" + _caixaselecionado.pessoa.RazaoSocial);
                    Estilo.Estilo.BtnImageRemover(ButtonPesquisarCaixa, false);
                    Pesquisar();
                }
                else
                {
                    _caixaselecionado = null;
                    TextBoxCaixa.Text = string.Empty;
                    toolTip1.SetToolTip(TextBoxCaixa, null);
                    Estilo.Estilo.BtnImageBuscar(ButtonPesquisarCaixa, false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enter runs the code lookup directly; the other filters stay unchanged and take effect
        /// again on the next normal search with an empty code box.
        /// </summary>
        private void textBoxCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BuscarPorCodigo();
            }
        }

        /// <summary>
        /// Replaces the list with at most one voucher. A code that finds nothing leaves an empty
        /// list, so FormatarLista shows "nothing found". A found voucher highlights its status
        /// legend, checked in this order: used, inactive, refunded, else active, so the next
        /// filtered search keeps that status.
        /// </summary>
        private void BuscarPorCodigo()
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxCodigo.Text.Trim()))
                    return;
                // The text is sent as typed; only the emptiness check above trims it.
                var vale = new VendasValePresente().GetCodigoImpressao(textBoxCodigo.Text);
                _listaVales = new List<VendasValePresente>();

                if (vale != null)
                {
                    var estornado = vale.Estornado.GetValueOrDefault();

                    if (vale.Usado)
                    {
                        _statusConsultar = "Utilizadas";
                        AcertarBordaLabel(labelLegendaUtilizadas);
                    }
                    else if (vale.Inativo)
                    {

                        _statusConsultar = "Descartados";
                        AcertarBordaLabel(labelLegendaCancelada);
                    }
                    else if (estornado)
                    {
                        _statusConsultar = "Estornados";
                        AcertarBordaLabel(labelEstornados);
                    }
                    else
                    {
                        _statusConsultar = "Ativas";
                        AcertarBordaLabel(labelLegendaNormal);
                    }

                    _listaVales.Add(vale);
                }
                FormatarLista();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Cycles the value comparison Igual → Maior → Menor → Igual, changing the button text with
        /// it. It does not search; the new comparison applies on the next search, and only when the
        /// value is above zero.
        /// </summary>
        private void buttonTipoValor_Click(object sender, EventArgs e)
        {
            try
            {
                if (tipoValor == "MaiorQue")
                {
                    tipoValor = "MenorQue";
                    buttonTipoValor.Text = "Menor";
                }
                else if (tipoValor == "MenorQue")
                {
                    tipoValor = "IgualA";
                    buttonTipoValor.Text = "Igual";
                }
                else if (tipoValor == "IgualA")
                {
                    tipoValor = "MaiorQue";
                    buttonTipoValor.Text = "Maior";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Toggles the company filter. With none set, it picks a company; choosing one other than
        /// the configured company needs the ADM-LISTA-VALES-PRESENTE-FILIAL permission. With one
        /// set, clearing it (all companies) needs the same permission. Neither path searches again.
        /// </summary>
        private void buttonSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                if (empresaSelecionada == null)
                {
                    var form = new FormPesquisarEmpresa(true, null);
                    form.ShowDialog();
                    if (form.EmpresaSelecionada != null)
                    {
                        if (form.EmpresaSelecionada.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa &&
                            !ValidarAcesso.ValidarFuncao("ADM-LISTA-VALES-PRESENTE-FILIAL",
                                "Filial: " + form.EmpresaSelecionada.Filial + " "))
                        {
                            // On refused permission the picker is disposed and the previous null
                            // filter stays, so the search keeps covering all companies.
                            form.Dispose();
                            return;
                        }


                        empresaSelecionada = form.EmpresaSelecionada;
                        textBoxEmpresaSelecioada.Text = empresaSelecionada.Filial + " - " + empresaSelecionada.Razao;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarEmpresa, false);
                    }
                }
                else
                {

                    if (!ValidarAcesso.ValidarFuncao("ADM-LISTA-VALES-PRESENTE-FILIAL", "Todas as filiais")) return;

                    empresaSelecionada = null;
                    textBoxEmpresaSelecioada.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarEmpresa, false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
