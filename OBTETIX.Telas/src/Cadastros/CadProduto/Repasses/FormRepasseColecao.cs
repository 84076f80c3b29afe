/*
 * Imports a file of product records, each with a code, a collection, an insert and a page, checks
 * every record against the product lookup, and then creates collections and links the products to
 * them. Picking a file, by label click or F2, stores the dialog in _arquivo and runs AnalizarDados
 * at once. The analyse button or F3 reruns it on the same file after the defaults or ignore
 * options change. AnalizarDados fills _listaColecoes with valid rows and a local list with errors,
 * then shows one or the other. The transfer handler reads only _listaColecoes, so it works on
 * whatever the latest analysis left there.
 */
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Repasse.Produto;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    public partial class FormRepasseColecao : Form
    {
        /// <summary>
        /// Valid rows from the latest analysis. The same instance is bound to the codes grid and
        /// read by the transfer, so clearing it also empties what the transfer would post.
        /// </summary>
        private List<ColecaoRepasse> _listaColecoes = new List<ColecaoRepasse>();

        #region [CONTROLES]
        /// <summary>
        /// Null until a file is accepted in the dialog. AnalizarDados stops early while it is null,
        /// and later analyses reread the file through its FileName.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog _arquivo;
        /// <summary>
        /// Released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelInfoArquivo;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonEfetuarRepasse;
        private DevExpress.XtraGrid.GridControl gridControlCodigos;
        private GridView gridViewCodigos;
        private System.Windows.Forms.Label labelNenhumaLinha;
        private System.Windows.Forms.Label labelNenhumErro;
        private DevExpress.XtraGrid.GridControl gridControlErros;
        private GridView gridViewErros;
        private System.Windows.Forms.Button buttonAnalizar;
        private CheckBox checkBoxIgnorarProdutos;
        private TextBox textBoxColecao;
        private Label labelColecao;
        private Label label1;
        private TextBox textBoxEncarte;
        private CheckBox checkBoxIgnorarColecao;
        private CheckBox checkBoxIgnorarEncarte;
        private Label label2;
        private TextBox textBoxPagina;
        private CheckBox checkBoxIgnorarPagina;
        private Label label3;
        #endregion

        public FormRepasseColecao()
        {
            // Must run first, since every following line uses controls it creates.
            InitializeComponent();
            // Lets the form's KeyDown handler see the shortcut keys even while a text box or grid
            // has focus.
            KeyPreview = true;
            // These limits cap the default texts that get copied into blank columns.
            textBoxColecao.MaxLength = 200;
            textBoxEncarte.MaxLength = 50;
            textBoxPagina.MaxLength = 10;
            // Both action buttons start in the disabled style. The analyse button gets the dark
            // blue style once a file is accepted, and the transfer button gets the save style only
            // after a clean analysis that has rows.
            Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
            Estilo.Estilo.BtnDesativado(buttonAnalizar);
        }

        /// <summary>
        /// Clicking the file label and pressing F2 both lead here.
        /// </summary>
        private void labelInfoArquivo_Click(object sender, EventArgs e)
        {
            SelecionarArquivo();
        }

        private void SelecionarArquivo()
        {
            try
            {
                // A fresh dialog is built on each call, and only one that is accepted replaces
                // _arquivo.
                OpenFileDialog abrirArquivo = new OpenFileDialog();
                // The single filter entry lists both .csv and .txt files under one description.
                abrirArquivo.Filter = "Arquivos(*.csv)|*.csv;*.txt";
                if (abrirArquivo.ShowDialog() == DialogResult.OK)
                {
                    // The dialog is kept so later analyses can reread the same file. Cancelling
                    // keeps the previous file, and the analyse button stays enabled if one was
                    // already chosen.
                    _arquivo = abrirArquivo;
                    Estilo.Estilo.BtnAzulEscuro(buttonAnalizar);
                    // Analysis starts as soon as a file is chosen. If any default field is empty
                    // it only flags the fields, and the user must analyse again after filling
                    // them.
                    AnalizarDados();
                }
                else if (_arquivo == null)
                {
                    Estilo.Estilo.BtnDesativado(buttonAnalizar);
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged; no message is shown.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reads the chosen file, validates each record and decides what the grids, labels and
        /// transfer button show. Missing defaults or no file return with the screen unchanged.
        /// Otherwise both lists are rebuilt, and the block at the end picks one of three displays:
        /// errors, valid rows, or nothing to transfer.
        /// </summary>
        private void AnalizarDados()
        {
            try
            {
                // All three defaults must be filled before any file is read, even when no ignore
                // option is checked, because any row may need them. Focus goes to the first empty
                // field only.
                bool preenchidos = true;
                // Each empty field gets its own error mark, so all missing defaults are flagged in
                // one pass rather than one per attempt.
                if (textBoxColecao.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(labelColecao, "Preencha este campo");
                    textBoxColecao.Focus();
                    preenchidos = false;
                }
                if (textBoxEncarte.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(label1, "Preencha este campo");
                    if (preenchidos)
                    {
                        textBoxEncarte.Focus();
                    }

                    preenchidos = false;
                }
                if (textBoxPagina.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(label2, "Preencha este campo");
                    if (preenchidos)
                    {
                        textBoxPagina.Focus();
                    }
                    preenchidos = false;
                }

                if (!preenchidos)
                    return;

                // Filling the defaults before choosing a file just returns here. Analysis runs
                // again once a file is picked.
                if (_arquivo == null)
                    return;

                // Local to this call, so errors from an earlier analysis never carry over.
                List<string> listaErro = new List<string>();
                // Cleared before the column check as well. A file rejected as invalid therefore
                // leaves no valid rows, and the display ends on "Nada para repassar" with no error
                // grid.
                _listaColecoes.Clear();

                // Starts at 1 and is incremented before each record is used, so the first record
                // is reported as "Linha: 2". Empty records still advance the count.
                int totalLinha = 1;


                // Shown before the file is read. The finally block closes it even when reading
                // throws.
                TelaEspera.TelaEspera.Exibir("Espere...", "Carregando informações...");
                // Records are split on the literal "||#||", not on line breaks. Any CR or LF left
                // inside a record is stripped before its columns are split.
                string[] linhas = File.ReadAllText(_arquivo.FileName, Encoding.Default).Split(new string[] { "||#||" }, StringSplitOptions.None);
                // The shown count is the number of records after the split, including empty ones
                // that are later skipped.
                labelInfoArquivo.Text = string.Format("{0}\nLinhas:{1}", _arquivo.SafeFileName, linhas?.Length);
                if (linhas?.Length > 0)
                {
                    // The first record is split raw, before line breaks are removed. A stray CR or
                    // LF only touches the text of a column and does not change the number of ';'
                    // separators.
                    var colunas = linhas[0].Split(';');
                    // Only the first record decides whether the file is accepted as four-column.
                    // That record is then processed like any other row, and later rows with a
                    // different column count each add a "LINHA INVÁLIDA" entry.
                    if (colunas.Length.Equals(4))
                    {
                        // Both lists are rebuilt on every analysis, so a new file or new defaults
                        // fully replace the previous result.
                        _listaColecoes.Clear();
                        listaErro.Clear();

                        // The progress step is the record count divided by 100 above 100 records,
                        // or by 10 from 11 to 100. With 2500 records the percentage advances by
                        // one every 25 records. With 10 or fewer the step stays 0, and the counter
                        // is at least 1 when compared, so no progress text is shown.
                        int maximoPorcentual = 0;
                        if (linhas.Length > 100)
                        {
                            // For example, 150 records give a step of 1, so the text climbs one
                            // percent per record and stops at 100% after the 100th record.
                            maximoPorcentual = linhas.Length / 100;
                        }
                        else if (linhas.Length > 10)
                        {
                            maximoPorcentual = linhas.Length / 10;
                        }

                        int totalPorcentual = 0;
                        int porcentual = 0;

                        // The first record is not skipped as a header; it goes through the same
                        // checks as every other record.
                        foreach (var linha in linhas)
                        {
                            totalLinha++;
                            totalPorcentual++;
                            if (totalPorcentual == maximoPorcentual)
                            {
                                // The shown percentage is capped at 100.
                                if (porcentual < 100)
                                {
                                    porcentual++;
                                    TelaEspera.TelaEspera.DefinirMensagem(string.Format("{0}%", porcentual), "Carregando informações...");
                                    totalPorcentual = 0;
                                }
                            }
                            // A record that holds only line breaks is counted but adds nothing. An
                            // example is the empty record left after a trailing separator.
                            if (!string.IsNullOrEmpty(linha?.Replace("\n", "").Replace("\r", "")))
                            {
                                // Splitting on every ';' means a value that contains ';' changes
                                // the column count, and the record is then reported as invalid.
                                string[] colunasLinha = linha.Replace("\n", "").Replace("\r", "").Split(';');
                                if (colunasLinha.Length != 4)
                                {
                                    // The loop moves on after reporting, so every bad record in
                                    // the file is listed in one run.
                                    listaErro.Add($"LINHA INVÁLIDA: {totalLinha}");
                                }
                                else
                                {
                                    long codigo = 0;
                                    // A code that fails to parse or overflows a long leaves codigo
                                    // at 0. It then takes the same path as a zero or negative
                                    // code.
                                    long.TryParse(colunasLinha[0].ApenasNumero(), out codigo);
                                    if (codigo <= 0)
                                    {
                                        // With "ignore products" checked, invalid or unknown codes
                                        // are dropped silently instead of blocking the import.
                                        if (!checkBoxIgnorarProdutos.Checked)
                                        {
                                            // The message shows the parsed value, so a code that
                                            // cannot be parsed is reported as 0.
                                            listaErro.Add($"CÓDIGO INVÁLIDO: {codigo} Linha: {totalLinha}");
                                        }
                                    }
                                    else
                                    {
                                        // The code lookup gives the product id. The full product
                                        // is loaded from that id for the description shown in the
                                        // grid.
                                        var cod = new ProdutoChamada().Get(codigo);
                                        // A null result from the code lookup means no product has
                                        // that code. With ignore products checked, the row is
                                        // dropped without any trace.
                                        if (cod == null)
                                        {
                                            if (!checkBoxIgnorarProdutos.Checked)
                                            {
                                                listaErro.Add($"PRODUTO NÃO ENCONTRADO: {codigo} Linha: {totalLinha}");
                                            }
                                        }
                                        else
                                        {
                                            // The row stores this product's own id and description
                                            // rather than values taken from the file.
                                            Produto produto = new Produto().GetProdutoId(cod.IdProduto);
                                            // The file's columns are used as written, without
                                            // trimming; only the default values are trimmed.
                                            string colecao = colunasLinha[1];
                                            // A blank column either adds an error and skips the
                                            // row, or takes the trimmed default from the matching
                                            // text box. Whitespace-only values are not blank here
                                            // and are kept as they are.
                                            if (string.IsNullOrEmpty(colecao))
                                            {
                                                if (!checkBoxIgnorarColecao.Checked)
                                                {
                                                    listaErro.Add($"COLECÃO NÃO INFORMADA: {codigo} Linha: {totalLinha}");
                                                    // A row skipped here adds nothing to the valid list,
                                                    // and later blank columns on the same row are not
                                                    // reported.
                                                    continue;
                                                }
                                                else
                                                {
                                                    colecao = textBoxColecao.Text.Trim();
                                                }
                                            }

                                            // Follows the same rule as the collection column, with
                                            // its own ignore option and its own default.
                                            string encarte = colunasLinha[2];
                                            if (string.IsNullOrEmpty(encarte))
                                            {
                                                if (!checkBoxIgnorarEncarte.Checked)
                                                {
                                                    listaErro.Add($"ENCARTE NÃO INFORMADO: {codigo} Linha: {totalLinha}");
                                                    continue;
                                                }
                                                else
                                                {
                                                    encarte = textBoxEncarte.Text.Trim();
                                                }
                                            }

                                            // The page is kept as text, so a page value that is
                                            // not a number passes through unchanged.
                                            string pagina = colunasLinha[3];
                                            if (string.IsNullOrEmpty(pagina))
                                            {
                                                if (!checkBoxIgnorarPagina.Checked)
                                                {
                                                    listaErro.Add($"PAGINA NÃO INFORMADA: {codigo} Linha: {totalLinha}");
                                                    continue;
                                                }
                                                else
                                                {
                                                    pagina = textBoxPagina.Text.Trim();
                                                }
                                            }


                                            // Duplicate codes are not merged. Each valid record
                                            // becomes its own entry and, on transfer, its own
                                            // product link.
                                            _listaColecoes.Add(new ColecaoRepasse() { CodigoProduto = codigo, idProduto = produto.IdProduto, DescricaoProduto = produto.Descricao, Colecao = colecao, Encarte = encarte, Pagina = pagina });
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The wait screen is closed before the message box is shown. The finally
                        // block closes it again on every path.
                        TelaEspera.TelaEspera.Fechar();
                        // Shown instead of the error grid. The method then goes on to the display
                        // block with no errors and no rows.
                        MessageBoxPDV.Atencao("Arquivo inválido!");
                    }
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao("Arquivo vazio!");
                }


                // A single error hides the valid list and disables the transfer, whatever the
                // number of good rows. The transfer button is enabled only with zero errors and at
                // least one valid row.
                if (listaErro?.Count > 0)
                {
                    // The error grid is bound to the plain list of message strings built above.
                    gridControlErros.DataSource = listaErro;
                    gridViewErros.BloquearEdicao();
                    gridControlErros.Visible = true;
                    labelNenhumErro.Visible = false;
                    // This label covers the same area as the codes grid, so hiding the grid leaves
                    // the message in its place.
                    labelNenhumaLinha.Text = "Alguns erros foram encontrados! Corrija o arquivo antes de continuar!";
                    gridControlCodigos.Visible = false;
                    Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
                    labelNenhumaLinha.Visible = true;
                }
                else
                {
                    gridControlErros.Visible = false;
                    labelNenhumErro.Visible = true;
                    labelNenhumErro.Text = "Nenhum erro";
                    if (_listaColecoes?.Count > 0)
                    {
                        gridControlCodigos.DataSource = _listaColecoes;
                        gridControlCodigos.Visible = true;
                        gridViewCodigos.BloquearEdicao();
                        labelNenhumaLinha.Visible = false;
                        // Only this branch gives the transfer button its active style.
                        Estilo.Estilo.BtnSalvar(buttonEfetuarRepasse);
                    }
                    else
                    {
                        gridControlCodigos.Visible = false;
                        Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
                        labelNenhumaLinha.Visible = true;
                        labelNenhumaLinha.Text = "Nada para repassar";
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Any failure, including a file read error, is logged and shown as the exception
                // message. The lists keep whatever they held when the exception was thrown.
                MessageBoxPDV.Erro(ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns that happen before the wait
                // screen is shown.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Turns the analysed rows into collections and product links. An empty list does nothing
        /// and shows no message.
        /// </summary>
        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
            try
            {
                if (_listaColecoes?.Count > 0)
                {
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Cadastrando coleções...");


                    // One collection is created per distinct pair of collection text and insert
                    // text. The page is not part of the key; it is stored on each product link.
                    // For example, rows (A,X,1), (A,X,2) and (A,Y,1) give two collections and
                    // three links.
                    List<Colecao> listaDefinidas = _listaColecoes.GroupBy(n => new { n.Colecao, n.Encarte })
                        .Select(n => new Colecao()
                        {
                            DescricaoColecao = n.FirstOrDefault().Colecao,
                            Encarte = n.FirstOrDefault().Encarte,
                            DataLancamento = DateTime.Now,
                            idEmpresa = ConfiguracaoSistema.ConfiguracaoGeralSistema.idEmpresa, Inativo = false
                        }).ToList();

                    // Every collection is posted before any link is made, because each link needs
                    // the collection id.
                    listaDefinidas.ForEach(n => n.Post(false));

                    // Uses the same progress step rule as the analysis, counted over valid rows.
                    // For example, 250 rows give a step of 2, so the text reaches 100% at the
                    // 200th row and stays there.
                    int maximoPorcentual = 0;
                    if (_listaColecoes.Count > 100)
                    {
                        maximoPorcentual = _listaColecoes.Count / 100;
                    }
                    else if (_listaColecoes.Count > 10)
                    {
                        maximoPorcentual = _listaColecoes.Count / 10;
                    }

                    int totalPorcentual = 0;
                    int porcentual = 0;

                    foreach (var cod in _listaColecoes)
                    {
                        totalPorcentual++;
                        if (totalPorcentual == maximoPorcentual)
                        {
                            if (porcentual < 100)
                            {
                                porcentual++;
                                TelaEspera.TelaEspera.DefinirMensagem(string.Format("{0}%", porcentual), "Efetuando repasse...");
                                totalPorcentual = 0;
                            }
                        }

                        // Each row is matched back to its collection by the same pair used for
                        // grouping. The id read here is whatever the posted object holds after
                        // Post.
                        Colecao colecao = listaDefinidas.FirstOrDefault(n => n.DescricaoColecao == cod.Colecao && n.Encarte == cod.Encarte);
                        // Each row belongs to a group built from this same list with the same
                        // string comparison, so every row finds a match.
                        if (colecao != null)
                        {
                            // The link takes its company from the selected company, while the
                            // collections above take theirs from the general configuration. The
                            // product id is the one loaded during analysis.
                            new ProdutoColecao() { DataInclusao = DateTime.Now, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, idColecao = colecao.idColecao, idProduto = cod.idProduto, Pagina = cod.Pagina }.Post(false);
                        }
                    }
                    // Closed before the success message, so the wait screen is gone when the
                    // message appears.
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Sucesso("Repasse efetuado");
                    // The form closes after a complete run, so a second transfer needs the file to
                    // be analysed again.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // An exception partway through is logged and shown to the user. Collections and
                // links posted before it stay in place, and the form stays open.
                LogPdv.Instance.Error(ex);
                // Closed here because this method has no finally block.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the shortcut keys for the whole form; each key runs the same handler that its
        /// button or label would run.
        /// </summary>
        private void FormRepasseDicionario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // F5 reaches the transfer only while its button is enabled, matching what a
                    // mouse click allows.
                    if (buttonEfetuarRepasse.Enabled)
                        buttonEfetuarRepasse_Click(null, null);
                    break;
                case Keys.F3:
                    // F3 goes through the analyse handler, which checks the button state itself.
                    buttonAnalizar_Click(null, null);
                    break;
                case Keys.F2:
                    // F2 opens the file dialog directly, with no button state check.
                    labelInfoArquivo_Click(null, null);
                    break;
                case Keys.Escape:
                    // Escape closes the form without asking, and any analysed rows are discarded.
                    Close();
                    break;
                // F4 is matched but has no action.
                case Keys.F4:
                    break;
            }

            // Ctrl+Shift+H fills the three default fields with preset texts.
            if ((e.Control) && (e.Shift) && e.KeyCode.Equals(Keys.H))
            {
                // All three texts fit within the MaxLength limits set in the constructor.
                textBoxColecao.Text = "COLEÇÃO REPASSE";
                textBoxEncarte.Text = "ENCARTE REPASSE";
                textBoxPagina.Text = "REPASSE";
            }
        }

        private void buttonAnalizar_Click(object sender, EventArgs e)
        {
            try
            {
                // F3 calls this handler directly, so the button's enabled and visible state is
                // checked here to match what a mouse click allows.
                if (!buttonAnalizar.Enabled || !buttonAnalizar.Visible)
                    return;
                // Uses the file already in _arquivo; no dialog is shown.
                AnalizarDados();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// The container is released only when disposing is true, and then the base form disposes
        /// its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and attaches the click and key handlers. The codes grid
        /// and the "no rows" label share the right-hand area, and the error grid and the "no error"
        /// label share the left, so analysis shows one of each pair by toggling Visible. Both grids
        /// start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepasseColecao));
            this.labelInfoArquivo = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonEfetuarRepasse = new System.Windows.Forms.Button();
            this.gridControlCodigos = new DevExpress.XtraGrid.GridControl();
            this.gridViewCodigos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaLinha = new System.Windows.Forms.Label();
            this.labelNenhumErro = new System.Windows.Forms.Label();
            this.gridControlErros = new DevExpress.XtraGrid.GridControl();
            this.gridViewErros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonAnalizar = new System.Windows.Forms.Button();
            this.checkBoxIgnorarProdutos = new System.Windows.Forms.CheckBox();
            this.textBoxColecao = new System.Windows.Forms.TextBox();
            this.labelColecao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxEncarte = new System.Windows.Forms.TextBox();
            this.checkBoxIgnorarColecao = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnorarEncarte = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPagina = new System.Windows.Forms.TextBox();
            this.checkBoxIgnorarPagina = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodigos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErros)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfoArquivo
            // 
            this.labelInfoArquivo.AllowDrop = true;
            this.labelInfoArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfoArquivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInfoArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInfoArquivo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoArquivo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoArquivo.Location = new System.Drawing.Point(111, 414);
            this.labelInfoArquivo.Name = "labelInfoArquivo";
            this.labelInfoArquivo.Size = new System.Drawing.Size(523, 52);
            this.labelInfoArquivo.TabIndex = 14;
            this.labelInfoArquivo.Text = "Selecionar arquivo [F2]";
            this.labelInfoArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfoArquivo.Click += new System.EventHandler(this.labelInfoArquivo_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 414);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(93, 52);
            this.BtnSair.TabIndex = 15;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonEfetuarRepasse
            // 
            this.buttonEfetuarRepasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEfetuarRepasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEfetuarRepasse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEfetuarRepasse.FlatAppearance.BorderSize = 0;
            this.buttonEfetuarRepasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEfetuarRepasse.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonEfetuarRepasse.ForeColor = System.Drawing.Color.White;
            this.buttonEfetuarRepasse.Image = global::OBTETIX.Telas.Properties.Resources.IconRepasse;
            this.buttonEfetuarRepasse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEfetuarRepasse.Location = new System.Drawing.Point(787, 414);
            this.buttonEfetuarRepasse.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEfetuarRepasse.Name = "buttonEfetuarRepasse";
            this.buttonEfetuarRepasse.Padding = new System.Windows.Forms.Padding(10);
            this.buttonEfetuarRepasse.Size = new System.Drawing.Size(182, 52);
            this.buttonEfetuarRepasse.TabIndex = 12;
            this.buttonEfetuarRepasse.Text = "Iniciar Repasse [F5]";
            this.buttonEfetuarRepasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEfetuarRepasse.UseVisualStyleBackColor = false;
            this.buttonEfetuarRepasse.Click += new System.EventHandler(this.buttonEfetuarRepasse_Click);
            // 
            // gridControlCodigos
            // 
            this.gridControlCodigos.Location = new System.Drawing.Point(386, 116);
            this.gridControlCodigos.MainView = this.gridViewCodigos;
            this.gridControlCodigos.Name = "gridControlCodigos";
            this.gridControlCodigos.Size = new System.Drawing.Size(583, 292);
            this.gridControlCodigos.TabIndex = 11;
            this.gridControlCodigos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCodigos});
            this.gridControlCodigos.Visible = false;
            // 
            // gridViewCodigos
            // 
            this.gridViewCodigos.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.gridViewCodigos.Appearance.Row.Options.UseFont = true;
            this.gridViewCodigos.GridControl = this.gridControlCodigos;
            this.gridViewCodigos.Name = "gridViewCodigos";
            this.gridViewCodigos.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewCodigos.OptionsFilter.AllowFilterEditor = false;
            this.gridViewCodigos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCodigos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCodigos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCodigos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewCodigos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewCodigos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewCodigos.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewCodigos.OptionsMenu.ShowSplitItem = false;
            this.gridViewCodigos.OptionsView.ShowGroupPanel = false;
            // 
            // labelNenhumaLinha
            // 
            this.labelNenhumaLinha.AllowDrop = true;
            this.labelNenhumaLinha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumaLinha.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumaLinha.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaLinha.Location = new System.Drawing.Point(382, 116);
            this.labelNenhumaLinha.Name = "labelNenhumaLinha";
            this.labelNenhumaLinha.Size = new System.Drawing.Size(587, 292);
            this.labelNenhumaLinha.TabIndex = 10;
            this.labelNenhumaLinha.Text = "Selecione o arquivo...";
            this.labelNenhumaLinha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNenhumErro
            // 
            this.labelNenhumErro.AllowDrop = true;
            this.labelNenhumErro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumErro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumErro.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumErro.Location = new System.Drawing.Point(12, 116);
            this.labelNenhumErro.Name = "labelNenhumErro";
            this.labelNenhumErro.Size = new System.Drawing.Size(364, 292);
            this.labelNenhumErro.TabIndex = 9;
            this.labelNenhumErro.Text = "Selecione o arquivo...";
            this.labelNenhumErro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlErros
            // 
            this.gridControlErros.Location = new System.Drawing.Point(12, 116);
            this.gridControlErros.MainView = this.gridViewErros;
            this.gridControlErros.Name = "gridControlErros";
            this.gridControlErros.Size = new System.Drawing.Size(364, 292);
            this.gridControlErros.TabIndex = 5;
            this.gridControlErros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewErros});
            this.gridControlErros.Visible = false;
            // 
            // gridViewErros
            // 
            this.gridViewErros.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.gridViewErros.Appearance.Row.Options.UseFont = true;
            this.gridViewErros.GridControl = this.gridControlErros;
            this.gridViewErros.Name = "gridViewErros";
            this.gridViewErros.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewErros.OptionsFilter.AllowFilterEditor = false;
            this.gridViewErros.OptionsMenu.EnableColumnMenu = false;
            this.gridViewErros.OptionsMenu.EnableFooterMenu = false;
            this.gridViewErros.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewErros.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewErros.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewErros.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewErros.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewErros.OptionsMenu.ShowSplitItem = false;
            this.gridViewErros.OptionsView.ShowGroupPanel = false;
            // 
            // buttonAnalizar
            // 
            this.buttonAnalizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnalizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAnalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAnalizar.FlatAppearance.BorderSize = 0;
            this.buttonAnalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAnalizar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonAnalizar.ForeColor = System.Drawing.Color.White;
            this.buttonAnalizar.Image = global::OBTETIX.Telas.Properties.Resources.IconAnalizar;
            this.buttonAnalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAnalizar.Location = new System.Drawing.Point(640, 414);
            this.buttonAnalizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAnalizar.Name = "buttonAnalizar";
            this.buttonAnalizar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAnalizar.Size = new System.Drawing.Size(141, 52);
            this.buttonAnalizar.TabIndex = 13;
            this.buttonAnalizar.Text = "Analisar [F3]";
            this.buttonAnalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAnalizar.UseVisualStyleBackColor = false;
            this.buttonAnalizar.Click += new System.EventHandler(this.buttonAnalizar_Click);
            // 
            // checkBoxIgnorarProdutos
            // 
            this.checkBoxIgnorarProdutos.AutoSize = true;
            this.checkBoxIgnorarProdutos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxIgnorarProdutos.Location = new System.Drawing.Point(12, 12);
            this.checkBoxIgnorarProdutos.Name = "checkBoxIgnorarProdutos";
            this.checkBoxIgnorarProdutos.Size = new System.Drawing.Size(240, 23);
            this.checkBoxIgnorarProdutos.TabIndex = 0;
            this.checkBoxIgnorarProdutos.Text = "Ignorar produtos não encontrados";
            this.checkBoxIgnorarProdutos.UseVisualStyleBackColor = true;
            // 
            // textBoxColecao
            // 
            this.textBoxColecao.Location = new System.Drawing.Point(12, 62);
            this.textBoxColecao.Name = "textBoxColecao";
            this.textBoxColecao.Size = new System.Drawing.Size(420, 22);
            this.textBoxColecao.TabIndex = 4;
            // 
            // labelColecao
            // 
            this.labelColecao.AutoSize = true;
            this.labelColecao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelColecao.Location = new System.Drawing.Point(8, 40);
            this.labelColecao.Name = "labelColecao";
            this.labelColecao.Size = new System.Drawing.Size(57, 19);
            this.labelColecao.TabIndex = 3;
            this.labelColecao.Text = "Coleção";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(434, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 19);
            this.label1.TabIndex = 5;
            this.label1.Text = "Encarte";
            // 
            // textBoxEncarte
            // 
            this.textBoxEncarte.Location = new System.Drawing.Point(438, 62);
            this.textBoxEncarte.Name = "textBoxEncarte";
            this.textBoxEncarte.Size = new System.Drawing.Size(304, 22);
            this.textBoxEncarte.TabIndex = 6;
            // 
            // checkBoxIgnorarColecao
            // 
            this.checkBoxIgnorarColecao.AutoSize = true;
            this.checkBoxIgnorarColecao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxIgnorarColecao.Location = new System.Drawing.Point(258, 12);
            this.checkBoxIgnorarColecao.Name = "checkBoxIgnorarColecao";
            this.checkBoxIgnorarColecao.Size = new System.Drawing.Size(211, 23);
            this.checkBoxIgnorarColecao.TabIndex = 1;
            this.checkBoxIgnorarColecao.Text = "Ignorar produtos sem coleção";
            this.checkBoxIgnorarColecao.UseVisualStyleBackColor = true;
            // 
            // checkBoxIgnorarEncarte
            // 
            this.checkBoxIgnorarEncarte.AutoSize = true;
            this.checkBoxIgnorarEncarte.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxIgnorarEncarte.Location = new System.Drawing.Point(475, 12);
            this.checkBoxIgnorarEncarte.Name = "checkBoxIgnorarEncarte";
            this.checkBoxIgnorarEncarte.Size = new System.Drawing.Size(211, 23);
            this.checkBoxIgnorarEncarte.TabIndex = 2;
            this.checkBoxIgnorarEncarte.Text = "Ignorar produtos sem encarte";
            this.checkBoxIgnorarEncarte.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label2.Location = new System.Drawing.Point(744, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "Página";
            // 
            // textBoxPagina
            // 
            this.textBoxPagina.Location = new System.Drawing.Point(748, 62);
            this.textBoxPagina.Name = "textBoxPagina";
            this.textBoxPagina.Size = new System.Drawing.Size(221, 22);
            this.textBoxPagina.TabIndex = 8;
            // 
            // checkBoxIgnorarPagina
            // 
            this.checkBoxIgnorarPagina.AutoSize = true;
            this.checkBoxIgnorarPagina.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxIgnorarPagina.Location = new System.Drawing.Point(692, 12);
            this.checkBoxIgnorarPagina.Name = "checkBoxIgnorarPagina";
            this.checkBoxIgnorarPagina.Size = new System.Drawing.Size(207, 23);
            this.checkBoxIgnorarPagina.TabIndex = 16;
            this.checkBoxIgnorarPagina.Text = "Ignorar produtos sem pagina";
            this.checkBoxIgnorarPagina.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(514, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(455, 19);
            this.label3.TabIndex = 17;
            this.label3.Text = "Esses dados serão aplicados às informações não encontradas e ignoradas";
            // 
            // FormRepasseColecao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 481);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBoxIgnorarPagina);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxPagina);
            this.Controls.Add(this.checkBoxIgnorarEncarte);
            this.Controls.Add(this.checkBoxIgnorarColecao);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxEncarte);
            this.Controls.Add(this.labelColecao);
            this.Controls.Add(this.textBoxColecao);
            this.Controls.Add(this.checkBoxIgnorarProdutos);
            this.Controls.Add(this.buttonAnalizar);
            this.Controls.Add(this.buttonEfetuarRepasse);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.labelInfoArquivo);
            this.Controls.Add(this.labelNenhumErro);
            this.Controls.Add(this.labelNenhumaLinha);
            this.Controls.Add(this.gridControlErros);
            this.Controls.Add(this.gridControlCodigos);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRepasseColecao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Repasse de Coleção";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRepasseDicionario_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
