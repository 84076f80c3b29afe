/*
 * Runs the back-office home screen: the logged-in user button and its menu, keyboard shortcuts,
 * the monthly sales dashboard, the advertising slider, and tiles that open other forms.
 * AtualizarInformacoesTela reads this month's sales and sale items, computes the totals and the
 * best-selling product, and groups invoice totals by day for the current and previous month. It
 * posts every control change through BeginInvoke, so it can run on a worker task, as the Ctrl+F5
 * shortcut does. BuscarPropagandas downloads advertisements, replaces the local table with them,
 * filters them by the company's environment and fills the slider. Each slide's Tag holds its
 * record, which the click and image-changed handlers read back for the link and the duration.
 * Deslogar logs in again, saves the configuration and rebuilds the user button through
 * ButtonUsuario.
 */
using Dapper;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DFe.Classes;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelPropaganda;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Relatorio;
using OBTETIX.SharedModel.ModelPropaganda;
using OBTETIX.Telas.Cadastros.CadKit;
using OBTETIX.Telas.TelasEcommerce;
using OBTETIX.TelasPicPay;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Telas.NFe_NFCe.NFeAvulsa;
using OBTETIX.Telas.AdmTef;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBTETIX.Telas.Ajustes;
using OBTETIX.Estilo;
using OBTETIX.Telas.TelaSugestaoDeCompra;

namespace OBTETIX.Telas.Retaguarda
{
    public partial class UserControlRetaguarda : UserControl
    {
        /// <summary>
        /// Hides the user panel, runs the login again, saves the configuration file and rebuilds
        /// the user button from the newly logged user. An exception skips the last step, so the
        /// panel stays hidden and the error is only logged.
        /// </summary>
        private void Deslogar()
        {
            try
            {
                panelBordaUsuarioLogado.Visible = false;
                ValidarAcesso.Logar(FormPdv);
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(Configuracao.DiretoriosConfiguracao.ArquivoConfiguracao, false);
                ButtonUsuario();
                panelBordaUsuarioLogado.Visible = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the user drop-down from ConfiguracaoSistema.UsuarioLogado on every call: the
        /// photo scaled to 54, the login as text, and a fresh DXPopupMenu.
        /// </summary>
        private void ButtonUsuario()
        {
            try
            {
                dropDownButtonUsuario.Image = ConfiguracaoSistema.UsuarioLogado.FotoUsuario.Redimensionar(54);
                dropDownButtonUsuario.Text = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Login;

                // A new menu replaces the previous one each time, so the ItemClick handler
                // attached below belongs only to the menu now on the button.
                dropDownButtonUsuario.DropDownControl = null;
                DXPopupMenu MenuUsuario = new DXPopupMenu();

                // The "Login APP" item, showing the user's QR code at 15x15, is added only when an
                // API host is configured. The menu therefore holds one or two items, with
                // "Deslogar" last.
                if (!ConfiguracaoSistema.ConfiguracaoGeralSistema.HostAPI.IsEmpty())
                {
                    MenuUsuario.Items.Add(new DXMenuItem
                    {
                        Image = ConfiguracaoSistema.UsuarioLogado.QrCodeUsuario.Redimensionar(15, 15),
                        Caption = "Login APP"
                    });
                }

                MenuUsuario.Items.Add(new DXMenuItem { Caption = "Deslogar", Image = Properties.Resources.MenuItemDeslogar });
                MenuUsuario.ItemClick += MenuUsuario_ItemClick;

                dropDownButtonUsuario.DropDownControl = MenuUsuario;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Assumes the first child of the selected tab page is a TileControl. The default layout is
        /// looked up in layoutPadrao by the tile's name. A failed cast or a missing key is logged,
        /// not rethrown.
        /// </summary>
        private void RestaurarLayoutPadrao(object sender, EventArgs e)
        {
            try
            {
                TileControl tile = (TileControl)tabPanelMenu.SelectedPage.Controls[0];
                tile.RestaurarLayoutPadrao(layoutPadrao[tile.Name].ToStream());
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelSiteIXBETIA_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.fornecedor.example");
        }

        /// <summary>
        /// Shortcuts depend on the selected tab. On the start tab, F5 alone refreshes on the
        /// calling thread and shows the wait form, while Ctrl+F5 refreshes on a background task
        /// without it. On the reports tab, Ctrl+Shift+R opens the report adjustment form.
        /// </summary>
        public void Atalhos(object sender, KeyEventArgs e)
        {
            // The "?? false" makes a null selected page count as no match, so no shortcut fires.
            if (tabPanelMenu.SelectedPage?.Equals(tabNavigationInicio) ?? false)
            {
                if (!e.Control)
                {
                    if (e.KeyCode.Equals(Keys.F5))
                    {
                        AtualizarInformacoesTela(true);
                    }
                }
                else if (e.KeyCode.Equals(Keys.F5))
                {
                    // This works off the UI thread only because AtualizarInformacoesTela changes
                    // controls solely through BeginInvoke.
                    Task.Factory.StartNew(() => AtualizarInformacoesTela());
                }
            }
            else if (tabPanelMenu.SelectedPage?.Equals(tabNavigationPageRelatorios) ?? false)
            {
                if (e.Control && e.Shift && e.KeyCode == Keys.R)
                {
                    new TelaAjusteRelatorio().Abrir(FormPdv);
                }
            }
        }

        private void AtualizarInformacoesTela(bool exibirWaitForm = false)
        {
            try
            {
                if (exibirWaitForm)
                {
                    TelaEspera.TelaEspera.Exibir();
                    TelaEspera.TelaEspera.DefinirMensagem("Atualizando...");
                }

                // BeginInvoke queues the work on the thread that owns the label's handle,
                // whichever thread calls this method. Each queued block runs in posting order, so
                // the chart is hidden before any later update is applied.
                labelCarregandoGrafico.BeginInvoke(new MethodInvoker(() =>
                {
                    labelCarregandoGrafico.Visible = true;
                    chartControlRetaguarda.Visible = false;
                }));

                decimal somaDeTodasVendas = 0;
                decimal somaDeTodosOsProdutos = 0;
                decimal ticketMedio = 0;

                DateTime dataVenda;

                // Gives the first day of the current month at midnight. For example, on the 17th,
                // Dia is 17 and AddDays(-16) yields the 1st.
                int Dia = DateTime.Now.Date.Day;
                dataVenda = DateTime.Now.AddDays(-(Dia - 1)).Date;

                Vendas _vendas = new Vendas();
                // Sales run from the 1st to today's date. The item query below ends at
                // DateTime.Now with the time of day included.
                List<Vendas> listaVendas = _vendas.GetData(dataVenda.Date, DateTime.Now.Date, true);

                List<VendasItens> listaVendasItens = new VendasItens().GetDataCaixa(dataVenda.Date, DateTime.Now, true);

                // With no items this month, the best-seller tile is hidden and all three tile
                // values stay at 0.
                if (listaVendasItens?.Count > 0)
                {
                    List<Vendas> vendasDia = listaVendas.Where(n => n.DataEncerramento.Date == DateTime.Now.Date).ToList();
                    List<VendasItens> vendaItensDia = new List<VendasItens>();
                    // Month total per item is price times quantity, minus discount, plus surcharge
                    // and freight, with null adjustments taken as 0. For example, 2 units at 10.00
                    // with a 1.50 discount give 18.50.
                    somaDeTodasVendas = listaVendasItens.Sum(n => (n.PrecoVenda * n.Quantidade) - (n.ValorDesconto ?? 0) + (n.ValorAcrescimo ?? 0) + (n.ValorFrete ?? 0));

                    // The average ticket is the month total divided by the number of sales in
                    // listaVendas, rounded to 2 places. For example, 1000.00 over 3 sales gives
                    // 333.33.
                    ticketMedio = (somaDeTodasVendas / listaVendas.Count).Arredondar(2);

                    // Today's items are found by matching each item's idVendas to the ids of sales
                    // closed today. Their sum feeds the "today" tile.
                    foreach (Vendas vendaDia in vendasDia)
                    {
                        vendaItensDia.AddRange(listaVendasItens.Where(n => n.idVendas.Equals(vendaDia.IdVendas)));
                    }

                    if (vendaItensDia?.Count > 0)
                    {
                        somaDeTodosOsProdutos = vendaItensDia.Sum(n => (n.PrecoVenda * n.Quantidade) - (n.ValorDesconto ?? 0) + (n.ValorAcrescimo ?? 0) + (n.ValorFrete ?? 0));
                    }

                    // Groups the month's items by product description rather than by id, taking
                    // the first item's id in each group and summing quantities. Of products tied
                    // for the highest quantity, the first one in group order is chosen.
                    List<(string IdProduto, decimal Quantidade, string Produto)> lProdutoQnt = (from vendas in listaVendasItens
                                                                                                group vendas by vendas.DescricaoProduto
                    into gpProduto
                                                                                                select (gpProduto.FirstOrDefault().idProduto, gpProduto.Sum(n => n.Quantidade), gpProduto.FirstOrDefault().DescricaoProduto)).ToList();

                    // ---------- Obtendo o máximo de vendas do produto ----------
                    decimal _maiorQuantidade = lProdutoQnt.Max(n => n.Quantidade);

                    // ---------- Verificando se tem mais de um produto com a mesma quantidade ----------
                    var _maisVendido = lProdutoQnt.Where(n => n.Quantidade.Equals(_maiorQuantidade)).FirstOrDefault();

                    // ---------- Obtendo a unidade e descrição do produto selecionado acima ----------
                    Produto _ProdSelecionado = new Produto().GetProdutoId(_maisVendido.IdProduto);
                    // The unit's CasasDecimais sets the quantity format below. For example, 3
                    // decimal places gives N3, so 12.5 shows as 12.500, followed by the unit
                    // description with its first letter capitalized and "(s)".
                    ProdutoUnidade _unidProd = new ProdutoUnidade().Get(_ProdSelecionado.idProdutoUnidade).FirstOrDefault();
                    string _descUnidProd = _unidProd.Descricao.ToUpperFirstLetter();

                    // The field is set only after the product and unit lookups above succeed.
                    _idprodutoMaisVendido = _maisVendido.IdProduto;

                    labelCarregandoGrafico.BeginInvoke(new MethodInvoker(() =>
                    {
                        // Element 2 of the tile holds the product name and element 1 holds the
                        // quantity with its unit.
                        tileItemProdutoMaisVendido.Elements[2].Text = _maisVendido.Produto ?? "";
                        tileItemProdutoMaisVendido.Elements[1].Text = $"{_maisVendido.Quantidade.ToString($"N{_unidProd.CasasDecimais}")} {_descUnidProd}(s)";
                    }));
                }
                else
                {
                    labelCarregandoGrafico.BeginInvoke(new MethodInvoker(() => tileItemProdutoMaisVendido.Visible = false));
                }

                labelCarregandoGrafico.BeginInvoke(new MethodInvoker(() =>
                {
                    // The "C" format uses the current culture's currency symbol and separators.
                    tileItemVendasDeHoje.Elements[1].Text = somaDeTodosOsProdutos.ToString("C");
                    tileItemVendasDesteMes.Elements[1].Text = somaDeTodasVendas.ToString("C");
                    tileItemTicketMedio.Elements[1].Text = ticketMedio.ToString("C");
                }));

                // Filters the chart query for the current month, from the 1st to today, excluding
                // cancelled invoices.
                DynamicParameters parameters = new DynamicParameters();
                parameters.Add("@DataVendaInicio", dataVenda.Date);
                parameters.Add("@DataVendaFim", DateTime.Now.Date);
                parameters.Add("@Cancelada", false);

                // Each point is the day of the month paired with the sum of TotalLiquido minus
                // ValorDevolvido for that date. For example, invoices of 100 and 50 on the 5th
                // with 10 returned give (5, 140).
                List<(int Data, decimal Valor)> listVendaMesAtual = (from p in new Consulta_NFe_NFCe().Get(parameters)
                                                                     group p by new { p.DataVenda.Date } into g
                                                                     select ((int)g.FirstOrDefault().DataVenda.Date.Day, g.Sum(n => n.TotalLiquido - n.ValorDevolvido))).ToList();

                labelCarregandoGrafico.BeginInvoke(new MethodInvoker(() =>
                {
                    chartControlRetaguarda.Series[0].DataSource = listVendaMesAtual;
                    chartControlRetaguarda.Series[0].ArgumentDataMember = "Data";
                    chartControlRetaguarda.Series[0].ValueDataMembers.AddRange(new string[] { "Valor" });
                    chartControlRetaguarda.Series[0].ValueScaleType = ScaleType.Numerical;
                }));

                DynamicParameters parametersList = new DynamicParameters();
                // The previous month window runs from its 1st to the same day number. For example,
                // on the 17th it ends on the 17th of last month. AddMonths clamps the end, so on
                // the 31st of a month it ends on the last day of a shorter previous month.
                dataVenda = dataVenda.AddMonths(-1).Date;
                DateTime dataVendaFim = DateTime.Now.AddMonths(-1).Date;

                parametersList.Add("@DataVendaInicio", dataVenda.Date);
                parametersList.Add("@DataVendaFim", dataVendaFim.Date);

                // Keying points by day number puts both series on the same 1 to 31 axis, so the
                // two months overlay in the chart.
                List<(int Data, decimal Valor)> listVendaMesAnterior = (from p in new Consulta_NFe_NFCe().Get(parametersList)
                                                                        group p by new { p.DataVenda.Date } into g
                                                                        select ((int)g.FirstOrDefault().DataVenda.Date.Day, g.Sum(n => n.TotalLiquido - n.ValorDevolvido))).ToList();

                labelCarregandoGrafico.BeginInvoke(new MethodInvoker(() =>
                {
                    chartControlRetaguarda.Series[1].DataSource = listVendaMesAnterior;
                    chartControlRetaguarda.Series[1].ArgumentDataMember = "Data";
                    chartControlRetaguarda.Series[1].ValueDataMembers.AddRange(new string[] { "Valor" });
                    chartControlRetaguarda.Series[1].ValueScaleType = ScaleType.Numerical;
                }));


                // The chart is shown when either month has data. Otherwise it stays hidden and the
                // loading label switches to the no-sales message.
                if (listVendaMesAnterior?.Count > 0 || listVendaMesAtual?.Count > 0)
                {
                    labelCarregandoGrafico.BeginInvoke(new MethodInvoker(() =>
                    {
                        labelCarregandoGrafico.Visible = false;
                        chartControlRetaguarda.Visible = true;
                    }));
                }
                else
                {
                    labelCarregandoGrafico.BeginInvoke(new MethodInvoker(() =>
                    {
                        labelCarregandoGrafico.Text = "Nenhuma informação de venda!";
                    }));
                }
                
                // Closed whether or not the wait form was shown, and again in the catch block, so
                // a failure never leaves it open.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void tileItemTef_ItemClick(object sender, TileItemEventArgs e)
        {
            new FormAdmTef(ConfiguracaoSistema.EmpresaSelecionada).Abrir(FormPdv);
        }

        /// <summary>
        /// Replaces stored advertisements with the API's list when one arrives, then shows those
        /// stored for the current environment in the slider. With none, it gives the whole area to
        /// the chart.
        /// </summary>
        public void BuscarPropagandas()
        {
            try
            {
                //Pegar online
                List<TeltaRia> PropagandasOnline = new ApiVelvaTo().GetPropagandas<List<TeltaRia>>(ConfiguracaoSistema.EmpresaSelecionada.Producao,
                                                                                                                 ConfiguracaoSistema.Programa);
                // When the API returns null, the table is left as it is and its stored records are
                // shown below.
                if (PropagandasOnline != null)
                {
                    //Limpar o banco de dados, pois podem ter expirados
                    new TeltaRia().LimparTabela();

                    foreach (TeltaRia propaganda in PropagandasOnline)
                    {
                        // The id is cleared before Post so every downloaded record is written into
                        // the emptied table with an id assigned on saving.
                        propaganda.idTeltaRia = null;
                        propaganda.Post(); //gravar no banco, atualizar id.
                    }
                }

                List<TeltaRia> Propagandas = new TeltaRia().GetAbertas(false);
                // A production company drops homologation ads and any other company drops
                // production ads. Records with any other Ambiente value are kept in both cases.
                if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
                {
                    Propagandas.RemoveAll(n => n.Ambiente == AmbientePDV.Homologacao);
                }
                else
                {
                    Propagandas.RemoveAll(n => n.Ambiente == AmbientePDV.Producao);
                }

                // With ads, the chart row takes 40% and the ad row 60%. Without ads, the chart
                // takes 100% and the hidden ad row autosizes.
                if (Propagandas?.Count > 0)
                {
                    panelPropaganda.BeginInvoke(new MethodInvoker(() =>
                    {
                        tableLayoutPanelGraficoPropaganda.RowStyles[0].SizeType = SizeType.Percent;
                        tableLayoutPanelGraficoPropaganda.RowStyles[0].Height = 40F;
                        tableLayoutPanelGraficoPropaganda.RowStyles[1].SizeType = SizeType.Percent;
                        tableLayoutPanelGraficoPropaganda.RowStyles[1].Height = 60F;

                        panelPropaganda.Visible = true;
                        // Clearing first keeps repeated calls from adding the same ads twice.
                        imageSliderPropaganda.Images.Clear();

                        foreach (TeltaRia propaganda in Propagandas)
                        {
                            Image imageSlider = null;

                            // An ad with image data uses its own picture. Otherwise its message is
                            // drawn as an image, colored by TipoAviso with dark blue as the
                            // default, on the panel's background color.
                            if (!string.IsNullOrEmpty(propaganda.Imagem))
                            {
                                imageSlider = propaganda.Foto();
                            }
                            else
                            {
                                var color = Estilo.Estilo.AzulEscuro;

                                switch (propaganda.Tipo)
                                {
                                    case TipoAviso.Alerta: color = Estilo.Estilo.VermelhoEscuro; break;
                                    case TipoAviso.Atencao: color = Estilo.Estilo.AmareloEscuro; break;
                                    case TipoAviso.Sucesso: color = Estilo.Estilo.VerdeEscuro; break;
                                    case TipoAviso.Informativo: color = Estilo.Estilo.AzulEscuro; break;
                                }

                                imageSlider = propaganda.Mensagem.ToImage(new Font("Segoe WP", 15, FontStyle.Bold), color, panelPropaganda.BackColor);
                            }

                            // The Tag carries the record so the click and image-changed handlers
                            // can read the current slide's link and duration.
                            imageSlider.Tag = propaganda;
                            imageSliderPropaganda.Images.Add(imageSlider);
                        }
                    }));
                }
                else
                {
                    panelPropaganda.BeginInvoke(new MethodInvoker(() =>
                    {
                        tableLayoutPanelGraficoPropaganda.RowStyles[0].SizeType = SizeType.Percent;
                        tableLayoutPanelGraficoPropaganda.RowStyles[0].Height = 100F;
                        tableLayoutPanelGraficoPropaganda.RowStyles[1].SizeType = SizeType.AutoSize;

                        panelPropaganda.Visible = false;
                    }));
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens the current ad's link only if it parses as an absolute http or https URI. Any
        /// other value is ignored.
        /// </summary>
        private void imageSliderPropaganda_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentImage is read right after, so an empty slider returns first.
                if (imageSliderPropaganda.Images?.Count == 0) { return; }

                TeltaRia propagandaSelecionada = ((TeltaRia)imageSliderPropaganda.CurrentImage.Tag);

                if (!string.IsNullOrEmpty(propagandaSelecionada.Link)
                    && Uri.TryCreate(propagandaSelecionada.Link, UriKind.Absolute, out Uri linkPropaganda)
                    && (linkPropaganda.Scheme == Uri.UriSchemeHttp || linkPropaganda.Scheme == Uri.UriSchemeHttps))
                {
                    System.Diagnostics.Process.Start(linkPropaganda.AbsoluteUri);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reconfigures the slider for each slide shown. Duracao is in seconds, so 8 becomes 8000
        /// ms before the slider moves forward.
        /// </summary>
        private void imageSliderPropaganda_ImageChanged(object sender, DevExpress.XtraEditors.Controls.ImageChangedEventArgs e)
        {
            try
            {
                if (imageSliderPropaganda.Images?.Count == 0) { return; }

                TeltaRia propagandaSelecionada = ((TeltaRia)imageSliderPropaganda.CurrentImage.Tag);

                imageSliderPropaganda.AutoSlideInterval = propagandaSelecionada.Duracao * 1000;
                imageSliderPropaganda.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
                imageSliderPropaganda.AutoSlide = DevExpress.XtraEditors.Controls.AutoSlide.Forward;
                imageSliderPropaganda.ScrollButtonFadeAnimationTime = 600;

                // Ads with a link get the hand cursor and a tooltip. Ads without one reset both,
                // so a previous slide's settings don't carry over.
                if (!string.IsNullOrEmpty(propagandaSelecionada.Link))
                {
                    imageSliderPropaganda.Cursor = Cursors.Hand;
                    toolTipController1.SetToolTip(imageSliderPropaganda, "Clique 2x para mais informações!");
                }
                else
                {
                    toolTipController1.SetToolTip(imageSliderPropaganda, null);
                    imageSliderPropaganda.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void tileItemSugestaoDeCompra_ItemClick(object sender, TileItemEventArgs e)
        {
            new FormListaSugestao().Abrir(FormPdv);
        }

        private void imageSliderPropaganda_CanGetNextPrevImage(object sender, DevExpress.XtraEditors.Controls.CanGetNextPrevImageEventArgs e)
        {

        }

        private void tileItemKit_ItemClick(object sender, TileItemEventArgs e)
        {
            new FormCadastroKit().Abrir(FormPdv);
        }

        private void tileItemWooCommerce_ItemClick(object sender, TileItemEventArgs e)
        {
            new FormEcommerce().Abrir(FormPdv);
        }

        private void tileItemPicPay_ItemClick(object sender, TileItemEventArgs e)
        {
            new FormAdmPicPay(null, null).Abrir(FormPdv);
        }

        private void tileItemNFeAvulsa_ItemClick(object sender, TileItemEventArgs e)
        {
            new FormConsultaNFeAvulsa().Abrir(FormPdv);
        }

        /// <summary>
        /// When disposing, the designer's component container is released before the base control
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
