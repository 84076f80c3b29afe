/*
 * Sets up the point-of-sale window: the fields hold the sale, service and selected-product state,
 * and the constructor prepares the form before it is shown. The constructor builds the designer
 * controls first, then loads the system configuration from file into a static shared by the whole
 * process. When a computer id is configured, it fetches the product registration if needed and
 * opens the real-time connection using the emitter data, which stays empty if no emitter is
 * configured. It then styles the buttons, resets the labels that show the last product and
 * attaches context menus to the logo and the computer id label. Last, it creates the form's own
 * database connection object and switches a static connection flag on.
 */
using DevExpress.Data.Extensions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Scrolling;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Utils;
using NFe.Utils.AD;
using NFe.Utils.NFe;
using OBTETIX.AcertoFiscal;
using OBTETIX.Apis;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Telas;
using OBTETIX.Telas.ModuloMDFe;
using OBTETIX.Telas.Retaguarda;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Button = System.Windows.Forms.Button;
using Control = System.Windows.Forms.Control;
using System.Runtime.Remoting.Contexts;
using System.Data.SqlClient;
using OBTETIX.Valida;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.ViewInfo;
using Microsoft.AspNet.SignalR.Client.Http;
using OBTETIX.Backup;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors.Drawing;
using Dapper;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors.TileControlLayouter;
using NFe.Classes.Servicos.ConsultaProtocolo;
using OBTETIX;
using System.Runtime.CompilerServices;
using NFe.Danfe.Base;
using OBTETIX.Gertec;
using System.Security.Policy;
using Timer = System.Windows.Forms.Timer;
using DevExpress.XtraLayout;
using System.Runtime.Versioning;
using NFe.Danfe.Base.NFCe;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        /// <summary>
        /// Starts as an empty sale object, so code reading it right after construction gets an
        /// instance rather than null.
        /// </summary>
        public OBTETIX.Model.ModelNoBD.VendaCompleta VendasCompleta = new OBTETIX.Model.ModelNoBD.VendaCompleta();

        public ServicoCompleto ServicoCompleto = new ServicoCompleto();

        public bool CarregandoBackup { get; set; }

        private Caixa caixa;

        public bool executandoBuscaProduto;

        public bool pedirQuantidade;

        public ProdutoSelecionado prodselecionado = new ProdutoSelecionado();

        public Conexao connFormPrincipal;

        private bool VendaOrcamentoCancelada { get; set; }

        /// <summary>
        /// Static, so every FormPdv instance in the process reads and writes the same running
        /// total.
        /// </summary>
        public static decimal _valorTotalDaVenda;

        public string Modulo;

        public VersaoSistema versaosistema = new VersaoSistema();

        /// <summary>
        /// Only forwards to the base form title. Being sealed, it cannot be overridden further, and
        /// the constructor sets it for the back-office module.
        /// </summary>
        public sealed override string Text { get => base.Text; set => base.Text = value; }

        /// <summary>
        /// Starts at the normal emission type, with nothing in the constructor changing it.
        /// </summary>
        private TipoEmissao bkptpEmis = TipoEmissao.teNormal;
        bool StatusFinalizandoVenda { get; set; } 


        #region Recursos Visuais
        public Font fontPadrao = new Font("Segoe WP", 12);
        public Font fonteValeTroca = new Font("Segoe WP", 12, FontStyle.Bold);
        public UserControlRetaguarda _frmRetaguarda;
        public UserControlModuloMDFe _frmModuloMDFe;
        #endregion

        /// <summary>
        /// Starts false, so printing is not suppressed unless other code sets it.
        /// </summary>
        bool naoImprimir = false;
        private List<ProdutoVenda> _listaDeProdutos;

        private RepositoryItemTextEdit textEditDescricao;

        #region Metodos auxiliares
        // Set by ValidarCertificado once the configured certificate is loaded; none is found before it looks.
        private bool CertificadoEncontrado = false;
        #endregion

        private DateTime _ultimaAtualizacao;
        private bool _produtoAlterado;
        public bool TesteAtivado;

        #region Controles
        private IContainer components;
        private TableLayoutPanel tableLayoutPanelPDV;
        private Panel panel3;
        private Panel panelMenu;
        private Panel PanelTotaisDaVenda;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel1;
        private TextBox textBoxProdutoIncluir;
        private Label LabelPedirQuantidadeF8;
        private Label labelAmbiente;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panelLabelHelp;
        private Label labelDataAbertura;
        private Label labelNumeroCaixa;
        private Label labelOperador;
        private Label LabelBuscarProdutoF2;
        private Panel panelBotoesMenu;
        private ToolTip toolTipPDV;
        private Button buttonPagamentoParcial;
        private Button ButtonMenu;
        private GridControl gridControlProdutosVenda;
        private GridView gridViewProdutosVenda;
        private Panel panelRodape;
        private Label LblVersionInfo;
        private Button ButtonListarVendas;
        private Button ButtonEncerrarCaixa;
        private Panel PanelLogoPDV;
        private PictureBox PictureLogoEmpresa;
        private Button BtnBuscarProduto;
        private Panel panelTextPesquisa;
        private Panel panel12;
        private Label labelClienteSelecionado;
        private Button buttonSelecionarCliente;
        private RadioButton radioButtonNFce;
        private RadioButton radioButtonNFe;
        private PictureBox pictureBox2;
        private PictureBox pictureBoxNFCe;
        private PictureBox pictureBoxNFe;
        private Button BtnRemoverClienteVenda;
        private TableLayoutPanel tableLayoutPanel5;
        private Panel panelInfoCaixa;
        private Panel PanelInfoVenda;
        private Button BtnConcluirVenda;
        private TableLayoutPanel tableLayoutPanelBotoes;
        private Panel PanelMenuSair;
        private PictureBox pictureBoxAviso;
        private Button BtnTrocarUsuario;
        private Label LabelValidadeCertificado;
        private Label LabelIdComputador;
        private Panel PanelGridPrincipal;
        private PictureBox pictureBoxSubGrid;
        private TableLayoutPanel TableLayoutPanelProdutos;
        private Panel panelGrid;
        private Panel PanelButtonsVenda;
        private Panel PanelProdutos;
        private Button ButtonSair;
        private Button ButtonSangriaSuprimento;
        private Button ButtonRecebimentoCrediario;
        public PictureBox ImagemFalhaNaConexao;
        private Button ButtonBuscarPreVenda;
        private TableLayoutPanel tableLayoutPanelTotais;
        private Panel panelQtdItens;
        private Label labelTotalItens;
        private Panel PanelUltimasInformacoes;
        private Panel panelInfoUltProd;
        private Label labelPrecoTotal;
        private Label labelQtdUltProd;
        private Label labelPrecoUnitario;
        private Label labelUnidadeProduto;
        private Panel panel10;
        private Label labelUltimoProduto;
        private Label labelDescricaoProduto;
        private Panel panelTotal;
        private Panel PanelLabelInfo;
        private Label labelVales;
        private Button buttonCondicional;
        private Panel panelPrincipal;
        private Label LabelInfoSuperior;
        private Label labelInfoInferior;
        private Button BtnCancelVenda;
        private TileGroup tileGroup1;
        private TileGroup tileGroup3;
        private TileGroup tileGroup4;
        private Button buttonAbrirMenuRapido;
        private Button buttonOrcamento;
        private Panel panelMenuRapido;
        private Panel panelImagemMenu;
        private PictureBox pictureBoxLogoMenu;
        private Button buttonFecharMenu;
        private TileControl tileControlMenuRapido;
        private TileGroup tileGroupMenuRapido;
        private TileItem tileItemValePresente;
        private TileItem tileItemRecarga;
        private TileItem tileItemOs;
        private TileItem tileItemOrcamentos;
        private Panel panelQtdIten;
        private Panel panelDesconto;
        private NumericUpDown textBoxDesconto;
        private Label label15;
        private Panel panelQuantidade;
        private NumericUpDown numericUpDownQtdIncluir;
        private Label label14;
        private Panel panelAlterarPreco;
        private NumericUpDown numericUpDownPrUnitario;
        private Label label1;
        private Button ButtonInserirProduto;
        private PictureBox pictureBoxCaminhaoEntrega;
        private TileItem tileItemADMEntregas;
        private ToolTip toolTipLabelCleinte;
        private TileItem tileItemBuscaPreco;
        private PictureBox pictureBoxGif;
        private ToolTipController toolTipControllerGrid;
        private Label labelVendedor;
        private Panel panelDadosOperador;
        private PictureBox pictureBox3;
        private Label label2;
        private Label labelImgVendedor;
        private ToolTipController toolTipControllerPDV;
        private Label labelLocalizacaoProduto;
        private Panel panelPropaganda;
        private TableLayoutPanel tableLayoutPanelSubGrid;
        private Panel panelImageGrid;
        private Label labelQtdItens;
        private Label labelDescTotalVenda;
        private LabelControl LabelTotalVenda;
        private Label label4;
        private Label label3;
        private Label labelConvenioSelecionado;
        private ImageSlider imageSliderPropaganda;
        private TileItem tileItemTroca;
        private TileItem tileItemWooCommerce;
        private Label labelAjuda;
        public PictureBox pictureBoxChat;
        public PictureBox pictureBoxWhatsapp;
        private Label labelAvisoNotasPendentesDeEnvio;
        #endregion

        /// <summary>
        /// The module name is stored uppercased for comparisons. For example, "retaguarda" becomes
        /// "RETAGUARDA" and matches the check below. The configuration, however, gets the value
        /// exactly as passed.
        /// </summary>
        public FormPdv(string modulo = "IXBETIA PDV")
        {

            // Must run first, because the lines below set text, visibility, styles and menus on
            // designer controls that do not exist until this call.
            InitializeComponent();


            Modulo = modulo.ToUpper();
            // Modulo is already uppercased, so this case-sensitive comparison matches the module
            // name in any input casing.
            if (Modulo.Equals("RETAGUARDA"))
            {
                Text = "RETAGUARDA IXBETIA PDV";
                // Turns the bundled back-office bitmap into a window icon through its native icon
                // handle.
                Icon iconR = Icon.FromHandle(new Bitmap(Comercio.Properties.Resources.IconRetaguarda).GetHicon());
                Icon = iconR;
            }

            // The loaded configuration replaces the static shared instance, so every later reader
            // in the process sees this file's values.
            OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes = CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo(null, false);
            // Receives the raw parameter, not the uppercased Modulo. Passing "retaguarda" stores
            // "retaguarda" here while Modulo holds "RETAGUARDA".
            OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes.ModuloAtual = modulo;

            // These default to empty strings, so without a configured emitter the connection below
            // still gets non-null identity values.
            string cnpj = string.Empty;
            string Emitente = string.Empty;
            string apelido = string.Empty;

            if (OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes != null && OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente != null)
            {
                cnpj = OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.CNPJ;
                Emitente = OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.xNome;
                apelido = OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.xFant;
            }

            // Without a computer id, the whole block is skipped: no real-time connection is made,
            // no ad reload handler is attached and the id label is not made visible here.
            var idComputador = ConfiguracaoSistema.idComputador;
            if (idComputador != null)
            {
                // The registration is fetched only while the static is still null, so later
                // constructions reuse the stored result.
                if (ConfiguracaoSistema.ObjetoPeltaLin == null)
                {
                    // Verifica se o produto está instalado ou não.
                    ConfiguracaoSistema.ObjetoPeltaLin = new OBTETIX.ValidaProduto.RegistroApirca(ConfiguracaoSistema.Programa).Get();
                }
                // The null-conditional chain passes null as the environment text when either the
                // configuration or its service settings are missing, instead of throwing. The
                // geoposition behaves the same way.
                ConexaoSignalr.ConexaoSignalrPdvCore = new ConexaoSignalrPdvCore(cnpj, idComputador, Application.ProductVersion, Emitente, apelido, OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes?.CfgServico?.tpAmb.ToString(), Environment.MachineName, OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes?.GeoPosicao, Modulo,null, Conexao.stringConexao);
                // Each time the event is raised, the handler reloads the advertisements shown on
                // this form.
                ConexaoSignalR.RecarregarPropagandas += delegate (object ee, EventArgs ss)
                {
                    BuscarPropagandas();
                };

                // The id label is filled and made visible only in this branch, so its text always
                // matches the id handed to the connection.
                LabelIdComputador.Text = idComputador;
                LabelIdComputador.Visible = true;
            }

            //Muda a cor do botão
            OBTETIX.Estilo.Estilo.BtnVerdeEscuro(ButtonRecebimentoCrediario);
            // Applies colour presets. Closing actions share one style, confirming the sale uses
            // the save style and partial payment uses the select style.
            OBTETIX.Estilo.Estilo.BtnRoxoEscuro(ButtonSangriaSuprimento);
            OBTETIX.Estilo.Estilo.BtnLaranjaClaro(ButtonEncerrarCaixa);
            OBTETIX.Estilo.Estilo.BtnLaranjaClaro(ButtonBuscarPreVenda);
            OBTETIX.Estilo.Estilo.BtnSalvar(BtnConcluirVenda);
            OBTETIX.Estilo.Estilo.BtnSelecionar(buttonPagamentoParcial);
            OBTETIX.Estilo.Estilo.BtnFechar(BtnCancelVenda);
            OBTETIX.Estilo.Estilo.BtnFechar(ButtonSair);


            // The caixa field is never assigned before this point, so at construction this label
            // always reads "Caixa Fechado".
            labelDescricaoProduto.Text = caixa == null ? "Caixa Fechado" : "Caixa Aberto";
            // Blanks the last-product panel so no product, price, unit or quantity appears before
            // the first item is added.
            labelUltimoProduto.Text = String.Empty;
            labelPrecoTotal.Text = String.Empty;
            labelUnidadeProduto.Text = String.Empty;
            labelPrecoUnitario.Text = String.Empty;
            labelUnidadeProduto.Text = string.Empty;
            labelQtdUltProd.Text = string.Empty;

            LblVersionInfo.Text = string.Format("v {0} {1}", Application.ProductVersion, LicencaAtivacao.ProdutoPro ? "Pro" : "");

            #region Cria Menu do Logotipo

            // The order in which items are added sets their indices: 0 changes the image, 1
            // restores the default and 2 saves the image, and the Popup handler relies on these
            // indices.
            var cmLogotipo = new ContextMenu();
            cmLogotipo.MenuItems.Add("Alterar Imagem", AlterarLogoEmpresa);
            cmLogotipo.MenuItems.Add("Restaurar imagem padrão", VoltarLogoEmpresa);
            cmLogotipo.MenuItems.Add("Salvar Imagem", SalvarImagemParaArquivo);
            // Runs every time the menu opens, so visibility follows the current configuration.
            // Restore and save appear only when a custom logo path is set, and a missing general
            // configuration also hides them. Changing the image is always offered.
            cmLogotipo.Popup += (ss, ee) =>
            {
                cmLogotipo.MenuItems[ 2].Visible = !string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoTelaPDV);
                cmLogotipo.MenuItems[ 1].Visible = !string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoTelaPDV);
            };
            PictureLogoEmpresa.ContextMenu = cmLogotipo;


            ((Control)tileControlMenuRapido).LostFocus += TileControlMenuRapido_LostFocus;

            // Gives the computer id label a right-click option to copy its code.
            var cmListBox = new ContextMenu();
            cmListBox.MenuItems.Add("Copiar código do computador", CopiarCodigoComputador);
            LabelIdComputador.ContextMenu = cmListBox;
            #endregion

            // Each form gets its own connection object, which stays separate from the static flag
            // set next.
            connFormPrincipal = new Conexao();

            // A static flag, so setting it here changes it for all code in the process that reads
            // Conexao.ServicoAPI, not just this form.
            Conexao.ServicoAPI = true;
        }






    }
}
