namespace OBTETIX.Model.Repasse.Fornecedor
{
    /// <summary>
    /// Line of a supplier code dictionary file: the product (by call number) and the code the
    /// supplier uses for it.
    /// </summary>
    public class CodigosFornecedorRepasse
    {
        public long ChamadaProduto { get; set; }
        public string IdProduto { get; set; }
        public string CodigoFornecedor { get; set; }
        public string DescricaoProduto { get; set; }
        public string IdFornecedor { get; set; }
        public string NomeFornecedor { get; set; }
    }
}
