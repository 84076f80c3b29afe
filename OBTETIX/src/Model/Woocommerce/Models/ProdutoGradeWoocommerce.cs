/*
 * Reads the grid variants of one product from ProdutoGrade as ProdutoGradeWoocommerceModel items,
 * each variant being a combination of a row and a column. The rows are joined to their row, column
 * and grid type names. Failures are logged through LogPdv, and null is returned instead of a list.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.SharedModel.Woocommerce.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Woocommerce.Models
{
    public class ProdutoGradeWoocommerce : ProdutoGradeWoocommerceModel
    {
        public List<ProdutoGradeWoocommerceModel> GetProdutos(string idProduto)
        {

            try
            {
                // Descricao joins the row and column names with a space, so Azul and M give "Azul
                // M". CONCAT treats a missing name as empty, which leaves "Azul ". The grid type
                // is reached through the column, and it supplies DescricaoLinha and
                // DescricaoColuna.
                var sql = @"select concat(ProdGradeLinha.Nome, ' ',ProdGradeColuna.Nome) as Descricao,
                               ProdGrade.idProduto,
                               ProdGrade.idProdutoGrade,
                               ProdGrade.EAN,
                               ProdGrade.Qtd,
                               ProdGrade.PrecoVenda as Preco,
							   GradeTipoColuna.DescricaoLinha,
							   GradeTipoColuna.DescricaoColuna,
							   ProdGradeLinha.Nome as Linha,
							   ProdGradeColuna.Nome as Coluna							   
                               from ProdutoGrade as ProdGrade -- on (prod.idProduto = ProdGrade.idProduto)
                               LEFT JOIN ProdutoGradeLinha as ProdGradeLinha on (ProdGradeLinha.idProdutoGradeLinha = ProdGrade.idProdutoGradeLinha)
                               LEFT JOIN ProdutoGradeColuna as ProdGradeColuna on (ProdGradeColuna.idProdutoGradeColuna = ProdGrade.idProdutoGradeColuna)
							   LEFT JOIN ProdutoGradeTipo as GradeTipoColuna on (GradeTipoColuna.idProdutoGradeTipo = ProdGradeColuna.idProdutoGradeTipo)
                               WHERE ProdGrade.idProduto = @idProduto";

                return Conexao.Conexao.Query<ProdutoGradeWoocommerceModel>(sql, new { @idProduto = idProduto }).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
