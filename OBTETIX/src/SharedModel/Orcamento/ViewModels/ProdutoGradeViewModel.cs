/*
 * Property bag for one product grade entry: its id, Descricao, EAN, a decimal Qtd, sale and cost
 * prices, EstaEmPromocao and a CorEstoque color.
 */
using System.Drawing;

namespace OBTETIX.SharedModel.Orcamento.ViewModels
{
    public class ProdutoGradeViewModel
    {
        public string idProdutoGrade { get; set; }
        public string Descricao { get; set; }
        public decimal Qtd { get; set; }
        public string EAN { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoCusto { get; set; }
        public bool EstaEmPromocao { get; set; }
        public Color CorEstoque { get; set; }
    }
}
