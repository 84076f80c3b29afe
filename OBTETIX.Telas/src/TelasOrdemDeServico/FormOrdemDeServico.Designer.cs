using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrdemDeServico));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonPesquisarCliente = new System.Windows.Forms.Button();
            this.buttonInfoCli = new System.Windows.Forms.Button();
            this.labelTelefoneCliente = new System.Windows.Forms.Label();
            this.buttonNovoCliente = new System.Windows.Forms.Button();
            this.buttonConfiguracaoCaracteristica = new System.Windows.Forms.Button();
            this.buttonAddServico = new System.Windows.Forms.Button();
            this.buttonEditarCliente = new System.Windows.Forms.Button();
            this.buttonAddProduto = new System.Windows.Forms.Button();
            this.buttonSelecionarImagemVeiculo = new System.Windows.Forms.Button();
            this.buttonAddImagemPet = new System.Windows.Forms.Button();
            this.buttonAddImagemCelular = new System.Windows.Forms.Button();
            this.buttonSelecionarImagemRastreio = new System.Windows.Forms.Button();
            this.buttonSelecionarImagemGeral = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.gridControlCaracteristicas = new DevExpress.XtraGrid.GridControl();
            this.gridViewCaracteristicas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelEmailCliente = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelEnderecoCliente = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonLancarSinal = new System.Windows.Forms.Button();
            this.buttonImportarOrcamento = new System.Windows.Forms.Button();
            this.gridControlSinal = new DevExpress.XtraGrid.GridControl();
            this.gridViewSinais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipControllerOs = new DevExpress.Utils.ToolTipController(this.components);
            this.buttonEditarCaracteristicas = new System.Windows.Forms.Button();
            this.labelCaracteristicaSelecionada = new System.Windows.Forms.Label();
            this.labelTipoCaracteristicaSelecionada = new System.Windows.Forms.Label();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelTableProdutos = new System.Windows.Forms.Panel();
            this.tableLayoutPanelListaProdutos = new System.Windows.Forms.TableLayoutPanel();
            this.panelCabProdutos = new System.Windows.Forms.Panel();
            this.labelCabProdutos = new System.Windows.Forms.Label();
            this.pictureBoxCabProduto = new System.Windows.Forms.PictureBox();
            this.panelGridProdutos = new System.Windows.Forms.Panel();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.panelTotalProduto = new System.Windows.Forms.Panel();
            this.labelTotalProduto = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonCancelarOs = new System.Windows.Forms.Button();
            this.buttonIniciar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelTotaisDaOS = new System.Windows.Forms.Panel();
            this.tableLayoutPanelTotalNumero = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelNumeroOS = new System.Windows.Forms.Label();
            this.groupBoxTotal = new System.Windows.Forms.GroupBox();
            this.labelTotal = new System.Windows.Forms.Label();
            this.panelSobTotais = new System.Windows.Forms.Panel();
            this.tableLayoutPanelObs = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxDataPrevisao = new System.Windows.Forms.GroupBox();
            this.dateTimerPickerPrevisaoEntrega = new System.Windows.Forms.DateTimePicker();
            this.groupBoxDataPrevisaoInicio = new System.Windows.Forms.GroupBox();
            this.dateTimerPickerPrevisaoInicio = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelTempoTotalExecucao = new System.Windows.Forms.Label();
            this.groupBoxServicos = new System.Windows.Forms.GroupBox();
            this.labelQtdTotalServico = new System.Windows.Forms.Label();
            this.groupBoxProdutos = new System.Windows.Forms.GroupBox();
            this.labelQtdTotalProduto = new System.Windows.Forms.Label();
            this.groupBoxInicio = new System.Windows.Forms.GroupBox();
            this.labelNaoIniciado = new System.Windows.Forms.Label();
            this.dateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.groupBoxEntrega = new System.Windows.Forms.GroupBox();
            this.labelNaoEntregue = new System.Windows.Forms.Label();
            this.dateEditEntrega = new DevExpress.XtraEditors.DateEdit();
            this.panelOpcoes = new System.Windows.Forms.Panel();
            this.xtraTabControOpcoes = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageObservacoes = new DevExpress.XtraTab.XtraTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.richTextBoxObservacaoOS = new System.Windows.Forms.RichTextBox();
            this.panelCabObs = new System.Windows.Forms.Panel();
            this.labelQtdObs = new System.Windows.Forms.Label();
            this.xtraTabPageSinal = new DevExpress.XtraTab.XtraTabPage();
            this.labelInfoSinal = new System.Windows.Forms.Label();
            this.panelNovoSinal = new System.Windows.Forms.Panel();
            this.labelTotalSinalRestante = new System.Windows.Forms.Label();
            this.labelTotalSinalDevolvido = new System.Windows.Forms.Label();
            this.labelTotalSinalValor = new System.Windows.Forms.Label();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.panelEnderecoCliente = new System.Windows.Forms.Panel();
            this.panelEmailCliente = new System.Windows.Forms.Panel();
            this.panelCaracteristicasClientes = new System.Windows.Forms.Panel();
            this.xtraTabControlCaracteristica = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCaracteristica = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelCaracteristicas = new System.Windows.Forms.TableLayoutPanel();
            this.panelCabCaracteristicas = new System.Windows.Forms.Panel();
            this.labelCaracteristicasCliente = new System.Windows.Forms.Label();
            this.pictureBoxCaracteristicasDoCliente = new System.Windows.Forms.PictureBox();
            this.panelTabCaracteristicas = new System.Windows.Forms.Panel();
            this.xtraTabControlCaracteristicas = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCaracteristicas = new DevExpress.XtraTab.XtraTabPage();
            this.labelNenhumaCaracteristica = new System.Windows.Forms.Label();
            this.xtraTabPageVeiculo = new DevExpress.XtraTab.XtraTabPage();
            this.panelFormularioVeiculo = new System.Windows.Forms.Panel();
            this.labelCorCarro = new System.Windows.Forms.Label();
            this.textBoxCorCarro = new System.Windows.Forms.TextBox();
            this.buttonRemoverImagemVeiculo = new System.Windows.Forms.Button();
            this.pictureBoxImagemVeiculo = new System.Windows.Forms.PictureBox();
            this.groupBoxObsVeiculo = new System.Windows.Forms.GroupBox();
            this.richTextBoxObsVeiculo = new System.Windows.Forms.RichTextBox();
            this.labelModeloVeiculo = new System.Windows.Forms.Label();
            this.textBoxModeloVeiculo = new System.Windows.Forms.TextBox();
            this.labelMarcaVeiculo = new System.Windows.Forms.Label();
            this.textBoxMarcaVeiculo = new System.Windows.Forms.TextBox();
            this.labelRenavam = new System.Windows.Forms.Label();
            this.textBoxRenavam = new System.Windows.Forms.TextBox();
            this.labelPlaca = new System.Windows.Forms.Label();
            this.textBoxPlaca = new System.Windows.Forms.TextBox();
            this.buttonRemoverVeiculo = new System.Windows.Forms.Button();
            this.buttonAdicionarVeiculo = new System.Windows.Forms.Button();
            this.xtraTabPagePet = new DevExpress.XtraTab.XtraTabPage();
            this.panelFormularioPet = new System.Windows.Forms.Panel();
            this.labelCorPet = new System.Windows.Forms.Label();
            this.textBoxCorPet = new System.Windows.Forms.TextBox();
            this.buttonRemoverImagemPet = new System.Windows.Forms.Button();
            this.pictureBoxImagemPet = new System.Windows.Forms.PictureBox();
            this.groupBoxPet = new System.Windows.Forms.GroupBox();
            this.richTextBoxPet = new System.Windows.Forms.RichTextBox();
            this.labelRacaPet = new System.Windows.Forms.Label();
            this.textBoxRacaPet = new System.Windows.Forms.TextBox();
            this.labelNomePet = new System.Windows.Forms.Label();
            this.textBoxNomePet = new System.Windows.Forms.TextBox();
            this.buttonRemoverPet = new System.Windows.Forms.Button();
            this.buttonAddPet = new System.Windows.Forms.Button();
            this.xtraTabPageCelular = new DevExpress.XtraTab.XtraTabPage();
            this.panelFormularoCelular = new System.Windows.Forms.Panel();
            this.labelCorCelular = new System.Windows.Forms.Label();
            this.textBoxCorCelular = new System.Windows.Forms.TextBox();
            this.buttonRemoverImagemCelular = new System.Windows.Forms.Button();
            this.pictureBoxImagemCelular = new System.Windows.Forms.PictureBox();
            this.groupBoxObsCelular = new System.Windows.Forms.GroupBox();
            this.richTextBoxObsCelular = new System.Windows.Forms.RichTextBox();
            this.labelModeloCelular = new System.Windows.Forms.Label();
            this.textBoxModeloCelular = new System.Windows.Forms.TextBox();
            this.labelMarcaCelular = new System.Windows.Forms.Label();
            this.textBoxMarcaCelular = new System.Windows.Forms.TextBox();
            this.labelNumeroSerieCelular = new System.Windows.Forms.Label();
            this.textBoxNumeroSerieCelular = new System.Windows.Forms.TextBox();
            this.labelImei = new System.Windows.Forms.Label();
            this.textBoxImei = new System.Windows.Forms.TextBox();
            this.buttonRemoverCelular = new System.Windows.Forms.Button();
            this.buttonAdicionarCelular = new System.Windows.Forms.Button();
            this.xtraTabPageEletronico = new DevExpress.XtraTab.XtraTabPage();
            this.panelFormularioEletronico = new System.Windows.Forms.Panel();
            this.labelCorEletronico = new System.Windows.Forms.Label();
            this.textBoxCorEletronico = new System.Windows.Forms.TextBox();
            this.buttonRemoveImagemEletronico = new System.Windows.Forms.Button();
            this.pictureBoxImagemEletronico = new System.Windows.Forms.PictureBox();
            this.groupBoxObsEletronico = new System.Windows.Forms.GroupBox();
            this.richTextBoxObsEletronico = new System.Windows.Forms.RichTextBox();
            this.labelModeloEletronico = new System.Windows.Forms.Label();
            this.textBoxModeloEletronico = new System.Windows.Forms.TextBox();
            this.labelMarcaEletronico = new System.Windows.Forms.Label();
            this.textBoxMarcaEletronico = new System.Windows.Forms.TextBox();
            this.labelNumSerieEletronico = new System.Windows.Forms.Label();
            this.textBoxNumSerieEletronico = new System.Windows.Forms.TextBox();
            this.buttonRemoverEletronico = new System.Windows.Forms.Button();
            this.buttonAdicionarEletronico = new System.Windows.Forms.Button();
            this.xtraTabPageGeral = new DevExpress.XtraTab.XtraTabPage();
            this.panelFormularioGeral = new System.Windows.Forms.Panel();
            this.buttonRemoverImagemGeral = new System.Windows.Forms.Button();
            this.pictureBoxImagemGeral = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.richTextBoxObsGeral = new System.Windows.Forms.RichTextBox();
            this.labelDescricaoGeral = new System.Windows.Forms.Label();
            this.textBoxDescricaoGeral = new System.Windows.Forms.TextBox();
            this.buttonRemoverCatGeral = new System.Windows.Forms.Button();
            this.buttoAdicionarCaracNormal = new System.Windows.Forms.Button();
            this.labelSelecionarCaracteristicas = new System.Windows.Forms.Label();
            this.xtraTabPageCaracteristicaSelecionadas = new DevExpress.XtraTab.XtraTabPage();
            this.panelCaracteristicaSelecionada = new System.Windows.Forms.Panel();
            this.pictureBoxImagemCaracteristicaSelecionada = new System.Windows.Forms.PictureBox();
            this.pictureBoxFotoCliente = new System.Windows.Forms.PictureBox();
            this.textBoxCliente = new System.Windows.Forms.TextBox();
            this.LabelSubGrupo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelTableServicos = new System.Windows.Forms.Panel();
            this.tableLayoutPanelListaServico = new System.Windows.Forms.TableLayoutPanel();
            this.panelCabGridProdutos = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxServicos = new System.Windows.Forms.PictureBox();
            this.panelGridServicos = new System.Windows.Forms.Panel();
            this.gridControlServicos = new DevExpress.XtraGrid.GridControl();
            this.gridViewServicos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumServico = new System.Windows.Forms.Label();
            this.panelTotalServico = new System.Windows.Forms.Panel();
            this.labelTotalServico = new System.Windows.Forms.Label();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSinais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelTableProdutos.SuspendLayout();
            this.tableLayoutPanelListaProdutos.SuspendLayout();
            this.panelCabProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCabProduto)).BeginInit();
            this.panelGridProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelTotalProduto.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelTotaisDaOS.SuspendLayout();
            this.tableLayoutPanelTotalNumero.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxTotal.SuspendLayout();
            this.panelSobTotais.SuspendLayout();
            this.tableLayoutPanelObs.SuspendLayout();
            this.groupBoxDataPrevisao.SuspendLayout();
            this.groupBoxDataPrevisaoInicio.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxServicos.SuspendLayout();
            this.groupBoxProdutos.SuspendLayout();
            this.groupBoxInicio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).BeginInit();
            this.groupBoxEntrega.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEntrega.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEntrega.Properties)).BeginInit();
            this.panelOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControOpcoes)).BeginInit();
            this.xtraTabControOpcoes.SuspendLayout();
            this.xtraTabPageObservacoes.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelCabObs.SuspendLayout();
            this.xtraTabPageSinal.SuspendLayout();
            this.panelNovoSinal.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.panelEnderecoCliente.SuspendLayout();
            this.panelEmailCliente.SuspendLayout();
            this.panelCaracteristicasClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCaracteristica)).BeginInit();
            this.xtraTabControlCaracteristica.SuspendLayout();
            this.xtraTabPageCaracteristica.SuspendLayout();
            this.tableLayoutPanelCaracteristicas.SuspendLayout();
            this.panelCabCaracteristicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCaracteristicasDoCliente)).BeginInit();
            this.panelTabCaracteristicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCaracteristicas)).BeginInit();
            this.xtraTabControlCaracteristicas.SuspendLayout();
            this.xtraTabPageCaracteristicas.SuspendLayout();
            this.xtraTabPageVeiculo.SuspendLayout();
            this.panelFormularioVeiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemVeiculo)).BeginInit();
            this.groupBoxObsVeiculo.SuspendLayout();
            this.xtraTabPagePet.SuspendLayout();
            this.panelFormularioPet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemPet)).BeginInit();
            this.groupBoxPet.SuspendLayout();
            this.xtraTabPageCelular.SuspendLayout();
            this.panelFormularoCelular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemCelular)).BeginInit();
            this.groupBoxObsCelular.SuspendLayout();
            this.xtraTabPageEletronico.SuspendLayout();
            this.panelFormularioEletronico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemEletronico)).BeginInit();
            this.groupBoxObsEletronico.SuspendLayout();
            this.xtraTabPageGeral.SuspendLayout();
            this.panelFormularioGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemGeral)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.xtraTabPageCaracteristicaSelecionadas.SuspendLayout();
            this.panelCaracteristicaSelecionada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemCaracteristicaSelecionada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFotoCliente)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelTableServicos.SuspendLayout();
            this.tableLayoutPanelListaServico.SuspendLayout();
            this.panelCabGridProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxServicos)).BeginInit();
            this.panelGridServicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServicos)).BeginInit();
            this.panelTotalServico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPesquisarCliente
            // 
            this.buttonPesquisarCliente.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonPesquisarCliente.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarCliente.BackgroundImageLayout = ImageLayout.Center;
            this.buttonPesquisarCliente.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarCliente.FlatStyle = FlatStyle.Flat;
            this.buttonPesquisarCliente.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
            this.buttonPesquisarCliente.Location = new System.Drawing.Point(305, 25);
            this.buttonPesquisarCliente.Name = "buttonPesquisarCliente";
            this.buttonPesquisarCliente.Size = new System.Drawing.Size(33, 27);
            this.buttonPesquisarCliente.TabIndex = 3;
            this.toolTip1.SetToolTip(this.buttonPesquisarCliente, "Selecionar cliente");
            this.buttonPesquisarCliente.UseVisualStyleBackColor = false;
            this.buttonPesquisarCliente.Click += new System.EventHandler(this.buttonPesquisarCliente_Click);
            // 
            // buttonInfoCli
            // 
            this.buttonInfoCli.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonInfoCli.BackColor = System.Drawing.SystemColors.Control;
            this.buttonInfoCli.BackgroundImageLayout = ImageLayout.Center;
            this.buttonInfoCli.FlatAppearance.BorderSize = 0;
            this.buttonInfoCli.FlatStyle = FlatStyle.Flat;
            this.buttonInfoCli.Image = global::OBTETIX.Telas.Properties.Resources.IconInfoAdicional;
            this.buttonInfoCli.Location = new System.Drawing.Point(356, 100);
            this.buttonInfoCli.Name = "buttonInfoCli";
            this.buttonInfoCli.Size = new System.Drawing.Size(40, 34);
            this.buttonInfoCli.TabIndex = 8;
            this.toolTip1.SetToolTip(this.buttonInfoCli, "Dados do cliente");
            this.buttonInfoCli.UseVisualStyleBackColor = false;
            this.buttonInfoCli.Visible = false;
            this.buttonInfoCli.Click += new System.EventHandler(this.buttonInfoCli_Click);
            // 
            // labelTelefoneCliente
            // 
            this.labelTelefoneCliente.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTelefoneCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.labelTelefoneCliente.Image = global::OBTETIX.Telas.Properties.Resources.IconeTelefone;
            this.labelTelefoneCliente.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelTelefoneCliente.Location = new System.Drawing.Point(8, 56);
            this.labelTelefoneCliente.Name = "labelTelefoneCliente";
            this.labelTelefoneCliente.Size = new System.Drawing.Size(196, 29);
            this.labelTelefoneCliente.TabIndex = 5;
            this.labelTelefoneCliente.Text = "Tel. do cliente";
            this.labelTelefoneCliente.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelTelefoneCliente, "Telefone do cliente");
            // 
            // buttonNovoCliente
            // 
            this.buttonNovoCliente.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonNovoCliente.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNovoCliente.BackgroundImageLayout = ImageLayout.Center;
            this.buttonNovoCliente.FlatAppearance.BorderSize = 0;
            this.buttonNovoCliente.FlatStyle = FlatStyle.Flat;
            this.buttonNovoCliente.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.buttonNovoCliente.Location = new System.Drawing.Point(345, 24);
            this.buttonNovoCliente.Name = "buttonNovoCliente";
            this.buttonNovoCliente.Size = new System.Drawing.Size(33, 27);
            this.buttonNovoCliente.TabIndex = 4;
            this.toolTip1.SetToolTip(this.buttonNovoCliente, "Cadastrar cliente");
            this.buttonNovoCliente.UseVisualStyleBackColor = false;
            this.buttonNovoCliente.Click += new System.EventHandler(this.buttonNovoCliente_Click);
            // 
            // buttonConfiguracaoCaracteristica
            // 
            this.buttonConfiguracaoCaracteristica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.buttonConfiguracaoCaracteristica.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconConfigSis2;
            this.buttonConfiguracaoCaracteristica.BackgroundImageLayout = ImageLayout.Zoom;
            this.buttonConfiguracaoCaracteristica.Dock = DockStyle.Right;
            this.buttonConfiguracaoCaracteristica.FlatAppearance.BorderSize = 0;
            this.buttonConfiguracaoCaracteristica.FlatStyle = FlatStyle.Flat;
            this.buttonConfiguracaoCaracteristica.Location = new System.Drawing.Point(466, 3);
            this.buttonConfiguracaoCaracteristica.Margin = new Padding(0);
            this.buttonConfiguracaoCaracteristica.Name = "buttonConfiguracaoCaracteristica";
            this.buttonConfiguracaoCaracteristica.Size = new System.Drawing.Size(33, 19);
            this.buttonConfiguracaoCaracteristica.TabIndex = 15;
            this.toolTip1.SetToolTip(this.buttonConfiguracaoCaracteristica, "Configurar tipo de caracteristicas");
            this.buttonConfiguracaoCaracteristica.UseVisualStyleBackColor = false;
            this.buttonConfiguracaoCaracteristica.Click += new System.EventHandler(this.buttonConfiguracaoCaracteristica_Click);
            // 
            // buttonAddServico
            // 
            this.buttonAddServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAddServico.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddServico.BackgroundImageLayout = ImageLayout.Center;
            this.buttonAddServico.Dock = DockStyle.Right;
            this.buttonAddServico.FlatAppearance.BorderSize = 0;
            this.buttonAddServico.FlatStyle = FlatStyle.Flat;
            this.buttonAddServico.Location = new System.Drawing.Point(460, 3);
            this.buttonAddServico.Margin = new Padding(0);
            this.buttonAddServico.Name = "buttonAddServico";
            this.buttonAddServico.Size = new System.Drawing.Size(33, 24);
            this.buttonAddServico.TabIndex = 0;
            this.toolTip1.SetToolTip(this.buttonAddServico, "Incluir serviço");
            this.buttonAddServico.UseVisualStyleBackColor = false;
            this.buttonAddServico.Click += new System.EventHandler(this.buttonAddServico_Click);
            // 
            // buttonEditarCliente
            // 
            this.buttonEditarCliente.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonEditarCliente.BackColor = System.Drawing.Color.White;
            this.buttonEditarCliente.BackgroundImageLayout = ImageLayout.Center;
            this.buttonEditarCliente.FlatAppearance.BorderSize = 0;
            this.buttonEditarCliente.FlatStyle = FlatStyle.Flat;
            this.buttonEditarCliente.Image = global::OBTETIX.Telas.Properties.Resources.IconEditGrid;
            this.buttonEditarCliente.Location = new System.Drawing.Point(272, 25);
            this.buttonEditarCliente.Name = "buttonEditarCliente";
            this.buttonEditarCliente.Size = new System.Drawing.Size(33, 27);
            this.buttonEditarCliente.TabIndex = 2;
            this.toolTip1.SetToolTip(this.buttonEditarCliente, "Editar cadastro");
            this.buttonEditarCliente.UseVisualStyleBackColor = false;
            this.buttonEditarCliente.Visible = false;
            this.buttonEditarCliente.Click += new System.EventHandler(this.buttonEditarCliente_Click);
            // 
            // buttonAddProduto
            // 
            this.buttonAddProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonAddProduto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddProduto.BackgroundImageLayout = ImageLayout.Center;
            this.buttonAddProduto.Dock = DockStyle.Right;
            this.buttonAddProduto.FlatAppearance.BorderSize = 0;
            this.buttonAddProduto.FlatStyle = FlatStyle.Flat;
            this.buttonAddProduto.Location = new System.Drawing.Point(460, 3);
            this.buttonAddProduto.Margin = new Padding(0);
            this.buttonAddProduto.Name = "buttonAddProduto";
            this.buttonAddProduto.Size = new System.Drawing.Size(33, 24);
            this.buttonAddProduto.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonAddProduto, "Incluir produto");
            this.buttonAddProduto.UseVisualStyleBackColor = false;
            this.buttonAddProduto.Click += new System.EventHandler(this.buttonAddProduto_Click);
            // 
            // buttonSelecionarImagemVeiculo
            // 
            this.buttonSelecionarImagemVeiculo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonSelecionarImagemVeiculo.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarImagemVeiculo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarImagemVeiculo.BackgroundImageLayout = ImageLayout.Center;
            this.buttonSelecionarImagemVeiculo.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarImagemVeiculo.FlatStyle = FlatStyle.Flat;
            this.buttonSelecionarImagemVeiculo.Location = new System.Drawing.Point(461, 166);
            this.buttonSelecionarImagemVeiculo.Name = "buttonSelecionarImagemVeiculo";
            this.buttonSelecionarImagemVeiculo.Size = new System.Drawing.Size(18, 18);
            this.buttonSelecionarImagemVeiculo.TabIndex = 11;
            this.toolTip1.SetToolTip(this.buttonSelecionarImagemVeiculo, "Selecionar imagem");
            this.buttonSelecionarImagemVeiculo.UseVisualStyleBackColor = false;
            this.buttonSelecionarImagemVeiculo.Click += new System.EventHandler(this.buttonSelecionarImagemVeiculo_Click);
            // 
            // buttonAddImagemPet
            // 
            this.buttonAddImagemPet.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonAddImagemPet.BackColor = System.Drawing.Color.White;
            this.buttonAddImagemPet.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonAddImagemPet.BackgroundImageLayout = ImageLayout.Center;
            this.buttonAddImagemPet.FlatAppearance.BorderSize = 0;
            this.buttonAddImagemPet.FlatStyle = FlatStyle.Flat;
            this.buttonAddImagemPet.Location = new System.Drawing.Point(461, 166);
            this.buttonAddImagemPet.Name = "buttonAddImagemPet";
            this.buttonAddImagemPet.Size = new System.Drawing.Size(18, 18);
            this.buttonAddImagemPet.TabIndex = 7;
            this.toolTip1.SetToolTip(this.buttonAddImagemPet, "Selecionar imagem");
            this.buttonAddImagemPet.UseVisualStyleBackColor = false;
            this.buttonAddImagemPet.Click += new System.EventHandler(this.buttonAddImagemPet_Click);
            // 
            // buttonAddImagemCelular
            // 
            this.buttonAddImagemCelular.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonAddImagemCelular.BackColor = System.Drawing.Color.White;
            this.buttonAddImagemCelular.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonAddImagemCelular.BackgroundImageLayout = ImageLayout.Center;
            this.buttonAddImagemCelular.FlatAppearance.BorderSize = 0;
            this.buttonAddImagemCelular.FlatStyle = FlatStyle.Flat;
            this.buttonAddImagemCelular.Location = new System.Drawing.Point(461, 166);
            this.buttonAddImagemCelular.Name = "buttonAddImagemCelular";
            this.buttonAddImagemCelular.Size = new System.Drawing.Size(18, 18);
            this.buttonAddImagemCelular.TabIndex = 11;
            this.toolTip1.SetToolTip(this.buttonAddImagemCelular, "Selecionar imagem");
            this.buttonAddImagemCelular.UseVisualStyleBackColor = false;
            this.buttonAddImagemCelular.Click += new System.EventHandler(this.buttonAddImagemCelular_Click);
            // 
            // buttonSelecionarImagemRastreio
            // 
            this.buttonSelecionarImagemRastreio.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonSelecionarImagemRastreio.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarImagemRastreio.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarImagemRastreio.BackgroundImageLayout = ImageLayout.Center;
            this.buttonSelecionarImagemRastreio.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarImagemRastreio.FlatStyle = FlatStyle.Flat;
            this.buttonSelecionarImagemRastreio.Location = new System.Drawing.Point(461, 166);
            this.buttonSelecionarImagemRastreio.Name = "buttonSelecionarImagemRastreio";
            this.buttonSelecionarImagemRastreio.Size = new System.Drawing.Size(18, 18);
            this.buttonSelecionarImagemRastreio.TabIndex = 9;
            this.toolTip1.SetToolTip(this.buttonSelecionarImagemRastreio, "Selecionar imagem");
            this.buttonSelecionarImagemRastreio.UseVisualStyleBackColor = false;
            this.buttonSelecionarImagemRastreio.Click += new System.EventHandler(this.buttonSelecionarImagemRastreio_Click);
            // 
            // buttonSelecionarImagemGeral
            // 
            this.buttonSelecionarImagemGeral.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonSelecionarImagemGeral.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarImagemGeral.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarImagemGeral.BackgroundImageLayout = ImageLayout.Center;
            this.buttonSelecionarImagemGeral.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarImagemGeral.FlatStyle = FlatStyle.Flat;
            this.buttonSelecionarImagemGeral.Location = new System.Drawing.Point(461, 166);
            this.buttonSelecionarImagemGeral.Name = "buttonSelecionarImagemGeral";
            this.buttonSelecionarImagemGeral.Size = new System.Drawing.Size(18, 18);
            this.buttonSelecionarImagemGeral.TabIndex = 3;
            this.toolTip1.SetToolTip(this.buttonSelecionarImagemGeral, "Selecionar imagem");
            this.buttonSelecionarImagemGeral.UseVisualStyleBackColor = false;
            this.buttonSelecionarImagemGeral.Click += new System.EventHandler(this.buttonSelecionarImagemGeral_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = ImageLayout.None;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.buttonSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(717, 11);
            this.buttonSalvar.Margin = new Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new Padding(5);
            this.buttonSalvar.Size = new System.Drawing.Size(135, 52);
            this.buttonSalvar.TabIndex = 16;
            this.buttonSalvar.Text = "Salvar [F3]";
            this.buttonSalvar.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonSalvar, "F3");
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonImprimir.BackgroundImageLayout = ImageLayout.None;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(404, 11);
            this.buttonImprimir.Margin = new Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(149, 52);
            this.buttonImprimir.TabIndex = 18;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonImprimir, "Imprimir [CTRL + P]");
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // gridControlCaracteristicas
            // 
            this.gridControlCaracteristicas.Dock = DockStyle.Fill;
            this.gridControlCaracteristicas.Location = new System.Drawing.Point(0, 0);
            this.gridControlCaracteristicas.MainView = this.gridViewCaracteristicas;
            this.gridControlCaracteristicas.Name = "gridControlCaracteristicas";
            this.gridControlCaracteristicas.Size = new System.Drawing.Size(492, 247);
            this.gridControlCaracteristicas.TabIndex = 4;
            this.toolTip1.SetToolTip(this.gridControlCaracteristicas, "Clique 2x para adicionar esta caracteristica a ordem de serviço");
            this.gridControlCaracteristicas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCaracteristicas});
            this.gridControlCaracteristicas.Visible = false;
            this.gridControlCaracteristicas.DataSourceChanged += new System.EventHandler(this.GridsDatasourceChanged);
            // 
            // gridViewCaracteristicas
            // 
            this.gridViewCaracteristicas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewCaracteristicas.Appearance.Row.Options.UseFont = true;
            this.gridViewCaracteristicas.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewCaracteristicas.Appearance.Row.TextOptions.WordWrap = WordWrap.Wrap;
            this.gridViewCaracteristicas.GridControl = this.gridControlCaracteristicas;
            this.gridViewCaracteristicas.Name = "gridViewCaracteristicas";
            this.gridViewCaracteristicas.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewCaracteristicas.OptionsBehavior.Editable = false;
            this.gridViewCaracteristicas.OptionsFilter.AllowFilterEditor = false;
            this.gridViewCaracteristicas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCaracteristicas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCaracteristicas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCaracteristicas.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewCaracteristicas.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewCaracteristicas.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewCaracteristicas.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewCaracteristicas.OptionsMenu.ShowSplitItem = false;
            this.gridViewCaracteristicas.OptionsView.RowAutoHeight = true;
            this.gridViewCaracteristicas.OptionsView.ShowGroupPanel = false;
            this.gridViewCaracteristicas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCaracteristicas_RowClick);
            // 
            // labelEmailCliente
            // 
            this.labelEmailCliente.Dock = DockStyle.Fill;
            this.labelEmailCliente.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEmailCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.labelEmailCliente.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelEmailCliente.Location = new System.Drawing.Point(35, 0);
            this.labelEmailCliente.Name = "labelEmailCliente";
            this.labelEmailCliente.Size = new System.Drawing.Size(151, 39);
            this.labelEmailCliente.TabIndex = 7;
            this.labelEmailCliente.Text = "e-mail do cliente";
            this.labelEmailCliente.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelEmailCliente, "e-Mail do cliente");
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.label2.Image = global::OBTETIX.Telas.Properties.Resources.IconEmail;
            this.label2.ImageAlign = ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 39);
            this.label2.TabIndex = 8;
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label2, "e-Mail do cliente");
            // 
            // labelEnderecoCliente
            // 
            this.labelEnderecoCliente.Dock = DockStyle.Fill;
            this.labelEnderecoCliente.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnderecoCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.labelEnderecoCliente.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelEnderecoCliente.Location = new System.Drawing.Point(25, 0);
            this.labelEnderecoCliente.Name = "labelEnderecoCliente";
            this.labelEnderecoCliente.Size = new System.Drawing.Size(317, 39);
            this.labelEnderecoCliente.TabIndex = 9;
            this.labelEnderecoCliente.Text = "Endereço do cliente";
            this.labelEnderecoCliente.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelEnderecoCliente, "Endereço do cliente");
            // 
            // label3
            // 
            this.label3.Dock = DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.label3.Image = global::OBTETIX.Telas.Properties.Resources.IconEndereco;
            this.label3.ImageAlign = ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 39);
            this.label3.TabIndex = 10;
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label3, "Endereço do cliente");
            // 
            // buttonLancarSinal
            // 
            this.buttonLancarSinal.BackgroundImageLayout = ImageLayout.None;
            this.buttonLancarSinal.Dock = DockStyle.Right;
            this.buttonLancarSinal.FlatAppearance.BorderSize = 0;
            this.buttonLancarSinal.FlatStyle = FlatStyle.Flat;
            this.buttonLancarSinal.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.buttonLancarSinal.ForeColor = System.Drawing.Color.White;
            this.buttonLancarSinal.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonLancarSinal.Location = new System.Drawing.Point(438, 0);
            this.buttonLancarSinal.Margin = new Padding(3, 7, 3, 5);
            this.buttonLancarSinal.Name = "buttonLancarSinal";
            this.buttonLancarSinal.Size = new System.Drawing.Size(44, 30);
            this.buttonLancarSinal.TabIndex = 11;
            this.buttonLancarSinal.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonLancarSinal, "Novo sinal");
            this.buttonLancarSinal.UseVisualStyleBackColor = false;
            this.buttonLancarSinal.Click += new System.EventHandler(this.buttonLancarSinal_Click);
            // 
            // buttonImportarOrcamento
            // 
            this.buttonImportarOrcamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonImportarOrcamento.BackgroundImageLayout = ImageLayout.Center;
            this.buttonImportarOrcamento.Dock = DockStyle.Right;
            this.buttonImportarOrcamento.FlatAppearance.BorderSize = 0;
            this.buttonImportarOrcamento.FlatStyle = FlatStyle.Flat;
            this.buttonImportarOrcamento.Image = global::OBTETIX.Telas.Properties.Resources.IconRelatorioGerencial;
            this.buttonImportarOrcamento.Location = new System.Drawing.Point(427, 3);
            this.buttonImportarOrcamento.Margin = new Padding(0);
            this.buttonImportarOrcamento.Name = "buttonImportarOrcamento";
            this.buttonImportarOrcamento.Size = new System.Drawing.Size(33, 24);
            this.buttonImportarOrcamento.TabIndex = 11;
            this.toolTip1.SetToolTip(this.buttonImportarOrcamento, "Importar Orçamento");
            this.buttonImportarOrcamento.UseVisualStyleBackColor = false;
            this.buttonImportarOrcamento.Click += new System.EventHandler(this.buttonImportarOrcamento_Click);
            // 
            // gridControlSinal
            // 
            this.gridControlSinal.Dock = DockStyle.Fill;
            this.gridControlSinal.EmbeddedNavigator.ToolTipTitle = "Legenda";
            this.gridControlSinal.Location = new System.Drawing.Point(0, 30);
            this.gridControlSinal.MainView = this.gridViewSinais;
            this.gridControlSinal.Name = "gridControlSinal";
            this.gridControlSinal.ToolTipController = this.toolTipControllerOs;
            this.gridControlSinal.Size = new System.Drawing.Size(482, 98);
            this.gridControlSinal.TabIndex = 5;
            this.gridControlSinal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSinais});
            this.gridControlSinal.Visible = false;
            // 
            // gridViewSinais
            // 
            this.gridViewSinais.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewSinais.Appearance.Row.Options.UseFont = true;
            this.gridViewSinais.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewSinais.Appearance.Row.TextOptions.WordWrap = WordWrap.Wrap;
            this.gridViewSinais.GridControl = this.gridControlSinal;
            this.gridViewSinais.Name = "gridViewSinais";
            this.gridViewSinais.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewSinais.OptionsBehavior.Editable = false;
            this.gridViewSinais.OptionsFilter.AllowFilterEditor = false;
            this.gridViewSinais.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSinais.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSinais.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSinais.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewSinais.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewSinais.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewSinais.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewSinais.OptionsMenu.ShowSplitItem = false;
            this.gridViewSinais.OptionsView.RowAutoHeight = true;
            this.gridViewSinais.OptionsView.ShowGroupPanel = false;
            this.gridViewSinais.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewSinais_RowClick);
            this.gridViewSinais.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSinais_RowCellStyle);
            // 
            // toolTipControllerOs
            // 
            this.toolTipControllerOs.AllowHtmlText = true;
            // 
            // buttonEditarCaracteristicas
            // 
            this.buttonEditarCaracteristicas.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonEditarCaracteristicas.BackColor = System.Drawing.Color.White;
            this.buttonEditarCaracteristicas.BackgroundImageLayout = ImageLayout.Center;
            this.buttonEditarCaracteristicas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEditarCaracteristicas.FlatStyle = FlatStyle.Flat;
            this.buttonEditarCaracteristicas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonEditarCaracteristicas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEditarCaracteristicas.Image = global::OBTETIX.Telas.Properties.Resources.IconEditGrid;
            this.buttonEditarCaracteristicas.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonEditarCaracteristicas.Location = new System.Drawing.Point(271, 258);
            this.buttonEditarCaracteristicas.Name = "buttonEditarCaracteristicas";
            this.buttonEditarCaracteristicas.Padding = new Padding(10, 0, 10, 0);
            this.buttonEditarCaracteristicas.Size = new System.Drawing.Size(223, 43);
            this.buttonEditarCaracteristicas.TabIndex = 3;
            this.buttonEditarCaracteristicas.Text = "Alterar";
            this.buttonEditarCaracteristicas.TextAlign = ContentAlignment.MiddleRight;
            this.buttonEditarCaracteristicas.UseVisualStyleBackColor = false;
            this.buttonEditarCaracteristicas.Visible = false;
            this.buttonEditarCaracteristicas.Click += new System.EventHandler(this.buttonEditarCaracteristicas_Click);
            // 
            // labelCaracteristicaSelecionada
            // 
            this.labelCaracteristicaSelecionada.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.labelCaracteristicaSelecionada.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelCaracteristicaSelecionada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.labelCaracteristicaSelecionada.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelCaracteristicaSelecionada.Location = new System.Drawing.Point(8, 6);
            this.labelCaracteristicaSelecionada.Name = "labelCaracteristicaSelecionada";
            this.labelCaracteristicaSelecionada.Size = new System.Drawing.Size(257, 295);
            this.labelCaracteristicaSelecionada.TabIndex = 6;
            this.labelCaracteristicaSelecionada.Text = "Caracteristicas do cliente";

            // 
            // labelTipoCaracteristicaSelecionada
            // 
            this.labelTipoCaracteristicaSelecionada.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.labelTipoCaracteristicaSelecionada.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTipoCaracteristicaSelecionada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.labelTipoCaracteristicaSelecionada.Image = global::OBTETIX.Telas.Properties.Resources.IconCelularGrid;
            this.labelTipoCaracteristicaSelecionada.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelTipoCaracteristicaSelecionada.Location = new System.Drawing.Point(313, 4);
            this.labelTipoCaracteristicaSelecionada.Name = "labelTipoCaracteristicaSelecionada";
            this.labelTipoCaracteristicaSelecionada.Size = new System.Drawing.Size(181, 32);
            this.labelTipoCaracteristicaSelecionada.TabIndex = 47;
            this.labelTipoCaracteristicaSelecionada.Text = "Tipo de Caracteristica";
            this.labelTipoCaracteristicaSelecionada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelTableProdutos, 1, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelTotaisDaOS, 1, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelInfo, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 448F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1008, 718);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelTableProdutos
            // 
            this.panelTableProdutos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTableProdutos.Controls.Add(this.tableLayoutPanelListaProdutos);
            this.panelTableProdutos.Dock = DockStyle.Fill;
            this.panelTableProdutos.Location = new System.Drawing.Point(507, 451);
            this.panelTableProdutos.Name = "panelTableProdutos";
            this.panelTableProdutos.Size = new System.Drawing.Size(498, 184);
            this.panelTableProdutos.TabIndex = 19;
            // 
            // tableLayoutPanelListaProdutos
            // 
            this.tableLayoutPanelListaProdutos.ColumnCount = 1;
            this.tableLayoutPanelListaProdutos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelListaProdutos.Controls.Add(this.panelCabProdutos, 0, 0);
            this.tableLayoutPanelListaProdutos.Controls.Add(this.panelGridProdutos, 0, 1);
            this.tableLayoutPanelListaProdutos.Controls.Add(this.panelTotalProduto, 0, 2);
            this.tableLayoutPanelListaProdutos.Dock = DockStyle.Fill;
            this.tableLayoutPanelListaProdutos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelListaProdutos.Name = "tableLayoutPanelListaProdutos";
            this.tableLayoutPanelListaProdutos.RowCount = 3;
            this.tableLayoutPanelListaProdutos.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelListaProdutos.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelListaProdutos.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelListaProdutos.Size = new System.Drawing.Size(496, 182);
            this.tableLayoutPanelListaProdutos.TabIndex = 5;
            // 
            // panelCabProdutos
            // 
            this.panelCabProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.panelCabProdutos.Controls.Add(this.buttonImportarOrcamento);
            this.panelCabProdutos.Controls.Add(this.buttonAddProduto);
            this.panelCabProdutos.Controls.Add(this.labelCabProdutos);
            this.panelCabProdutos.Controls.Add(this.pictureBoxCabProduto);
            this.panelCabProdutos.Dock = DockStyle.Fill;
            this.panelCabProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelCabProdutos.Margin = new Padding(0);
            this.panelCabProdutos.Name = "panelCabProdutos";
            this.panelCabProdutos.Padding = new Padding(3);
            this.panelCabProdutos.Size = new System.Drawing.Size(496, 30);
            this.panelCabProdutos.TabIndex = 0;
            // 
            // labelCabProdutos
            // 
            this.labelCabProdutos.Dock = DockStyle.Left;
            this.labelCabProdutos.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelCabProdutos.ForeColor = System.Drawing.Color.White;
            this.labelCabProdutos.Location = new System.Drawing.Point(28, 3);
            this.labelCabProdutos.Name = "labelCabProdutos";
            this.labelCabProdutos.Size = new System.Drawing.Size(127, 24);
            this.labelCabProdutos.TabIndex = 0;
            this.labelCabProdutos.Text = "Produtos";
            this.labelCabProdutos.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxCabProduto
            // 
            this.pictureBoxCabProduto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconProdutoIco;
            this.pictureBoxCabProduto.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBoxCabProduto.Dock = DockStyle.Left;
            this.pictureBoxCabProduto.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxCabProduto.Name = "pictureBoxCabProduto";
            this.pictureBoxCabProduto.Size = new System.Drawing.Size(25, 24);
            this.pictureBoxCabProduto.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxCabProduto.TabIndex = 10;
            this.pictureBoxCabProduto.TabStop = false;
            // 
            // panelGridProdutos
            // 
            this.panelGridProdutos.Controls.Add(this.gridControlProdutos);
            this.panelGridProdutos.Controls.Add(this.labelNenhumProduto);
            this.panelGridProdutos.Dock = DockStyle.Fill;
            this.panelGridProdutos.Location = new System.Drawing.Point(3, 33);
            this.panelGridProdutos.Name = "panelGridProdutos";
            this.panelGridProdutos.Size = new System.Drawing.Size(490, 116);
            this.panelGridProdutos.TabIndex = 0;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = DockStyle.Fill;
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(490, 116);
            this.gridControlProdutos.TabIndex = 0;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.Visible = false;
            this.gridControlProdutos.DataSourceChanged += new System.EventHandler(this.GridsDatasourceChanged);
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewProdutos.OptionsFilter.AllowFilterEditor = false;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewProdutos_RowClick);
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.Dock = DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(490, 116);
            this.labelNenhumProduto.TabIndex = 1;
            this.labelNenhumProduto.Text = "Nenhum produto";
            this.labelNenhumProduto.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelTotalProduto
            // 
            this.panelTotalProduto.Controls.Add(this.labelTotalProduto);
            this.panelTotalProduto.Dock = DockStyle.Fill;
            this.panelTotalProduto.Location = new System.Drawing.Point(3, 155);
            this.panelTotalProduto.Name = "panelTotalProduto";
            this.panelTotalProduto.Size = new System.Drawing.Size(490, 24);
            this.panelTotalProduto.TabIndex = 2;
            // 
            // labelTotalProduto
            // 
            this.labelTotalProduto.Dock = DockStyle.Fill;
            this.labelTotalProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelTotalProduto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelTotalProduto.Location = new System.Drawing.Point(0, 0);
            this.labelTotalProduto.Name = "labelTotalProduto";
            this.labelTotalProduto.Size = new System.Drawing.Size(490, 24);
            this.labelTotalProduto.TabIndex = 0;
            this.labelTotalProduto.Text = "R$0,00";
            this.labelTotalProduto.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonImprimir);
            this.panelBotoes.Controls.Add(this.labelInfo);
            this.panelBotoes.Controls.Add(this.buttonCancelarOs);
            this.panelBotoes.Controls.Add(this.buttonSalvar);
            this.panelBotoes.Controls.Add(this.buttonIniciar);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 641);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(1002, 74);
            this.panelBotoes.TabIndex = 0;
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelInfo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfo.Location = new System.Drawing.Point(123, 7);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(243, 53);
            this.labelInfo.TabIndex = 17;
            this.labelInfo.Text = "Cancelado no dia 21/01/2018";
            this.labelInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.labelInfo.Visible = false;
            // 
            // buttonCancelarOs
            // 
            this.buttonCancelarOs.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancelarOs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.buttonCancelarOs.BackgroundImageLayout = ImageLayout.None;
            this.buttonCancelarOs.FlatAppearance.BorderSize = 0;
            this.buttonCancelarOs.FlatStyle = FlatStyle.Flat;
            this.buttonCancelarOs.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonCancelarOs.ForeColor = System.Drawing.Color.White;
            this.buttonCancelarOs.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelarNota;
            this.buttonCancelarOs.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonCancelarOs.Location = new System.Drawing.Point(559, 11);
            this.buttonCancelarOs.Margin = new Padding(3, 7, 3, 5);
            this.buttonCancelarOs.Name = "buttonCancelarOs";
            this.buttonCancelarOs.Padding = new Padding(5);
            this.buttonCancelarOs.Size = new System.Drawing.Size(152, 52);
            this.buttonCancelarOs.TabIndex = 2;
            this.buttonCancelarOs.Text = "Cancelar [F4]";
            this.buttonCancelarOs.TextAlign = ContentAlignment.MiddleRight;
            this.buttonCancelarOs.UseVisualStyleBackColor = false;
            this.buttonCancelarOs.Click += new System.EventHandler(this.buttonCancelarOs_Click);
            // 
            // buttonIniciar
            // 
            this.buttonIniciar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonIniciar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonIniciar.BackgroundImageLayout = ImageLayout.None;
            this.buttonIniciar.FlatAppearance.BorderSize = 0;
            this.buttonIniciar.FlatStyle = FlatStyle.Flat;
            this.buttonIniciar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonIniciar.ForeColor = System.Drawing.Color.White;
            this.buttonIniciar.Image = global::OBTETIX.Telas.Properties.Resources.IconIniciarOS;
            this.buttonIniciar.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonIniciar.Location = new System.Drawing.Point(858, 11);
            this.buttonIniciar.Margin = new Padding(3, 7, 3, 5);
            this.buttonIniciar.Name = "buttonIniciar";
            this.buttonIniciar.Padding = new Padding(5);
            this.buttonIniciar.Size = new System.Drawing.Size(135, 52);
            this.buttonIniciar.TabIndex = 1;
            this.buttonIniciar.Text = "Iniciar [F5]";
            this.buttonIniciar.TextAlign = ContentAlignment.MiddleRight;
            this.buttonIniciar.UseVisualStyleBackColor = false;
            this.buttonIniciar.Click += new System.EventHandler(this.buttonIniciar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 44);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 4;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtnSair.BackgroundImageLayout = ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(8, 7);
            this.BtnSair.Margin = new Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelTotaisDaOS
            // 
            this.panelTotaisDaOS.Controls.Add(this.tableLayoutPanelTotalNumero);
            this.panelTotaisDaOS.Dock = DockStyle.Fill;
            this.panelTotaisDaOS.Location = new System.Drawing.Point(507, 3);
            this.panelTotaisDaOS.Name = "panelTotaisDaOS";
            this.panelTotaisDaOS.Size = new System.Drawing.Size(498, 442);
            this.panelTotaisDaOS.TabIndex = 2;
            // 
            // tableLayoutPanelTotalNumero
            // 
            this.tableLayoutPanelTotalNumero.ColumnCount = 2;
            this.tableLayoutPanelTotalNumero.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelTotalNumero.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelTotalNumero.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelTotalNumero.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanelTotalNumero.Controls.Add(this.groupBoxTotal, 1, 0);
            this.tableLayoutPanelTotalNumero.Controls.Add(this.panelSobTotais, 0, 1);
            this.tableLayoutPanelTotalNumero.Dock = DockStyle.Fill;
            this.tableLayoutPanelTotalNumero.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelTotalNumero.Name = "tableLayoutPanelTotalNumero";
            this.tableLayoutPanelTotalNumero.RowCount = 2;
            this.tableLayoutPanelTotalNumero.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanelTotalNumero.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelTotalNumero.Size = new System.Drawing.Size(498, 442);
            this.tableLayoutPanelTotalNumero.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelNumeroOS);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(243, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Número";
            // 
            // labelNumeroOS
            // 
            this.labelNumeroOS.Dock = DockStyle.Fill;
            this.labelNumeroOS.Font = new System.Drawing.Font("Segoe WP", 23F);
            this.labelNumeroOS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.labelNumeroOS.Location = new System.Drawing.Point(3, 21);
            this.labelNumeroOS.Name = "labelNumeroOS";
            this.labelNumeroOS.Size = new System.Drawing.Size(237, 40);
            this.labelNumeroOS.TabIndex = 0;
            this.labelNumeroOS.Text = "0";
            this.labelNumeroOS.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotal
            // 
            this.groupBoxTotal.Controls.Add(this.labelTotal);
            this.groupBoxTotal.Dock = DockStyle.Fill;
            this.groupBoxTotal.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.groupBoxTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.groupBoxTotal.Location = new System.Drawing.Point(252, 3);
            this.groupBoxTotal.Name = "groupBoxTotal";
            this.groupBoxTotal.Size = new System.Drawing.Size(243, 64);
            this.groupBoxTotal.TabIndex = 1;
            this.groupBoxTotal.TabStop = false;
            this.groupBoxTotal.Text = "Total";
            // 
            // labelTotal
            // 
            this.labelTotal.Dock = DockStyle.Fill;
            this.labelTotal.Font = new System.Drawing.Font("Segoe WP", 23F, System.Drawing.FontStyle.Bold);
            this.labelTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.labelTotal.Location = new System.Drawing.Point(3, 21);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(237, 40);
            this.labelTotal.TabIndex = 0;
            this.labelTotal.Text = "0";
            this.labelTotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelSobTotais
            // 
            this.tableLayoutPanelTotalNumero.SetColumnSpan(this.panelSobTotais, 2);
            this.panelSobTotais.Controls.Add(this.tableLayoutPanelObs);
            this.panelSobTotais.Dock = DockStyle.Fill;
            this.panelSobTotais.Location = new System.Drawing.Point(3, 73);
            this.panelSobTotais.Name = "panelSobTotais";
            this.panelSobTotais.Size = new System.Drawing.Size(492, 366);
            this.panelSobTotais.TabIndex = 3;
            // 
            // tableLayoutPanelObs
            // 
            this.tableLayoutPanelObs.ColumnCount = 2;
            this.tableLayoutPanelObs.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelObs.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelObs.Controls.Add(this.groupBoxDataPrevisao, 1, 1);
            this.tableLayoutPanelObs.Controls.Add(this.groupBoxDataPrevisaoInicio, 0, 1);
            this.tableLayoutPanelObs.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelObs.Controls.Add(this.groupBoxInicio, 0, 2);
            this.tableLayoutPanelObs.Controls.Add(this.groupBoxEntrega, 1, 2);
            this.tableLayoutPanelObs.Controls.Add(this.panelOpcoes, 0, 3);
            this.tableLayoutPanelObs.Dock = DockStyle.Fill;
            this.tableLayoutPanelObs.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelObs.Name = "tableLayoutPanelObs";
            this.tableLayoutPanelObs.RowCount = 4;
            this.tableLayoutPanelObs.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanelObs.RowStyles.Add(new RowStyle(SizeType.Absolute, 65F));
            this.tableLayoutPanelObs.RowStyles.Add(new RowStyle(SizeType.Absolute, 65F));
            this.tableLayoutPanelObs.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelObs.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelObs.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelObs.Size = new System.Drawing.Size(492, 366);
            this.tableLayoutPanelObs.TabIndex = 0;
            // 
            // groupBoxDataPrevisao
            // 
            this.groupBoxDataPrevisao.Controls.Add(this.dateTimerPickerPrevisaoEntrega);
            this.groupBoxDataPrevisao.Dock = DockStyle.Fill;
            this.groupBoxDataPrevisao.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.groupBoxDataPrevisao.ForeColor = System.Drawing.Color.Black;
            this.groupBoxDataPrevisao.Location = new System.Drawing.Point(249, 73);
            this.groupBoxDataPrevisao.Name = "groupBoxDataPrevisao";
            this.groupBoxDataPrevisao.Size = new System.Drawing.Size(240, 59);
            this.groupBoxDataPrevisao.TabIndex = 3;
            this.groupBoxDataPrevisao.TabStop = false;
            this.groupBoxDataPrevisao.Text = "Previsão de Entrega";
            // 
            // dateTimerPickerPrevisaoEntrega
            // 
            this.dateTimerPickerPrevisaoEntrega.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dateTimerPickerPrevisaoEntrega.CustomFormat = " ";
            this.dateTimerPickerPrevisaoEntrega.Font = new System.Drawing.Font("Verdana", 12F);
            this.dateTimerPickerPrevisaoEntrega.Format = DateTimePickerFormat.Custom;
            this.dateTimerPickerPrevisaoEntrega.Location = new System.Drawing.Point(3, 21);
            this.dateTimerPickerPrevisaoEntrega.Name = "dateTimePickerPrevisaoEntrega";
            this.dateTimerPickerPrevisaoEntrega.Size = new System.Drawing.Size(193, 27);
            this.dateTimerPickerPrevisaoEntrega.TabIndex = 5;
            this.dateTimerPickerPrevisaoEntrega.ValueChanged += new System.EventHandler(this.dateEditPrecisaoEntrega_ValueChanged);
            this.dateTimerPickerPrevisaoEntrega.Enter += new System.EventHandler(this.dateEditPrecisaoEntrega_Enter);
            // 
            // groupBoxDataPrevisaoInicio
            // 
            this.groupBoxDataPrevisaoInicio.Controls.Add(this.dateTimerPickerPrevisaoInicio);
            this.groupBoxDataPrevisaoInicio.Dock = DockStyle.Fill;
            this.groupBoxDataPrevisaoInicio.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.groupBoxDataPrevisaoInicio.ForeColor = System.Drawing.Color.Black;
            this.groupBoxDataPrevisaoInicio.Location = new System.Drawing.Point(3, 73);
            this.groupBoxDataPrevisaoInicio.Name = "groupBoxDataPrevisaoInicio";
            this.groupBoxDataPrevisaoInicio.Size = new System.Drawing.Size(240, 59);
            this.groupBoxDataPrevisaoInicio.TabIndex = 2;
            this.groupBoxDataPrevisaoInicio.TabStop = false;
            this.groupBoxDataPrevisaoInicio.Text = "Previsão de Início";
            // 
            // dateTimerPickerPrevisaoInicio
            // 
            this.dateTimerPickerPrevisaoInicio.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dateTimerPickerPrevisaoInicio.CalendarFont = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.dateTimerPickerPrevisaoInicio.CustomFormat = " ";
            this.dateTimerPickerPrevisaoInicio.Font = new System.Drawing.Font("Verdana", 12F);
            this.dateTimerPickerPrevisaoInicio.Format = DateTimePickerFormat.Custom;
            this.dateTimerPickerPrevisaoInicio.Location = new System.Drawing.Point(3, 21);
            this.dateTimerPickerPrevisaoInicio.Name = "dateTimerPickerPrevisaoInicio";
            this.dateTimerPickerPrevisaoInicio.Size = new System.Drawing.Size(193, 27);
            this.dateTimerPickerPrevisaoInicio.TabIndex = 4;
            this.dateTimerPickerPrevisaoInicio.Value = new System.DateTime(2018, 11, 30, 12, 1, 0, 0);
            this.dateTimerPickerPrevisaoInicio.ValueChanged += new System.EventHandler(this.dateEditPrevisaoInicio_ValueChanged);
            this.dateTimerPickerPrevisaoInicio.Enter += new System.EventHandler(this.dateEditPrevisaoInicio_Enter);
            // 
            // panel2
            // 
            this.tableLayoutPanelObs.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(492, 70);
            this.panel2.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxServicos, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxProdutos, 2, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(492, 70);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelTempoTotalExecucao);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.groupBox3.Location = new System.Drawing.Point(167, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(158, 64);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tempo total de Execução (Horas)";
            // 
            // labelTempoTotalExecucao
            // 
            this.labelTempoTotalExecucao.Dock = DockStyle.Fill;
            this.labelTempoTotalExecucao.Font = new System.Drawing.Font("Segoe WP", 23F);
            this.labelTempoTotalExecucao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.labelTempoTotalExecucao.Location = new System.Drawing.Point(3, 18);
            this.labelTempoTotalExecucao.Name = "labelTempoTotalExecucao";
            this.labelTempoTotalExecucao.Size = new System.Drawing.Size(152, 43);
            this.labelTempoTotalExecucao.TabIndex = 0;
            this.labelTempoTotalExecucao.Text = "0";
            this.labelTempoTotalExecucao.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBoxServicos
            // 
            this.groupBoxServicos.Controls.Add(this.labelQtdTotalServico);
            this.groupBoxServicos.Dock = DockStyle.Fill;
            this.groupBoxServicos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxServicos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.groupBoxServicos.Location = new System.Drawing.Point(3, 3);
            this.groupBoxServicos.Name = "groupBoxServicos";
            this.groupBoxServicos.Size = new System.Drawing.Size(158, 64);
            this.groupBoxServicos.TabIndex = 1;
            this.groupBoxServicos.TabStop = false;
            this.groupBoxServicos.Text = "Serviços";
            // 
            // labelQtdTotalServico
            // 
            this.labelQtdTotalServico.Dock = DockStyle.Fill;
            this.labelQtdTotalServico.Font = new System.Drawing.Font("Segoe WP", 23F);
            this.labelQtdTotalServico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelQtdTotalServico.Location = new System.Drawing.Point(3, 21);
            this.labelQtdTotalServico.Name = "labelQtdTotalServico";
            this.labelQtdTotalServico.Size = new System.Drawing.Size(152, 40);
            this.labelQtdTotalServico.TabIndex = 0;
            this.labelQtdTotalServico.Text = "0";
            this.labelQtdTotalServico.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBoxProdutos
            // 
            this.groupBoxProdutos.Controls.Add(this.labelQtdTotalProduto);
            this.groupBoxProdutos.Dock = DockStyle.Fill;
            this.groupBoxProdutos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxProdutos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.groupBoxProdutos.Location = new System.Drawing.Point(331, 3);
            this.groupBoxProdutos.Name = "groupBoxProdutos";
            this.groupBoxProdutos.Size = new System.Drawing.Size(158, 64);
            this.groupBoxProdutos.TabIndex = 0;
            this.groupBoxProdutos.TabStop = false;
            this.groupBoxProdutos.Text = "Produtos";
            // 
            // labelQtdTotalProduto
            // 
            this.labelQtdTotalProduto.Dock = DockStyle.Fill;
            this.labelQtdTotalProduto.Font = new System.Drawing.Font("Segoe WP", 23F);
            this.labelQtdTotalProduto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.labelQtdTotalProduto.Location = new System.Drawing.Point(3, 21);
            this.labelQtdTotalProduto.Name = "labelQtdTotalProduto";
            this.labelQtdTotalProduto.Size = new System.Drawing.Size(152, 40);
            this.labelQtdTotalProduto.TabIndex = 0;
            this.labelQtdTotalProduto.Text = "0";
            this.labelQtdTotalProduto.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBoxInicio
            // 
            this.groupBoxInicio.Controls.Add(this.labelNaoIniciado);
            this.groupBoxInicio.Controls.Add(this.dateEditInicio);
            this.groupBoxInicio.Dock = DockStyle.Fill;
            this.groupBoxInicio.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.groupBoxInicio.ForeColor = System.Drawing.Color.Black;
            this.groupBoxInicio.Location = new System.Drawing.Point(3, 138);
            this.groupBoxInicio.Name = "groupBoxInicio";
            this.groupBoxInicio.Size = new System.Drawing.Size(240, 59);
            this.groupBoxInicio.TabIndex = 2;
            this.groupBoxInicio.TabStop = false;
            this.groupBoxInicio.Text = "Início";
            // 
            // labelNaoIniciado
            // 
            this.labelNaoIniciado.Dock = DockStyle.Fill;
            this.labelNaoIniciado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNaoIniciado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.labelNaoIniciado.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelNaoIniciado.Location = new System.Drawing.Point(3, 21);
            this.labelNaoIniciado.Name = "labelNaoIniciado";
            this.labelNaoIniciado.Size = new System.Drawing.Size(234, 35);
            this.labelNaoIniciado.TabIndex = 8;
            this.labelNaoIniciado.Text = "Ainda não iniciada";
            this.labelNaoIniciado.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dateEditInicio
            // 
            this.dateEditInicio.Dock = DockStyle.Fill;
            this.dateEditInicio.EditValue = new System.DateTime(2018, 11, 16, 14, 22, 56, 0);
            this.dateEditInicio.Location = new System.Drawing.Point(3, 21);
            this.dateEditInicio.Name = "dateEditInicio";
            this.dateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.dateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.dateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dateEditInicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditInicio.Size = new System.Drawing.Size(234, 34);
            this.dateEditInicio.TabIndex = 9;
            // 
            // groupBoxEntrega
            // 
            this.groupBoxEntrega.Controls.Add(this.labelNaoEntregue);
            this.groupBoxEntrega.Controls.Add(this.dateEditEntrega);
            this.groupBoxEntrega.Dock = DockStyle.Fill;
            this.groupBoxEntrega.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.groupBoxEntrega.ForeColor = System.Drawing.Color.Black;
            this.groupBoxEntrega.Location = new System.Drawing.Point(249, 138);
            this.groupBoxEntrega.Name = "groupBoxEntrega";
            this.groupBoxEntrega.Size = new System.Drawing.Size(240, 59);
            this.groupBoxEntrega.TabIndex = 2;
            this.groupBoxEntrega.TabStop = false;
            this.groupBoxEntrega.Text = "Entrega";
            // 
            // labelNaoEntregue
            // 
            this.labelNaoEntregue.Dock = DockStyle.Fill;
            this.labelNaoEntregue.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNaoEntregue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.labelNaoEntregue.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelNaoEntregue.Location = new System.Drawing.Point(3, 21);
            this.labelNaoEntregue.Name = "labelNaoEntregue";
            this.labelNaoEntregue.Size = new System.Drawing.Size(234, 35);
            this.labelNaoEntregue.TabIndex = 9;
            this.labelNaoEntregue.Text = "Ainda não entregue";
            this.labelNaoEntregue.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dateEditEntrega
            // 
            this.dateEditEntrega.Dock = DockStyle.Fill;
            this.dateEditEntrega.EditValue = new System.DateTime(2018, 11, 16, 14, 22, 56, 0);
            this.dateEditEntrega.Location = new System.Drawing.Point(3, 21);
            this.dateEditEntrega.Name = "dateEditEntrega";
            this.dateEditEntrega.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.dateEditEntrega.Properties.Appearance.Options.UseFont = true;
            this.dateEditEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEntrega.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEntrega.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dateEditEntrega.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditEntrega.Size = new System.Drawing.Size(234, 34);
            this.dateEditEntrega.TabIndex = 10;
            // 
            // panelOpcoes
            // 
            this.tableLayoutPanelObs.SetColumnSpan(this.panelOpcoes, 2);
            this.panelOpcoes.Controls.Add(this.xtraTabControOpcoes);
            this.panelOpcoes.Dock = DockStyle.Fill;
            this.panelOpcoes.Location = new System.Drawing.Point(3, 203);
            this.panelOpcoes.Name = "panelOpcoes";
            this.panelOpcoes.Size = new System.Drawing.Size(486, 160);
            this.panelOpcoes.TabIndex = 6;
            // 
            // xtraTabControOpcoes
            // 
            this.xtraTabControOpcoes.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.xtraTabControOpcoes.Appearance.Options.UseFont = true;
            this.xtraTabControOpcoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.xtraTabControOpcoes.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControOpcoes.Dock = DockStyle.Fill;
            this.xtraTabControOpcoes.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControOpcoes.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControOpcoes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.xtraTabControOpcoes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControOpcoes.Name = "xtraTabControOpcoes";
            this.xtraTabControOpcoes.PaintStyleName = "Skin";
            this.xtraTabControOpcoes.SelectedTabPage = this.xtraTabPageObservacoes;
            this.xtraTabControOpcoes.Size = new System.Drawing.Size(486, 160);
            this.xtraTabControOpcoes.TabIndex = 4;
            this.xtraTabControOpcoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageObservacoes,
            this.xtraTabPageSinal});
            // 
            // xtraTabPageObservacoes
            // 
            this.xtraTabPageObservacoes.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageObservacoes.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageObservacoes.Controls.Add(this.panel3);
            this.xtraTabPageObservacoes.Controls.Add(this.panelCabObs);
            this.xtraTabPageObservacoes.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconObservacao;
            this.xtraTabPageObservacoes.Name = "xtraTabPageObservacoes";
            this.xtraTabPageObservacoes.Size = new System.Drawing.Size(482, 128);
            this.xtraTabPageObservacoes.Text = " Observações";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.richTextBoxObservacaoOS);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(3);
            this.panel3.Size = new System.Drawing.Size(482, 98);
            this.panel3.TabIndex = 2;
            // 
            // richTextBoxObservacaoOS
            // 
            this.richTextBoxObservacaoOS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObservacaoOS.Dock = DockStyle.Fill;
            this.richTextBoxObservacaoOS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.richTextBoxObservacaoOS.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxObservacaoOS.MaxLength = 5000;
            this.richTextBoxObservacaoOS.Name = "richTextBoxObservacaoOS";
            this.richTextBoxObservacaoOS.Size = new System.Drawing.Size(476, 92);
            this.richTextBoxObservacaoOS.TabIndex = 0;
            this.richTextBoxObservacaoOS.Text = "";
            this.richTextBoxObservacaoOS.TextChanged += new System.EventHandler(this.richTextBoxObservacaoOS_TextChanged);
            // 
            // panelCabObs
            // 
            this.panelCabObs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelCabObs.Controls.Add(this.labelQtdObs);
            this.panelCabObs.Dock = DockStyle.Top;
            this.panelCabObs.Location = new System.Drawing.Point(0, 0);
            this.panelCabObs.Name = "panelCabObs";
            this.panelCabObs.Size = new System.Drawing.Size(482, 30);
            this.panelCabObs.TabIndex = 1;
            // 
            // labelQtdObs
            // 
            this.labelQtdObs.Dock = DockStyle.Fill;
            this.labelQtdObs.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQtdObs.ForeColor = System.Drawing.Color.White;
            this.labelQtdObs.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelQtdObs.Location = new System.Drawing.Point(0, 0);
            this.labelQtdObs.Name = "labelQtdObs";
            this.labelQtdObs.Size = new System.Drawing.Size(482, 30);
            this.labelQtdObs.TabIndex = 9;
            this.labelQtdObs.Text = "0/5000";
            this.labelQtdObs.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // xtraTabPageSinal
            // 
            this.xtraTabPageSinal.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageSinal.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.xtraTabPageSinal.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageSinal.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPageSinal.Controls.Add(this.labelInfoSinal);
            this.xtraTabPageSinal.Controls.Add(this.gridControlSinal);
            this.xtraTabPageSinal.Controls.Add(this.panelNovoSinal);
            this.xtraTabPageSinal.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconSinalOs;
            this.xtraTabPageSinal.Name = "xtraTabPageSinal";
            this.xtraTabPageSinal.Size = new System.Drawing.Size(482, 128);
            this.xtraTabPageSinal.Text = "Sinal";
            // 
            // labelInfoSinal
            // 
            this.labelInfoSinal.Dock = DockStyle.Fill;
            this.labelInfoSinal.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelInfoSinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.labelInfoSinal.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelInfoSinal.Location = new System.Drawing.Point(0, 30);
            this.labelInfoSinal.Name = "labelInfoSinal";
            this.labelInfoSinal.Size = new System.Drawing.Size(482, 98);
            this.labelInfoSinal.TabIndex = 10;
            this.labelInfoSinal.Text = "Você deve salvar a ordem de serviço antes de lançar um sinal.";
            this.labelInfoSinal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelNovoSinal
            // 
            this.panelNovoSinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.panelNovoSinal.Controls.Add(this.labelTotalSinalRestante);
            this.panelNovoSinal.Controls.Add(this.labelTotalSinalDevolvido);
            this.panelNovoSinal.Controls.Add(this.labelTotalSinalValor);
            this.panelNovoSinal.Controls.Add(this.buttonLancarSinal);
            this.panelNovoSinal.Dock = DockStyle.Top;
            this.panelNovoSinal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.panelNovoSinal.Location = new System.Drawing.Point(0, 0);
            this.panelNovoSinal.Name = "panelNovoSinal";
            this.panelNovoSinal.Size = new System.Drawing.Size(482, 30);
            this.panelNovoSinal.TabIndex = 12;
            this.panelNovoSinal.Visible = false;
            // 
            // labelTotalSinalRestante
            // 
            this.labelTotalSinalRestante.Dock = DockStyle.Fill;
            this.labelTotalSinalRestante.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotalSinalRestante.ForeColor = System.Drawing.Color.White;
            this.labelTotalSinalRestante.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelTotalSinalRestante.Location = new System.Drawing.Point(301, 0);
            this.labelTotalSinalRestante.Name = "labelTotalSinalRestante";
            this.labelTotalSinalRestante.Size = new System.Drawing.Size(137, 30);
            this.labelTotalSinalRestante.TabIndex = 15;
            this.labelTotalSinalRestante.Text = "Restante: 0,00";
            this.labelTotalSinalRestante.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelTotalSinalDevolvido
            // 
            this.labelTotalSinalDevolvido.Dock = DockStyle.Left;
            this.labelTotalSinalDevolvido.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotalSinalDevolvido.ForeColor = System.Drawing.Color.White;
            this.labelTotalSinalDevolvido.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelTotalSinalDevolvido.Location = new System.Drawing.Point(148, 0);
            this.labelTotalSinalDevolvido.Name = "labelTotalSinalDevolvido";
            this.labelTotalSinalDevolvido.Size = new System.Drawing.Size(153, 30);
            this.labelTotalSinalDevolvido.TabIndex = 14;
            this.labelTotalSinalDevolvido.Text = "Devolvido: 0,00";
            this.labelTotalSinalDevolvido.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTotalSinalValor
            // 
            this.labelTotalSinalValor.Dock = DockStyle.Left;
            this.labelTotalSinalValor.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotalSinalValor.ForeColor = System.Drawing.Color.White;
            this.labelTotalSinalValor.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelTotalSinalValor.Location = new System.Drawing.Point(0, 0);
            this.labelTotalSinalValor.Name = "labelTotalSinalValor";
            this.labelTotalSinalValor.Size = new System.Drawing.Size(148, 30);
            this.labelTotalSinalValor.TabIndex = 13;
            this.labelTotalSinalValor.Text = "Valor: 0,00";
            this.labelTotalSinalValor.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.panelEnderecoCliente);
            this.panelInfo.Controls.Add(this.panelEmailCliente);
            this.panelInfo.Controls.Add(this.panelCaracteristicasClientes);
            this.panelInfo.Controls.Add(this.pictureBoxFotoCliente);
            this.panelInfo.Controls.Add(this.labelTelefoneCliente);
            this.panelInfo.Controls.Add(this.buttonInfoCli);
            this.panelInfo.Controls.Add(this.buttonNovoCliente);
            this.panelInfo.Controls.Add(this.buttonEditarCliente);
            this.panelInfo.Controls.Add(this.buttonPesquisarCliente);
            this.panelInfo.Controls.Add(this.textBoxCliente);
            this.panelInfo.Controls.Add(this.LabelSubGrupo);
            this.panelInfo.Dock = DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Margin = new Padding(0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(504, 448);
            this.panelInfo.TabIndex = 0;
            // 
            // panelEnderecoCliente
            // 
            this.panelEnderecoCliente.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panelEnderecoCliente.Controls.Add(this.labelEnderecoCliente);
            this.panelEnderecoCliente.Controls.Add(this.label3);
            this.panelEnderecoCliente.Location = new System.Drawing.Point(8, 96);
            this.panelEnderecoCliente.Name = "panelEnderecoCliente";
            this.panelEnderecoCliente.Size = new System.Drawing.Size(342, 39);
            this.panelEnderecoCliente.TabIndex = 34;
            // 
            // panelEmailCliente
            // 
            this.panelEmailCliente.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panelEmailCliente.Controls.Add(this.labelEmailCliente);
            this.panelEmailCliente.Controls.Add(this.label2);
            this.panelEmailCliente.Location = new System.Drawing.Point(210, 59);
            this.panelEmailCliente.Name = "panelEmailCliente";
            this.panelEmailCliente.Size = new System.Drawing.Size(186, 39);
            this.panelEmailCliente.TabIndex = 33;
            // 
            // panelCaracteristicasClientes
            // 
            this.panelCaracteristicasClientes.Controls.Add(this.xtraTabControlCaracteristica);
            this.panelCaracteristicasClientes.Dock = DockStyle.Bottom;
            this.panelCaracteristicasClientes.Location = new System.Drawing.Point(0, 137);
            this.panelCaracteristicasClientes.Margin = new Padding(0);
            this.panelCaracteristicasClientes.Name = "panelCaracteristicasClientes";
            this.panelCaracteristicasClientes.Size = new System.Drawing.Size(504, 311);
            this.panelCaracteristicasClientes.TabIndex = 32;
            // 
            // xtraTabControlCaracteristica
            // 
            this.xtraTabControlCaracteristica.Dock = DockStyle.Fill;
            this.xtraTabControlCaracteristica.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlCaracteristica.Margin = new Padding(0);
            this.xtraTabControlCaracteristica.Name = "xtraTabControlCaracteristica";
            this.xtraTabControlCaracteristica.SelectedTabPage = this.xtraTabPageCaracteristica;
            this.xtraTabControlCaracteristica.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlCaracteristica.Size = new System.Drawing.Size(504, 311);
            this.xtraTabControlCaracteristica.TabIndex = 33;
            this.xtraTabControlCaracteristica.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCaracteristica,
            this.xtraTabPageCaracteristicaSelecionadas});
            // 
            // xtraTabPageCaracteristica
            // 
            this.xtraTabPageCaracteristica.Controls.Add(this.tableLayoutPanelCaracteristicas);
            this.xtraTabPageCaracteristica.Margin = new Padding(0);
            this.xtraTabPageCaracteristica.Name = "xtraTabPageCaracteristica";
            this.xtraTabPageCaracteristica.Size = new System.Drawing.Size(502, 309);
            this.xtraTabPageCaracteristica.Text = "xtraTabPage1";
            // 
            // tableLayoutPanelCaracteristicas
            // 
            this.tableLayoutPanelCaracteristicas.ColumnCount = 1;
            this.tableLayoutPanelCaracteristicas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelCaracteristicas.Controls.Add(this.panelCabCaracteristicas, 0, 0);
            this.tableLayoutPanelCaracteristicas.Controls.Add(this.panelTabCaracteristicas, 0, 1);
            this.tableLayoutPanelCaracteristicas.Dock = DockStyle.Fill;
            this.tableLayoutPanelCaracteristicas.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelCaracteristicas.Margin = new Padding(0);
            this.tableLayoutPanelCaracteristicas.Name = "tableLayoutPanelCaracteristicas";
            this.tableLayoutPanelCaracteristicas.RowCount = 2;
            this.tableLayoutPanelCaracteristicas.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanelCaracteristicas.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelCaracteristicas.Size = new System.Drawing.Size(502, 309);
            this.tableLayoutPanelCaracteristicas.TabIndex = 5;
            // 
            // panelCabCaracteristicas
            // 
            this.panelCabCaracteristicas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.panelCabCaracteristicas.Controls.Add(this.buttonConfiguracaoCaracteristica);
            this.panelCabCaracteristicas.Controls.Add(this.labelCaracteristicasCliente);
            this.panelCabCaracteristicas.Controls.Add(this.pictureBoxCaracteristicasDoCliente);
            this.panelCabCaracteristicas.Dock = DockStyle.Fill;
            this.panelCabCaracteristicas.Location = new System.Drawing.Point(0, 0);
            this.panelCabCaracteristicas.Margin = new Padding(0);
            this.panelCabCaracteristicas.Name = "panelCabCaracteristicas";
            this.panelCabCaracteristicas.Padding = new Padding(3);
            this.panelCabCaracteristicas.Size = new System.Drawing.Size(502, 25);
            this.panelCabCaracteristicas.TabIndex = 1;
            // 
            // labelCaracteristicasCliente
            // 
            this.labelCaracteristicasCliente.Dock = DockStyle.Left;
            this.labelCaracteristicasCliente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelCaracteristicasCliente.ForeColor = System.Drawing.Color.White;
            this.labelCaracteristicasCliente.Location = new System.Drawing.Point(28, 3);
            this.labelCaracteristicasCliente.Name = "labelCaracteristicasCliente";
            this.labelCaracteristicasCliente.Size = new System.Drawing.Size(242, 19);
            this.labelCaracteristicasCliente.TabIndex = 0;
            this.labelCaracteristicasCliente.Text = "Características do cliente";
            this.labelCaracteristicasCliente.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxCaracteristicasDoCliente
            // 
            this.pictureBoxCaracteristicasDoCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconCaracteristicas;
            this.pictureBoxCaracteristicasDoCliente.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBoxCaracteristicasDoCliente.Dock = DockStyle.Left;
            this.pictureBoxCaracteristicasDoCliente.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxCaracteristicasDoCliente.Name = "pictureBoxCaracteristicasDoCliente";
            this.pictureBoxCaracteristicasDoCliente.Size = new System.Drawing.Size(25, 19);
            this.pictureBoxCaracteristicasDoCliente.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxCaracteristicasDoCliente.TabIndex = 10;
            this.pictureBoxCaracteristicasDoCliente.TabStop = false;
            // 
            // panelTabCaracteristicas
            // 
            this.panelTabCaracteristicas.Controls.Add(this.xtraTabControlCaracteristicas);
            this.panelTabCaracteristicas.Controls.Add(this.labelSelecionarCaracteristicas);
            this.panelTabCaracteristicas.Dock = DockStyle.Fill;
            this.panelTabCaracteristicas.Location = new System.Drawing.Point(3, 28);
            this.panelTabCaracteristicas.Name = "panelTabCaracteristicas";
            this.panelTabCaracteristicas.Size = new System.Drawing.Size(496, 278);
            this.panelTabCaracteristicas.TabIndex = 2;
            // 
            // xtraTabControlCaracteristicas
            // 
            this.xtraTabControlCaracteristicas.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlCaracteristicas.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.xtraTabControlCaracteristicas.Appearance.Options.UseBackColor = true;
            this.xtraTabControlCaracteristicas.Appearance.Options.UseFont = true;
            this.xtraTabControlCaracteristicas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.xtraTabControlCaracteristicas.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlCaracteristicas.Dock = DockStyle.Fill;
            this.xtraTabControlCaracteristicas.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlCaracteristicas.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlCaracteristicas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.xtraTabControlCaracteristicas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlCaracteristicas.Name = "xtraTabControlCaracteristicas";
            this.xtraTabControlCaracteristicas.PaintStyleName = "Skin";
            this.xtraTabControlCaracteristicas.SelectedTabPage = this.xtraTabPageCaracteristicas;
            this.xtraTabControlCaracteristicas.Size = new System.Drawing.Size(496, 278);
            this.xtraTabControlCaracteristicas.TabIndex = 3;
            this.xtraTabControlCaracteristicas.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCaracteristicas,
            this.xtraTabPageVeiculo,
            this.xtraTabPagePet,
            this.xtraTabPageCelular,
            this.xtraTabPageEletronico,
            this.xtraTabPageGeral});
            this.xtraTabControlCaracteristicas.Visible = false;

            // 
            // xtraTabPageCaracteristicas
            // 
            this.xtraTabPageCaracteristicas.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageCaracteristicas.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageCaracteristicas.Controls.Add(this.gridControlCaracteristicas);
            this.xtraTabPageCaracteristicas.Controls.Add(this.labelNenhumaCaracteristica);
            this.xtraTabPageCaracteristicas.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconListaGrid;
            this.xtraTabPageCaracteristicas.Name = "xtraTabPageCaracteristicas";
            this.xtraTabPageCaracteristicas.Size = new System.Drawing.Size(492, 247);
            // 
            // labelNenhumaCaracteristica
            // 
            this.labelNenhumaCaracteristica.Dock = DockStyle.Fill;
            this.labelNenhumaCaracteristica.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNenhumaCaracteristica.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaCaracteristica.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaCaracteristica.Name = "labelNenhumaCaracteristica";
            this.labelNenhumaCaracteristica.Size = new System.Drawing.Size(492, 247);
            this.labelNenhumaCaracteristica.TabIndex = 3;
            this.labelNenhumaCaracteristica.Text = "Nenhuma característica";
            this.labelNenhumaCaracteristica.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // xtraTabPageVeiculo
            // 
            this.xtraTabPageVeiculo.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageVeiculo.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageVeiculo.Controls.Add(this.panelFormularioVeiculo);
            this.xtraTabPageVeiculo.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconVeiculoGrid;
            this.xtraTabPageVeiculo.Name = "xtraTabPageVeiculo";
            this.xtraTabPageVeiculo.Size = new System.Drawing.Size(492, 247);
            this.xtraTabPageVeiculo.Text = " Veiculo";
            // 
            // panelFormularioVeiculo
            // 
            this.panelFormularioVeiculo.Controls.Add(this.labelCorCarro);
            this.panelFormularioVeiculo.Controls.Add(this.textBoxCorCarro);
            this.panelFormularioVeiculo.Controls.Add(this.buttonSelecionarImagemVeiculo);
            this.panelFormularioVeiculo.Controls.Add(this.buttonRemoverImagemVeiculo);
            this.panelFormularioVeiculo.Controls.Add(this.pictureBoxImagemVeiculo);
            this.panelFormularioVeiculo.Controls.Add(this.groupBoxObsVeiculo);
            this.panelFormularioVeiculo.Controls.Add(this.labelModeloVeiculo);
            this.panelFormularioVeiculo.Controls.Add(this.textBoxModeloVeiculo);
            this.panelFormularioVeiculo.Controls.Add(this.labelMarcaVeiculo);
            this.panelFormularioVeiculo.Controls.Add(this.textBoxMarcaVeiculo);
            this.panelFormularioVeiculo.Controls.Add(this.labelRenavam);
            this.panelFormularioVeiculo.Controls.Add(this.textBoxRenavam);
            this.panelFormularioVeiculo.Controls.Add(this.labelPlaca);
            this.panelFormularioVeiculo.Controls.Add(this.textBoxPlaca);
            this.panelFormularioVeiculo.Controls.Add(this.buttonRemoverVeiculo);
            this.panelFormularioVeiculo.Controls.Add(this.buttonAdicionarVeiculo);

            this.panelFormularioVeiculo.Dock = DockStyle.Fill;
            this.panelFormularioVeiculo.Location = new System.Drawing.Point(0, 0);
            this.panelFormularioVeiculo.Name = "panelFormularioVeiculo";
            this.panelFormularioVeiculo.Size = new System.Drawing.Size(492, 247);
            this.panelFormularioVeiculo.TabIndex = 0;
            // 
            // labelCorCarro
            // 
            this.labelCorCarro.AutoSize = true;
            this.labelCorCarro.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCorCarro.Location = new System.Drawing.Point(251, 59);
            this.labelCorCarro.Name = "labelCorCarro";
            this.labelCorCarro.Size = new System.Drawing.Size(26, 16);
            this.labelCorCarro.TabIndex = 8;
            this.labelCorCarro.Text = "Cor";
            // 
            // textBoxCorCarro
            // 
            this.textBoxCorCarro.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textBoxCorCarro.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxCorCarro.Location = new System.Drawing.Point(251, 77);
            this.textBoxCorCarro.Name = "textBoxCorCarro";
            this.textBoxCorCarro.Size = new System.Drawing.Size(76, 25);
            this.textBoxCorCarro.TabIndex = 9;
            // 
            // buttonRemoverImagemVeiculo
            // 
            this.buttonRemoverImagemVeiculo.AccessibleName = "ESCONDER";
            this.buttonRemoverImagemVeiculo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonRemoverImagemVeiculo.BackColor = System.Drawing.Color.White;
            this.buttonRemoverImagemVeiculo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoverImagemVeiculo.BackgroundImageLayout = ImageLayout.Center;
            this.buttonRemoverImagemVeiculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemoverImagemVeiculo.FlatAppearance.BorderSize = 0;
            this.buttonRemoverImagemVeiculo.FlatStyle = FlatStyle.Flat;
            this.buttonRemoverImagemVeiculo.Location = new System.Drawing.Point(340, 166);
            this.buttonRemoverImagemVeiculo.Name = "buttonRemoverImagemVeiculo";
            this.buttonRemoverImagemVeiculo.Size = new System.Drawing.Size(17, 17);
            this.buttonRemoverImagemVeiculo.TabIndex = 12;
            this.buttonRemoverImagemVeiculo.TabStop = false;
            this.buttonRemoverImagemVeiculo.UseVisualStyleBackColor = false;
            this.buttonRemoverImagemVeiculo.Visible = false;
            this.buttonRemoverImagemVeiculo.Click += new System.EventHandler(this.buttonRemoverImagemVeiculo_Click);
            // 
            // pictureBoxImagemVeiculo
            // 
            this.pictureBoxImagemVeiculo.AccessibleName = "PICTURE-PRODUTO";
            this.pictureBoxImagemVeiculo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pictureBoxImagemVeiculo.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxImagemVeiculo.Image = global::OBTETIX.Telas.Properties.Resources.ProdutoSemImagem;
            this.pictureBoxImagemVeiculo.Location = new System.Drawing.Point(340, 31);
            this.pictureBoxImagemVeiculo.Name = "pictureBoxImagemVeiculo";
            this.pictureBoxImagemVeiculo.Size = new System.Drawing.Size(139, 129);
            this.pictureBoxImagemVeiculo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxImagemVeiculo.TabIndex = 45;
            this.pictureBoxImagemVeiculo.TabStop = false;

            // 
            // groupBoxObsVeiculo
            // 
            this.groupBoxObsVeiculo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBoxObsVeiculo.Controls.Add(this.richTextBoxObsVeiculo);
            this.groupBoxObsVeiculo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxObsVeiculo.ForeColor = System.Drawing.Color.Black;
            this.groupBoxObsVeiculo.Location = new System.Drawing.Point(6, 108);
            this.groupBoxObsVeiculo.Name = "groupBoxObsVeiculo";
            this.groupBoxObsVeiculo.Size = new System.Drawing.Size(321, 79);
            this.groupBoxObsVeiculo.TabIndex = 10;
            this.groupBoxObsVeiculo.TabStop = false;
            this.groupBoxObsVeiculo.Text = "Observações";
            // 
            // richTextBoxObsVeiculo
            // 
            this.richTextBoxObsVeiculo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObsVeiculo.Dock = DockStyle.Fill;
            this.richTextBoxObsVeiculo.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.richTextBoxObsVeiculo.Location = new System.Drawing.Point(3, 21);
            this.richTextBoxObsVeiculo.MaxLength = 5000;
            this.richTextBoxObsVeiculo.Name = "richTextBoxObsVeiculo";
            this.richTextBoxObsVeiculo.Size = new System.Drawing.Size(315, 55);
            this.richTextBoxObsVeiculo.TabIndex = 0;
            this.richTextBoxObsVeiculo.Text = "";
            // 
            // labelModeloVeiculo
            // 
            this.labelModeloVeiculo.AutoSize = true;
            this.labelModeloVeiculo.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelModeloVeiculo.Location = new System.Drawing.Point(3, 59);
            this.labelModeloVeiculo.Name = "labelModeloVeiculo";
            this.labelModeloVeiculo.Size = new System.Drawing.Size(49, 16);
            this.labelModeloVeiculo.TabIndex = 4;
            this.labelModeloVeiculo.Text = "Modelo";
            // 
            // textBoxModeloVeiculo
            // 
            this.textBoxModeloVeiculo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxModeloVeiculo.Location = new System.Drawing.Point(6, 77);
            this.textBoxModeloVeiculo.Name = "textBoxModeloVeiculo";
            this.textBoxModeloVeiculo.Size = new System.Drawing.Size(139, 25);
            this.textBoxModeloVeiculo.TabIndex = 5;
            // 
            // labelMarcaVeiculo
            // 
            this.labelMarcaVeiculo.AutoSize = true;
            this.labelMarcaVeiculo.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelMarcaVeiculo.Location = new System.Drawing.Point(148, 59);
            this.labelMarcaVeiculo.Name = "labelMarcaVeiculo";
            this.labelMarcaVeiculo.Size = new System.Drawing.Size(41, 16);
            this.labelMarcaVeiculo.TabIndex = 6;
            this.labelMarcaVeiculo.Text = "Marca";
            // 
            // textBoxMarcaVeiculo
            // 
            this.textBoxMarcaVeiculo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxMarcaVeiculo.Location = new System.Drawing.Point(151, 77);
            this.textBoxMarcaVeiculo.Name = "textBoxMarcaVeiculo";
            this.textBoxMarcaVeiculo.Size = new System.Drawing.Size(94, 25);
            this.textBoxMarcaVeiculo.TabIndex = 7;
            // 
            // labelRenavam
            // 
            this.labelRenavam.AutoSize = true;
            this.labelRenavam.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelRenavam.Location = new System.Drawing.Point(198, 13);
            this.labelRenavam.Name = "labelRenavam";
            this.labelRenavam.Size = new System.Drawing.Size(56, 16);
            this.labelRenavam.TabIndex = 2;
            this.labelRenavam.Text = "Renavam";
            // 
            // textBoxRenavam
            // 
            this.textBoxRenavam.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textBoxRenavam.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxRenavam.Location = new System.Drawing.Point(201, 31);
            this.textBoxRenavam.Name = "textBoxRenavam";
            this.textBoxRenavam.Size = new System.Drawing.Size(126, 25);
            this.textBoxRenavam.TabIndex = 3;
            // 
            // labelPlaca
            // 
            this.labelPlaca.AutoSize = true;
            this.labelPlaca.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelPlaca.Location = new System.Drawing.Point(3, 13);
            this.labelPlaca.Name = "labelPlaca";
            this.labelPlaca.Size = new System.Drawing.Size(36, 16);
            this.labelPlaca.TabIndex = 0;
            this.labelPlaca.Text = "Placa";
            // 
            // textBoxPlaca
            // 
            this.textBoxPlaca.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxPlaca.Location = new System.Drawing.Point(6, 31);
            this.textBoxPlaca.Name = "textBoxPlaca";
            this.textBoxPlaca.Size = new System.Drawing.Size(189, 25);
            this.textBoxPlaca.TabIndex = 1;
            // 
            // buttonRemoverVeiculo
            // 
            this.buttonRemoverVeiculo.AccessibleName = "ESCONDER";
            this.buttonRemoverVeiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonRemoverVeiculo.BackgroundImageLayout = ImageLayout.None;
            this.buttonRemoverVeiculo.FlatAppearance.BorderSize = 0;
            this.buttonRemoverVeiculo.FlatStyle = FlatStyle.Flat;
            this.buttonRemoverVeiculo.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonRemoverVeiculo.ForeColor = System.Drawing.Color.White;
            this.buttonRemoverVeiculo.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonRemoverVeiculo.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRemoverVeiculo.Location = new System.Drawing.Point(6, 197);
            this.buttonRemoverVeiculo.Margin = new Padding(3, 7, 3, 5);
            this.buttonRemoverVeiculo.Name = "buttonRemoverVeiculo";
            this.buttonRemoverVeiculo.Padding = new Padding(5);
            this.buttonRemoverVeiculo.Size = new System.Drawing.Size(103, 33);
            this.buttonRemoverVeiculo.TabIndex = 14;
            this.buttonRemoverVeiculo.Text = "Remover";
            this.buttonRemoverVeiculo.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRemoverVeiculo.UseVisualStyleBackColor = false;
            this.buttonRemoverVeiculo.Visible = false;
            this.buttonRemoverVeiculo.Click += new System.EventHandler(this.buttonRemoverVeiculo_Click);
            // 
            // buttonAdicionarVeiculo
            // 
            this.buttonAdicionarVeiculo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonAdicionarVeiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAdicionarVeiculo.BackgroundImageLayout = ImageLayout.None;
            this.buttonAdicionarVeiculo.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarVeiculo.FlatStyle = FlatStyle.Flat;
            this.buttonAdicionarVeiculo.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonAdicionarVeiculo.ForeColor = System.Drawing.Color.White;
            this.buttonAdicionarVeiculo.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAdicionarVeiculo.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAdicionarVeiculo.Location = new System.Drawing.Point(340, 197);
            this.buttonAdicionarVeiculo.Margin = new Padding(3, 7, 3, 5);
            this.buttonAdicionarVeiculo.Name = "buttonAdicionarVeiculo";
            this.buttonAdicionarVeiculo.Padding = new Padding(5);
            this.buttonAdicionarVeiculo.Size = new System.Drawing.Size(139, 33);
            this.buttonAdicionarVeiculo.TabIndex = 13;
            this.buttonAdicionarVeiculo.Text = "Salvar";
            this.buttonAdicionarVeiculo.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAdicionarVeiculo.UseVisualStyleBackColor = false;
            this.buttonAdicionarVeiculo.Click += new System.EventHandler(this.buttonAdicionarVeiculo_Click);
            // 
            // xtraTabPagePet
            // 
            this.xtraTabPagePet.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPagePet.Appearance.Header.Options.UseFont = true;
            this.xtraTabPagePet.Controls.Add(this.panelFormularioPet);
            this.xtraTabPagePet.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconPetGrid;
            this.xtraTabPagePet.Name = "xtraTabPagePet";
            this.xtraTabPagePet.Size = new System.Drawing.Size(492, 247);
            this.xtraTabPagePet.Text = " Pet";
            // 
            // panelFormularioPet
            // 
            this.panelFormularioPet.Controls.Add(this.labelCorPet);
            this.panelFormularioPet.Controls.Add(this.textBoxCorPet);
            this.panelFormularioPet.Controls.Add(this.buttonAddImagemPet);
            this.panelFormularioPet.Controls.Add(this.buttonRemoverImagemPet);
            this.panelFormularioPet.Controls.Add(this.pictureBoxImagemPet);
            this.panelFormularioPet.Controls.Add(this.groupBoxPet);
            this.panelFormularioPet.Controls.Add(this.labelRacaPet);
            this.panelFormularioPet.Controls.Add(this.textBoxRacaPet);
            this.panelFormularioPet.Controls.Add(this.labelNomePet);
            this.panelFormularioPet.Controls.Add(this.textBoxNomePet);
            this.panelFormularioPet.Controls.Add(this.buttonRemoverPet);
            this.panelFormularioPet.Controls.Add(this.buttonAddPet);
            this.panelFormularioPet.Dock = DockStyle.Fill;
            this.panelFormularioPet.Location = new System.Drawing.Point(0, 0);
            this.panelFormularioPet.Name = "panelFormularioPet";
            this.panelFormularioPet.Size = new System.Drawing.Size(492, 247);
            this.panelFormularioPet.TabIndex = 0;
            // 
            // labelCorPet
            // 
            this.labelCorPet.AutoSize = true;
            this.labelCorPet.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCorPet.Location = new System.Drawing.Point(231, 59);
            this.labelCorPet.Name = "labelCorPet";
            this.labelCorPet.Size = new System.Drawing.Size(26, 16);
            this.labelCorPet.TabIndex = 4;
            this.labelCorPet.Text = "Cor";
            // 
            // textBoxCorPet
            // 
            this.textBoxCorPet.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textBoxCorPet.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxCorPet.Location = new System.Drawing.Point(231, 77);
            this.textBoxCorPet.Name = "textBoxCorPet";
            this.textBoxCorPet.Size = new System.Drawing.Size(96, 25);
            this.textBoxCorPet.TabIndex = 5;
            // 
            // buttonRemoverImagemPet
            // 
            this.buttonRemoverImagemPet.AccessibleName = "ESCONDER";
            this.buttonRemoverImagemPet.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonRemoverImagemPet.BackColor = System.Drawing.Color.White;
            this.buttonRemoverImagemPet.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoverImagemPet.BackgroundImageLayout = ImageLayout.Center;
            this.buttonRemoverImagemPet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemoverImagemPet.FlatAppearance.BorderSize = 0;
            this.buttonRemoverImagemPet.FlatStyle = FlatStyle.Flat;
            this.buttonRemoverImagemPet.Location = new System.Drawing.Point(340, 166);
            this.buttonRemoverImagemPet.Name = "buttonRemoverImagemPet";
            this.buttonRemoverImagemPet.Size = new System.Drawing.Size(17, 17);
            this.buttonRemoverImagemPet.TabIndex = 8;
            this.buttonRemoverImagemPet.TabStop = false;
            this.buttonRemoverImagemPet.UseVisualStyleBackColor = false;
            this.buttonRemoverImagemPet.Visible = false;
            this.buttonRemoverImagemPet.Click += new System.EventHandler(this.buttonRemoverImagemPet_Click);
            // 
            // pictureBoxImagemPet
            // 
            this.pictureBoxImagemPet.AccessibleName = "PICTURE-PRODUTO";
            this.pictureBoxImagemPet.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pictureBoxImagemPet.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxImagemPet.Image = global::OBTETIX.Telas.Properties.Resources.ProdutoSemImagem;
            this.pictureBoxImagemPet.Location = new System.Drawing.Point(340, 31);
            this.pictureBoxImagemPet.Name = "pictureBoxImagemPet";
            this.pictureBoxImagemPet.Size = new System.Drawing.Size(139, 129);
            this.pictureBoxImagemPet.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxImagemPet.TabIndex = 45;
            this.pictureBoxImagemPet.TabStop = false;
            // 
            // groupBoxPet
            // 
            this.groupBoxPet.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBoxPet.Controls.Add(this.richTextBoxPet);
            this.groupBoxPet.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxPet.ForeColor = System.Drawing.Color.Black;
            this.groupBoxPet.Location = new System.Drawing.Point(6, 108);
            this.groupBoxPet.Name = "groupBoxPet";
            this.groupBoxPet.Size = new System.Drawing.Size(321, 79);
            this.groupBoxPet.TabIndex = 6;
            this.groupBoxPet.TabStop = false;
            this.groupBoxPet.Text = "Observações";
            // 
            // richTextBoxPet
            // 
            this.richTextBoxPet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxPet.Dock = DockStyle.Fill;
            this.richTextBoxPet.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.richTextBoxPet.Location = new System.Drawing.Point(3, 21);
            this.richTextBoxPet.MaxLength = 5000;
            this.richTextBoxPet.Name = "richTextBoxPet";
            this.richTextBoxPet.Size = new System.Drawing.Size(315, 55);
            this.richTextBoxPet.TabIndex = 0;
            this.richTextBoxPet.Text = "";
            // 
            // labelRacaPet
            // 
            this.labelRacaPet.AutoSize = true;
            this.labelRacaPet.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelRacaPet.Location = new System.Drawing.Point(3, 59);
            this.labelRacaPet.Name = "labelRacaPet";
            this.labelRacaPet.Size = new System.Drawing.Size(33, 16);
            this.labelRacaPet.TabIndex = 2;
            this.labelRacaPet.Text = "Raça";
            // 
            // textBoxRacaPet
            // 
            this.textBoxRacaPet.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxRacaPet.Location = new System.Drawing.Point(6, 77);
            this.textBoxRacaPet.Name = "textBoxRacaPet";
            this.textBoxRacaPet.Size = new System.Drawing.Size(219, 25);
            this.textBoxRacaPet.TabIndex = 3;
            // 
            // labelNomePet
            // 
            this.labelNomePet.AutoSize = true;
            this.labelNomePet.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelNomePet.Location = new System.Drawing.Point(3, 13);
            this.labelNomePet.Name = "labelNomePet";
            this.labelNomePet.Size = new System.Drawing.Size(40, 16);
            this.labelNomePet.TabIndex = 0;
            this.labelNomePet.Text = "Nome";
            // 
            // textBoxNomePet
            // 
            this.textBoxNomePet.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textBoxNomePet.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxNomePet.Location = new System.Drawing.Point(6, 31);
            this.textBoxNomePet.Name = "textBoxNomePet";
            this.textBoxNomePet.Size = new System.Drawing.Size(321, 25);
            this.textBoxNomePet.TabIndex = 1;
            // 
            // buttonRemoverPet
            // 
            this.buttonRemoverPet.AccessibleName = "ESCONDER";
            this.buttonRemoverPet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonRemoverPet.BackgroundImageLayout = ImageLayout.None;
            this.buttonRemoverPet.FlatAppearance.BorderSize = 0;
            this.buttonRemoverPet.FlatStyle = FlatStyle.Flat;
            this.buttonRemoverPet.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonRemoverPet.ForeColor = System.Drawing.Color.White;
            this.buttonRemoverPet.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonRemoverPet.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRemoverPet.Location = new System.Drawing.Point(6, 197);
            this.buttonRemoverPet.Margin = new Padding(3, 7, 3, 5);
            this.buttonRemoverPet.Name = "buttonRemoverPet";
            this.buttonRemoverPet.Padding = new Padding(5);
            this.buttonRemoverPet.Size = new System.Drawing.Size(103, 33);
            this.buttonRemoverPet.TabIndex = 10;
            this.buttonRemoverPet.Text = "Remover";
            this.buttonRemoverPet.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRemoverPet.UseVisualStyleBackColor = false;
            this.buttonRemoverPet.Visible = false;
            this.buttonRemoverPet.Click += new System.EventHandler(this.buttonRemoverPet_Click);
            // 
            // buttonAddPet
            // 
            this.buttonAddPet.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonAddPet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAddPet.BackgroundImageLayout = ImageLayout.None;
            this.buttonAddPet.FlatAppearance.BorderSize = 0;
            this.buttonAddPet.FlatStyle = FlatStyle.Flat;
            this.buttonAddPet.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonAddPet.ForeColor = System.Drawing.Color.White;
            this.buttonAddPet.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAddPet.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAddPet.Location = new System.Drawing.Point(340, 197);
            this.buttonAddPet.Margin = new Padding(3, 7, 3, 5);
            this.buttonAddPet.Name = "buttonAddPet";
            this.buttonAddPet.Padding = new Padding(5);
            this.buttonAddPet.Size = new System.Drawing.Size(139, 33);
            this.buttonAddPet.TabIndex = 9;
            this.buttonAddPet.Text = "Salvar";
            this.buttonAddPet.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAddPet.UseVisualStyleBackColor = false;
            this.buttonAddPet.Click += new System.EventHandler(this.buttonAddPet_click);
            // 
            // xtraTabPageCelular
            // 
            this.xtraTabPageCelular.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageCelular.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageCelular.Controls.Add(this.panelFormularoCelular);
            this.xtraTabPageCelular.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCelularGrid;
            this.xtraTabPageCelular.Name = "xtraTabPageCelular";
            this.xtraTabPageCelular.Size = new System.Drawing.Size(492, 247);
            this.xtraTabPageCelular.Text = " Celular";
            // 
            // panelFormularoCelular
            // 
            this.panelFormularoCelular.Controls.Add(this.labelCorCelular);
            this.panelFormularoCelular.Controls.Add(this.textBoxCorCelular);
            this.panelFormularoCelular.Controls.Add(this.buttonAddImagemCelular);
            this.panelFormularoCelular.Controls.Add(this.buttonRemoverImagemCelular);
            this.panelFormularoCelular.Controls.Add(this.pictureBoxImagemCelular);
            this.panelFormularoCelular.Controls.Add(this.groupBoxObsCelular);
            this.panelFormularoCelular.Controls.Add(this.labelModeloCelular);
            this.panelFormularoCelular.Controls.Add(this.textBoxModeloCelular);
            this.panelFormularoCelular.Controls.Add(this.labelMarcaCelular);
            this.panelFormularoCelular.Controls.Add(this.textBoxMarcaCelular);
            this.panelFormularoCelular.Controls.Add(this.labelNumeroSerieCelular);
            this.panelFormularoCelular.Controls.Add(this.textBoxNumeroSerieCelular);
            this.panelFormularoCelular.Controls.Add(this.labelImei);
            this.panelFormularoCelular.Controls.Add(this.textBoxImei);
            this.panelFormularoCelular.Controls.Add(this.buttonRemoverCelular);
            this.panelFormularoCelular.Controls.Add(this.buttonAdicionarCelular);
            this.panelFormularoCelular.Dock = DockStyle.Fill;
            this.panelFormularoCelular.Location = new System.Drawing.Point(0, 0);
            this.panelFormularoCelular.Name = "panelFormularoCelular";
            this.panelFormularoCelular.Size = new System.Drawing.Size(492, 247);
            this.panelFormularoCelular.TabIndex = 0;
            // 
            // labelCorCelular
            // 
            this.labelCorCelular.AutoSize = true;
            this.labelCorCelular.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCorCelular.Location = new System.Drawing.Point(248, 59);
            this.labelCorCelular.Name = "labelCorCelular";
            this.labelCorCelular.Size = new System.Drawing.Size(26, 16);
            this.labelCorCelular.TabIndex = 8;
            this.labelCorCelular.Text = "Cor";
            // 
            // textBoxCorCelular
            // 
            this.textBoxCorCelular.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textBoxCorCelular.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxCorCelular.Location = new System.Drawing.Point(251, 77);
            this.textBoxCorCelular.Name = "textBoxCorCelular";
            this.textBoxCorCelular.Size = new System.Drawing.Size(76, 25);
            this.textBoxCorCelular.TabIndex = 9;
            // 
            // buttonRemoverImagemCelular
            // 
            this.buttonRemoverImagemCelular.AccessibleName = "ESCONDER";
            this.buttonRemoverImagemCelular.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonRemoverImagemCelular.BackColor = System.Drawing.Color.White;
            this.buttonRemoverImagemCelular.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoverImagemCelular.BackgroundImageLayout = ImageLayout.Center;
            this.buttonRemoverImagemCelular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemoverImagemCelular.FlatAppearance.BorderSize = 0;
            this.buttonRemoverImagemCelular.FlatStyle = FlatStyle.Flat;
            this.buttonRemoverImagemCelular.Location = new System.Drawing.Point(340, 166);
            this.buttonRemoverImagemCelular.Name = "buttonRemoverImagemCelular";
            this.buttonRemoverImagemCelular.Size = new System.Drawing.Size(17, 17);
            this.buttonRemoverImagemCelular.TabIndex = 12;
            this.buttonRemoverImagemCelular.TabStop = false;
            this.buttonRemoverImagemCelular.UseVisualStyleBackColor = false;
            this.buttonRemoverImagemCelular.Visible = false;
            this.buttonRemoverImagemCelular.Click += new System.EventHandler(this.buttonRemoverImagemCelular_Click);
            // 
            // pictureBoxImagemCelular
            // 
            this.pictureBoxImagemCelular.AccessibleName = "PICTURE-PRODUTO";
            this.pictureBoxImagemCelular.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pictureBoxImagemCelular.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxImagemCelular.Image = global::OBTETIX.Telas.Properties.Resources.ProdutoSemImagem;
            this.pictureBoxImagemCelular.Location = new System.Drawing.Point(340, 31);
            this.pictureBoxImagemCelular.Name = "pictureBoxImagemCelular";
            this.pictureBoxImagemCelular.Size = new System.Drawing.Size(139, 129);
            this.pictureBoxImagemCelular.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxImagemCelular.TabIndex = 45;
            this.pictureBoxImagemCelular.TabStop = false;

            // 
            // groupBoxObsCelular
            // 
            this.groupBoxObsCelular.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBoxObsCelular.Controls.Add(this.richTextBoxObsCelular);
            this.groupBoxObsCelular.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxObsCelular.ForeColor = System.Drawing.Color.Black;
            this.groupBoxObsCelular.Location = new System.Drawing.Point(6, 108);
            this.groupBoxObsCelular.Name = "groupBoxObsCelular";
            this.groupBoxObsCelular.Size = new System.Drawing.Size(321, 79);
            this.groupBoxObsCelular.TabIndex = 10;
            this.groupBoxObsCelular.TabStop = false;
            this.groupBoxObsCelular.Text = "Observações";
            // 
            // richTextBoxObsCelular
            // 
            this.richTextBoxObsCelular.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObsCelular.Dock = DockStyle.Fill;
            this.richTextBoxObsCelular.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.richTextBoxObsCelular.Location = new System.Drawing.Point(3, 21);
            this.richTextBoxObsCelular.MaxLength = 5000;
            this.richTextBoxObsCelular.Name = "richTextBoxObsCelular";
            this.richTextBoxObsCelular.Size = new System.Drawing.Size(315, 55);
            this.richTextBoxObsCelular.TabIndex = 0;
            this.richTextBoxObsCelular.Text = "";
            // 
            // labelModeloCelular
            // 
            this.labelModeloCelular.AutoSize = true;
            this.labelModeloCelular.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelModeloCelular.Location = new System.Drawing.Point(3, 59);
            this.labelModeloCelular.Name = "labelModeloCelular";
            this.labelModeloCelular.Size = new System.Drawing.Size(49, 16);
            this.labelModeloCelular.TabIndex = 4;
            this.labelModeloCelular.Text = "Modelo";
            // 
            // textBoxModeloCelular
            // 
            this.textBoxModeloCelular.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxModeloCelular.Location = new System.Drawing.Point(6, 77);
            this.textBoxModeloCelular.Name = "textBoxModeloCelular";
            this.textBoxModeloCelular.Size = new System.Drawing.Size(139, 25);
            this.textBoxModeloCelular.TabIndex = 5;
            // 
            // labelMarcaCelular
            // 
            this.labelMarcaCelular.AutoSize = true;
            this.labelMarcaCelular.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelMarcaCelular.Location = new System.Drawing.Point(148, 59);
            this.labelMarcaCelular.Name = "labelMarcaCelular";
            this.labelMarcaCelular.Size = new System.Drawing.Size(41, 16);
            this.labelMarcaCelular.TabIndex = 6;
            this.labelMarcaCelular.Text = "Marca";
            // 
            // textBoxMarcaCelular
            // 
            this.textBoxMarcaCelular.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxMarcaCelular.Location = new System.Drawing.Point(151, 77);
            this.textBoxMarcaCelular.Name = "textBoxMarcaCelular";
            this.textBoxMarcaCelular.Size = new System.Drawing.Size(94, 25);
            this.textBoxMarcaCelular.TabIndex = 7;
            // 
            // labelNumeroSerieCelular
            // 
            this.labelNumeroSerieCelular.AutoSize = true;
            this.labelNumeroSerieCelular.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelNumeroSerieCelular.Location = new System.Drawing.Point(198, 13);
            this.labelNumeroSerieCelular.Name = "labelNumeroSerieCelular";
            this.labelNumeroSerieCelular.Size = new System.Drawing.Size(95, 16);
            this.labelNumeroSerieCelular.TabIndex = 2;
            this.labelNumeroSerieCelular.Text = "Número de Série";
            // 
            // textBoxNumeroSerieCelular
            // 
            this.textBoxNumeroSerieCelular.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textBoxNumeroSerieCelular.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxNumeroSerieCelular.Location = new System.Drawing.Point(201, 31);
            this.textBoxNumeroSerieCelular.Name = "textBoxNumeroSerieCelular";
            this.textBoxNumeroSerieCelular.Size = new System.Drawing.Size(126, 25);
            this.textBoxNumeroSerieCelular.TabIndex = 3;
            // 
            // labelImei
            // 
            this.labelImei.AutoSize = true;
            this.labelImei.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelImei.Location = new System.Drawing.Point(3, 13);
            this.labelImei.Name = "labelImei";
            this.labelImei.Size = new System.Drawing.Size(31, 16);
            this.labelImei.TabIndex = 0;
            this.labelImei.Text = "IMEI";
            // 
            // textBoxImei
            // 
            this.textBoxImei.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxImei.Location = new System.Drawing.Point(6, 31);
            this.textBoxImei.Name = "textBoxImei";
            this.textBoxImei.Size = new System.Drawing.Size(189, 25);
            this.textBoxImei.TabIndex = 1;
            // 
            // buttonRemoverCelular
            // 
            this.buttonRemoverCelular.AccessibleName = "ESCONDER";
            this.buttonRemoverCelular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonRemoverCelular.BackgroundImageLayout = ImageLayout.None;
            this.buttonRemoverCelular.FlatAppearance.BorderSize = 0;
            this.buttonRemoverCelular.FlatStyle = FlatStyle.Flat;
            this.buttonRemoverCelular.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonRemoverCelular.ForeColor = System.Drawing.Color.White;
            this.buttonRemoverCelular.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonRemoverCelular.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRemoverCelular.Location = new System.Drawing.Point(6, 197);
            this.buttonRemoverCelular.Margin = new Padding(3, 7, 3, 5);
            this.buttonRemoverCelular.Name = "buttonRemoverCelular";
            this.buttonRemoverCelular.Padding = new Padding(5);
            this.buttonRemoverCelular.Size = new System.Drawing.Size(103, 33);
            this.buttonRemoverCelular.TabIndex = 14;
            this.buttonRemoverCelular.Text = "Remover";
            this.buttonRemoverCelular.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRemoverCelular.UseVisualStyleBackColor = false;
            this.buttonRemoverCelular.Visible = false;
            this.buttonRemoverCelular.Click += new System.EventHandler(this.buttonRemoverCelular_Click);
            // 
            // buttonAdicionarCelular
            // 
            this.buttonAdicionarCelular.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonAdicionarCelular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAdicionarCelular.BackgroundImageLayout = ImageLayout.None;
            this.buttonAdicionarCelular.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarCelular.FlatStyle = FlatStyle.Flat;
            this.buttonAdicionarCelular.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonAdicionarCelular.ForeColor = System.Drawing.Color.White;
            this.buttonAdicionarCelular.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAdicionarCelular.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAdicionarCelular.Location = new System.Drawing.Point(340, 197);
            this.buttonAdicionarCelular.Margin = new Padding(3, 7, 3, 5);
            this.buttonAdicionarCelular.Name = "buttonAdicionarCelular";
            this.buttonAdicionarCelular.Padding = new Padding(5);
            this.buttonAdicionarCelular.Size = new System.Drawing.Size(139, 33);
            this.buttonAdicionarCelular.TabIndex = 13;
            this.buttonAdicionarCelular.Text = "Salvar";
            this.buttonAdicionarCelular.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAdicionarCelular.UseVisualStyleBackColor = false;
            this.buttonAdicionarCelular.Click += new System.EventHandler(this.buttonAddCelular_click);
            // 
            // xtraTabPageEletronico
            // 
            this.xtraTabPageEletronico.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageEletronico.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageEletronico.Controls.Add(this.panelFormularioEletronico);
            this.xtraTabPageEletronico.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconAparelhoGrid;
            this.xtraTabPageEletronico.Name = "xtraTabPageEletronico";
            this.xtraTabPageEletronico.Size = new System.Drawing.Size(492, 247);
            this.xtraTabPageEletronico.Text = " Eletrônico";
            // 
            // panelFormularioEletronico
            // 
            this.panelFormularioEletronico.Controls.Add(this.labelCorEletronico);
            this.panelFormularioEletronico.Controls.Add(this.textBoxCorEletronico);
            this.panelFormularioEletronico.Controls.Add(this.buttonSelecionarImagemRastreio); 
            this.panelFormularioEletronico.Controls.Add(this.buttonRemoveImagemEletronico);
            this.panelFormularioEletronico.Controls.Add(this.pictureBoxImagemEletronico);
            this.panelFormularioEletronico.Controls.Add(this.groupBoxObsEletronico);
            this.panelFormularioEletronico.Controls.Add(this.labelModeloEletronico);
            this.panelFormularioEletronico.Controls.Add(this.textBoxModeloEletronico);
            this.panelFormularioEletronico.Controls.Add(this.labelMarcaEletronico);
            this.panelFormularioEletronico.Controls.Add(this.textBoxMarcaEletronico);
            this.panelFormularioEletronico.Controls.Add(this.labelNumSerieEletronico);
            this.panelFormularioEletronico.Controls.Add(this.textBoxNumSerieEletronico);
            this.panelFormularioEletronico.Controls.Add(this.buttonRemoverEletronico);
            this.panelFormularioEletronico.Controls.Add(this.buttonAdicionarEletronico);
            this.panelFormularioEletronico.Dock = DockStyle.Fill;
            this.panelFormularioEletronico.Location = new System.Drawing.Point(0, 0);
            this.panelFormularioEletronico.Name = "panelFormularioEletronico";
            this.panelFormularioEletronico.Size = new System.Drawing.Size(492, 247);
            this.panelFormularioEletronico.TabIndex = 0;
            // 
            // labelCorEletronico
            // 
            this.labelCorEletronico.AutoSize = true;
            this.labelCorEletronico.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCorEletronico.Location = new System.Drawing.Point(248, 59);
            this.labelCorEletronico.Name = "labelCorEletronico";
            this.labelCorEletronico.Size = new System.Drawing.Size(26, 16);
            this.labelCorEletronico.TabIndex = 6;
            this.labelCorEletronico.Text = "Cor";
            // 
            // textBoxCorEletronico
            // 
            this.textBoxCorEletronico.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textBoxCorEletronico.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxCorEletronico.Location = new System.Drawing.Point(251, 77);
            this.textBoxCorEletronico.Name = "textBoxCorEletronico";
            this.textBoxCorEletronico.Size = new System.Drawing.Size(76, 25);
            this.textBoxCorEletronico.TabIndex = 7;
            // 
            // buttonRemoveImagemEletronico
            // 
            this.buttonRemoveImagemEletronico.AccessibleName = "ESCONDER";
            this.buttonRemoveImagemEletronico.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonRemoveImagemEletronico.BackColor = System.Drawing.Color.White;
            this.buttonRemoveImagemEletronico.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoveImagemEletronico.BackgroundImageLayout = ImageLayout.Center;
            this.buttonRemoveImagemEletronico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemoveImagemEletronico.FlatAppearance.BorderSize = 0;
            this.buttonRemoveImagemEletronico.FlatStyle = FlatStyle.Flat;
            this.buttonRemoveImagemEletronico.Location = new System.Drawing.Point(340, 166);
            this.buttonRemoveImagemEletronico.Name = "buttonRemoveImagemEletronico";
            this.buttonRemoveImagemEletronico.Size = new System.Drawing.Size(17, 17);
            this.buttonRemoveImagemEletronico.TabIndex = 10;
            this.buttonRemoveImagemEletronico.TabStop = false;
            this.buttonRemoveImagemEletronico.UseVisualStyleBackColor = false;
            this.buttonRemoveImagemEletronico.Visible = false;
            this.buttonRemoveImagemEletronico.Click += new System.EventHandler(this.buttonRemoverImagemEletronico_Click);
            // 
            // pictureBoxImagemEletronico
            // 
            this.pictureBoxImagemEletronico.AccessibleName = "PICTURE-PRODUTO";
            this.pictureBoxImagemEletronico.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pictureBoxImagemEletronico.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxImagemEletronico.Image = global::OBTETIX.Telas.Properties.Resources.ProdutoSemImagem;
            this.pictureBoxImagemEletronico.Location = new System.Drawing.Point(340, 31);
            this.pictureBoxImagemEletronico.Name = "pictureBoxImagemEletronico";
            this.pictureBoxImagemEletronico.Size = new System.Drawing.Size(139, 129);
            this.pictureBoxImagemEletronico.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxImagemEletronico.TabIndex = 45;
            this.pictureBoxImagemEletronico.TabStop = false;

            // 
            // groupBoxObsEletronico
            // 
            this.groupBoxObsEletronico.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBoxObsEletronico.Controls.Add(this.richTextBoxObsEletronico);
            this.groupBoxObsEletronico.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxObsEletronico.ForeColor = System.Drawing.Color.Black;
            this.groupBoxObsEletronico.Location = new System.Drawing.Point(6, 108);
            this.groupBoxObsEletronico.Name = "groupBoxObsEletronico";
            this.groupBoxObsEletronico.Size = new System.Drawing.Size(321, 79);
            this.groupBoxObsEletronico.TabIndex = 8;
            this.groupBoxObsEletronico.TabStop = false;
            this.groupBoxObsEletronico.Text = "Observações";
            // 
            // richTextBoxObsEletronico
            // 
            this.richTextBoxObsEletronico.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObsEletronico.Dock = DockStyle.Fill;
            this.richTextBoxObsEletronico.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.richTextBoxObsEletronico.Location = new System.Drawing.Point(3, 21);
            this.richTextBoxObsEletronico.MaxLength = 5000;
            this.richTextBoxObsEletronico.Name = "richTextBoxObsEletronico";
            this.richTextBoxObsEletronico.Size = new System.Drawing.Size(315, 55);
            this.richTextBoxObsEletronico.TabIndex = 0;
            this.richTextBoxObsEletronico.Text = "";
            // 
            // labelModeloEletronico
            // 
            this.labelModeloEletronico.AutoSize = true;
            this.labelModeloEletronico.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelModeloEletronico.Location = new System.Drawing.Point(3, 59);
            this.labelModeloEletronico.Name = "labelModeloEletronico";
            this.labelModeloEletronico.Size = new System.Drawing.Size(49, 16);
            this.labelModeloEletronico.TabIndex = 2;
            this.labelModeloEletronico.Text = "Modelo";
            // 
            // textBoxModeloEletronico
            // 
            this.textBoxModeloEletronico.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxModeloEletronico.Location = new System.Drawing.Point(6, 77);
            this.textBoxModeloEletronico.Name = "textBoxModeloEletronico";
            this.textBoxModeloEletronico.Size = new System.Drawing.Size(139, 25);
            this.textBoxModeloEletronico.TabIndex = 3;
            // 
            // labelMarcaEletronico
            // 
            this.labelMarcaEletronico.AutoSize = true;
            this.labelMarcaEletronico.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelMarcaEletronico.Location = new System.Drawing.Point(148, 59);
            this.labelMarcaEletronico.Name = "labelMarcaEletronico";
            this.labelMarcaEletronico.Size = new System.Drawing.Size(41, 16);
            this.labelMarcaEletronico.TabIndex = 4;
            this.labelMarcaEletronico.Text = "Marca";
            // 
            // textBoxMarcaEletronico
            // 
            this.textBoxMarcaEletronico.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxMarcaEletronico.Location = new System.Drawing.Point(151, 77);
            this.textBoxMarcaEletronico.Name = "textBoxMarcaEletronico";
            this.textBoxMarcaEletronico.Size = new System.Drawing.Size(94, 25);
            this.textBoxMarcaEletronico.TabIndex = 5;
            // 
            // labelNumSerieEletronico
            // 
            this.labelNumSerieEletronico.AutoSize = true;
            this.labelNumSerieEletronico.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelNumSerieEletronico.Location = new System.Drawing.Point(3, 13);
            this.labelNumSerieEletronico.Name = "labelNumSerieEletronico";
            this.labelNumSerieEletronico.Size = new System.Drawing.Size(95, 16);
            this.labelNumSerieEletronico.TabIndex = 0;
            this.labelNumSerieEletronico.Text = "Número de Série";
            // 
            // textBoxNumSerieEletronico
            // 
            this.textBoxNumSerieEletronico.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textBoxNumSerieEletronico.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxNumSerieEletronico.Location = new System.Drawing.Point(6, 31);
            this.textBoxNumSerieEletronico.Name = "textBoxNumSerieEletronico";
            this.textBoxNumSerieEletronico.Size = new System.Drawing.Size(321, 25);
            this.textBoxNumSerieEletronico.TabIndex = 1;
            // 
            // buttonRemoverEletronico
            // 
            this.buttonRemoverEletronico.AccessibleName = "ESCONDER";
            this.buttonRemoverEletronico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonRemoverEletronico.BackgroundImageLayout = ImageLayout.None;
            this.buttonRemoverEletronico.FlatAppearance.BorderSize = 0;
            this.buttonRemoverEletronico.FlatStyle = FlatStyle.Flat;
            this.buttonRemoverEletronico.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonRemoverEletronico.ForeColor = System.Drawing.Color.White;
            this.buttonRemoverEletronico.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonRemoverEletronico.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRemoverEletronico.Location = new System.Drawing.Point(6, 197);
            this.buttonRemoverEletronico.Margin = new Padding(3, 7, 3, 5);
            this.buttonRemoverEletronico.Name = "buttonRemoverEletronico";
            this.buttonRemoverEletronico.Padding = new Padding(5);
            this.buttonRemoverEletronico.Size = new System.Drawing.Size(103, 33);
            this.buttonRemoverEletronico.TabIndex = 12;
            this.buttonRemoverEletronico.Text = "Remover";
            this.buttonRemoverEletronico.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRemoverEletronico.UseVisualStyleBackColor = false;
            this.buttonRemoverEletronico.Visible = false;
            this.buttonRemoverEletronico.Click += new System.EventHandler(this.buttonRemoverEletronico_Click);
            // 
            // buttonAdicionarEletronico
            // 
            this.buttonAdicionarEletronico.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonAdicionarEletronico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAdicionarEletronico.BackgroundImageLayout = ImageLayout.None;
            this.buttonAdicionarEletronico.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarEletronico.FlatStyle = FlatStyle.Flat;
            this.buttonAdicionarEletronico.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonAdicionarEletronico.ForeColor = System.Drawing.Color.White;
            this.buttonAdicionarEletronico.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAdicionarEletronico.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAdicionarEletronico.Location = new System.Drawing.Point(340, 197);
            this.buttonAdicionarEletronico.Margin = new Padding(3, 7, 3, 5);
            this.buttonAdicionarEletronico.Name = "buttonAdicionarEletronico";
            this.buttonAdicionarEletronico.Padding = new Padding(5);
            this.buttonAdicionarEletronico.Size = new System.Drawing.Size(139, 33);
            this.buttonAdicionarEletronico.TabIndex = 11;
            this.buttonAdicionarEletronico.Text = "Salvar";
            this.buttonAdicionarEletronico.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAdicionarEletronico.UseVisualStyleBackColor = false;
            this.buttonAdicionarEletronico.Click += new System.EventHandler(this.buttonAddEletronico_click);
            // 
            // xtraTabPageGeral
            // 
            this.xtraTabPageGeral.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageGeral.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageGeral.Controls.Add(this.panelFormularioGeral);
            this.xtraTabPageGeral.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDependenteGrid;
            this.xtraTabPageGeral.Name = "xtraTabPageGeral";
            this.xtraTabPageGeral.Size = new System.Drawing.Size(492, 247);
            this.xtraTabPageGeral.Text = "Geral";
            // 
            // panelFormularioGeral
            // 
            this.panelFormularioGeral.Controls.Add(this.buttonSelecionarImagemGeral);
            this.panelFormularioGeral.Controls.Add(this.buttonRemoverImagemGeral);
            this.panelFormularioGeral.Controls.Add(this.pictureBoxImagemGeral);
            this.panelFormularioGeral.Controls.Add(this.groupBox2);
            this.panelFormularioGeral.Controls.Add(this.labelDescricaoGeral);
            this.panelFormularioGeral.Controls.Add(this.textBoxDescricaoGeral);
            this.panelFormularioGeral.Controls.Add(this.buttonRemoverCatGeral);
            this.panelFormularioGeral.Controls.Add(this.buttoAdicionarCaracNormal);
            this.panelFormularioGeral.Dock = DockStyle.Fill;
            this.panelFormularioGeral.Location = new System.Drawing.Point(0, 0);
            this.panelFormularioGeral.Name = "panelFormularioGeral";
            this.panelFormularioGeral.Size = new System.Drawing.Size(492, 247);
            this.panelFormularioGeral.TabIndex = 0;
            // 
            // buttonRemoverImagemGeral
            // 
            this.buttonRemoverImagemGeral.AccessibleName = "ESCONDER";
            this.buttonRemoverImagemGeral.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonRemoverImagemGeral.BackColor = System.Drawing.Color.White;
            this.buttonRemoverImagemGeral.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoverImagemGeral.BackgroundImageLayout = ImageLayout.Center;
            this.buttonRemoverImagemGeral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemoverImagemGeral.FlatAppearance.BorderSize = 0;
            this.buttonRemoverImagemGeral.FlatStyle = FlatStyle.Flat;
            this.buttonRemoverImagemGeral.Location = new System.Drawing.Point(340, 166);
            this.buttonRemoverImagemGeral.Name = "buttonRemoverImagemGeral";
            this.buttonRemoverImagemGeral.Size = new System.Drawing.Size(17, 17);
            this.buttonRemoverImagemGeral.TabIndex = 4;
            this.buttonRemoverImagemGeral.TabStop = false;
            this.buttonRemoverImagemGeral.UseVisualStyleBackColor = false;
            this.buttonRemoverImagemGeral.Visible = false;
            this.buttonRemoverImagemGeral.Click += new System.EventHandler(this.buttonRemoverImagemGeral_Click);
            // 
            // pictureBoxImagemGeral
            // 
            this.pictureBoxImagemGeral.AccessibleName = "PICTURE-PRODUTO";
            this.pictureBoxImagemGeral.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pictureBoxImagemGeral.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxImagemGeral.Image = global::OBTETIX.Telas.Properties.Resources.ProdutoSemImagem;
            this.pictureBoxImagemGeral.Location = new System.Drawing.Point(340, 31);
            this.pictureBoxImagemGeral.Name = "pictureBoxImagemGeral";
            this.pictureBoxImagemGeral.Size = new System.Drawing.Size(139, 129);
            this.pictureBoxImagemGeral.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxImagemGeral.TabIndex = 45;
            this.pictureBoxImagemGeral.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.richTextBoxObsGeral);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(6, 62);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(327, 125);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Observações";
            // 
            // richTextBoxObsGeral
            // 
            this.richTextBoxObsGeral.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObsGeral.Dock = DockStyle.Fill;
            this.richTextBoxObsGeral.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.richTextBoxObsGeral.Location = new System.Drawing.Point(3, 21);
            this.richTextBoxObsGeral.MaxLength = 5000;
            this.richTextBoxObsGeral.Name = "richTextBoxObsGeral";
            this.richTextBoxObsGeral.Size = new System.Drawing.Size(321, 101);
            this.richTextBoxObsGeral.TabIndex = 0;
            this.richTextBoxObsGeral.Text = "";
            // 
            // labelDescricaoGeral
            // 
            this.labelDescricaoGeral.AutoSize = true;
            this.labelDescricaoGeral.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelDescricaoGeral.Location = new System.Drawing.Point(3, 13);
            this.labelDescricaoGeral.Name = "labelDescricaoGeral";
            this.labelDescricaoGeral.Size = new System.Drawing.Size(59, 16);
            this.labelDescricaoGeral.TabIndex = 0;
            this.labelDescricaoGeral.Text = "Descrição";
            // 
            // textBoxDescricaoGeral
            // 
            this.textBoxDescricaoGeral.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textBoxDescricaoGeral.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxDescricaoGeral.Location = new System.Drawing.Point(6, 31);
            this.textBoxDescricaoGeral.Name = "textBoxDescricaoGeral";
            this.textBoxDescricaoGeral.Size = new System.Drawing.Size(328, 25);
            this.textBoxDescricaoGeral.TabIndex = 1;
            // 
            // buttonRemoverCatGeral
            // 
            this.buttonRemoverCatGeral.AccessibleName = "ESCONDER";
            this.buttonRemoverCatGeral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonRemoverCatGeral.BackgroundImageLayout = ImageLayout.None;
            this.buttonRemoverCatGeral.FlatAppearance.BorderSize = 0;
            this.buttonRemoverCatGeral.FlatStyle = FlatStyle.Flat;
            this.buttonRemoverCatGeral.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonRemoverCatGeral.ForeColor = System.Drawing.Color.White;
            this.buttonRemoverCatGeral.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonRemoverCatGeral.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRemoverCatGeral.Location = new System.Drawing.Point(7, 197);
            this.buttonRemoverCatGeral.Margin = new Padding(3, 7, 3, 5);
            this.buttonRemoverCatGeral.Name = "buttonRemoverCatGeral";
            this.buttonRemoverCatGeral.Padding = new Padding(5);
            this.buttonRemoverCatGeral.Size = new System.Drawing.Size(103, 33);
            this.buttonRemoverCatGeral.TabIndex = 6;
            this.buttonRemoverCatGeral.Text = "Remover";
            this.buttonRemoverCatGeral.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRemoverCatGeral.UseVisualStyleBackColor = false;
            this.buttonRemoverCatGeral.Visible = false;
            this.buttonRemoverCatGeral.Click += new System.EventHandler(this.buttonRemoverCatGeral_Click);
            // 
            // buttoAdicionarCaracNormal
            // 
            this.buttoAdicionarCaracNormal.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttoAdicionarCaracNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttoAdicionarCaracNormal.BackgroundImageLayout = ImageLayout.None;
            this.buttoAdicionarCaracNormal.FlatAppearance.BorderSize = 0;
            this.buttoAdicionarCaracNormal.FlatStyle = FlatStyle.Flat;
            this.buttoAdicionarCaracNormal.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttoAdicionarCaracNormal.ForeColor = System.Drawing.Color.White;
            this.buttoAdicionarCaracNormal.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttoAdicionarCaracNormal.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttoAdicionarCaracNormal.Location = new System.Drawing.Point(340, 197);
            this.buttoAdicionarCaracNormal.Margin = new Padding(3, 7, 3, 5);
            this.buttoAdicionarCaracNormal.Name = "buttoAdicionarCaracNormal";
            this.buttoAdicionarCaracNormal.Padding = new Padding(5);
            this.buttoAdicionarCaracNormal.Size = new System.Drawing.Size(139, 33);
            this.buttoAdicionarCaracNormal.TabIndex = 5;
            this.buttoAdicionarCaracNormal.Text = "Salvar";
            this.buttoAdicionarCaracNormal.TextAlign = ContentAlignment.MiddleRight;
            this.buttoAdicionarCaracNormal.UseVisualStyleBackColor = false;
            this.buttoAdicionarCaracNormal.Click += new System.EventHandler(this.buttoAdicionarCaracNormal_Click);
            // 
            // labelSelecionarCaracteristicas
            // 
            this.labelSelecionarCaracteristicas.Dock = DockStyle.Fill;
            this.labelSelecionarCaracteristicas.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelSelecionarCaracteristicas.ForeColor = System.Drawing.Color.Gray;
            this.labelSelecionarCaracteristicas.Location = new System.Drawing.Point(0, 0);
            this.labelSelecionarCaracteristicas.Name = "labelSelecionarCaracteristicas";
            this.labelSelecionarCaracteristicas.Size = new System.Drawing.Size(496, 278);
            this.labelSelecionarCaracteristicas.TabIndex = 3;
            this.labelSelecionarCaracteristicas.Text = "Selecione um cliente";
            this.labelSelecionarCaracteristicas.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // xtraTabPageCaracteristicaSelecionadas
            // 
            this.xtraTabPageCaracteristicaSelecionadas.Controls.Add(this.panelCaracteristicaSelecionada);
            this.xtraTabPageCaracteristicaSelecionadas.Name = "xtraTabPageCaracteristicaSelecionadas";
            this.xtraTabPageCaracteristicaSelecionadas.Size = new System.Drawing.Size(502, 309);
            this.xtraTabPageCaracteristicaSelecionadas.Text = "xtraTabPage2";
            // 
            // panelCaracteristicaSelecionada
            // 
            this.panelCaracteristicaSelecionada.Controls.Add(this.labelTipoCaracteristicaSelecionada);
            this.panelCaracteristicaSelecionada.Controls.Add(this.pictureBoxImagemCaracteristicaSelecionada);
            this.panelCaracteristicaSelecionada.Controls.Add(this.labelCaracteristicaSelecionada);
            this.panelCaracteristicaSelecionada.Controls.Add(this.buttonEditarCaracteristicas);
            this.panelCaracteristicaSelecionada.Dock = DockStyle.Fill;
            this.panelCaracteristicaSelecionada.Location = new System.Drawing.Point(0, 0);
            this.panelCaracteristicaSelecionada.Name = "panelCaracteristicaSelecionada";
            this.panelCaracteristicaSelecionada.Size = new System.Drawing.Size(502, 309);
            this.panelCaracteristicaSelecionada.TabIndex = 6;

            // 
            // pictureBoxImagemCaracteristicaSelecionada
            // 
            this.pictureBoxImagemCaracteristicaSelecionada.AccessibleName = "PICTURE-PRODUTO";
            this.pictureBoxImagemCaracteristicaSelecionada.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pictureBoxImagemCaracteristicaSelecionada.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxImagemCaracteristicaSelecionada.Image = global::OBTETIX.Telas.Properties.Resources.ProdutoSemImagem;
            this.pictureBoxImagemCaracteristicaSelecionada.Location = new System.Drawing.Point(271, 47);
            this.pictureBoxImagemCaracteristicaSelecionada.Name = "pictureBoxImagemCaracteristicaSelecionada";
            this.pictureBoxImagemCaracteristicaSelecionada.Size = new System.Drawing.Size(223, 190);
            this.pictureBoxImagemCaracteristicaSelecionada.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxImagemCaracteristicaSelecionada.TabIndex = 46;
            this.pictureBoxImagemCaracteristicaSelecionada.TabStop = false;
            // 
            // pictureBoxFotoCliente
            // 
            this.pictureBoxFotoCliente.AccessibleName = "PICTURE-PESSOA";
            this.pictureBoxFotoCliente.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pictureBoxFotoCliente.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxFotoCliente.Image = global::OBTETIX.Telas.Properties.Resources.IconFotoSemFoto;
            this.pictureBoxFotoCliente.Location = new System.Drawing.Point(402, 12);
            this.pictureBoxFotoCliente.Name = "pictureBoxFotoCliente";
            this.pictureBoxFotoCliente.Size = new System.Drawing.Size(91, 110);
            this.pictureBoxFotoCliente.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxFotoCliente.TabIndex = 31;
            this.pictureBoxFotoCliente.TabStop = false;
            // 
            // textBoxCliente
            // 
            this.textBoxCliente.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.textBoxCliente.Enabled = false;
            this.textBoxCliente.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCliente.Location = new System.Drawing.Point(8, 24);
            this.textBoxCliente.Name = "textBoxCliente";
            this.textBoxCliente.Size = new System.Drawing.Size(331, 29);
            this.textBoxCliente.TabIndex = 1;
            // 
            // LabelSubGrupo
            // 
            this.LabelSubGrupo.AutoSize = true;
            this.LabelSubGrupo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelSubGrupo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelSubGrupo.Location = new System.Drawing.Point(5, 6);
            this.LabelSubGrupo.Name = "LabelSubGrupo";
            this.LabelSubGrupo.Size = new System.Drawing.Size(47, 17);
            this.LabelSubGrupo.TabIndex = 0;
            this.LabelSubGrupo.Text = "Cliente";

            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelTableServicos);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 451);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 184);
            this.panel1.TabIndex = 20;
            // 
            // panelTableServicos
            // 
            this.panelTableServicos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTableServicos.Controls.Add(this.tableLayoutPanelListaServico);
            this.panelTableServicos.Dock = DockStyle.Fill;
            this.panelTableServicos.Location = new System.Drawing.Point(0, 0);
            this.panelTableServicos.Name = "panelTableServicos";
            this.panelTableServicos.Size = new System.Drawing.Size(498, 184);
            this.panelTableServicos.TabIndex = 1;
            // 
            // tableLayoutPanelListaServico
            // 
            this.tableLayoutPanelListaServico.ColumnCount = 1;
            this.tableLayoutPanelListaServico.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelListaServico.Controls.Add(this.panelCabGridProdutos, 0, 0);
            this.tableLayoutPanelListaServico.Controls.Add(this.panelGridServicos, 0, 1);
            this.tableLayoutPanelListaServico.Controls.Add(this.panelTotalServico, 0, 2);
            this.tableLayoutPanelListaServico.Dock = DockStyle.Fill;
            this.tableLayoutPanelListaServico.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelListaServico.Name = "tableLayoutPanelListaServico";
            this.tableLayoutPanelListaServico.RowCount = 3;
            this.tableLayoutPanelListaServico.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelListaServico.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelListaServico.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelListaServico.Size = new System.Drawing.Size(496, 182);
            this.tableLayoutPanelListaServico.TabIndex = 6;
            // 
            // panelCabGridProdutos
            // 
            this.panelCabGridProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelCabGridProdutos.Controls.Add(this.buttonAddServico);
            this.panelCabGridProdutos.Controls.Add(this.label1);
            this.panelCabGridProdutos.Controls.Add(this.pictureBoxServicos);
            this.panelCabGridProdutos.Dock = DockStyle.Fill;
            this.panelCabGridProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelCabGridProdutos.Margin = new Padding(0);
            this.panelCabGridProdutos.Name = "panelCabGridProdutos";
            this.panelCabGridProdutos.Padding = new Padding(3);
            this.panelCabGridProdutos.Size = new System.Drawing.Size(496, 30);
            this.panelCabGridProdutos.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(28, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serviços";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxServicos
            // 
            this.pictureBoxServicos.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconServico;
            this.pictureBoxServicos.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBoxServicos.Dock = DockStyle.Left;
            this.pictureBoxServicos.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxServicos.Name = "pictureBoxServicos";
            this.pictureBoxServicos.Size = new System.Drawing.Size(25, 24);
            this.pictureBoxServicos.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxServicos.TabIndex = 12;
            this.pictureBoxServicos.TabStop = false;
            // 
            // panelGridServicos
            // 
            this.panelGridServicos.Controls.Add(this.gridControlServicos);
            this.panelGridServicos.Controls.Add(this.labelNenhumServico);
            this.panelGridServicos.Dock = DockStyle.Fill;
            this.panelGridServicos.Location = new System.Drawing.Point(3, 33);
            this.panelGridServicos.Name = "panelGridServicos";
            this.panelGridServicos.Size = new System.Drawing.Size(490, 116);
            this.panelGridServicos.TabIndex = 0;
            // 
            // gridControlServicos
            // 
            this.gridControlServicos.Dock = DockStyle.Fill;
            this.gridControlServicos.Location = new System.Drawing.Point(0, 0);
            this.gridControlServicos.MainView = this.gridViewServicos;
            this.gridControlServicos.Name = "gridControlServicos";
            this.gridControlServicos.Size = new System.Drawing.Size(490, 116);
            this.gridControlServicos.TabIndex = 0;
            this.gridControlServicos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewServicos});
            this.gridControlServicos.Visible = false;
            this.gridControlServicos.DataSourceChanged += new System.EventHandler(this.GridsDatasourceChanged);
            // 
            // gridViewServicos
            // 
            this.gridViewServicos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewServicos.Appearance.Row.Options.UseFont = true;
            this.gridViewServicos.GridControl = this.gridControlServicos;
            this.gridViewServicos.Name = "gridViewServicos";
            this.gridViewServicos.OptionsFilter.AllowFilterEditor = false;
            this.gridViewServicos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewServicos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewServicos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewServicos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewServicos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewServicos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewServicos.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewServicos.OptionsMenu.ShowSplitItem = false;
            this.gridViewServicos.OptionsView.ShowGroupPanel = false;
            this.gridViewServicos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewServicos_RowClick);
            this.gridViewServicos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridViewServicos_CellValueChanging);
            // 
            // labelNenhumServico
            // 
            this.labelNenhumServico.Dock = DockStyle.Fill;
            this.labelNenhumServico.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNenhumServico.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumServico.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumServico.Name = "labelNenhumServico";
            this.labelNenhumServico.Size = new System.Drawing.Size(490, 116);
            this.labelNenhumServico.TabIndex = 2;
            this.labelNenhumServico.Text = "Nenhum serviço";
            this.labelNenhumServico.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelTotalServico
            // 
            this.panelTotalServico.Controls.Add(this.labelTotalServico);
            this.panelTotalServico.Dock = DockStyle.Fill;
            this.panelTotalServico.Location = new System.Drawing.Point(3, 155);
            this.panelTotalServico.Name = "panelTotalServico";
            this.panelTotalServico.Size = new System.Drawing.Size(490, 24);
            this.panelTotalServico.TabIndex = 2;
            // 
            // labelTotalServico
            // 
            this.labelTotalServico.Dock = DockStyle.Fill;
            this.labelTotalServico.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelTotalServico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelTotalServico.Location = new System.Drawing.Point(0, 0);
            this.labelTotalServico.Name = "labelTotalServico";
            this.labelTotalServico.Size = new System.Drawing.Size(490, 24);
            this.labelTotalServico.TabIndex = 0;
            this.labelTotalServico.Text = "R$0,00";
            this.labelTotalServico.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
            // 
            // FormOrdemDeServico
            // 
            this.AccessibleName = "ORDEM-SERVICO-EDITAR";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 718);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormOrdemDeServico";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ordem de Serviço";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOrdemDeServico_FormClosing);
            this.Load += new System.EventHandler(this.TelaOrdemDeServico_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TelaOrdemDeServico_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSinais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelTableProdutos.ResumeLayout(false);
            this.tableLayoutPanelListaProdutos.ResumeLayout(false);
            this.panelCabProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCabProduto)).EndInit();
            this.panelGridProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelTotalProduto.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelTotaisDaOS.ResumeLayout(false);
            this.tableLayoutPanelTotalNumero.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxTotal.ResumeLayout(false);
            this.panelSobTotais.ResumeLayout(false);
            this.tableLayoutPanelObs.ResumeLayout(false);
            this.groupBoxDataPrevisao.ResumeLayout(false);
            this.groupBoxDataPrevisaoInicio.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBoxServicos.ResumeLayout(false);
            this.groupBoxProdutos.ResumeLayout(false);
            this.groupBoxInicio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).EndInit();
            this.groupBoxEntrega.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEntrega.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEntrega.Properties)).EndInit();
            this.panelOpcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControOpcoes)).EndInit();
            this.xtraTabControOpcoes.ResumeLayout(false);
            this.xtraTabPageObservacoes.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelCabObs.ResumeLayout(false);
            this.xtraTabPageSinal.ResumeLayout(false);
            this.panelNovoSinal.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.panelEnderecoCliente.ResumeLayout(false);
            this.panelEmailCliente.ResumeLayout(false);
            this.panelCaracteristicasClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCaracteristica)).EndInit();
            this.xtraTabControlCaracteristica.ResumeLayout(false);
            this.xtraTabPageCaracteristica.ResumeLayout(false);
            this.tableLayoutPanelCaracteristicas.ResumeLayout(false);
            this.panelCabCaracteristicas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCaracteristicasDoCliente)).EndInit();
            this.panelTabCaracteristicas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCaracteristicas)).EndInit();
            this.xtraTabControlCaracteristicas.ResumeLayout(false);
            this.xtraTabPageCaracteristicas.ResumeLayout(false);
            this.xtraTabPageVeiculo.ResumeLayout(false);
            this.panelFormularioVeiculo.ResumeLayout(false);
            this.panelFormularioVeiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemVeiculo)).EndInit();
            this.groupBoxObsVeiculo.ResumeLayout(false);
            this.xtraTabPagePet.ResumeLayout(false);
            this.panelFormularioPet.ResumeLayout(false);
            this.panelFormularioPet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemPet)).EndInit();
            this.groupBoxPet.ResumeLayout(false);
            this.xtraTabPageCelular.ResumeLayout(false);
            this.panelFormularoCelular.ResumeLayout(false);
            this.panelFormularoCelular.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemCelular)).EndInit();
            this.groupBoxObsCelular.ResumeLayout(false);
            this.xtraTabPageEletronico.ResumeLayout(false);
            this.panelFormularioEletronico.ResumeLayout(false);
            this.panelFormularioEletronico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemEletronico)).EndInit();
            this.groupBoxObsEletronico.ResumeLayout(false);
            this.xtraTabPageGeral.ResumeLayout(false);
            this.panelFormularioGeral.ResumeLayout(false);
            this.panelFormularioGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemGeral)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.xtraTabPageCaracteristicaSelecionadas.ResumeLayout(false);
            this.panelCaracteristicaSelecionada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagemCaracteristicaSelecionada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFotoCliente)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelTableServicos.ResumeLayout(false);
            this.tableLayoutPanelListaServico.ResumeLayout(false);
            this.panelCabGridProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxServicos)).EndInit();
            this.panelGridServicos.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.gridControlServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServicos)).EndInit();
            this.panelTotalServico.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();

            this.ResumeLayout(false);

        }
    }
}
