namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEmpresa = new System.Windows.Forms.Panel();
            this.textBoxDescricao = new DevExpress.XtraEditors.TextEdit();
            this.buttonGaleria = new System.Windows.Forms.Button();
            this.buttonSelecionarLocalizacao = new System.Windows.Forms.Button();
            this.buttonCadastrarLocalizacao = new System.Windows.Forms.Button();
            this.labelLocalizacao = new System.Windows.Forms.Label();
            this.textBoxLocalizacao = new System.Windows.Forms.TextBox();
            this.buttonSelecionarImagem = new System.Windows.Forms.Button();
            this.buttonRemoverImagem = new System.Windows.Forms.Button();
            this.pictureBoxImagem = new System.Windows.Forms.PictureBox();
            this.labelFilialCodChamada = new System.Windows.Forms.Label();
            this.toggleSwitchStatusProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxBalanca = new System.Windows.Forms.GroupBox();
            this.textBoxCodBalanca = new DevExpress.XtraEditors.TextEdit();
            this.numericUpDownDiasValidadeBalanca = new System.Windows.Forms.NumericUpDown();
            this.labelDIasValidade = new System.Windows.Forms.Label();
            this.labelCodBalanca = new System.Windows.Forms.Label();
            this.toggleSwitchPesoBalança = new DevExpress.XtraEditors.ToggleSwitch();
            this.buttonPesquisarSubGrupo = new System.Windows.Forms.Button();
            this.textBoxSubGrupo = new System.Windows.Forms.TextBox();
            this.buttonPesquisarGrupo = new System.Windows.Forms.Button();
            this.textBoxGrupo = new System.Windows.Forms.TextBox();
            this.ButtonPesquisarFabricante = new System.Windows.Forms.Button();
            this.buttonUnidade = new System.Windows.Forms.Button();
            this.comboBoxUnidade = new System.Windows.Forms.ComboBox();
            this.LabelUnidade = new System.Windows.Forms.Label();
            this.buttonCadastrarFabricante = new System.Windows.Forms.Button();
            this.buttonNovoGrupo = new System.Windows.Forms.Button();
            this.buttonNovoSubGrupo = new System.Windows.Forms.Button();
            this.LabelFabricante = new System.Windows.Forms.Label();
            this.LabelGrupo = new System.Windows.Forms.Label();
            this.LabelDescricao = new System.Windows.Forms.Label();
            this.textBoxFabricante = new System.Windows.Forms.TextBox();
            this.TxtBoxCodigo = new System.Windows.Forms.TextBox();
            this.LabelSubGrupo = new System.Windows.Forms.Label();
            this.LabelCodigo = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.linkLabelECommerce = new System.Windows.Forms.LinkLabel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.labelRemoverProdutoDaLoja = new System.Windows.Forms.Label();
            this.TableLayoutCadastro = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControlImposto = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePerfilImposto = new DevExpress.XtraTab.XtraTabPage();
            this.PanelImposto = new System.Windows.Forms.Panel();
            this.gridControlImposto = new DevExpress.XtraGrid.GridControl();
            this.gridViewImposto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabImposto = new System.Windows.Forms.Panel();
            this.buttonAlertaFiscal = new System.Windows.Forms.Button();
            this.buttonAudittar = new System.Windows.Forms.Button();
            this.buttonConsultaImendes = new System.Windows.Forms.Button();
            this.ButtonCadastrarImposto = new System.Windows.Forms.Button();
            this.buttonBuscarImposto = new System.Windows.Forms.Button();
            this.LabelImposto = new System.Windows.Forms.Label();
            this.pictureBoxCabImposto = new System.Windows.Forms.PictureBox();
            this.xtraTabPageImpostos = new DevExpress.XtraTab.XtraTabPage();
            this.numericUpDownValorPauta = new System.Windows.Forms.NumericUpDown();
            this.labelValorPauta = new System.Windows.Forms.Label();
            this.buttonSelecionarBeneficio = new System.Windows.Forms.Button();
            this.LabelNCM = new System.Windows.Forms.Label();
            this.textBoxBenefício = new System.Windows.Forms.TextBox();
            this.labelBeneficio = new System.Windows.Forms.Label();
            this.LabelCest = new System.Windows.Forms.Label();
            this.ButtonPesquisarNcm = new System.Windows.Forms.Button();
            this.ButtonPesquisarCest = new System.Windows.Forms.Button();
            this.buttonCadastrarCest = new System.Windows.Forms.Button();
            this.ButtonCadastrarNcm = new System.Windows.Forms.Button();
            this.textBoxNcm = new System.Windows.Forms.TextBox();
            this.textBoxCEST = new System.Windows.Forms.TextBox();
            this.xtraTabPageDimensoes = new DevExpress.XtraTab.XtraTabPage();
            this.numericUpDownComprimento = new System.Windows.Forms.NumericUpDown();
            this.labelComprimento = new System.Windows.Forms.Label();
            this.numericUpDownLargura = new System.Windows.Forms.NumericUpDown();
            this.labelLargura = new System.Windows.Forms.Label();
            this.numericUpDownAltura = new System.Windows.Forms.NumericUpDown();
            this.labelAltura = new System.Windows.Forms.Label();
            this.numericUpDownPeso = new System.Windows.Forms.NumericUpDown();
            this.labelPeso = new System.Windows.Forms.Label();
            this.xtraTabControlDadosProduto = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGrade = new DevExpress.XtraTab.XtraTabPage();
            this.PanelGrade = new System.Windows.Forms.Panel();
            this.LabelInfoGrade = new System.Windows.Forms.Label();
            this.gridControlGrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelGradCab = new System.Windows.Forms.Panel();
            this.ButtonCadastrarTipoDeGrade = new System.Windows.Forms.Button();
            this.pictureBoxGrade = new System.Windows.Forms.PictureBox();
            this.LabelPanelGrade = new System.Windows.Forms.Label();
            this.ButtonAddEditarGrade = new System.Windows.Forms.Button();
            this.panelEstoqueGrade = new System.Windows.Forms.Panel();
            this.gridControlEstoqueGrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewEstoqueGrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaInformacaoGrade = new System.Windows.Forms.Label();
            this.panelCabEstoqueGrade = new System.Windows.Forms.Panel();
            this.labelCabEstoqueGrade = new System.Windows.Forms.Label();
            this.pictureBoxGradeEstoque = new System.Windows.Forms.PictureBox();
            this.xtraTabPageEstoquePreco = new DevExpress.XtraTab.XtraTabPage();
            this.TableLayoutPanelEstoque = new System.Windows.Forms.TableLayoutPanel();
            this.panelPreco = new System.Windows.Forms.Panel();
            this.gridControlPreco = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrecos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabPreco = new System.Windows.Forms.Panel();
            this.buttonRestaurarlayoutPreco = new System.Windows.Forms.Button();
            this.buttonEditarPreco = new System.Windows.Forms.Button();
            this.labelPrecosFilial = new System.Windows.Forms.Label();
            this.pictureBoxPrecos = new System.Windows.Forms.PictureBox();
            this.PanelEstoque = new System.Windows.Forms.Panel();
            this.gridControlQtde = new DevExpress.XtraGrid.GridControl();
            this.gridViewQtde = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabEstoque = new System.Windows.Forms.Panel();
            this.buttonIncluirQtde = new System.Windows.Forms.Button();
            this.LabelQtde = new System.Windows.Forms.Label();
            this.pictureBoxQtd = new System.Windows.Forms.PictureBox();
            this.xtraTabPageCodigos = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelCodigos = new System.Windows.Forms.TableLayoutPanel();
            this.panelCodigosReferencia = new System.Windows.Forms.Panel();
            this.labelNenhumReferencia = new System.Windows.Forms.Label();
            this.gridControlReferencias = new DevExpress.XtraGrid.GridControl();
            this.gridViewReferencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabReferencias = new System.Windows.Forms.Panel();
            this.buttonAdicionarReferencia = new System.Windows.Forms.Button();
            this.pictureBoxCodigosReferencia = new System.Windows.Forms.PictureBox();
            this.labelReferencia = new System.Windows.Forms.Label();
            this.panelCodigosDeFornecedor = new System.Windows.Forms.Panel();
            this.labelNaoHaCodFornecedor = new System.Windows.Forms.Label();
            this.gridControlCodFornecedor = new DevExpress.XtraGrid.GridControl();
            this.gridViewCodFornecedor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCodFornecedor = new System.Windows.Forms.Panel();
            this.ButtonAddCodFornecedor = new System.Windows.Forms.Button();
            this.labelCodFornecedor = new System.Windows.Forms.Label();
            this.pictureBoxCodFornecedor = new System.Windows.Forms.PictureBox();
            this.panelCodigosDeBarra = new System.Windows.Forms.Panel();
            this.labelNenhumEan = new System.Windows.Forms.Label();
            this.gridControlCodBarra = new DevExpress.XtraGrid.GridControl();
            this.gridViewCodBarra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabCodBarra = new System.Windows.Forms.Panel();
            this.buttonCosmos = new System.Windows.Forms.Button();
            this.LabelCodigoDeBarras = new System.Windows.Forms.Label();
            this.BtnAddCodBarra = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.xtraTabPageInfAdicionais = new DevExpress.XtraTab.XtraTabPage();
            this.panelDetalhes = new System.Windows.Forms.Panel();
            this.richTextBoxApresentacao = new DevExpress.XtraEditors.MemoEdit();
            this.textBoxDescricaoEcommerce = new DevExpress.XtraEditors.TextEdit();
            this.panelCabDetalhes = new System.Windows.Forms.Panel();
            this.labelQtdApresentacao = new System.Windows.Forms.Label();
            this.labelApresentacao = new System.Windows.Forms.Label();
            this.pictureBoxApresentacao = new System.Windows.Forms.PictureBox();
            this.panelRich = new System.Windows.Forms.Panel();
            this.textBoxInformacoesAdicionais = new System.Windows.Forms.RichTextBox();
            this.panelCabInfoAdicional = new System.Windows.Forms.Panel();
            this.labelQtdInfoAd = new System.Windows.Forms.Label();
            this.labelCabInfoAdicional = new System.Windows.Forms.Label();
            this.pictureBoxCabInfoAdicional = new System.Windows.Forms.PictureBox();
            this.xtraTabPagePromocoes = new DevExpress.XtraTab.XtraTabPage();
            this.labelNenhumaPromocao = new System.Windows.Forms.Label();
            this.gridControlPromocoes = new DevExpress.XtraGrid.GridControl();
            this.gridViewPromocoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabPromocoes = new System.Windows.Forms.Panel();
            this.buttonAddPromocoes = new System.Windows.Forms.Button();
            this.labelCabPromocao = new System.Windows.Forms.Label();
            this.pictureBoxPromocoes = new System.Windows.Forms.PictureBox();
            this.xtraTabPageCombustivel = new DevExpress.XtraTab.XtraTabPage();
            this.buttonPesquisarCodigoANP = new System.Windows.Forms.Button();
            this.panelCabConbustivel = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.labelCabCombustivel = new System.Windows.Forms.Label();
            this.labelCombustivel = new System.Windows.Forms.Label();
            this.labelCodANP = new System.Windows.Forms.Label();
            this.textBoxProdutoAnpCodigo = new System.Windows.Forms.TextBox();
            this.textBoxProdutoAnpDescricao = new System.Windows.Forms.TextBox();
            this.xtraTabPageComissao = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlComissao = new DevExpress.XtraGrid.GridControl();
            this.gridViewComissao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumPerfilComissao = new System.Windows.Forms.Label();
            this.panelCabComissao = new System.Windows.Forms.Panel();
            this.buttonAdicionarComissao = new System.Windows.Forms.Button();
            this.labelCabComissao = new System.Windows.Forms.Label();
            this.pictureBoxComissao = new System.Windows.Forms.PictureBox();
            this.xtraTabPageColecao = new DevExpress.XtraTab.XtraTabPage();
            this.panelCOlecaoDoProduto = new System.Windows.Forms.Panel();
            this.gridControlColecao = new DevExpress.XtraGrid.GridControl();
            this.gridViewColecao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaColecao = new System.Windows.Forms.Label();
            this.panelColecao = new System.Windows.Forms.Panel();
            this.buttonCadastroColecao = new System.Windows.Forms.Button();
            this.buttonInserirColecao = new System.Windows.Forms.Button();
            this.labelCabColecao = new System.Windows.Forms.Label();
            this.pictureBoxColecao = new System.Windows.Forms.PictureBox();
            this.panelColecaoEmpresaGeral = new System.Windows.Forms.Panel();
            this.gridControlColecaoEmpresa = new DevExpress.XtraGrid.GridControl();
            this.gridViewColecaoEmpresa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelColecaoEmpresa = new System.Windows.Forms.Label();
            this.panelColecaoEmpresa = new System.Windows.Forms.Panel();
            this.labelColecaoEmpresaCab = new System.Windows.Forms.Label();
            this.pictureBoxColecaoEmpresa = new System.Windows.Forms.PictureBox();
            this.PanelBotoes = new System.Windows.Forms.Panel();
            this.ButtonHistoricoProduto = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnPesquisarProduto = new System.Windows.Forms.Button();
            this.BtnNovo = new System.Windows.Forms.Button();
            this.BtnDuplicarProduto = new System.Windows.Forms.Button();
            this.BtnSalvarProduto = new System.Windows.Forms.Button();
            this.gridControlBeneficios = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewBeneficios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumBeneficio = new System.Windows.Forms.Label();
            this.panelBeneficios = new System.Windows.Forms.Panel();
            this.buttonAdicionarBeneficio = new System.Windows.Forms.Button();
            this.labelBeneficios = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTipPrincipal = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.panelEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).BeginInit();
            this.groupBoxBalanca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCodBalanca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiasValidadeBalanca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesoBalança.Properties)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelRodape.SuspendLayout();
            this.TableLayoutCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImposto)).BeginInit();
            this.xtraTabControlImposto.SuspendLayout();
            this.xtraTabPagePerfilImposto.SuspendLayout();
            this.PanelImposto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImposto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImposto)).BeginInit();
            this.panelCabImposto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCabImposto)).BeginInit();
            this.xtraTabPageImpostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPauta)).BeginInit();
            this.xtraTabPageDimensoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComprimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLargura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAltura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDadosProduto)).BeginInit();
            this.xtraTabControlDadosProduto.SuspendLayout();
            this.xtraTabPageGrade.SuspendLayout();
            this.PanelGrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrade)).BeginInit();
            this.PanelGradCab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGrade)).BeginInit();
            this.panelEstoqueGrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstoqueGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEstoqueGrade)).BeginInit();
            this.panelCabEstoqueGrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGradeEstoque)).BeginInit();
            this.xtraTabPageEstoquePreco.SuspendLayout();
            this.TableLayoutPanelEstoque.SuspendLayout();
            this.panelPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrecos)).BeginInit();
            this.panelCabPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrecos)).BeginInit();
            this.PanelEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQtde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQtde)).BeginInit();
            this.panelCabEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQtd)).BeginInit();
            this.xtraTabPageCodigos.SuspendLayout();
            this.tableLayoutPanelCodigos.SuspendLayout();
            this.panelCodigosReferencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReferencias)).BeginInit();
            this.panelCabReferencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCodigosReferencia)).BeginInit();
            this.panelCodigosDeFornecedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodFornecedor)).BeginInit();
            this.panelCodFornecedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCodFornecedor)).BeginInit();
            this.panelCodigosDeBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodBarra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodBarra)).BeginInit();
            this.panelCabCodBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.xtraTabPageInfAdicionais.SuspendLayout();
            this.panelDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.richTextBoxApresentacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDescricaoEcommerce.Properties)).BeginInit();
            this.panelCabDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxApresentacao)).BeginInit();
            this.panelRich.SuspendLayout();
            this.panelCabInfoAdicional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCabInfoAdicional)).BeginInit();
            this.xtraTabPagePromocoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPromocoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPromocoes)).BeginInit();
            this.panelCabPromocoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPromocoes)).BeginInit();
            this.xtraTabPageCombustivel.SuspendLayout();
            this.panelCabConbustivel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.xtraTabPageComissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).BeginInit();
            this.panelCabComissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComissao)).BeginInit();
            this.xtraTabPageColecao.SuspendLayout();
            this.panelCOlecaoDoProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColecao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColecao)).BeginInit();
            this.panelColecao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColecao)).BeginInit();
            this.panelColecaoEmpresaGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColecaoEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColecaoEmpresa)).BeginInit();
            this.panelColecaoEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColecaoEmpresa)).BeginInit();
            this.PanelBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBeneficios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBeneficios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEmpresa
            // 
            this.panelEmpresa.Controls.Add(this.textBoxDescricao);
            this.panelEmpresa.Controls.Add(this.buttonGaleria);
            this.panelEmpresa.Controls.Add(this.buttonSelecionarLocalizacao);
            this.panelEmpresa.Controls.Add(this.buttonCadastrarLocalizacao);
            this.panelEmpresa.Controls.Add(this.labelLocalizacao);
            this.panelEmpresa.Controls.Add(this.textBoxLocalizacao);
            this.panelEmpresa.Controls.Add(this.buttonSelecionarImagem);
            this.panelEmpresa.Controls.Add(this.buttonRemoverImagem);
            this.panelEmpresa.Controls.Add(this.pictureBoxImagem);
            this.panelEmpresa.Controls.Add(this.labelFilialCodChamada);
            this.panelEmpresa.Controls.Add(this.toggleSwitchStatusProduto);
            this.panelEmpresa.Controls.Add(this.groupBoxBalanca);
            this.panelEmpresa.Controls.Add(this.buttonPesquisarSubGrupo);
            this.panelEmpresa.Controls.Add(this.textBoxSubGrupo);
            this.panelEmpresa.Controls.Add(this.buttonPesquisarGrupo);
            this.panelEmpresa.Controls.Add(this.textBoxGrupo);
            this.panelEmpresa.Controls.Add(this.ButtonPesquisarFabricante);
            this.panelEmpresa.Controls.Add(this.buttonUnidade);
            this.panelEmpresa.Controls.Add(this.comboBoxUnidade);
            this.panelEmpresa.Controls.Add(this.LabelUnidade);
            this.panelEmpresa.Controls.Add(this.buttonCadastrarFabricante);
            this.panelEmpresa.Controls.Add(this.buttonNovoGrupo);
            this.panelEmpresa.Controls.Add(this.buttonNovoSubGrupo);
            this.panelEmpresa.Controls.Add(this.LabelFabricante);
            this.panelEmpresa.Controls.Add(this.LabelGrupo);
            this.panelEmpresa.Controls.Add(this.LabelDescricao);
            this.panelEmpresa.Controls.Add(this.textBoxFabricante);
            this.panelEmpresa.Controls.Add(this.TxtBoxCodigo);
            this.panelEmpresa.Controls.Add(this.LabelSubGrupo);
            this.panelEmpresa.Controls.Add(this.LabelCodigo);
            this.panelEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEmpresa.Location = new System.Drawing.Point(3, 3);
            this.panelEmpresa.Name = "panelEmpresa";
            this.panelEmpresa.Size = new System.Drawing.Size(998, 213);
            this.panelEmpresa.TabIndex = 0;
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Location = new System.Drawing.Point(133, 22);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDescricao.Properties.Appearance.Options.UseFont = true;
            this.textBoxDescricao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textBoxDescricao.Properties.Mask.EditMask = "[ 0-9A-ZÁÀÂÃÉÈÊÍÏÓÔÕÖÚÇÑ()/,+\\-]*";
            this.textBoxDescricao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textBoxDescricao.Properties.Mask.SaveLiteral = false;
            this.textBoxDescricao.Properties.Mask.ShowPlaceHolders = false;
            this.textBoxDescricao.Size = new System.Drawing.Size(724, 28);
            this.textBoxDescricao.TabIndex = 4;
            // 
            // buttonGaleria
            // 
            this.buttonGaleria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.buttonGaleria.FlatAppearance.BorderSize = 0;
            this.buttonGaleria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGaleria.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonGaleria.ForeColor = System.Drawing.Color.White;
            this.buttonGaleria.Image = global::OBTETIX.Telas.Properties.Resources.IconImagem;
            this.buttonGaleria.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGaleria.Location = new System.Drawing.Point(868, 173);
            this.buttonGaleria.Name = "buttonGaleria";
            this.buttonGaleria.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonGaleria.Size = new System.Drawing.Size(121, 34);
            this.buttonGaleria.TabIndex = 28;
            this.buttonGaleria.Text = "Galeria";
            this.buttonGaleria.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGaleria.UseVisualStyleBackColor = false;
            this.buttonGaleria.Click += new System.EventHandler(this.buttonGaleria_Click);
            // 
            // buttonSelecionarLocalizacao
            // 
            this.buttonSelecionarLocalizacao.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarLocalizacao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarLocalizacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarLocalizacao.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarLocalizacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarLocalizacao.Location = new System.Drawing.Point(806, 70);
            this.buttonSelecionarLocalizacao.Name = "buttonSelecionarLocalizacao";
            this.buttonSelecionarLocalizacao.Size = new System.Drawing.Size(26, 25);
            this.buttonSelecionarLocalizacao.TabIndex = 19;
            this.toolTipPrincipal.SetToolTip(this.buttonSelecionarLocalizacao, "Abrir pesquisa de Localixação");
            this.buttonSelecionarLocalizacao.UseVisualStyleBackColor = false;
            this.buttonSelecionarLocalizacao.Click += new System.EventHandler(this.buttonSelecionarLocalizacao_Click);
            // 
            // buttonCadastrarLocalizacao
            // 
            this.buttonCadastrarLocalizacao.BackColor = System.Drawing.Color.Transparent;
            this.buttonCadastrarLocalizacao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonCadastrarLocalizacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCadastrarLocalizacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonCadastrarLocalizacao.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarLocalizacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarLocalizacao.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonCadastrarLocalizacao.ForeColor = System.Drawing.Color.White;
            this.buttonCadastrarLocalizacao.Location = new System.Drawing.Point(839, 74);
            this.buttonCadastrarLocalizacao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCadastrarLocalizacao.Name = "buttonCadastrarLocalizacao";
            this.buttonCadastrarLocalizacao.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCadastrarLocalizacao.Size = new System.Drawing.Size(18, 17);
            this.buttonCadastrarLocalizacao.TabIndex = 20;
            this.buttonCadastrarLocalizacao.TabStop = false;
            this.buttonCadastrarLocalizacao.Text = "Salvar";
            this.buttonCadastrarLocalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.buttonCadastrarLocalizacao, "Cadastrar Localização");
            this.buttonCadastrarLocalizacao.UseVisualStyleBackColor = false;
            this.buttonCadastrarLocalizacao.Click += new System.EventHandler(this.buttonCadastrarLocalizacao_Click);
            // 
            // labelLocalizacao
            // 
            this.labelLocalizacao.AutoSize = true;
            this.labelLocalizacao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelLocalizacao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelLocalizacao.Location = new System.Drawing.Point(650, 51);
            this.labelLocalizacao.Name = "labelLocalizacao";
            this.labelLocalizacao.Size = new System.Drawing.Size(75, 17);
            this.labelLocalizacao.TabIndex = 17;
            this.labelLocalizacao.Text = "Localização";
            // 
            // textBoxLocalizacao
            // 
            this.textBoxLocalizacao.Enabled = false;
            this.textBoxLocalizacao.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLocalizacao.Location = new System.Drawing.Point(654, 69);
            this.textBoxLocalizacao.Name = "textBoxLocalizacao";
            this.textBoxLocalizacao.Size = new System.Drawing.Size(181, 29);
            this.textBoxLocalizacao.TabIndex = 18;
            // 
            // buttonSelecionarImagem
            // 
            this.buttonSelecionarImagem.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelecionarImagem.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarImagem.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarImagem.Location = new System.Drawing.Point(963, 143);
            this.buttonSelecionarImagem.Name = "buttonSelecionarImagem";
            this.buttonSelecionarImagem.Size = new System.Drawing.Size(26, 21);
            this.buttonSelecionarImagem.TabIndex = 27;
            this.toolTipPrincipal.SetToolTip(this.buttonSelecionarImagem, "Selecionar imagem");
            this.buttonSelecionarImagem.UseVisualStyleBackColor = false;
            this.buttonSelecionarImagem.Click += new System.EventHandler(this.buttonSelecionarImagem_Click);
            // 
            // buttonRemoverImagem
            // 
            this.buttonRemoverImagem.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRemoverImagem.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoverImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRemoverImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemoverImagem.FlatAppearance.BorderSize = 0;
            this.buttonRemoverImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoverImagem.Location = new System.Drawing.Point(868, 144);
            this.buttonRemoverImagem.Name = "buttonRemoverImagem";
            this.buttonRemoverImagem.Size = new System.Drawing.Size(22, 20);
            this.buttonRemoverImagem.TabIndex = 26;
            this.buttonRemoverImagem.TabStop = false;
            this.buttonRemoverImagem.UseVisualStyleBackColor = false;
            this.buttonRemoverImagem.Visible = false;
            this.buttonRemoverImagem.Click += new System.EventHandler(this.buttonRemoverFoto_Click);
            // 
            // pictureBoxImagem
            // 
            this.pictureBoxImagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxImagem.Image = global::OBTETIX.Telas.Properties.Resources.ProdutoSemImagem;
            this.pictureBoxImagem.Location = new System.Drawing.Point(868, 18);
            this.pictureBoxImagem.Name = "pictureBoxImagem";
            this.pictureBoxImagem.Size = new System.Drawing.Size(121, 120);
            this.pictureBoxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxImagem.TabIndex = 42;
            this.pictureBoxImagem.TabStop = false;
            // 
            // labelFilialCodChamada
            // 
            this.labelFilialCodChamada.AutoSize = true;
            this.labelFilialCodChamada.Enabled = false;
            this.labelFilialCodChamada.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelFilialCodChamada.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelFilialCodChamada.Location = new System.Drawing.Point(98, 1);
            this.labelFilialCodChamada.Name = "labelFilialCodChamada";
            this.labelFilialCodChamada.Size = new System.Drawing.Size(0, 17);
            this.labelFilialCodChamada.TabIndex = 2;
            this.labelFilialCodChamada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFilialCodChamada.Visible = false;
            // 
            // toggleSwitchStatusProduto
            // 
            this.toggleSwitchStatusProduto.EditValue = true;
            this.toggleSwitchStatusProduto.Location = new System.Drawing.Point(654, 176);
            this.toggleSwitchStatusProduto.Name = "toggleSwitchStatusProduto";
            this.toggleSwitchStatusProduto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchStatusProduto.Properties.OffText = "Inativo";
            this.toggleSwitchStatusProduto.Properties.OnText = "Ativo";
            this.toggleSwitchStatusProduto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchStatusProduto.ShowToolTips = false;
            this.toggleSwitchStatusProduto.Size = new System.Drawing.Size(203, 28);
            this.toggleSwitchStatusProduto.TabIndex = 25;
            this.toggleSwitchStatusProduto.TabStop = false;
            this.toggleSwitchStatusProduto.Toggled += new System.EventHandler(this.toggleSwitchStatusProduto_Toggled);
            this.toggleSwitchStatusProduto.Validating += new System.ComponentModel.CancelEventHandler(this.toggleSwitchStatusProduto_Validating);
            // 
            // groupBoxBalanca
            // 
            this.groupBoxBalanca.Controls.Add(this.textBoxCodBalanca);
            this.groupBoxBalanca.Controls.Add(this.numericUpDownDiasValidadeBalanca);
            this.groupBoxBalanca.Controls.Add(this.labelDIasValidade);
            this.groupBoxBalanca.Controls.Add(this.labelCodBalanca);
            this.groupBoxBalanca.Controls.Add(this.toggleSwitchPesoBalança);
            this.groupBoxBalanca.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxBalanca.Location = new System.Drawing.Point(9, 103);
            this.groupBoxBalanca.Name = "groupBoxBalanca";
            this.groupBoxBalanca.Size = new System.Drawing.Size(329, 107);
            this.groupBoxBalanca.TabIndex = 21;
            this.groupBoxBalanca.TabStop = false;
            this.groupBoxBalanca.Text = "Dados para Balança";
            // 
            // textBoxCodBalanca
            // 
            this.textBoxCodBalanca.Enabled = false;
            this.textBoxCodBalanca.Location = new System.Drawing.Point(11, 71);
            this.textBoxCodBalanca.Name = "textBoxCodBalanca";
            this.textBoxCodBalanca.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCodBalanca.Properties.Appearance.Options.UseFont = true;
            this.textBoxCodBalanca.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textBoxCodBalanca.Properties.Mask.EditMask = "[0-9]{0,6}";
            this.textBoxCodBalanca.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textBoxCodBalanca.Properties.Mask.ShowPlaceHolders = false;
            this.textBoxCodBalanca.Size = new System.Drawing.Size(170, 28);
            this.textBoxCodBalanca.TabIndex = 2;
            // 
            // numericUpDownDiasValidadeBalanca
            // 
            this.numericUpDownDiasValidadeBalanca.Enabled = false;
            this.numericUpDownDiasValidadeBalanca.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownDiasValidadeBalanca.Location = new System.Drawing.Point(187, 70);
            this.numericUpDownDiasValidadeBalanca.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownDiasValidadeBalanca.Name = "numericUpDownDiasValidadeBalanca";
            this.numericUpDownDiasValidadeBalanca.Size = new System.Drawing.Size(123, 29);
            this.numericUpDownDiasValidadeBalanca.TabIndex = 4;
            this.numericUpDownDiasValidadeBalanca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelDIasValidade
            // 
            this.labelDIasValidade.AutoSize = true;
            this.labelDIasValidade.Enabled = false;
            this.labelDIasValidade.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelDIasValidade.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelDIasValidade.Location = new System.Drawing.Point(184, 54);
            this.labelDIasValidade.Margin = new System.Windows.Forms.Padding(0);
            this.labelDIasValidade.Name = "labelDIasValidade";
            this.labelDIasValidade.Size = new System.Drawing.Size(75, 15);
            this.labelDIasValidade.TabIndex = 3;
            this.labelDIasValidade.Text = "Dias Validade";
            // 
            // labelCodBalanca
            // 
            this.labelCodBalanca.AutoSize = true;
            this.labelCodBalanca.Enabled = false;
            this.labelCodBalanca.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelCodBalanca.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCodBalanca.Location = new System.Drawing.Point(8, 53);
            this.labelCodBalanca.Margin = new System.Windows.Forms.Padding(0);
            this.labelCodBalanca.Name = "labelCodBalanca";
            this.labelCodBalanca.Size = new System.Drawing.Size(66, 15);
            this.labelCodBalanca.TabIndex = 1;
            this.labelCodBalanca.Text = "Cód.Balança";
            // 
            // toggleSwitchPesoBalança
            // 
            this.toggleSwitchPesoBalança.Location = new System.Drawing.Point(11, 21);
            this.toggleSwitchPesoBalança.Name = "toggleSwitchPesoBalança";
            this.toggleSwitchPesoBalança.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchPesoBalança.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchPesoBalança.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchPesoBalança.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchPesoBalança.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchPesoBalança.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchPesoBalança.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchPesoBalança.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchPesoBalança.Properties.OffText = "Não é um produto de balança";
            this.toggleSwitchPesoBalança.Properties.OnText = "É um produto de balança";
            this.toggleSwitchPesoBalança.ShowToolTips = false;
            this.toggleSwitchPesoBalança.Size = new System.Drawing.Size(299, 29);
            this.toggleSwitchPesoBalança.TabIndex = 0;
            this.toggleSwitchPesoBalança.TabStop = false;
            this.toggleSwitchPesoBalança.Toggled += new System.EventHandler(this.toggleSwitchPesoBalança_Toggled);
            // 
            // buttonPesquisarSubGrupo
            // 
            this.buttonPesquisarSubGrupo.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarSubGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonPesquisarSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarSubGrupo.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarSubGrupo.Location = new System.Drawing.Point(380, 72);
            this.buttonPesquisarSubGrupo.Name = "buttonPesquisarSubGrupo";
            this.buttonPesquisarSubGrupo.Size = new System.Drawing.Size(26, 25);
            this.buttonPesquisarSubGrupo.TabIndex = 11;
            this.toolTipPrincipal.SetToolTip(this.buttonPesquisarSubGrupo, "Abrir pesquisa de Subgrupo");
            this.buttonPesquisarSubGrupo.UseVisualStyleBackColor = false;
            this.buttonPesquisarSubGrupo.Click += new System.EventHandler(this.buttonPesquisarSubGrupo_Click);
            // 
            // textBoxSubGrupo
            // 
            this.textBoxSubGrupo.Enabled = false;
            this.textBoxSubGrupo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSubGrupo.Location = new System.Drawing.Point(227, 71);
            this.textBoxSubGrupo.Name = "textBoxSubGrupo";
            this.textBoxSubGrupo.Size = new System.Drawing.Size(181, 29);
            this.textBoxSubGrupo.TabIndex = 10;
            this.textBoxSubGrupo.TextChanged += new System.EventHandler(this.textBoxSubGrupo_TextChanged);
            // 
            // buttonPesquisarGrupo
            // 
            this.buttonPesquisarGrupo.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonPesquisarGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarGrupo.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarGrupo.Location = new System.Drawing.Point(161, 72);
            this.buttonPesquisarGrupo.Name = "buttonPesquisarGrupo";
            this.buttonPesquisarGrupo.Size = new System.Drawing.Size(26, 25);
            this.buttonPesquisarGrupo.TabIndex = 7;
            this.toolTipPrincipal.SetToolTip(this.buttonPesquisarGrupo, "Abrir pesquisa de Grupo");
            this.buttonPesquisarGrupo.UseVisualStyleBackColor = false;
            this.buttonPesquisarGrupo.Click += new System.EventHandler(this.buttonPesquisarGrupo_Click);
            // 
            // textBoxGrupo
            // 
            this.textBoxGrupo.Enabled = false;
            this.textBoxGrupo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGrupo.Location = new System.Drawing.Point(9, 71);
            this.textBoxGrupo.Name = "textBoxGrupo";
            this.textBoxGrupo.Size = new System.Drawing.Size(181, 29);
            this.textBoxGrupo.TabIndex = 6;
            this.textBoxGrupo.TextChanged += new System.EventHandler(this.textBoxGrupo_TextChanged);
            // 
            // ButtonPesquisarFabricante
            // 
            this.ButtonPesquisarFabricante.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarFabricante.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarFabricante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarFabricante.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarFabricante.Location = new System.Drawing.Point(597, 72);
            this.ButtonPesquisarFabricante.Name = "ButtonPesquisarFabricante";
            this.ButtonPesquisarFabricante.Size = new System.Drawing.Size(26, 25);
            this.ButtonPesquisarFabricante.TabIndex = 15;
            this.toolTipPrincipal.SetToolTip(this.ButtonPesquisarFabricante, "Abrir pesquisa de Fabricante");
            this.ButtonPesquisarFabricante.UseVisualStyleBackColor = false;
            this.ButtonPesquisarFabricante.Click += new System.EventHandler(this.ButtonPesquisarFabricante_Click);
            // 
            // buttonUnidade
            // 
            this.buttonUnidade.BackColor = System.Drawing.Color.Transparent;
            this.buttonUnidade.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonUnidade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonUnidade.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonUnidade.FlatAppearance.BorderSize = 0;
            this.buttonUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnidade.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonUnidade.ForeColor = System.Drawing.Color.Black;
            this.buttonUnidade.Location = new System.Drawing.Point(839, 126);
            this.buttonUnidade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonUnidade.Name = "buttonUnidade";
            this.buttonUnidade.Padding = new System.Windows.Forms.Padding(10);
            this.buttonUnidade.Size = new System.Drawing.Size(18, 27);
            this.buttonUnidade.TabIndex = 24;
            this.buttonUnidade.TabStop = false;
            this.buttonUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.buttonUnidade, "Cadastrar Subgrupo");
            this.buttonUnidade.UseVisualStyleBackColor = false;
            this.buttonUnidade.Click += new System.EventHandler(this.buttonUnidade_Click);
            // 
            // comboBoxUnidade
            // 
            this.comboBoxUnidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnidade.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUnidade.FormattingEnabled = true;
            this.comboBoxUnidade.Location = new System.Drawing.Point(653, 124);
            this.comboBoxUnidade.Name = "comboBoxUnidade";
            this.comboBoxUnidade.Size = new System.Drawing.Size(182, 29);
            this.comboBoxUnidade.TabIndex = 23;
            this.comboBoxUnidade.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnidade_SelectedIndexChanged);
            // 
            // LabelUnidade
            // 
            this.LabelUnidade.AutoSize = true;
            this.LabelUnidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelUnidade.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelUnidade.Location = new System.Drawing.Point(650, 106);
            this.LabelUnidade.Name = "LabelUnidade";
            this.LabelUnidade.Size = new System.Drawing.Size(57, 17);
            this.LabelUnidade.TabIndex = 22;
            this.LabelUnidade.Text = "Unidade";
            // 
            // buttonCadastrarFabricante
            // 
            this.buttonCadastrarFabricante.BackColor = System.Drawing.Color.Transparent;
            this.buttonCadastrarFabricante.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonCadastrarFabricante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCadastrarFabricante.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonCadastrarFabricante.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarFabricante.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonCadastrarFabricante.ForeColor = System.Drawing.Color.White;
            this.buttonCadastrarFabricante.Location = new System.Drawing.Point(630, 76);
            this.buttonCadastrarFabricante.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCadastrarFabricante.Name = "buttonCadastrarFabricante";
            this.buttonCadastrarFabricante.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCadastrarFabricante.Size = new System.Drawing.Size(18, 17);
            this.buttonCadastrarFabricante.TabIndex = 16;
            this.buttonCadastrarFabricante.TabStop = false;
            this.buttonCadastrarFabricante.Text = "Salvar";
            this.buttonCadastrarFabricante.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.buttonCadastrarFabricante, "Cadastrar Fabricante");
            this.buttonCadastrarFabricante.UseVisualStyleBackColor = false;
            this.buttonCadastrarFabricante.Click += new System.EventHandler(this.buttonCadastrarFabricante_Click);
            // 
            // buttonNovoGrupo
            // 
            this.buttonNovoGrupo.BackColor = System.Drawing.Color.Transparent;
            this.buttonNovoGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonNovoGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonNovoGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovoGrupo.FlatAppearance.BorderSize = 0;
            this.buttonNovoGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovoGrupo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonNovoGrupo.ForeColor = System.Drawing.Color.White;
            this.buttonNovoGrupo.Location = new System.Drawing.Point(194, 76);
            this.buttonNovoGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovoGrupo.Name = "buttonNovoGrupo";
            this.buttonNovoGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovoGrupo.Size = new System.Drawing.Size(18, 17);
            this.buttonNovoGrupo.TabIndex = 8;
            this.buttonNovoGrupo.TabStop = false;
            this.buttonNovoGrupo.Text = "Salvar";
            this.buttonNovoGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.buttonNovoGrupo, "Cadastrar Grupo");
            this.buttonNovoGrupo.UseVisualStyleBackColor = false;
            this.buttonNovoGrupo.Click += new System.EventHandler(this.buttonNovoGrupo_Click);
            // 
            // buttonNovoSubGrupo
            // 
            this.buttonNovoSubGrupo.BackColor = System.Drawing.Color.Transparent;
            this.buttonNovoSubGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonNovoSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonNovoSubGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovoSubGrupo.FlatAppearance.BorderSize = 0;
            this.buttonNovoSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovoSubGrupo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonNovoSubGrupo.ForeColor = System.Drawing.Color.Black;
            this.buttonNovoSubGrupo.Location = new System.Drawing.Point(413, 76);
            this.buttonNovoSubGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovoSubGrupo.Name = "buttonNovoSubGrupo";
            this.buttonNovoSubGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovoSubGrupo.Size = new System.Drawing.Size(18, 17);
            this.buttonNovoSubGrupo.TabIndex = 12;
            this.buttonNovoSubGrupo.TabStop = false;
            this.buttonNovoSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.buttonNovoSubGrupo, "Abrir Cadastro de Subgrupo");
            this.buttonNovoSubGrupo.UseVisualStyleBackColor = false;
            this.buttonNovoSubGrupo.Click += new System.EventHandler(this.buttonNovoSubGrupo_Click);
            // 
            // LabelFabricante
            // 
            this.LabelFabricante.AutoSize = true;
            this.LabelFabricante.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelFabricante.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelFabricante.Location = new System.Drawing.Point(441, 53);
            this.LabelFabricante.Name = "LabelFabricante";
            this.LabelFabricante.Size = new System.Drawing.Size(68, 17);
            this.LabelFabricante.TabIndex = 13;
            this.LabelFabricante.Text = "Fabricante";
            // 
            // LabelGrupo
            // 
            this.LabelGrupo.AutoSize = true;
            this.LabelGrupo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelGrupo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelGrupo.Location = new System.Drawing.Point(8, 53);
            this.LabelGrupo.Name = "LabelGrupo";
            this.LabelGrupo.Size = new System.Drawing.Size(45, 17);
            this.LabelGrupo.TabIndex = 5;
            this.LabelGrupo.Text = "Grupo";
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.AutoSize = true;
            this.LabelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDescricao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelDescricao.Location = new System.Drawing.Point(130, 2);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new System.Drawing.Size(65, 17);
            this.LabelDescricao.TabIndex = 3;
            this.LabelDescricao.Text = "Descrição";
            // 
            // textBoxFabricante
            // 
            this.textBoxFabricante.Enabled = false;
            this.textBoxFabricante.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFabricante.Location = new System.Drawing.Point(445, 71);
            this.textBoxFabricante.Name = "textBoxFabricante";
            this.textBoxFabricante.Size = new System.Drawing.Size(181, 29);
            this.textBoxFabricante.TabIndex = 14;
            this.textBoxFabricante.TextChanged += new System.EventHandler(this.textBoxFabricante_TextChanged);
            // 
            // TxtBoxCodigo
            // 
            this.TxtBoxCodigo.Enabled = false;
            this.TxtBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBoxCodigo.Location = new System.Drawing.Point(9, 22);
            this.TxtBoxCodigo.Name = "TxtBoxCodigo";
            this.TxtBoxCodigo.Size = new System.Drawing.Size(117, 29);
            this.TxtBoxCodigo.TabIndex = 1;
            this.TxtBoxCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelSubGrupo
            // 
            this.LabelSubGrupo.AutoSize = true;
            this.LabelSubGrupo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelSubGrupo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelSubGrupo.Location = new System.Drawing.Point(224, 53);
            this.LabelSubGrupo.Name = "LabelSubGrupo";
            this.LabelSubGrupo.Size = new System.Drawing.Size(66, 17);
            this.LabelSubGrupo.TabIndex = 9;
            this.LabelSubGrupo.Text = "Subgrupo";
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.AutoSize = true;
            this.LabelCodigo.Enabled = false;
            this.LabelCodigo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCodigo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelCodigo.Location = new System.Drawing.Point(6, 2);
            this.LabelCodigo.Margin = new System.Windows.Forms.Padding(0);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(90, 17);
            this.LabelCodigo.TabIndex = 0;
            this.LabelCodigo.Text = "Cód.Chamada";
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelRodape, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelEmpresa, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.TableLayoutCadastro, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.7374F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63.2626F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1004, 623);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.linkLabelECommerce);
            this.panelRodape.Controls.Add(this.LabelAdministrarAcessos);
            this.panelRodape.Controls.Add(this.labelRemoverProdutoDaLoja);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRodape.Location = new System.Drawing.Point(0, 596);
            this.panelRodape.Margin = new System.Windows.Forms.Padding(0);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(1004, 27);
            this.panelRodape.TabIndex = 2;
            // 
            // linkLabelECommerce
            // 
            this.linkLabelECommerce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelECommerce.Dock = System.Windows.Forms.DockStyle.Right;
            this.linkLabelECommerce.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.linkLabelECommerce.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelECommerce.Location = new System.Drawing.Point(118, 0);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
