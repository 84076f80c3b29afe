using System.Collections.Generic;
using OBTETIX.Telas.Cadastros.CadBandeiraCartao;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadContaCorrente;
using OBTETIX.Telas.Cadastros.CadKit;
using OBTETIX.Telas.Cadastros.CadProduto;

namespace OBTETIX.Telas
{
    partial class FormMenu
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region componentes
        private System.Windows.Forms.ToolTip toolTipMenu;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Button BtnSairCadastros;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCadastros;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNFeNFCe;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button BtnSairSubGrupo;
        private System.Windows.Forms.Panel panelBtnSair;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnConfiguracao;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEstoque;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAdm;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFinanceiro;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRelatorio;
        private DevExpress.XtraEditors.TileControl tileControlRelatorios;
        private DevExpress.XtraEditors.TileGroup tileGroupRelatorios;
        private DevExpress.XtraEditors.TileItem tileItemConsultar;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileControl tileControlNFeMenu;
        private DevExpress.XtraEditors.TileGroup tileGroup5;
        private DevExpress.XtraEditors.TileItem tileItemInutilizar;
        private DevExpress.XtraEditors.TileItem tileItemListarNotas;
        private DevExpress.XtraEditors.TileItem tileItemDevolucao;
        private DevExpress.XtraEditors.TileItem tileItemCadInfoAdicional;
        private DevExpress.XtraEditors.TileControl tileControlEstoqueMenu;
        private DevExpress.XtraEditors.TileGroup tileGroup7;
        private DevExpress.XtraEditors.TileItem tileItemEntrada;
        private DevExpress.XtraEditors.TileItem tileItemDevolucaoFornecedor;
        private DevExpress.XtraEditors.TileItem tileItemAlteracaoPreco;
        private DevExpress.XtraEditors.TileItem tileItemCadProduto;
        private DevExpress.XtraEditors.TileControl tileControlFinanceiroMenu;
        private DevExpress.XtraEditors.TileGroup tileGroup10;
        private DevExpress.XtraEditors.TileItem tileItemContasPagar;
        private DevExpress.XtraEditors.TileItem tileItemPlanoDeContas;
        private DevExpress.XtraEditors.TileItem tileItemValePresente;
        private DevExpress.XtraEditors.TileItem tileItemCondicional;
        private DevExpress.XtraEditors.TileItem tileItemValeTroca;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup13;
        private DevExpress.XtraEditors.TileControl tileControlAdmMenu;
        private DevExpress.XtraEditors.TileGroup tileGroup11;
        private DevExpress.XtraEditors.TileItem tileItemValePresentes;
        private DevExpress.XtraEditors.TileItem tileItemValeTrocas;
        private DevExpress.XtraEditors.TileItem tileItemCondicionais;
        private DevExpress.XtraEditors.TileGroup tileGroup4;
        private DevExpress.XtraEditors.TileItem tileItemAdmPerfil;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        private DevExpress.XtraEditors.TileItem tileItemHistAcessos;
        private DevExpress.XtraEditors.TileGroup tileGroup8;
        private DevExpress.XtraEditors.TileControl tileControlCadastrosMenu;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private DevExpress.XtraEditors.TileItem tileItemProduto;
        private DevExpress.XtraEditors.TileItem tileItemFabricante;
        private DevExpress.XtraEditors.TileItem tileItemImposto;
        private DevExpress.XtraEditors.TileItem tileItemEmpresa;
        private DevExpress.XtraEditors.TileItem tileItemUsuario;
        private DevExpress.XtraEditors.TileItem tileItemCliente;
        private DevExpress.XtraEditors.TileItem tileItemFornecedor;
        private DevExpress.XtraEditors.TileItem tileItemFormaDePagamento;
        private DevExpress.XtraEditors.TileGroup tileGroup9;
        private DevExpress.XtraEditors.TileItem tileItemTransportadora;
        private DevExpress.XtraEditors.TileItem tileItemDevolucaoCliente;
        private DevExpress.XtraEditors.TileItem tileItemOrcamento;
        private DevExpress.XtraEditors.TileItem tileItemImendes;
        private DevExpress.XtraEditors.TileItem tileItemCTe;
        private DevExpress.XtraEditors.TileItem tileItemDevCliente;
        private DevExpress.XtraEditors.TileItem tileItemMDFe;
        private DevExpress.XtraEditors.TileItem tileItemProducaoInterna;
        private DevExpress.XtraEditors.TileItem tileItemEtiquetaProduto;
        private DevExpress.XtraEditors.TileItem tileItemCredito;
        private DevExpress.XtraEditors.TileItem tileItemADMEntregas;
        private DevExpress.XtraEditors.TileItem tileItemNFeAvulsa;
        private DevExpress.XtraEditors.TileItem tileItemPromocao;
        private DevExpress.XtraEditors.TileItem tileItemListaNotasEntrada;
        private System.Windows.Forms.Panel panelLogotipo;
        private DevExpress.XtraEditors.TileItem tileItemContagem;
 
        private DevExpress.XtraEditors.TileItem tileItembandeiraCartao;
        private DevExpress.XtraEditors.TileItem tileItemAdmBandeira;
        private DevExpress.XtraEditors.TileGroup tileGroup6;
        private DevExpress.XtraEditors.TileItem tileItemOrdemDeServico;
        private DevExpress.XtraEditors.TileItem tileItemAdministrarMultLoja;
        private DevExpress.XtraEditors.TileItem tileItemAdmCheque;
        private DevExpress.XtraEditors.TileItem tileItemTransferencia;
        private DevExpress.XtraEditors.TileItem tileItemConferenciaCaixa;
        private DevExpress.XtraEditors.TileGroup tileGroup12;
        private DevExpress.XtraEditors.TileItem tileItemProdutoBalanca;
        private DevExpress.XtraEditors.TileItem tileItemXmlEmail;
        private DevExpress.XtraEditors.TileItem tileItemDashVenda;
        private DevExpress.XtraEditors.TileItem tileItemDashFinanceiro;
        private DevExpress.XtraEditors.TileGroup tileGroupDashboards;
        private DevExpress.XtraEditors.TileItem tileItemDashEstoque;
        private DevExpress.XtraEditors.TileItem tileItemComissao;
        private DevExpress.XtraEditors.TileItem tileItemSugestaoDeCompra;
        private DevExpress.XtraEditors.TileItem tileItemConvenio;
        private DevExpress.XtraEditors.TileItem tileItemTef;
        private DevExpress.XtraEditors.TileItem tileItemKit;
        private DevExpress.XtraEditors.TileItem tileItemWooCommerce;
        private DevExpress.XtraEditors.TileItem tileItemPicPay;
        private DevExpress.XtraEditors.TileItem tileItemComplementoICMS;
        private DevExpress.XtraEditors.TileItem tileItemManutencaoCadastroProduto;
        private DevExpress.XtraEditors.TileItem tileItemContaCorrente;
        private DevExpress.XtraEditors.TileItem tileItemMovimentacaoBancaria;
        private DevExpress.XtraEditors.TileItem tileItem1;
        #endregion componentes

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer do Windows Form

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement39 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement41 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement47 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement48 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement49 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement50 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement51 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement52 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement53 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement54 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement55 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement56 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement57 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement58 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement59 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement60 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement61 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement62 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenu));
            DevExpress.XtraEditors.TileItemElement tileItemElement63 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement64 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement65 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement66 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement67 = new DevExpress.XtraEditors.TileItemElement();
            this.BtnConfiguracao = new System.Windows.Forms.Button();
            this.BtnSairCadastros = new System.Windows.Forms.Button();
            this.panelBtnSair = new System.Windows.Forms.Panel();
            this.panelLogotipo = new System.Windows.Forms.Panel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.xtraTabControlPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCadastros = new DevExpress.XtraTab.XtraTabPage();
            this.tileControlCadastrosMenu = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.tileItemProduto = new DevExpress.XtraEditors.TileItem();
            this.tileItemImposto = new DevExpress.XtraEditors.TileItem();
            this.tileItemFabricante = new DevExpress.XtraEditors.TileItem();
            this.tileItemEmpresa = new DevExpress.XtraEditors.TileItem();
            this.tileItemFornecedor = new DevExpress.XtraEditors.TileItem();
            this.tileItemUsuario = new DevExpress.XtraEditors.TileItem();
            this.tileItemCliente = new DevExpress.XtraEditors.TileItem();
            this.tileItemFormaDePagamento = new DevExpress.XtraEditors.TileItem();
            this.tileItemTransportadora = new DevExpress.XtraEditors.TileItem();
            this.tileItembandeiraCartao = new DevExpress.XtraEditors.TileItem();
            this.tileItemConvenio = new DevExpress.XtraEditors.TileItem();
            this.tileItemKit = new DevExpress.XtraEditors.TileItem();
            this.xtraTabPageNFeNFCe = new DevExpress.XtraTab.XtraTabPage();
            this.tileControlNFeMenu = new DevExpress.XtraEditors.TileControl();
            this.tileGroup5 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemInutilizar = new DevExpress.XtraEditors.TileItem();
            this.tileItemListarNotas = new DevExpress.XtraEditors.TileItem();
            this.tileItemCadInfoAdicional = new DevExpress.XtraEditors.TileItem();
            this.tileItemDevolucao = new DevExpress.XtraEditors.TileItem();
            this.tileItemDevolucaoCliente = new DevExpress.XtraEditors.TileItem();
            this.tileItemCTe = new DevExpress.XtraEditors.TileItem();
            this.tileItemMDFe = new DevExpress.XtraEditors.TileItem();
            this.tileItemNFeAvulsa = new DevExpress.XtraEditors.TileItem();
            this.tileItemXmlEmail = new DevExpress.XtraEditors.TileItem();
            this.tileItemComplementoICMS = new DevExpress.XtraEditors.TileItem();
            this.xtraTabPageEstoque = new DevExpress.XtraTab.XtraTabPage();
            this.tileControlEstoqueMenu = new DevExpress.XtraEditors.TileControl();
            this.tileGroup7 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemEntrada = new DevExpress.XtraEditors.TileItem();
            this.tileItemDevolucaoFornecedor = new DevExpress.XtraEditors.TileItem();
            this.tileItemListaNotasEntrada = new DevExpress.XtraEditors.TileItem();
            this.tileItemAlteracaoPreco = new DevExpress.XtraEditors.TileItem();
            this.tileItemCadProduto = new DevExpress.XtraEditors.TileItem();
            this.tileItemImendes = new DevExpress.XtraEditors.TileItem();
            this.tileItemDevCliente = new DevExpress.XtraEditors.TileItem();
            this.tileItemPromocao = new DevExpress.XtraEditors.TileItem();
            this.tileItemEtiquetaProduto = new DevExpress.XtraEditors.TileItem();
            this.tileItemContagem = new DevExpress.XtraEditors.TileItem();
            this.tileItemTransferencia = new DevExpress.XtraEditors.TileItem();
            this.tileItemProdutoBalanca = new DevExpress.XtraEditors.TileItem();
            this.tileItemSugestaoDeCompra = new DevExpress.XtraEditors.TileItem();
            this.tileItemManutencaoCadastroProduto = new DevExpress.XtraEditors.TileItem();
            this.xtraTabPageFinanceiro = new DevExpress.XtraTab.XtraTabPage();
            this.tileControlFinanceiroMenu = new DevExpress.XtraEditors.TileControl();
            this.tileGroup10 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemContasPagar = new DevExpress.XtraEditors.TileItem();
            this.tileItemPlanoDeContas = new DevExpress.XtraEditors.TileItem();
            this.tileItemContaCorrente = new DevExpress.XtraEditors.TileItem();
            this.tileItemMovimentacaoBancaria = new DevExpress.XtraEditors.TileItem();
            this.tileGroup6 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemAdmBandeira = new DevExpress.XtraEditors.TileItem();
            this.tileItemAdmCheque = new DevExpress.XtraEditors.TileItem();
            this.tileItemTef = new DevExpress.XtraEditors.TileItem();
            this.tileItemPicPay = new DevExpress.XtraEditors.TileItem();
            this.tileGroup12 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemConferenciaCaixa = new DevExpress.XtraEditors.TileItem();
            this.tileItemComissao = new DevExpress.XtraEditors.TileItem();
            this.xtraTabPageRelatorio = new DevExpress.XtraTab.XtraTabPage();
            this.tileControlRelatorios = new DevExpress.XtraEditors.TileControl();
            this.tileGroupRelatorios = new DevExpress.XtraEditors.TileGroup();
            this.tileItemConsultar = new DevExpress.XtraEditors.TileItem();
            this.tileGroupDashboards = new DevExpress.XtraEditors.TileGroup();
            this.tileItemDashVenda = new DevExpress.XtraEditors.TileItem();
            this.tileItemDashFinanceiro = new DevExpress.XtraEditors.TileItem();
            this.tileItemDashEstoque = new DevExpress.XtraEditors.TileItem();
            this.xtraTabPageAdm = new DevExpress.XtraTab.XtraTabPage();
            this.tileControlAdmMenu = new DevExpress.XtraEditors.TileControl();
            this.tileGroup11 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemAdmPerfil = new DevExpress.XtraEditors.TileItem();
            this.tileItemHistAcessos = new DevExpress.XtraEditors.TileItem();
            this.tileItemAdministrarMultLoja = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemValePresentes = new DevExpress.XtraEditors.TileItem();
            this.tileItemValeTrocas = new DevExpress.XtraEditors.TileItem();
            this.tileItemCondicionais = new DevExpress.XtraEditors.TileItem();
            this.tileItemOrcamento = new DevExpress.XtraEditors.TileItem();
            this.tileItemOrdemDeServico = new DevExpress.XtraEditors.TileItem();
            this.tileItemProducaoInterna = new DevExpress.XtraEditors.TileItem();
            this.tileItemCredito = new DevExpress.XtraEditors.TileItem();
            this.tileItemADMEntregas = new DevExpress.XtraEditors.TileItem();
            this.tileItemWooCommerce = new DevExpress.XtraEditors.TileItem();
            this.toolTipMenu = new System.Windows.Forms.ToolTip(this.components);
            this.BtnSairSubGrupo = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemValePresente = new DevExpress.XtraEditors.TileItem();
            this.tileItemCondicional = new DevExpress.XtraEditors.TileItem();
            this.tileItemValeTroca = new DevExpress.XtraEditors.TileItem();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup13 = new DevExpress.XtraEditors.TileGroup();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.tileGroup8 = new DevExpress.XtraEditors.TileGroup();
            this.tileGroup9 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.panelBtnSair.SuspendLayout();
            this.panelMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPrincipal)).BeginInit();
            this.xtraTabControlPrincipal.SuspendLayout();
            this.xtraTabPageCadastros.SuspendLayout();
            this.xtraTabPageNFeNFCe.SuspendLayout();
            this.xtraTabPageEstoque.SuspendLayout();
            this.xtraTabPageFinanceiro.SuspendLayout();
            this.xtraTabPageRelatorio.SuspendLayout();
            this.xtraTabPageAdm.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnConfiguracao
            // 
            this.BtnConfiguracao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.BtnConfiguracao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconConfigSis4;
            this.BtnConfiguracao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnConfiguracao.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnConfiguracao.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnConfiguracao.FlatAppearance.BorderSize = 0;
            this.BtnConfiguracao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfiguracao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.BtnConfiguracao.Location = new System.Drawing.Point(533, 0);
            this.BtnConfiguracao.Margin = new System.Windows.Forms.Padding(0);
            this.BtnConfiguracao.Name = "BtnConfiguracao";
            this.BtnConfiguracao.Size = new System.Drawing.Size(64, 62);
            this.BtnConfiguracao.TabIndex = 1;
            this.BtnConfiguracao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMenu.SetToolTip(this.BtnConfiguracao, "Abrir configuração");
            this.BtnConfiguracao.UseVisualStyleBackColor = false;
            this.BtnConfiguracao.Click += new System.EventHandler(this.BtnConfiguracao_Click);
            // 
            // BtnSairCadastros
            // 
            this.BtnSairCadastros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSairCadastros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSairCadastros.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSairCadastros.FlatAppearance.BorderSize = 0;
            this.BtnSairCadastros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSairCadastros.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.BtnSairCadastros.ForeColor = System.Drawing.Color.White;
            this.BtnSairCadastros.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSairCadastros.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSairCadastros.Location = new System.Drawing.Point(28, 7);
            this.BtnSairCadastros.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSairCadastros.Name = "BtnSairCadastros";
            this.BtnSairCadastros.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSairCadastros.Size = new System.Drawing.Size(83, 64);
            this.BtnSairCadastros.TabIndex = 15;
            this.BtnSairCadastros.Text = "Sair";
            this.BtnSairCadastros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSairCadastros.UseVisualStyleBackColor = false;
            // 
            // panelBtnSair
            // 
            this.panelBtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.panelBtnSair.Controls.Add(this.panelLogotipo);
            this.panelBtnSair.Controls.Add(this.BtnConfiguracao);
            this.panelBtnSair.Controls.Add(this.BtnSair);
            this.panelBtnSair.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtnSair.Location = new System.Drawing.Point(4, 528);
            this.panelBtnSair.Name = "panelBtnSair";
            this.panelBtnSair.Size = new System.Drawing.Size(597, 62);
            this.panelBtnSair.TabIndex = 2;
            // 
            // panelLogotipo
            // 
            this.panelLogotipo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.logoPdvMenu;
            this.panelLogotipo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelLogotipo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLogotipo.Location = new System.Drawing.Point(78, 0);
            this.panelLogotipo.Name = "panelLogotipo";
            this.panelLogotipo.Size = new System.Drawing.Size(455, 62);
            this.panelLogotipo.TabIndex = 5;
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.Location = new System.Drawing.Point(0, 0);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(78, 62);
            this.BtnSair.TabIndex = 4;
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMenu.SetToolTip(this.BtnSair, "Sair do menu");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelMenu
            // 
            this.panelMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.panelMenu.Controls.Add(this.xtraTabControlPrincipal);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMenu.Location = new System.Drawing.Point(4, 4);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(597, 586);
            this.panelMenu.TabIndex = 17;
            // 
            // xtraTabControlPrincipal
            // 
            this.xtraTabControlPrincipal.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabControlPrincipal.Appearance.Options.UseBorderColor = true;
            this.xtraTabControlPrincipal.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.xtraTabControlPrincipal.AppearancePage.Header.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabControlPrincipal.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabControlPrincipal.AppearancePage.Header.Options.UseBorderColor = true;
            this.xtraTabControlPrincipal.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.xtraTabControlPrincipal.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabControlPrincipal.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControlPrincipal.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            this.xtraTabControlPrincipal.AppearancePage.HeaderDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabControlPrincipal.AppearancePage.HeaderDisabled.Options.UseBorderColor = true;
            this.xtraTabControlPrincipal.AppearancePage.HeaderHotTracked.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabControlPrincipal.AppearancePage.HeaderHotTracked.Options.UseBorderColor = true;
            this.xtraTabControlPrincipal.AppearancePage.PageClient.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabControlPrincipal.AppearancePage.PageClient.Options.UseBorderColor = true;
            this.xtraTabControlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlPrincipal.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlPrincipal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControlPrincipal.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlPrincipal.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlPrincipal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlPrincipal.Name = "xtraTabControlPrincipal";
            this.xtraTabControlPrincipal.SelectedTabPage = this.xtraTabPageCadastros;
            this.xtraTabControlPrincipal.Size = new System.Drawing.Size(597, 586);
            this.xtraTabControlPrincipal.TabIndex = 18;
            this.xtraTabControlPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCadastros,
            this.xtraTabPageNFeNFCe,
            this.xtraTabPageEstoque,
            this.xtraTabPageFinanceiro,
            this.xtraTabPageRelatorio,
            this.xtraTabPageAdm});
            // 
            // xtraTabPageCadastros
            // 
            this.xtraTabPageCadastros.Appearance.Header.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xtraTabPageCadastros.Appearance.Header.Options.UseBorderColor = true;
            this.xtraTabPageCadastros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.xtraTabPageCadastros.Controls.Add(this.tileControlCadastrosMenu);
            this.xtraTabPageCadastros.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeCadastros;
            this.xtraTabPageCadastros.ImageOptions.ImageIndex = 0;
            this.xtraTabPageCadastros.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPageCadastros.Name = "xtraTabPageCadastros";
            this.xtraTabPageCadastros.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xtraTabPageCadastros.Size = new System.Drawing.Size(516, 586);
            this.xtraTabPageCadastros.Tooltip = "Opções de cadastro";
            this.xtraTabPageCadastros.TooltipTitle = "Cadastros ";
            // 
            // tileControlCadastrosMenu
            // 
            this.tileControlCadastrosMenu.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlCadastrosMenu.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlCadastrosMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlCadastrosMenu.ColumnCount = 4;
            this.tileControlCadastrosMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlCadastrosMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlCadastrosMenu.Groups.Add(this.tileGroup);
            this.tileControlCadastrosMenu.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlCadastrosMenu.Location = new System.Drawing.Point(0, 0);
            this.tileControlCadastrosMenu.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlCadastrosMenu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlCadastrosMenu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlCadastrosMenu.MaxId = 28;
            this.tileControlCadastrosMenu.Name = "tileControlCadastrosMenu";
            this.tileControlCadastrosMenu.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlCadastrosMenu.Padding = new System.Windows.Forms.Padding(8);
            this.tileControlCadastrosMenu.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlCadastrosMenu.Size = new System.Drawing.Size(516, 586);
            this.tileControlCadastrosMenu.TabIndex = 1;
            this.tileControlCadastrosMenu.Text = "tileControl1";
            this.tileControlCadastrosMenu.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlCadastrosMenu.ItemDropped += new DevExpress.XtraEditors.TileItemDropEventHandler(this.tileControlCadastros_ItemDropped);
            // 
            // tileGroup
            // 
            this.tileGroup.Items.Add(this.tileItemProduto);
            this.tileGroup.Items.Add(this.tileItemImposto);
            this.tileGroup.Items.Add(this.tileItemFabricante);
            this.tileGroup.Items.Add(this.tileItemEmpresa);
            this.tileGroup.Items.Add(this.tileItemFornecedor);
            this.tileGroup.Items.Add(this.tileItemUsuario);
            this.tileGroup.Items.Add(this.tileItemCliente);
            this.tileGroup.Items.Add(this.tileItemFormaDePagamento);
            this.tileGroup.Items.Add(this.tileItemTransportadora);
            this.tileGroup.Items.Add(this.tileItembandeiraCartao);
            this.tileGroup.Items.Add(this.tileItemConvenio);
            this.tileGroup.Items.Add(this.tileItemKit);
            this.tileGroup.Name = "tileGroup";
            // 
            // 
            // 
            tileItemElement.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Produto;
            tileItemElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement.Text = "Produto";
            this.tileItemProduto.Elements.Add(tileItemElement);
            this.tileItemProduto.Id = 16;
            this.tileItemProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemProduto.Name = "tileItemProduto";
            this.tileItemProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnCadastroProduto_Click);
            // 
            // 
            // 
            tileItemElement2.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Imposto;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement2.Text = "Imposto";
            this.tileItemImposto.Elements.Add(tileItemElement2);
            this.tileItemImposto.Id = 20;
            this.tileItemImposto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemImposto.Name = "tileItemImposto";
            this.tileItemImposto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemImposto_ItemClick);
            // 
            // 
            // 
            tileItemElement3.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Fabricante;
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement3.Text = "Fabricante";
            this.tileItemFabricante.Elements.Add(tileItemElement3);
            this.tileItemFabricante.Id = 15;
            this.tileItemFabricante.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemFabricante.Name = "tileItemFabricante";
            this.tileItemFabricante.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemFabricante_ItemClick);
            // 
            // 
            // 
            tileItemElement4.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Empresa;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement4.Text = "Empresa";
            this.tileItemEmpresa.Elements.Add(tileItemElement4);
            this.tileItemEmpresa.Id = 22;
            this.tileItemEmpresa.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemEmpresa.Name = "tileItemEmpresa";
            this.tileItemEmpresa.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemEmpresa_ItemClick);
            // 
            // 
            // 
            tileItemElement5.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCadFabricante;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement5.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement5.Text = "Fornecedor";
            this.tileItemFornecedor.Elements.Add(tileItemElement5);
            this.tileItemFornecedor.Id = 24;
            this.tileItemFornecedor.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemFornecedor.Name = "tileItemFornecedor";
            this.tileItemFornecedor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemFornecedor_ItemClick);
            // 
            // 
            // 
            tileItemElement6.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Funcionario;
            tileItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement6.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement6.Text = "Usuário";
            this.tileItemUsuario.Elements.Add(tileItemElement6);
            this.tileItemUsuario.Id = 23;
            this.tileItemUsuario.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemUsuario.Name = "tileItemUsuario";
            this.tileItemUsuario.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemUsuario_ItemClick);
            // 
            // 
            // 
            tileItemElement7.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Cliente;
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement7.Text = "Cliente";
            this.tileItemCliente.Elements.Add(tileItemElement7);
            this.tileItemCliente.Id = 21;
            this.tileItemCliente.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCliente.Name = "tileItemCliente";
            this.tileItemCliente.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCliente_ItemClick);
            // 
            // 
            // 
            tileItemElement8.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCadFormaPagamento;
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement8.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement8.Text = "Forma de Pagamento";
            this.tileItemFormaDePagamento.Elements.Add(tileItemElement8);
            this.tileItemFormaDePagamento.Id = 25;
            this.tileItemFormaDePagamento.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemFormaDePagamento.Name = "tileItemFormaDePagamento";
            this.tileItemFormaDePagamento.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemFormaDePagamento_ItemClick);
            // 
            // 
            // 
            this.tileItemTransportadora.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10.8F);
            this.tileItemTransportadora.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement9.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeTransportador;
            tileItemElement9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement9.Text = "Transportadora";
            this.tileItemTransportadora.Elements.Add(tileItemElement9);
            this.tileItemTransportadora.Id = 26;
            this.tileItemTransportadora.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemTransportadora.Name = "tileItemTransportadora";
            this.tileItemTransportadora.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTransportadora_ItemClick);
            // 
            // 
            // 
            tileItemElement10.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconBandeiraCartao;
            tileItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement10.Text = "Bandeira de Cartão";
            this.tileItembandeiraCartao.Elements.Add(tileItemElement10);
            this.tileItembandeiraCartao.Id = 25;
            this.tileItembandeiraCartao.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItembandeiraCartao.Name = "tileItembandeiraCartao";
            this.tileItembandeiraCartao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItembandeiraCartao_ItemClick);
            // 
            // 
            // 
            tileItemElement11.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconCadConvenio;
            tileItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement11.Text = "Convênio";
            this.tileItemConvenio.Elements.Add(tileItemElement11);
            this.tileItemConvenio.Id = 25;
            this.tileItemConvenio.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemConvenio.Name = "tileItemConvenio";
            this.tileItemConvenio.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemConvenio_ItemClick);
            // 
            // 
            // 
            tileItemElement12.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconKitMenu;
            tileItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement12.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement12.Text = "Kit";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemKit.Elements.Add(tileItemElement12);
            this.tileItemKit.Id = 32;
            this.tileItemKit.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemKit.Name = "tileItemKit";
            this.tileItemKit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemKit_ItemClick);
            // 
            // xtraTabPageNFeNFCe
            // 
            this.xtraTabPageNFeNFCe.Appearance.Header.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageNFeNFCe.Appearance.Header.Options.UseBorderColor = true;
            this.xtraTabPageNFeNFCe.Appearance.HeaderActive.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageNFeNFCe.Appearance.HeaderActive.Options.UseBorderColor = true;
            this.xtraTabPageNFeNFCe.Appearance.HeaderDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageNFeNFCe.Appearance.HeaderDisabled.Options.UseBorderColor = true;
            this.xtraTabPageNFeNFCe.Appearance.HeaderHotTracked.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageNFeNFCe.Appearance.HeaderHotTracked.Options.UseBorderColor = true;
            this.xtraTabPageNFeNFCe.Appearance.PageClient.BorderColor = System.Drawing.Color.Transparent;
            this.xtraTabPageNFeNFCe.Appearance.PageClient.Options.UseBorderColor = true;
            this.xtraTabPageNFeNFCe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.xtraTabPageNFeNFCe.Controls.Add(this.tileControlNFeMenu);
            this.xtraTabPageNFeNFCe.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeMenuSefaz;
            this.xtraTabPageNFeNFCe.ImageOptions.ImageIndex = 0;
            this.xtraTabPageNFeNFCe.Name = "xtraTabPageNFeNFCe";
            this.xtraTabPageNFeNFCe.Size = new System.Drawing.Size(516, 586);
            this.xtraTabPageNFeNFCe.Tooltip = "Opções de NF-e / NFC-e/CT-e/MDF-e";
            this.xtraTabPageNFeNFCe.TooltipTitle = "Sefaz";
            // 
            // tileControlNFeMenu
            // 
            this.tileControlNFeMenu.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlNFeMenu.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlNFeMenu.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlNFeMenu.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlNFeMenu.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlNFeMenu.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlNFeMenu.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlNFeMenu.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlNFeMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlNFeMenu.ColumnCount = 4;
            this.tileControlNFeMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlNFeMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlNFeMenu.Groups.Add(this.tileGroup5);
            this.tileControlNFeMenu.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlNFeMenu.Location = new System.Drawing.Point(0, 0);
            this.tileControlNFeMenu.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlNFeMenu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlNFeMenu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlNFeMenu.MaxId = 30;
            this.tileControlNFeMenu.Name = "tileControlNFeMenu";
            this.tileControlNFeMenu.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlNFeMenu.Padding = new System.Windows.Forms.Padding(8);
            this.tileControlNFeMenu.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlNFeMenu.Size = new System.Drawing.Size(516, 586);
            this.tileControlNFeMenu.TabIndex = 2;
            this.tileControlNFeMenu.Text = "tileControl1";
            this.tileControlNFeMenu.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlNFeMenu.ItemDropped += new DevExpress.XtraEditors.TileItemDropEventHandler(this.tileControlNFe_ItemDropped);
            // 
            // tileGroup5
            // 
            this.tileGroup5.Items.Add(this.tileItemInutilizar);
            this.tileGroup5.Items.Add(this.tileItemListarNotas);
            this.tileGroup5.Items.Add(this.tileItemCadInfoAdicional);
            this.tileGroup5.Items.Add(this.tileItemDevolucao);
            this.tileGroup5.Items.Add(this.tileItemDevolucaoCliente);
            this.tileGroup5.Items.Add(this.tileItemCTe);
            this.tileGroup5.Items.Add(this.tileItemMDFe);
            this.tileGroup5.Items.Add(this.tileItemNFeAvulsa);
            this.tileGroup5.Items.Add(this.tileItemXmlEmail);
            this.tileGroup5.Items.Add(this.tileItemComplementoICMS);
            this.tileGroup5.Name = "tileGroup5";
            // 
            // 
            // 
            tileItemElement13.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Inutilizar21;
            tileItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement13.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement13.Text = "Inutilizar numeração";
            this.tileItemInutilizar.Elements.Add(tileItemElement13);
            this.tileItemInutilizar.Id = 22;
            this.tileItemInutilizar.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemInutilizar.Name = "tileItemInutilizar";
            this.tileItemInutilizar.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnInutilizarNumeroNfe_Click);
            // 
            // 
            // 
            tileItemElement14.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.ListaNfeNfceMenu;
            tileItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement14.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement14.Text = "Listar Notas";
            this.tileItemListarNotas.Elements.Add(tileItemElement14);
            this.tileItemListarNotas.Id = 23;
            this.tileItemListarNotas.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemListarNotas.Name = "tileItemListarNotas";
            this.tileItemListarNotas.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnListarNfeNfce_Click);
            // 
            // 
            // 
            tileItemElement15.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCadInfoAdicional;
            tileItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement15.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement15.Text = "Informações Adicionais";
            this.tileItemCadInfoAdicional.Elements.Add(tileItemElement15);
            this.tileItemCadInfoAdicional.Id = 21;
            this.tileItemCadInfoAdicional.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCadInfoAdicional.Name = "tileItemCadInfoAdicional";
            this.tileItemCadInfoAdicional.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.ButtonCadInfoAdicionalNfe_Click);
            // 
            // 
            // 
            tileItemElement16.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDevolucaoDeNota;
            tileItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement16.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement16.Text = "Devolução Fornecedor";
            this.tileItemDevolucao.Elements.Add(tileItemElement16);
            this.tileItemDevolucao.Id = 26;
            this.tileItemDevolucao.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDevolucao.Name = "tileItemDevolucao";
            this.tileItemDevolucao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.ButtonDevolucaoFornecedor_Click);
            // 
            // 
            // 
            tileItemElement17.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDevolucaoVenda;
            tileItemElement17.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement17.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement17.Text = "Devolução Cliente";
            this.tileItemDevolucaoCliente.Elements.Add(tileItemElement17);
            this.tileItemDevolucaoCliente.Id = 27;
            this.tileItemDevolucaoCliente.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDevolucaoCliente.Name = "tileItemDevolucaoCliente";
            this.tileItemDevolucaoCliente.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDevolucaoCliente_ItemClick);
            // 
            // 
            // 
            tileItemElement18.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCte;
            tileItemElement18.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement18.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement18.Text = "CT-e";
            this.tileItemCTe.Elements.Add(tileItemElement18);
            this.tileItemCTe.Id = 32;
            this.tileItemCTe.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCTe.Name = "tileItemCTe";
            this.tileItemCTe.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCTe_ItemClick);
            // 
            // 
            // 
            tileItemElement19.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconMDFe;
            tileItemElement19.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement19.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement19.Text = "MDF-e";
            this.tileItemMDFe.Elements.Add(tileItemElement19);
            this.tileItemMDFe.Id = 34;
            this.tileItemMDFe.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemMDFe.Name = "tileItemMDFe";
            this.tileItemMDFe.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemMDFe_ItemClick);
            // 
            // 
            // 
            tileItemElement20.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Cadastros;
            tileItemElement20.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement20.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement20.Text = "Criação NF-e";
            this.tileItemNFeAvulsa.Elements.Add(tileItemElement20);
            this.tileItemNFeAvulsa.Id = 28;
            this.tileItemNFeAvulsa.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemNFeAvulsa.Name = "tileItemNFeAvulsa";
            this.tileItemNFeAvulsa.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemNFeAvulsa_ItemClick_1);
            // 
            // 
            // 
            tileItemElement21.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconMailXml;
            tileItemElement21.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement21.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement21.Text = "Enviar XML";
            this.tileItemXmlEmail.Elements.Add(tileItemElement21);
            this.tileItemXmlEmail.Id = 28;
            this.tileItemXmlEmail.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemXmlEmail.Name = "tileItemXmlEmail";
            this.tileItemXmlEmail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemXmlEmail_ItemClick);
            // 
            // 
            // 
            tileItemElement22.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconCOmplementoNfE;
            tileItemElement22.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement22.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement22.Text = "Complemento  NF-e";
            this.tileItemComplementoICMS.Elements.Add(tileItemElement22);
            this.tileItemComplementoICMS.Id = 28;
            this.tileItemComplementoICMS.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemComplementoICMS.Name = "tileItemComplementoICMS";
            this.tileItemComplementoICMS.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemComplementoICMS_ItemClick);
            // 
            // xtraTabPageEstoque
            // 
            this.xtraTabPageEstoque.Controls.Add(this.tileControlEstoqueMenu);
            this.xtraTabPageEstoque.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeEstoque;
            this.xtraTabPageEstoque.ImageOptions.ImageIndex = 0;
            this.xtraTabPageEstoque.Name = "xtraTabPageEstoque";
            this.xtraTabPageEstoque.Size = new System.Drawing.Size(516, 586);
            this.xtraTabPageEstoque.Tooltip = "Manutenção de entrada e saída de estoque do sistema";
            this.xtraTabPageEstoque.TooltipTitle = "Estoque";
            // 
            // tileControlEstoqueMenu
            // 
            this.tileControlEstoqueMenu.AllowDrag = false;
            this.tileControlEstoqueMenu.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlEstoqueMenu.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlEstoqueMenu.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlEstoqueMenu.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlEstoqueMenu.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlEstoqueMenu.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlEstoqueMenu.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlEstoqueMenu.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlEstoqueMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlEstoqueMenu.ColumnCount = 4;
            this.tileControlEstoqueMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlEstoqueMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlEstoqueMenu.Groups.Add(this.tileGroup7);
            this.tileControlEstoqueMenu.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlEstoqueMenu.Location = new System.Drawing.Point(0, 0);
            this.tileControlEstoqueMenu.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlEstoqueMenu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlEstoqueMenu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlEstoqueMenu.MaxId = 39;
            this.tileControlEstoqueMenu.Name = "tileControlEstoqueMenu";
            this.tileControlEstoqueMenu.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlEstoqueMenu.Padding = new System.Windows.Forms.Padding(8);
            this.tileControlEstoqueMenu.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlEstoqueMenu.Size = new System.Drawing.Size(516, 586);
            this.tileControlEstoqueMenu.TabIndex = 3;
            this.tileControlEstoqueMenu.Text = "tileControl2";
            this.tileControlEstoqueMenu.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlEstoqueMenu.ItemDropped += new DevExpress.XtraEditors.TileItemDropEventHandler(this.tileControlEstoque_ItemDropped);
            // 
            // tileGroup7
            // 
            this.tileGroup7.Items.Add(this.tileItemEntrada);
            this.tileGroup7.Items.Add(this.tileItemDevolucaoFornecedor);
            this.tileGroup7.Items.Add(this.tileItemListaNotasEntrada);
            this.tileGroup7.Items.Add(this.tileItemAlteracaoPreco);
            this.tileGroup7.Items.Add(this.tileItemCadProduto);
            this.tileGroup7.Items.Add(this.tileItemImendes);
            this.tileGroup7.Items.Add(this.tileItemDevCliente);
            this.tileGroup7.Items.Add(this.tileItemPromocao);
            this.tileGroup7.Items.Add(this.tileItemEtiquetaProduto);
            this.tileGroup7.Items.Add(this.tileItemContagem);
            this.tileGroup7.Items.Add(this.tileItemTransferencia);
            this.tileGroup7.Items.Add(this.tileItemProdutoBalanca);
            this.tileGroup7.Items.Add(this.tileItemSugestaoDeCompra);
            this.tileGroup7.Items.Add(this.tileItemManutencaoCadastroProduto);
            this.tileGroup7.Name = "tileGroup7";
            // 
            // 
            // 
            tileItemElement23.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEntradasNfe2;
            tileItemElement23.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement23.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement23.Text = "Entrada";
            this.tileItemEntrada.Elements.Add(tileItemElement23);
            this.tileItemEntrada.Id = 22;
            this.tileItemEntrada.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemEntrada.Name = "tileItemEntrada";
            this.tileItemEntrada.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.ButtonEntradaDeNotas_Click);
            // 
            // 
            // 
            tileItemElement24.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDevolucaoDeNota;
            tileItemElement24.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement24.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement24.Text = "Devolução Fornecedor";
            this.tileItemDevolucaoFornecedor.Elements.Add(tileItemElement24);
            this.tileItemDevolucaoFornecedor.Id = 26;
            this.tileItemDevolucaoFornecedor.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDevolucaoFornecedor.Name = "tileItemDevolucaoFornecedor";
            this.tileItemDevolucaoFornecedor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.ButtonDevolucaoFornecedor_Click);
            // 
            // 
            // 
            tileItemElement25.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconInformacoesEntrada;
            tileItemElement25.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement25.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement25.Text = "Lista entrada";
            this.tileItemListaNotasEntrada.Elements.Add(tileItemElement25);
            this.tileItemListaNotasEntrada.Id = 36;
            this.tileItemListaNotasEntrada.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemListaNotasEntrada.Name = "tileItemListaNotasEntrada";
            this.tileItemListaNotasEntrada.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemListaNotasEntrada_ItemClick);
            // 
            // 
            // 
            tileItemElement26.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconAjustarPreco2;
            tileItemElement26.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement26.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement26.Text = "Alteração de Preço";
            this.tileItemAlteracaoPreco.Elements.Add(tileItemElement26);
            this.tileItemAlteracaoPreco.Id = 21;
            this.tileItemAlteracaoPreco.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAlteracaoPreco.Name = "tileItemAlteracaoPreco";
            this.tileItemAlteracaoPreco.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.ButtonAlteracaoDePrecos_Click);
            // 
            // 
            // 
            tileItemElement27.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Produto;
            tileItemElement27.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement27.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement27.Text = "Produto";
            this.tileItemCadProduto.Elements.Add(tileItemElement27);
            this.tileItemCadProduto.Id = 27;
            this.tileItemCadProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCadProduto.Name = "tileItemCadProduto";
            this.tileItemCadProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.BtnCadastroProduto_Click);
            // 
            // 
            // 
            tileItemElement28.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconMenuFiscal;
            tileItemElement28.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement28.Text = "Manutenção Fiscal";
            tileItemElement28.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemImendes.Elements.Add(tileItemElement28);
            this.tileItemImendes.Id = 31;
            this.tileItemImendes.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemImendes.Name = "tileItemImendes";
            this.tileItemImendes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemImendes_ItemClick);
            // 
            // 
            // 
            tileItemElement29.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDevolucaoVenda;
            tileItemElement29.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement29.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement29.Text = "Devolução Cliente";
            this.tileItemDevCliente.Elements.Add(tileItemElement29);
            this.tileItemDevCliente.Id = 33;
            this.tileItemDevCliente.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDevCliente.Name = "tileItemDevCliente";
            this.tileItemDevCliente.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDevolucaoVenda_ItemClick);
            // 
            // 
            // 
            tileItemElement30.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconPromocao;
            tileItemElement30.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement30.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement30.Text = "Promoção";
            tileItemElement30.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemPromocao.Elements.Add(tileItemElement30);
            this.tileItemPromocao.Id = 35;
            this.tileItemPromocao.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemPromocao.Name = "tileItemPromocao";
            this.tileItemPromocao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemPromocao_ItemClick);
            // 
            // 
            // 
            tileItemElement31.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEtiqueta;
            tileItemElement31.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement31.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement31.Text = "Etiqueta";
            tileItemElement31.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemEtiquetaProduto.Elements.Add(tileItemElement31);
            this.tileItemEtiquetaProduto.Id = 35;
            this.tileItemEtiquetaProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemEtiquetaProduto.Name = "tileItemEtiquetaProduto";
            this.tileItemEtiquetaProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemEtiquetaProduto_ItemClick);
            // 
            // 
            // 
            tileItemElement32.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconContagem;
            tileItemElement32.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement32.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement32.Text = "Contagem";
            tileItemElement32.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemContagem.Elements.Add(tileItemElement32);
            this.tileItemContagem.Id = 35;
            this.tileItemContagem.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemContagem.Name = "tileItemContagem";
            this.tileItemContagem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemContagem_ItemClick);
            // 
            // 
            // 
            tileItemElement33.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconeTransferencia;
            tileItemElement33.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement33.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement33.Text = "Transferência";
            tileItemElement33.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemTransferencia.Elements.Add(tileItemElement33);
            this.tileItemTransferencia.Id = 35;
            this.tileItemTransferencia.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemTransferencia.Name = "tileItemTransferencia";
            this.tileItemTransferencia.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTransferencia_ItemClick);
            // 
            // 
            // 
            tileItemElement34.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconBalanca1;
            tileItemElement34.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement34.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement34.Text = "Produtos de Balança";
            tileItemElement34.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemProdutoBalanca.Elements.Add(tileItemElement34);
            this.tileItemProdutoBalanca.Id = 35;
            this.tileItemProdutoBalanca.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemProdutoBalanca.Name = "tileItemProdutoBalanca";
            this.tileItemProdutoBalanca.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemProdutoBalanca_ItemClick);
            // 
            // 
            // 
            tileItemElement35.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconSugestaoDeCompra;
            tileItemElement35.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement35.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement35.Text = "Sugestão de Compra";
            tileItemElement35.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemSugestaoDeCompra.Elements.Add(tileItemElement35);
            this.tileItemSugestaoDeCompra.Id = 35;
            this.tileItemSugestaoDeCompra.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemSugestaoDeCompra.Name = "tileItemSugestaoDeCompra";
            this.tileItemSugestaoDeCompra.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemSugestaoDeCompra_ItemClick);
            // 
            // 
            // 
            tileItemElement36.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconManutencaoCadastro;
            tileItemElement36.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement36.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement36.Text = "Manutenção de Cadastro";
            tileItemElement36.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemManutencaoCadastroProduto.Elements.Add(tileItemElement36);
            this.tileItemManutencaoCadastroProduto.Id = 35;
            this.tileItemManutencaoCadastroProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemManutencaoCadastroProduto.Name = "tileItemManutencaoCadastroProduto";
            this.tileItemManutencaoCadastroProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemManutencaoCadastroProduto_ItemClick);
            // 
            // xtraTabPageFinanceiro
            // 
            this.xtraTabPageFinanceiro.Controls.Add(this.tileControlFinanceiroMenu);
            this.xtraTabPageFinanceiro.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeFinanceiro;
            this.xtraTabPageFinanceiro.Name = "xtraTabPageFinanceiro";
            this.xtraTabPageFinanceiro.Size = new System.Drawing.Size(516, 586);
            this.xtraTabPageFinanceiro.Tooltip = "Administração da parte financeira do sistema";
            this.xtraTabPageFinanceiro.TooltipTitle = "Financeiro";
            // 
            // tileControlFinanceiroMenu
            // 
            this.tileControlFinanceiroMenu.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlFinanceiroMenu.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlFinanceiroMenu.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlFinanceiroMenu.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlFinanceiroMenu.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlFinanceiroMenu.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlFinanceiroMenu.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlFinanceiroMenu.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlFinanceiroMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlFinanceiroMenu.ColumnCount = 4;
            this.tileControlFinanceiroMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlFinanceiroMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlFinanceiroMenu.Groups.Add(this.tileGroup10);
            this.tileControlFinanceiroMenu.Groups.Add(this.tileGroup6);
            this.tileControlFinanceiroMenu.Groups.Add(this.tileGroup12);
            this.tileControlFinanceiroMenu.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlFinanceiroMenu.Location = new System.Drawing.Point(0, 0);
            this.tileControlFinanceiroMenu.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlFinanceiroMenu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlFinanceiroMenu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlFinanceiroMenu.MaxId = 31;
            this.tileControlFinanceiroMenu.Name = "tileControlFinanceiroMenu";
            this.tileControlFinanceiroMenu.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlFinanceiroMenu.Padding = new System.Windows.Forms.Padding(8);
            this.tileControlFinanceiroMenu.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlFinanceiroMenu.Size = new System.Drawing.Size(516, 586);
            this.tileControlFinanceiroMenu.TabIndex = 4;
            this.tileControlFinanceiroMenu.Text = "tileControl3";
            this.tileControlFinanceiroMenu.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlFinanceiroMenu.ItemDropped += new DevExpress.XtraEditors.TileItemDropEventHandler(this.tileControlFinanceiro_ItemDropped);
            // 
            // tileGroup10
            // 
            this.tileGroup10.Items.Add(this.tileItemContasPagar);
            this.tileGroup10.Items.Add(this.tileItemPlanoDeContas);
            this.tileGroup10.Items.Add(this.tileItemContaCorrente);
            this.tileGroup10.Items.Add(this.tileItemMovimentacaoBancaria);
            this.tileGroup10.Name = "tileGroup10";
            // 
            // 
            // 
            tileItemElement37.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconMenuContasAPagar;
            tileItemElement37.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement37.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement37.Text = "Contas a Pagar";
            this.tileItemContasPagar.Elements.Add(tileItemElement37);
            this.tileItemContasPagar.Id = 22;
            this.tileItemContasPagar.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemContasPagar.Name = "tileItemContasPagar";
            this.tileItemContasPagar.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.buttonAbrirContasAPagar_Click);
            // 
            // 
            // 
            tileItemElement38.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconPlanoDeContas;
            tileItemElement38.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement38.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement38.Text = "Plano de Contas";
            this.tileItemPlanoDeContas.Elements.Add(tileItemElement38);
            this.tileItemPlanoDeContas.Id = 23;
            this.tileItemPlanoDeContas.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemPlanoDeContas.Name = "tileItemPlanoDeContas";
            this.tileItemPlanoDeContas.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.buttonCadPlanoContas_Click);
            // 
            // 
            // 
            tileItemElement39.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconAjustarPreco2;
            tileItemElement39.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement39.Text = "Conta Corrente";
            tileItemElement39.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemContaCorrente.Elements.Add(tileItemElement39);
            this.tileItemContaCorrente.Id = 28;
            this.tileItemContaCorrente.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemContaCorrente.Name = "tileItemContaCorrente";
            this.tileItemContaCorrente.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemContaCorrente_ItemClick);
            // 
            // 
            // 
            tileItemElement40.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconCOmplementoNfE;
            tileItemElement40.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement40.Text = "Conciliação Bancária";
            tileItemElement40.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemMovimentacaoBancaria.Elements.Add(tileItemElement40);
            this.tileItemMovimentacaoBancaria.Id = 30;
            this.tileItemMovimentacaoBancaria.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemMovimentacaoBancaria.Name = "tileItemMovimentacaoBancaria";
            this.tileItemMovimentacaoBancaria.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemMovimentacaoBancaria_ItemClick);
            // 
            // tileGroup6
            // 
            this.tileGroup6.Items.Add(this.tileItemAdmBandeira);
            this.tileGroup6.Items.Add(this.tileItemAdmCheque);
            this.tileGroup6.Items.Add(this.tileItemTef);
            this.tileGroup6.Items.Add(this.tileItemPicPay);
            this.tileGroup6.Name = "tileGroup6";
            // 
            // 
            // 
            tileItemElement41.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconVendaCartao;
            tileItemElement41.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement41.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement41.Text = "Vendas em Cartão";
            this.tileItemAdmBandeira.Elements.Add(tileItemElement41);
            this.tileItemAdmBandeira.Id = 25;
            this.tileItemAdmBandeira.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAdmBandeira.Name = "tileItemAdmBandeira";
            this.tileItemAdmBandeira.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAdmBandeira_ItemClick);
            // 
            // 
            // 
            tileItemElement42.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconCheque;
            tileItemElement42.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement42.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement42.Text = "Vendas em Cheque";
            this.tileItemAdmCheque.Elements.Add(tileItemElement42);
            this.tileItemAdmCheque.Id = 25;
            this.tileItemAdmCheque.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAdmCheque.Name = "tileItemAdmCheque";
            this.tileItemAdmCheque.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAdmCheque_ItemClick);
            // 
            // 
            // 
            tileItemElement43.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconTileTef1;
            tileItemElement43.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement43.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement43.Text = "Transações Tef";
            this.tileItemTef.Elements.Add(tileItemElement43);
            this.tileItemTef.Id = 25;
            this.tileItemTef.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemTef.Name = "tileItemTef";
            this.tileItemTef.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTef_ItemClick);
            // 
            // 
            // 
            tileItemElement44.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconPicPayMenu;
            tileItemElement44.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement44.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement44.Text = "PicPay";
            this.tileItemPicPay.Elements.Add(tileItemElement44);
            this.tileItemPicPay.Id = 29;
            this.tileItemPicPay.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemPicPay.Name = "tileItemPicPay";
            this.tileItemPicPay.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemPicPay_ItemClick);
            // 
            // tileGroup12
            // 
            this.tileGroup12.Items.Add(this.tileItemConferenciaCaixa);
            this.tileGroup12.Items.Add(this.tileItemComissao);
            this.tileGroup12.Name = "tileGroup12";
            // 
            // 
            // 
            tileItemElement45.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconBtnEncerrarCaixa1;
            tileItemElement45.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement45.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement45.Text = "Caixa";
            this.tileItemConferenciaCaixa.Elements.Add(tileItemElement45);
            this.tileItemConferenciaCaixa.Id = 25;
            this.tileItemConferenciaCaixa.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemConferenciaCaixa.Name = "tileItemConferenciaCaixa";
            this.tileItemConferenciaCaixa.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemConferenciaCaixa_ItemClick);
            // 
            // 
            // 
            tileItemElement46.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconComissao;
            tileItemElement46.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement46.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement46.Text = "Comissão";
            this.tileItemComissao.Elements.Add(tileItemElement46);
            this.tileItemComissao.Id = 25;
            this.tileItemComissao.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemComissao.Name = "tileItemComissao";
            this.tileItemComissao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemComissao_ItemClick);
            // 
            // xtraTabPageRelatorio
            // 
            this.xtraTabPageRelatorio.Controls.Add(this.tileControlRelatorios);
            this.xtraTabPageRelatorio.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeRelatorio;
            this.xtraTabPageRelatorio.Name = "xtraTabPageRelatorio";
            this.xtraTabPageRelatorio.Size = new System.Drawing.Size(516, 586);
            // 
            // tileControlRelatorios
            // 
            this.tileControlRelatorios.AppearanceGroupText.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.tileControlRelatorios.AppearanceGroupText.ForeColor = System.Drawing.Color.White;
            this.tileControlRelatorios.AppearanceGroupText.Options.UseFont = true;
            this.tileControlRelatorios.AppearanceGroupText.Options.UseForeColor = true;
            this.tileControlRelatorios.AppearanceGroupText.Options.UseTextOptions = true;
            this.tileControlRelatorios.AppearanceGroupText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tileControlRelatorios.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlRelatorios.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlRelatorios.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlRelatorios.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlRelatorios.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlRelatorios.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlRelatorios.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlRelatorios.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlRelatorios.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlRelatorios.ColumnCount = 4;
            this.tileControlRelatorios.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlRelatorios.Groups.Add(this.tileGroupRelatorios);
            this.tileControlRelatorios.Groups.Add(this.tileGroupDashboards);
            this.tileControlRelatorios.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlRelatorios.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileControlRelatorios.Location = new System.Drawing.Point(0, 0);
            this.tileControlRelatorios.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlRelatorios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlRelatorios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlRelatorios.Margin = new System.Windows.Forms.Padding(0);
            this.tileControlRelatorios.MaxId = 27;
            this.tileControlRelatorios.Name = "tileControlRelatorios";
            this.tileControlRelatorios.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlRelatorios.Padding = new System.Windows.Forms.Padding(8);
            this.tileControlRelatorios.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlRelatorios.ShowGroupText = true;
            this.tileControlRelatorios.Size = new System.Drawing.Size(516, 586);
            this.tileControlRelatorios.TabIndex = 5;
            this.tileControlRelatorios.Text = "tileControl";
            this.tileControlRelatorios.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroupRelatorios
            // 
            this.tileGroupRelatorios.Items.Add(this.tileItemConsultar);
            this.tileGroupRelatorios.Name = "tileGroupRelatorios";
            this.tileGroupRelatorios.Text = "Relatórios";
            // 
            // 
            // 
            tileItemElement47.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconConsultaRelatorio;
            tileItemElement47.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement47.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement47.Text = "Consultar";
            this.tileItemConsultar.Elements.Add(tileItemElement47);
            this.tileItemConsultar.Id = 22;
            this.tileItemConsultar.Name = "tileItemConsultar";
            this.tileItemConsultar.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemConsultar_ItemClick);
            // 
            // tileGroupDashboards
            // 
            this.tileGroupDashboards.Items.Add(this.tileItemDashVenda);
            this.tileGroupDashboards.Items.Add(this.tileItemDashFinanceiro);
            this.tileGroupDashboards.Items.Add(this.tileItemDashEstoque);
            this.tileGroupDashboards.Name = "tileGroupDashboards";
            this.tileGroupDashboards.Text = "Dashboards";
            // 
            // 
            // 
            tileItemElement48.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconDashboardVenda;
            tileItemElement48.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement48.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement48.Text = "Venda";
            this.tileItemDashVenda.Elements.Add(tileItemElement48);
            this.tileItemDashVenda.Id = 22;
            this.tileItemDashVenda.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDashVenda.Name = "tileItemDashVenda";
            this.tileItemDashVenda.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDashVenda_ItemClick);
            // 
            // 
            // 
            tileItemElement49.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconDashboardFinanceiro;
            tileItemElement49.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement49.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement49.Text = "Financeiro";
            this.tileItemDashFinanceiro.Elements.Add(tileItemElement49);
            this.tileItemDashFinanceiro.Id = 22;
            this.tileItemDashFinanceiro.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDashFinanceiro.Name = "tileItemDashFinanceiro";
            this.tileItemDashFinanceiro.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDashboardFinanceiro_ItemClick);
            // 
            // 
            // 
            tileItemElement50.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconDashboardEstoque;
            tileItemElement50.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement50.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement50.Text = "Estoque";
            this.tileItemDashEstoque.Elements.Add(tileItemElement50);
            this.tileItemDashEstoque.Id = 22;
            this.tileItemDashEstoque.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDashEstoque.Name = "tileItemDashEstoque";
            this.tileItemDashEstoque.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDashEstoque_ItemClick);
            // 
            // xtraTabPageAdm
            // 
            this.xtraTabPageAdm.Controls.Add(this.tileControlAdmMenu);
            this.xtraTabPageAdm.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeAdm;
            this.xtraTabPageAdm.Name = "xtraTabPageAdm";
            this.xtraTabPageAdm.Size = new System.Drawing.Size(516, 586);
            this.xtraTabPageAdm.Tooltip = "Controle de acesso, vales, condicional, etc";
            this.xtraTabPageAdm.TooltipTitle = "Administração";
            // 
            // tileControlAdmMenu
            // 
            this.tileControlAdmMenu.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlAdmMenu.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlAdmMenu.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlAdmMenu.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlAdmMenu.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlAdmMenu.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlAdmMenu.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlAdmMenu.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlAdmMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControlAdmMenu.ColumnCount = 4;
            this.tileControlAdmMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlAdmMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlAdmMenu.Groups.Add(this.tileGroup11);
            this.tileControlAdmMenu.Groups.Add(this.tileGroup3);
            this.tileControlAdmMenu.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlAdmMenu.IndentBetweenGroups = 8;
            this.tileControlAdmMenu.Location = new System.Drawing.Point(0, 0);
            this.tileControlAdmMenu.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlAdmMenu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlAdmMenu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlAdmMenu.MaxId = 38;
            this.tileControlAdmMenu.Name = "tileControlAdmMenu";
            this.tileControlAdmMenu.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlAdmMenu.Padding = new System.Windows.Forms.Padding(8);
            this.tileControlAdmMenu.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlAdmMenu.Size = new System.Drawing.Size(516, 586);
            this.tileControlAdmMenu.TabIndex = 3;
            this.tileControlAdmMenu.Text = "tileControl4";
            this.tileControlAdmMenu.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlAdmMenu.ItemDropped += new DevExpress.XtraEditors.TileItemDropEventHandler(this.tileControlAdm_ItemDropped);
            // 
            // tileGroup11
            // 
            this.tileGroup11.Items.Add(this.tileItemAdmPerfil);
            this.tileGroup11.Items.Add(this.tileItemHistAcessos);
            this.tileGroup11.Items.Add(this.tileItemAdministrarMultLoja);
            this.tileGroup11.Name = "tileGroup11";
            // 
            // 
            // 
            tileItemElement51.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconAdminitrarPerfil;
            tileItemElement51.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement51.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement51.Text = "Administrar Perfis";
            this.tileItemAdmPerfil.Elements.Add(tileItemElement51);
            this.tileItemAdmPerfil.Id = 27;
            this.tileItemAdmPerfil.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAdmPerfil.Name = "tileItemAdmPerfil";
            this.tileItemAdmPerfil.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.ButtonAdminitrarPerfil_Click);
            // 
            // 
            // 
            tileItemElement52.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconHistoricoAcessos;
            tileItemElement52.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement52.Text = "Histórico de Acessos";
            this.tileItemHistAcessos.Elements.Add(tileItemElement52);
            this.tileItemHistAcessos.Id = 28;
            this.tileItemHistAcessos.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemHistAcessos.Name = "tileItemHistAcessos";
            this.tileItemHistAcessos.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.ButtonHistoricoDeAcessos_Click);
            // 
            // 
            // 
            tileItemElement53.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProducaoInterna;
            tileItemElement53.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement53.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement53.Text = "Administrar MultLoja";
            this.tileItemAdministrarMultLoja.Elements.Add(tileItemElement53);
            this.tileItemAdministrarMultLoja.Id = 35;
            this.tileItemAdministrarMultLoja.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAdministrarMultLoja.Name = "tileItemAdministrarMultLoja";
            this.tileItemAdministrarMultLoja.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAdministrarMultLoja_ItemClick);
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileItemValePresentes);
            this.tileGroup3.Items.Add(this.tileItemValeTrocas);
            this.tileGroup3.Items.Add(this.tileItemCondicionais);
            this.tileGroup3.Items.Add(this.tileItemOrcamento);
            this.tileGroup3.Items.Add(this.tileItemOrdemDeServico);
            this.tileGroup3.Items.Add(this.tileItemProducaoInterna);
            this.tileGroup3.Items.Add(this.tileItemCredito);
            this.tileGroup3.Items.Add(this.tileItemADMEntregas);
            this.tileGroup3.Items.Add(this.tileItemWooCommerce);
            this.tileGroup3.Name = "tileGroup3";
            // 
            // 
            // 
            tileItemElement54.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconValePresenteXTRA;
            tileItemElement54.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement54.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement54.Text = "Vale Presente";
            this.tileItemValePresentes.Elements.Add(tileItemElement54);
            this.tileItemValePresentes.Id = 22;
            this.tileItemValePresentes.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemValePresentes.Name = "tileItemValePresentes";
            this.tileItemValePresentes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.buttonValePresente_Click);
            // 
            // 
            // 
            tileItemElement55.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconValeTrocaXTRA;
            tileItemElement55.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement55.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement55.Text = "Vale Troca";
            this.tileItemValeTrocas.Elements.Add(tileItemElement55);
            this.tileItemValeTrocas.Id = 23;
            this.tileItemValeTrocas.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemValeTrocas.Name = "tileItemValeTrocas";
            this.tileItemValeTrocas.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.buttonValesTroca_Click);
            // 
            // 
            // 
            tileItemElement56.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCondicionalXTRA;
            tileItemElement56.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement56.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement56.Text = "Condicional";
            this.tileItemCondicionais.Elements.Add(tileItemElement56);
            this.tileItemCondicionais.Id = 26;
            this.tileItemCondicionais.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCondicionais.Name = "tileItemCondicionais";
            this.tileItemCondicionais.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.buttonCondicional_Click);
            // 
            // 
            // 
            tileItemElement57.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconOrcamento;
            tileItemElement57.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement57.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement57.Text = "Orçamento";
            this.tileItemOrcamento.Elements.Add(tileItemElement57);
            this.tileItemOrcamento.Id = 29;
            this.tileItemOrcamento.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemOrcamento.Name = "tileItemOrcamento";
            this.tileItemOrcamento.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemOrcamento_ItemClick);
            // 
            // 
            // 
            tileItemElement58.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconeOrdemDeServico;
            tileItemElement58.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement58.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement58.Text = "O.S.";
            this.tileItemOrdemDeServico.Elements.Add(tileItemElement58);
            this.tileItemOrdemDeServico.Id = 29;
            this.tileItemOrdemDeServico.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemOrdemDeServico.Name = "tileItemOrdemDeServico";
            this.tileItemOrdemDeServico.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemOrdemDeServico_ItemClick);
            // 
            // tileItemProducaoInterna
            // 
            this.tileItemProducaoInterna.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileItemProducaoInterna.AppearanceItem.Normal.Options.UseFont = true;
            // 
            // 
            // 
            tileItemElement59.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProducaoInterna;
            tileItemElement59.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement59.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement59.Text = "Produção Interna";
            this.tileItemProducaoInterna.Elements.Add(tileItemElement59);
            this.tileItemProducaoInterna.Id = 29;
            this.tileItemProducaoInterna.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemProducaoInterna.Name = "tileItemProducaoInterna";
            this.tileItemProducaoInterna.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemProducaoInterna_ItemClick);
            // 
            // 
            // 
            tileItemElement60.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCreditoCliente;
            tileItemElement60.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement60.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement60.Text = "Créditos Cliente";
            this.tileItemCredito.Elements.Add(tileItemElement60);
            this.tileItemCredito.Id = 30;
            this.tileItemCredito.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCredito.Name = "tileItemCredito";
            this.tileItemCredito.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCredito_ItemClick);
            // 
            // 
            // 
            tileItemElement61.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEntregaMenu;
            tileItemElement61.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement61.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement61.Text = "Entregas";
            tileItemElement61.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemADMEntregas.Elements.Add(tileItemElement61);
            this.tileItemADMEntregas.Id = 32;
            this.tileItemADMEntregas.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemADMEntregas.Name = "tileItemADMEntregas";
            this.tileItemADMEntregas.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemADMEntregas_ItemClick);
            // 
            // tileItemWooCommerce
            // 
            this.tileItemWooCommerce.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.tileItemWooCommerce.AppearanceItem.Normal.Options.UseFont = true;
            // 
            // 
            // 
            tileItemElement62.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Logo_WooCommerce;
            tileItemElement62.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement62.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement62.ImageOptions.ImageToTextIndent = 24;
            tileItemElement62.Text = "eCommerce";
            tileItemElement62.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemWooCommerce.Elements.Add(tileItemElement62);
            this.tileItemWooCommerce.Id = 37;
            this.tileItemWooCommerce.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemWooCommerce.Name = "tileItemWooCommerce";
            this.tileItemWooCommerce.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemWooCommerce_ItemClick);
            // 
            // BtnSairSubGrupo
            // 
            this.BtnSairSubGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSairSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSairSubGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSairSubGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSairSubGrupo.FlatAppearance.BorderSize = 0;
            this.BtnSairSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSairSubGrupo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.BtnSairSubGrupo.ForeColor = System.Drawing.Color.White;
            this.BtnSairSubGrupo.Image = ((System.Drawing.Image)(resources.GetObject("BtnSairSubGrupo.Image")));
            this.BtnSairSubGrupo.Location = new System.Drawing.Point(0, 0);
            this.BtnSairSubGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSairSubGrupo.Name = "BtnSairSubGrupo";
            this.BtnSairSubGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSairSubGrupo.Size = new System.Drawing.Size(80, 75);
            this.BtnSairSubGrupo.TabIndex = 4;
            this.BtnSairSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipMenu.SetToolTip(this.BtnSairSubGrupo, "Fechar menu");
            this.BtnSairSubGrupo.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.BtnSairCadastros);
            this.panel3.Location = new System.Drawing.Point(15, 438);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 100);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.BtnSairSubGrupo);
            this.panel4.Location = new System.Drawing.Point(-2, 414);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(80, 75);
            this.panel4.TabIndex = 2;
            // 
            // tileGroup1
            // 
            this.tileGroup1.Name = "tileGroup1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemValePresente
            // 
            // 
            // 
            // 
            tileItemElement63.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconValePresenteXTRA;
            tileItemElement63.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement63.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement63.Text = "Teste";
            // 
            // 
            // 
            tileItemElement64.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconValePresenteXTRA;
            tileItemElement64.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement64.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement64.Text = "Vale Presente";
            this.tileItemValePresente.Elements.Add(tileItemElement63);
            this.tileItemValePresente.Elements.Add(tileItemElement64);
            this.tileItemValePresente.Id = 22;
            this.tileItemValePresente.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemValePresente.Name = "tileItemValePresente";
            // 
            // tileItemCondicional
            // 
            // 
            // 
            // 
            tileItemElement65.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCondicionalXTRA;
            tileItemElement65.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement65.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement65.Text = "Condicional";
            this.tileItemCondicional.Elements.Add(tileItemElement65);
            this.tileItemCondicional.Id = 26;
            this.tileItemCondicional.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCondicional.Name = "tileItemCondicional";
            // 
            // tileItemValeTroca
            // 
            // 
            // 
            // 
            tileItemElement66.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEntregaMenu;
            tileItemElement66.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement66.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement66.Text = "Entregas";
            tileItemElement66.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemValeTroca.Elements.Add(tileItemElement66);
            this.tileItemValeTroca.Id = 23;
            this.tileItemValeTroca.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemValeTroca.Name = "tileItemValeTroca";
            // 
            // tileControl1
            // 
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControl1.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControl1.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(240, 150);
            this.tileControl1.TabIndex = 0;
            // 
            // tileGroup13
            // 
            this.tileGroup13.Name = "tileGroup13";
            // 
            // tileGroup4
            // 
            this.tileGroup4.Name = "tileGroup4";
            // 
            // tileGroup8
            // 
            this.tileGroup8.Name = "tileGroup8";
            // 
            // tileGroup9
            // 
            this.tileGroup9.Name = "tileGroup9";
            // 
            // tileItem1
            // 
            // 
            // 
            // 
            tileItemElement67.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconAjustarPreco2;
            tileItemElement67.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement67.Text = "Conta Corrente";
            tileItemElement67.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItem1.Elements.Add(tileItemElement67);
            this.tileItem1.Id = 28;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem1.Name = "tileItem1";
            // 
            // FormMenu
            // 
            this.AccessibleName = "CAD-MENU";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 594);
            this.Controls.Add(this.panelBtnSair);
            this.Controls.Add(this.panelMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMenu";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Menu";
            this.Load += new System.EventHandler(this.FormMenu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCadastros_KeyDown);
            this.panelBtnSair.ResumeLayout(false);
            this.panelMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPrincipal)).EndInit();
            this.xtraTabControlPrincipal.ResumeLayout(false);
            this.xtraTabPageCadastros.ResumeLayout(false);
            this.xtraTabPageNFeNFCe.ResumeLayout(false);
            this.xtraTabPageEstoque.ResumeLayout(false);
            this.xtraTabPageFinanceiro.ResumeLayout(false);
            this.xtraTabPageRelatorio.ResumeLayout(false);
            this.xtraTabPageAdm.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion      
    }
}
