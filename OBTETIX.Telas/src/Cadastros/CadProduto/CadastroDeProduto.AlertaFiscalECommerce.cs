/*
 * Product registration form logic for the collections grid, the price grid layout, the Alerta
 * Fiscal tax lookup and publishing to or removing from the WooCommerce online store. The Alerta
 * Fiscal button fills the NCM, CEST, tax benefit, barcode list and tax fields from a lookup keyed
 * by the focused EAN. Publishing needs a saved product with an IdProduto, awaits the store call
 * off the UI thread, then stores the returned store id in the current product and in idLojaOnline.
 * Removal clears that id and resets the e-commerce link label. The e-commerce link label's Tag
 * decides whether a click opens the published page or starts a new publication.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using OBTETIX.eCommerce;
using OBTETIX.Model;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Dialogos;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBTETIX.Model.Configuracao;
using OBTETIX.Configuracao;
using OBTETIX.Configuracao.Telas;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.AlertaFiscal;
using OBTETIX.AlertaFiscal.Model;
using OBTETIX.Estilo;
using OBTETIX.TelaEspera;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : Form
    {
        #region FormatarGrid
        /// <summary>
        /// Sets up the collections grid so that only description, page and launch date appear, in
        /// that order, with fixed captions and widths, filtering disabled and editing blocked.
        /// </summary>
        void FormatarGridColecao()
        {
            try
            {
                gridViewColecao.EfeitoZebra();

                gridViewColecao.OcultarColunas();
                gridViewColecao.BloquearEdicao();

                gridViewColecao.OptionsCustomization.AllowFilter = false;
                // These column names must match properties of the bound collection rows. The
                // Columns indexer returns null for an unknown name, so the next access would
                // throw.
                gridViewColecao.Columns["DescricaoColecao"].Visible = true;
                gridViewColecao.Columns["Pagina"].Visible = true;
                gridViewColecao.Columns["DataLancamento"].Visible = true;

                gridViewColecao.Columns["DescricaoColecao"].VisibleIndex = 0;
                gridViewColecao.Columns["Pagina"].VisibleIndex = 1;
                gridViewColecao.Columns["DataLancamento"].VisibleIndex = 2;

                gridViewColecao.Columns["DescricaoColecao"].Caption = "Descrição";
                gridViewColecao.Columns["DescricaoColecao"].Width = 300;

                gridViewColecao.Columns["Pagina"].Caption = "Página";
                gridViewColecao.Columns["Pagina"].Width = 100;

                gridViewColecao.Columns["DataLancamento"].Caption = "Dt. Lançamento";
                gridViewColecao.Columns["DataLancamento"].Width = 100;
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown, so the caller also sees a formatting
                // failure.
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        #endregion

        private void gridViewColecao_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Reloads the stock data for the newly focused collection every time the focused row
            // object changes.
            CarregarEstoqueColecao();
        }

        private void gridControlColecao_DoubleClick(object sender, EventArgs e)
        {
            InserirColecao();
        }

        private void buttonRestaurarlayoutPreco_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the saved layout makes GridPrecos rebuild the price grid with its
                // default layout. Only the in-memory configuration changes here; nothing is
                // written to the configuration file until the configuration is saved again, for
                // example by the column drag handler below.
                ConfiguracaoSistema._configuracoes.LayoutCadProduto.GridPreco = null;
                GridPrecos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewPrecos_DragObjectDrop(object sender, DevExpress.XtraGrid.Views.Base.DragObjectDropEventArgs e)
        {
            try
            {
                // After the user drags a price grid column, the current layout is serialized into
                // the configuration and written to the configuration file at once, so the
                // arrangement survives a restart.
                ConfiguracaoSistema._configuracoes.LayoutCadProduto.GridPreco = gridViewPrecos.SaveLayoutString();
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao,
                    false);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAlertaFiscal_Click(object sender, EventArgs e)
        {
            try
            {
                // Three checks run in order before any lookup: the license must include Alerta
                // Fiscal, a token and a positive client id must be configured, and an EAN must be
                // focused. The first check that fails shows its message and returns.
                if (!ValidaProduto.LicencaAtivacao.ProdutoAlertaFiscal)
                {
                    MessageBoxPDV.OpcaoIndisponivel("Alerta Fiscal");
                    return;
                }

                if (string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_Token) || ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_IdCliente <= 0)
                {
                    MessageBoxPDV.Atencao("Você deve preencher as configurações do Alerta Fiscal antes de continuar");
                    ((Form)new FormConfiguracao()).Abrir();
                    return;
                }

                if (_eanFocado == null)
                {
                    MessageBoxPDV.Atencao("Você deve informar um EAN antes de continuar!");
                    return;
                }

                AlertaFiscalControle _alertaFiscalControle = new AlertaFiscalControle();
                // ChamadaProduto may be null when no product is loaded. A null result means
                // nothing was found, and then no field is changed and no success message appears.
                AlertaFiscalAnalise produto = _alertaFiscalControle.Consultar(_eanFocado.EAN, ProdutoSelecionadoAtual?.ChamadaProduto);

                if (produto != null)
                {
                    if (produto?.Impostos?.ProdutoNCM != null)
                    {
                        produtoNCMSelecionado = produto?.Impostos?.ProdutoNCM[1];
                        textBoxNcm.Text = produtoNCMSelecionado?.NCM + " - " + produtoNCMSelecionado?.Descricao;
                    }

                    if (produto?.Impostos?.ProdutoCEST != null)
                    {
                        produtoCESTSelecionado = produto?.Impostos?.ProdutoCEST[1];
                        textBoxCEST.Text = produtoCESTSelecionado?.CEST + " - " + produtoCESTSelecionado?.Descricao;
                    }

                    if (!string.IsNullOrEmpty(produto?.Impostos?.ImpostoBeneficio[1]?.codigo))
                    {
                        ImpostoBeneficioSelecionado = new ImpostoBeneficio().GetCodigo(produto?.Impostos?.ImpostoBeneficio[1]?.codigo);
                        textBoxBenefício.Text = ImpostoBeneficioSelecionado?.descricao;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarBeneficio, false);
                        toolTipPrincipal.SetToolTip(buttonSelecionarBeneficio, "Remover Benefício Fiscal");
                    }

                    if (!string.IsNullOrEmpty(produto?.ProdutoAlertaFiscal?.EAN))
                    {
                        // The EAN is added only if it is not already registered in storage. The
                        // next check also keeps it out of the form's unsaved barcode list when it
                        // is already there, and GridCodBarra refreshes the barcode grid only when
                        // an item was actually added.
                        if (new ProdutoEan().GetEan(produto?.ProdutoAlertaFiscal?.EAN, true) == null)
                        {
                            ProdutoEan itemEan = new ProdutoEan()
                            {
                                EAN = produto?.ProdutoAlertaFiscal?.EAN,
                                Inativo = false
                            };

                            // The barcode list is created here when the product has none yet, so
                            // the Any check below runs against an empty list instead of being
                            // skipped.
                            if (produtoEan == null)
                                produtoEan = new List<ProdutoEan>();
                            if (!produtoEan?.Any(n => n.EAN.Equals(produto?.ProdutoAlertaFiscal?.EAN)) ?? false)
                            {
                                produtoEan.Add(itemEan); ;
                                GridCodBarra();
                            }
                        }
                    }

                    ProdutoImpostoSelecionado imposto =
                        new ProdutoImpostoSelecionado()
                        .Get(produto?.Impostos?.ProdutoImposto[1]?.idImposto);
                    // When the product has per-branch taxes, only the branch whose company matches
                    // the company of the returned tax is updated, and the grid is redrawn from
                    // ImpostoFiliais. Otherwise the returned tax is handed directly to
                    // GridImposto.
                    if (ImpostoFiliais?.Count > 0)
                    {
                        var imt = ImpostoFiliais?.FirstOrDefault(n => n?.ImpostoEmpresa?.idEmpresa == imposto?.EmpresaSelecionada?.Empresa?.IdEmpresa);
                        var i = ImpostoFiliais.IndexOf(imt);
                        ImpostoFiliais[i].Imposto = imposto;
                        ImpostoFiliais[i].ImpostoEmpresa.idImposto = imposto?.ProdutoImposto?.idImposto;
                        GridImposto(null);
                        // Setting _descartarAlteracoes marks that changes were made.
                        _descartarAlteracoes = true;
                    }
                    else
                        GridImposto(imposto);
                    MessageBoxPDV.Sucesso("Dados atualizados com sucesso!", "Alerta Fiscal");
                }
            }
            catch (Exception ex)
            {
                // Any exception in the lookup or the field updates is logged and swallowed, so the
                // user gets no success message and fields updated before the failure keep their
                // new values.
                LogPdv.Instance.Error(ex);
            }
        }

        private void linkLabelEcommerce_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A non-null Tag holds the address of the already published product, which is
                // opened with the system's default handler. Otherwise the click starts a
                // publication.
                if (linkLabelECommerce.Tag != null)
                    System.Diagnostics.Process.Start($"{linkLabelECommerce.Tag}");
                else
                    PublicarProduto();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The method is async void, so callers never wait for it and any exception that escapes
        /// the try block is not seen by the caller.
        /// </summary>
        private async void PublicarProduto()
        {
            try
            {
                if (!Woo.Habilitado)
                {
                    if (MessageBoxPDV.Pergunta("Sua loja online não está configurada!\nDeseja configurar agora?") != DialogResult.Yes)
                        return;

                    ((Form)new FormConfiguracao("Woo")).Abrir(this);
                    // After the configuration form closes, the link click handler is called again,
                    // and this method then carries on to the checks below.
                    linkLabelEcommerce_LinkClicked(null, null);
                }

                // A product that has not been saved yet has no IdProduto and cannot be published.
                // The link shows a waiting state until the product is saved.
                if (string.IsNullOrEmpty(ProdutoSelecionadoAtual?.Produto?.IdProduto))
                {
                    linkLabelECommerce.LinkColor = (Color)Estilo.Estilo.AzulEscuro;
                    linkLabelECommerce.Text = "Aguardando cadastro...";
                    toolTipController1.SetTitle(linkLabelECommerce, "Salve o cadastro para publicar o produto...");
                    return;
                }

                TelaEspera.TelaEspera.Exibir("Aguarde...", $"Publicando {textBoxDescricao.Text.Trim()}...");
                // The product is reloaded from storage by its id, so the data sent to the store is
                // the saved data, not unsaved edits on screen.
                ProdutoSelecionado produto =
                    new ProdutoSelecionado()
                    .Get(ProdutoSelecionadoAtual.Produto.IdProduto);

                // The shared Woo gallery list is emptied before Preparar builds the request.
                if (Woo.Galeria.Galerias?.Count > 0)
                    Woo.Galeria.Galerias.Clear();

                // Because of ConfigureAwait(false), the code after this await may run on a thread
                // pool thread, which is why GridGrade below is marshalled to the UI thread through
                // BeginInvoke.
                var ret = await Woo.Produtos.Publicar(Woo.Produtos.Preparar(produto)).ConfigureAwait(false);
                // If the form was closed during the upload, only the wait screen is updated. It
                // shows the success text for 1.5 seconds, is closed, and no control of the
                // disposed form is touched.
                if (IsDisposed || Disposing)
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Ok", "Produto publicado com sucesso!");
                    System.Threading.Thread.Sleep(1500);
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }

                // An empty permalink is treated as a failed publication.
                if (string.IsNullOrEmpty(ret?.permalink))
                {
                    MessageBoxPDV.Atencao("Falha ao publicar produto!");
                    return;
                }

                if (IsDisposed || Disposing)
                    return;

                if (ProdutoSelecionadoAtual != null)
                {
                    // The returned store id is stored both in the current product and in
                    // idLojaOnline, so later actions such as removal can refer to the store item.
                    ProdutoSelecionadoAtual.Produto.id_ProdutoWooCommerce = ret.id;
                    idLojaOnline = ret.id;

                    if (_gradeDoProduto?.Count > 0)
                    {

                        // When the product has grade items, the grade is reloaded from storage and
                        // the grid is redrawn on the UI thread.
                        _gradeDoProduto = new ProdutoGrade().Get(ProdutoSelecionadoAtual.Produto.IdProduto, false);
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            GridGrade();
                        }));
                    }
                }

                TelaEspera.TelaEspera.Fechar();
                if (!string.IsNullOrEmpty(ret?.permalink))
                {
                    if (Disposing || IsDisposed || !Visible) return;
                    // The notification's click opens the product's public page from the returned
                    // permalink. StatuseCommerce then refreshes the e-commerce status display.
                    new Dialogos.Model.NotificacaoPDV(this)
                    {
                        Tipo = MessageBoxIcon.None,
                        Titulo = "Produto publicado",
                        Corpo = $"Clique aqui para ver o {ret.name} na loja",
                        Click = new EventHandler((ss, ee) =>
                        {
                            System.Diagnostics.Process.Start(ret.permalink);
                        })
                    }.Show(3);
                    StatuseCommerce();
                }
                else
                {
                    if (Disposing || IsDisposed || !Visible) return;
                    new Dialogos.Model.NotificacaoPDV(this)
                    {
                        Tipo = MessageBoxIcon.Error,
                        Titulo = "Falha ao publicar produto",
                        Corpo = "Por favor, confira sua conexão com a internet, e configuração do eCommerce",
                        Click = new EventHandler((ss, ee) =>
                        {
                            ((Form)new FormConfiguracao("Woo")).Abrir(this);
                        })
                    }.Show(3);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // The wait screen is closed here as well, so a failure during publishing does not
                // leave it open.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Removal asks for confirmation, deletes the product from the store, shows a notification
        /// and then resets the local store id and the link label.
        /// </summary>
        private async void labelRemoverProdutoLojaOnline_Click(object sender, EventArgs e)
        {
            try
            {
                if (ProdutoSelecionadoAtual == null)
                    return;

                if (MessageBoxPDV.Pergunta("Deseja realmente remover este produto da sua loja online?") != DialogResult.Yes)
                    return;

                // The removal request is prepared from the in-memory ProdutoSelecionadoAtual,
                // unlike publishing, which reloads the product from storage first.
                await Woo.Produtos.Excluir(Woo.Produtos.Preparar(ProdutoSelecionadoAtual)).ConfigureAwait(false);
                new Dialogos.Model.NotificacaoPDV(this)
                {
                    Tipo = MessageBoxIcon.Information,
                    Titulo = "Produto removido",
                    Corpo = "Clique aqui para ver a sua loja",
                    Click = new EventHandler((ss, ee) =>
                    {
                        var uri = new Uri(ConfiguracaoSistema.ConfiguracaoGeralSistema.WooCommerceURL);
                        // Only the scheme and host of the configured store address are kept, so
                        // the link opens the store's root and drops any port, path or query.
                        System.Diagnostics.Process.Start(uri.Scheme + "://" + uri.Host);
                    })
                }.Show(3);

                if (ProdutoSelecionadoAtual != null)
                {
                    // Clearing both ids marks the product as no longer published.
                    ProdutoSelecionadoAtual.Produto.id_ProdutoWooCommerce = null;
                    idLojaOnline = null;
                    if (_gradeDoProduto?.Count > 0)
                    {
                        _gradeDoProduto = new ProdutoGrade().Get(ProdutoSelecionadoAtual.Produto.IdProduto, false);
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            GridGrade();
                        }));
                    }
                }

                // The label reset is marshalled through the label's BeginInvoke, since after
                // ConfigureAwait(false) this may run off the UI thread. A null Tag makes the next
                // click publish again.
                linkLabelECommerce.BeginInvoke(new MethodInvoker(() =>
                {
                    linkLabelECommerce.LinkColor = Color.Black;
                    linkLabelECommerce.Text = "Publicar produto";
                    linkLabelECommerce.Tag = null;
                    labelRemoverProdutoDaLoja.Visible = false;
                    toolTipController1.SetTitle(linkLabelECommerce, "Clique para publicar seu produto");
                }));
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void richTextBoxApresentacao_EditValueChanged(object sender, EventArgs e)
        {
            // Shows the character count against a limit of 10000. For example, 250 characters show
            // "250/10000", and a null Text shows "/10000" because the null length interpolates as
            // empty.
            labelQtdApresentacao.Text = $"{richTextBoxApresentacao.Text?.Length}/10000";
        }
        private void richTextBoxApresentacao_Enter(object sender, EventArgs e)
        {
            // Marks the presentation text box as entered once the user focuses it. Nothing here
            // clears this flag.
            richTextBoxApresentacao.Tag = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call (disposing
            // true), not during finalization. The base form then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
