/*
 * Shows one seller's commission items for a period: a grid of items with totals above it, a
 * ranking of up to five items by net value, and the seller's name and photo. The constructor
 * stores its arguments and calls ParseClasseTela, which binds Itens, sums the totals and builds
 * the ranking. On Load, the item passed as focar is focused. Each change of focused row refills
 * three areas: the promotion icon, the profile footer, and the side panel with payments or return
 * details. The payment grid's colouring and double-click both read the focused commission row.
 * Most handlers log any exception and carry on.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.Estilo;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.CartaoNota;
using OBTETIX.Model.Comissao.NoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.Comissao;
using OBTETIX.Telas.AdmCartao;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.TelasCheque;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaComissao
{
    public partial class FormComissaoVendedor : Form
    {
        /// <summary>
        /// Rows shown in the main grid. They are also the source for the totals, the ranking, the
        /// printed list and the Load lookup. Set once, in the constructor.
        /// </summary>
        private List<ComissaoVendasItens> Itens { get; set; }
        /// <summary>
        /// Only its idUsuario is read, to load the seller record in ParseClasseTela.
        /// </summary>
        private ComissaoPagar VendedorAtual { get; set; }
        /// <summary>
        /// Filled near the end of ParseClasseTela. Both export handlers read Pessoa.RazaoSocial
        /// from it for the file name. If that load did not complete, it is still null and the
        /// export fails into the log.
        /// </summary>
        private UsuarioSelecionado VendedorSelecionado { get; set; }
        private EmpresaSelecionada EmpresaSelecionada { get; set; }
        /// <summary>
        /// Optional row to focus on Load. It is matched against Itens by idVendasItens and
        /// idProdutoGrade, not by reference.
        /// </summary>
        public ComissaoVendasItens ItemFocar { get; }
        /// <summary>
        /// Passed to the printed list and used as ddMMyy in export file names.
        /// </summary>
        private DateTime DataAte { get; set; }
        public FormComissaoVendedor(ComissaoPagar vendedor, List<ComissaoVendasItens> produtos, DateTime dataAte, EmpresaSelecionada empresaSelecionada, ComissaoVendasItens focar = null)
        {
            // Must run first, because ParseClasseTela writes to the designer controls.
            InitializeComponent();
            VendedorAtual = vendedor;
            Itens = produtos;
            DataAte = dataAte;
            EmpresaSelecionada = empresaSelecionada;
            ItemFocar = focar;

            // Must stay after the assignments, because ParseClasseTela reads Itens and
            // VendedorAtual.
            ParseClasseTela();
        }
        /// <summary>
        /// When Itens is null or empty, the grid stays unbound and the counters keep their designer
        /// text ("0", "0,00"), but the seller header is still filled. Any exception stops the
        /// remaining steps, including the seller header, and is only logged.
        /// </summary>
        private void ParseClasseTela()
        {
            try
            {
                // The lifted comparison is false for a null list, so null and empty take the same
                // path.
                if (Itens?.Count > 0)
                {
                    labelQtdProdutos.Text = $"{Itens?.Count}";
                    gridControlComissao.DataSource = Itens;
                    // These extension calls run before the column setup below. A column name
                    // missing from the bound type makes the following lines throw, which skips the
                    // rest of the method.
                    gridViewComissao.OcultarColunas();
                    gridViewComissao.BloquearEdicao();
                    gridViewComissao.FontePadrao("Segoe WP", 9);
                    //colunas visiveis
                    gridViewComissao.Columns["NumeroVenda"].VisibleIndex = 1;
                    gridViewComissao.Columns["Chamada"].VisibleIndex = 2;
                    gridViewComissao.Columns["DescricaoProduto"].VisibleIndex = 3;
                    gridViewComissao.Columns["DataVenda"].VisibleIndex = 4;
                    gridViewComissao.Columns["QtdTotal"].VisibleIndex = 5;
                    gridViewComissao.Columns["TotalBruto"].VisibleIndex = 6;
                    gridViewComissao.Columns["PercentualDesconto"].VisibleIndex = 7;
                    gridViewComissao.Columns["DescontoReal"].VisibleIndex = 8;
                    gridViewComissao.Columns["TotalLiquido"].VisibleIndex = 9;
                    gridViewComissao.Columns["PercentualComissao"].VisibleIndex = 10;
                    gridViewComissao.Columns["ValorComissao"].VisibleIndex = 11;
                    //caption name
                    gridViewComissao.Columns["Chamada"].Caption = "Chamada";
                    gridViewComissao.Columns["DataVenda"].Caption = "Data";
                    gridViewComissao.Columns["DescricaoProduto"].Caption = "Produto";
                    gridViewComissao.Columns["QtdTotal"].Caption = "Quantidade";
                    gridViewComissao.Columns["TotalBruto"].Caption = "Valor Bruto";
                    gridViewComissao.Columns["PercentualDesconto"].Caption = "Desconto (%)";
                    gridViewComissao.Columns["DescontoReal"].Caption = "Valor Desconto";
                    gridViewComissao.Columns["TotalLiquido"].Caption = "Valor Liquido";
                    gridViewComissao.Columns["PercentualComissao"].Caption = "Comissão (%)";
                    gridViewComissao.Columns["ValorComissao"].Caption = "Valor Comissão";
                    gridViewComissao.Columns["NumeroVenda"].Caption = "Venda";
                    //format
                    gridViewComissao.Columns["DataVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    // Shows day, month, year, hours and minutes, in that order.
                    gridViewComissao.Columns["DataVenda"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                    gridViewComissao.Columns["QtdTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewComissao.Columns["TotalBruto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewComissao.Columns["DescontoReal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewComissao.Columns["TotalLiquido"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewComissao.Columns["ValorComissao"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewComissao.Columns["PercentualDesconto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewComissao.Columns["ValorComissao"].AppearanceCell.FontStyleDelta = FontStyle.Bold;
                    // Quantity is shown with no decimals and money with two. PercentualComissao
                    // gets no format here.
                    gridViewComissao.Columns["QtdTotal"].DisplayFormat.FormatString = "N0";
                    gridViewComissao.Columns["TotalBruto"].DisplayFormat.FormatString = "N2";
                    gridViewComissao.Columns["DescontoReal"].DisplayFormat.FormatString = "N2";
                    gridViewComissao.Columns["TotalLiquido"].DisplayFormat.FormatString = "N2";
                    gridViewComissao.Columns["ValorComissao"].DisplayFormat.FormatString = "N2";
                    gridViewComissao.Columns["PercentualDesconto"].DisplayFormat.FormatString = "N2";

                    //totals
                    var totalBruto = Itens.Sum(n => n.TotalBruto);
                    var totalLiquido = Itens.Sum(n => n.TotalLiquido);
                    // The discount total uses ValorDesconto, not the DescontoReal column shown in
                    // the grid. It is a nullable value, and LINQ's nullable Sum skips null
                    // entries.
                    var totalDesconto = Itens.Sum(n => n.ValorDesconto);
                    var totalComissaoPendente = Itens.Where(n => !n.aPagar).Sum(n => n.ValorComissao);
                    var totalComissao = Itens.Where(n => n.aPagar).Sum(n => n.ValorComissao);


                    //labels totais
                    labelTotalBruto.Text = $"{totalBruto:N2}";
                    labelTotalDesconto.Text = $"{totalDesconto:N2}";
                    labelTotalLiquido.Text = $"{totalLiquido:N2}";
                    labelTotalPendente.Text = $"{totalComissaoPendente:N2}";
                    labelTotalComissao.Text = $"{totalComissao:N2}";

                    //TOP5 Produtos
                    if (Itens.GroupBy(n => new { n.idProduto, n.idProdutoGrade })
                        .Select(n => new ComissaoVendasItens
                        {
                            idVendasItens = n.FirstOrDefault().idVendasItens,
                            nIten = n.FirstOrDefault().nIten,
                            idVendas = n.FirstOrDefault().idVendas,
                            idProduto = n.FirstOrDefault().idProduto,
                            idUsuario = n.FirstOrDefault().idUsuario,
                            idCaixa = n.FirstOrDefault().idCaixa,
                            DescricaoProduto = n.FirstOrDefault().DescricaoProduto,
                            Quantidade = n.Sum(v => v.Quantidade),
                            PrecoVenda = n.FirstOrDefault().PrecoVenda,
                            PrecoCusto = n.FirstOrDefault().PrecoCusto,
                            PercentualDesconto = n.FirstOrDefault().PercentualDesconto,
                            ValorDesconto = n.Sum(v => v.ValorDesconto ?? 0),
                            PercentualAcrescimo = n.FirstOrDefault().PercentualAcrescimo,
                            ValorAcrescimo = n.Sum(v => v.ValorAcrescimo ?? 0),
                            Cancelado = n.FirstOrDefault().Cancelado,
                            idProdutoGrade = n.FirstOrDefault().idProdutoGrade,
                            ValorFrete = n.Sum(v => v.ValorFrete ?? 0),
                            QtdEntrega = n.Sum(v => v.QtdEntrega ?? 0),
                            idPromocaoItens = n.FirstOrDefault().idPromocaoItens,
                            IdComissaoPaga = n.FirstOrDefault().IdComissaoPaga,
                            ValorComissao = n.Sum(v => v.ValorComissao),
                            idComissaoProduto = n.FirstOrDefault().idComissaoProduto,
                            idComissaoPerfil = n.FirstOrDefault().idComissaoPerfil,
                            NomeUsuario = n.FirstOrDefault().NomeUsuario,
                            PercentualComissao = n.FirstOrDefault().PercentualComissao,
                            QtdDevolvido = n.FirstOrDefault().QtdDevolvido,
                            CasasDecimais = n.FirstOrDefault().CasasDecimais,
                            DataVenda = n.FirstOrDefault().DataVenda,
                            aPagar = n.FirstOrDefault().aPagar
                        }).ToList()?.Count > 0)
                    {
                        //verificar se tem mais de 5 linhas
                        var list = Itens;
                        // With more than five items, the top five by TotalLiquido are kept, e.g.
                        // seven items give five labels. Otherwise every item is shown in its
                        // original order, and the title loses the "5": three items give three
                        // labels.
                        if (list?.Count > 5)
                            list = Itens.OrderByDescending(n => n.TotalLiquido).Take(5).ToList();
                        else
                            groupBoxRanking.Text = "Produtos de maior valor";
                        //mostrar ranking
                        if (list?.Count > 0)
                        {
                            // Clearing first keeps the designer's or any earlier labels from
                            // piling up.
                            flowLayoutPanelTop5Produtos.Controls.Clear();
                            foreach (var item in list)
                            {
                                // One lookup per label, to show the product's Chamada rather than
                                // its description.
                                ProdutoChamada chamada = new ProdutoChamada().GetIdProduto(item.idProduto);
                                var label = new Label();
                                label.Font = new Font("Segoe WP", 12f);
                                label.Text = $"{chamada.Chamada}";
                                label.AutoSize = true;
                                label.Padding = new Padding(5);
                                label.Margin = new Padding(5);
                                // HTML is enabled so the <b> tags in the tooltip text render as
                                // bold.
                                this.toolTipController1.AllowHtmlText = true;
                                this.toolTipController1.SetTitle(label, $"{chamada.Chamada} - {item.DescricaoProduto}");
                                // The quantity uses the item's own number of decimals: with
                                // CasasDecimais 3, a quantity of 2.5 shows three decimal places.
                                // The money lines use the current culture's currency format.
                                var descr = $"Quantidade: <b>{item.Quantidade.ToString($"N{item.CasasDecimais}")}</b>\n";
                                descr += $"Total Bruto:<b> {item.TotalBruto:C2}</b>\n";
                                descr += $"Total Desconto:<b> {item.ValorDesconto:C2}</b>\n";
                                descr += $"Total Líquido:<b> {item.TotalLiquido:C2}</b>";
                                this.toolTipController1.SetToolTip(label, descr);
                                flowLayoutPanelTop5Produtos.Controls.Add(label);
                            }

                        }

                    }
                }

                //vendedor
                VendedorSelecionado = new UsuarioSelecionado().Get(VendedorAtual.idUsuario);
                labelVendedor.Text = VendedorSelecionado.Pessoa.RazaoSocial;
                // Matching the panel colour hides the empty margins left by Zoom around a photo of
                // another aspect ratio.
                pictureBoxVendedor.BackColor = panelVendedor.BackColor;
                pictureBoxVendedor.SizeMode = PictureBoxSizeMode.Zoom;
                // Foto is only checked for presence. The image shown comes from FotoUsuario, with
                // a placeholder icon otherwise.
                if (!string.IsNullOrEmpty(VendedorSelecionado?.Pessoa?.Foto))
                {
                    pictureBoxVendedor.Image = VendedorSelecionado.FotoUsuario;
                }
                else
                {
                    pictureBoxVendedor.Image = Resources.IconFotoSemFoto;
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Colours each cell from its bound row. Abater is checked first, so a row that is both
        /// Abater and not aPagar shows red. Rows that are payable and not Abater keep the default
        /// colour.
        /// </summary>
        private void gridViewComissao_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                ComissaoVendasItens view = (ComissaoVendasItens)gridViewComissao.GetRow(e.RowHandle);
                //quando esta como abater mostra os itens de comissão negativa em vermelho
                if (view.Abater)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                }
                //quando esta como pendente mostra em cinza os itens de comissão
                else if (!view.aPagar)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.CinzaEscuro;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void FormComissaoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape closes the form even when the grid has
            // focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The printed list always covers every item in Itens, whatever is selected in the
                // grid.
                NotaListaComissao nota = new NotaListaComissao(Itens, DataAte, EmpresaSelecionada);
                // The printer name comes from system configuration at click time. The message
                // string is handed to ControleImpressao together with the print call.
                ControleImpressao.Imprimir(this, "Falha ao imprimir Comissão Vendedor",
                    () => nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonExportarPDF_Click(object sender, EventArgs e)
        {
            try
            {
                //selecionar todos
                gridViewComissao.SelectAll();

                // The name is "Comissao", then the date as six digits, then the seller name with
                // spaces removed; "A B C" becomes "ABC". Other characters are kept as they are.
                var nome = $"Comissao{DataAte:ddMMyy}{VendedorSelecionado.Pessoa.RazaoSocial.Replace(" ", "")}";
                ExGrid.ExportarParaArquivo(gridViewComissao, true, "pdv", nome, true);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                //selecionar todos
                gridViewComissao.SelectAll();

                var nome = $"Comissao{DataAte:ddMMyy}{VendedorSelecionado.Pessoa.RazaoSocial.Replace(" ", "")}";
                // Same name as the PDF export; only the format argument differs.
                ExGrid.ExportarParaArquivo(gridViewComissao, true, "csv", nome, true);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewComissao_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                // Drives three areas: the promotion icon, the profile footer and the right-hand
                // panel. Each one depends on the row that just gained focus.
                var linha = (ComissaoVendasItens)gridViewComissao.GetFocusedRow();
                //ver se já foi pago por promoção
                if (!string.IsNullOrEmpty(linha.idPromocaoItens))
                {
                    // The promotion's description becomes the tooltip title of the icon, so
                    // hovering it names the promotion that applied.
                    var promocao = new Promocao().GetIdPromocaoItem(linha.idPromocaoItens);
                    this.toolTipController1.SetTitle(this.labelPromocao, promocao.Descricao);
                    this.labelPromocao.Visible = true;
                }
                else
                {
                    this.labelPromocao.Visible = false;
                }
                // ver perfil comissao
                if (linha.PerfilComissao != null)
                {
                    string paraPagarPromocao = linha.PerfilComissao.PagarPromocao == true ? "Paga promoção" : "Não paga promoção";
                    // Any value other than NaVenda is shown as "No recebimento".
                    string paraPagarComissao = linha.PerfilComissao.PagarComissao == ComissaoTipoPagamento.NaVenda ? "Na venda" : "No recebimento";
                    // The pieces follow the order of the footer tooltip. For example, profile "P",
                    // paid at sale, range 0 to 10 and percent 10 gives "P | Na venda | 0,00~10,00%
                    // <b>10%</b> | Paga promoção". The bold renders because the label allows HTML.
                    this.labelPerfil.Text = $"{linha.PerfilComissao.Nome} | {paraPagarComissao}";
                    if (linha.Faixa != null)
                    {
                        this.labelPerfil.Text += $" | {linha.Faixa.DescontoDe:N2}~{linha.Faixa.DescontoAte:N2}% <b>{linha.Faixa.Percentual}%</b>";
                    }
                    else
                    {
                        this.labelPerfil.Text += $" | Nenhuma faixa";
                    }
                    this.labelPerfil.Text += $" | {paraPagarPromocao}";
                }
                else
                {
                    this.labelPerfil.Text = $"Não foi possível carregar as informações do perfil";
                }

                // Rows that are not Abater show their payments. Abater rows instead show a
                // cancellation or return notice in place of the payment grid.
                if (!linha.Abater)
                {
                    labelDetalhes.Text = "Pagamentos";
                    pictureBoxFormaPagamento.Image = Resources.iconPagamentoGrid;
                    //pagamento
                    gridControlPagamentos.DataSource = linha.Pagamentos;
                    labelInfoDetalhes.Visible = false;
                    labelQtdPagamentos.Visible = true;
                    // Interpolating a null list yields an empty counter, not "0".
                    labelQtdPagamentos.Text = $"{linha.Pagamentos?.Count}";
                    gridViewPagamentos.OcultarColunas();
                    gridViewPagamentos.BloquearEdicao();
                    gridViewPagamentos.FontePadrao("Segoe WP", 12);
                    //colunas visiveis
                    gridViewPagamentos.Columns["Descricao"].VisibleIndex = 1;
                    gridViewPagamentos.Columns["Valor"].VisibleIndex = 2;
                    //format
                    gridViewPagamentos.Columns["Valor"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewPagamentos.Columns["Valor"].DisplayFormat.FormatString = "N2";
                    gridControlPagamentos.Visible = true;

                }
                //aba detalhes
                else
                {
                    labelQtdPagamentos.Visible = false;
                    labelDetalhes.Text = "Detalhes";
                    pictureBoxFormaPagamento.Image = Resources.iconDetalhes;
                    gridControlPagamentos.Visible = false;
                    // A non-empty idVendasCanceladas means the sale was cancelled; otherwise the
                    // row is treated as a return.
                    if (!string.IsNullOrEmpty(linha.idVendasCanceladas))
                    {
                        labelInfoDetalhes.Image = Resources.iconVendaCancelada;
                        labelInfoDetalhes.Text = $"Venda cancelada";
                    }
                    else
                    {
                        labelInfoDetalhes.Image = Resources.IconRestaurarVermelhoPng;
                        var qtdDevolvido = linha.QtdDevolvido.ToString($"N{linha.CasasDecimais}");
                        // Only quantities above 1 use the plural, so 1 or a fraction such as 0,5
                        // reads "devolução". A quantity of 2 with zero decimals reads "2
                        // devoluções neste item".
                        if(linha.QtdDevolvido > 1)
                            labelInfoDetalhes.Text = $"{qtdDevolvido} devoluções neste item";
                        else
                            labelInfoDetalhes.Text = $"{qtdDevolvido} devolução neste item";
                    }

                    labelInfoDetalhes.Visible = true;

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Greys payment lines whose kind is still pending for the focused commission item. Card
        /// and cheque lines are greyed only when the matching control setting is on. Store-credit
        /// lines are checked without any setting. Each check only ever sets the same grey, so their
        /// order does not matter.
        /// </summary>
        private void gridViewPagamentos_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                //detalhe comissão
                var mestre = (ComissaoVendasItens)gridViewComissao.GetFocusedRow();
                //só pinta quando não é um registro que foi abatido
                if (!mestre.Abater)
                {
                    var registro = (FinanceiroPagamentoCompleto)gridViewPagamentos.GetRow(e.RowHandle);
                    //cartao
                    var cartaoPendente = ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarBandeiraCartao == true && (registro.PagamentoNfe.Equals("fpCartaoCredito") || registro.PagamentoNfe.Equals("fpCartaoDebito"));
                    if (cartaoPendente && mestre.CartaoPendente)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.CinzaEscuro;
                    }
                    var chequePendente = ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarCheque == true && (registro.PagamentoNfe.Equals("fpCheque"));
                    if (chequePendente && mestre.ChequePendente)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.CinzaEscuro;
                    }

                    // credito loja
                    var CreditoLojaPendente = registro.PagamentoNfe.Equals("fpCreditoLoja");
                    if (CreditoLojaPendente && mestre.CrediarioPendente)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.CinzaEscuro;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormComissaoVendedor_Load(object sender, EventArgs e)
        {
            if (ItemFocar != null)
            {
                // Matched on both ids, so the Itens element found is the one the grid was bound
                // to.
                var linha = Itens.FirstOrDefault(n => n.idVendasItens == ItemFocar.idVendasItens && n.idProdutoGrade == ItemFocar.idProdutoGrade);
                int posicao = gridViewComissao.FindRow(linha);
                // Changing the focused handle raises the focus event handled above, so the side
                // panels follow the chosen item.
                gridViewComissao.FocusedRowHandle = posicao;
                gridViewComissao.SinalizarLinha(posicao);
            }
        }

        /// <summary>
        /// A double click opens the screen that settles the pending part of the sale for that
        /// payment kind. It only does so when the focused item is flagged pending for that kind.
        /// </summary>
        private void gridViewPagamentos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    var comissao = (ComissaoVendasItens)gridViewComissao.GetFocusedRow();
                    var registro = (FinanceiroPagamentoCompleto)gridViewPagamentos.GetFocusedRow();
                    // The sale is loaded from the commission item's idVendas, not from the payment
                    // row.
                    var v = new Vendas().Get(comissao.idVendas);

                    // Payment kinds other than the three listed do nothing.
                    switch (registro.PagamentoNfe)
                    {
                        case "fpCreditoLoja":
                            if (comissao.CrediarioPendente)
                            {
                                var cliente = new ClienteSelecionado().Get(v.IdCliente);
                                var tCrediario = new FormRecebimentoCrediario(v.IdCliente, null);
                                tCrediario.ShowDialog();
                                // Each dialog is modal and is disposed as soon as it closes.
                                tCrediario.Dispose();
                            }
                            break;
                        case "fpCartaoCredito":
                        case "fpCartaoDebito":
                            if (comissao.CartaoPendente)
                            {
                                FormAdmCartao formAdmCartao = new FormAdmCartao(v);
                                formAdmCartao.ShowDialog();
                                formAdmCartao.Dispose();
                            }
                            break;
                        case "fpCheque":
                            if (comissao.ChequePendente)
                            {
                                FormConsultaCheque formConsultaCheque = new FormConsultaCheque(v);
                                formConsultaCheque.ShowDialog();
                                formConsultaCheque.Dispose();
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
