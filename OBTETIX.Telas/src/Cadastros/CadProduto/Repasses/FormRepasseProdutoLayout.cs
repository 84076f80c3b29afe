/*
 * Imports products from a text file into a grid of ProdutoRepasse rows, for registration in a
 * chosen company. The constructor sets the target company: in integration mode a selection dialog
 * picks it, otherwise the configured company is used. Clicking the file label first checks the
 * form's default values. It then reads the file as records separated by "||#||", each with 24
 * semicolon-separated cells, and fills blank cells from the defaults picked on the form. If any
 * record fails, the form lists the failures; otherwise it binds the products to the grid and runs
 * AnalisarProdutos, and RemoverProduto then lets the user drop rows and raises eventoAtual.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using OBTETIX.AlertaFiscal;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Repasse.Produto;
using OBTETIX.Model.ModelRepasse;
using OBTETIX.NFeUtil;
using OBTETIX.PicPay;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using OBTETIX.Model.PromocaoModel;
using static OBTETIX.Valida.ValidaEAN;

namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    public partial class FormRepasseProdutoLayout : Form
    {
        /// <summary>
        /// The group, subgroup, manufacturer, NCM and CEST picked on the form. They supply the
        /// value for a record whose matching cell is empty; when none is picked, the product gets
        /// null there.
        /// </summary>
        private ProdutoGrupo _grupoSelecionado;
        private ProdutoSubGrupo _subGrupoSelecionado;
        private ProdutoFabricante _fabricanteSelecionado;
        private ProdutoNCM produtoNCMSelecionado;
        private ProdutoCEST produtoCESTSelecionado;

        public ProdutoImpostoSelecionado _impostoSelecionado { get; private set; }
        public List<ProdutoNCM> cadastroNCM { get; private set; }
        private List<ProdutoCEST> cadastroCEST;
        private List<ProdutoGrupo> gruposCadastrados;
        private List<ProdutoSubGrupo> subGruposCadastrados;
        private List<ProdutoFabricante> fabricantesCadastrados;
        private List<ProdutoUnidade> unidadesCadastradas;
        private List<ProdutoLocalizacao> localizacoesCadastradas;
        private List<ProdutoImposto> impostos;
        public List<ErroRepasse> erros { get; private set; }
        /// <summary>
        /// The parsed products. This list is bound directly to gridControlProdutos, so removals
        /// show up after RefreshData. It is cleared at the start of every file load.
        /// </summary>
        private List<ProdutoRepasse> _listaDeProdutos = new List<ProdutoRepasse>();
        private List<ProdutoReferencia> _referenciasInclusas = new List<ProdutoReferencia>();
        /// <summary>
        /// Per-record failures from the last accepted file: wrong column counts and exceptions
        /// raised while parsing a record. When it has entries, it is shown instead of the product
        /// grid.
        /// </summary>
        private List<string> _listaLinhaErro = new List<string>();
        private List<string> _listaEan = new List<string>();
        private List<object> _listaEanInvalido = new List<object>();
        public List<dynamic> _regrasDeImposto = new List<dynamic>();
        private bool _obrigarCest = true;
        /// <summary>
        /// NCMs whose products must carry a CEST, and NCMs whose products must have none. No part
        /// holds these tables, so both start empty and the import adjusts no CEST by NCM.
        /// </summary>
        private readonly List<string> ListaNCMsCest = new List<string>();
        private readonly List<string> ListaNCMsSemCest = new List<string>();
        /// <summary>
        /// Default unit for records whose unit cell is empty.
        /// </summary>
        private ProdutoUnidade _unidadeSelecionada;
        /// <summary>
        /// Default location for records whose location cell is empty.
        /// </summary>
        public ProdutoLocalizacao _localizacaoSelecionada { get; private set; }
        public Promocao PromocaoRepasse { get; private set; }

        /// <summary>
        /// Empresa que será cadastrado o produto
        /// </summary>
        public Empresa EmpresaRepasse { get; private set; }
        /// <summary>
        /// Todas as filiais cadastradas 
        /// </summary>
        public List<Empresa> Filiais { get; private set; }
        /// <summary>
        /// Set once by the constructor. When true, the target company comes from a selection
        /// dialog, and code and reference generation are forced on.
        /// </summary>
        public bool Integracao { get; private set; } = false;
        List<TimeSpan> _listaTempo = new List<TimeSpan>();
        /// <summary>
        /// Invoked with null arguments after a product is removed, so whatever handler is attached
        /// at that moment reacts to the shrunken list.
        /// </summary>
        private event EventHandler eventoAtual;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelCadastro;
        private System.Windows.Forms.Panel panelErros;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonEfetuarRepasse;
        private System.Windows.Forms.Label labelErros;
        private DevExpress.XtraGrid.GridControl gridControlErros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErros;
        private System.Windows.Forms.Button buttonAnalizar;
        private System.Windows.Forms.Label labelNenhumErro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLista;
        private System.Windows.Forms.Panel panelLista;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Label labelNenhumProduto;
        private System.Windows.Forms.Panel panelInfoGrid;
        private System.Windows.Forms.Label labelLinhasFiltradas;
        private System.Windows.Forms.Button buttonRemoverFiltro;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelInfoArquivo;
        private System.Windows.Forms.Button buttonExportarResultado;
        private System.Windows.Forms.TabControl tabControlPrincipal;
        private System.Windows.Forms.TabPage tabPageDadosPadrao;
        private System.Windows.Forms.CheckBox checkBoxAplicarPrecoVenda;
        private System.Windows.Forms.CheckBox checkBoxAplicarPrecoCusto;
        private System.Windows.Forms.CheckBox checkBoxUsarUnidadeSelecionada;
        private System.Windows.Forms.Button buttonSelecionarSubGrupo;
        private System.Windows.Forms.TextBox textBoxSubGrupo;
        private System.Windows.Forms.Button buttonPesquisarGrupo;
        private System.Windows.Forms.TextBox textBoxGrupo;
        private System.Windows.Forms.Button ButtonPesquisarFabricante;
        private System.Windows.Forms.Button buttonUnidade;
        private System.Windows.Forms.ComboBox comboBoxUnidade;
        private System.Windows.Forms.Label LabelUnidade;
        private System.Windows.Forms.Button buttonCadastrarFabricante;
        private System.Windows.Forms.Button buttonNovoGrupo;
        private System.Windows.Forms.Button buttonNovoSubGrupo;
        private System.Windows.Forms.Label LabelFabricante;
        private System.Windows.Forms.Label LabelGrupo;
        private System.Windows.Forms.TextBox textBoxFabricante;
        private System.Windows.Forms.Label LabelSubGrupo;
        private System.Windows.Forms.NumericUpDown numericUpDownEstoqueMaximo;
        private System.Windows.Forms.NumericUpDown numericPrecoVenda;
        private System.Windows.Forms.NumericUpDown numericUpDownEstoqueMinimo;
        private System.Windows.Forms.Label labelEstoqueMinimo;
        private System.Windows.Forms.Label labelEstoqueMaximo;
        private System.Windows.Forms.Label LabelPrCusto;
        private System.Windows.Forms.Label LabelPrVenda;
        private System.Windows.Forms.TabPage tabPageImpostos;
        private System.Windows.Forms.Label LabelNCM;
        private System.Windows.Forms.Button ButtonPesquisarNcm;
        private System.Windows.Forms.Button buttonCadastrarCest;
        private System.Windows.Forms.Button ButtonCadastrarNcm;
        private System.Windows.Forms.Button ButtonPesquisarCest;
        private System.Windows.Forms.TextBox TextBoxCEST;
        private System.Windows.Forms.Label LabelCest;
        private System.Windows.Forms.TextBox TextBoxNcm;
        private System.Windows.Forms.Button buttonSelecionarImposto;
        private System.Windows.Forms.Button buttonCadastrarImposto;
        private System.Windows.Forms.Label labelImpostoSelecionado;
        private System.Windows.Forms.TextBox textBoxImposto;
        private DevExpress.XtraGrid.GridControl gridControlRegraRepasse;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRegraRepasse;
        private System.Windows.Forms.Label labelValorRegra;
        private System.Windows.Forms.ComboBox comboBoxValorRegra;
        private System.Windows.Forms.Button buttonAddRegra;
        private System.Windows.Forms.Label labelNenhumaRegraAdicionada;
        private System.Windows.Forms.Label labelSelecioneOArquivoParaRegra;
        private System.Windows.Forms.NumericUpDown numericUpDownFracionado;
        private System.Windows.Forms.Label labelFracionado;
        private System.Windows.Forms.CheckBox checkBoxIgnorarSemDescricao;
        private System.Windows.Forms.CheckBox checkBoxGerarCodigos;
        private System.Windows.Forms.CheckBox checkBoxCodigoRefencia;
        private System.Windows.Forms.Label labelEansInvalidos;
        private System.Windows.Forms.NumericUpDown numericPrecocusto;
        private System.Windows.Forms.NumericUpDown numericUpDownCompra;
        private System.Windows.Forms.Label labelPrCompra;
        private System.Windows.Forms.NumericUpDown numericUpDownDiasBalanca;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownMargem;
        private System.Windows.Forms.Label labelMargem;
        private System.Windows.Forms.Button buttonSelecionarLocalizacao;
        private System.Windows.Forms.Button buttonCadastrarLocalizacao;
        private System.Windows.Forms.Label labelLocalizacao;
        private System.Windows.Forms.TextBox textBoxLocalizacao;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIntegracao;

        public FormRepasseProdutoLayout(bool integracao)
        {
            InitializeComponent();
            // Analysis, import, filter removal and rule addition start disabled, because no file
            // has been loaded yet.
            Estilo.Estilo.BtnDesativado(buttonAnalizar);
            Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
            Estilo.Estilo.BtnDesativado(buttonRemoverFiltro);
            Estilo.Estilo.BtnDesativado(buttonAddRegra);
            comboBoxValorRegra.Enabled = false;
            Integracao = integracao;
            if (Integracao)
            {
                // Loads all companies into Filiais before asking the user which one receives the
                // products.
                Filiais = new Empresa().Get();
                FormSelecionarEmpresa formSelecionarEmpresa = new FormSelecionarEmpresa(new Pessoa().GetEmpresa());
                formSelecionarEmpresa.ShowDialog();
                // A company is taken only when the dialog returns one. Its branch number is added
                // to the window title so the target is visible.
                if (formSelecionarEmpresa.empresaSelecionada != null)
                {
                    EmpresaRepasse = formSelecionarEmpresa.empresaSelecionada;
                    Text += " - Filial: " + EmpresaRepasse.Filial;
                }
                formSelecionarEmpresa.Dispose();
                // Without a chosen company the form closes, since no target exists for the import.
                if (EmpresaRepasse == null)
                    Close();
                toggleSwitchIntegracao.IsOn = false;
                toggleSwitchIntegracao.Enabled = true;
                // In integration mode, generated codes and reference codes are forced on, and the
                // user cannot untick them.
                checkBoxGerarCodigos.Checked = true;
                checkBoxGerarCodigos.Enabled = false;
                checkBoxCodigoRefencia.Checked = true;
                checkBoxCodigoRefencia.Enabled = false;
            }
            else
            {
                // Outside integration mode, products go to the company currently selected in the
                // system configuration.
                EmpresaRepasse = ConfiguracaoSistema.EmpresaSelecionada.Empresa;
            }
        }

        private void labelInfoArquivo_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Entering and hovering over the label turn it gray with a "drop here" text, as a visual
        /// cue while a file is dragged.
        /// </summary>
        private void labelInfoArquivo_DragEnter(object sender, DragEventArgs e)
        {
            labelInfoArquivo.BackColor = Color.Gray;
            labelInfoArquivo.ForeColor = Color.White;
            labelInfoArquivo.Text = "Solte o arquivo aqui";
        }

        private void labelInfoArquivo_DragLeave(object sender, EventArgs e)
        {
            // Leaving restores the idle look and the "Selecionar arquivo" prompt.
            labelInfoArquivo.BackColor = Color.Transparent;
            labelInfoArquivo.ForeColor = Color.Gray;
            labelInfoArquivo.Text = "Selecionar arquivo";
        }

        private void labelInfoArquivo_DragOver(object sender, DragEventArgs e)
        {
            labelInfoArquivo.BackColor = Color.Gray;
            labelInfoArquivo.ForeColor = Color.White;
            labelInfoArquivo.Text = "Solte o arquivo aqui";
        }

        private void FormRepasseProdutoLayout_DragEnter(object sender, DragEventArgs e)
        {
            // Accepting the drag as Copy is what lets the drop cursor appear over the form.
            e.Effect = DragDropEffects.Copy;
        }

        private void labelInfoArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                // The default values on the form are checked before any file is opened. If they
                // fail, nothing is read and the finally block still runs.
                if (!ValidarInformacaoesPadrao()) return;
                var open = new OpenFileDialog();
                // Both .csv and .txt files are offered. The content format is the same either way,
                // because records are split by a marker rather than by line breaks.
                open.Filter = "Arquivos(*.csv)|*.csv;*.txt";
                // Each record must have exactly 24 cells, in this order: code, description, EAN,
                // EAN2, group, subgroup, manufacturer, unit, stock, sale price, cost price,
                // fractional, min stock, max stock, scale, NCM, CEST, active flag, tax, purchase
                // price, scale validity days, margin, location and promotion price.
                var quantPorLinha = 24;
                // Holds the invalid barcodes already turned into references during this load. The
                // comparison ignores case, so a code becomes a reference on only its first
                // product.
                List<string> eans = new List<string>();
                if (open.ShowDialog() == DialogResult.OK)
                {
                    TelaEspera.TelaEspera.Exibir("Espere...", "Carregando informações...");
                    var totalLinhas = 0;
                    _listaDeProdutos.Clear();
                    // Records are split on "||#||", not on newlines. The text is decoded with
                    // Encoding.Default instead of being detected from the file.
                    var linhas = File.ReadAllText(open.FileName, Encoding.Default).Split(new string[] { "||#||" }, StringSplitOptions.None);
                    // The count shows every piece produced by the split. A trailing "||#||" adds
                    // an empty piece that is counted here but skipped later.
                    labelInfoArquivo.Text = $"{open.SafeFileName}\nLinhas:{linhas?.Length}";
                    if (linhas != null)
                    {
                        if (linhas.Length > 0)
                        {
                            // Only the first record's cell count decides whether the whole file is
                            // accepted. An empty file yields one empty piece, so its count is 1
                            // and it is rejected as invalid.
                            var s = linhas[0].Replace("\n", "").Replace("\r", "").Split(';').Length;
                            if (s.Equals(quantPorLinha))
                            {
                                // Error and EAN lists are reset only once the file is accepted,
                                // before any record is parsed.
                                _listaLinhaErro.Clear();
                                _listaEan.Clear();
                                _listaEanInvalido.Clear();
                                var alertaAtual = 0;
                                foreach (var item in linhas)
                                {
                                    try
                                    {
                                        totalLinhas++;
                                        // Integer percentage of records processed. The wait screen
                                        // updates only when it rises, so with 200 records it
                                        // changes every second record.
                                        var porcen = ((totalLinhas * 100) / linhas.Length);
                                        if (porcen > alertaAtual)
                                        {
                                            alertaAtual = porcen;
                                            TelaEspera.TelaEspera.DefinirMensagem($"{alertaAtual}%", "Carregando informações...");
                                        }

                                        // A record that is empty after removing CR and LF is
                                        // skipped without error, such as a blank piece between
                                        // markers.
                                        if (string.IsNullOrEmpty(item?.Replace("\n", "").Replace("\r", "")))
                                            continue;
                                        // Line breaks inside a record are removed entirely, so a
                                        // record may span several physical lines of the file.
                                        var linhaAtual = item.Replace("\n", "").Replace("\r", "").Split(';');
                                        // A record with the wrong cell count is logged as an error
                                        // and skipped. The message says whether it has too few or
                                        // too many cells.
                                        if (linhaAtual.Length != quantPorLinha) // Caso não tenha o total de pipes correto
                                        {
                                            var quantosFaltando = " de menos ";
                                            if (linhaAtual.Length > quantPorLinha)
                                                quantosFaltando = "demais";
                                            TelaEspera.TelaEspera.Fechar();
                                            _listaLinhaErro.Add($"A linha {totalLinhas} tem colunas {quantosFaltando}!\n");
                                            continue;
                                        }
                                        // index walks the cells in the fixed column order. The
                                        // pattern linhaAtual[index++] followed by linhaAtual[index
                                        // - 1] reads the same cell twice, once for the empty test
                                        // and once for the value.
                                        int index = 0;
                                        var referenciasAtual = new List<string>();
                                        var codigo = linhaAtual[index++];
                                        var descricao = linhaAtual[index++];
                                        // The barcode is uppercased and trimmed before validation
                                        // and before any duplicate comparison.
                                        var EAN = linhaAtual[index++].ToUpper().Trim();
                                        if (ValidaEAN.Validar(EAN, tipo: TipoCodigoBarras.Erro))
                                        {
                                            // When Validar accepts the code but an earlier product
                                            // already uses it as EAN or EAN2, it is blanked, so a
                                            // valid barcode stays on the first product that has
                                            // it.
                                            if (_listaDeProdutos.Any(n => n.EAN.Equals(EAN) || n.EAN2.Equals(EAN)))
                                                EAN = string.Empty;
                                        }
                                        else
                                        {
                                            // When Validar rejects a non-empty code, it is kept as
                                            // a reference of this product, unless an earlier
                                            // product already claimed it. Either way the EAN field
                                            // itself is cleared.
                                            if (!string.IsNullOrEmpty(EAN) && !eans.Any(n => n.Equals(EAN, StringComparison.InvariantCultureIgnoreCase)))
                                            {
                                                referenciasAtual.Add(EAN);
                                                eans.Add(EAN);
                                            }
                                            EAN = string.Empty;
                                        }
                                        var EAN2 = linhaAtual[index++].Trim().ToUpper();
                                        // EAN2 is blanked if it equals the EAN as it now stands or
                                        // was just made a reference. For example, EAN "ABC" is
                                        // rejected and becomes a reference with EAN set to empty;
                                        // an EAN2 of "ABC" then matches the reference and is
                                        // dropped. An empty EAN2 with an empty EAN is cleared too.
                                        if (EAN != EAN2 && !referenciasAtual.Any(n => n.Equals(EAN2)))
                                        {
                                            // EAN2 follows the same rules as EAN: a valid code is
                                            // dropped if already used, and an invalid one becomes
                                            // a reference.
                                            if (ValidaEAN.Validar(EAN2, tipo: TipoCodigoBarras.Erro))
                                            {
                                                if (_listaDeProdutos.Any(n => n.EAN.Equals(EAN2) || n.EAN2.Equals(EAN2)))
                                                    EAN2 = string.Empty;
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(EAN2) && !eans.Any(n => n.Equals(EAN2, StringComparison.InvariantCultureIgnoreCase)))
                                                {
                                                    referenciasAtual.Add(EAN2);
                                                    eans.Add(EAN2);
                                                }
                                                EAN2 = string.Empty;
                                            }
                                        }
                                        else
                                        {
                                            EAN2 = string.Empty;
                                        }
                                        // Empty text cells fall back to the descriptions of the
                                        // defaults picked on the form. With no default picked, the
                                        // value is null and stays null through the ?.Trim below.
                                        var grupo = string.IsNullOrEmpty(linhaAtual[index++]) ? _grupoSelecionado?.Descricao : linhaAtual[index - 1];
                                        var subGrupo = string.IsNullOrEmpty(linhaAtual[index++]) ? _subGrupoSelecionado?.Descricao : linhaAtual[index - 1];
                                        var fabricante = string.IsNullOrEmpty(linhaAtual[index++]) ? _fabricanteSelecionado?.Descricao : linhaAtual[index - 1];
                                        var unidade = string.IsNullOrEmpty(linhaAtual[index++]) ? _unidadeSelecionada?.Unidade : linhaAtual[index - 1];
                                        // Numbers have every "." removed before TryParse with the
                                        // current culture. Under a comma-decimal culture,
                                        // "1.234,56" becomes "1234,56" and parses as 1234.56. Any
                                        // cell that fails to parse becomes 0 instead of an error.
                                        var estoque = decimal.TryParse(linhaAtual[index++].Replace(".", ""), out var result) ? result : 0;
                                        var precoVenda = decimal.TryParse(linhaAtual[index++].Replace(".", ""), out var result1) ? result1 : 0;
                                        var PrecoCusto = decimal.TryParse(linhaAtual[index++].Replace(".", ""), out decimal result11) ? result11 : 0;
                                        // An empty fractional cell takes the form's default. A
                                        // non-empty one is passed through ApenasNumero and
                                        // int.Parse, and if that throws, the whole record is
                                        // logged as an error by the catch below.
                                        var fracionado = !string.IsNullOrEmpty(linhaAtual[index++]) ? int.Parse(linhaAtual[index - 1].ApenasNumero()) : (int)numericUpDownFracionado.Value;
                                        var estMinimo = decimal.TryParse(linhaAtual[index++].Replace(".", ""), out decimal result2) ? result2 : 0;
                                        var estMaximo = decimal.TryParse(linhaAtual[index++].Replace(".", ""), out decimal result3) ? result3 : 0;
                                        // Scale is true only for exactly "S" or "1". The match is
                                        // case-sensitive, so "s" or "sim" give false.
                                        var balanca = (linhaAtual[index].Equals("S") || linhaAtual[index].Equals("1")) ? true : false;
                                        index++;
                                        var ncm = string.IsNullOrEmpty(linhaAtual[index++]) ? produtoNCMSelecionado?.NCM : linhaAtual[index - 1];
                                        var cest = string.IsNullOrEmpty(linhaAtual[index++]) ? produtoCESTSelecionado?.CEST : linhaAtual[index - 1];
                                        // The cell is an active flag. "S", "1" or "A" mark the
                                        // product as active (Inativo false), and any other value,
                                        // including empty, marks it inactive.
                                        var inativo = (linhaAtual[index].Equals("S") || linhaAtual[index].Equals("1") || linhaAtual[index].Equals("A")) ? false : true;
                                        index++;
                                        // An empty tax cell is stored as the literal "Vazio", not
                                        // as null.
                                        var imposto = string.IsNullOrEmpty(linhaAtual[index++]) ? "Vazio" : linhaAtual[index - 1];
                                        var precoCompra = decimal.TryParse(linhaAtual[index++].Replace(".", ""), out decimal precoCompraAtual) ? precoCompraAtual : 0;
                                        // Scale validity days follow the same rule as the
                                        // fractional cell: empty uses the form's numeric default,
                                        // and otherwise int.Parse runs on the digits.
                                        var diasUtilisadosBalanca = !string.IsNullOrEmpty(linhaAtual[index++]) ? int.Parse(linhaAtual[index - 1].ApenasNumero()) : (int)numericUpDownDiasBalanca.Value;
                                        var margemDeVenda = decimal.TryParse(linhaAtual[index++].Replace(".", ""), out decimal margemDeVendaAtual) ? margemDeVendaAtual : 0;
                                        // Location falls back to the selected default location's
                                        // description when the cell is empty.
                                        var localizacao = string.IsNullOrEmpty(linhaAtual[index]) ? _localizacaoSelecionada?.Descricao : linhaAtual[index];
                                        index++;
                                        // The promotion price is the 24th cell, parsed like the
                                        // other numbers, and defaults to 0.
                                        var precoPromocao = decimal.TryParse(linhaAtual[index++].Replace(".", ""), out var resultPromo) ? resultPromo : 0; // Preço de Promoção
                                        // Every text field is trimmed, and references collected
                                        // from rejected barcodes travel with the product as its
                                        // Referencias list.
                                        _listaDeProdutos.Add(new ProdutoRepasse()
                                        {
                                            Codigo = codigo,
                                            Descricao = descricao?.Trim(),
                                            EAN = EAN,
                                            EAN2 = EAN2,
                                            Grupo = grupo?.Trim(),
                                            SubGrupo = subGrupo?.Trim(),
                                            Fabricante = fabricante?.Trim(),
                                            Unidade = unidade?.Trim(),
                                            Estoque = estoque,
                                            PrecoVenda = precoVenda,
                                            PrecoCusto = PrecoCusto,
                                            EstoqueMinimo = estMinimo,
                                            EstoqueMaximo = estMaximo,
                                            Balanca = balanca,
                                            NCM = ncm?.Trim(),
                                            CEST = cest?.Trim(),
                                            Fracionado = fracionado,
                                            Inativo = inativo,
                                            Imposto = imposto,
                                            Referencias = referenciasAtual,
                                            PrecoCompra = precoCompra,
                                            DiasValidadeBalanca = diasUtilisadosBalanca,
                                            MargemVenda = margemDeVenda,
                                            Localizacao = localizacao?.Trim(),
                                            PrecoPromocao= precoPromocao
                                        }); ;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any exception in one record is logged with its record
                                        // number and the full exception text, and the loop
                                        // continues with the next record.
                                        _listaLinhaErro.Add($"Linha:{totalLinhas} Erro: {ex}");
                                    }
                                }
                            }
                            else
                            {
                                TelaEspera.TelaEspera.Fechar();
                                MessageBoxPDV.Atencao("Arquivo inválido!");
                            }
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao("Arquivo vazio!");
                        }
                    }
                }
                // Record errors take priority over products. If any exist, only the error grid and
                // its count are shown, even when other records parsed fine.
                if (_listaLinhaErro?.Count > 0)
                {
                    gridControlErros.DataSource = _listaLinhaErro;
                    labelErros.Text = _listaLinhaErro.Count.ToString();
                    labelNenhumErro.Visible = false;
                }
                else
                {
                    if (_listaEanInvalido?.Count > 0)
                    {
                        labelEansInvalidos.Text = $"EANs inválidos: {_listaEanInvalido?.Count}";
                    }
                    if (_listaDeProdutos?.Count > 0)
                    {
                        gridControlProdutos.DataSource = _listaDeProdutos;
                        gridControlProdutos.Visible = true;
                        labelNenhumProduto.Visible = false;
                        // The remove button column is added only while the grid has no repository
                        // items, which keeps it from being added again on a later load.
                        if (gridControlProdutos.RepositoryItems?.Count == 0)
                            gridControlProdutos.AddButton(gridViewProdutos, RemoverProduto, DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
                        // Analysis is enabled only once there are parsed products and no record
                        // errors.
                        Estilo.Estilo.BtnAzulEscuro(buttonAnalizar);

                        panelInfoGrid.Visible = true;
                        labelNenhumErro.Visible = false;
                        // AnalisarProdutos runs automatically after binding, so the user sees the
                        // analysis without pressing the button. The filtered count label is then
                        // set to the full product count.
                        AnalisarProdutos();
                        labelLinhasFiltradas.Text = $"{_listaDeProdutos?.Count}";
                    }
                    else
                    {
                        // With nothing parsed, the grid is hidden, analysis is disabled and the
                        // error area reads "Nada analisado".
                        gridControlProdutos.Visible = false;
                        labelNenhumProduto.Visible = true;
                        panelInfoGrid.Visible = false;
                        Estilo.Estilo.BtnDesativado(buttonAnalizar);
                        labelNenhumErro.Visible = true;
                        labelNenhumErro.Text = "Nada analisado";
                        labelLinhasFiltradas.Text = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-record loop, such as a failure reading the file, are
                // logged and shown to the user.
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
            }
            finally
            {
                // The wait screen is closed on every exit path, including the early return after
                // default validation fails.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void RemoverProduto(object sender, EventArgs e)
        {
            try
            {
                // The focused grid row is the bound ProdutoRepasse itself, so removing it from
                // _listaDeProdutos removes that exact product. With no focused row, the cast
                // yields null and nothing is removed.
                var focusedRow = gridViewProdutos.GetFocusedRow() as ProdutoRepasse;
                _listaDeProdutos.Remove(focusedRow);
                // eventoAtual is raised before the grid refresh, so its handler sees the list
                // without the removed product.
                eventoAtual?.Invoke(null, null);
                // The grid is bound to the list itself, so RefreshData is needed to show the
                // removal.
                gridViewProdutos.RefreshData();
            }
            catch (Exception ex)
            {
                // Failures during removal are only logged; the user gets no message.
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
