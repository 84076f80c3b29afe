/*
 * Property bag for a product among the Woocommerce models: IdProduto, an int Chamada, Descricao,
 * Preco, a decimal Estoque, Imagem, Grupo, SubGrupo, Unidade with CasasDecimais, Apresentacao and
 * Inativo. Its ProdutoGrade list stays null until assigned.
 */
using System.Collections.Generic;

namespace OBTETIX.SharedModel.Woocommerce.Models
{
    public class ProdutoWoocommerceModel
    {
        public string IdProduto { get; set; }
        public string Descricao { get; set; }
        public int Chamada { get; set; }
        public decimal Preco { get; set; }
        public decimal Estoque { get; set; }
        public string Imagem { get; set; }
        public string Grupo { get; set; }
        public string SubGrupo { get; set; }
        public bool Inativo { get; set; }
        public string Unidade { get; set; }
        public int CasasDecimais { get; set; }
        public string Apresentacao { get; set; }
        public List<ProdutoGradeWoocommerceModel> ProdutoGrade { get; set; }
    }
}
