/*
 * Pairs a product EAN code with a decimal quantity.
 */
namespace OBTETIX.Telas.TelaContagem
{
    internal class InfoProdutoColetor
    {
        public string Ean { get; set; }
        public decimal Quantidade { get; set; }
    }
}
