/*
 * Handles the main menu of tiles, whose items are wired in the designer to the handlers here;
 * almost every handler builds one screen and passes it, with this menu, to the Abrir extension.
 * The constructor and Load trim the tile set first: MEI companies lose the NF-e/NFC-e tab, the
 * access check can dispose the form before it shows, and environment, licence and
 * general-configuration flags hide individual tiles. AplicarConfiguracaoGeral is the one step that
 * runs twice, at construction and again after the configuration screen. Layout methods restore and
 * save tile arrangements through ExTileControl, keyed by the control, while dragging is switched
 * off.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao.Telas;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ControleDeAcesso.Telas;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Telas.AdmCartao;
using OBTETIX.Telas.AdmTef;
using OBTETIX.Telas.Ajustes;
using OBTETIX.Telas.Cadastros;
using OBTETIX.Telas.Cadastros.CadBandeiraCartao;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadContaCorrente;
using OBTETIX.Telas.Cadastros.CadConvenio;
using OBTETIX.Telas.Cadastros.CadFormaPagamento;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.Cadastros.CadKit;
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
using OBTETIX.Telas.FormsAlertaFiscal;
using OBTETIX.Telas.FormsMultLoja;
using OBTETIX.Telas.FormsTransferencia;
using OBTETIX.Telas.Informativas.EncerramentoCaixa;
using OBTETIX.Telas.Informativas.Especiais;
using OBTETIX.Telas.Informativas.Historicos;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.Telas.NFe_NFCe.Complementar;
using OBTETIX.Telas.NFe_NFCe.Devolucao;
using OBTETIX.Telas.NFe_NFCe.FormNFeNFCe;
using OBTETIX.Telas.NFe_NFCe.NFeAvulsa;
using OBTETIX.Telas.Relatorios;
using OBTETIX.Telas.TelaAcertoFiscal;
using OBTETIX.Telas.TelaBalanca;
using OBTETIX.Telas.TelaComissao;
using OBTETIX.Telas.TelaContagem;
using OBTETIX.Telas.TelaEntregas;
using OBTETIX.Telas.TelaEnvioXml;
using OBTETIX.Telas.TelaImendes;
using OBTETIX.Telas.TelaPromocao;
using OBTETIX.Telas.TelaSugestaoDeCompra;
using OBTETIX.Telas.TelasAudittar;
using OBTETIX.Telas.TelasCheque;
using OBTETIX.Telas.TelasDashBoard;
using OBTETIX.Telas.TelasEcommerce;
using OBTETIX.Telas.TelasIntegracoesFiscais;
using OBTETIX.Telas.TelasManutencaoProduto;
using OBTETIX.Telas.TelasOrdemDeServico;
using OBTETIX.Telas.TelasProducaoInterna;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas
{
    public partial class FormMenu : Form
    {
        /// <summary>
        /// Default tile layouts keyed by TileControl name, read by RestaurarLayoutPadrao; nothing
        /// in this class adds entries, so a lookup only succeeds if entries are added elsewhere.
        /// </summary>
        private Dictionary<string, string> layoutPadrao = new Dictionary<string, string>();
        public FormMenu()
        {
            // Must run first, since every line below touches controls that InitializeComponent
            // creates.
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
            // Tile visibility from the general configuration is applied here, before Load runs, so
            // the access check in Load sees a menu already trimmed.
            AplicarConfiguracaoGeral();
            // For MEI companies the whole NF-e/NFC-e tab is removed from the tab control, not just
            // hidden, so the user cannot reach it.
            if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
            {
                xtraTabControlPrincipal.TabPages.Remove(xtraTabPageNFeNFCe);
                // This tile sits in the Estoque tab, which stays, so it must be hidden on its own;
                // the other two tiles hidden here belong to the removed tab.
                tileItemDevolucaoFornecedor.Visible = false;
                tileItemDevolucaoCliente.Visible = false;
                tileItemNFeAvulsa.Visible = false;
            }
        }

        /// <summary>
        /// Runs after construction; every step is inside one try, so an exception part-way leaves
        /// the later tiles at their designer state and is only logged.
        /// </summary>
        private void FormMenu_Load(object sender, EventArgs e)
        {
            try
            {

                // When the user lacks the "Menu PDV" function under "ADMINISTRATIVO", the form is
                // disposed and Load returns, so none of the visibility or layout steps below run.
                if (!ValidarAcesso.ValidarFuncao("ADMINISTRATIVO", "Menu PDV", false))
                {
                    this.Dispose();
                    return;
                }
               

                // Internal production stays visible only when the fiscal service is set to the
                // homologation environment; any other environment hides it.
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb !=
                    DFe.Classes.Flags.TipoAmbiente.Homologacao)
                {
                    tileItemProducaoInterna.Visible = false;
                }

                // Multi-store administration needs the API product licence; without it the tile is
                // hidden.
                if (!ValidaProduto.LicencaAtivacao.ProdutoApi)
                {
                    tileItemAdministrarMultLoja.Visible = false;
                }

                // Turns off tile dragging on four menus; Estoque already has AllowDrag off in the
                // designer and Relatorios is left at its default, so the ItemDropped handlers
                // below fire only if dragging is turned back on.
                tileControlCadastrosMenu.AllowDrag = false;
                tileControlCadastrosMenu.AllowDrag = false;
                tileControlNFeMenu.AllowDrag = false;
                tileControlFinanceiroMenu.AllowDrag = false;
                tileControlAdmMenu.AllowDrag = false;

                // Only the Cadastros tile control has its saved layout restored; the other tabs
                // keep the designer order.
                ExTileControl.RestaurarLayout(this.tileControlCadastrosMenu);

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Works for keys pressed on any child control because the designer sets KeyPreview. Esc
        /// closes the menu and F4 to F11 open the same screens as their tiles, so each shortcut
        /// must stay in step with its tile handler.
        /// </summary>
        private void FormCadastros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F4:
                    this.Abrir(new CadastroDeProduto(false, null), this);
                    break;
                case Keys.F5:
                    this.Abrir(new CadastroFabricante(false), this);
                    break;
                case Keys.F6:
                    this.Abrir(new CadastroDeEmpresa(false), this);
                    break;
                case Keys.F7:
                    this.Abrir(new CadastroDeUsuario(false, false), this);
                    break;
                case Keys.F8:
                    this.Abrir(new CadastroDeCliente(false), this);
                    break;
                case Keys.F9:
                    this.Abrir(new CadastroFormaPagamento(), this);
                    break;
                case Keys.F10:
                    this.Abrir(new FormCadastroContaCorrente(), this);
                    break;
                case Keys.F11:
                    this.Abrir(new FormContaMovimento(ConfiguracaoSistema.EmpresaSelecionada), this);
                    break;
            }

            // Checked after the switch, so Ctrl+Shift+R opens the report-adjust screen even though
            // R has no case in the switch.
            if (e.Control && e.Shift && e.KeyCode == Keys.R)
            {
                this.Abrir(new TelaAjusteRelatorio(), this);
            }

            // Alt+C reuses the configuration button handler with null arguments, which is harmless
            // because that handler never reads them.
            if (e.Alt)
            {
                if (e.KeyCode.Equals(Keys.C))
                {
                    // Goes through BtnConfiguracao_Click rather than opening the form directly, so
                    // the general configuration is re-applied to the tiles afterwards as well.
                    BtnConfiguracao_Click(null, null);
                }
            }
            
        }

        /// <summary>
        /// Wired to both the Cadastros "Produto" tile and the Estoque "Produto" tile, so both open
        /// the same product registration screen.
        /// </summary>
        private void BtnCadastroProduto_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroDeProduto(false, null), this);
        }

        private void BtnInutilizarNumeroNfe_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormInutilizacaoNFe(), this);
        }

        /// <summary>
        /// Looks up the caixa currently open for the logged user in the selected company; if the
        /// lookup returns null, idCaixa is null and the note list still opens with it.
        /// </summary>
        private void BtnListarNfeNfce_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // The null-conditional on UsuarioLogado passes null as the person when nobody is
                // logged in instead of throwing here; what GetAbertoidUsuario does with that is up
                // to Caixa.
                string idCaixa = new Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario,
                    ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)?.idCaixa;
                this.Abrir(new FormConsultaNfeNfCe(idCaixa, false), this);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Entry of goods is opened for the selected company; failures while building the screen
        /// are logged instead of bubbling into the tile control.
        /// </summary>
        private void ButtonEntradaDeNotas_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                this.Abrir(new FormEntradaMercadoria(ConfiguracaoSistema.EmpresaSelecionada), this);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ButtonAlteracaoDePrecos_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                this.Abrir(new FormAlteracaoPreco(null), this);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Null is passed to the profile screen, which decides for itself what to load.
        /// </summary>
        private void ButtonAdminitrarPerfil_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormAdministrarPerfil(null), this);
        }

        private void ButtonHistoricoDeAcessos_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new TelaHistoricoAuditoria(), this);
        }
        
        /// <summary>
        /// Shared by the "Devolução Fornecedor" tiles in the NF-e and Estoque tabs; false picks the
        /// supplier side of FormConsultaNFeDevolucao.
        /// </summary>
        private void ButtonDevolucaoFornecedor_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormConsultaNFeDevolucao(false), this);
        }

        /// <summary>
        /// Same consultation screen with true, the customer-return side;
        /// tileItemDevolucaoCliente_ItemClick opens the identical screen from the NF-e tab.
        /// </summary>
        private void tileItemDevolucaoVenda_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormConsultaNFeDevolucao(true), this);
        }

        private void ButtonCadInfoAdicionalNfe_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormEditarInfoAdicional(null), this);
        }


        private void buttonCadFornecedor_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroDeFornecedor(), this);
        }

        private void buttonAbrirContasAPagar_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormConsultaContasAPagar(), this);
        }

        private void buttonCadPlanoContas_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormConsultaPlanoDeContas(), this);
        }



        #region MetodosPerfil

        /// <summary>
        /// Applied only under the Pro licence; otherwise the four tiles keep their designer
        /// visibility, which is visible.
        /// </summary>
        private void AplicarConfiguracaoGeral()
        {
            try
            {
                if (ValidaProduto.LicencaAtivacao.ProdutoPro)
                {
                    // A missing general configuration yields false through the null-coalescing
                    // default, so each of these four tiles is hidden rather than shown when no
                    // configuration is loaded.
                    tileItemCondicionais.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComCondicional ?? false;
                    tileItemOrcamento.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComOrcamento ?? false;
                    tileItemValeTrocas.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComValeTroca ?? false;
                    tileItemValePresentes.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComValePresente ?? false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        private void buttonValesTroca_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new TelaValesTroca(), this);
        }

        private void buttonCondicional_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new TelaCondicionais(false, null), this);
        }

        private void buttonValePresente_Click(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new TelaValePresente(), this);
        }

        private void tileItemProduto_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroDeProduto(false, null), this);
        }

        private void tileItemImposto_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroProdutoImposto(false), this);
        }

        private void tileItemEmpresa_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroDeEmpresa(false), this);
        }

        private void tileItemFabricante_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroFabricante(false), this);
        }

        private void tileItemFormaDePagamento_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroFormaPagamento(), this);
        }

        private void tileItemFornecedor_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroDeFornecedor(), this);
        }

        private void tileItemUsuario_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroDeUsuario(false, false), this);
        }

        private void tileItemCliente_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroDeCliente(false), this);
        }
        /// <summary>
        /// The Relatórios "Consultar" tile is the only tile in its group; it opens the report
        /// loader.
        /// </summary>
        private void tileItemConsultar_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormCarregarRelatorio(), this);
        }

        #region EventosItens

        /// <summary>
        /// Reached only where Load left the tile visible, which means the homologation environment.
        /// </summary>
        private void tileItemProducaoInterna_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormProducaoInterna(), this);
        }

        #endregion

        #region EventosBotoesSair
        /// <summary>
        /// Also reachable with Esc through the key handler, which calls Close the same way.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Configuration is opened first and the tile flags re-applied only after Abrir returns, so
        /// changes saved by then to condicional, orçamento or vales show up on the tiles without
        /// reopening the menu.
        /// </summary>
        private void BtnConfiguracao_Click(object sender, EventArgs e)
        {
            this.Abrir(new FormConfiguracao(null), this);
            AplicarConfiguracaoGeral();
        }
        #endregion

        #region EventosMenu

        /// <summary>
        /// Takes the first control on the selected tab page as its TileControl and restores the
        /// default layout stored under that control's name.
        /// </summary>
        private void RestaurarLayoutPadrao(object sender, EventArgs e)
        {
            try
            {
                // The cast throws if a tab page's first control is not a TileControl; the catch
                // below logs it.
                var tileControl = (DevExpress.XtraEditors.TileControl)xtraTabControlPrincipal.SelectedTabPage.Controls[0];
                // A name with no entry in layoutPadrao throws KeyNotFoundException before
                // ExTileControl is called; that exception is logged, not shown.
                ExTileControl.RestaurarLayoutPadrao(tileControl, layoutPadrao[tileControl.Name].ToStream());
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }
        #endregion

        /// <summary>
        /// Each tab's ItemDropped handler saves the layout of its own tile control straight after a
        /// drop, so the next RestaurarLayout reads the new order.
        /// </summary>
        private void tileControlCadastros_ItemDropped(object sender, DevExpress.XtraEditors.TileItemDropEventArgs e)
        {
            ExTileControl.SalvarLayout(tileControlCadastrosMenu);
        }

        private void tileControlNFe_ItemDropped(object sender, DevExpress.XtraEditors.TileItemDropEventArgs e)
        {
            ExTileControl.SalvarLayout(tileControlNFeMenu);
        }

        private void tileControlEstoque_ItemDropped(object sender, DevExpress.XtraEditors.TileItemDropEventArgs e)
        {
            ExTileControl.SalvarLayout(tileControlEstoqueMenu);
        }

        private void tileControlFinanceiro_ItemDropped(object sender, DevExpress.XtraEditors.TileItemDropEventArgs e)
        {
            ExTileControl.SalvarLayout(tileControlFinanceiroMenu);
        }

        private void tileControlAdm_ItemDropped(object sender, DevExpress.XtraEditors.TileItemDropEventArgs e)
        {
            ExTileControl.SalvarLayout(tileControlAdmMenu);
        }

        private void tileItemTransportadora_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroDeTrasportadora(false), this);
        }

        /// <summary>
        /// Opens the same customer-return consultation as tileItemDevolucaoVenda_ItemClick, from
        /// the NF-e tab.
        /// </summary>
        private void tileItemDevolucaoCliente_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormConsultaNFeDevolucao(true), this);
        }

        /// <summary>
        /// The "Manutenção Fiscal" tile opens a chooser, then the fiscal screen picked in it.
        /// </summary>
        private void tileItemImendes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                var form = new FormMenuFiscal();
                // ShowDialog blocks until the chooser closes, so Selecionado holds the final
                // choice when it is read.
                form.ShowDialog();
                var selecionado = form.Selecionado;
                // The choice is copied out before Dispose, so the chooser is released before the
                // next screen opens.
                form.Dispose();
                // An empty or null choice means nothing was picked, and the menu stays as it is.
                if (string.IsNullOrEmpty(selecionado))
                    return;
                // Matches exact captions; any other text falls through the switch and opens
                // nothing.
                switch (selecionado)
                {
                    case "Imendes":
                        this.Abrir(new FormImendes(), this);
                        break;
                    case "Alerta Fiscal":
                        this.Abrir(new FormAlertaFiscal(), this);
                        break;
                    case "Acerto Fiscal":
                        this.Abrir(new FormAcertoFiscal(), this);
                        break;
                    case "Audittar":
                        this.Abrir(new FormAudittar(), this);
                        break;

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void tileItemCTe_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormConsultaCTe(), this);
        }

        private void tileItemMDFe_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormConsultaMDFe(), this);
        }

        private void tileItemEtiquetaProduto_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormEtiquetaProduto(), this);
        }

        private void tileItemOrcamento_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new TelaOrcamento(false, false, null), this);
        }

        private void tileItemCredito_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormCreditoCliente(null), this);
        }

        private void tileItemADMEntregas_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormListaEntregas(), this);
        }

        private void tileItemNFeAvulsa_ItemClick_1(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
             this.Abrir(new FormConsultaNFeAvulsa(), this);
        }

        private void tileItemPromocao_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormAdmPromocao(), this);
        }

        private void tileItemListaNotasEntrada_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormListaNFeEntrada(), this);
        }

        private void tileItemContagem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormListaContagem(), this);
        }

        private void tileItemAcertoFiscal_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormAcertoFiscal(), this);
        }

        /// <summary>
        /// Card-brand registration is in the Cadastros tab; tileItemAdmBandeira_ItemClick below is
        /// the separate card-sales administration in Financeiro.
        /// </summary>
        private void tileItembandeiraCartao_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new CadastroBandeiraCartao(), this);
        }

        private void tileItemAdmBandeira_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormAdmCartao(null), this);
        }

        private void tileItemOrdemDeServico_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormListaOrdemDeServico(), this);
        }

        /// <summary>
        /// The screen is kept in a local so it can be disposed once Abrir returns.
        /// </summary>
        private void tileItemAdministrarMultLoja_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            var tela = new FormMultLojaADM();
            this.Abrir(tela, this);
            tela.Dispose();
        }

        private void tileItemAdmCheque_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormConsultaCheque(null), this);
        }

        private void tileItemTransferencia_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormListaTransferencia(), this);
        }

        private void tileItemConferenciaCaixa_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Opens the cash-closing screen with true and null; the same tile is labelled "Caixa"
            // in the Financeiro tab.
            this.Abrir(new FormEncerramentoCaixa(true, null), this);
        }

        private void tileItemProdutoBalanca_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormGestaoProdutoBalanca(), this);
        }

        private void tileItemXmlEmail_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormEnvioXml(), this);
        }

        /// <summary>
        /// The three dashboard tiles share FormDashBoard and differ only by the TipoDashBoard value
        /// passed in: sales, financial or stock position.
        /// </summary>
        private void tileItemDashVenda_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormDashBoard(OBTETIX.Model.ModelBiDashboard.TipoDashBoard.DashBoardVenda), this);
        }

        private void tileItemDashboardFinanceiro_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormDashBoard(OBTETIX.Model.ModelBiDashboard.TipoDashBoard.DashBoardFinanceiro), this);
        }

        private void tileItemDashEstoque_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormDashBoard(OBTETIX.Model.ModelBiDashboard.TipoDashBoard.DashBoardPosicaoEstoque), this);
        }

        private void tileItemComissao_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormListaComissao(), this);
        }

        private void tileItemSugestaoDeCompra_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormListaSugestao(), this);

        }

        private void tileItemConvenio_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormCadastroConvenio(false), this);
        }


        private void tileItemAudittar_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormAudittar(), this);
        }

        private void tileItemTef_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // TEF administration is scoped to the selected company, with the other two arguments
            // left null.
            this.Abrir(new FormAdmTef(ConfiguracaoSistema.EmpresaSelecionada, null, null), this);
        }

        private void tileItemAlertaFiscal_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormAlertaFiscal(), this);
        }

        private void tileItemWooCommerce_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormEcommerce(), this);

        }

        private void tileItemKit_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormCadastroKit(), this);
        }

        private void tileItemPicPay_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The PicPay screen lives in a separate namespace, hence the fully qualified name;
            // both arguments are null.
            this.Abrir(new OBTETIX.TelasPicPay.FormAdmPicPay(null, null), this);
        }

        /// <summary>
        /// The tile is named for ICMS but is captioned "Complemento NF-e" and opens the
        /// complementary NF-e consultation.
        /// </summary>
        private void tileItemComplementoICMS_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormConsultaNFeComplementar(), this);

        }

        private void tileItemManutencaoCadastroProduto_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormManutencaoProduto(""), this);
        }

        /// <summary>
        /// Also reachable with F10; F11 opens the bank-movement screen that
        /// tileItemMovimentacaoBancaria opens.
        /// </summary>
        private void tileItemContaCorrente_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.Abrir(new FormCadastroContaCorrente(), this);
        }

        private void tileItemMovimentacaoBancaria_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Bank movement, captioned "Conciliação Bancária" on its tile, is opened for the
            // selected company, just as with F11.
            this.Abrir(new FormContaMovimento(ConfiguracaoSistema.EmpresaSelecionada), this);
        }
    }
}
