/*
 * Holds the columns of one product-grade row as properties, with price, cost and quantity nullable
 * so that absent values stay null.
 */
using Dapper;
using OBTETIX.Conexao;

namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutoGradePesquisa
    {
        public string idProdutoGrade { get; set; }
        public string idProduto { get; set; }
        public string EAN { get; set; }
        public string Descricao { get; set; }
        public decimal? PrecoVenda { get; set; }
        public decimal? PrecoCusto { get; set; }
        public decimal? Qtd { get; set; }

    }
}
