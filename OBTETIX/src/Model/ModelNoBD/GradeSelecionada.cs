/*
 * Turns a product's grid entries into display rows. Inactive entries are dropped, and the grid
 * type is found through the first entry's row. That type's rows and columns are loaded, and each
 * entry is matched to its column and row. The result is a GradeSelecionada carrying a combined
 * row-and-column description, the type's labels and a stock quantity for the selected company.
 * GetDescricao builds the same description for a single entry.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class GradeSelecionada : ProdutoGrade
    {
        //PROPRIEDADES NO CADASTRO
        public string Descricao { get; set; }
        public string DescricaoTipo { get; set; }

        //PROPRIEDADES NA VENDA
        public string DescricaoLinha { get; set; }
        public string DescricaoColuna { get; set; }

        /// <summary>
        /// Null input gives null. Entries whose column or row is not in the loaded type's lists
        /// find no join partner and are left out, so the result can be shorter than the list of
        /// active entries.
        /// </summary>
        public List<GradeSelecionada> GerarLista(List<ProdutoGrade> gradeDoProduto)
        {
            ProdutoGradeTipo produtoGradeTipo;
            try
            {
                if (gradeDoProduto == null)
                {
                    return null;
                }

                // This is a deferred filter that only runs when the join below enumerates it. The
                // type lookup that follows still reads the unfiltered list.
                var lista = gradeDoProduto.Where(a => a.Inativo.Equals(false));

                // The type comes from the first entry alone, so the whole list is treated as one
                // grid type.
                var tipoGrade = new ProdutoGradeLinha().Get(gradeDoProduto.FirstOrDefault()?.idProdutoGradeLinha).FirstOrDefault()?.idProdutoGradeTipo;
                produtoGradeTipo = new ProdutoGradeTipo().Get(tipoGrade, false).FirstOrDefault();
                List<ProdutoGradeColuna> produtoGradeColunas = new List<ProdutoGradeColuna>();
                produtoGradeColunas = new ProdutoGradeColuna().GetIdTipo(produtoGradeTipo?.idProdutoGradeTipo, false);

                List<ProdutoGradeLinha> produtoGradeLinhas = new List<ProdutoGradeLinha>();
                produtoGradeLinhas = new ProdutoGradeLinha().GetIdTipo(produtoGradeTipo?.idProdutoGradeTipo, false);

                // The column join runs first, then the row join. Descricao puts the row name
                // before the column name, so a row named Azul and a column named M give "Azul M".
                // Qtd is fetched once per matched entry, for the company currently selected in
                // ConfiguracaoSistema.
                var lstSelecionada = lista.Join(produtoGradeColunas, grade => grade.idProdutoGradeColuna, colunas => colunas.idProdutoGradeColuna, (grade, colunas) => new { grade, colunas }).
                    Join(produtoGradeLinhas, a => a.grade.idProdutoGradeLinha, linhas => linhas.idProdutoGradeLinha, (a, linhas) => new GradeSelecionada
                    {
                        IdProduto = a.grade.IdProduto,
                        idProdutoGrade = a.grade.idProdutoGrade,
                        idProdutoGradeLinha = a.grade.idProdutoGradeLinha,
                        idProdutoGradeColuna = a.grade.idProdutoGradeColuna,
                        Descricao = linhas.Nome + " " + a.colunas.Nome,
                        EAN = a.grade.EAN,
                        PrecoVenda = a.grade.PrecoVenda,
                        Inativo = Inativo,
                        Qtd = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, a.grade.IdProduto, a.grade?.idProdutoGrade, false),
                        EstoqueMaximo = a.grade.EstoqueMaximo,
                        EstoqueMinimo = a.grade.EstoqueMinimo,
                        PrecoCompra = a.grade.PrecoCompra,
                        PrecoCusto = a.grade.PrecoCusto,
                        idImagens = a.grade.idImagens,
                        DescricaoTipo = produtoGradeTipo.Descricao,
                        DescricaoColuna = produtoGradeTipo.DescricaoColuna,
                        DescricaoLinha = produtoGradeTipo.DescricaoLinha,
                        id_ProdutoWooCommerce = a.grade.id_ProdutoWooCommerce
                    } ).ToList();
                return lstSelecionada;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the same row-then-column text as GerarLista for one entry. A missing row or
        /// column, or a null grade, raises an exception that is logged and returned as null instead
        /// of being thrown.
        /// </summary>
        public string GetDescricao(ProdutoGrade grade)
        {
            try
            {
                var produtocoluna = new ProdutoGradeColuna().Get(grade.idProdutoGradeColuna).FirstOrDefault();
                var produtolinha = new ProdutoGradeLinha().Get(grade.idProdutoGradeLinha).FirstOrDefault();
                return produtolinha.Nome + " " + produtocoluna.Nome;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

    }
}
