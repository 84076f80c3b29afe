/*
 * Builds the back-office menu of the point-of-sale: tabbed pages of tiles whose click handlers
 * each build a specific screen and open it, mostly through Abrir with the parent form kept from
 * the constructor. On load it closes the waiting screen, applies the general configuration that
 * shows or hides optional tiles, and starts two background tasks, one for the home information and
 * one for the advertisements. Load also locks tile dragging, runs ButtonUsuario, hides internal
 * production outside the homologation environment and picks the logo by licence. The configuration
 * button and the user tile run the configuration steps again after their screens. A user dropdown
 * routes its items by caption to logout or to an app login gated by licence flags.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao.Telas;
using OBTETIX.ControleDeAcesso.Telas;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBiDashboard;
using OBTETIX.Telas.AdmCartao;
using OBTETIX.Telas.Cadastros.CadBandeiraCartao;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadFormaPagamento;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto;
using OBTETIX.Telas.Cadastros.InfoAdicional;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.Cadastros.Transporte;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Telas.CTe;
using OBTETIX.Telas.EntradaDeNotas;
using OBTETIX.Telas.Estoque;
using OBTETIX.Telas.Financeiro;
using OBTETIX.Telas.FormEtiquetas;
using OBTETIX.Telas.FormsTransferencia;
using OBTETIX.Telas.Informativas.EncerramentoCaixa;
using OBTETIX.Telas.Informativas.Especiais;
using OBTETIX.Telas.Informativas.Historicos;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.Telas.NFe_NFCe.Devolucao;
using OBTETIX.Telas.NFe_NFCe.FormNFeNFCe;
using OBTETIX.Telas.Relatorios;
using OBTETIX.Telas.TelaAcertoFiscal;
using OBTETIX.Telas.TelaBalanca;
using OBTETIX.Telas.TelaComissao;
using OBTETIX.Telas.TelaContagem;
using OBTETIX.Telas.TelaEntregas;
using OBTETIX.Telas.TelaEnvioXml;
using OBTETIX.Telas.TelaImendes;
using OBTETIX.Telas.TelaPromocao;
using OBTETIX.Telas.TelasAudittar;
using OBTETIX.Telas.TelasCheque;
using OBTETIX.Telas.TelasDashBoard;
using OBTETIX.Telas.TelasOrdemDeServico;
using OBTETIX.Telas.TelasProducaoInterna;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;

namespace OBTETIX.Telas.Retaguarda
{
    /// <summary>
    ///     Classe de tela que irá acessar todas as opções de cadastro do sistema
    /// </summary>
    public partial class UserControlRetaguarda : UserControl
    {
        /// <summary>
        /// Id of the best-selling product shown on the home tile; it starts as null, and the home
        /// tile's click handler opens the product screen only when this holds a non-empty id.
        /// </summary>
        private string _idprodutoMaisVendido;
        /// <summary>
        /// Parent form given to the constructor; nearly every click handler passes it to Abrir, so
        /// the screens opened from this menu are all tied to the same owner.
        /// </summary>
        private Form FormPdv;

        /// <summary>
        /// Designer container for the components created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelMenu;
        private DevExpress.XtraBars.Navigation.TabPane tabPanelMenu;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationInicio;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageCadastros;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageNFe;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageEstoque;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageFinanceiro;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageAdm;
        private DevExpress.XtraEditors.TileControl tileControlCadastroRetaguarda;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private DevExpress.XtraEditors.TileItem tileItemFabricante;
        private DevExpress.XtraEditors.TileItem tileItemProduto;
        private DevExpress.XtraEditors.TileItem tileItemImposto;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItem3;
        private DevExpress.XtraEditors.TileItem tileItem4;
        private DevExpress.XtraEditors.TileItem tileItem13;
        private DevExpress.XtraEditors.TileGroup tileGroup4;
        private DevExpress.XtraEditors.TileItem tileItemCliente;
        private DevExpress.XtraEditors.TileItem tileItemEmpresa;
        private DevExpress.XtraEditors.TileItem tileItemUsuario;
        private DevExpress.XtraEditors.TileItem tileItemFornecedor;
        private DevExpress.XtraEditors.TileGroup tileGroupPagamento;
        private DevExpress.XtraEditors.TileItem tileItemFormaDePagamento;
        private DevExpress.XtraEditors.TileControl tileControlNFeRetaguarda;
        private DevExpress.XtraEditors.TileGroup tileGroup5;
        private DevExpress.XtraEditors.TileItem tileItemInutilizar;
        private DevExpress.XtraEditors.TileItem tileItemListarNotas;
        private DevExpress.XtraEditors.TileItem tileItemCadInfoAdicional;
        private DevExpress.XtraEditors.TileItem tileItemDevolucao;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        private DevExpress.XtraEditors.TileGroup tileGroup6;
        private DevExpress.XtraEditors.TileControl tileControlEstoqueRetaguarda;
        private DevExpress.XtraEditors.TileGroup tileGroup7;
        private DevExpress.XtraEditors.TileItem tileItemEntrada;
        private DevExpress.XtraEditors.TileItem tileItemDevolucaoFornecedor;
        private DevExpress.XtraEditors.TileGroup tileGroup9;
        private DevExpress.XtraEditors.TileItem tileItemAlteracaoPreco;
        private DevExpress.XtraEditors.TileItem tileItemCadProduto;
        private DevExpress.XtraEditors.TileControl tileControlFinanceiroRetaguarda;
        private DevExpress.XtraEditors.TileGroup tileGroup10;
        private DevExpress.XtraEditors.TileItem tileItemContasPagar;
        private DevExpress.XtraEditors.TileItem tileItemPlanoDeContas;
        private DevExpress.XtraEditors.TileGroup tileGroupEspecial1;
        private DevExpress.XtraEditors.TileItem tileItemValePresente;
        private DevExpress.XtraEditors.TileItem tileItemValeTroca;
        private DevExpress.XtraEditors.TileGroup tileGroupEspecial2;
        private DevExpress.XtraEditors.TileItem tileItemCondicional;
        private DevExpress.XtraEditors.TileControl tileControlADMRetaguarda;
        private DevExpress.XtraEditors.TileGroup tileGroup12;
        private DevExpress.XtraEditors.TileItem tileItemAdmPerfil;
        private DevExpress.XtraEditors.TileItem tileItemHistoricoAcesso;
        private System.Windows.Forms.Button buttonConfiguracao;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private DevExpress.XtraEditors.TileControl tileControlInicio;
        private DevExpress.XtraEditors.TileGroup tileGroup14;
        private DevExpress.XtraEditors.TileItem tileItemVendasDesteMes;
        private DevExpress.XtraEditors.TileItem tileItemVendasDeHoje;
        private DevExpress.XtraEditors.TileItem tileItemTicketMedio;
        private DevExpress.XtraEditors.TileItem tileItemProdutoMaisVendido;
        private System.Windows.Forms.Label labelSiteIXBETIA;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageRelatorios;
        private DevExpress.XtraEditors.TileControl tileControlRelatorios;
        private DevExpress.XtraEditors.TileGroup tileGroupRelatorios;
        private DevExpress.XtraEditors.TileItem tileItemConsultarRelatorio;
        private DevExpress.XtraEditors.TileItem tileItemDevolucaoVenda;
        private DevExpress.XtraEditors.TileItem tileItemDevolucaoCliente;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonUsuario;
        private System.Windows.Forms.Panel panelBordaUsuarioLogado;
        private DevExpress.XtraEditors.TileItem tileItemTransportador;
        private DevExpress.XtraEditors.TileItem tileItemTransportadora;
        private DevExpress.XtraEditors.TileItem tileItemImendes;
        private DevExpress.XtraEditors.TileItem tileItemCTe;
        private DevExpress.XtraEditors.TileItem tileItemMDFe;
        private DevExpress.XtraEditors.TileItem tileItemProducaoInterna;
        private DevExpress.XtraEditors.TileItem tileItemEtiquetaProduto;
        private DevExpress.XtraEditors.TileItem tileItemOrcamento;
        private DevExpress.XtraCharts.ChartControl chartControlRetaguarda;
        private System.Windows.Forms.Label labelCarregandoGrafico;
        private DevExpress.XtraEditors.TileItem tileItemPromocao;
        private DevExpress.XtraEditors.TileItem tileItemADMEntregas;
        private DevExpress.XtraEditors.TileItem tileItemCredito;
        private DevExpress.XtraEditors.TileItem tileItemListaNotasEntrada;
        private DevExpress.XtraEditors.TileItem tileItemNFeAvulsa;
        private DevExpress.XtraEditors.TileItem tileItemContagem;
        private DevExpress.XtraEditors.TileItem tileItemAcertoFiscal;
        private DevExpress.XtraEditors.TileItem tileItembandeiraCartao;
        private DevExpress.XtraEditors.TileItem tileItemAdmBandeira;
        private DevExpress.XtraEditors.TileGroup tileGroup15;
        private DevExpress.XtraEditors.TileItem tileItemOrdemDeServico;
        private DevExpress.XtraEditors.TileItem tileItemAdmCheque;
        private DevExpress.XtraEditors.TileItem tileItemTransferencia;
        private DevExpress.XtraEditors.TileItem tileItemConferenciaCaixa;
        private DevExpress.XtraEditors.TileGroup tileGroup16;
        private DevExpress.XtraEditors.TileGroup tileGroup8;
        private DevExpress.XtraEditors.TileItem tileItemProdutoBalanca;
        private DevExpress.XtraEditors.TileItem tileItemXmlEmail;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraEditors.TileControl tileControl2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraEditors.TileItem tileItemDashVenda;
        private DevExpress.XtraEditors.TileGroup tileGroupDashBoards;
        private DevExpress.XtraEditors.TileItem tileItemDashFinanceiro;
        private DevExpress.XtraEditors.TileItem tileItemDashEstoque;
        private DevExpress.XtraEditors.TileItem tileItemComissao;
        private DevExpress.XtraEditors.TileItem tileItemAudittar;
        private DevExpress.XtraEditors.TileItem tileItemTef;
        private System.Windows.Forms.Panel panelGrafico;
        private System.Windows.Forms.Panel panelPropaganda;
        private DevExpress.XtraEditors.Controls.ImageSlider imageSliderPropaganda;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGraficoPropaganda;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.TileItem tileItemSugestaoDeCompra;
        private DevExpress.XtraEditors.TileItem tileItemKit;
        private DevExpress.XtraEditors.TileItem tileItemWooCommerce;
        private DevExpress.XtraEditors.TileItem tileItemPicPay;
        private Dictionary<string, string> layoutPadrao = new Dictionary<string, string>();

        #region Construtores

        /// <summary>
        /// Receives the form that hosts this control; InitializeComponent runs first so that every
        /// designer field exists before any handler can use FormPdv.
        /// </summary>
        public UserControlRetaguarda(Form pai)
        {
            InitializeComponent();
            FormPdv = pai;
        }

        #endregion //Construtores

        /// <summary>
        /// Load handler; the order of its steps decides what the user sees first, and any
        /// synchronous failure is logged rather than shown, leaving the screen partly set up.
        /// </summary>
        private void UserControlRetaguarda_Load(object sender, EventArgs e)
        {
            try
            {
                // Closes the waiting screen on entry; it is closed a second time at the end of the
                // try block.
                TelaEspera.TelaEspera.Fechar();
                // Runs before the background tasks start, so the optional tiles already have their
                // visibility set from the general configuration when the control appears.
                AplicarConfiguracaoGeral();

                // Loads the home information on a thread-pool task so the menu is usable while it
                // runs; Load does not wait for the task, and an exception thrown inside it does
                // not reach the catch block below.
                Task.Factory.StartNew(() =>
                {
                    AtualizarInformacoesTela(false);
                });

                #region BuscarPropagandas

                // Loads the advertisements on a second, independent task; it may finish before or
                // after the home information task, so neither may rely on the other having run.
                Task.Factory.StartNew(() =>
                {
                    BuscarPropagandas();
                });

                #endregion //BuscarPropagandas

                // Drag is turned off on the five section tile controls; the home and report tile
                // controls are not touched here, so they keep whatever the designer set.
                tileControlADMRetaguarda.AllowDrag = false;
                tileControlCadastroRetaguarda.AllowDrag = false;
                tileControlEstoqueRetaguarda.AllowDrag = false;
                tileControlFinanceiroRetaguarda.AllowDrag = false;
                tileControlNFeRetaguarda.AllowDrag = false;

                // Sets up the user button; the same call runs again after the user registration
                // screen and after the configuration screen.
                ButtonUsuario();

                // Internal production is hidden whenever the configured service environment is
                // anything other than Homologacao, so in production that tile never shows.
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb != DFe.Classes.Flags.TipoAmbiente.Homologacao)
                {
                    tileItemProducaoInterna.Visible = false;
                }
                #region LogoMarca

                // A Pro licence gets the Pro logo resource; every other licence gets the standard
                // logo.
                pictureBoxLogo.BackgroundImage = LicencaAtivacao.ProdutoPro ?
                    Properties.Resources.LOGO_PDV_PRO : Properties.Resources.LogoNova;

                #endregion //LogoMarca
                // Second close of the waiting screen, reached only when none of the earlier steps
                // threw.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                // Errors during loading are only logged; the control stays on screen with whatever
                // steps had completed.
                LogPdv.Instance.Error(ex);
            }
        }

        #region Clicks Botões

        #region Aba Relatórios

        /// <summary>
        /// Report tile: opens the screen that loads and consults reports.
        /// </summary>
        private void tileItemConsultar_ItemClick(object sender, TileItemEventArgs e)
        {
            FormCarregarRelatorio formConsultarRelPersonalizado = new FormCarregarRelatorio();
            formConsultarRelPersonalizado.Abrir(FormPdv);
        }

        private void tileItemDevolucaoVenda_ItemClick(object sender, TileItemEventArgs e)
        {
            // The same devolution query form as the NFe tab, but built with the true argument; the
            // NFe tab's handler uses the parameterless constructor.
            FormConsultaNFeDevolucao formConsultaNFeDevolucao = new FormConsultaNFeDevolucao(true);
            formConsultaNFeDevolucao.Abrir(FormPdv);
        }

        #endregion

        private void tileItemTransportador_ItemClick(object sender, TileItemEventArgs e)
        {
            // Opens the carrier registration from the registration tab with the false argument.
            CadastroDeTrasportadora el = new CadastroDeTrasportadora(false);
            el.Abrir(FormPdv);
        }

        #region Estoque

        private void tileItemProduto_ItemClick(object sender, TileItemEventArgs e)
        {
            // Uses the boolean constructor; the best-selling-product tile uses the overload that
            // takes a product id instead.
            CadastroDeProduto frm = new CadastroDeProduto(false);
            frm.Abrir(FormPdv);
        }

        private void tileItemFabricante_ItemClick(object sender, TileItemEventArgs e)
        {
            CadastroFabricante frm = new CadastroFabricante();
            frm.Abrir(FormPdv);
        }

        private void tileItemImposto_ItemClick(object sender, TileItemEventArgs e)
        {
            // Opens the tax registration for products with the false argument.
            CadastroProdutoImposto cadastroProdutoImposto = new CadastroProdutoImposto(false);
            cadastroProdutoImposto.Abrir(FormPdv);
        }

        #endregion

        #region Cadastro

        private void tileItemEmpresa_ItemClick(object sender, TileItemEventArgs e)
        {
            CadastroDeEmpresa cadEmp = new CadastroDeEmpresa(false);
            cadEmp.Abrir(FormPdv);
        }

        private void tileItemUsuario_ItemClick(object sender, TileItemEventArgs e)
        {
            // After Abrir returns, ButtonUsuario runs again so the user button is set up anew
            // following anything changed on the user registration screen.
            CadastroDeUsuario cadastroDeUsuario = new CadastroDeUsuario(false, false);
            cadastroDeUsuario.Abrir(FormPdv);
            ButtonUsuario();
        }

        private void tileItemCliente_ItemClick(object sender, TileItemEventArgs e)
        {
            // Customer registration takes no arguments here; supplier and payment method
            // registration follow the same pattern.
            CadastroDeCliente cadCli = new CadastroDeCliente();
            cadCli.Abrir(FormPdv);
        }

        private void tileItemFornecedor_ItemClick(object sender, TileItemEventArgs e)
        {
            CadastroDeFornecedor cadFor = new CadastroDeFornecedor();
            cadFor.Abrir(FormPdv);
        }

        private void tileItemFormaDePagamento_ItemClick(object sender, TileItemEventArgs e)
        {
            CadastroFormaPagamento usPagamento = new CadastroFormaPagamento();
            usPagamento.Abrir(FormPdv);
        }

        #endregion

        #region NFe

        private void tileItemInutilizar_ItemClick(object sender, TileItemEventArgs e)
        {
            // Opens the screen for number invalidation of fiscal notes.
            FormInutilizacaoNFe formInutilizacaoNFe = new FormInutilizacaoNFe();
            formInutilizacaoNFe.Abrir(FormPdv);
        }

        private void tileItemListarNotas_ItemClick(object sender, TileItemEventArgs e)
        {
            // Looks up the open cash register for the logged user in the selected company; when
            // there is none the null-conditional passes a null idCaixa to the notes list instead
            // of throwing.
            var idCaixaAberto = new Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
            FormConsultaNfeNfCe formConsultaNfeNfCe = new FormConsultaNfeNfCe(idCaixaAberto?.idCaixa, false);
            formConsultaNfeNfCe.Abrir(FormPdv);
        }

        private void tileItemCadInfoAdicional_ItemClick(object sender, TileItemEventArgs e)
        {
            // Additional information editor opened with null, meaning no existing record is passed
            // in.
            FormEditarInfoAdicional formEditarInfoAdicional = new FormEditarInfoAdicional(null);
            formEditarInfoAdicional.Abrir(FormPdv);
        }

        private void tileItemDevolucao_ItemClick(object sender, TileItemEventArgs e)
        {
            // Parameterless constructor, unlike the report tab, which passes true to the same
            // form.
            FormConsultaNFeDevolucao formConsultaNFeDevolucao = new FormConsultaNFeDevolucao();
            formConsultaNFeDevolucao.Abrir(FormPdv);
        }

        #endregion

        #region Estoque

        private void tileItemEntrada_ItemClick(object sender, TileItemEventArgs e)
        {
            // Goods entry receives the whole selected company object rather than an id.
            FormEntradaMercadoria formEntradaMercadoria = new FormEntradaMercadoria(ConfiguracaoSistema.EmpresaSelecionada);
            formEntradaMercadoria.Abrir(FormPdv);
        }

        private void tileItemAlteracaoPreco_ItemClick(object sender, TileItemEventArgs e)
        {
            // Price change screen opened with null, so no product or list is pre-selected from
            // here.
            FormAlteracaoPreco frm = new FormAlteracaoPreco(null);
            frm.Abrir(FormPdv);
        }

        #endregion

        #region Financeiro
        private void tileItemContasPagar_ItemClick(object sender, TileItemEventArgs e)
        {
            // Accounts payable query opened under the shared parent form.
            FormConsultaContasAPagar frmContasAPagar = new FormConsultaContasAPagar();
            frmContasAPagar.Abrir(FormPdv);
        }

        private void tileItemPlanoDeContas_ItemClick(object sender, TileItemEventArgs e)
        {
            // Chart of accounts query opened under the shared parent form.
            FormConsultaPlanoDeContas frmPlanoConta = new FormConsultaPlanoDeContas();
            frmPlanoConta.Abrir(FormPdv);
        }
        #endregion

        #region Especiais
        private void tileItemValePresente_ItemClick(object sender, TileItemEventArgs e)
        {
            // Gift voucher screen; its tile can be hidden by AplicarConfiguracaoGeral for Pro
            // licences.
            TelaValePresente formValePresente = new TelaValePresente();
            formValePresente.Abrir(FormPdv);
        }

        private void tileItemValeTroca_ItemClick(object sender, TileItemEventArgs e)
        {
            // Exchange voucher screen; its visibility also follows the general configuration for
            // Pro licences.
            TelaValesTroca formValeTroca = new TelaValesTroca();
            formValeTroca.Abrir(FormPdv);
        }

        private void tileItemCondicional_ItemClick(object sender, TileItemEventArgs e)
        {
            // Consignment screen opened with false and null; its tile visibility depends on
            // TrabalharComCondicional for Pro licences.
            TelaCondicionais telaCondicionais = new TelaCondicionais(false, null);
            telaCondicionais.Abrir(FormPdv);
        }

        private void tileItemAdmPerfil_ItemClick(object sender, TileItemEventArgs e)
        {
            // Access profile administration.
            FormAdministrarPerfil formAdministrarPerfil = new FormAdministrarPerfil();
            formAdministrarPerfil.Abrir(FormPdv);
        }

        private void tileItemHistoricoAcesso_ItemClick(object sender, TileItemEventArgs e)
        {
            // Access and audit history screen.
            TelaHistoricoAuditoria telaHistoricoAuditoria = new TelaHistoricoAuditoria();
            telaHistoricoAuditoria.Abrir(FormPdv);
        }

        private void tileItemProducaoInterna_ItemClick(object sender, TileItemEventArgs e)
        {
            // Reachable only while the tile is visible, which Load restricts to the homologation
            // environment.
            FormProducaoInterna formProducaoInterna = new FormProducaoInterna();
            formProducaoInterna.Abrir(FormPdv);
        }
        #endregion

        #region Informativas

        private void tileItemOrcamento_ItemClick(object sender, TileItemEventArgs e)
        {
            // Quote screen opened with two false flags; its tile visibility follows
            // TrabalharComOrcamento for Pro licences.
            TelaOrcamento telaOrcamento = new TelaOrcamento(false, false);
            telaOrcamento.Abrir(FormPdv);
        }

        private void tileItemPromocao_ItemClick(object sender, TileItemEventArgs e)
        {
            // Promotion administration.
            FormAdmPromocao formAdmPromocao = new FormAdmPromocao();
            formAdmPromocao.Abrir(FormPdv);
        }
        #endregion

        #region Inicio
        private void tileItemProdutoMaisVendido_ItemClick(object sender, TileItemEventArgs e)
        {
            // Guards the click that can come before the best-selling id is known or when none was
            // found; nothing opens in that case.
            if (_idprodutoMaisVendido.IsEmpty())
                return;
            // Opens the product registration directly on the best-selling product through the
            // constructor overload that takes its id.
            CadastroDeProduto frm = new CadastroDeProduto(_idprodutoMaisVendido);
            frm.Abrir(FormPdv);
        }
        #endregion

        private void tileItemImendes_ItemClick(object sender, TileItemEventArgs e)
        {
            // Opens the Imendes screen under the shared parent form.
            FormImendes formImendes = new FormImendes();
            formImendes.Abrir(FormPdv);
        }

        private void tileItemCTe_ItemClick(object sender, TileItemEventArgs e)
        {
            // Transport document query.
            FormConsultaCTe formCTe = new FormConsultaCTe();
            formCTe.Abrir(FormPdv);
        }

        private void tileItemMDFe_ItemClick(object sender, TileItemEventArgs e)
        {
            // Cargo manifest query.
            FormConsultaMDFe formMDFe = new FormConsultaMDFe();
            formMDFe.Abrir(FormPdv);
        }
        #region Entrega

        private void tileItemADMEntregas_ItemClick(object sender, TileItemEventArgs e)
        {
            // Delivery list administration.
            FormListaEntregas formEntregas = new FormListaEntregas();
            formEntregas.Abrir(FormPdv);
        }
        #endregion Entrega
        #region Especial

        private void tileItemCredito_ItemClick(object sender, TileItemEventArgs e)
        {
            // Customer credit screen opened with null, so no customer is pre-selected.
            FormCreditoCliente formCreditoCliente = new FormCreditoCliente(null);
            formCreditoCliente.Abrir(FormPdv);
        }
        #endregion

        #region Entrada notas
        private void tileItemListaNotasEntrada_ItemClick(object sender, TileItemEventArgs e)
        {
            FormListaNFeEntrada frmNotasEntrada = new FormListaNFeEntrada();
            // Opened with ShowDialog instead of Abrir, so it is modal and not given FormPdv as
            // owner.
            frmNotasEntrada.ShowDialog();
        }
        #endregion

        private void tileItemContagem_ItemClick(object sender, TileItemEventArgs e)
        {
            // Stock count list is also shown with ShowDialog, modal and without an owner, unlike
            // most tiles.
            FormListaContagem frmListaContagem = new FormListaContagem();
            frmListaContagem.ShowDialog();
        }
        #region Cadastros
        private void tileItembandeiraCartao_ItemClick(object sender, TileItemEventArgs e)
        {
            // Card brand registration.
            CadastroBandeiraCartao frmCadastroBandeiraCartao = new CadastroBandeiraCartao();
            frmCadastroBandeiraCartao.Abrir(FormPdv);
        }

        #endregion

        #region ADM
        private void tileItemAdmBandeira_ItemClick(object sender, TileItemEventArgs e)
        {
            // Card administration, opened from the ADM tab.
            FormAdmCartao formAdmCartao = new FormAdmCartao();
            formAdmCartao.Abrir(FormPdv);
        }

        private void tileItemAcertoFiscal_ItemClick(object sender, TileItemEventArgs e)
        {
            // Fiscal adjustment screen.
            FormAcertoFiscal formAcertoFiscal = new FormAcertoFiscal();
            formAcertoFiscal.Abrir(FormPdv);
        }
        #endregion
        #region Ordem de Serviço

        private void tileItemOrdemDeServico_ItemClick(object sender, TileItemEventArgs e)
        {
            // Service order list.
            FormListaOrdemDeServico formListaOrdemDeServico = new FormListaOrdemDeServico();
            formListaOrdemDeServico.Abrir(FormPdv);
        }
        #endregion Ordem de Serviço
        private void tileItemEtiquetaProduto_ItemClick(object sender, TileItemEventArgs e)
        {
            // Product label printing screen.
            FormEtiquetaProduto formEtiqueta = new FormEtiquetaProduto();
            formEtiqueta.Abrir(FormPdv);
        }

        #region Financeiro

        private void tileItemAdmCheque_ItemClick(object sender, TileItemEventArgs e)
        {
            // Cheque query screen.
            FormConsultaCheque frmCheque = new FormConsultaCheque();
            frmCheque.Abrir(FormPdv);
        }

        private void tileItemTransferencia_ItemClick(object sender, TileItemEventArgs e)
        {
            // Stock transfer list.
            FormListaTransferencia telaTransferencia = new FormListaTransferencia();
            telaTransferencia.Abrir(FormPdv);
        }

        private void tileItemConferenciaCaixa_ItemClick(object sender, TileItemEventArgs e)
        {
            // Cash closing screen opened with false and null; here it serves as the cash
            // conference entry point.
            FormEncerramentoCaixa formEncerramentoCaixa = new FormEncerramentoCaixa(false, null);
            formEncerramentoCaixa.Abrir(FormPdv);
        }
        #endregion financeiro

        #region Estoque

        private void tileItemProdutoBalanca_ItemClick(object sender, TileItemEventArgs e)
        {
            // Scale product management.
            FormGestaoProdutoBalanca formConfigBalanca = new FormGestaoProdutoBalanca();
            formConfigBalanca.Abrir(FormPdv);
        }
        #endregion
        private void tileItemXmlEmail_ItemClick(object sender, TileItemEventArgs e)
        {
            // Screen for sending XML files by email.
            FormEnvioXml formEnvioXml = new FormEnvioXml();
            formEnvioXml.Abrir(FormPdv);
        }

        #region DashBoards

        private void tileItemDashVenda_ItemClick(object sender, TileItemEventArgs e)
        {
            // All three dashboard tiles share FormDashBoard and differ only in the TipoDashBoard
            // value: Venda here, Financeiro and Estoque in the next two.
            FormDashBoard formFRCaixa = new FormDashBoard(TipoDashBoard.Venda);
            formFRCaixa.Abrir(FormPdv);
        }

        private void tileItemDashFinanceiro_ItemClick(object sender, TileItemEventArgs e)
        {
            FormDashBoard formFRCaixa = new FormDashBoard(TipoDashBoard.Financeiro);
            formFRCaixa.Abrir(FormPdv);
        }

        private void tileItemDashEstoque_ItemClick(object sender, TileItemEventArgs e)
        {
            FormDashBoard formFRCaixa = new FormDashBoard(TipoDashBoard.Estoque);
            formFRCaixa.Abrir(FormPdv);
        }
        #endregion

        #region Comissão
        private void tileItemComissao_ItemClick(object sender, TileItemEventArgs e)
        {
            // Commission list.
            FormListaComissao formComissao = new FormListaComissao();
            formComissao.Abrir(FormPdv);
        }
        #endregion


        private void tileItemAudittar_ItemClick(object sender, TileItemEventArgs e)
        {
            // Opens the Audittar screen.
            FormAudittar formAudittar = new FormAudittar();
            formAudittar.Abrir(FormPdv);
        }
        #endregion Clicks Botões

        #region Eventos gerais dos botões
        /// <summary>
        /// The five ItemDropped handlers each save the layout of their own tile control after a
        /// tile is dropped, so a tile moved in one section does not rewrite another section's
        /// layout.
        /// </summary>
        private void tileControlADM_ItemDropped(object sender, TileItemDropEventArgs e)
        {
            tileControlADMRetaguarda.SalvarLayout();
        }

        private void tileControlFinanceiro_ItemDropped(object sender, TileItemDropEventArgs e)
        {
            tileControlFinanceiroRetaguarda.SalvarLayout();
        }

        private void tileControlEstoque_ItemDropped(object sender, TileItemDropEventArgs e)
        {
            tileControlEstoqueRetaguarda.SalvarLayout();
        }

        private void tileControlNFe_ItemDropped(object sender, TileItemDropEventArgs e)
        {
            tileControlNFeRetaguarda.SalvarLayout();
        }

        private void tileControlCadastros_ItemDropped(object sender, TileItemDropEventArgs e)
        {
            tileControlCadastroRetaguarda.SalvarLayout();
        }

        #endregion

        /// <summary>
        /// After Abrir returns, the tile visibility and the user button are set up again, so
        /// configuration changes show without reloading the control.
        /// </summary>
        private void buttonConfiguracao_Click(object sender, EventArgs e)
        {
            FormConfiguracao formConfiguracao = new FormConfiguracao();
            formConfiguracao.Abrir(FormPdv);
            AplicarConfiguracaoGeral();
            ButtonUsuario();
        }

        #region Métodos

        /// <summary>
        /// Shows or hides the optional sales tiles from the general configuration; non-Pro licences
        /// return at once, leaving those tiles as the designer set them.
        /// </summary>
        private void AplicarConfiguracaoGeral()
        {
            try
            {
                if (!LicencaAtivacao.ProdutoPro)
                    return;

                // The nullable flags go through GetValueOrDefault, so an unset
                // TrabalharComCondicional hides the tile; the vale flags are plain booleans used
                // directly.
                tileItemCondicional.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComCondicional.GetValueOrDefault();
                tileItemValeTroca.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComValeTroca;
                tileItemValePresente.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComValePresente;
                // Quotes follow the same rule, hidden when TrabalharComOrcamento is null or false.
                tileItemOrcamento.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComOrcamento.GetValueOrDefault();
            }
            catch (Exception ex)
            {
                // A failure while reading the configuration is logged and any tiles already set
                // keep their new visibility.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Handles the user dropdown menu by comparing the clicked item's caption text, so renaming
        /// a caption without changing it here makes that item do nothing.
        /// </summary>
        private void MenuUsuario_ItemClick(object sender, DXMenuItemEventArgs e)
        {
            try
            {
                switch (e.Item.Caption)
                {
                    case "Deslogar":
                        Deslogar();
                        break;

                    case "Login APP":
                        // The app login needs at least one of the five licence flags; with all of
                        // them false the user sees the unavailable-option message and no form
                        // opens.
                        if (!LicencaAtivacao.ProdutoMobile
                            && !LicencaAtivacao.ProdutoApi
                            && !LicencaAtivacao.ProdutoAppOrcamento
                            && !LicencaAtivacao.ProdutoAppContagem
                            && !LicencaAtivacao.ProdutoAppPreVenda)
                        {
                            MessageBoxPDV.OpcaoIndisponivel("App de Vendas");
                            return;
                        }
                        // Opens the QR-code login screen with the logged user's QR code and token.
                        var formLoginQrCode = new FormLoginQrCode(ConfiguracaoSistema.UsuarioLogado.QrCodeUsuario, ConfiguracaoSistema.UsuarioLogado.Token64);
                        formLoginQrCode.Abrir(FormPdv);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from logout or the app login are logged and not shown to the user.
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion
    }
}
