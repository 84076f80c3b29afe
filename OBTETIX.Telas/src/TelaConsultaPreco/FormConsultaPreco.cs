/*
 * Shows the price and details of one product, chosen either by typed text or from a search dialog,
 * and computes a discounted total from a quantity and a discount percent. The Enter key and the
 * search button call IncluirProduto when the text box has text and BuscarProduto when it is blank.
 * Both store the product in prodselecionado and then call ParseProdutoTela, which fills the labels
 * and resets the two spinners. Changing either spinner runs CalcularTotal. The _enterPesquisar
 * flag is shared with the text box handlers: it decides whether Enter starts a new search or moves
 * focus on to the quantity.
 */
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaConsultaPreco
{
    public partial class FormConsultaPreco : Form
    {
        /// <summary>
        /// The product currently on screen. It is replaced whole by BuscarProduto or
        /// IncluirProduto, and ParseProdutoTela and CalcularTotal read it.
        /// </summary>
        private ProdutoSelecionado prodselecionado = new ProdutoSelecionado();
        /// <summary>
        /// When true, Enter in the description box runs a search. When false, Enter moves to the
        /// quantity spinner. ParseProdutoTela clears it, and any edit of the text sets it again.
        /// </summary>
        private bool _enterPesquisar = true;
        
        public FormConsultaPreco()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the Enter key, the button ignores _enterPesquisar, so a click always searches
        /// again, even for the product already shown.
        /// </summary>
        private void buttonPesquisarSubGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(textBoxDescricaoProduto.Text.Trim()))
                {
                    IncluirProduto(textBoxDescricaoProduto.Text.Trim());
                }
                else
                {
                    BuscarProduto();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The dialog is modal and is disposed by the using block only after its ProdutoSelecionado
        /// has been read. If the user closes it without choosing, that property is null and the
        /// screen keeps the previous product.
        /// </summary>
        private void BuscarProduto()
        {
            try
            {

                using (Cadastros.CadProduto.Pesquisas.FormPesquisarProduto formPesquisarProduto = new Cadastros.CadProduto.Pesquisas.FormPesquisarProduto(string.Empty, true, false, false, false))
                {
                    formPesquisarProduto.ShowDialog();

                    if (formPesquisarProduto.ProdutoSelecionado != null)
                    {
                        prodselecionado = formPesquisarProduto.ProdutoSelecionado;
                        ParseProdutoTela();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Fills every display from prodselecionado. For the image, promotion and location it shows
        /// the found data, and falls back to a placeholder or a gray message when the id is empty
        /// or the lookup returns nothing.
        /// </summary>
        private void ParseProdutoTela()
        {
            try
            {

                if (prodselecionado != null)
                {
                    if (!String.IsNullOrEmpty(prodselecionado.Produto?.idImagens))
                    {
                        var img = new Model.ImagensModel.Imagens().Getid(prodselecionado.Produto.idImagens);
                        if (img != null)
                        {
                            pictureBoxImagem.Image = ImageUtil.ImageUtil.Redimensionar(img.Img(), 170, true, true);
                        }
                        else
                        {
                            pictureBoxImagem.Image = Properties.Resources.ProdutoSemImagem;
                        }
                    }
                    else
                    {
                        pictureBoxImagem.Image = Properties.Resources.ProdutoSemImagem;
                    }

                    //Verificar é promoção
                    var listaPromocao = new Model.PromocaoModel.PromocaoItens().BuscarPromocao(prodselecionado, Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);

                    // With one or more promotions the header shows the count, and the label turns
                    // bold and lists every offer. For example, offers for 3 and 6 units become "3
                    // por <price> | 6 por <price>", with prices in the current culture's currency
                    // format.
                    if (listaPromocao?.Count > 0)
                    {
                        string msgQtdPromocao = listaPromocao?.Count > 1 ? $"Existem {listaPromocao?.Count} ofertas para este produto!" : "Existe 1 oferta para este produto";
                        groupBoxPromocao.Text = msgQtdPromocao;
                        labelPromocao.Font = new Font("Segoe WP", 12, FontStyle.Bold);
                        labelPromocao.ForeColor = Estilo.Estilo.VerdeEscuro;
                        labelPromocao.Text = String.Empty;

                        List<string> lstCaption = new List<string>();
                        foreach (var promoItens in listaPromocao)
                        {
                            // The promotion quantity uses the unit's decimal places, so a unit
                            // with CasasDecimais 3 shows three decimals and a unit with 0 shows a
                            // whole number.
                            var format = promoItens.Quantidade.ToString($"N{prodselecionado.ProdutoUnidade.CasasDecimais}");
                            lstCaption.Add($"{format} por {promoItens.PrecoPromocao:C2}");
                        }

                        // Setting the text fires labelPromocao_TextChanged, which copies the full
                        // list into the tooltip.
                        labelPromocao.Text = String.Join(" | ", lstCaption);
                    }
                    else
                    {
                        groupBoxPromocao.Text = "Promoção";
                        labelPromocao.Font = new Font("Segoe WP", 12, FontStyle.Regular);
                        labelPromocao.ForeColor = Estilo.Estilo.CinzaEscuro;
                        labelPromocao.Text = "Este produto não está em promoção";
                    }

                    if (!String.IsNullOrEmpty(prodselecionado?.Produto?.idProdutoLocalizacao))
                    {
                        var dadosLocalizacao = new Model.Produto.ProdutoLocalizacao().GetId(prodselecionado?.Produto?.idProdutoLocalizacao);

                        if (dadosLocalizacao != null)
                        {
                            labelLocalizacao.Text = dadosLocalizacao.Descricao;
                            labelLocalizacao.ForeColor = Estilo.Estilo.PretoEscuro;
                            labelLocalizacao.Font = new Font("Segoe WP", 15, FontStyle.Bold);
                        }
                        else
                        {
                            labelLocalizacao.Text = "Produto sem localização";
                            labelLocalizacao.ForeColor = Color.Gray;
                            labelLocalizacao.Font = new Font("Segoe WP", 15, FontStyle.Regular);
                        }

                    }
                    else
                    {
                        labelLocalizacao.Text = "Produto sem localização";
                        labelLocalizacao.ForeColor = Color.Gray;
                        labelLocalizacao.Font = new Font("Segoe WP", 15, FontStyle.Regular);
                    }

                    // Assigning the text fires textBoxDescricaoProduto_TextChanged, which sets
                    // _enterPesquisar back to true. That is why the flag is cleared only at the
                    // end of this method.
                    textBoxDescricaoProduto.Text = prodselecionado.Produto.Descricao.Trim();
                    // The product code is padded to six digits, so code 42 appears as "000042 - "
                    // followed by the description.
                    labelProduto.Text = prodselecionado.ChamadaProduto.ToString().PadLeft(6, '0') + " - " + prodselecionado.DescricaoProduto;
                    labelPrecodeVenda.Text = prodselecionado.ProdutoPreco.PrecoVenda.ToString("C");
                    // The N0 format shows stock as a whole number, with no decimal places.
                    labelQtdEstoque.Text = prodselecionado.produtoQtd.Qtd.ToString("N0");
                    // Resetting the spinners fires their ValueChanged handlers only when the value
                    // actually changes. Either way, the next line but three sets the discounted
                    // price to zero afterwards, and it stays at zero until the quantity or
                    // discount is edited again.
                    numericUpDownQuantidade.DecimalPlaces = prodselecionado.ProdutoUnidade.CasasDecimais;
                    numericUpDownQuantidade.Value = 1;
                    numericUpDownDesconto.Value = 0;
                    textBoxDescricaoProduto.SelectAll();
                    labelValorComDesconto.Text = 0.ToString("C");
                    _enterPesquisar = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// The first Enter searches. Once a product is shown and the text is unchanged, Enter
        /// instead focuses the quantity and selects its text, so typing replaces the value.
        /// </summary>
        private void textBoxDescricaoProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_enterPesquisar)
                {
                    if (!String.IsNullOrEmpty(textBoxDescricaoProduto.Text.Trim()))
                    {
                        IncluirProduto(textBoxDescricaoProduto.Text.Trim());
                    }
                    else
                    {
                        BuscarProduto();
                    }
                }
                else
                {
                    numericUpDownQuantidade.Focus();
                    numericUpDownQuantidade.Select(0, 15);
                }
            }
        }

        /// <summary>
        /// Takes either search text or a product that has already been resolved; a given product
        /// takes precedence over the text. It returns the product shown, or null when the text is
        /// empty, nothing is found, or an exception is logged.
        /// </summary>
        public ProdutoSelecionado IncluirProduto(string Pesquisar = null, ProdutoSelecionado produtoselecionado = null)
        {
            try
            {
                Boolean pesoBalancaSelecionado = false;

                if (produtoselecionado == null)
                {
                    if (String.IsNullOrEmpty(Pesquisar))
                    {
                        return null;
                    }
                    else
                    {
                        if (produtoselecionado == null)
                        {
                            produtoselecionado = new ProdutoSelecionado();
                        }
                        // The lookup result replaces the object created just above, so it is the
                        // returned product that matters.
                        produtoselecionado = Util.ControleVenda.BuscarProduto(Pesquisar, false, true);
                    }
                }

                // A missing IdProduto counts as "not found". The previous product stays on screen,
                // and the text is selected so the user can retype it.
                if (String.IsNullOrEmpty(produtoselecionado?.Produto?.IdProduto))
                {
                    textBoxDescricaoProduto.SelectAll();
                    return null;
                }

                prodselecionado = produtoselecionado;
                // Stock is loaded for the company in the system configuration, and
                // ParseProdutoTela then shows it from produtoQtd.Qtd.
                prodselecionado.produtoQtd = new Model.Produto.ProdutoQtd().GetQtdProdutoEmpresa(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, prodselecionado.Produto.IdProduto, true, null);
                textBoxDescricaoProduto.Text = prodselecionado.Produto.Descricao;

                #region SolicitarBalanca
                if (!pesoBalancaSelecionado)
                {
                    if (Model.Configuracao.ConfiguracaoSistema._configuracoes.ModeloBalanca != null)
                    {
                        // The scale is read only when a model is configured, that model is not
                        // Nenhum, and the product asks for weighing. Enum.Parse throws on an
                        // unknown model name; that happens outside the inner try, so the outer
                        // catch logs it and the method returns null.
                        if ((ACBrFramework.BAL.ModeloBal)Enum.Parse(typeof(ACBrFramework.BAL.ModeloBal), Model.Configuracao.ConfiguracaoSistema._configuracoes.ModeloBalanca ?? "Nenhum") != ACBrFramework.BAL.ModeloBal.Nenhum)
                        {
                            if (produtoselecionado.Produto.SolicitarPesoBalanca)
                            {
                                try
                                {
                                    // Each serial setting is applied only when it is configured,
                                    // meaning a non-empty string or a positive number. Otherwise
                                    // the library's defaults stay in place.
                                    ACBrFramework.BAL.ACBrBAL balanca = new ACBrFramework.BAL.ACBrBAL();
                                    balanca.Modelo = (ACBrFramework.BAL.ModeloBal)Enum.Parse(typeof(ACBrFramework.BAL.ModeloBal), Model.Configuracao.ConfiguracaoSistema._configuracoes.ModeloBalanca);
                                    balanca.Porta = Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaBalanca;

                                    if (!String.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema._configuracoes.SerialParityBalanca))
                                    {
                                        balanca.Device.Parity = (ACBrFramework.SerialParity)Enum.Parse(typeof(ACBrFramework.SerialParity), Model.Configuracao.ConfiguracaoSistema._configuracoes.SerialParityBalanca ?? "");
                                    }

                                    if (!String.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema._configuracoes.StopBitsBalanca))
                                    {
                                        balanca.Device.StopBits = (ACBrFramework.SerialStopBits)Enum.Parse(typeof(ACBrFramework.SerialStopBits), Model.Configuracao.ConfiguracaoSistema._configuracoes.StopBitsBalanca ?? "");
                                    }

                                    if (Model.Configuracao.ConfiguracaoSistema._configuracoes.DataBitsBalanca > 0)
                                    {
                                        balanca.Device.DataBits = Model.Configuracao.ConfiguracaoSistema._configuracoes.DataBitsBalanca;
                                    }

                                    if (Model.Configuracao.ConfiguracaoSistema._configuracoes.BaudBalanca > 0)
                                    {
                                        balanca.Device.Baud = Model.Configuracao.ConfiguracaoSistema._configuracoes.BaudBalanca;
                                    }

                                    decimal peso = balanca.LePeso(3000);
                                    // The weight goes into the selected product and is copied into
                                    // the quantity spinner after ParseProdutoTela resets it to 1.
                                    prodselecionado.Quantidade = peso;
                                    pesoBalancaSelecionado = true;
                                }
                                catch (Exception ex)
                                {
                                    // If reading the scale fails, the error is logged and the
                                    // product is still shown, with quantity 1.
                                    LogPdv.Instance.Error(ex);
                                }
                            }
                        }
                    }
                }
                #endregion

                textBoxDescricaoProduto.Text = prodselecionado.Produto.Descricao;

                // ParseProdutoTela resets the quantity to 1, so the weight has to be applied after
                // it returns.
                ParseProdutoTela();

                if (pesoBalancaSelecionado)
                {
                    // The spinner's minimum of 1 would refuse a weight under 1 kg.
                    numericUpDownQuantidade.Minimum = Math.Min(numericUpDownQuantidade.Minimum, prodselecionado.Quantidade);
                    numericUpDownQuantidade.Value = prodselecionado.Quantidade;
                }

                textBoxDescricaoProduto.SelectAll();

                return produtoselecionado;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }


        /// <summary>
        /// KeyPreview is on, so Escape closes the form and F2 opens the search dialog no matter
        /// which control has focus.
        /// </summary>
        private void FormConsultaPreco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode.Equals(Keys.F2))
            {
                BuscarProduto();
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter in the discount spinner returns focus to the description box. Because
        /// _enterPesquisar is still false, pressing Enter again without editing goes back to the
        /// quantity.
        /// </summary>
        private void TxtBoxDesconto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBoxDescricaoProduto.Focus();
            }
        }

        /// <summary>
        /// Both spinners use this Enter handler. Selecting the text lets a typed number replace the
        /// old value.
        /// </summary>
        private void numericUpDownQuantidade_Enter(object sender, EventArgs e)
        {
            NumericUpDown numQtd = (NumericUpDown)sender;
            numQtd.Select(0, 15);
        }

        private void numericUpDownQuantidade_ValueChanged(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        private void TxtBoxDesconto_ValueChanged(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        /// <summary>
        /// Computes the gross total as price times quantity, takes the percent of that total,
        /// rounds the discount to two places with Valor.Arredondar, and subtracts it. For example,
        /// price 12.50, quantity 3 and 10% give 37.50 gross, 3.75 discount and 33.75 net.
        /// </summary>
        private void CalcularTotal()
        {
            int Centena = 100;

            try
            {
                if(prodselecionado == null)
                {
                    return;
                }

                // The label is set to zero first, so an exception in the steps that follow leaves
                // zero on screen rather than a stale total.
                labelValorComDesconto.Text = 0.ToString("C");

                decimal qtd = numericUpDownQuantidade.Value;
                decimal desconto = numericUpDownDesconto.Value;

                // If the product has no price object, the null-conditional chain makes TotalBruto
                // null, and GetValueOrDefault then turns both the discount and the net total into
                // zero.
                decimal? TotalBruto = prodselecionado?.ProdutoPreco?.PrecoVenda * qtd;

                decimal? vDesconto = (TotalBruto * desconto);

                vDesconto = vDesconto.GetValueOrDefault() / Centena;

                decimal dVdesconto = Valor.Arredondar(vDesconto.GetValueOrDefault(), 2);

                decimal? totalLiquido = TotalBruto - dVdesconto;

                labelValorComDesconto.Text = totalLiquido.GetValueOrDefault().ToString("C");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void numericUpDownQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                numericUpDownDesconto.Focus();
            }
        }

        /// <summary>
        /// Any edit, including the one ParseProdutoTela makes itself, sets the flag so that Enter
        /// runs a search again.
        /// </summary>
        private void textBoxDescricaoProduto_TextChanged(object sender, EventArgs e)
        {
            _enterPesquisar = true;
        }

        /// <summary>
        /// The tooltip always mirrors the label, so a promotion list too long to fit can be read on
        /// hover.
        /// </summary>
        private void labelPromocao_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(labelPromocao,labelPromocao.Text);
        }
    }
}
