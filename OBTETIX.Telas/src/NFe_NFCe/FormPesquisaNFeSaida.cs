/*
 * Lists outgoing NF-e documents so the user can check several and return them to the calling form
 * through listaConsultaNFe. The notes come from one of two sources, chosen by the license flags:
 * XML files in a configured folder, or a parameterised database query. CarregarNotas fills
 * listaConsultaNFeSaida from that source and then calls FiltrarNotas. FiltrarNotas narrows the
 * list in memory by UF and recipient, binds it to the grid and calls FormatarGridNf. Changing the
 * UF or clearing the grid selection filters the loaded list again without querying the source.
 */
using DevExpress.Data.Filtering;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using NFe.Classes;
using NFe.Servicos.Retorno;
using OBTETIX.Estilo;
using OBTETIX.Model.ModelNoBD;
using static DFe.Utils.FuncoesXml;
using static DFe.Classes.Extensoes.ExtEstadoUF;
using OBTETIX.TelaEspera;
using OBTETIX.ValidaProduto;
using DFe.Classes.Flags;
using System.IO;
using Dapper;
using System.Data;

namespace OBTETIX.Telas.NFe_NFCe
{
    public partial class FormPesquisaNFeSaida : Form, IFormDescartavel
    {
        /// <summary>
        /// Notes loaded by the last CarregarNotas, before the UF and recipient filters; the grid is
        /// bound to a filtered copy of this list.
        /// </summary>
        private List<ConsultaTransporte> listaConsultaNFeSaida;
        /// <summary>
        /// Result read by the caller after the form closes; ButtonNovo_Click fills it from the
        /// checked grid rows.
        /// </summary>
        public List<Consulta_NFe_NFCe> listaConsultaNFe;

        /// <summary>
        /// Recipient chosen with ButtonSelecionarFornecedor; while it is null, FiltrarNotas applies
        /// no recipient filter.
        /// </summary>
        private ClienteSelecionado clienteSelecionado;

        public bool Descartar { get; set; }
        
        public FormPesquisaNFeSaida()
        {
            InitializeComponent();
            // This license combination selects folder mode, and the same test chooses the data
            // source in CarregarNotas and the initial load in FormListaNFeCTe_Load, so the three
            // checks must change together.
            if (LicencaAtivacao.ProdutoModuloMDFe && !LicencaAtivacao.ProdutoPro && !LicencaAtivacao.ProdutoBasico)
            {
                LabelAdministrarAcessos.Visible = false;
                groupBoxFornecedor.Visible = false;
            }
            // The default range runs from one month ago to now, with the current time of day on
            // both ends.
            DateTimeInicio.Value = DateTime.Now.AddMonths(-1);
            DateTimeFim.Value = DateTime.Now;

            List<string> lista = new Municipios().ListaUF();
            // Index 0 is an empty entry, so choosing it turns the UF filter off in FiltrarNotas.
            lista.Insert(0, string.Empty);
            comboBoxUF.Items.AddRange(lista.ToArray());

            // Confirm starts with the disabled style; gridViewNotas_SelectionChanged switches it
            // once at least one row is checked.
            Estilo.Estilo.BtnDesativado(ButtonConfirmar);
            Estilo.Estilo.BtnFechar(BtnSair);

            FormDescartavel.BloquearSaidaForm(this);
            FormDescartavel.TratarSaidaForm(this);
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            CarregarNotas();
        }

        private void CarregarNotas()
        {
            try
            {

                // All exits from this method close the wait screen: the two early returns, the
                // normal end and the catch block.
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Buscando notas...");
                if (LicencaAtivacao.ProdutoModuloMDFe && !LicencaAtivacao.ProdutoPro && !LicencaAtivacao.ProdutoBasico)
                {
                    listaConsultaNFeSaida = new List<ConsultaTransporte>();
                    // Carrega notas que estão pasta
                    string caminhoNota =
                        Model.Configuracao.ConfiguracaoSistema._configuracoes?.caminhoXMLNFeModuloMDFe ?? "";
                    // An empty or missing configured path stops the load with a warning, and the
                    // list keeps its new empty state.
                    if (string.IsNullOrEmpty(caminhoNota))
                    {
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Atencao(
                            @"Informe o caminho para buscar as NFe", @"Caminho do diretório");
                        return;
                    }

                    DirectoryInfo diretorio = new DirectoryInfo(caminhoNota);

                    if (!diretorio.Exists)
                    {
                        // A folder that does not exist is created; it holds no XML files yet, so
                        // the check below returns right away.
                        diretorio.Create();
                    }
                    // Searches subfolders too, so XML files at any depth in the configured path
                    // are read.
                    FileInfo[] listaArquivos = diretorio.GetFiles("*.xml", SearchOption.AllDirectories);
                    // When there are no files the method returns before the grid code, so the grid
                    // and count are not updated.
                    if (listaArquivos != null && listaArquivos.Count() <= 0)
                    {
                        TelaEspera.TelaEspera.Fechar();
                        return;
                    }

                    foreach (FileInfo info in listaArquivos)
                    {
                        // Any file that fails to parse is skipped without a message.
                        try
                        {
                            nfeProc nFeProc = ArquivoXmlParaClasse<nfeProc>(info.FullName);
                            DateTime dtEmissao = nFeProc?.NFe?.infNFe?.ide?.dhEmi.Date ?? DateTime.MinValue;
                            // Only the date parts are compared. For example, with a range of 10/03
                            // to 10/04, a note issued on 10/04 at 23:50 is kept. A note with no
                            // emission date gets DateTime.MinValue and is skipped.
                            if (dtEmissao < DateTimeInicio.Value.Date || dtEmissao > DateTimeFim.Value.Date) continue;
                            if (nFeProc != null && nFeProc != null)
                            {
                                // Only the NF-e model is kept, so NFC-e files in the same folder
                                // are dropped.
                                if (nFeProc.NFe?.infNFe?.ide?.mod == ModeloDocumento.NFe)
                                {
                                    // Folder notes have no sale record, so the offline number and
                                    // series are 0 and the XML is serialised back from the parsed
                                    // object.
                                    listaConsultaNFeSaida.Add(new ConsultaTransporte()
                                    {
                                        ChaveNFe = nFeProc?.NFe?.infNFe?.Id?.ApenasNumero(),
                                        CNF = nFeProc?.NFe?.infNFe?.ide?.cNF,
                                        DataVenda = nFeProc?.NFe?.infNFe?.ide?.dhEmi ?? DateTime.MinValue,
                                        DescricaoMotivo = nFeProc?.protNFe?.infProt?.xMotivo,
                                        ModeloDocumento = nFeProc?.NFe?.infNFe?.ide?.mod.ToString(),
                                        NumeroOfline = 0,
                                        NumeroOnline = nFeProc?.NFe?.infNFe?.ide?.nNF ?? 0,
                                        ProtocoloNFe = nFeProc?.protNFe?.infProt?.nProt,
                                        SerieOfline = 0,
                                        SerieOnline = nFeProc?.NFe?.infNFe?.ide?.serie ?? 0,
                                        TotalBruto = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vProd ?? 0,
                                        TotalLiquido = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vNF ?? 0,
                                        TotalDesconto = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vDesc ?? 0,
                                        TpEmis = nFeProc?.NFe?.infNFe?.ide?.tpEmis.ToString(),
                                        UFDestino = nFeProc?.NFe?.infNFe?.dest?.enderDest?.UF,
                                        UFOrigem = nFeProc?.NFe?.infNFe?.emit?.enderEmit?.UF.GetSiglaUfString(),
                                        XML_NFeProc = nFeProc.ObterXmlString()
                                    });
                                }
                            }

                        }
                        catch (Exception)
                        {
                            // ignored
                        }
                    }
                }
                else
                {
                    DynamicParameters dynamicParam = new DynamicParameters();
                    // A NumericUpDown showing "0" counts as empty. For example, "0" sends the date
                    // range, the NFe model and an optional key, while "125" sends only @NumeroNota
                    // and ignores the dates and key.
                    if (!string.IsNullOrEmpty(TextBoxNumeroNota.Text == "0" ? string.Empty : TextBoxNumeroNota.Text))
                    {
                        dynamicParam.Add("@NumeroNota", TextBoxNumeroNota.Text);
                    }
                    else
                    {
                        // Unlike folder mode, the full picker values, time included, are passed as
                        // the range limits.
                        dynamicParam.Add("@DataVendaInicio", DateTimeInicio.Value);
                        dynamicParam.Add("@DataVendaFim", DateTimeFim.Value);
                        dynamicParam.Add("@ModeloDocumento", "NFe");

                        if (!string.IsNullOrEmpty(textBoxChave.Text))
                        {
                            dynamicParam.Add("@ChaveNFe", textBoxChave.Text);
                        }
                    }

                    // The query result replaces any list loaded before.
                    listaConsultaNFeSaida = new ConsultaTransporte().GetParam(dynamicParam);
                }

                if (listaConsultaNFeSaida?.Count > 0)
                {
                    var xmlNfe = new OBTETIX.Model.Venda.VendasNFeProc();
                    foreach (var Consulta_NFe_NFCe in listaConsultaNFeSaida)
                    {
                        // Rows linked to a sale get their XML from the stored sale record, which
                        // replaces the XML_NFeProc value returned by the query.
                        if (!string.IsNullOrEmpty(Consulta_NFe_NFCe?.idVendas))
                        {
                            Consulta_NFe_NFCe.XML_NFeProc = xmlNfe.GetIdVendas(Consulta_NFe_NFCe?.idVendas)?.XMLNFeProc;
                        }
                    }
                    // The UF and recipient filters are applied only when at least one note was
                    // loaded; otherwise the "nothing found" label replaces the grid.
                    FiltrarNotas();
                }
                else
                {
                    gridControlNotas.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelQtd.Text = @"0";
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(e);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao(e.Message, @"Buscar notas");
            }

        }

        private void FiltrarNotas()
        {
            List<ConsultaTransporte> listaNotasFiltradas = listaConsultaNFeSaida;
            if (comboBoxUF.SelectedItem != null &&
                !string.IsNullOrEmpty(comboBoxUF.SelectedItem.ToString()))
            {
                // Each note's stored XML is parsed on every filter pass, and the recipient address
                // UF is compared with the selected abbreviation.
                listaNotasFiltradas = listaConsultaNFeSaida.Where(x => DFe.Utils.FuncoesXml.XmlStringParaClasse<nfeProc>(x.XML_NFeProc)
                    .NFe?.infNFe?.dest?.enderDest?.UF == comboBoxUF.SelectedItem.ToString()).ToList();
            }

            // The recipient filter is applied after the UF filter, so both conditions must hold
            // for a row to stay.
            if (!string.IsNullOrEmpty(clienteSelecionado?.PessoaCliente?.IdCliente))
            {
                listaNotasFiltradas = listaNotasFiltradas.Where(x => x.idCliente == clienteSelecionado.PessoaCliente.IdCliente)
                    .ToList();
            }

            gridControlNotas.DataSource = listaNotasFiltradas;
            gridControlNotas.Visible = true;
            labelNadaEncontrado.Visible = false;
            // The count shows the size of the loaded list, not the number of rows left after the
            // UF and recipient filters.
            labelQtd.Text = $"{listaConsultaNFeSaida?.Count}";
            // Formatting runs after binding because it looks up the grid columns by the property
            // names of the bound list.
            FormatarGridNf();
        }

        private void FormatarGridNf()
        {
            try
            {
                gridViewNotas.OcultarColunas();
                gridViewNotas.EfeitoZebra();
                // VisibleIndex 0 to 5 fixes the left-to-right order of these six columns. A name
                // that is not a column of the bound type fails here.
                gridViewNotas.Columns["ModeloDocumento"].VisibleIndex = 0;
                gridViewNotas.Columns["NumeroOnline"].VisibleIndex = 1;
                gridViewNotas.Columns["SerieOnline"].VisibleIndex = 2;
                gridViewNotas.Columns["DataVenda"].VisibleIndex = 3;
                gridViewNotas.Columns["ChaveNFe"].VisibleIndex = 4;
                gridViewNotas.Columns["TotalLiquido"].VisibleIndex = 5;

                gridViewNotas.Columns["ModeloDocumento"].Width = 40;
                gridViewNotas.Columns["NumeroOnline"].Width = 50;
                gridViewNotas.Columns["SerieOnline"].Width = 50;
                gridViewNotas.Columns["DataVenda"].Width = 100;
                gridViewNotas.Columns["ChaveNFe"].Width = 420;
                gridViewNotas.Columns["TotalLiquido"].Width = 90;

                gridViewNotas.Columns["DataVenda"].Caption = @"Data Venda";
                gridViewNotas.Columns["TotalLiquido"].Caption = @"Total Liquido";
                gridViewNotas.Columns["ChaveNFe"].Caption = @"Chave";
                gridViewNotas.Columns["SerieOnline"].Caption = @"Série";
                gridViewNotas.Columns["NumeroOnline"].Caption = @"Número";
                gridViewNotas.Columns["ModeloDocumento"].Caption = @"Modelo";

                gridViewNotas.Columns["DataVenda"].DisplayFormat.FormatType = FormatType.DateTime;
                gridViewNotas.Columns["DataVenda"].DisplayFormat.FormatString = @"dd/MM/yyyy HH:mm";
            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
                // The exception is logged and rethrown. When the call started in CarregarNotas,
                // its catch closes the wait screen and shows the message.
                throw err;
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void FormListaNFeCTe_Load(object sender, EventArgs e)
        {
            // If the access check fails, loading stops here.
            if (!ValidarAcesso.ValidarForm(this)) return;

            // In folder mode nothing loads automatically; the user must press Filtrar or F3.
            if (!LicencaAtivacao.ProdutoModuloMDFe || LicencaAtivacao.ProdutoPro || LicencaAtivacao.ProdutoBasico)
            {
                CarregarNotas();
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is created again on each confirm, so with no rows checked the caller
                // gets an empty list instead of the earlier one.
                listaConsultaNFe = new List<Consulta_NFe_NFCe>();
                if (gridViewNotas.SelectedRowsCount > 0)
                {
                    // GetSelectedRows returns the handles of the checked rows, and GetRow maps
                    // each handle back to its bound object.
                    foreach (int rowHandle in gridViewNotas.GetSelectedRows())
                    {
                        Consulta_NFe_NFCe Consulta_NFe_NFCe = (Consulta_NFe_NFCe)gridViewNotas.GetRow(rowHandle);
                        listaConsultaNFe.Add(Consulta_NFe_NFCe);
                    }
                }
                Close();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewNotas_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (gridViewNotas.SelectedRowsCount > 0)
            {
                Estilo.Estilo.BtnSelecionar(ButtonConfirmar);
            }
            else
            {
                // With no rows checked, Confirm gets the disabled style again.
                Estilo.Estilo.BtnDesativado(ButtonConfirmar);
                // Clearing the selection also clears any grid filter and rebinds the loaded list
                // with the UF and recipient filters applied again.
                gridViewNotas.ActiveFilterCriteria = null;
                // When nothing is loaded, the grid is rebound to the empty or null list instead of
                // running the filters.
                if (listaConsultaNFeSaida?.Count > 0) FiltrarNotas();
                else gridControlNotas.DataSource = listaConsultaNFeSaida;
                gridViewNotas.RefreshData();
            }
        }

        private void FormListaNFeCTe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            // KeyPreview is on for this form, so F3 reloads and Escape closes even while a child
            // control has focus.
            if (e.KeyCode.Equals(Keys.F3))
            {
                CarregarNotas();
            }
        }

        private void ButtonSelecionarFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The button toggles: with no recipient it opens the search dialog, and with one
                // chosen it clears it. The grid is not filtered again until the next FiltrarNotas.
                if (clienteSelecionado == null)
                {
                    FormPesquisarCliente formPesquisarCliente = new FormPesquisarCliente(true);
                    formPesquisarCliente.ShowDialog();
                    // Closing the dialog without a choice leaves the filter and button image as
                    // they were.
                    if (formPesquisarCliente.ClienteSelecionado == null) return;
                    clienteSelecionado = formPesquisarCliente.ClienteSelecionado;
                    TextBoxFornecedor.Text =
                        clienteSelecionado.Pessoa.RazaoSocial;
                    Estilo.Estilo.BtnImageRemover(ButtonSelecionarFornecedor);
                }
                else
                {
                    Estilo.Estilo.BtnImageBuscar(ButtonSelecionarFornecedor);
                    clienteSelecionado = null;
                    TextBoxFornecedor.Clear();
                }
            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
        }

        private void gridViewNotas_DoubleClick(object sender, EventArgs e)
        {
        }

        private void comboBoxUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new UF only filters the notes already loaded; the source is not queried again.
            if (listaConsultaNFeSaida?.Count > 0)
            {
                FiltrarNotas();
            }
        }
    }
}
