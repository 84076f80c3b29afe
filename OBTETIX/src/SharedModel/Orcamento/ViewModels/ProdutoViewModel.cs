/*
 * Property bag for one product line, identified by IdProduto, an optional IdProdutoGrade,
 * IdPromocaoItens and IdVendasItens, a Chamada code and an nIten position. Quantidade, Preco,
 * PrecoDesconto, PercentualDesconto and PrecoTotalProduto are all settable decimals, and nothing
 * here derives one from another. Unidade, CasasDecimais, UID and two Color values complete it.
 */
using System.Drawing;

namespace OBTETIX.SharedModel.Orcamento.ViewModels
{
    public class ProdutoViewModel
    {
        public string IdProduto { get; set; }
        public string IdProdutoGrade { get; set; }
        public string IdPromocaoItens { get; set; }
        public string IdVendasItens { get; set; }
        public long Chamada { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Preco { get; set; }
        public decimal PrecoDesconto { get; set; }
        public decimal PercentualDesconto { get; set; }
        public bool Cancelado { get; set; }
        public decimal PrecoCusto { get; set; }
        public int nIten { get; set; }
        public string Unidade { get; set; }
        public int CasasDecimais { get; set; }
        public decimal PrecoTotalProduto { get; set; }
        public bool EstaEmPromocao { get; set; }
        public string UID { get; set; }
        public Color TextColor { get; set; }
        public Color CorEstoque { get; set; }
    }
}
