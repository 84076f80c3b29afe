/*
 * Shows the online store state of the product being edited: when the store integration is enabled
 * and the selected product has a WooCommerce id, the online product is fetched and the link label
 * shows its permalink with the remove option visible; if no permalink comes back, the label
 * returns to its publish state. Two small helpers compare a product with the current selection and
 * a GTIN with the focused EAN.
 */
using OBTETIX.Cosmos.Model;
using OBTETIX.Estilo;
using OBTETIX.eCommerce;
using OBTETIX.ConexoesSignalrCore;
using WooCommerceNET.WooCommerce.v3;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : Form
    {
        /// <summary>
        /// Sets the publish state directly on the calling thread; the else branch of
        /// CarregarLinkECommerce applies the same values through BeginInvoke.
        /// </summary>
        private void ResetarLinkECommerce()
        {
            linkLabelECommerce.LinkColor = System.Drawing.Color.Black;
            linkLabelECommerce.Text = "Publicar produto";
            linkLabelECommerce.Tag = null;
            labelRemoverProdutoDaLoja.Visible = false;
            toolTipController1.SetTitle(linkLabelECommerce, "Clique para publicar seu produto");
        }

        /// <summary>
        /// Being async void, an unhandled exception here would not reach the caller, so all
        /// failures are only logged. With no selection, integration disabled or no WooCommerce id,
        /// the label keeps its current state.
        /// </summary>
        private async void CarregarLinkECommerce()
        {
            try
            {
                if (ProdutoSelecionadoAtual != null)
                {
                    if (Woo.Habilitado)
                    {
                        if (ProdutoSelecionadoAtual?.Produto?.id_ProdutoWooCommerce != null)
                        {
                            if (!IsDisposed && !Disposing)
                            {
                                // ConfigureAwait(false) lets the rest run off the UI thread, which
                                // is why label updates below go through BeginInvoke, and the
                                // dispose check is repeated because the form may close during the
                                // request.
                                WooCommerceNET.WooCommerce.v3.Product produtoOnline = await Woo.Produtos.Get((ProdutoSelecionadoAtual?.Produto?.id_ProdutoWooCommerce).GetValueOrDefault()).ConfigureAwait(false);
                                if (!IsDisposed && !Disposing)
                                {
                                    // A null product or empty permalink is treated as not
                                    // published.
                                    if (!string.IsNullOrEmpty(produtoOnline?.permalink))
                                    {
                                        linkLabelECommerce.BeginInvoke(new MethodInvoker(() =>
                                        {
                                            linkLabelECommerce.LinkColor = Estilo.Estilo.VerdeEscuro;
                                            linkLabelECommerce.Text = produtoOnline.permalink;
                                            linkLabelECommerce.Tag = produtoOnline.permalink;
                                            labelRemoverProdutoDaLoja.Visible = true;
                                            toolTipController1.SetTitle(linkLabelECommerce, "Clique para ver seu produto na loja");
                                        }));
                                    }
                                    else
                                    {
                                        linkLabelECommerce.BeginInvoke(new MethodInvoker(() =>
                                        {
                                            linkLabelECommerce.LinkColor = System.Drawing.Color.Black;
                                            linkLabelECommerce.Text = "Publicar produto";
                                            linkLabelECommerce.Tag = null;
                                            labelRemoverProdutoDaLoja.Visible = false;
                                            toolTipController1.SetTitle(linkLabelECommerce, "Clique para publicar seu produto");
                                        }));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                LogPdv.Instance.Error(err);
            }
        }

        /// <summary>
        /// Compares by IdProduto, so two null sides count as equal, while a null product against a
        /// selected one counts as different.
        /// </summary>
        private bool ProdutoDiferenteDoAtual(OBTETIX.Model.Produto.Produto produto)
            => (produto?.IdProduto != ProdutoSelecionadoAtual?.Produto?.IdProduto);

        /// <summary>
        /// Returns false when no EAN is focused, but a null gtin on the item throws.
        /// </summary>
        private bool GtinIgualAoEanFocado(Gtin item)
            => item.gtin.Equals(_eanFocado?.EAN);
    }
}
