/*
 * Edits a label print layout: header settings such as description, printer language, size, column
 * count, margins, adjustments and temperature, plus a grid of layout lines edited on the Texto,
 * Barras, Caixa and Linha tabs. The parameterless constructor only fills the language list and the
 * placeholder suggestions. The constructor taking an EtiquetaLayout also copies its fields into
 * the controls, loads its lines by id, shows the Vizualizacao tab and selects the configured
 * printer port. Changing the column count or adding a line marks the form unsaved. Adding a line
 * first runs the header validation, then asks for a line type and appends a line with defaults,
 * and errors in loading or adding are logged rather than thrown.
 */
using ACBrFramework.ETQ;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Etiquetas;
using OBTETIX.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.FormEtiquetas {
    public partial class FormConfiguracaoEtiqueta : Form {
        /// <summary>
        /// Layout being edited; it stays null with the parameterless constructor.
        /// CarregarLayoutTela reads its Orientacao, so it must be assigned before that call.
        /// </summary>
        private EtiquetaLayout _etiquetaAtual;
        private EtiquetaOrientacao OrientacaoAtual;
        /// <summary>
        /// Lines of the current layout; null until they are loaded from the layout's id or until
        /// the first line is added, which creates the list on demand.
        /// </summary>
        private List<EtiquetaLayoutLinhas> _etiquetaLinhas;
        /// <summary>
        /// Set to true once a line has been appended through buttonAddLinha_Click.
        /// </summary>
        private bool novo = false;
        private int indexLinhaUsando = 0;
        public EtiquetaLayoutLinhas _linhaEditada;
        bool _estaSalvo = false;
        bool _atualizandoFormulario = false;
        List<ProdutosEtiqueta> _ProdutosImprimir;

        private Button BtnSair;
        private Panel panelInfoEtiqueta;
        private GridControl gridControlLinhaEtiqueta;
        private GridView gridViewLinhasEtiqueta;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel panelRodape;
        private ToolTip toolTip2;
        private NumericUpDown numericUpDownQtdColunas;
        private ComboBox comboBoxLinguagem;
        private Label labelLinguagem;
        private Label labelDescricaoLayout;
        private Label label2;
        private Label label5;
        private NumericUpDown numericUpDownTemperatura;
        private Label label4;
        private NumericUpDown numericUpDownAjusteHorizontal;
        private Label label3;
        private NumericUpDown numericUpDownAjusteVertical;
        private GroupBox groupBoxAjustes;
        private GroupBox groupBox1;
        private NumericUpDown numericUpDownMargemCol6;
        private Label labelCol6;
        private NumericUpDown numericUpDownMargemCol5;
        private Label labelCol5;
        private NumericUpDown numericUpDownMargemCol4;
        private Label labelCol4;
        private NumericUpDown numericUpDownMargemCol3;
        private Label labelCol3;
        private NumericUpDown numericUpDownMargemCol2;
        private Label labelCol2;
        private NumericUpDown numericUpDownMargemCol1;
        private Label labelCol1;
        private Button buttonAddLinha;
        private Panel panelLinhasEtiqueta;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panelEditarLinha;
        private TextBox textBoxDescricaoLayout;
        private Button buttonSalvar;
        private XtraTabControl xtraTabControlLinhas;
        private XtraTabPage xtraTabPageLinhaTexto;
        private XtraTabPage xtraTabPageLinhaBarras;
        private XtraTabPage xtraTabPageLinhaCaixa;
        private XtraTabPage xtraTabPageLinhaLinha;
        private Panel panelLinha;
        private CheckBox TextoTextocheckBoxImprimirReverso;
        private Label label8;
        private NumericUpDown TextoTextonumericUpDownTamanhoLimiteCampo;
        private TextBox TextotextBoxTexto;
        private Label label7;
        private NumericUpDown TextonumericUpDownTamanhoSubFonte;
        private GroupBox groupBox2;
        private Label label6;
        private NumericUpDown numericUpDownVerticalTexto;
        private Label label1;
        private NumericUpDown numericUpDownHorizontalTexto;
        private GroupBox groupBox3;
        private NumericUpDown TextonumericUpDownMultHorizontal;
        private Label label9;
        private NumericUpDown TextonumericUpDownMultVertical;
        private Label label10;
        private Label label11;
        private NumericUpDown TextonumericUpDownTamanhoFonte;
        private Label label13;
        private ComboBox TextocomboBoxOrientacao;
        private Panel panel1;
        private CheckBox BarrascheckBoxImprimirCodigo;
        private ComboBox BarrascomboBoxTipoBarras;
        private Label label14;
        private NumericUpDown BarrasnumericUpDownAlturaBarras;
        private TextBox BarrastextBoxTexto;
        private Label label15;
        private Label label16;
        private GroupBox groupBox4;
        private NumericUpDown numericUpDownVerticalBarras;
        private NumericUpDown numericUpDownHorizontalBarras;
        private GroupBox groupBox5;
        private NumericUpDown BarrasnumericUpDownLarguraBarraFina;
        private Label label19;
        private NumericUpDown BarrasnumericUpDownLarguraBarraLarga;
        private Label label20;
        private Label label21;
        private ComboBox BarrascomboBoxOrientacao;
        private Panel panel3;
        private GroupBox groupBox6;
        private NumericUpDown CaixanumericUpDownEspessuraVertical;
        private NumericUpDown CaixanumericUpDownEspessuraHorizontal;
        private GroupBox groupBox7;
        private NumericUpDown numericUpDownVerticalCaixa;
        private NumericUpDown numericUpDownHorizontalCaixa;
        private GroupBox groupBox8;
        private NumericUpDown CaixanumericUpDownAltura;
        private Label label27;
        private NumericUpDown CaixanumericUpDownLargura;
        private Label label28;
        private Panel panel4;
        private GroupBox groupBox9;
        private NumericUpDown numericUpDownVerticalLinha;
        private NumericUpDown numericUpDownHorizontalLinha;
        private GroupBox groupBox10;
        private NumericUpDown LinhanumericUpDownAltura;
        private Label label31;
        private NumericUpDown LinhanumericUpDownLargura;
        private Label label32;
        private Label labelNenhumLinha;
        private Label label33;
        private Panel panelCabLinhas;
        private Label label34;
        private NumericUpDown numericUpDownAlturaEtiqueta;
        private Label labelAlturaEtiqueta;
        private NumericUpDown numericUpDownLarguraEtiqueta;
        private Label labelLarguraEtiqueta;
        private TableLayoutPanel tableLayoutPanelEdicao;
        private Panel panel5;
        private Button buttonTestarEtiqueta;
        private Panel panelPreVizualizacao;
        private Label labelPorta;
        private ComboBox comboboxPortaImpressao;
        private XtraTabControl xtraTabControlPrincipal;
        private XtraTabPage xtraTabPageEdicao;
        private XtraTabPage xtraTabPageVizualizacao;
        private Label labelStatusSalvo;
        private Label label26;
        private Label label35;
        private Label label36;
        private Label label17;
        private Label label18;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label29;
        private Label label30;
        private Button buttonCapturarPosicaoTexto;
        private Label label37;
        private Label labelTipoOrientacao;
        private Button buttonCapturarBarra;
        private Button buttonCapturarPosicaoCaixa;
        private Button buttonCapturarPosicaoLinha;
        private Label label12;
        private Label label38;
        private Label label39;
        private Label label40;
        private Panel panelEtiqueta;
        private Label label41;
        private NumericUpDown numericUpDownPontosPmm;
        private Button buttonTestarA4;
        private NumericUpDown numericUpDownQtdImprimir;
        private Label labelQtdImprimir;
        private Label labelEspacamentoLinha;
        private NumericUpDown numericUpDownEspLinha;
        private Label labeAvanco;
        private NumericUpDown numericUpDownAvanco;

        /// <summary>
        /// Prepares only the choice lists; no layout is loaded and _etiquetaAtual stays null.
        /// </summary>
        public FormConfiguracaoEtiqueta() {
            InitializeComponent();
            CarregarDadosTela();
        }
        public FormConfiguracaoEtiqueta(EtiquetaLayout etiquetaLayout) {
            InitializeComponent();
            _etiquetaAtual = etiquetaLayout;
            // CarregarDadosTela must run before CarregarLayoutTela, because the language index set
            // there points into the combo data source filled here.
            CarregarDadosTela();
            CarregarLayoutTela(_etiquetaAtual);
            this.xtraTabPageVizualizacao.PageVisible = true;
            // Port from the system configuration; when it is null or empty the combo keeps its
            // default text.
            if (!String.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.PortaEtiqueta)) {
                this.comboboxPortaImpressao.Text = ConfiguracaoSistema._configuracoes.PortaEtiqueta;
            }
            // Called after all loading, so the layout just loaded starts as saved even if filling
            // the controls marked it otherwise.
            EstaSalvo();
        }
        private void CarregarDadosTela() {
            try {
                // Enum.GetNames returns the names ordered by their underlying value, and
                // CarregarLayoutTela relies on that order when it turns a parsed value into a
                // SelectedIndex.
                this.comboBoxLinguagem.DataSource = Enum.GetNames(typeof(ETQModelo));
                AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
                // Each public property of ProdutosEtiqueta becomes a suggestion wrapped in braces,
                // so a property named P is offered as {P}. The text box and the barcode box share
                // this one collection.
                typeof(ProdutosEtiqueta)
                    .GetProperties()
                    .Select(n => "{" + n.Name + "}")
                    .ToList()
                    .ForEach(n => autoComplete.Add(n));
                TextotextBoxTexto.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                BarrastextBoxTexto.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                BarrastextBoxTexto.AutoCompleteCustomSource = autoComplete;
                TextotextBoxTexto.AutoCompleteCustomSource = autoComplete;
            } catch (Exception e) {
                LogPdv.Instance.Error(e);
            }
        }
        private void CarregarLayoutTela(EtiquetaLayout etiquetaLayout) {
            try {
                this.textBoxDescricaoLayout.Text = etiquetaLayout.Descricao;
                // The parsed enum value is used directly as the list index, which matches only
                // while the ETQModelo values run 0, 1, 2 and so on in order. An unknown name makes
                // Enum.Parse throw, and the remaining fields are skipped.
                this.comboBoxLinguagem.SelectedIndex = (int)Enum.Parse(typeof(ETQModelo), etiquetaLayout.linguagem);
                // A stored count of 0 or less is shown as 1, and the temperature is treated the
                // same way below.
                this.numericUpDownQtdColunas.Value = etiquetaLayout.QtdColuna <= 0 ? 1 : etiquetaLayout.QtdColuna;
                this.numericUpDownMargemCol1.Value = etiquetaLayout.MargemColuna1;
                this.numericUpDownMargemCol2.Value = etiquetaLayout.MargemColuna2;
                this.numericUpDownMargemCol3.Value = etiquetaLayout.MargemColuna3;
                this.numericUpDownMargemCol4.Value = etiquetaLayout.MargemColuna4;
                this.numericUpDownMargemCol5.Value = etiquetaLayout.MargemColuna5;
                this.numericUpDownMargemCol6.Value = etiquetaLayout.MargemColuna6;
                this.numericUpDownAjusteHorizontal.Value = etiquetaLayout.AjusteHorizontal;
                this.numericUpDownAjusteVertical.Value = etiquetaLayout.AjusteVertical;
                this.numericUpDownTemperatura.Value = etiquetaLayout.Temperatura <= 0 ? 1 : etiquetaLayout.Temperatura;
                // A null point density, and likewise a null advance below, is shown as 0.
                this.numericUpDownPontosPmm.Value = etiquetaLayout?.PontosPmm ?? 0;
                this.numericUpDownLarguraEtiqueta.Value = etiquetaLayout.Largura;
                this.numericUpDownAlturaEtiqueta.Value = etiquetaLayout.Altura;
                this.numericUpDownAvanco.Value = etiquetaLayout.Avanco ?? 0;
                this.numericUpDownEspLinha.Value = etiquetaLayout.EspacamentoLinha;
                // Taken from the field rather than the parameter; when called from the constructor
                // both refer to the same object.
                this.OrientacaoAtual = this._etiquetaAtual.Orientacao;
                this.DesenharTipoOrientacao();
                // Lines are fetched by the layout's id. The grid is bound only when at least one
                // line comes back, so for an empty layout the grid's data source is left
                // untouched.
                _etiquetaLinhas = new EtiquetaLayoutLinhas().Get(etiquetaLayout.idEtiquetaLayout);
                if (_etiquetaLinhas?.Count > 0) {
                    this.gridControlLinhaEtiqueta.DataSource = _etiquetaLinhas;
                    this.FormatarGridLinha();
                }
            } catch (Exception e) {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Enables as many margin inputs as there are columns, up to six: all six are disabled
        /// first, then each one whose column number does not exceed the count is enabled again.
        /// With 3 columns, Col1 to Col3 are enabled and Col4 to Col6 are disabled; 0 disables all
        /// of them, and 8 enables all six.
        /// </summary>
        private void numericUpDownQtdColunas_ValueChanged(object sender, EventArgs e) {
            var valor = ((NumericUpDown)sender).Value;
            this.numericUpDownMargemCol1.Enabled = false;
            this.numericUpDownMargemCol2.Enabled = false;
            this.numericUpDownMargemCol3.Enabled = false;
            this.numericUpDownMargemCol4.Enabled = false;
            this.numericUpDownMargemCol5.Enabled = false;
            this.numericUpDownMargemCol6.Enabled = false;

            if (valor >= 1) {
                this.numericUpDownMargemCol1.Enabled = true;
            }
            if (valor >= 2) {
                this.numericUpDownMargemCol2.Enabled = true;
            }
            if (valor >= 3) {
                this.numericUpDownMargemCol3.Enabled = true;
            }
            if (valor >= 4) {
                this.numericUpDownMargemCol4.Enabled = true;
            }
            if (valor >= 5) {
                this.numericUpDownMargemCol5.Enabled = true;
            }
            if (valor >= 6) {
                this.numericUpDownMargemCol6.Enabled = true;
            }

            this.NaoEstaSalvo();

        }
        /// <summary>
        /// The header must pass ValidarEtiqueta before a line can be added. Closing
        /// FormSelecionarTipo without a choice disposes the dialog and returns, leaving the
        /// existing lines as they were.
        /// </summary>
        private void buttonAddLinha_Click(object sender, EventArgs e) {
            try {
                if (!ValidarEtiqueta()) {
                    return;
                }
                if (_etiquetaLinhas == null) {
                    _etiquetaLinhas = new List<EtiquetaLayoutLinhas>();
                }
                var tela = new FormSelecionarTipo();
                tela.ShowDialog();
                if (string.IsNullOrEmpty(tela.TipoSelecionado)) {
                    tela.Dispose();
                    return;
                }
                int horizontal = 0;
                int vertical = 0;
                // The dialog returns the type name as text, which is parsed back into
                // EtiquetaTipoLinha.
                EtiquetaTipoLinha tipoSelecionado = (EtiquetaTipoLinha)Enum.Parse(typeof(EtiquetaTipoLinha), tela.TipoSelecionado);
                tela.Dispose();
                // Only text lines start with horizontal and vertical multipliers of 1; every other
                // type starts with 0.
                if (tipoSelecionado == EtiquetaTipoLinha.Texto) {
                    horizontal = 1;
                    vertical = 1;
                }
                // idEtiquetaLayout is null because the line is not yet tied to a stored layout.
                // The line starts at position 0,0 with horizontal orientation, font 1, empty text
                // and a field limit of 25.
                var itemNovo = new EtiquetaLayoutLinhas() {
                    idEtiquetaLayout = null,
                    TipoLinha = tipoSelecionado.ToString(),
                    Orientacao = EtqOrientacao.Horizontal.ToString(),
                    Fonte = 1,
                    MultiplicadorH = horizontal,
                    MultiplicadorV = vertical,
                    Vertical = 0,
                    Horizontal = 0,
                    Texto = "",
                    SubFonte = 0,
                    ImprimirReverso = false,
                    TamanhoLimiteCampo = 25
                };
                _etiquetaLinhas.Add(itemNovo);
                // Marks that the list now holds a line added in this session, and the new line is
                // then opened in the line editor.
                novo = true;
                this.CarregarLayoutLinhaTela(itemNovo);
                NaoEstaSalvo();
                this.FormatarGridLinha();
            } catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Checks the header before lines can be added: the description must not be blank after
        /// trimming, width and height must be above 0, and the language must not be "Nenhum". Each
        /// failure marks its label. The method returns true only when all checks pass, and returns
        /// false if the check itself throws.
        /// </summary>
        private bool ValidarEtiqueta() {
            try {
                var retorno = true;
                Control converter = null;
                // Clears the marks from the previous run so that only current problems are shown.
                ErroProvider.ErroProvider.Limpar(this.Controls);
                if (String.IsNullOrEmpty(textBoxDescricaoLayout.Text.Trim())) {
                    ErroProvider.ErroProvider.Exibir(labelDescricaoLayout, "Preencha este campo");
                    converter = textBoxDescricaoLayout;
                    retorno = false;
                }
                if (numericUpDownLarguraEtiqueta.Value <= 0) {
                    ErroProvider.ErroProvider.Exibir(labelLarguraEtiqueta, "Preencha este campo");
                    // converter keeps only the first failing control in check order; for example,
                    // with a blank description and a zero height, the description box gets focus.
                    if (converter == null) {
                        converter = numericUpDownLarguraEtiqueta;
                    }
                    retorno = false;
                }
                if (numericUpDownAlturaEtiqueta.Value <= 0) {
                    ErroProvider.ErroProvider.Exibir(labelAlturaEtiqueta, "Preencha este campo");
                    if (converter == null) {
                        converter = numericUpDownAlturaEtiqueta;
                    }
                    retorno = false;
                }
                if (comboBoxLinguagem.Text == "Nenhum") {
                    ErroProvider.ErroProvider.Exibir(labelLinguagem, "Preencha este campo");
                    if (converter == null) {
                        converter = comboBoxLinguagem;
                    }
                    retorno = false;
                }
                // Nothing is focused when all checks pass.
                converter?.Focus();
                return retorno;
            } catch (Exception e) {
                LogPdv.Instance.Error(e);
                return false;
            }
        }
    }
}
