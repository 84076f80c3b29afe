/*
 * Wraps a single ProdutoUnidade looked up by id: Get asks ProdutoUnidade for matching rows and
 * keeps the first, so an id with no match yields a UnidadeSelecionada whose ProdutoUnidade is
 * null, not a null result.
 */
using OBTETIX.Model.Produto;
using System;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class UnidadeSelecionada
    {
        public ProdutoUnidade ProdutoUnidade { get; set; }

        public UnidadeSelecionada Get(string idProdutoUnidade)
        {
            try
            {
                ProdutoUnidade produtoUnidade = new ProdutoUnidade().Get(idProdutoUnidade).FirstOrDefault();

                return new UnidadeSelecionada
                {
                    ProdutoUnidade = produtoUnidade
                };
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }
    }
}
