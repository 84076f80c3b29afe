/*
 * Runs product searches for the desktop and mobile screens by delegating to Produto query methods.
 * Get cleans quote characters out of the search text before querying and logs any failure before
 * rethrowing it. GetMobile returns the grade-aware result only when the plain search finds
 * nothing.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutoPesquisaSelecionado
    {
        public Produto.Produto Produto { get; set; }
        public List<ProdutoEan> ProdutoEan { get; set; }
        public ProdutoChamada ProdutoChamada { get; set; }
        
        public List<ProdutoNoDB.ProdutoPesquisa> Get(string Pesquisar, bool ValidarInativo = true, int? Limit = null, bool buscaExata = false, int pagina = 0, DynamicParameters parametros = null)
        {
            try
            {
                // Strips single quotes, acute accents and double quotes, so "D'agua" becomes
                // "Dagua". A null search text stays null.
                string _pesquisar = Pesquisar?.Replace("'", "").Replace("´", "").Replace("\"", "");

                // A null Limit is passed as 0. ValidarInativo, paging and any extra
                // DynamicParameters are passed through unchanged.
                return new OBTETIX.Model.Produto.Produto().GetListaPesquisa(_pesquisar, Limit ?? 0, "*", buscaExata, pagina, ValidarInativo , parametros);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Tries the plain mobile search first, and falls back to the search with grade variants
        /// only when nothing is found. The pagina argument selects the page that the search
        /// reads.
        /// </summary>
        public List<ProdutoNoDB.ProdutoPesquisa> GetMobile(string pesquisar, int limit, int pagina)
        {
            try
            {
                List<ProdutoNoDB.ProdutoPesquisa> res = new Produto.Produto().GetListaPesquisaMobile(pesquisar, limit, "*", false, pagina);

                if (res == null || (res != null && res.Count() == 0))
                    res = new Produto.Produto().GetListaPesquisaMobileComGrade(pesquisar, limit, "*", false, pagina);

                return res;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
