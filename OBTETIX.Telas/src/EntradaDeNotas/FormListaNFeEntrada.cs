/*
 * Lists incoming goods notes (NF-e) for the checked companies and lets the user filter, open,
 * export XML, print and delete them. The filter controls, the chosen supplier and the active
 * status string feed PreencherParametros. Its Dapper parameters go to EntradaNF.GetParam, and
 * FiltrarNFes binds the result to the grid and formats it. Grid selection changes turn the Save
 * XML, Delete and Print buttons on or off, and each action reads its notes back from the grid by
 * row handle. New entry, editing and delete run FiltrarNFes again afterwards, and the constructor
 * runs the first search through the "Todas" legend handler.
 */
using DevExpress.Data;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.EntradaDeNF;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Model.ModelNoBD;
using System.ComponentModel;
using OBTETIX.NFeUtil;
using Newtonsoft.Json;
using NFe.Classes;
using Dapper;
using DFe.Utils;
using OBTETIX.Util.Extendidos;
using OBTETIX.TelaEspera;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.Informativas.EntradaDeNotas;
using DevExpress.Data.Filtering.Helpers;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.EntradaDeNotas
{
    using Estilo = global::OBTETIX.Estilo.Estilo;
    using TelaEspera = global::OBTETIX.TelaEspera.TelaEspera;
    using NFeUtil = global::OBTETIX.NFeUtil.NFeUtil;

    /// <summary>
    /// A fixed-size dialog with KeyPreview on. InitializeComponent builds its layout and wires
    /// every event handler below.
    /// </summary>
    public class FormListaNFeEntrada : Form
    {
        /// <summary>
        /// The supplier filter. Null means no supplier filter. Only SelecionarFornecedor sets or
        /// clears it, and PreencherParametros reads it to add idFornecedor.
        /// </summary>
        private FornecedorSelecionado fornecedorSelecionado;
        /// <summary>
        /// The active status filter: "Autorizadas", "Manuais", "Canceladas", "Pendentes", or empty
        /// for all. It starts null, which PreencherParametros treats like empty. Only the legend
        /// click handlers set it, each just before it searches.
        /// </summary>
        private string statusConsultar;
        /// <summary>
        /// Container for components that need disposal, such as the tooltip. Dispose releases it.
        /// </summary>
        private IContainer components;
        private Button ButtonFiltrar;
        private GroupBox groupBox2;
        private NumericUpDown TextBoxNumeroNota;
        private GroupBox groupBox1;
        private Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private Label label1;
        private Label labelNadaEncontrado;
        private Panel panel2;
        private Label labelQuantidadeListada;
        private GroupBox groupBoxSerie;
        private NumericUpDown TextBoxSerieNota;
        private GroupBox groupBoxLegenda;
        private Label labelLegendaTodas;
        public Panel panelGrid;
        private Panel panel3;
        private LinkLabel LabelAdministrarAcessos;
        private Button buttonNovo;
        private Button buttonGerarXML;
        private Button BtnSair;
        private ToolTip toolTip2;
        private Label labelLegendaCanceladas;
        private Button buttonExcluir;
        private DevExpress.XtraGrid.GridControl gridControlNFe;
        private GridView gridViewNFe;
        private Button buttonImprimir;
        private Panel panelPrincipal;
        private Label labelLegendaManuais;
        private Label labelLegendaAutorizadas;
        private GroupBox groupBoxFornecedor;
        private Button ButtonSelecionarFornecedor;
        private TextBox TextBoxFornecedor;
        private GroupBox groupBoxChave;
        private TextBox textBoxChave;
        private RadioButton radioButtonEntrada;
        private RadioButton radioButtonEmissao;
        private Label labelLegendaPendentes;
        private GroupBox groupBoxEmpresas;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditEmpresas;
        /// <summary>
        /// Starts true, so the close confirmation is skipped until the Load handler has checked
        /// access.
        /// </summary>
        private bool isAcessoNegado = true;
        public FormListaNFeEntrada()
        {
            // Must run first, because every line below uses controls it creates.
            InitializeComponent();
            Estilo.BtnFechar(BtnSair);
            // The action buttons start disabled. gridViewMDFe_SelectionChanged enables them once
            // rows are selected.
            Estilo.BtnDesativado(buttonGerarXML);
            Estilo.BtnDesativado(buttonExcluir);
            Estilo.BtnDesativado(buttonImprimir);
            // Companies are loaded before the first search, so PreencherParametros finds a checked
            // company id.
            PreencherComboboxFiliais();
            // Default range is the last month up to today. The end date cannot go past today.
            DateEditInicio.EditValue = DateTime.Now.Date.AddMonths(-1);
            DateEditFim.Properties.MaxValue = DateTime.Now.Date;
            // Assigning EditValue raises DateEditFim_EditValueChanged, which caps the start date
            // at this same day.
            DateEditFim.EditValue = DateTime.Now.Date;
            // Selects the "Todas" legend and runs the first search, so the form opens already
            // listing notes.
            labelLegendaTodas_Click(null, null);
        }
        /// <summary>
        /// Reloads the grid from the current filters. The action buttons are disabled first because
        /// the new data source drops the previous selection. A null or empty result hides the grid
        /// and shows the "nothing found" label instead. The wait screen is closed on both the
        /// success path and the error path.
        /// </summary>
        private void FiltrarNFes()
        {
            try
            {
                TelaEspera.Exibir();
                TelaEspera.DefinirMensagem("Buscando NF-e(s)...");
                Estilo.BtnDesativado(buttonGerarXML);
                Estilo.BtnDesativado(buttonExcluir);
                Estilo.BtnDesativado(buttonImprimir);
                // Parameters are rebuilt from the controls on every search, so nothing from an
                // earlier filter is carried over.
                var p = PreencherParametros();
                List<EntradaNF> Nfes = new EntradaNF().GetParam(p);
                // This is false for both a null and an empty list, because a null Count compared
                // with 0 gives false.
                if (Nfes?.Count > 0)
                {
                    // The list itself becomes the data source, so each grid row is one EntradaNF.
                    // The other handlers cast rows back to that type through GetRow.
                    gridControlNFe.DataSource = Nfes;
                    gridControlNFe.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    // Formatting follows binding because it looks columns up by the field names of
                    // the bound type.
                    FormatarGrid();
                    labelQuantidadeListada.Text = $"{Nfes.Count}";
                }
                else
                {
                    gridControlNFe.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelQuantidadeListada.Text = "0";
                }
                TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                // On an error the exception is logged and the wait screen is closed. The grid
                // keeps whatever it showed before.
                LogPdv.Instance.Error(ex);
                TelaEspera.Fechar();
            }
        }
        /// <summary>
        /// Binds the company checklist and checks the current company. Any error is only logged.
        /// </summary>
        private void PreencherComboboxFiliais()
        {
            try
            {
                // Only the id and display text of each company are bound to the checked combo.
                var listaEmpresas = new EmpresaSelecionada().GetListaEmpresa().Select((a) => new { a.IdEmpresa, a.DisplayCombo });
                checkedComboBoxEditEmpresas.Properties.DataSource = listaEmpresas;
                // ValueMember and DisplayMember name properties of the anonymous type built above.
                // Renaming either property breaks the binding.
                checkedComboBoxEditEmpresas.Properties.ValueMember = "IdEmpresa";
                checkedComboBoxEditEmpresas.Properties.DisplayMember = "DisplayCombo";
                // Starts with just the currently selected company checked.
                checkedComboBoxEditEmpresas.SetEditValue(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Builds the named query parameters from the filter controls and from the
        /// fornecedorSelecionado and statusConsultar fields.
        /// </summary>
        private DynamicParameters PreencherParametros()
        {
            DynamicParameters p = new DynamicParameters();
            // The checked combo's EditValue is a comma-separated list of ids. For example, "1, 3"
            // becomes ["1","3"]. It is passed as an array so Dapper can expand it into a list
            // parameter. The EditValueChanged handler keeps this from being empty once items
            // exist.
            p.Add("idEmpresa", checkedComboBoxEditEmpresas.EditValue.ToString().Split(',').Select((id) => id.Trim()).ToArray());
            // True filters the range by entry date and false by issue date. Exactly one of the two
            // radio buttons is checked.
            p.Add("@DataEntrada", radioButtonEntrada.Checked);
            // Each optional filter is added only when it has a value. A zero number or series
            // means "any".
            if (!string.IsNullOrEmpty(DateEditInicio.Text))
                p.Add("@DataInicio", DateEditInicio.DateTime);
            if (!string.IsNullOrEmpty(DateEditFim.Text))
                p.Add("@DataFim", DateEditFim.DateTime);
            if (TextBoxNumeroNota.Value > 0)
                p.Add("@nNF", TextBoxNumeroNota.Value);
            if (TextBoxSerieNota.Value > 0)
                p.Add("@serie", TextBoxSerieNota.Value);
            // An empty status ("Todas") adds no status flag. Only one flag is ever set at a time.
            if (!string.IsNullOrEmpty(statusConsultar))
                switch (statusConsultar)
                {
                    case "Autorizadas":
                        p.Add("@Autorizadas", true);
                        break;
                    case "Manuais":
                        p.Add("@Manuais", true);
                        break;
                    case "Canceladas":
                        p.Add("@Canceladas", true);
                        break;
                    case "Pendentes":
                        p.Add("@Pendentes", true);
                        break;
                }
            // The id comes from the supplier record picked in FormPesquisarFornecedor.
            if (fornecedorSelecionado != null)
                p.Add("idFornecedor", fornecedorSelecionado.pessoaFornecedor.IdFornecedor);
            // The key box holds only digits because of textBoxChave_TextChanged, so the "NFe"
            // prefix is added here to match the stored id. For example, typing 12345 sends
            // "NFe12345".
            if (!string.IsNullOrEmpty(textBoxChave.Text))
                p.Add("id", "NFe" + textBoxChave.Text);
            return p;
        }
        /// <summary>
        /// Hides every column first. Only the five columns given a VisibleIndex below are shown
        /// again.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                gridViewNFe.OcultarColunas();
                gridViewNFe.BloquearEdicao();
                // Only these five columns get a VisibleIndex after OcultarColunas, and their order
                // follows these index values.
                gridViewNFe.Columns["nNF"].VisibleIndex = 1;
                gridViewNFe.Columns["serie"].VisibleIndex = 2;
                gridViewNFe.Columns["dhEmi"].VisibleIndex = 3;
                gridViewNFe.Columns["DataHoraEntrada"].VisibleIndex = 4;
                gridViewNFe.Columns["id"].VisibleIndex = 5;
                // Number and series are set editable after BloquearEdicao. Issue date and key are
                // set read-only explicitly.
                gridViewNFe.Columns["nNF"].OptionsColumn.AllowEdit = true;
                gridViewNFe.Columns["serie"].OptionsColumn.AllowEdit = true;
                gridViewNFe.Columns["nNF"].Caption = "Número";
                gridViewNFe.Columns["serie"].Caption = "Série";
                gridViewNFe.Columns["dhEmi"].Caption = "Emissão";
                gridViewNFe.Columns["DataHoraEntrada"].Caption = "Entrada";
                gridViewNFe.Columns["id"].Caption = "Chave";
                gridViewNFe.Columns["nNF"].Width = 40;
                gridViewNFe.Columns["serie"].Width = 40;
                gridViewNFe.Columns["dhEmi"].Width = 80;
                gridViewNFe.Columns["DataHoraEntrada"].Width = 80;
                gridViewNFe.Columns["id"].Width = 200;
                gridViewNFe.Columns["dhEmi"].OptionsColumn.AllowEdit = false;
                gridViewNFe.Columns["id"].OptionsColumn.AllowEdit = false;
                // Both date columns show day, month and year, then hours and minutes.
                gridViewNFe.Columns["dhEmi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridViewNFe.Columns["dhEmi"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                gridViewNFe.Columns["DataHoraEntrada"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridViewNFe.Columns["DataHoraEntrada"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            // Opens the entry form for a new note under the current company. The list is searched
            // again once the dialog closes.
            new FormEntradaMercadoria(ConfiguracaoSistema.EmpresaSelecionada).ShowDialog();
            FiltrarNFes();
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Only a double click opens a note. Notes still in editing reopen in the entry form and
        /// the list is refreshed afterwards. Any other note opens in the read-only information
        /// screen.
        /// </summary>
        private void gridViewNFe_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                // The cast needs the grid bound to a list of EntradaNF, as FiltrarNFes binds it.
                EntradaNF nFe = (EntradaNF)gridViewNFe.GetFocusedRow();
                if (nFe != null)
                {
                    // Only a true value reopens the note for editing. Any other value goes to the
                    // read-only screen.
                    if (nFe.EmEdicao == true)
                    {
                        new FormEntradaMercadoria(nFe, ConfiguracaoSistema.EmpresaSelecionada).ShowDialog();
                        FiltrarNFes();
                    }
                    else
                    {
                        new InformacoesEntradaDeNF(nFe).ShowDialog();
                    }
                }
            }
        }
        private void FormConsultaNFeDevolucao_Load(object sender, EventArgs e)
        {
            // Stores the access check result. When access is denied, the closing handler skips the
            // exit confirmation.
            isAcessoNegado = !ValidarAcesso.ValidarForm(this);
        }
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarNFes();
        }
        private void labelLegendaManuais_Click(object sender, EventArgs e)
        {
            // Each legend handler sets the status before searching, because FiltrarNFes reads
            // statusConsultar through PreencherParametros.
            statusConsultar = "Manuais";
            AcertarBordaLabel(labelLegendaManuais);
            FiltrarNFes();
        }
        private void labelLegendaCancelada_Click(object sender, EventArgs e)
        {
            statusConsultar = "Canceladas";
            AcertarBordaLabel(labelLegendaCanceladas);
            FiltrarNFes();
        }
        private void labelLegendaAutotizada_Click(object sender, EventArgs e)
        {
            statusConsultar = "Autorizadas";
            AcertarBordaLabel(labelLegendaAutorizadas);
            FiltrarNFes();
        }
        private void labelLegendaPendentes_Click(object sender, EventArgs e)
        {
            statusConsultar = "Pendentes";
            AcertarBordaLabel(labelLegendaPendentes);
            FiltrarNFes();
        }
        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            // An empty string selects every status, because PreencherParametros adds no status
            // flag for it.
            statusConsultar = "";
            AcertarBordaLabel(labelLegendaTodas);
            FiltrarNFes();
        }
        /// <summary>
        /// Exactly one legend label carries a border, marking the active status filter.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            // All five borders are cleared first, so the previously active label loses its border
            // before the new one gets it.
            labelLegendaTodas.BorderStyle = BorderStyle.None;
            labelLegendaCanceladas.BorderStyle = BorderStyle.None;
            labelLegendaAutorizadas.BorderStyle = BorderStyle.None;
            labelLegendaManuais.BorderStyle = BorderStyle.None;
            labelLegendaPendentes.BorderStyle = BorderStyle.None;
            label.BorderStyle = BorderStyle.FixedSingle;
        }
        /// <summary>
        /// Keeps the start date from being set later than the end date.
        /// </summary>
        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            // Only the start editor's upper bound changes here. Its current value is left as it
            // is.
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }
        /// <summary>
        /// Colour precedence is cancelled, then in editing, then manual, then everything else in
        /// green. A note that is both cancelled and manual shows as cancelled.
        /// </summary>
        private void gridViewMDFe_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // This runs for each cell, so the same row colour is worked out again for every
                // column. A null row fails all three checks below and falls to green.
                EntradaNF nFe = (EntradaNF)gridViewNFe.GetRow(e.RowHandle);
                if (nFe?.Cancelado == true)
                    e.Appearance.ForeColor = Estilo.VermelhoEscuro;
                else if (nFe?.EmEdicao == true)
                    e.Appearance.ForeColor = Estilo.LaranjaClaro;
                else if (nFe?.NotaManual == true)
                    e.Appearance.ForeColor = Estilo.CinzaEscuro;
                else
                    e.Appearance.ForeColor = Estilo.VerdeEscuro;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Save XML and Print are enabled only when no selected note is cancelled. Delete and Print
        /// also need exactly one selected row, so a selection of more than one disables them even
        /// if the first block enabled them.
        /// </summary>
        private void gridViewMDFe_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (gridViewNFe.GetSelectedRows().Length != 0)
                {
                    List<EntradaNF> ListNFes = new List<EntradaNF>();
                    foreach (int i in gridViewNFe.GetSelectedRows())
                    {
                        // The selected rows are collected into one list, so the cancelled check
                        // and the count check below look at the same set.
                        EntradaNF nfe = (EntradaNF)gridViewNFe.GetRow(i);
                        ListNFes.Add(nfe);
                    }
                    if (ListNFes.Count > 0)
                    {
                        // A null Cancelado counts as not cancelled here.
                        if (ListNFes.All(n => n.Cancelado != true))
                        {
                            Estilo.BtnSelecionar(buttonGerarXML);
                            Estilo.BtnSelecionar(buttonImprimir);
                            Estilo.BtnCancelar(buttonExcluir);
                        }
                        else
                        {
                            Estilo.BtnDesativado(buttonGerarXML);
                            Estilo.BtnDesativado(buttonImprimir);
                        }
                        // For example, with two uncancelled notes selected, the block above
                        // enables XML, Print and Delete. This check then disables Delete and
                        // Print, which leaves only Save XML enabled.
                        if (ListNFes.Count > 1)
                        {
                            Estilo.BtnDesativado(buttonExcluir);
                            Estilo.BtnDesativado(buttonImprimir);
                        }
                    }
                }
                else
                {
                    // With no rows selected, all three action buttons are disabled.
                    Estilo.BtnDesativado(buttonGerarXML);
                    Estilo.BtnDesativado(buttonExcluir);
                    Estilo.BtnDesativado(buttonImprimir);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// With more than one row selected, the user picks a folder and each note is written as
        /// "&lt;id&gt;.XML". With one row, the user picks the file name. Notes without stored XML
        /// are skipped, but the save still counts as done.
        /// </summary>
        private void buttonGerarXML_Click(object sender, EventArgs e)
        {
            try
            {
                // The pattern captures the selection once as sr. The single-note branch reads its
                // first handle.
                if (gridViewNFe.GetSelectedRows() is int[] sr && sr.Length != 0)
                {
                    // path ends up holding the folder, the written file, or nothing. It decides
                    // what Explorer opens at the end.
                    string path = "";
                    string message = "";
                    // salvo becomes true only after a save dialog is confirmed. If the user
                    // cancels, no prompt is shown.
                    bool salvo = false;
                    if (gridViewNFe.GetSelectedRows()?.Length > 1)
                    {
                        using (var fbd = new FolderBrowserDialog())
                        {
                            DialogResult result = fbd.ShowDialog();
                            // A cancelled or blank folder choice leaves salvo false, so nothing is
                            // written and no prompt appears.
                            if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                            {
                                path = fbd.SelectedPath;
                                message = "Arquivos salvos com sucesso! \n\nAbrir pasta?";
                                // The wait screen opens only after the folder is chosen, so it
                                // never covers the dialog.
                                TelaEspera.Exibir();
                                TelaEspera.DefinirMensagem("Salvando...", "");
                                foreach (int i in gridViewNFe.GetSelectedRows())
                                {
                                    EntradaNF nFeSelecionada = (EntradaNF)gridViewNFe.GetRow(i);
                                    // The file name is the folder plus the note id. For example,
                                    // id "NFe123" in folder "C:\x" gives "C:\x\NFe123.XML".
                                    string fileName = fbd.SelectedPath + $@"\" + nFeSelecionada.id + ".XML";
                                    // Notes whose stored XML is empty are skipped without a
                                    // message.
                                    if (!string.IsNullOrEmpty(nFeSelecionada.XMLNFeProc))
                                    {
                                        FuncoesXml.SalvarStringXmlParaArquivoXml(nFeSelecionada.XMLNFeProc, fileName);
                                    }
                                }
                                salvo = true;
                            }
                        }
                    }
                    else
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        // FirstOrDefault gives the handle of the only selected row in this branch.
                        EntradaNF nFeSelecionada = (EntradaNF)gridViewNFe.GetRow(sr.FirstOrDefault());
                        // Suggests "<id>.xml" as the default name. The user may change both the
                        // name and the folder.
                        saveFileDialog.FileName = nFeSelecionada.id + ".xml";
                        saveFileDialog.Filter = "xml Sefaz | *.xml";
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            message = "Arquivo salvo com sucesso! \n\nAbrir local do arquivo?";
                            TelaEspera.Exibir();
                            TelaEspera.DefinirMensagem("Salvando...", "");
                            FileInfo nfe = new FileInfo(saveFileDialog.FileName);
                            if (!string.IsNullOrEmpty(nFeSelecionada.XMLNFeProc))
                            {
                                FuncoesXml.SalvarStringXmlParaArquivoXml(nFeSelecionada.XMLNFeProc, saveFileDialog.FileName);
                                // The path is set only when XML was written. Otherwise neither the
                                // File nor the Directory check below matches and nothing opens.
                                path = saveFileDialog.FileName;
                            }
                            salvo = true;
                        }
                    }
                    TelaEspera.Fechar();
                    if (salvo == true)
                    {
                        // Asks whether to open the result. "/select," makes Explorer highlight a
                        // single file, and a folder path opens the folder.
                        if (MessageBoxPDV.Show(message, "Salvar XML", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                        {
                            // A save of several notes sets path to a folder, so only the Directory
                            // branch can match it. An empty path matches neither branch.
                            if (File.Exists(path))
                            {
                                string argument = "/select, " + path;
                                Process.Start("explorer.exe", argument);
                            }
                            else if (Directory.Exists(path))
                            {
                                string directory = path;
                                Process.Start("explorer.exe", directory);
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
        private void LabelAdministrarAcessos_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
        /// <summary>
        /// KeyPreview is on, so the form sees Esc (close) and F3 (filter) before the focused
        /// control does.
        /// </summary>
        public void FormConsultaNFeDevolucao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            // F3 is checked separately from Escape and calls the button handler, so it filters
            // exactly as the button does.
            if (e.KeyCode.Equals(Keys.F3))
            {
                ButtonFiltrar_Click(sender, e);
            }
        }
        private void buttonExcluir_Click(object sender, EventArgs e)
        {
            // The list is searched again even when the user answers no. The reload also drops the
            // selection and disables the action buttons.
            Excluir();
            FiltrarNFes();
        }
        /// <summary>
        /// Deletes every selected row after one confirmation. Each note is handled separately and
        /// reports its own result. ExcluirNFe returning 1 counts as success, and the wait screen is
        /// closed before either message.
        /// </summary>
        private void Excluir()
        {
            if (gridViewNFe.GetSelectedRows().Length != 0)
            {
                // One confirmation covers every selected row.
                if (MessageBoxPDV.Pergunta("Deseja realmente excluir a nota selecionada?").Equals(DialogResult.Yes))
                {
                    // The grid is not reloaded inside this loop, so the handles keep pointing at
                    // the same rows. buttonExcluir_Click reloads the grid after the loop.
                    foreach (int i in gridViewNFe.GetSelectedRows())
                    {
                        // The wait screen opens once per note, because each result closes it
                        // before showing its message.
                        TelaEspera.Exibir();
                        TelaEspera.DefinirMensagem("Excluindo nota...");
                        EntradaNF nfe = (EntradaNF)gridViewNFe.GetRow(i);
                        // Any value other than 1, such as 0, gets the warning message for that
                        // note.
                        var acao = new EntradaNFeService().ExcluirNFe(nfe);
                        if (acao == 1)
                        {
                            TelaEspera.Fechar();
                            MessageBoxPDV.Sucesso("NFe excluída com sucesso!");
                        }
                        else
                        {
                            TelaEspera.Fechar();
                            MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar excluir a NFe!");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Prints only the first selected note, and only when it has stored XML. Parse and print
        /// errors are logged and shown to the user.
        /// </summary>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selected = gridViewNFe.GetSelectedRows();
                if (selected.Length != 0)
                {
                    EntradaNF nfe = (EntradaNF)gridViewNFe.GetRow(selected[0]);
                    if(nfe != null && !string.IsNullOrEmpty(nfe.XMLNFeProc))
                    {
                        // The stored XML is parsed into an nfeProc object by the library's XML
                        // helper and then passed to NFeUtil for printing.
                        NFeUtil.ImprimirDanfenfCe(FuncoesXml.XmlStringParaClasse<nfeProc>(nfe.XMLNFeProc));
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "ImprimirDamdfe", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asks for confirmation only when access was granted. Answering "No" cancels the close.
        /// </summary>
        private void FormConsultaMDFe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isAcessoNegado)
            {
                // Sair, Esc and the window's close box all reach this handler, because each of
                // them ends in a close. A Yes answer does nothing, so the close goes ahead, and
                // any other answer sets Cancel.
                if (MessageBoxPDV.Pergunta("Deseja realmente sair?", Text).Equals(DialogResult.Yes)) { }
                else
                    e.Cancel = true;
            }
        }
        private void ButtonSelecionarFornecedor_Click(object sender, EventArgs e)
        {
            SelecionarFornecedor();
        }
        /// <summary>
        /// The button toggles. With no supplier set it opens the search, and cancelling that search
        /// leaves everything unchanged. With a supplier set it clears it and restores the search
        /// icon.
        /// </summary>
        private void SelecionarFornecedor()
        {
            try
            {
                if (fornecedorSelecionado == null)
                {
                    var formPesquisarFornecedor = new FormPesquisarFornecedor(false, false);
                    formPesquisarFornecedor.ShowDialog();
                    // The property is read after the dialog has returned.
                    if (formPesquisarFornecedor.FornecedorSelecionado == null)
                    {
                        return;
                    }
                    // The list is not reloaded here. The new supplier filter takes effect on the
                    // next search.
                    fornecedorSelecionado = formPesquisarFornecedor.FornecedorSelecionado;
                    // The read-only box shows RazaoSocial, but the filter itself uses
                    // pessoaFornecedor.IdFornecedor.
                    TextBoxFornecedor.Text = fornecedorSelecionado.pessoa.RazaoSocial;
                    // The icon switches to the remove image, so the next click on the button
                    // clears the supplier.
                    Estilo.BtnImageRemover(ButtonSelecionarFornecedor);
                    return;
                }
                Estilo.BtnImageBuscar(ButtonSelecionarFornecedor);
                fornecedorSelecionado = null;
                TextBoxFornecedor.Clear();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// For example, pasting "35 12-34" leaves "351234".
        /// </summary>
        private void textBoxChave_TextChanged(object sender, EventArgs e)
        {
            // Keeps only digits. Assigning Text raises TextChanged again, but the second pass
            // changes nothing, so it stops there.
            textBoxChave.Text = Regex.Replace(textBoxChave.Text, "[^0-9]", "");
        }
        /// <summary>
        /// Enter in the key box runs the search directly.
        /// </summary>
        private void textBoxChave_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter also reaches the form's KeyDown handler through KeyPreview, but that handler
            // reacts only to Esc and F3.
            if (e.KeyCode.Equals(Keys.Return))
            {
                FiltrarNFes();
            }
        }

        /// <summary>
        /// If the user unchecks every company, EditValue becomes empty. It is then reset to the
        /// current company so the query always gets at least one id. The item count check skips
        /// this while the list is still unbound.
        /// </summary>
        private void checkedComboBoxEditEmpresas_EditValueChanged(object sender, EventArgs e)
        {
            // For example, checking companies 1 and 3 and then unchecking both leaves EditValue
            // empty, so it is reset to the current company id. The Items count test skips this
            // while the combo has no items yet.
            if (checkedComboBoxEditEmpresas.Properties.Items?.Count > 0 && string.IsNullOrEmpty(checkedComboBoxEditEmpresas.EditValue.ToString()))
                checkedComboBoxEditEmpresas.SetEditValue(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Beyond the controls, it sets the defaults the logic relies on.
        /// radioButtonEntrada starts checked, so searches filter by entry date. The grid uses
        /// check-box multi-select, which GetSelectedRows reads. KeyPreview is on for the form's Esc
        /// and F3 keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListaNFeEntrada));
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TextBoxNumeroNota = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonEntrada = new System.Windows.Forms.RadioButton();
            this.radioButtonEmissao = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxEmpresas = new System.Windows.Forms.GroupBox();
            this.checkedComboBoxEditEmpresas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBoxChave = new System.Windows.Forms.GroupBox();
            this.textBoxChave = new System.Windows.Forms.TextBox();
            this.groupBoxFornecedor = new System.Windows.Forms.GroupBox();
            this.ButtonSelecionarFornecedor = new System.Windows.Forms.Button();
            this.TextBoxFornecedor = new System.Windows.Forms.TextBox();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxSerie = new System.Windows.Forms.GroupBox();
            this.TextBoxSerieNota = new System.Windows.Forms.NumericUpDown();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaAutorizadas = new System.Windows.Forms.Label();
            this.labelLegendaPendentes = new System.Windows.Forms.Label();
            this.labelLegendaCanceladas = new System.Windows.Forms.Label();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaManuais = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.buttonExcluir = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.buttonGerarXML = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlNFe = new DevExpress.XtraGrid.GridControl();
            this.gridViewNFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBoxEmpresas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).BeginInit();
            this.groupBoxChave.SuspendLayout();
            this.groupBoxFornecedor.SuspendLayout();
            this.groupBoxSerie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).BeginInit();
            this.groupBoxLegenda.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFe)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroBranco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(825, 22);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(130, 77);
            this.ButtonFiltrar.TabIndex = 4;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TextBoxNumeroNota);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(209, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(106, 55);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nota";
            // 
            // TextBoxNumeroNota
            // 
            this.TextBoxNumeroNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxNumeroNota.Location = new System.Drawing.Point(6, 18);
            this.TextBoxNumeroNota.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.TextBoxNumeroNota.Name = "TextBoxNumeroNota";
            this.TextBoxNumeroNota.Size = new System.Drawing.Size(94, 27);
            this.TextBoxNumeroNota.TabIndex = 0;
            this.TextBoxNumeroNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonEntrada);
            this.groupBox1.Controls.Add(this.radioButtonEmissao);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditFim);
            this.groupBox1.Controls.Add(this.DateEditInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(9, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(194, 159);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Periodo";
            // 
            // radioButtonEntrada
            // 
            this.radioButtonEntrada.AutoSize = true;
            this.radioButtonEntrada.Checked = true;
            this.radioButtonEntrada.Location = new System.Drawing.Point(102, 28);
            this.radioButtonEntrada.Name = "radioButtonEntrada";
            this.radioButtonEntrada.Size = new System.Drawing.Size(71, 21);
            this.radioButtonEntrada.TabIndex = 66;
            this.radioButtonEntrada.TabStop = true;
            this.radioButtonEntrada.Text = "Entrada";
            this.radioButtonEntrada.UseVisualStyleBackColor = true;
            // 
            // radioButtonEmissao
            // 
            this.radioButtonEmissao.AutoSize = true;
            this.radioButtonEmissao.Location = new System.Drawing.Point(22, 28);
            this.radioButtonEmissao.Name = "radioButtonEmissao";
            this.radioButtonEmissao.Size = new System.Drawing.Size(74, 21);
            this.radioButtonEmissao.TabIndex = 65;
            this.radioButtonEmissao.Text = "Emissão";
            this.radioButtonEmissao.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(10, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 24);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(54, 120);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(125, 28);
            this.DateEditFim.TabIndex = 1;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = null;
            this.DateEditInicio.Location = new System.Drawing.Point(54, 69);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(125, 28);
            this.DateEditInicio.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(10, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 24);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(3, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(960, 63);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBoxEmpresas);
            this.panel2.Controls.Add(this.groupBoxChave);
            this.panel2.Controls.Add(this.groupBoxFornecedor);
            this.panel2.Controls.Add(this.labelQuantidadeListada);
            this.panel2.Controls.Add(this.groupBoxSerie);
            this.panel2.Controls.Add(this.groupBoxLegenda);
            this.panel2.Controls.Add(this.ButtonFiltrar);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(966, 168);
            this.panel2.TabIndex = 1;
            // 
            // groupBoxEmpresas
            // 
            this.groupBoxEmpresas.Controls.Add(this.checkedComboBoxEditEmpresas);
            this.groupBoxEmpresas.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBoxEmpresas.Location = new System.Drawing.Point(504, 109);
            this.groupBoxEmpresas.Name = "groupBoxEmpresas";
            this.groupBoxEmpresas.Size = new System.Drawing.Size(300, 55);
            this.groupBoxEmpresas.TabIndex = 12;
            this.groupBoxEmpresas.TabStop = false;
            this.groupBoxEmpresas.Text = "Empresa(s)";
            // 
            // checkedComboBoxEditEmpresas
            // 
            this.checkedComboBoxEditEmpresas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedComboBoxEditEmpresas.Location = new System.Drawing.Point(3, 23);
            this.checkedComboBoxEditEmpresas.Name = "checkedComboBoxEditEmpresas";
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditEmpresas.Size = new System.Drawing.Size(294, 24);
            this.checkedComboBoxEditEmpresas.TabIndex = 8;
            this.checkedComboBoxEditEmpresas.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditEmpresas_EditValueChanged);
            // 
            // groupBoxChave
            // 
            this.groupBoxChave.Controls.Add(this.textBoxChave);
            this.groupBoxChave.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxChave.Location = new System.Drawing.Point(374, 5);
            this.groupBoxChave.Name = "groupBoxChave";
            this.groupBoxChave.Size = new System.Drawing.Size(430, 53);
            this.groupBoxChave.TabIndex = 11;
            this.groupBoxChave.TabStop = false;
            this.groupBoxChave.Text = "Chave NF-e";
            // 
            // textBoxChave
            // 
            this.textBoxChave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxChave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxChave.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxChave.Location = new System.Drawing.Point(3, 20);
            this.textBoxChave.Name = "textBoxChave";
            this.textBoxChave.Size = new System.Drawing.Size(424, 25);
            this.textBoxChave.TabIndex = 0;
            this.textBoxChave.TextChanged += new System.EventHandler(this.textBoxChave_TextChanged);
            this.textBoxChave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxChave_KeyDown);
            // 
            // groupBoxFornecedor
            // 
            this.groupBoxFornecedor.Controls.Add(this.ButtonSelecionarFornecedor);
            this.groupBoxFornecedor.Controls.Add(this.TextBoxFornecedor);
            this.groupBoxFornecedor.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxFornecedor.Location = new System.Drawing.Point(209, 112);
            this.groupBoxFornecedor.Name = "groupBoxFornecedor";
            this.groupBoxFornecedor.Size = new System.Drawing.Size(289, 50);
            this.groupBoxFornecedor.TabIndex = 10;
            this.groupBoxFornecedor.TabStop = false;
            this.groupBoxFornecedor.Text = "Fornecedor";
            // 
            // ButtonSelecionarFornecedor
            // 
            this.ButtonSelecionarFornecedor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonSelecionarFornecedor.BackColor = System.Drawing.Color.White;
            this.ButtonSelecionarFornecedor.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonSelecionarFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonSelecionarFornecedor.FlatAppearance.BorderSize = 0;
            this.ButtonSelecionarFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSelecionarFornecedor.Location = new System.Drawing.Point(265, 21);
            this.ButtonSelecionarFornecedor.Name = "ButtonSelecionarFornecedor";
            this.ButtonSelecionarFornecedor.Size = new System.Drawing.Size(20, 23);
            this.ButtonSelecionarFornecedor.TabIndex = 6;
            this.ButtonSelecionarFornecedor.UseVisualStyleBackColor = false;
            this.ButtonSelecionarFornecedor.Click += new System.EventHandler(this.ButtonSelecionarFornecedor_Click);
            // 
            // TextBoxFornecedor
            // 
            this.TextBoxFornecedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxFornecedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxFornecedor.Enabled = false;
            this.TextBoxFornecedor.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.TextBoxFornecedor.Location = new System.Drawing.Point(3, 20);
            this.TextBoxFornecedor.Name = "TextBoxFornecedor";
            this.TextBoxFornecedor.Size = new System.Drawing.Size(283, 25);
            this.TextBoxFornecedor.TabIndex = 0;
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.DimGray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(832, 138);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(131, 27);
            this.labelQuantidadeListada.TabIndex = 8;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxSerie
            // 
            this.groupBoxSerie.Controls.Add(this.TextBoxSerieNota);
            this.groupBoxSerie.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxSerie.Location = new System.Drawing.Point(209, 54);
            this.groupBoxSerie.Name = "groupBoxSerie";
            this.groupBoxSerie.Size = new System.Drawing.Size(106, 55);
            this.groupBoxSerie.TabIndex = 2;
            this.groupBoxSerie.TabStop = false;
            this.groupBoxSerie.Text = "Série";
            // 
            // TextBoxSerieNota
            // 
            this.TextBoxSerieNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxSerieNota.Location = new System.Drawing.Point(6, 18);
            this.TextBoxSerieNota.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.TextBoxSerieNota.Name = "TextBoxSerieNota";
            this.TextBoxSerieNota.Size = new System.Drawing.Size(94, 27);
            this.TextBoxSerieNota.TabIndex = 1;
            this.TextBoxSerieNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelLegendaAutorizadas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaPendentes);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaCanceladas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaManuais);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(374, 56);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(430, 45);
            this.groupBoxLegenda.TabIndex = 9;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Legenda";
            // 
            // labelLegendaAutorizadas
            // 
            this.labelLegendaAutorizadas.AutoSize = true;
            this.labelLegendaAutorizadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaAutorizadas.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelLegendaAutorizadas.ForeColor = System.Drawing.Color.Green;
            this.labelLegendaAutorizadas.Location = new System.Drawing.Point(13, 17);
            this.labelLegendaAutorizadas.Name = "labelLegendaAutorizadas";
            this.labelLegendaAutorizadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaAutorizadas.Size = new System.Drawing.Size(93, 23);
            this.labelLegendaAutorizadas.TabIndex = 12;
            this.labelLegendaAutorizadas.Text = "Autorizada(s)";
            this.labelLegendaAutorizadas.Click += new System.EventHandler(this.labelLegendaAutotizada_Click);
            // 
            // labelLegendaPendentes
            // 
            this.labelLegendaPendentes.AutoSize = true;
            this.labelLegendaPendentes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaPendentes.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaPendentes.ForeColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.labelLegendaPendentes.Location = new System.Drawing.Point(283, 18);
            this.labelLegendaPendentes.Name = "labelLegendaPendentes";
            this.labelLegendaPendentes.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaPendentes.Size = new System.Drawing.Size(80, 21);
            this.labelLegendaPendentes.TabIndex = 11;
            this.labelLegendaPendentes.Text = "Pendente(s)";
            this.labelLegendaPendentes.Click += new System.EventHandler(this.labelLegendaPendentes_Click);
            // 
            // labelLegendaCanceladas
            // 
            this.labelLegendaCanceladas.AutoSize = true;
            this.labelLegendaCanceladas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaCanceladas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaCanceladas.ForeColor = System.Drawing.Color.IndianRed;
            this.labelLegendaCanceladas.Location = new System.Drawing.Point(111, 18);
            this.labelLegendaCanceladas.Name = "labelLegendaCanceladas";
            this.labelLegendaCanceladas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaCanceladas.Size = new System.Drawing.Size(79, 21);
            this.labelLegendaCanceladas.TabIndex = 11;
            this.labelLegendaCanceladas.Text = "Excluídas(s)";
            this.labelLegendaCanceladas.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.Black;
            this.labelLegendaTodas.Location = new System.Drawing.Point(368, 17);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(49, 23);
            this.labelLegendaTodas.TabIndex = 9;
            this.labelLegendaTodas.Text = "Todas";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
            // 
            // labelLegendaManuais
            // 
            this.labelLegendaManuais.AutoSize = true;
            this.labelLegendaManuais.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaManuais.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelLegendaManuais.ForeColor = System.Drawing.Color.Gray;
            this.labelLegendaManuais.Location = new System.Drawing.Point(195, 18);
            this.labelLegendaManuais.Name = "labelLegendaManuais";
            this.labelLegendaManuais.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaManuais.Size = new System.Drawing.Size(83, 23);
            this.labelLegendaManuais.TabIndex = 8;
            this.labelLegendaManuais.Text = "Manual(ais)";
            this.labelLegendaManuais.Click += new System.EventHandler(this.labelLegendaManuais_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonImprimir);
            this.panel3.Controls.Add(this.buttonExcluir);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.buttonGerarXML);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 366);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(966, 74);
            this.panel3.TabIndex = 4;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(825, 7);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(132, 55);
            this.buttonImprimir.TabIndex = 56;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonImprimir, "Imprimir MDF-e(s) selecionada(s)");
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // buttonExcluir
            // 
            this.buttonExcluir.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.buttonExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonExcluir.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonExcluir.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonExcluir.FlatAppearance.BorderSize = 0;
            this.buttonExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExcluir.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonExcluir.ForeColor = System.Drawing.Color.White;
            this.buttonExcluir.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.buttonExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcluir.Location = new System.Drawing.Point(573, 7);
            this.buttonExcluir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExcluir.Name = "buttonExcluir";
            this.buttonExcluir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExcluir.Size = new System.Drawing.Size(113, 55);
            this.buttonExcluir.TabIndex = 55;
            this.buttonExcluir.Text = "Excluir";
            this.buttonExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonExcluir, "Excluir selecionada");
            this.buttonExcluir.UseVisualStyleBackColor = false;
            this.buttonExcluir.Click += new System.EventHandler(this.buttonExcluir_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 54;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked_1);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(124, 7);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(142, 55);
            this.buttonNovo.TabIndex = 5;
            this.buttonNovo.Text = "Nova Entrada";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonNovo, "Novo NF-e");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // buttonGerarXML
            // 
            this.buttonGerarXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGerarXML.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonGerarXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarXML.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonGerarXML.FlatAppearance.BorderSize = 0;
            this.buttonGerarXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarXML.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonGerarXML.ForeColor = System.Drawing.Color.White;
            this.buttonGerarXML.Image = global::OBTETIX.Telas.Properties.Resources.IconDownXml;
            this.buttonGerarXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerarXML.Location = new System.Drawing.Point(692, 7);
            this.buttonGerarXML.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonGerarXML.Name = "buttonGerarXML";
            this.buttonGerarXML.Padding = new System.Windows.Forms.Padding(5);
            this.buttonGerarXML.Size = new System.Drawing.Size(127, 55);
            this.buttonGerarXML.TabIndex = 3;
            this.buttonGerarXML.Text = "Salvar XML";
            this.buttonGerarXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonGerarXML, "Salvar XMLs selecionada(s)");
            this.buttonGerarXML.UseVisualStyleBackColor = false;
            this.buttonGerarXML.Click += new System.EventHandler(this.buttonGerarXML_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(99, 45);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.BtnSair, "Sair");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.panel3);
            this.panelGrid.Controls.Add(this.gridControlNFe);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 168);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(966, 440);
            this.panelGrid.TabIndex = 3;
            // 
            // gridControlNFe
            // 
            this.gridControlNFe.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlNFe.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlNFe.Location = new System.Drawing.Point(0, 0);
            this.gridControlNFe.MainView = this.gridViewNFe;
            this.gridControlNFe.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlNFe.Name = "gridControlNFe";
            this.gridControlNFe.Size = new System.Drawing.Size(966, 364);
            this.gridControlNFe.TabIndex = 5;
            this.gridControlNFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNFe});
            // 
            // gridViewNFe
            // 
            this.gridViewNFe.Appearance.Row.Font = new System.Drawing.Font("Arial", 10F);
            this.gridViewNFe.Appearance.Row.Options.UseFont = true;
            this.gridViewNFe.GridControl = this.gridControlNFe;
            this.gridViewNFe.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewNFe.Name = "gridViewNFe";
            this.gridViewNFe.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewNFe.OptionsSelection.MultiSelect = true;
            this.gridViewNFe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewNFe.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewNFe.OptionsView.ShowGroupPanel = false;
            this.gridViewNFe.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewNFe_RowClick);
            this.gridViewNFe.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewMDFe_RowCellStyle);
            this.gridViewNFe.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewMDFe_SelectionChanged);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.panelGrid);
            this.panelPrincipal.Controls.Add(this.panel2);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(966, 608);
            this.panelPrincipal.TabIndex = 6;
            // 
            // FormListaNFeEntrada
            // 
            this.AccessibleName = "NFE-ENTRADA-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 608);
            this.Controls.Add(this.panelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListaNFeEntrada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista NF-e Entrada Mercadoria";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConsultaMDFe_FormClosing);
            this.Load += new System.EventHandler(this.FormConsultaNFeDevolucao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaNFeDevolucao_KeyDown);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBoxEmpresas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).EndInit();
            this.groupBoxChave.ResumeLayout(false);
            this.groupBoxChave.PerformLayout();
            this.groupBoxFornecedor.ResumeLayout(false);
            this.groupBoxFornecedor.PerformLayout();
            this.groupBoxSerie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).EndInit();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFe)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
