/*
 * Extends Produto with a Chamada number, several string Descricao fields, Alterado and Restaurado
 * flags and a list of ProdutoManutencaoImposto rows; it holds data only and has no methods.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace OBTETIX.Model.Produto.ModelNoDB.ManutencaoCadastro
{
    public class ProdutoManutencao : Produto
    {
        public long Chamada { get; set; }
        public string DescricaoGrupo { get; set; }
        public string DescricaoSubGrupo { get; set; }
        public string DescricaoUnidade { get; set; }
        public string DescricaoFamilia { get; set; }
        public string DescricaoLocalizacao { get; set; }
        public string DescricaoBalancaSN { get; set; }
        public string DescricaoDiasValidade { get; set; }
        public bool Alterado { get; set; }
        public List<ProdutoManutencaoImposto> Impostos { get; set; }
        public bool Restaurado { get; set; }


    }
}
