namespace OBTETIX.Model.Repasse.Produto
{
    /// <summary>
    /// Product-to-collection line of a transfer file, with the product it was matched to.
    /// </summary>
    public class ColecaoRepasse
    {
        public long CodigoProduto { get; set; }
        public string idProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string Colecao { get; set; }
        public string Encarte { get; set; }
        public string Pagina { get; set; }
    }
}
