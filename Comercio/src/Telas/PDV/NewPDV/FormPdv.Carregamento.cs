/*
 * Runs the point-of-sale form's startup and builds its product-grid context menu and tooltips.
 * FormPDV_Load checks SQL Server and the databases, selects the company, seeds default records,
 * loads configuration, user and licence, and then opens one of three screens: the MDFe module, the
 * back office, or the sale screen. The _carregandoPDV flag stays set while loading, and
 * DefinirToolTipLista does nothing while it is set. The menu's Popup handler and the removal
 * actions find their options by fixed positions 0–7, so the order in which the menu items are
 * added must not change. Several steps run as tasks that nothing waits for: hub connections,
 * update scheduling, e-mail and fiscal analysis.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Comercio.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DFe.Classes.Flags;
using OBTETIX.Conexao;
using OBTETIX.Configuracao;
using OBTETIX.Configuracao.Telas;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Model;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelKit;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ModelAjustesFK;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.PreVenda;
using OBTETIX.Telas.Retaguarda;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.ValidaProduto;
using System.Threading.Tasks;
using OBTETIX.Util.AgendadorPDV;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.Telas.ModuloMDFe;
using Microsoft.AspNet.SignalR.Client;
using OBTETIX.AcertoFiscal;


namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        /// <summary>
        /// Push notifications and the connection indicator are wired, and the connection to the store's API
        /// server hub (ConexaoSignalR_PDV) started, only when the API product is licensed and a host and positive
        /// port are configured.
        /// </summary>
        private void IniciarConexaoPDV()
        {
            if (LicencaAtivacao.ProdutoApi)
            {
                if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostAPI))
                {
                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.PortaServico > 0)
                    {
                        // The static form reference and the event handlers are set before the
                        // connection object is created, so they are ready for anything the
                        // constructor starts; each call subscribes the handlers again.
                        ConexaoSignalR_PDV.formPDVInicial = this;
                        ConexaoSignalR_PDV.EventoHandlerNotificacao += EventoNotificacaoPDV;
                        ImagemFalhaNaConexao.Visible = false;
                        ConexaoSignalR_PDV.EventoHandlerStatusConexão += EventoConectouConexaoIntegracao;
                        // The instance is discarded; creating it is what starts the connection.
                        new ConexaoSignalR_PDV();
                    }
                }
            }
        }

        /// <summary>
        /// Método responsável por carregar todas as informações iniciais do PDV.
        /// </summary>
        private void FormPDV_Load(Object sender, EventArgs e)
        {
            try
            {


                // Set first so tooltip updates requested by the grid while controls are still
                // being filled are ignored.
                _carregandoPDV = true;

                pictureBoxGif.Image = Resources.gifPdv;

                // Not awaited; the connection starts in the background while loading goes on.
                ConexaoSignalrPdvCore.IniciarAsync();

                MessageBoxPDV.LogAtivo = true;


                // Paths are loaded before any database check, because those checks and the later
                // steps read them.
                CarregarConfiguracaoSistema.CarregarCaminhosEPastas();



                // The SQL install and both databases must exist before any connection is opened
                // below.
                Util.Util.ValidarInstalacaoSQL();
                Util.Util.ValidarBancoExiste("Comercio");
                Util.Util.ValidarBancoExiste("IntegracaoPDV");

                //Atualização e validação dos dados	

                versaosistema = Util.Util.ValidarVersaoBancodeDados(Conexao.CreateConnection());

                Util.Util.ValidarArquivosBackupRepasse();

                // The Pro licence flag decides whether remote SQL access is enabled.
                Util.Util.AtivarConexaoRemotaSQL(LicencaAtivacao.ProdutoPro);

                // Only the homologation environment turns on message display in the PDV log.
                if (ConfiguracaoSistema._configuracoes?.CfgServico?.tpAmb == TipoAmbiente.Homologacao)
                {
                    LogPdv.exibirMsg = true;
                }

                ConfiguracaoSistema.ListaSchema = new SchemaTabelas().Get();

                //Busca e de municipios no dispositivo,

                ValidarMunicipios();

                ValidarListaAliquotasInterestadual();

                // If no company is selected, loading stops here. These early returns leave the
                // method before the code after the catch runs, so _carregandoPDV stays set, the
                // main panel is not made visible, and the fiscal analysis is not started.
                selecionarEmpresa();

                if (ConfiguracaoSistema.EmpresaSelecionada?.Empresa == null)
                {
                    return;
                }

                // Default records are checked and created only after a company exists, because
                // several of them depend on it.
                new FinanceiroMovimentoTipo().ValidarCadastroPadrao();
                new ProdutoEnquadramentoIPI().ValidarCadastro();
                new ProdutoUnidade().ValidarCadUnidade();

                new Banco().Validar();

                new ProdutoANP().Validar();

                new ProdutoGrade().ValidarEstoque();

                new PromocaoEmpresa().Validar();

                new AjusteFKNoDB().AjustarFK();

                // General settings are loaded per company id. IniciarConexaoPDV reads HostAPI and
                // PortaServico from them later, so this must come before it.
                ConfiguracaoSistema.ConfiguracaoGeralSistema = new OBTETIX.Model.Configuracao.ConfiguracaoGeralSistema().ValidarConfiguracao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);

                labelAmbiente.Text = ConfiguracaoSistema._configuracoes?.CfgServico?.tpAmb == TipoAmbiente.Homologacao ? "Homologação" : "";


                CarregarImagemTelaPDV();

                ValidarAcessos();
                ValidarUsuario();

                // ValidarUsuario can leave no logged user, and then loading stops.
                if (ConfiguracaoSistema.UsuarioLogado == null)
                {
                    return;
                }

                ValidarFormaPagamento();

                ValidarBandeiraCartao();

                ValidarImpostos();

                ValidarPlanoDeContas();

                new OBTETIX.Model.ProducaoModel.StatusProducao()
                    .ValidarStatusProducao();

                CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();


                ValidarCertificado(false);

                // The licence check needs the company's CNPJ/CPF, so without a person record
                // nothing past this point runs.
                if (ConfiguracaoSistema.EmpresaSelecionada.pessoa == null)
                {
                    return;
                }

                // Validar Licenca Ativa

                LicencaAtivacao.ValidarLicenca(ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF);

                AplicarConfiguracaoGlobal();

                // Set after the licence check, so it reflects the validated API product flag.
                Conexao.ServicoAPI = LicencaAtivacao.ProdutoApi;

                var backup = ControleVenda.RestaurarBackup();

                // The version check runs only outside the debugger and only when no restored
                // backup sale has products. A pending sale is therefore never interrupted by it.
                if (!Debugger.IsAttached)
                {
                    if (!(backup?.ListaProdutoSelecionados?.Count > 0))
                    {
                        // When the document has digits, a check is made with them first; a second
                        // check with defaults follows in every case.
                        if (!string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero()))
                        {
                            ConexaoSignalR.VerificarVersao(false, ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero());
                        }
                        ConexaoSignalR.VerificarVersao();
                    }
                }

                // Reads the property on a worker thread and discards the value, so whatever its
                // getter does runs off the UI thread.
                Task.Factory.StartNew(() => { var _ = ConfiguracaoSistema.ProdutoPesquisaAuxiliar; });

                if (ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento == ModeloDocumento.NFe)
                {
                    radioButtonNFe.Checked = true;
                }

                Task.Factory.StartNew(() => { BuscarNotificacoes(false); });

                // An MDFe-only licence (neither Pro nor Basic) replaces the panel contents with
                // just the loading gif and the hidden MDFe control. The control is made visible
                // further down.
                if (LicencaAtivacao.ProdutoModuloMDFe && !LicencaAtivacao.ProdutoPro && !LicencaAtivacao.ProdutoBasico)
                {
                    TelaEspera.Exibir();
                    TelaEspera.DefinirMensagem("Aguarde...", String.Format("Carregando Módulo MDFe..."));

                    var pb = pictureBoxGif;
                    panelPrincipal.Controls.Clear();
                    panelPrincipal.Controls.Add(pb);

                    this.Text = string.Format("IXBETIA MDFe - {0}", ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial);
                    LogPdv.Instance.Warn(this.Text);

                        _frmModuloMDFe = new UserControlModuloMDFe()
                        {
                            Dock = DockStyle.Fill,
                        };
                        _frmModuloMDFe.Visible = false;

                        panelPrincipal.Controls.Add(_frmModuloMDFe);

                    Modulo = "MDFe";
                    TelaEspera.Fechar();
                }
                else if (Modulo.Equals("RETAGUARDA"))
                {
                    if (LicencaAtivacao.ProdutoPro == false)
                    {
                        MessageBoxPDV.OpcaoIndisponivel("Retaguarda");
                        Application.Exit();
                        return;
                    }

                    TelaEspera.Exibir();
                    TelaEspera.DefinirMensagem("Aguarde...", String.Format("Carregando retaguarda..."));

                    var pb = pictureBoxGif;
                    panelPrincipal.Controls.Clear();
                    panelPrincipal.Controls.Add(pb);
                    this.Text = string.Format("RETAGUARDA IXBETIA PDV - {0} - FILIAL {1}", ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial, ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial);

                        _frmRetaguarda = new UserControlRetaguarda(this);
                        _frmRetaguarda.Dock = DockStyle.Fill;
                        _frmRetaguarda.Visible = false;

                        panelPrincipal.Controls.Add(_frmRetaguarda);

                    TelaEspera.Fechar();
                }
                else
                {
                    // Sale mode: only the sale layout is shown here; the sale itself starts
                    // further down.
                    tableLayoutPanelPDV.Visible = true;
                }
                // Cleared before the hub connection is set up, so tooltip requests from then on
                // are applied.
                _carregandoPDV = false;

                // Runs after the licence and general settings are loaded, because it checks the
                // API flag, host and port.
                IniciarConexaoPDV();

                // When the update service executable exists on disk, a scheduled task is
                // registered that points to it; otherwise nothing is scheduled.
                Task.Factory.StartNew(() =>
                {
                    var fileUpdateServico = new FileInfo("C:\\IXBETIA Servico\\ServicoUpdate\\OBTETIX.ServicoUpdate.exe");

                    if (fileUpdateServico != null)
                    {
                        if (fileUpdateServico.Exists)
                        {
                            new Agendador().CriarTarefa("IXBETIA_Update_Servico", "IXBETIA_UpdateAPI", "IXBETIA Sistemas", "IXBETIA Monitoramento da API", 5, "OBTETIXAcaoUpdateAPI", fileUpdateServico.FullName);
                        }
                    }
                });

                // Sends the monthly accounting e-mail on a worker thread without delaying the
                // screen.
                Task.Factory.StartNew(() =>
                {
                    (new EnviarEmail(false)).EnviarEmailMensalContabilidade();
                });

                // Only one of the two module controls is created in a run, so the first non-null
                // one is revealed and the gif released. With neither, the sale screen starts.
                if (_frmRetaguarda != null)
                {
                    pictureBoxGif.Visible = false;
                    pictureBoxGif.Image = null;
                    _frmRetaguarda.Visible = true;
                }
                else if (_frmModuloMDFe != null)
                {
                    pictureBoxGif.Visible = false;
                    pictureBoxGif.Image = null;
                    _frmModuloMDFe.Visible = true;
                }
                else
                {
                    panelPrincipal.Visible = true;

                    IniciarVenda();

                    // The TEF pending check runs only when the current sale is null or has no
                    // products. For example, a restored sale with 3 items skips it.
                    if (!(VendasCompleta?.ListaProdutoSelecionados?.Count > 0))
                    {
                        TefUtil.ValidarPendencias();
                    }


                    pictureBoxGif.Visible = false;
                    pictureBoxGif.Image = null;
                }
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);

                // The SQL Server network-error message opens the configuration dialog so the
                // connection can be fixed. Any other error is shown as it is.
                if (ex.Message.StartsWith("Erro de rede ou específico à instância ao estabelecer conexão com o SQL Server"))
                {
                    MessageBoxPDV.Show("A conexão com o banco de dados falhou!", "Falha conexão");

                    var frm = new FormConfiguracao();

                    frm.ShowDialog();
                }
                else
                {
                    MessageBoxPDV.Show(ex.Message, "Load App");
                }

                // Application.Exit returns to this method, so the lines after the catch still run.
                Application.Exit();
            }

            _carregandoPDV = false;


            // The tooltip holds the full client label text, which the label itself may not show
            // completely.
            toolTipLabelCleinte.SetToolTip(labelClienteSelecionado, labelClienteSelecionado.Text);
            panelPrincipal.Visible = true;


            // Started last; the analysis runs in the background after the form is set up.
            AcertoFiscalAplicarAlteracoes();
        }
        private void AcertoFiscalAplicarAlteracoes()
        {
            // Analyses the products with a null argument and applies the result to the database on
            // a worker thread. Nothing here waits for the task or looks at its result.
            Task.Factory.StartNew(() => {

                AcertoFiscalControl.AplicarAnaliseBancodeDados(
                                AcertoFiscalControl.AnalisarProdutos(null));

            });
        }
        private void ValidarListaAliquotasInterestadual()
        {
            // A failure is logged and the wait screen closed, so startup continues without the
            // interstate rates.
            try
            {
                TelaEspera.Exibir("Validando Alíquotas", "Interestadual");

                new Aliquotainterestadual().ValidarCadastro();

                TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Menu da GridLista de produtos do PDV.
        /// </summary>
        private void MenuListaDeProdutos()
        {
            try
            {
                DefinirToolTipLista();
                // The old menu is detached before the description editor and the new menu are
                // built.
                gridControlProdutosVenda.ContextMenu = null;
                textEditDescricao = new RepositoryItemTextEdit();
                textEditDescricao.Appearance.Font = fontPadrao;
                textEditDescricao.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                textEditDescricao.Mask.ShowPlaceHolders = false;
                textEditDescricao.Mask.BeepOnError = false;
                textEditDescricao.Mask.IgnoreMaskBlank = true;
                textEditDescricao.Mask.SaveLiteral = false;
                textEditDescricao.Mask.UseMaskAsDisplayFormat = false;
                // The mask allows up to 200 characters that are none of < > & ' " and the editor
                // turns input into upper case.
                textEditDescricao.Mask.EditMask = "[^<>&'\"]{0,200}";
                textEditDescricao.CharacterCasing = CharacterCasing.Upper;
                var menuListaItens = new ContextMenu();


                // Adiciona as opções de exclusão do produto da venda A
                menuListaItens.MenuItems.Add("Remover todos os produtos acima", (s, ee) => { RemoverProdutos(1); });

                menuListaItens.MenuItems.Add("Remover este produto", (s, ee) => { RemoverProdutos(2); });

                menuListaItens.MenuItems.Add("Remover todos os produtos, exceto este", (s, ee) => { RemoverProdutos(3); });

                menuListaItens.MenuItems.Add("Remover todos os produtos abaixo", (s, ee) => { RemoverProdutos(4); });

                menuListaItens.MenuItems.Add("Remover produtos selecionados", (s, ee) => { RemoverProdutos(5); });

                menuListaItens.MenuItems.Add("Remover todos exceto os selecionados", (s, ee) => { RemoverProdutos(6); });

                menuListaItens.MenuItems.Add("Remover promoção deste produto", (s, ee) => { RemoverProdutos(7); });

                menuListaItens.MenuItems.Add("Alterar quantidade do Kit", (s, ee) => { AlterarQuantidadeKit(); });

                menuListaItens.Popup += (s, ee) =>
                {

                    // With no focused row (a sale with no products) the handler stops once the kit
                    // option is hidden; the removal options then find no product and do nothing.
                    var produtoVenda = ((ProdutoVenda)gridViewProdutosVenda.GetFocusedRow());

                    // The kit option starts hidden on every opening and is shown again only in the
                    // kit branch.
                    menuListaItens.MenuItems[7].Visible = false;
                    if (produtoVenda == null)
                        return;
                    // A service line renames the first option and hides this one; both are put
                    // back for the other lines.
                    menuListaItens.MenuItems[0].Text = "Remover todos os produtos acima";
                    menuListaItens.MenuItems[1].Visible = true;

                    // A kit line offers only "remove this kit" and the quantity change. It returns
                    // before the position checks below.
                    if (!string.IsNullOrEmpty(produtoVenda.IdKit))
                    {
                        menuListaItens.MenuItems[0].Visible = false;
                        menuListaItens.MenuItems[1].Text = "Remover este Kit da venda";
                        menuListaItens.MenuItems[2].Visible = false;
                        menuListaItens.MenuItems[3].Visible = false;
                        menuListaItens.MenuItems[4].Visible = false;
                        menuListaItens.MenuItems[5].Visible = false;
                        menuListaItens.MenuItems[6].Visible = false;


                        menuListaItens.MenuItems[7].Visible = true;
                        return;
                    }
                    else if (string.IsNullOrEmpty(produtoVenda.idProduto))
                    {
                        menuListaItens.MenuItems[0].Text = "Não é possivel editar um serviço";
                        menuListaItens.MenuItems[1].Visible = false;
                        menuListaItens.MenuItems[2].Visible = false;
                        menuListaItens.MenuItems[3].Visible = false;
                        menuListaItens.MenuItems[4].Visible = false;
                        menuListaItens.MenuItems[5].Visible = false;
                        menuListaItens.MenuItems[6].Visible = false;
                        menuListaItens.MenuItems[7].Visible = false;
                        return;
                    }
                    else
                    {
                        if (produtoVenda.Promocao)
                        {
                            menuListaItens.MenuItems[6].Visible = true;
                            menuListaItens.MenuItems[6].Text = $"Remover promoção do produto {produtoVenda.ProdChamada}";
                        }
                        else
                        {
                            menuListaItens.MenuItems[6].Visible = false;
                        }

                        // The selected rows decide whether the bulk options 4 and 5 appear.
                        int[] selRows = gridViewProdutosVenda.GetSelectedRows();

                        menuListaItens.MenuItems[1].Text =
                            $"Remover produto {produtoVenda.ProdChamada} desta venda";
                        menuListaItens.MenuItems[2].Text =
                            $"Remover todos os produtos, exceto produto {produtoVenda.ProdChamada}";

                        if (selRows.Length > 1)
                        {
                            menuListaItens.MenuItems[4].Visible = true;
                            // "Remove all except selected" is hidden when every row is selected,
                            // because nothing would be left to remove. For example, 4 of 4
                            // selected hides it, and 3 of 4 shows it.
                            menuListaItens.MenuItems[5].Visible = selRows.Length != gridViewProdutosVenda.RowCount;
                            menuListaItens.MenuItems[4].Text =
                                $"Remover os {selRows.Length} selecionados";
                            menuListaItens.MenuItems[5].Text =
                                $"Remover todos, exceto os {selRows.Length} selecionados";


                            // Counts the selected rows that have a promotion to label the option.
                            // For example, 3 selected with 2 in promotion gives "Remover promoção
                            // de 2 produtos".
                            var selecionadosComPromocao = new List<ProdutoVenda>();
                            foreach (int selRow in gridViewProdutosVenda.GetSelectedRows())
                            {
                                var row = (ProdutoVenda)gridViewProdutosVenda.GetRow(selRow);
                                if (row.Promocao)
                                {
                                    selecionadosComPromocao.Add(row);
                                }
                            }

                            if (selecionadosComPromocao?.Count > 0)
                            {
                                menuListaItens.MenuItems[6].Visible = true;
                                String plural = selecionadosComPromocao?.Count > 1 ? "s" : String.Empty;
                                menuListaItens.MenuItems[6].Text = $"Remover promoção de {selecionadosComPromocao?.Count} produto{plural}";
                            }
                            else
                            {
                                menuListaItens.MenuItems[6].Visible = false;
                            }
                            selecionadosComPromocao = null;

                        }
                        else
                        {
                            menuListaItens.MenuItems[5].Visible = false;
                            menuListaItens.MenuItems[4].Visible = false;
                        }
                    }

                    // With one product, above, except-this and below are hidden. With more, they
                    // are shown again before the position checks.
                    if (_listaDeProdutos?.Count == 1)
                    {
                        menuListaItens.MenuItems[0].Visible = false;
                        menuListaItens.MenuItems[2].Visible = false;
                        menuListaItens.MenuItems[3].Visible = false;
                    }
                    else if (_listaDeProdutos?.Count > 1)
                    {
                        menuListaItens.MenuItems[0].Visible = true;
                        menuListaItens.MenuItems[2].Visible = true;
                        menuListaItens.MenuItems[3].Visible = true;
                    }

                    // Options 0 and 3 are decided again from the focused line's nIten. For items
                    // 1, 2 and 3, focusing 1 hides "above" and shows "below", and focusing 3 does
                    // the opposite. With one product, min and max are the same, so both stay
                    // hidden.
                    var primeirItem = _listaDeProdutos?.Min(n => n?.nIten ?? 0) ?? 0;

                    if (primeirItem.Equals(produtoVenda.nIten))
                    {
                        menuListaItens.MenuItems[0].Visible = false;
                    }
                    else
                    {
                        menuListaItens.MenuItems[0].Visible = true;
                    }

                    if (_listaDeProdutos.Max(n => n.nIten).Equals(produtoVenda.nIten))
                    {
                        menuListaItens.MenuItems[3].Visible = false;
                    }
                    else
                    {
                        menuListaItens.MenuItems[3].Visible = true;
                    }


                };

                gridControlProdutosVenda.ContextMenu = menuListaItens;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        private void AlterarQuantidadeKit()
        {
            try
            {
                // Reached from the kit option, which the popup shows only on kit rows. The kit is
                // loaded from the focused row's IdKit.
                var prod = ((ProdutoVenda)gridViewProdutosVenda.GetFocusedRow());

                var kit = new Kit().Get(prod.IdKit);

                var txt = MessageBoxPDV.Input(titulo: "Alterar quantidade do kit", label: $"Quantos kits \"{kit.Descricao}\"?");

                // An empty or cancelled input does nothing, and a value of zero or less is
                // ignored. Text that is not a number makes Decimal.Parse throw, and the catch logs
                // it.
                if (!string.IsNullOrEmpty(txt))
                {
                    var quantidadeKit = Decimal.Parse(txt);
                    if (quantidadeKit <= 0)
                    {
                        return;
                    }

                    // The screen is reloaded only when ControleVenda accepts the new kit quantity
                    // for the current sale.
                    if (ControleVenda.ValidarKit(VendasCompleta, null, kit, quantidadeKit))
                    {
                        RecarregarInformacoesProdutoTela();
                    }

                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void DefinirToolTipLista(bool padrao = true, string texto = null)
        {
            try
            {
                // Ignored while loading or while the form is being disposed or already disposed.
                // The delayed reset below can arrive at any of these times.
                if (_carregandoPDV)
                {
                    return;
                }
                if (Disposing)
                {
                    return;
                }

                if (IsDisposed)
                {
                    return;
                }

                // BeginInvoke puts the work on the grid's UI thread, so this method can be called
                // from worker threads, including its own delayed reset.
                gridControlProdutosVenda?.BeginInvoke(new MethodInvoker(delegate
                {
                    var superTip = new SuperToolTip();
                    {
                        var toolTip = new ToolTipItem();
                        // The default tip is the legend with an icon and a 500 ms delay; it stays
                        // until it is replaced.
                        if (padrao)
                        {
                            toolTip.Appearance.Options.UseImage = false;
                            toolTip.AllowHtmlText = DefaultBoolean.True;
                            toolTip.ImageOptions.Image = Resources.iconLegendaToolTip;
                            toolTip.Font = new Font("Segoe WP", 12);
                            toolTip.Appearance.ForeColor = OBTETIX.Estilo.Estilo.PretoEscuro;
                            toolTip.Text = "Sem estoque\nPromoção\nVale Troca\n<b>Clique duas vezes para editar.</b>";
                            superTip.Items.Add(toolTip);
                            toolTipControllerGrid.InitialDelay = 500;

                            toolTipControllerGrid.SetSuperTip(gridControlProdutosVenda, superTip);
                            return;
                        }

                        // A custom text is shown in red bold with a 50 ms delay.
                        toolTip.Appearance.Options.UseImage = false;
                        toolTip.AllowHtmlText = DefaultBoolean.True;
                        toolTip.Font = new Font("Segoe WP", 12, FontStyle.Bold);
                        toolTip.Appearance.ForeColor = OBTETIX.Estilo.Estilo.VermelhoEscuro;
                        toolTip.Text = texto;
                        superTip.Items.Add(toolTip);

                        toolTipControllerGrid.InitialDelay = 50;
                        toolTipControllerGrid.SetSuperTip(gridControlProdutosVenda, superTip);

                        // After 5000 ms a worker task calls the method again with its defaults,
                        // which brings back the legend.
                        Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                System.Threading.Thread.Sleep(5000);
                                DefinirToolTipLista();
                            }
                            catch (Exception ex)
                            {
                                LogPdv.Instance.Error(ex);
                            }

                        });

                    }
                }));

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }


		private void SalvarImagemParaArquivo(Object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Método para atualizar NFC-e frx.
        /// </summary>
        private void AtualizarFrxNF()
        {
            try
            {
                // The NFC-e report resource is written to NFCe.ixbetia in the current working
                // directory. FileMode.Create replaces any existing file, and a write error is only
                // logged.
                byte[] rel = Resources.NFCe;
                FileStream sampleStream = new FileStream("./NFCe.ixbetia", FileMode.Create);
                sampleStream.Write(rel, 0, rel.Length);
                sampleStream.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

    }
}
