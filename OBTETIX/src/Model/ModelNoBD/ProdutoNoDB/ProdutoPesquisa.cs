/*
 * Holds one product row returned by a product search: identifiers, prices, stock, classification
 * ids and lookup keys. It has no behaviour of its own.
 */
namespace OBTETIX.Model.ModelNoBD.ProdutoNoDB
{
    public class ProdutoPesquisa
    {
        public string idProduto { get; set; }
        public long Chamada { get; set; }
        public string Descricao { get; set; }
        public string IdImagem { get; set; }
        public string IdLocalizacao { get; set; }
        public decimal PrecoVenda { get; set; }
        public string idProdutoGrade { get; set; }
        public decimal PrecoDesconto { get; set; }
        /// <summary>
        /// Unlike PrecoVenda and PrecoDesconto, this price is kept as text, so it must be parsed
        /// before any arithmetic.
        /// </summary>
        public string PrecoPromocao { get; set; }
        public bool Promocao { get; set; }
        public bool Comissao { get; set; }
        public bool Kit { get; set; }
        public decimal Estoque { get; set; }
        public int CasasDecimais { get; set; }
        public bool Inativo { get; set; }
        public decimal PrecoCusto { get; set; }
        public string Unidade { get; set; }
        public string DescricaoFabricante { get; set; }
        public string EAN { get; set; }
        public string idProdutoColecao { get; set; }
        public string idGrupo { get; set; }
        public string idSubGrupo { get; set; }
        public string idFabricante { get; set; }
        public string idProdutoPrincipioAtivo { get; set; }
        /// <summary>
        /// Both arrays can hold several values per product and stay null until they are assigned.
        /// </summary>
        public string[] PBMs { get; set; }
        public string[] Referencias { get; set; }
    }
}
