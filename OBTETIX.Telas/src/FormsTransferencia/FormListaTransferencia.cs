/*
 * Lists transfers between companies in a grid and lets the user filter them, open one, print its
 * receipt or issue an NFe for it. Every filter control (date range, origin, destination, number
 * and the clickable status legend) only changes form state, and Pesquisar reads that state,
 * queries through ConsultaTransferencia.GetParam and rebinds the grid. Load picks the Pendentes
 * status and a 15-day window before the first search, so the grid starts filled. Selecting rows
 * enables or disables the print and NFe buttons, and their click handlers check that enabled state
 * before acting. Opening a transfer and issuing an NFe both call Pesquisar afterwards to refresh
 * the list.
 */
using DevExpress.Utils;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelTransferencia;
using OBTETIX.Model.ModelTransferencia.NoDB;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.NFe_NFCe.NFeAvulsa;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using Settings = OBTETIX.Model.Configuracao.ConfiguracaoSistema;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ValidaProduto;
using OBTETIX.SharedModel.SharedTransferencia;
using SharedTransferencia = OBTETIX.SharedModel.SharedTransferencia;


namespace OBTETIX.Telas.FormsTransferencia
{
    public partial class FormListaTransferencia : Form
    {
        /// <summary>
        /// Chosen origin company, or null when origin is not a filter; the origin button's click
        /// toggles between these two states.
        /// </summary>
        EmpresaSelecionada _empresaOrigem;
        /// <summary>
        /// Chosen destination company, or null when destination is not a filter; handled like the
        /// origin field.
        /// </summary>
        EmpresaSelecionada _empresaDestino;
        /// <summary>
        /// Rows from the last search, bound as the grid's data source.
        /// </summary>
        List<ConsultaTransferencia> _transferencias;
        /// <summary>
        /// Rows checked in the grid, rebuilt on each selection change; printing reads the first
        /// entry.
        /// </summary>
        List<ConsultaTransferencia> _transferenciasSelecionadas;

        /// <summary>
        /// Holds the Text of the last clicked status label, and Pesquisar matches it against fixed
        /// strings, so a label's designer text must stay equal to its case in Pesquisar.
        /// </summary>
        string _statusConsultar;

        public FormListaTransferencia()
        {
            InitializeComponent();

            #region [ Valida Licença ]
            // Without the licence flag the form shows an unavailable-option message and disposes
            // itself before the buttons are styled.
            if (!LicencaAtivacao.ProdutoApi)
            {
                MessageBoxPDV.OpcaoIndisponivel("Transferência");
                this.Dispose();
                return;
            }
            #endregion

            // Print and NFe start disabled because no row is selected yet;
            // gridViewTransferencias_SelectionChanged enables them later.
            Estilo.Estilo.BtnDesativado(buttonImprimir);
            Estilo.Estilo.BtnDesativado(buttonNFe);

        }

        private void FormListaTransferencia_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys reach the form even when a child control
            // has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                // F3 runs the same search as the Filtrar button.
                case Keys.F3:
                    Pesquisar();
                    break;
                default:
                    break;
            }
        }

        private void buttonSelecionarOrigem_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click toggles: with no origin set it opens the search dialog, with one set
                // it clears the filter.
                if (_empresaOrigem == null)
                {
                    using (var f = new FormPesquisarEmpresa(true, null, false))
                    {
                        f.ShowDialog();

                        if (f.EmpresaSelecionada != null)
                        {
                            _empresaOrigem = f.EmpresaSelecionada;
                            // Shows the company as "Filial - RazaoSocial" in the read-only text
                            // box.
                            textEditOrigem.Text = _empresaOrigem?.Empresa?.Filial + " - " + _empresaOrigem?.pessoa?.RazaoSocial;
                            // Swaps the icon to a remove image so the next click clears the
                            // choice.
                            Estilo.Estilo.BtnImageRemover(buttonSelecionarOrigem, false);
                        }
                    }
                }
                else
                {
                    // Clearing the field restores the search icon, so the button again opens the
                    // dialog.
                    _empresaOrigem = null;
                    textEditOrigem.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarOrigem, false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void buttonSelecionarDestino_Click(object sender, EventArgs e)
        {
            try
            {
                // Same toggle as the origin button, applied to the destination filter.
                if (_empresaDestino == null)
                {
                    using (var f = new FormPesquisarEmpresa(true, null, false))
                    {
                        f.ShowDialog();

                        if (f.EmpresaSelecionada != null)
                        {
                            _empresaDestino = f.EmpresaSelecionada;
                            textEditDestino.Text = _empresaDestino.Empresa.Filial + " - " + _empresaDestino.pessoa.RazaoSocial;
                            Estilo.Estilo.BtnImageRemover(buttonSelecionarDestino, false);
                        }
                    }
                }
                else
                {
                    _empresaDestino = null;
                    textEditDestino.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarDestino, false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }
        private void Pesquisar()
        {
            try
            {
                // DataInicio and DataFim are always added, so the parameter count is at least two;
                // the clear-filter link depends on this.
                DynamicParameters param = new DynamicParameters();
                Estilo.Estilo.BtnDesativado(buttonImprimir);
                Estilo.Estilo.BtnDesativado(buttonNFe);

                // DateTime of each editor is sent as is, so Load's values give midnight 15 days
                // ago and midnight today.
                param.Add("DataInicio", DateEditInicio.DateTime);
                param.Add("DataFim", DateEditFim.DateTime);

                if (_empresaOrigem != null)
                    param.Add("EmpresaOrigem", _empresaOrigem.Empresa.IdEmpresa);

                if (_empresaDestino != null)
                    param.Add("EmpresaDestino", _empresaDestino.Empresa.IdEmpresa);

                // Numero is sent only when the text is not blank after trimming.
                if (!string.IsNullOrEmpty(textEditNumero.Text.Trim()))
                    param.Add("Numero", textEditNumero.Text.Trim());

                switch (_statusConsultar)
                {
                    case ("Editando"):
                        param.Add("Status", SharedTransferencia.StatusTransferencia.Editando);
                        break;
                    case ("Pendentes"):
                        param.Add("Status", SharedTransferencia.StatusTransferencia.Pendetes);
                        break;
                    case ("Canceladas"):
                        param.Add("Status", SharedTransferencia.StatusTransferencia.Cancelada);
                        break;
                    case ("Finalizadas"):
                        param.Add("Status", SharedTransferencia.StatusTransferencia.Finalizada);
                        break;
                    case ("Rejeitadas"):
                        param.Add("Status", SharedTransferencia.StatusTransferencia.Rejeitada);
                        break;
                }

                // The result replaces the previous list, and the grid is rebound only when it has
                // rows.
                _transferencias = new ConsultaTransferencia().GetParam(param);

                // Formats the count, which becomes an empty string if the query returned null.
                labelQuantidadeListada.Text = string.Format("{0}", _transferencias?.Count);

                //Atualiza Datasource
                if (_transferencias?.Count > 0)
                {
                    gridControlTransferencias.DataSource = _transferencias;

                    FormatarGrid();

                    // Grid and "nothing found" label fill the same panel, so exactly one of them
                    // is made visible.
                    gridControlTransferencias.Visible = true;
                    labelNadaEncontrado.Visible = false;
                }
                else
                {
                    gridControlTransferencias.Visible = false;
                    labelNadaEncontrado.Visible = true;
                }

                // Any filter beyond the two dates shows the link: with only dates the count is 2
                // and it hides, with dates plus Pendentes status the count is 3 and it shows.
                labelRemoverFiltro.Visible = param.ParameterNames?.Count() > 2;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        void FormatarGrid()
        {
            try
            {
                #region [ Comportamento das Colunas ]
                gridViewTransferencias.BloquearEdicao();
                gridViewTransferencias.OcultarColunas();
                gridViewTransferencias.FontePadrao(new Font("Segoe WP", 10f));
                #endregion

                #region [ Ordem ]

                // Each column is looked up by property name, so a missing name throws and the
                // catch logs it, skipping the formatting that follows.
                gridViewTransferencias.Columns["Numero"].VisibleIndex = 1;
                gridViewTransferencias.Columns["DataCriado"].VisibleIndex = 2;
                gridViewTransferencias.Columns["FilialOrigem"].VisibleIndex = 3;
                gridViewTransferencias.Columns["FilialDestino"].VisibleIndex = 4;
                gridViewTransferencias.Columns["NomeUsuario"].VisibleIndex = 5;
                gridViewTransferencias.Columns["TotalCusto"].VisibleIndex = 6;
                gridViewTransferencias.Columns["TotalCompra"].VisibleIndex = 7;
                gridViewTransferencias.Columns["TotalVenda"].VisibleIndex = 8;

                #endregion

                #region [ Informações Colunas ]
                // The three totals display with two decimals and thousands separators, for example
                // 1234.5 as 1.234,50 under a Brazilian culture.
                gridViewTransferencias.Columns["TotalCusto"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewTransferencias.Columns["TotalCusto"].DisplayFormat.FormatString = "N2";
                gridViewTransferencias.Columns["TotalCompra"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewTransferencias.Columns["TotalCompra"].DisplayFormat.FormatString = "N2";
                gridViewTransferencias.Columns["TotalVenda"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewTransferencias.Columns["TotalVenda"].DisplayFormat.FormatString = "N2";

                gridViewTransferencias.Columns["DataCriado"].DisplayFormat.FormatType = FormatType.DateTime;
                gridViewTransferencias.Columns["DataCriado"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                #endregion

                #region [ Ajuste Nome ]

                gridViewTransferencias.Columns["Numero"].Caption = "Número";
                gridViewTransferencias.Columns["DataCriado"].Caption = "Criação";
                gridViewTransferencias.Columns["FilialOrigem"].Caption = "Origem";
                gridViewTransferencias.Columns["FilialDestino"].Caption = "Destino";
                gridViewTransferencias.Columns["NomeUsuario"].Caption = "Usuário";
                gridViewTransferencias.Columns["TotalCusto"].Caption = "Custo";
                gridViewTransferencias.Columns["TotalCompra"].Caption = "Compra";
                gridViewTransferencias.Columns["TotalVenda"].Caption = "Venda";
                #endregion

                #region [ Styles ]

                //Todas as Colunas
                gridViewTransferencias.BestFitColumns();
                // These widths are set after BestFitColumns so they override its result for the
                // two company columns.
                gridViewTransferencias.Columns["FilialOrigem"].Width = 150;
                gridViewTransferencias.Columns["FilialDestino"].Width = 150;

                #endregion

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void FormListaTransferencia_Load(object sender, EventArgs e)
        {
            // Access rules for this form are applied before any default filter is set.
            ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this);
            //Desmarca todos os filtros e seleciona apenas Pendentes
            AplicarStatusConsulta(labelPendentes, false);
            // Setting these values raises EditValueChanged, which fixes the min and max limits of
            // the two editors before the first search.
            DateEditInicio.EditValue = DateTime.Now.Date.AddDays(-15); ;
            DateEditFim.EditValue = DateTime.Now.Date;
            // Searching only here, and not in AplicarStatusConsulta, avoids a first query with the
            // designer's default start date.
            Pesquisar();
        }

        /// <summary>
        /// Records the clicked label's text as the status filter, frames only that label, and
        /// searches unless pesquisar is false.
        /// </summary>
        void AplicarStatusConsulta(Label lbl, bool pesquisar = true)
        {
            try
            {
                _statusConsultar = lbl.Text;

                // Every legend label loses its border first, so only one label is framed at a
                // time.
                labelEditando.BorderStyle = BorderStyle.None;
                labelCancelados.BorderStyle = BorderStyle.None;
                labelPendentes.BorderStyle = BorderStyle.None;
                labelRejeitadas.BorderStyle = BorderStyle.None;
                labelFinalizadas.BorderStyle = BorderStyle.None;
                labelTodos.BorderStyle = BorderStyle.None;

                lbl.BorderStyle = BorderStyle.FixedSingle;

                if (pesquisar)
                {
                    Pesquisar();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// All six legend labels share this handler; the sender tells which status was clicked.
        /// </summary>
        private void labelAbertos_Click(object sender, EventArgs e)
        {
            AplicarStatusConsulta((Label)sender);
        }
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing null opens an empty form for a new transfer, and the list is refreshed
                // after it closes.
                ExForm.Abrir(new FormTransferencia(null), this);
                Pesquisar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void DateEditInicio_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the range ordered: choosing 10/03 as start makes 10/03 the earliest selectable
            // end date.
            DateEditFim.Properties.MinValue = DateEditInicio.DateTime;
        }
        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the rule above: the chosen end date becomes the latest selectable start
            // date.
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }
        private void gridViewConsultaCheque_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Runs for each painted cell and colors the whole row by status.
                var status = ((ConsultaTransferencia)gridViewTransferencias.GetRow(e.RowHandle)).Status;
                switch (status)
                {
                    case (SharedTransferencia.StatusTransferencia.Editando):
                        // Colors come from the legend labels, so changing a label's color in the
                        // designer also changes the matching rows.
                        e.Appearance.ForeColor = labelEditando.ForeColor;
                        break;
                    case (SharedTransferencia.StatusTransferencia.Pendetes):
                        e.Appearance.ForeColor = labelPendentes.ForeColor;
                        break;
                    case (SharedTransferencia.StatusTransferencia.Finalizada):
                        e.Appearance.ForeColor = labelFinalizadas.ForeColor;
                        break;
                    case (SharedTransferencia.StatusTransferencia.Cancelada):
                        e.Appearance.ForeColor = labelCancelados.ForeColor;
                        break;
                    case (SharedTransferencia.StatusTransferencia.Rejeitada):
                        e.Appearance.ForeColor = labelRejeitadas.ForeColor;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void gridViewConsultaCheque_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Only a double click opens the transfer; a single click just focuses the row.
                if (e.Clicks == 2)
                {
                    AbrirTransferencia();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        void AbrirTransferencia()
        {
            try
            {
                // Works on the focused row, which is the row double-clicked or the one that had
                // focus when Enter was pressed.
                var item = (ConsultaTransferencia)gridViewTransferencias.GetFocusedRow();

                switch (item.Status)
                {
                    // Transfers still being edited open in the editor; every other status opens
                    // the finalization form.
                    case (SharedTransferencia.StatusTransferencia.Editando):
                        ExForm.Abrir(new FormTransferencia(item.idTransferencia), this);

                        // The list is refreshed only after the Editando and Pendentes cases; the
                        // other statuses open without a refresh.
                        Pesquisar();
                        break;
                    case (SharedTransferencia.StatusTransferencia.Pendetes):

                        ExForm.Abrir(new FormFinalizarTransferencia(item.idTransferencia), this);
                        Pesquisar();
                        break;
                    case (SharedTransferencia.StatusTransferencia.Finalizada):
                        ExForm.Abrir(new FormFinalizarTransferencia(item.idTransferencia), this);

                        break;
                    case (SharedTransferencia.StatusTransferencia.Rejeitada):
                        ExForm.Abrir(new FormFinalizarTransferencia(item.idTransferencia), this);

                        break;
                    case (SharedTransferencia.StatusTransferencia.Cancelada):
                        ExForm.Abrir(new FormFinalizarTransferencia(item.idTransferencia), this);

                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelRemoverFiltro_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears error marks, origin, destination and number, then selecting labelTodos
                // drops the status filter and runs a new search.
                ErroProvider.ErroProvider.Resetar(this.Controls);
                _empresaOrigem = null;
                _empresaDestino = null;
                textEditNumero.Text = string.Empty;
                labelRemoverFiltro.Visible = false;
                AplicarStatusConsulta(labelTodos);

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewTransferencias_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                // Both buttons are disabled first and re-enabled only when the checks below pass,
                // so any selection change resets them.
                Estilo.Estilo.BtnDesativado(buttonImprimir);
                Estilo.Estilo.BtnDesativado(buttonNFe);

                if (gridViewTransferencias.SelectedRowsCount > 0)
                {
                    // Converts the selected row handles into the bound ConsultaTransferencia
                    // objects.
                    _transferenciasSelecionadas = gridViewTransferencias.GetSelectedRows()
                        .Select(n => (ConsultaTransferencia)gridViewTransferencias.GetRow(n))
                        .ToList();

                    // Two or more checked rows leave both buttons disabled; exactly one is
                    // required.
                    if (_transferenciasSelecionadas?.Count == 1)
                    {
                        var item = _transferenciasSelecionadas?.FirstOrDefault();

                        // NFe is offered only when the transfer's origin is the company currently
                        // selected in the settings and the transfer is no longer being edited.
                        if (item?.idEmpresaOrigem == Settings.EmpresaSelecionada.Empresa.IdEmpresa)
                        {
                            if (item?.Status != StatusTransferencia.Editando)
                            {
                                Estilo.Estilo.BtnVerdeEscuro(buttonNFe);
                            }
                        }

                        // Printing needs only a single selected row, whatever its origin or
                        // status.
                        Estilo.Estilo.BtnAzulEscuro(buttonImprimir);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void buttonNFe_Click(object sender, EventArgs e)
        {
            try
            {
                #region [ Valida ]
                // The button is only styled as disabled, so the click checks Enabled and Visible
                // itself and returns when either is false.
                if (!buttonNFe.Enabled || !buttonNFe.Visible)
                {
                    return;
                }
                #endregion

                var item = (ConsultaTransferencia)gridViewTransferencias.GetFocusedRow();

                // A stored NFe id means a note was already created for this transfer, so it is
                // reused and not issued again.
                if (!string.IsNullOrEmpty(item.idNFeAvulsaNFeProc))
                {
                    var nfe = new NFeAvulsaNFeProc().GetId(item.idNFeAvulsaNFeProc);

                    if (nfe == null) return;

                    // A note marked as in use stops here with a message naming the user's login,
                    // or "NAO INFORMADO" when none is found, and the computer.
                    if (nfe?.EmUso == true)
                    {
                        var usuario = new PessoaUsuario().GetId(nfe?.IdUsuarioEmUso)?.Login ?? "NAO INFORMADO";
                        MessageBoxPDV.Atencao(
                            $"Esta nota já está em uso por {usuario} em {nfe.NomeComputadorEmUso}");
                        return;
                    }

                    var nfeProc = DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(nfe.XML_NFeProc);

                    // A note without protNFe reopens in the NFe form for completion; one that has
                    // it is printed as a DANFE.
                    if (nfeProc.protNFe == null)
                    {
                        new FormNFeAvulsa(nfe).ShowDialog();
                    }
                    else
                    {
                        NFeUtil.NFeUtil.ImprimirDanfenfCe(nfeProc);
                    }
                }
                else
                {
                    // With no note yet, the transfer and its items are loaded to build the product
                    // list for a new NFe.
                    Transferencia transferencia = new Transferencia().GetId(item.idTransferencia);

                    var itensTransferencia = new TransferenciaItens().GetIdTransferencia(item.idTransferencia, true);

                    List<ProdutoSelecionado> itens = new List<ProdutoSelecionado>();
                    foreach (var i in itensTransferencia)
                    {
                        itens.Add(new ProdutoSelecionado().GetTransferencia(i, transferencia));
                    }

                    // The destination company supplies the person and address passed to
                    // FormNFeAvulsa.
                    EmpresaSelecionada empresaDestino = new EmpresaSelecionada().Get(transferencia.idEmpresaDestino);

                    var f = new FormNFeAvulsa(itens, empresaDestino.pessoa, empresaDestino.PessoaEndereco, false);

                    f.ShowDialog();
                    
                    // Only when the dialog produced an NFe id is it linked to the transfer, saved
                    // and the list refreshed.
                    if (!string.IsNullOrEmpty(f._NFeAvulsaProc?.idNFeAvulsaNFeProc))
                    {
                        transferencia.idNFeAvulsaNFeProc = f._NFeAvulsaProc.idNFeAvulsaNFeProc;
                        transferencia.Put();
                        Pesquisar();
                    }
                    
                    f.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                #region [ Valida ]
                // Same guard as the NFe button: a disabled or hidden print button does nothing.
                if (!buttonImprimir.Enabled || !buttonImprimir.Visible)
                {
                    return;
                }
                #endregion

                // When exactly one row is checked this is the only entry, which is the condition
                // under which the button was enabled.
                if (_transferenciasSelecionadas?.Count > 0)
                {
                    var item = _transferenciasSelecionadas?.FirstOrDefault();

                    ComprovanteTransferencia nota = new ComprovanteTransferencia(item?.idTransferencia);


                    // The Visualizar flag picks a screen preview; otherwise the receipt goes to
                    // the printer named in the configuration.
                    if (nota.Visualizar)
                    {
                        nota.Preview();
                    }
                    else
                    {
                        // ControleImpressao wraps the print call and receives the failure message
                        // text along with it.
                        ControleImpressao.Imprimir(
                                this,
                                "Falha ao imprimir Lista de Transferência",
                                () =>
                                {
                                    nota.Imprimir(Settings._configuracoes.NomeImpressora);
                                }
                            );
                    }
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridViewTransferencias_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on the grid opens the focused transfer, like a double click.
                if (e.KeyCode == Keys.Return)
                {
                    AbrirTransferencia();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
