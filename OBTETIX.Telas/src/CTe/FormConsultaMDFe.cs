/*
 * Lists stored manifests (VendasMDFeProc records) in a grid filtered by emission dates, number,
 * series, unloading state and a status picked by clicking a legend label, and runs send, cancel,
 * close, add-driver, print, XML export and soft-delete actions on the rows. The constructor checks
 * licence flags, sets the default date range, fills the state list and runs the first query.
 * FiltrarMDFes rebinds the grid and then calls EstilizarBotoes, which also runs on every selection
 * change; it restyles the action buttons and rebuilds the shared listaMdfe field from the selected
 * rows. The XML export reads that field rather than the grid, so it relies on EstilizarBotoes
 * having run since the last selection change. Service calls go through MDFUtil; an event status of
 * 135 is treated as success, after which the record is saved and the grid queried again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.MDFeUtil;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.MDFe;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;
using DFe.Utils;
using MDFe.Classes.Retorno;
using MDFe.Classes.Retorno.MDFeEvento;
using OBTETIX.ConexoesSignalrCore;
using Dapper;
using MDFe.Classes.Informacoes;

namespace OBTETIX.Telas.CTe
{
    public partial class FormConsultaMDFe : Form
    {
        #region Fields

        /// <summary>
        /// Starts true and is replaced in Load by the result of ValidarAcesso.ValidarForm. While it
        /// is true, FormClosing asks for confirmation before the form closes.
        /// </summary>
        private bool _acessoNegado = true;
        /// <summary>
        /// Status key set by the legend labels. Empty means no status filter. FiltrarMDFes matches
        /// only the exact strings "Autorizadas", "Encerradas", "Pendentes", "Rejeitada" and
        /// "Canceladas"; any other value adds no flag.
        /// </summary>
        private string _statusConsultar;

        /// <summary>
        /// Snapshot of the selected grid rows. It is rebuilt by EstilizarBotoes, Enviar and
        /// Cancelar, and only when at least one row is selected. It stays null until the first
        /// selection and is what ButtonGerarXML_Click exports.
        /// </summary>
        private List<VendasMDFeProc> listaMdfe;

        #endregion

        public FormConsultaMDFe()
        {
            // Must run first, because every later line touches controls it creates.
            InitializeComponent();

            // Without the MDF-e module or the Pro licence, the form shows a message, disposes
            // itself and returns before any query runs. The caller still receives the (disposed)
            // instance.
            if (!LicencaAtivacao.ProdutoModuloMDFe && !LicencaAtivacao.ProdutoPro)
            {
                MessageBoxPDV.OpcaoIndisponivel("MDF-e");
                Dispose();
                return;
            }
            // Hides the access-administration link for a module-only licence, meaning MDF-e module
            // without Pro and without Basic.
            if (LicencaAtivacao.ProdutoModuloMDFe && !LicencaAtivacao.ProdutoPro && !LicencaAtivacao.ProdutoBasico)
            {
                LabelAdministrarAcessos.Visible = false;
            }
            // Every action button starts in the disabled style. EstilizarBotoes restyles them once
            // rows are selected.
            Estilo.Estilo.BtnFechar(buttonSair);
            Estilo.Estilo.BtnDesativado(buttonEnviar);
            Estilo.Estilo.BtnDesativado(buttonEncerrar);
            Estilo.Estilo.BtnDesativado(buttonIncluirCondutor);
            Estilo.Estilo.BtnDesativado(buttonImprimir);
            Estilo.Estilo.BtnDesativado(buttonCancelar);
            Estilo.Estilo.BtnDesativado(buttonExcluir);
            Estilo.Estilo.BtnDesativado(buttonGerarXML);

            // Default range runs from one month back to today, both at midnight.
            DateEditInicio.EditValue = DateTime.Now.Date.AddMonths(-1);
            DateEditFim.EditValue = DateTime.Now.Date;

            // The empty entry at index 0 stands for any state. FiltrarMDFes filters only when
            // SelectedIndex is above 0, so both -1 (nothing picked) and 0 mean no state filter.
            var listaUf = new Municipios().ListaUF();
            listaUf.Insert(0, string.Empty);
            comboBoxUFDescarregamento.Items.AddRange(listaUf.ToArray());
            comboBoxUFDescarregamento.SelectedIndex = -1;
            // The designer creates the combo disabled. It is enabled only after its items are
            // filled.
            comboBoxUFDescarregamento.Enabled = true;

            // Starts with no status filter and with the "Todas" label marked. The first query then
            // runs inside the constructor, before Load.
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            FiltrarMDFes();
        }

        private void FormConsultaMDFe_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor's first query, so access validation happens after
            // the grid is already filled.
            _acessoNegado = ValidarAcesso.ValidarForm(this);
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while the grid or an
        /// editor has focus. Each test is independent.
        /// </summary>
        public void FormConsultaMDFe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            if (e.KeyCode.Equals(Keys.F3))
            {
                // F3 runs the same query as the filter button. The KeyEventArgs is passed on, and
                // that handler ignores it.
                ButtonFiltrar_Click(sender, e);
            }
            // Ctrl+Shift+X closes a manifest read from an XML file the user picks.
            if (e.Control && e.Shift)
            {
                if (e.KeyCode.Equals(Keys.X))
                {
                    EncerrarPorXML();
                }
            }
            // Ctrl+Shift+E lists the manifests the service reports as still open and closes the
            // ones picked.
            if (e.Control && e.Shift)
            {
                if (e.KeyCode.Equals(Keys.E))
                {
                    EncerrarTodosNaoEncerrados();
                }
            }
        }

        /// <summary>
        /// Closing by Escape, by the Sair button or by the window all pass through here. Any answer
        /// other than Yes cancels the close.
        /// </summary>
        private void FormConsultaMDFe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_acessoNegado)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente sair?", Text) != DialogResult.Yes)
                    e.Cancel = true;
            }
        }


        /// <summary>
        /// Adds to Dapper DynamicParameters only the filters that have a value and hands them to
        /// GetParam. Filters that were not added are left to GetParam to handle.
        /// </summary>
        private void FiltrarMDFes()
        {
            try
            {                
                // The wait screen is closed on both the success path and the exception path.
                TelaEspera.TelaEspera.Exibir(null, null, false);
                TelaEspera.TelaEspera.DefinirMensagem("Buscando MDF-e(s)...", "");
                var parametros = new DynamicParameters();

                // A cleared date editor has empty Text, which skips that bound. Otherwise its
                // DateTime, at midnight, is passed.
                if (!string.IsNullOrEmpty(DateEditInicio.Text))
                    parametros.Add("@DataInicio", DateEditInicio.DateTime);
                if (!string.IsNullOrEmpty(DateEditFim.Text))
                    parametros.Add("@DataFim", DateEditFim.DateTime);
                // Zero in either numeric box means no filter, so number 0 and series 0 cannot be
                // searched for.
                if (TextBoxNumeroNota.Value > 0)
                    parametros.Add("@nMDF", TextBoxNumeroNota.Value);
                if (TextBoxSerieNota.Value > 0)
                    parametros.Add("@Serie", TextBoxSerieNota.Value);
                if (!string.IsNullOrEmpty(_statusConsultar))
                {
                    switch (_statusConsultar)
                    {
                        case "Autorizadas":
                            parametros.Add("@Autorizadas", true);
                            break;
                        case "Encerradas":
                            parametros.Add("@Encerradas", true);
                            break;
                        case "Pendentes":
                            parametros.Add("@Pendentes", true);
                            break;
                        case "Rejeitada":
                            parametros.Add("@Rejeitada", true);
                            break;
                        case "Canceladas":
                            parametros.Add("@Canceladas", true);
                            break;
                        default:
                            break;
                    }
                }

                // Index 0 is the empty "any state" entry, so it is excluded together with -1.
                if (comboBoxUFDescarregamento.SelectedIndex > 0)
                    parametros.Add("@UFDescarregamento", comboBoxUFDescarregamento.SelectedItem.ToString());

                List<VendasMDFeProc> listaMDFes =
                   new VendasMDFeProc().GetParam(parametros);

                // A null result and an empty list both take the else branch: the grid is hidden,
                // the "nothing found" label is shown and the count reads 0.
                if (listaMDFes?.Count > 0)
                {
                    gridControlMDFe.DataSource = listaMDFes;
                    gridControlMDFe.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    // Formatting must follow binding, because the columns it looks up by name
                    // exist only after DataSource is set.
                    FormatarGrid();

                    labelQuantidadeListada.Text = $@"{listaMDFes.Count}";
                }
                else
                {
                    gridControlMDFe.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelQuantidadeListada.Text = @"0";
                    Estilo.Estilo.BtnDesativado(buttonEnviar);
                }
                TelaEspera.TelaEspera.Fechar();
                // Runs after every successful query, so listaMdfe and the button styles follow the
                // new grid's selection.
                EstilizarBotoes();
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data, and EstilizarBotoes is not called.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Builds a new stored record from a manifest read from a file together with its closing
        /// event. It is used only when closing a manifest that has no stored record. ProtMDFe is
        /// null for such files, so DescricaoMotivo and ProtocoloMDFe end up null.
        /// </summary>
        private static void SalvarMDFeProc(MDFeProcMDFe mdfeeEletronico, MDFeRetEventoMDFe encerrar, string CMunCarre, string XMunCarre)
        {

            // XMLMDFeProc is left empty when the manifest number is 0. cMunEnv uses long.Parse,
            // which throws on a non-numeric code; the caller passes "0" when the code is missing.
            var mdfeSalvar = new VendasMDFeProc()
            {
                idVendasMDFeProc = null,
                nMDF = mdfeeEletronico.MDFe.InfMDFe.Ide.NMDF,
                Cancelado = false,
                cMDF = mdfeeEletronico.MDFe.InfMDFe.Ide.CMDF.ToString(),
                cUF = mdfeeEletronico.MDFe.InfMDFe.Ide.CUF.ToString(),
                dhEmi = mdfeeEletronico.MDFe.InfMDFe.Ide.DhEmi,
                id = mdfeeEletronico.MDFe.InfMDFe.Id,
                idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                DescricaoMotivo = mdfeeEletronico.ProtMDFe?.InfProt?.XMotivo,
                ProtocoloMDFe = mdfeeEletronico.ProtMDFe?.InfProt?.NProt,
                ProtocoloMDFeEncerramento = encerrar.InfEvento.NProt,
                XMLMDFeProc = mdfeeEletronico.MDFe.InfMDFe.Ide.NMDF.Equals(0)
                                ? string.Empty
                                : FuncoesXml.ClasseParaXmlString(mdfeeEletronico),
                modal = mdfeeEletronico.MDFe.InfMDFe.Ide.Modal.ToString(),
                NRec = string.Empty,
                serie = mdfeeEletronico.MDFe.InfMDFe.Ide.Serie,
                UFFim = mdfeeEletronico.MDFe.InfMDFe.Ide.UFFim.ToString(),
                UFIni = mdfeeEletronico.MDFe.InfMDFe.Ide.UFIni.ToString(),
                xMunEnv = XMunCarre,
                cMunEnv = long.Parse(CMunCarre)
            };
            mdfeSalvar.Salvar();
        }

        /// <summary>
        /// Sends each selected row in order through MDFUtil.Enviar and shows progress. For example,
        /// with three rows the message reads 1/3, then 2/3, then 3/3. An exception stops the
        /// remaining sends and shows its message.
        /// </summary>
        private void Enviar()
        {
            try
            {
                var nRows = gridViewMDFe.GetSelectedRows();
                var mdfUtil = new MDFUtil();

                if (nRows.Length != 0)
                {
                    TelaEspera.TelaEspera.Exibir(null, null, false);
                    TelaEspera.TelaEspera.DefinirMensagem("Enviando...", "");

                    // Replaces the shared selection snapshot, which the XML export reads later.
                    listaMdfe = new List<VendasMDFeProc>();

                    foreach (var n in nRows)
                    {
                        var mdfe = (VendasMDFeProc) gridViewMDFe.GetRow(n);
                        listaMdfe.Add(mdfe);
                    }

                    if (listaMdfe?.Count > 0)
                    {
                        int ref_ = 1;
                        foreach (var mdfe in listaMdfe)
                        {
                            TelaEspera.TelaEspera.DefinirMensagem($"Enviando... {ref_}/{listaMdfe?.Count}", null);
                            mdfUtil.Enviar(mdfe);
                            ref_ += 1;
                        }
                    }
                }
                // Restyles the buttons and rebuilds listaMdfe after the sends. This is skipped if
                // a send throws.
                EstilizarBotoes();
            }
            catch (Exception e)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Erro(e.Message);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
            // Redraws the rows from the list already bound to the grid, without querying again.
            gridViewMDFe.RefreshData();
        }

        /// <summary>
        /// Acts only when exactly one row is selected; with several selected, nothing happens.
        /// After the user confirms, a reason of at least 15 characters is required. For example,
        /// "motivo errado" has 13 characters and is rejected. Closing the reason dialog without
        /// text cancels silently.
        /// </summary>
        private void Cancelar()
        {
            try
            {
                var nRows = gridViewMDFe.GetSelectedRows();

                if (nRows.Length != 0)
                {
                    listaMdfe = new List<VendasMDFeProc>();

                    foreach (var n in nRows)
                    {
                        var mdfe = (VendasMDFeProc) gridViewMDFe.GetRow(n);
                        listaMdfe.Add(mdfe);
                    }

                    if (listaMdfe.Count == 1)
                    {
                        var mdfeDados = listaMdfe[0];

                        if (mdfeDados == null)
                        {
                            return;
                        }

                        if (MessageBoxPDV.Pergunta("Deseja realmente cancelar o MDF-e?", Text) != DialogResult.Yes)
                        {
                            return;
                        }

                        var motivoCancelamento = new Telas.NFe_NFCe.FormMotivoCancelamento(null, null);

                        motivoCancelamento.ShowDialog();

                        if (string.IsNullOrEmpty(motivoCancelamento.Motivo))
                        {
                            return;
                        }
                        if (motivoCancelamento.Motivo.Length < 15)
                        {
                            MessageBoxPDV.Show("O motivo de cancelamento deve conter no minimo 15 caracteres!",
                                            "Cancelamento MDF-e");
                            LogPdv.Instance.Warn("Motivo cancelamento menor tamanho definido " + motivoCancelamento.Motivo);
                            return;
                        }

                        TelaEspera.TelaEspera.Exibir(null, null, false);
                        TelaEspera.TelaEspera.DefinirMensagem("Cancelando...", "");

                        // The cancellation event is built from the stored XML, so rows whose
                        // XMLMDFeProc is empty cannot be cancelled this way.
                        var mdfeEletronico =
                            FuncoesXml.XmlStringParaClasse<MDFeProcMDFe>(mdfeDados.XMLMDFeProc);

                        var retorno =
                            new MDFUtil().CancelarMDFe(mdfeEletronico, motivoCancelamento.Motivo);

                        // On status 135 the row is marked Cancelado, saved and the grid queried
                        // again. On any other status the service's XMotivo is shown and nothing is
                        // saved.
                        if (retorno.InfEvento.CStat == 135)
                        {
                            TelaEspera.TelaEspera.Fechar();
                            mdfeDados.Cancelado = true;
                            mdfeDados.Salvar();
                            MessageBoxPDV.Sucesso("MDF-e cancelada com sucesso!", "Cancelamento");
                            FiltrarMDFes();
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao(retorno.InfEvento.XMotivo + "!", "Cancelamento");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                // Errors from parsing, from the service or from saving all end here with the wait
                // screen closed.
                MessageBoxPDV.Show(ex.Message, "Cancelamento", MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closes each selected row in turn through EncerrarMDFe. That method shows its own
        /// messages and queries again after each success, so selecting several rows gives one
        /// message per row.
        /// </summary>
        private void Encerrar()
        {
            try
            {
                var  nRows = gridViewMDFe.GetSelectedRows();

                foreach (var n in nRows)
                {
                    var mdfeProcEncerrar = (VendasMDFeProc) gridViewMDFe.GetRow(n);
                    EncerrarMDFe(mdfeProcEncerrar);
                }
            }
            catch (Exception e)
            {
                // EncerrarMDFe catches its own errors, so only failures while reading the
                // selection reach this handler, and they are only logged.
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Works on the focused row, not the checkbox selection. A null driver from the dialog
        /// means it was closed without picking one.
        /// </summary>
        private void IncluirCondutor()
        {
            var telaCondutor = new FormMDFeIncluirCondutor();
            telaCondutor.ShowDialog();
            if (telaCondutor.MdFeCondutor == null)
            {
                return;
            }
            if (telaCondutor.MdFeCondutor is MDFeCondutor condutor)
            {
                var mdfe = (VendasMDFeProc)gridViewMDFe.GetFocusedRow();
                var retorno
                    = new MDFUtil().IncluirCondutor(mdfe, condutor);
                // Any status other than 135 shows the service's XMotivo. On 135 a success message
                // is shown, and nothing is saved or queried here.
                if (retorno.InfEvento.CStat != 135)
                {
                    MessageBoxPDV.Atencao(retorno.InfEvento.XMotivo);
                }
                else
                {
                    var mdfeSalvar = FuncoesXml.XmlStringParaClasse<MDFeProcMDFe>(mdfe.XMLMDFeProc);

                    MessageBoxPDV.Sucesso("Condutor Incluído com Sucesso!");
                }
            }
            telaCondutor.Dispose();
        }

        /// <summary>
        /// Sends the closing event for a stored record. On status 135 the returned protocol is
        /// written to ProtocoloMDFeEncerramento and saved. That field drives the blue row colour
        /// and the disabled close, cancel and add-driver buttons. The grid is then queried again.
        /// </summary>
        private void EncerrarMDFe(VendasMDFeProc mdfeProcEncerrar)
        {
            try
            {                
                TelaEspera.TelaEspera.Exibir(null, null, false);
                TelaEspera.TelaEspera.DefinirMensagem("Encerrando...", "");
                var retorno = new MDFUtil().Encerrar(mdfeProcEncerrar);
                if (retorno.InfEvento.CStat == 135)
                {
                    TelaEspera.TelaEspera.Fechar();
                    mdfeProcEncerrar.ProtocoloMDFeEncerramento = retorno.InfEvento.NProt;
                    mdfeProcEncerrar.Salvar();
                    MessageBoxPDV.Sucesso("Enceramento MDF-e com sucesso!", "Encerramento");
                    FiltrarMDFes();
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao(retorno.InfEvento.XMotivo + "!", "Encerramento");
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                // Any exception, whether from the service or from Salvar, is shown in an error box
                // and logged.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Show(ex.Message, "Encerramento", MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes a manifest read from a file that has no stored record, using the bare MDFe with
        /// no protocol. A null reply or a status other than 135 shows the fallback message. On
        /// success, a stored record with the same InfMDFe.Id is updated, or a new one is created
        /// through SalvarMDFeProc.
        /// </summary>
        private void EncerrarMDFePEloProc(MDFeProcMDFe mdfeeEletronico)
        {
            try
            {                
                TelaEspera.TelaEspera.Exibir(null, null, false);
                TelaEspera.TelaEspera.DefinirMensagem("Encerrando...", "");
                var retorno = new MDFUtil().EncerrarMDFeEletronico(mdfeeEletronico.MDFe);
                if (retorno?.InfEvento?.CStat == 135)
                {
                    TelaEspera.TelaEspera.Fechar();
                    // Looks the record up again even though the caller found none, so a record
                    // stored in the meantime is updated instead of duplicated.
                    var mdfEncerrado = new VendasMDFeProc().GetId(mdfeeEletronico.MDFe.InfMDFe.Id);
                    if (mdfEncerrado != null)
                    {
                        mdfEncerrado.ProtocoloMDFeEncerramento = retorno.InfEvento.NProt;
                        mdfEncerrado.Salvar();
                    }
                    else
                    {
                        // Both values use the first loading municipality and depend on its code.
                        // When the list is missing or empty, or the code is empty, they become "0"
                        // and "Cidade". The "0" lets long.Parse in SalvarMDFeProc yield 0.
                        var cmunCarrega = string.IsNullOrEmpty(mdfeeEletronico.MDFe.InfMDFe.Ide.InfMunCarrega?.FirstOrDefault()?.CMunCarrega)
                            ? "0"
                            : mdfeeEletronico.MDFe.InfMDFe.Ide.InfMunCarrega.FirstOrDefault().CMunCarrega;

                        var xMunCarrega = string.IsNullOrEmpty(mdfeeEletronico.MDFe.InfMDFe.Ide.InfMunCarrega?.FirstOrDefault()?.CMunCarrega)
                            ? "Cidade"
                            : mdfeeEletronico.MDFe.InfMDFe.Ide.InfMunCarrega.FirstOrDefault().XMunCarrega;

                        SalvarMDFeProc(mdfeeEletronico, retorno, cmunCarrega, xMunCarrega);
                    }


                    MessageBoxPDV.Sucesso("Enceramento MDF-e com sucesso!", "Encerramento");
                    FiltrarMDFes();
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao((retorno?.InfEvento?.XMotivo ?? "MDFe não finalizada Verifique o xml") + "!", "Encerramento");
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Show(ex.Message, "Encerramento", MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the service which manifests are still open for the company's CNPJ/CPF. After
        /// confirmation, the user picks them from FormMDFeNaoEncerradas, and each picked one with a
        /// stored record is closed through EncerrarMDFe; ones with no stored record are skipped
        /// without a message. The grid is queried again on every path that does not throw.
        /// </summary>
        private void EncerrarTodosNaoEncerrados()
        {
            try
            {                
                TelaEspera.TelaEspera.DefinirMensagem("Carregando...", null);
                var uFEmitente = ConfiguracaoSistema._configuracoes.EnderecoEmitente.UF;
                var retorno = new MDFUtil().ConsultaNaoEncerrados(ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF);
                TelaEspera.TelaEspera.Fechar();
                // A reply whose InfMDFe is null throws here, and the error is only logged.
                if (retorno.InfMDFe.Count > 0)
                {
                    if (MessageBoxPDV.Pergunta("Deseja realmente encerrar todos os MDF-es abertos?") ==
                        DialogResult.Yes)
                    {
                        FormMDFeNaoEncerradas listaMDFeEncerrados = new FormMDFeNaoEncerradas(retorno);
                        listaMDFeEncerrados.ShowDialog();
                        // The manifests picked in the list are closed as the close button closes
                        // a stored one.
                        listaMDFeEncerrados.InfMDFe?.ForEach(n =>
                        {
                            // The stored id is looked up as "MDFe" followed by the access key
                            // returned by the service.
                            var mdfe = new VendasMDFeProc().GetId("MDFe" + n.ChMDFe);
                            if (mdfe != null)
                                EncerrarMDFe(mdfe);
                        });
                        listaMDFeEncerrados.Dispose();
                    }
                }
                else
                {
                    MessageBoxPDV.Info("Todos os MDF-e(s) já foram encerrados!");
                }
                FiltrarMDFes();                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Reads the chosen file as a bare MDFe, not as a processed one, and wraps it with a null
        /// ProtMDFe. If a matching record is stored it is closed by EncerrarMDFe, otherwise by
        /// EncerrarMDFePEloProc.
        /// </summary>
        private void EncerrarPorXML()
        {
            var pathXmlLido = BuscarArquivoXmlMDFe();

            // Starts as an empty instance, so a parse failure leaves MDFe null. The check below
            // then skips the close without showing any message.
            var mdfeeEletronico = new MDFeProcMDFe();

            if (!string.IsNullOrEmpty(pathXmlLido))
            {
                try
                {
                    var mdfe = FuncoesXml.ArquivoXmlParaClasse<global::MDFe.Classes.Informacoes.MDFe>(pathXmlLido);
                    mdfeeEletronico = new MDFeProcMDFe
                    {
                        MDFe = mdfe,
                        ProtMDFe = null
                    };

                }
                catch (Exception e)
                {
                    LogPdv.Instance.Error(e);
                }

                if (mdfeeEletronico?.MDFe != null)
                {
                    var mdfe = new VendasMDFeProc().GetId(mdfeeEletronico.MDFe.InfMDFe.Id);
                    if (mdfe != null)
                    {
                        EncerrarMDFe(mdfe);
                    }
                    else
                    {
                        EncerrarMDFePEloProc(mdfeeEletronico);
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the dialog is not confirmed; the caller uses that to do
        /// nothing.
        /// </summary>
        private string BuscarArquivoXmlMDFe()
        {
            OpenFileDialog ofd = new OpenFileDialog {Filter = "XML(*.xml)|*.xml"};
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                return ofd.FileName ?? string.Empty;
            }
            return string.Empty;
        }
        /// <summary>
        /// Shows five columns in the order number, series, emission, reason and key, with captions
        /// and widths. Only number and series are left editable; gridViewMDFe_ShowingEditor narrows
        /// that further by row. Any exception is only logged, leaving the grid partly formatted.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {                
                gridViewMDFe.OcultarColunas();
                gridViewMDFe.BloquearEdicao();

                gridViewMDFe.Columns["nMDF"].VisibleIndex = 1;
                gridViewMDFe.Columns["serie"].VisibleIndex = 2;
                gridViewMDFe.Columns["dhEmi"].VisibleIndex = 3;
                gridViewMDFe.Columns["DescricaoMotivo"].VisibleIndex = 4;
                gridViewMDFe.Columns["id"].VisibleIndex = 5;


                gridViewMDFe.Columns["nMDF"].OptionsColumn.AllowEdit = true;
                gridViewMDFe.Columns["serie"].OptionsColumn.AllowEdit = true;

                gridViewMDFe.Columns["nMDF"].Caption = "Número";
                gridViewMDFe.Columns["serie"].Caption = @"Série";
                gridViewMDFe.Columns["DescricaoMotivo"].Caption = "Motivo";
                gridViewMDFe.Columns["dhEmi"].Caption = @"Emissão";
                gridViewMDFe.Columns["id"].Caption = "Chave";

                gridViewMDFe.Columns["nMDF"].Width = 40;
                gridViewMDFe.Columns["serie"].Width = 40;
                gridViewMDFe.Columns["DescricaoMotivo"].Width = 100;
                gridViewMDFe.Columns["dhEmi"].Width = 80;
                gridViewMDFe.Columns["id"].Width = 200;

                gridViewMDFe.Columns["DescricaoMotivo"].OptionsColumn.AllowEdit = false;
                gridViewMDFe.Columns["dhEmi"].OptionsColumn.AllowEdit = false;
                gridViewMDFe.Columns["DescricaoMotivo"].OptionsColumn.AllowEdit = false;
                gridViewMDFe.Columns["id"].OptionsColumn.AllowEdit = false;
                
                // Emission is shown as day/month/year with 24-hour hours and minutes.
                gridViewMDFe.Columns["dhEmi"].DisplayFormat.FormatType = FormatType.DateTime;
                gridViewMDFe.Columns["dhEmi"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Clears the border on all six legend labels, then draws a single border on the given one,
        /// so exactly one label marks the active status filter.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            labelLegendaAutotizada.BorderStyle = BorderStyle.None;
            labelLegendaEncerradas.BorderStyle = BorderStyle.None;
            labelLegendaRejeicao.BorderStyle = BorderStyle.None;
            labelLegendaTodas.BorderStyle = BorderStyle.None;
            labelLegendaPendentes.BorderStyle = BorderStyle.None;
            labelLegendaCancelada.BorderStyle = BorderStyle.None;

            label.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// A certificate serial and the company's state registration are required before the editor
        /// opens. FiltrarMDFes runs once Abrir returns, so a new manifest shows up in the list.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial))
            {
                MessageBoxPDV.Atencao("Certificado digital não informado.", "Certificado");
                return;
            }
            if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada.pessoa.InscricaoEstadual))
            {
                MessageBoxPDV.Atencao("Informe a Inscricao Estadual no cadastro de Empresa", "IE");
                return;

            }
            new FormMDFe().Abrir(this);
            FiltrarMDFes();
        }

        private void ButtonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ButtonEnviar_Click(object sender, EventArgs e)
        {
            Enviar();
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarMDFes();
        }

        /// <summary>
        /// Exports the XML of the rows in listaMdfe, skipping rows whose XMLMDFeProc is empty. Each
        /// file is named after the row's id with an .XML extension. A folder dialog is used for
        /// several rows and a save dialog for one.
        /// </summary>
        private void ButtonGerarXML_Click(object sender, EventArgs e)
        {
            try
            {
                if (listaMdfe?.Count > 0)
                {
                    var pasta = "";
                    var msg = "";
                    bool sucesso = false;
                    if (listaMdfe?.Count > 1)
                    {
                        using (var folderBrowserDialog = new FolderBrowserDialog())
                        {
                            if (folderBrowserDialog.ShowDialog() == DialogResult.OK &&
                                !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                            {
                                pasta = folderBrowserDialog.SelectedPath;
                                msg = "Arquivos salvos com sucesso! \n\nAbrir pasta?";
                                TelaEspera.TelaEspera.Exibir(null, null, false);
                                TelaEspera.TelaEspera.DefinirMensagem("Salvando...", "");
                                foreach (var nfeProc in listaMdfe)
                                {
                                    // Rows with the same id overwrite each other's file in the
                                    // chosen folder.
                                    string caminhoDestino = folderBrowserDialog.SelectedPath + "\\" + nfeProc.id + ".XML";
                                    if (!string.IsNullOrEmpty(nfeProc.XMLMDFeProc))
                                    {
                                        FuncoesXml.SalvarStringXmlParaArquivoXml(nfeProc.XMLMDFeProc, caminhoDestino);
                                    }
                                }

                                sucesso = true;
                            }
                        }
                    }
                    else
                    {
                        // The save dialog only supplies a folder: the file is written as id plus
                        // ".XML" in that folder. For example, choosing C:\x\a.xml for a row with
                        // id MDFe1 writes C:\x\MDFe1.XML.
                        var saveFile = new SaveFileDialog();
                        saveFile.FileName = listaMdfe[0].id + ".xml";
                        saveFile.Filter = @"xml Sefaz | *.xml";
                        if (saveFile.ShowDialog() == DialogResult.OK)
                        {
                            msg = "Arquivo salvo com sucesso! \n\nAbrir local do arquivo?";
                            TelaEspera.TelaEspera.Exibir(null, null, false);
                            TelaEspera.TelaEspera.DefinirMensagem("Salvando...", "");
                            foreach (var nfeProc in listaMdfe)
                            {
                                var fileIfo = new FileInfo(saveFile.FileName);
                                string caminhoDestino = fileIfo.DirectoryName + "\\" + nfeProc.id + ".XML";
                                if (!string.IsNullOrEmpty(nfeProc.XMLMDFeProc))
                                {
                                    FuncoesXml.SalvarStringXmlParaArquivoXml(nfeProc.XMLMDFeProc, caminhoDestino);
                                    // pasta holds the name chosen in the dialog, which the
                                    // Explorer step below checks with File.Exists.
                                    pasta = saveFile.FileName;
                                }
                            }
                            sucesso = true;
                        }
                    }
                    // Also runs when a dialog was cancelled, when no wait screen was shown.
                    TelaEspera.TelaEspera.Fechar();

                    // sucesso is true only after a dialog was confirmed. Explorer opens with
                    // "/select" for an existing file, or on the folder itself for an existing
                    // directory; if neither exists, nothing opens.
                    if (sucesso)
                    {
                        if (MessageBoxPDV.Show(msg, "Salvar XML", MessageBoxButtons.YesNo,
                               MessageBoxIcon.None) == DialogResult.Yes)
                        {
                            if (File.Exists(pasta))
                            {
                                string s;
                                s = "/select, \"" + pasta + "\"";
                                System.Diagnostics.Process.Start("explorer.exe", s);
                            }
                            else if (Directory.Exists(pasta))
                            {
                                string s;
                                s = "\"" + pasta + "\"";
                                System.Diagnostics.Process.Start("explorer.exe", s);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ButtonCancelar_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        private void ButtonEncerrar_Click(object sender, EventArgs e)
        {
            Encerrar();
        }

        private void ButtonIncluirCondutor_Click(object sender, EventArgs e)
        {
            IncluirCondutor();
        }

        /// <summary>
        /// Prints only the first selected row, even when several are checked, from the row's stored
        /// XML.
        /// </summary>
        private void ButtonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                var nRows = gridViewMDFe.GetSelectedRows();

                if (nRows.Length != 0)
                {
                    var mdfe = (VendasMDFeProc)gridViewMDFe.GetRow(nRows[0]);
                    var xmlMdfe =
                        FuncoesXml.XmlStringParaClasse<MDFeProcMDFe>(mdfe.XMLMDFeProc);
                    new MDFUtil().ImprimirDaMdfe(xmlMdfe);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "ImprimirDamdfe", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Soft delete: the first selected row is marked Inativo, saved and the list queried again.
        /// With no row selected, indexing [0] throws, and the warning box shows the exception text.
        /// </summary>
        private void ButtonExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                var mdfe = (VendasMDFeProc)gridViewMDFe.GetRow(gridViewMDFe.GetSelectedRows()[0]);
                var resultado = MessageBoxPDV.Pergunta($"Deseja realmente remover o MDF-e?\n Número: {mdfe.nMDF} \nSérie: {mdfe.serie}");
                if (resultado.Equals(DialogResult.Yes))
                {
                    mdfe.Inativo = true;
                    mdfe.Salvar();
                    FiltrarMDFes();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao(@"Ocorreu um comportamento inesperado ao tentar remover o MDF-e", null, 10, "Sim", "Não", "Cancelar", ex.Message);
            }
        }

        /// <summary>
        /// Reacts only to double clicks. A row without an authorization protocol opens in the
        /// editor and the list is queried again afterwards. An authorized row is printed from its
        /// stored XML.
        /// </summary>
        private void gridViewMDFe_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    var mdfeProcSelecionado = (VendasMDFeProc)gridViewMDFe.GetFocusedRow();

                    if (mdfeProcSelecionado != null)
                    {
                        if (string.IsNullOrEmpty(mdfeProcSelecionado.ProtocoloMDFe))
                        {
                            FormMDFe formMDFe = new FormMDFe(mdfeProcSelecionado);
                            formMDFe.ShowDialog();
                            formMDFe.Dispose();
                            FiltrarMDFes();
                        }
                        else
                        {
                            var mdfeeEletronico =
                                FuncoesXml.XmlStringParaClasse<MDFeProcMDFe>(mdfeProcSelecionado.XMLMDFeProc);
                            // The grid is disabled while printing. The catch enables it again, so
                            // a failed print does not leave it locked.
                            gridControlMDFe.Enabled = false;
                            new MDFUtil().ImprimirDaMdfe(mdfeeEletronico);
                            gridControlMDFe.Enabled = true;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                gridControlMDFe.Enabled = true;
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Colour rules, checked in order. With no authorization protocol, the row is dark gray
        /// when it has no reason and dark yellow when it has one. With a protocol, it is dark red
        /// when cancelled, dark blue when ProtocoloMDFeEncerramento is not null, and dark green
        /// otherwise. Here an empty closing protocol still counts as closed, because only null is
        /// tested.
        /// </summary>
        private void gridViewMDFe_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var mdfe = (VendasMDFeProc)gridViewMDFe.GetRow(e.RowHandle);
                if (string.IsNullOrEmpty(mdfe.ProtocoloMDFe))
                {
                    e.Appearance.ForeColor = string.IsNullOrEmpty(mdfe.DescricaoMotivo)
                        ? Estilo.Estilo.CinzaEscuro
                        : Estilo.Estilo.AmareloEscuro;
                }
                else
                {
                    if (mdfe.Cancelado)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    }
                    else if (mdfe.ProtocoloMDFeEncerramento != null)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.AzulEscuro;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
                    }
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Every change to the checkbox selection rebuilds listaMdfe and the button styles.
        /// </summary>
        private void gridViewMDFe_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            EstilizarBotoes();
        }

        /// <summary>
        /// With at least one row selected, rebuilds listaMdfe and styles the buttons in two passes.
        /// First by protocol: all authorized enables XML and print; all unauthorized enables send
        /// and delete; a mix disables send, XML, print and delete. Then, for a single row that is
        /// not cancelled and not closed, it enables add-driver, close and cancel. For example, one
        /// authorized open row leaves XML, print, add-driver, close and cancel enabled, and send
        /// and delete disabled.
        /// </summary>
        private void EstilizarBotoes()
        {
            try
            {
                var nRows = gridViewMDFe.GetSelectedRows();
                if (nRows.Length != 0)
                {
                    listaMdfe = new List<VendasMDFeProc>();
                    foreach (var n in nRows)
                    {
                        var mdfe = (VendasMDFeProc)gridViewMDFe.GetRow(n);
                        listaMdfe.Add(mdfe);
                    }
                    if (listaMdfe?.Count > 0)
                    {
                        if (listaMdfe.All(n => !string.IsNullOrEmpty(n.ProtocoloMDFe)))
                        {
                            Estilo.Estilo.BtnDesativado(buttonEnviar);
                            Estilo.Estilo.BtnSelecionar(buttonGerarXML);
                            Estilo.Estilo.BtnSelecionar(buttonImprimir);
                            Estilo.Estilo.BtnDesativado(buttonExcluir);
                        }
                        else if (listaMdfe.All(n => string.IsNullOrEmpty(n.ProtocoloMDFe)))
                        {
                            Estilo.Estilo.BtnSelecionar(buttonEnviar);
                            Estilo.Estilo.BtnDesativado(buttonGerarXML);
                            Estilo.Estilo.BtnDesativado(buttonImprimir);
                            Estilo.Estilo.BtnDesativado(buttonCancelar);
                            Estilo.Estilo.BtnCancelar(buttonExcluir);
                        }
                        else
                        {
                            Estilo.Estilo.BtnDesativado(buttonEnviar);
                            Estilo.Estilo.BtnDesativado(buttonGerarXML);
                            Estilo.Estilo.BtnDesativado(buttonImprimir);
                            Estilo.Estilo.BtnDesativado(buttonExcluir);
                        }

                        // For a single row this pass can override cancel and delete from the first
                        // pass. For example, one unauthorized open row ends with send, delete,
                        // add-driver and close enabled, and cancel disabled.
                        if (listaMdfe?.Count == 1)
                        {
                            var mdfeEstilo = listaMdfe.FirstOrDefault();
                            Estilo.Estilo.BtnDesativado(buttonIncluirCondutor);
                            Estilo.Estilo.BtnDesativado(buttonEncerrar);
                            Estilo.Estilo.BtnDesativado(buttonCancelar);
                            if (!mdfeEstilo.Cancelado)
                            {
                                if (string.IsNullOrEmpty(mdfeEstilo.ProtocoloMDFeEncerramento))
                                {
                                    Estilo.Estilo.BtnNovo(buttonIncluirCondutor);
                                    Estilo.Estilo.BtnNovo(buttonEncerrar);
                                    Estilo.Estilo.BtnCancelar(buttonCancelar);

                                    if (string.IsNullOrEmpty(mdfeEstilo.ProtocoloMDFe) &&
                                        string.IsNullOrEmpty(mdfeEstilo.ProtocoloMDFe))
                                    {
                                        Estilo.Estilo.BtnCancelar(buttonExcluir);
                                        Estilo.Estilo.BtnDesativado(buttonCancelar);
                                    }
                                }                    
                            }
                            else
                            {
                                Estilo.Estilo.BtnDesativado(buttonCancelar);
                            }
                        }
                        else
                        {
                            // With several rows, cancel, add-driver and close stay disabled
                            // regardless of their states.
                            Estilo.Estilo.BtnDesativado(buttonCancelar);
                            Estilo.Estilo.BtnDesativado(buttonIncluirCondutor);
                            Estilo.Estilo.BtnDesativado(buttonEncerrar);
                        }
                    }
                }
                else
                {
                    // With an empty selection every action button is disabled, but listaMdfe keeps
                    // the rows of the last non-empty selection.
                    Estilo.Estilo.BtnDesativado(buttonEnviar);
                    Estilo.Estilo.BtnDesativado(buttonGerarXML);
                    Estilo.Estilo.BtnDesativado(buttonCancelar);
                    Estilo.Estilo.BtnDesativado(buttonIncluirCondutor);
                    Estilo.Estilo.BtnDesativado(buttonEncerrar);
                    Estilo.Estilo.BtnDesativado(buttonImprimir);
                    Estilo.Estilo.BtnDesativado(buttonExcluir);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Blocks editing unless the focused row has a reason, has no authorization protocol and is
        /// not cancelled. That leaves only rows the legend colours as rejected open to editing in
        /// the number and series columns.
        /// </summary>
        private void gridViewMDFe_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                var mdfeProcSelecionado = (VendasMDFeProc)gridViewMDFe.GetFocusedRow();
                if (string.IsNullOrEmpty(mdfeProcSelecionado.DescricaoMotivo) ||
                    !string.IsNullOrEmpty(mdfeProcSelecionado.ProtocoloMDFe) || mdfeProcSelecionado.Cancelado)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // If the check throws, for example with no focused row, Cancel stays false and
                // only a warning is logged.
                LogPdv.Instance.Warn(ex.Message);
            }
        }

        /// <summary>
        /// Each legend label follows the same pattern: set the status key, mark the label, then
        /// query again. The key string must match a case in FiltrarMDFes.
        /// </summary>
        private void labelLegendaAutorizadas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Autorizadas";
            AcertarBordaLabel(labelLegendaAutotizada);
            FiltrarMDFes();
        }

        private void labelLegendaPendentes_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Pendentes";
            AcertarBordaLabel(labelLegendaPendentes);
            FiltrarMDFes();
        }

        /// <summary>
        /// An empty key removes the status filter.
        /// </summary>
        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            FiltrarMDFes();
        }

        private void labelLegendaRejeicao_Click(object sender, EventArgs e)
        {
            // The singular "Rejeitada" matches the case label in FiltrarMDFes.
            _statusConsultar = "Rejeitada";
            AcertarBordaLabel(labelLegendaRejeicao);
            FiltrarMDFes();
        }

        private void labelLegendaEncerradas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Encerradas";
            AcertarBordaLabel(labelLegendaEncerradas);
            FiltrarMDFes();
        }

        private void labelLegendaCancelada_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Canceladas";
            AcertarBordaLabel(labelLegendaCancelada);
            FiltrarMDFes();
        }
        /// <summary>
        /// Opens the access-control screen for this form.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Keeps the start date from being picked past the chosen end date. The end date has no
        /// minimum tied to the start date.
        /// </summary>
        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }
    }
}
