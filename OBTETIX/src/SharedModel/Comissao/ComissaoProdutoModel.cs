/*
 * Property bag tying an idProduto, optionally with an IdProdutoGrade, to a commission profile per
 * idEmpresa, with an Inativo flag.
 */
namespace OBTETIX.SharedModel.Comissao
{
    public class ComissaoProdutoModel
    {
        public string idComissaoProduto { get; set; }
        public string idProduto { get; set; }
        public string idEmpresa { get; set; }
        public string idComissaoPerfil { get; set; }
        public bool Inativo { get; set; }
        public string IdProdutoGrade { get; set; }
    }
}
