/*
 * Reuses ProdutoGaleriaFoto unchanged, under a name for WooCommerce product images.
 */
using OBTETIX.Model.ImagensModel;

namespace OBTETIX.Model.Woocommerce.Models
{
    public class ImagensWoocommerce : ProdutoGaleriaFoto
    {

    }
}
