/*
 * Lists the CT-e records stored in the database and lets the user act on the rows selected in the
 * grid. The filter panel (issue dates, client, number, series and the clickable status legend)
 * feeds FiltrarCTes, which binds the query result to the grid and is called again after every
 * action that can change the data. Selecting rows rebuilds _listaSelecionada and enables or
 * disables the action buttons according to whether the rows already carry an authorization
 * protocol. Sending, cancelling, printing and XML export then use that selection, and
 * double-clicking a row either reopens the editor for an unsent CT-e or previews its DACTE.
 */
using CTe.Classes;
using CTe.Dacte.Base;
using CTe.Dacte.Fast;
using CTe.Servicos;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.CTeUtil;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImageUtil;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DFe.Utils;

namespace OBTETIX.Telas.CTe
{
    /// <summary>
    /// Tela de consulta das CT-e's emitidas.
    /// </summary>
    public partial class FormConsultaCTe : Form
    {
        /// <summary>
        /// Client chosen with the search button; null means no client filter. It is changed only by
        /// ButtonSelecionarFornecedor_Click and read on the next FiltrarCTes call.
        /// </summary>
        private FornecedorSelecionado _fornecedorSelecionado;
        /// <summary>
        /// Status filter, one of "Autorizadas", "Pendentes", "Rejeitadas", "Canceladas" or empty
        /// for all. It must match the switch labels in FiltrarCTes exactly, or no status parameter
        /// is sent.
        /// </summary>
        private string _statusConsultar;
        /// <summary>
        /// Rows currently selected in the grid. It is rebuilt by gridViewCTe_SelectionChanged,
        /// Enviar and BtnCancelar_Click, and read by buttonGerarXML_Click without being rebuilt
        /// there.
        /// </summary>
        private List<VendasCTeProc> _listaSelecionada;

        /// <summary>
        /// Construtor
        /// </summary>
        public FormConsultaCTe()
        {
            // InitializeComponent must run first because every line below uses the designer
            // controls.
            InitializeComponent();

            // The form is usable only with the MDF-e module or the Pro licence; otherwise the user
            // is told the option is unavailable and the form is disposed.
            if (!LicencaAtivacao.ProdutoModuloMDFe && !LicencaAtivacao.ProdutoPro)
            {
                MessageBoxPDV.OpcaoIndisponivel("CT-e");
                Dispose();
            }
            // Send, XML and cancel start disabled; gridViewCTe_SelectionChanged enables them once
            // rows are picked.
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnDesativado(BtnEnviar);
            Estilo.Estilo.BtnDesativado(buttonGerarXML);
            Estilo.Estilo.BtnDesativado(BtnCancelar);

            // The access-administration link is hidden when the MDF-e module is the only licence
            // held, without Pro or Basic.
            if (LicencaAtivacao.ProdutoModuloMDFe && !LicencaAtivacao.ProdutoPro && !LicencaAtivacao.ProdutoBasico)
            {
                LabelAdministrarAcessos.Visible = false;
            }


            // Default range is the last month up to today: opening on the 15th of a month gives a
            // start date on the 15th of the month before.
            DateEditInicio.EditValue = DateTime.Now.Date.AddMonths(-1);
            // The end date can never be later than today; DateEditFim_EditValueChanged then caps
            // the start date at the end date.
            DateEditFim.Properties.MaxValue = DateTime.Now.Date;
            DateEditFim.EditValue = DateTime.Now.Date;
            // An empty status means no status parameter, so all CT-e are listed, and the "Todas"
            // legend gets the border to show that.
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            // The grid is filled once on construction with the default one-month range.
            FiltrarCTes();

        }

        /// <summary>
        /// Builds the query parameters from the filter controls, loads the matching records and
        /// either shows them in the grid or shows the "nothing found" label.
        /// </summary>
        private void FiltrarCTes()
        {
            try
            {
                // The wait screen is closed on both the success and the exception path below, so
                // it never stays open after a failed query.
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Buscando CT-e(s)...");

                var parans = new Dapper.DynamicParameters();

                // A date is sent only when the editor holds text, so clearing a date editor
                // removes that bound from the query.
                if (!string.IsNullOrEmpty(DateEditInicio.Text))
                {
                    parans.Add("@DataInicio", DateEditInicio.DateTime);
                }

                if (!string.IsNullOrEmpty(DateEditFim.Text))
                {
                    parans.Add("@DataFim", DateEditFim.DateTime);
                }

                // The null-conditional covers the case where no client is chosen; an empty
                // IdFornecedor is treated the same as no client.
                if (!string.IsNullOrEmpty(_fornecedorSelecionado?.pessoaFornecedor.IdFornecedor))
                {
                    parans.Add("@idCliente", _fornecedorSelecionado.pessoaFornecedor.IdFornecedor);
                }

                // Zero means "no filter" for number and series, so a CT-e numbered 0 cannot be
                // searched for by number.
                if (TextBoxNumeroNota.Value > 0)
                {
                    parans.Add("@nCT", TextBoxNumeroNota.Value);
                }
                if (TextBoxSerieNota.Value > 0)
                {
                    parans.Add("@serie", TextBoxSerieNota.Value);
                }

                // Each status adds its own boolean parameter set to true; the query receives at
                // most one of them.
                if (!string.IsNullOrEmpty(_statusConsultar))
                {
                    switch (_statusConsultar)
                    {
                        case "Autorizadas":
                            parans.Add("@Autorizadas", true);
                            break;
                        case "Pendentes":
                            parans.Add("@Pendentes", true);
                            break;
                        case "Rejeitadas":
                            parans.Add("@Rejeitadas", true);
                            break;
                        case "Canceladas":
                            parans.Add("@Canceladas", true);
                            break;
                    }
                }

                // GetParam runs the query with only the parameters added above, so an empty
                // parameter set asks for every record.
                List<VendasCTeProc> cTeProcs = new VendasCTeProc()
                    .GetParam(parans);

                // A null result and an empty list both fall into the "nothing found" branch.
                if (cTeProcs?.Count > 0)
                {
                    gridControlCTe.DataSource = cTeProcs;
                    gridControlCTe.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    // Formatting runs after DataSource is set because the columns it looks up by
                    // name exist only once the list is bound.
                    FormatarGrid();
                    labelQuantidadeListada.Text = $"{cTeProcs.Count}";
                }
                else
                {
                    gridControlCTe.Visible = false;
                    labelNadaEncontrado.Visible = true;

                    labelQuantidadeListada.Text = $@"0";
                    // With no rows nothing can be selected, so the send button is disabled here
                    // rather than in the selection handler.
                    BtnEnviar.BtnDesativado();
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
        /// Hides the grid's columns and then shows only number, series, issue time, motive, final
        /// city and key, in that order, with captions and widths.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                // OcultarColunas runs before the VisibleIndex assignments below, which show each
                // listed column again in its position.
                gridViewCTe.OcultarColunas();


                // Column names are the bound record's property names; a name that is not found
                // makes the lookup fail, and the exception is logged without formatting the
                // remaining columns.
                gridViewCTe.Columns["nCT"].VisibleIndex = 1;
                gridViewCTe.Columns["serie"].VisibleIndex = 2;
                gridViewCTe.Columns["dhEmi"].VisibleIndex = 3;
                gridViewCTe.Columns["DescricaoMotivo"].VisibleIndex = 4;

                gridViewCTe.Columns["xMunFim"].VisibleIndex = 5;
                gridViewCTe.Columns["id"].VisibleIndex = 6;

                gridViewCTe.Columns["nCT"].Caption = @"Número";
                gridViewCTe.Columns["serie"].Caption = @"Série";
                gridViewCTe.Columns["DescricaoMotivo"].Caption = @"Motivo";
                gridViewCTe.Columns["dhEmi"].Caption = @"Emissão";
                gridViewCTe.Columns["xMunFim"].Caption = @"Cidade Final";
                gridViewCTe.Columns["id"].Caption = @"Chave";
                
                gridViewCTe.Columns["nCT"].Width = 40;
                gridViewCTe.Columns["serie"].Width = 40;
                gridViewCTe.Columns["DescricaoMotivo"].Width = 100;
                gridViewCTe.Columns["dhEmi"].Width = 80;
                gridViewCTe.Columns["xMunFim"].Width = 100;
                gridViewCTe.Columns["id"].Width = 200;

                // Cells of these columns are read-only, so clicking a row does not start an editor
                // in them.
                gridViewCTe.Columns["DescricaoMotivo"].OptionsColumn.AllowEdit = false;
                gridViewCTe.Columns["dhEmi"].OptionsColumn.AllowEdit = false;
                gridViewCTe.Columns["xMunFim"].OptionsColumn.AllowEdit = false;
                gridViewCTe.Columns["DescricaoMotivo"].OptionsColumn.AllowEdit = false;
                gridViewCTe.Columns["id"].OptionsColumn.AllowEdit = false;
                
                // Issue time is shown as day/month/year with 24-hour hours and minutes.
                gridViewCTe.Columns["dhEmi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridViewCTe.Columns["dhEmi"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Opens the CT-e editor for a new record and, after it closes, reloads the grid so the new
        /// CT-e appears.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            var form = new FormCTe();
            form.ShowDialog();
            FiltrarCTes();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The list is reloaded only when Enviar returns normally; Enviar rethrows after logging
        /// and showing its error, and that exception is swallowed here.
        /// </summary>
        private void BtnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                Enviar();
                FiltrarCTes();
            }
            catch (Exception)
            {
                // Enviar has already logged and shown the error.
            }
        }

        /// <summary>
        /// Sends each selected CT-e through CTeUtil.Enviar, showing progress on the wait screen,
        /// and on an authorized result prints the DACTE and closes the form.
        /// </summary>
        private void Enviar()
        {
            try
            {
                // With no rows selected nothing is sent and the wait screen is never opened.
                var idsSelecionados = gridViewCTe.GetSelectedRows();
                if (idsSelecionados.Length == 0) return;

                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Enviando...");
                _listaSelecionada = new List<VendasCTeProc>();
                foreach (var i in idsSelecionados)
                {
                    var nFeProc = (VendasCTeProc)gridViewCTe.GetRow(i);
                    _listaSelecionada.Add(nFeProc);
                }

                if (_listaSelecionada?.Count > 0)
                {
                    // Each selected row is passed to CTeUtil.Enviar in turn, the counter showing
                    // which one is being sent.
                    var naoOrta = 1;
                    var util = new CTeUtil.CTeUtil();
                    foreach (var first in _listaSelecionada)
                    {
                        // Progress text such as "Enviando... 2/3" while the second of three
                        // selected rows is sent.
                        TelaEspera.TelaEspera.Exibir("Enviando... " + $"{naoOrta++}/{_listaSelecionada?.Count}");

                        // A null return is reported as a processing failure in the else branch
                        // below.
                        var retorno = util.Enviar(first);
                        if (retorno != null)
                        {
                            var protCTes = retorno.RetConsReciCTe.protCTe;
                            // Status code 100 on the first protocol entry counts as authorized;
                            // any other code, or no protocol at all, shows the returned motive.
                            if (protCTes?.FirstOrDefault()?.infProt.cStat == 100)
                            {
                                TelaEspera.TelaEspera.Fechar();
                                // The DACTE is built from the XML held by the selected row, parsed
                                // into a cteProc.
                                var proc = FuncoesXml.XmlStringParaClasse<cteProc>(first.XMLCTeProc);
                                util.ImprimirDacte(proc);
                                Close();
                            }
                            else
                            {
                                TelaEspera.TelaEspera.Fechar();
                                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao processar CTe-e\n" +
                                    retorno?.RetConsReciCTe?.protCTe?.First()?.infProt?.xMotivo);
                            }
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao("Ocorreu uma falha ao processar CTe" + retorno?.RetConsReciCTe?.protCTe?.First()?.infProt?.xMotivo);

                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The wait screen is closed both here and in finally so it does not remain over
                // the message box.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Erro(e.Message);
                throw;
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }


        /// <summary>
        /// Handles double-clicks only: a CT-e without a protocol is reopened for editing, one with
        /// a protocol is shown as a DACTE preview.
        /// </summary>
        private void gridViewCTe_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks != 2)
            {
                return;
            }
            var vendasCTeProc =  (VendasCTeProc)gridViewCTe.GetFocusedRow();

            if (vendasCTeProc != null)
            {
                // An empty protocol means the CT-e was not authorized, so it can still be edited
                // and the grid is reloaded afterwards to show any changes.
                if (string.IsNullOrEmpty(vendasCTeProc.ProtocoloCTe))
                {
                    var formCTe = new FormCTe(vendasCTeProc);
                    formCTe.ShowDialog();
                    formCTe.Dispose();
                    FiltrarCTes();
                }
                else
                {
                    byte[] logo = null;
                    // The company logo is stored as base64 in the configuration; when it is absent
                    // the DACTE is built without one.
                    if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe))
                    {
                        logo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);
                    }
                    // The preview uses the stored XML of the row, so it reflects what was saved
                    // rather than the current grid values.
                    var proc = FuncoesXml.XmlStringParaClasse<cteProc>(vendasCTeProc.XMLCTeProc);
                    var cfg = new ConfiguracaoDacte
                    {
                        Desenvolvedor = "Exemplo Software",
                        DocumentoCancelado = false,
                        Logomarca = logo,
                        QuebrarLinhasObservacao = true
                    };

                    var dadosEmitente = "";

                    var dacte = new DacteFrCte(proc, cfg, dadosEmitente);
                    dacte.Visualizar(true);

                }


            }
        }

        /// <summary>
        /// Access rules are applied when the form loads, after the constructor has already filled
        /// the grid.
        /// </summary>
        private void FormConsultaCTe_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Toggles the client filter: with none chosen it opens the search dialog, and with one
        /// chosen it clears it. The button icon is switched between search and remove to match, and
        /// the new filter applies on the next search.
        /// </summary>
        private void ButtonSelecionarFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                if (_fornecedorSelecionado == null)
                {
                    var consultarFornecedor = new FormPesquisarFornecedor(false, false);
                    consultarFornecedor.ShowDialog();
                    // Closing the search without choosing a client leaves the filter unset and the
                    // button icon unchanged.
                    if (consultarFornecedor.FornecedorSelecionado != null)
                    {
                        _fornecedorSelecionado = consultarFornecedor.FornecedorSelecionado;
                        TextBoxDestinatario.Text = _fornecedorSelecionado.pessoa.RazaoSocial;
                        Estilo.Estilo.BtnImageRemover(ButtonSelecionarFornecedor, false);
                    }
                    consultarFornecedor.Dispose();
                }
                else
                {
                    _fornecedorSelecionado = null;
                    TextBoxDestinatario.Clear();
                    Estilo.Estilo.BtnImageBuscar(ButtonSelecionarFornecedor, false);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                
            }
        }

        /// <summary>
        /// Also reached through F3 via FormConsultaCTe_KeyDown.
        /// </summary>
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarCTes();
        }

        /// <summary>
        /// Each legend label sets the status filter, marks itself with a border and reloads the
        /// grid at once.
        /// </summary>
        private void labelLegendaAutorizadas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Autorizadas";
            AcertarBordaLabel(labelLegendaAutorizadas);
            FiltrarCTes();
        }

        private void labelLegendaPendentes_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Pendentes";
            AcertarBordaLabel(labelLegendaPendentes);
            FiltrarCTes();
        }

        /// <summary>
        /// "Todas" clears the status so no status parameter is sent.
        /// </summary>
        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            FiltrarCTes();
        }

        private void labelLegendaRejeicao_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Rejeitadas";
            AcertarBordaLabel(labelLegendaRejeicao);
            FiltrarCTes();
        }

        private void labelLegendaCancelada_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Canceladas";
            AcertarBordaLabel(labelLegendaCancelada);
            FiltrarCTes();
        }

        /// <summary>
        /// Removes the border from all five legend labels and then draws it on the given one, so
        /// exactly one label shows the active filter.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            labelLegendaAutorizadas.BorderStyle = BorderStyle.None;
            labelLegendaRejeicao.BorderStyle = BorderStyle.None;
            labelLegendaTodas.BorderStyle = BorderStyle.None;
            labelLegendaPendentes.BorderStyle = BorderStyle.None;
            labelLegendaCancelada.BorderStyle = BorderStyle.None;
            label.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Keeps the start date from being set later than the chosen end date.
        /// </summary>
        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        /// <summary>
        /// Colours each row by state: no protocol and no motive is dark gray (pending), no protocol
        /// but a motive is dark yellow (rejected), protocol and cancelled is dark red, protocol and
        /// not cancelled is dark green.
        /// </summary>
        private void gridViewCTe_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                try
                {
                    var nFeProc = (VendasCTeProc)gridViewCTe.GetRow(e.RowHandle);

                    if (string.IsNullOrEmpty(nFeProc.ProtocoloCTe))
                    {
                        if (string.IsNullOrEmpty(nFeProc.DescricaoMotivo))
                        {
                            e.Appearance.ForeColor = Estilo.Estilo.CinzaEscuro;
                        }
                        else
                        {
                            e.Appearance.ForeColor = Estilo.Estilo.AmareloEscuro;
                        }

                    }
                    else
                    {
                        if (nFeProc.Cancelado)
                        {
                            e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(nFeProc.ProtocoloCTe))
                            {
                                e.Appearance.ForeColor = Estilo.Estilo.AzulEscuro;
                            }
                            else
                            {
                                e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    LogPdv.Instance.Error(exception);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Rebuilds _listaSelecionada from the checked rows and enables the actions that suit them.
        /// </summary>
        private void gridViewCTe_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                var idsSelecionados = gridViewCTe.GetSelectedRows();
                // With nothing selected every action button is disabled.
                if (idsSelecionados.Length == 0)
                {
                    BtnEnviar.BtnDesativado();
                    buttonGerarXML.BtnDesativado();
                    BtnCancelar.BtnDesativado();
                    buttonImprimir.BtnDesativado();
                }
                else
                {
                    _listaSelecionada = new List<VendasCTeProc>();
                    foreach (var i in idsSelecionados)
                    {
                        var nFeProc = (VendasCTeProc)gridViewCTe.GetRow(i);
                        _listaSelecionada.Add(nFeProc);
                    }

                    if (_listaSelecionada?.Count > 0)
                    {
                        // When every selected row has a protocol (authorized), XML export,
                        // printing and cancelling are enabled and sending is disabled.
                        if (_listaSelecionada.All(n => !string.IsNullOrEmpty(n.ProtocoloCTe)))
                        {
                            BtnEnviar.BtnDesativado();
                            buttonGerarXML.BtnSelecionar();
                            buttonImprimir.BtnSelecionar();
                            BtnCancelar.BtnCancelar();
                        }
                        else if (_listaSelecionada.All(n => string.IsNullOrEmpty(n.ProtocoloCTe)))
                        {
                            BtnEnviar.BtnSalvar();
                            buttonGerarXML.BtnDesativado();
                            buttonImprimir.BtnDesativado();
                            BtnCancelar.BtnDesativado();
                        }
                        else
                        {
                            // In a mixed selection sending and XML export are disabled, while
                            // print and cancel keep whatever state the previous selection left
                            // them in.
                            BtnEnviar.BtnDesativado();
                            buttonGerarXML.BtnDesativado();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Saves the stored XML of the selected CT-e to disk, using a folder dialog for several
        /// rows and a save dialog for one, and then offers to open the location in Explorer.
        /// </summary>
        private void buttonGerarXML_Click(object sender, EventArgs e)
        {
            try
            {
                if (_listaSelecionada?.Count > 0)
                {
                    var caminhoWindows = "";
                    var mensagem = "";
                    var geradoComSucesso = false;
                    // For two or more rows each file is written to the chosen folder as the CT-e
                    // key followed by ".XML".
                    if (_listaSelecionada?.Count > 1)
                    {
                        using (var folderBrowserDialog = new FolderBrowserDialog())
                        {
                            if (folderBrowserDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                            {
                                caminhoWindows = folderBrowserDialog.SelectedPath;
                                mensagem = $"Arquivos salvos com sucesso! \n\nAbrir pasta?";
                                TelaEspera.TelaEspera.Exibir();
                                TelaEspera.TelaEspera.DefinirMensagem("Salvando...");
                                foreach (var cteProc in _listaSelecionada)
                                {
                                    var fileName = folderBrowserDialog.SelectedPath + "\\" + cteProc.id + ".XML";
                                    // Rows without stored XML are skipped, so fewer files than
                                    // selected rows may be written.
                                    if (!string.IsNullOrEmpty(cteProc.XMLCTeProc))
                                    {
                                        FuncoesXml.SalvarStringXmlParaArquivoXml(cteProc.XMLCTeProc, fileName);
                                    }
                                }
                                geradoComSucesso = true;
                            }
                        }
                    }
                    else
                    {
                        // For a single row the dialog suggests the key plus ".xml", but the file
                        // is written to the chosen directory under the key plus ".XML"; the name
                        // typed in the dialog only supplies the folder.
                        var saveFileDialog = new SaveFileDialog()
                        {
                            FileName = _listaSelecionada[0].id + ".xml",
                            Filter = "xml Sefaz | *.xml"
                        };

                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            mensagem = $"Arquivo salvo com sucesso! \n\nAbrir local do arquivo?";
                            TelaEspera.TelaEspera.Exibir();
                            TelaEspera.TelaEspera.DefinirMensagem("Salvando...");
                            foreach (var cteProc in _listaSelecionada)
                            {
                                var fileInfo = new FileInfo(saveFileDialog.FileName);
                                var fileName = fileInfo.DirectoryName + "\\" + cteProc.id + ".XML";
                                if (string.IsNullOrEmpty(cteProc.XMLCTeProc) == false)
                                {
                                    FuncoesXml.SalvarStringXmlParaArquivoXml(cteProc.XMLCTeProc, fileName);
                                    caminhoWindows = saveFileDialog.FileName;
                                }
                            }
                            geradoComSucesso = true;
                        }

                    }

                    TelaEspera.TelaEspera.Fechar();
                    // The message box is shown only when the user confirmed a dialog; cancelling
                    // either dialog ends silently.
                    if (geradoComSucesso)
                        if (MessageBoxPDV.Show(mensagem, "Salvar XML", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                        {
                            // For a file path Explorer is started with "/select," so the file is
                            // highlighted, and for a folder path the folder itself is opened.
                            if (File.Exists(caminhoWindows))
                            {
                                var argument = "/select, \"" + caminhoWindows + "\"";
                                Process.Start("explorer.exe", argument);
                            }
                            else if (Directory.Exists(caminhoWindows))
                            {
                                var argument = "\"" + caminhoWindows + "\"";
                                Process.Start("explorer.exe", argument);
                            }
                        }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro(exception.Message);
            }
        }

        /// <summary>
        /// Cancels one authorized CT-e after confirmation and a reason of at least 15 characters,
        /// then marks it cancelled in the database.
        /// </summary>
        private void BtnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                var idsSelecionados = gridViewCTe.GetSelectedRows();
                if (idsSelecionados.Length != 0)
                {
                    _listaSelecionada = new List<VendasCTeProc>();
                    foreach (var i in idsSelecionados)
                    {
                        var nFeProc = (VendasCTeProc)gridViewCTe.GetRow(i);
                        _listaSelecionada.Add(nFeProc);
                    }
                    // Cancelling acts only when exactly one row is selected; with several rows
                    // nothing happens.
                    if (_listaSelecionada.Count == 1)
                    {
                        var vendasNFeProc = _listaSelecionada[0];
                        if (vendasNFeProc == null) return;
                        if (MessageBoxPDV.Pergunta("Deseja realmente cancelar o CT-e?", Text, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                        {
                            return;
                        }
                        var form = new FormMotivoCancelamento(null, null);
                        form.ShowDialog();

                        // An empty reason, for example when the reason dialog is closed without
                        // typing, aborts without a message.
                        if (string.IsNullOrEmpty(form.Motivo)) return;

                       

                        // A 14-character reason is refused with a warning and logged; 15 or more
                        // proceeds.
                        if (form.Motivo.Length < 15)
                        {
                            MessageBoxPDV.Show(
                                "O motivo de cancelamento deve conter no minimo 15 caracteres!", "Cancelamento CT-e",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning)
                                ;
                            LogPdv.Instance.Warn("Motivo cancelamento menor tamanho definido " + form.Motivo);
                            return;
                        }

                        TelaEspera.TelaEspera.Exibir();
                        TelaEspera.TelaEspera.DefinirMensagem("Cancelando...");
                        var proc = FuncoesXml.XmlStringParaClasse<cteProc>(vendasNFeProc.XMLCTeProc);
                        var cancelarCte = new CTeUtil.CTeUtil().CancelarCTe(proc, form.Motivo);
                        // Event status 135 means the cancellation was registered; only then is the
                        // record flagged Cancelado, saved and the grid reloaded so the row turns
                        // red.
                        if (cancelarCte.infEvento.cStat == 135)
                        {
                            TelaEspera.TelaEspera.Fechar();
                            vendasNFeProc.Cancelado = true;
                            vendasNFeProc.Salvar();
                            MessageBoxPDV.Sucesso("CT-e cancelado com sucesso!", "Cancelamento");
                            FiltrarCTes();
                        }
                        else
                        {
                            // Any other status shows the returned motive and leaves the record
                            // unchanged.
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao(cancelarCte.infEvento.xMotivo + "!", "Cancelamento");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Show(exception.Message, "Cancelamento", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This is the handler the designer attaches to the access-administration link.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys are handled even while a child control has
        /// focus: Escape closes the form and F3 runs the search, matching the "[F3]" caption on the
        /// filter button.
        /// </summary>
        private void FormConsultaCTe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            else  if (e.KeyCode.Equals(Keys.F3))
            {
                ButtonFiltrar_Click(sender,e);
            }
        }

        /// <summary>
        /// Prints the DACTE of the first selected row only, even when several rows are checked.
        /// </summary>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                var idsSelecionados = gridViewCTe.GetSelectedRows();
                if (idsSelecionados.Length > 0)
                {
                    // The selection order from GetSelectedRows decides which row index 0 is.
                    var vendaNfceProc = (VendasCTeProc)gridViewCTe.GetRow(idsSelecionados[0]);
                    var proc = FuncoesXml.XmlStringParaClasse<cteProc>(vendaNfceProc.XMLCTeProc);
                    var util = new CTeUtil.CTeUtil();
                    util.ImprimirDacte(proc);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                // Errors while parsing the stored XML or printing are logged and shown in a
                // message box.
                MessageBoxPDV.Show(exception.Message, "ImprimirDamdfe", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
