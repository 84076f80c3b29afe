namespace OBTETIX.Model.Repasse.Produto
{
    /// <summary>
    /// Grade line of a transfer file: the product's call number, colour (row), size (column),
    /// EAN, prices, stock limits and quantity.
    /// </summary>
    public class GradeRepasse
    {
        public long Chamada { get; set; }
        public string Cor { get; set; }
        public string Tamanho { get; set; }
        public string EAN { get; set; }
        public decimal Compra { get; set; }
        public decimal Custo { get; set; }
        public decimal Venda { get; set; }
        public decimal EstoqueMinimo { get; set; }
        public decimal EstoqueMaximo { get; set; }
        public decimal Qtd { get; set; }
    }
}
