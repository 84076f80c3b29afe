/*
 * Fetches store product rows with one SQL query and maps each row onto ProdutoWoocommerce, which
 * adds only this query to the fields of ProdutoWoocommerceModel. The query joins product, call
 * code, price, company, group and subgroup, and adds image, unit and one promotion item where
 * present. Stock is not read from a column; dbo.ESTOQUE_ATUAL_PRODUTO computes it for each product
 * and company pair. The only choice left to the caller is whether to ask for one product or for
 * all of them.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.SharedModel.Woocommerce.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Woocommerce.Models
{
    /// <summary>
    /// Products listed for the store, with price, group, image and stock for each company.
    /// </summary>
    public class ProdutoWoocommerce : ProdutoWoocommerceModel
    {
        /// <summary>
        /// Each row is matched to properties by its column alias, such as Preco, Grupo or Estoque,
        /// so renaming an alias in the SQL changes which property gets the value. A product sold by
        /// two companies comes back twice, once with each company's price and stock.
        /// </summary>
        public List<ProdutoWoocommerce> GetProdutos(string idProduto = null)
        {
            
            // The promotion subquery keeps only the highest idPromocaoItens for each product, so
            // promotions never multiply the rows. For example, a product with promotion items 3
            // and 7 gets IdPromocaoItens 7, and a product with none gets null.
            try
            {
                // The inner joins drop products with no call code, price, company, group or
                // subgroup. One row comes back for each company that has a call code and a price.
                var sql = @"Select					  
							   Prod.idProduto as IdProduto,
                               --iif(prodGrade.idProdutoGrade is null, Prod.Descricao, concat(Prod.Descricao, ' ',ProdGradeLinha.Nome, ' ',ProdGradeColuna.Nome) ) as Descricao, 
							   Prod.Descricao,
                               Prod.Apresentacao as Apresentacao,
							   Prod.Inativo as Inativo,
							   ProdChamada.Chamada as Chamada, 
                               --iif(prodGrade.idProdutoGrade is null, ProdPreco.PrecoVenda, prodGrade.PrecoVenda ) as Preco, 
							   --iif(prodGrade.idProdutoGrade is null, ProdPreco.PrecoDesconto, 0) as PrecoDesconto,
							   ProdPreco.PrecoVenda as Preco,
							   ProdPreco.PrecoDesconto as PrecoDesconto,
                               prodgrupo.Descricao as Grupo,
                               prodSubgrupo.Descricao as SubGrupo,
							   --prodGrade.idProdutoGrade as IdProdutoGrade,
							   promoItens.idPromocaoItens as IdPromocaoItens,
							   --VItens.idVendasItens as IdVendasItens,
							   --VItens.nIten as nItem,
							   ProdUnidade.Unidade as Unidade,
							   ProdUnidade.CasasDecimais as CasasDecimais,
                               Img.Imagen as Imagem,
                               dbo.ESTOQUE_ATUAL_PRODUTO(Prod.idProduto, Emp.idEmpresa, null) as Estoque
                               from Produto as Prod

                               INNER JOIN ProdutoChamada as ProdChamada on(ProdChamada.idProduto = Prod.idProduto)
                               INNER JOIN ProdutoPreco as ProdPreco on(ProdPreco.idproduto = prod.idProduto and ProdPreco.idEmpresa = ProdChamada.idEmpresa)
                               INNER JOIN Empresa as Emp on(Emp.idEmpresa = ProdChamada.idEmpresa)
                               INNER JOIN Pessoa as Pe on(Pe.idPessoa = Emp.idPessoa)

                               INNER JOIN ProdutoGrupo as ProdGrupo on(ProdGrupo.idGrupo = prod.idGrupo)
                               INNER JOIN ProdutoSubGrupo as prodSubgrupo on(prodSubgrupo.idSubGrupo = prod.idSubGrupo)
                               
						       --LEFT JOIN ProdutoGrade as ProdGrade on (prod.idProduto = ProdGrade.idProduto)
						       --LEFT JOIN ProdutoGradeLinha as ProdGradeLinha on (ProdGradeLinha.idProdutoGradeLinha = ProdGrade.idProdutoGradeLinha)
						       --LEFT JOIN ProdutoGradeColuna as ProdGradeColuna on (ProdGradeColuna.idProdutoGradeColuna = ProdGrade.idProdutoGradeColuna)
						       
						       LEFT JOIN Imagens as Img on(Img.idImagens = Prod.idImagens)
						       LEFT JOIN (select idProduto, max(idPromocaoItens) as idPromocaoItens from PromocaoItens group by idProduto) as PromoItens on (Prod.idProduto = PromoItens.idProduto)
						       --LEFT JOIN VendasItens as VItens on (VItens.idProduto = Prod.idProduto)
						       LEFT JOIN ProdutoUnidade as ProdUnidade on (ProdUnidade.idProdutoUnidade = Prod.idProdutoUnidade)
                               WHERE prod.idProduto is not null";

                // A null or empty id lists all products; the parameter is passed anyway and
                // ignored then.
                if (!string.IsNullOrEmpty(idProduto))
                {
                    // The leading space keeps this clause apart from "is not null", and AND
                    // narrows the existing WHERE instead of replacing it. Passing "123" returns
                    // only product 123, still one row for each of its companies.
                    sql += " AND prod.idProduto = @idProduto";
                }
                // Errors are logged, and null is returned instead of an exception.
                return Conexao.Conexao.Query<ProdutoWoocommerce>(sql, new { @idProduto = idProduto }).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // A query that matches no rows returns an empty list rather than null, so null
                // here means the query failed.
                return null;
            }
        }
    }
}
