using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    /// <summary>
    /// One column value (e.g. a size) of a grid type, stored in the ProdutoGradeColuna table.
    /// </summary>
    public class ProdutoGradeColuna
    {
        public string idProdutoGradeColuna { get; set; }
        public string idProdutoGradeTipo { get; set; }
        public string Nome { get; set; }
        public int? Ordem { get; set; }
        public bool Inativo { get; set; }

        public List<ProdutoGradeColuna> Get(string idProdutoGradeColuna)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoGradeColuna>("SELECT * FROM ProdutoGradeColuna WHERE idProdutoGradeColuna = @idProdutoGradeColuna", new { idProdutoGradeColuna }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Values of a grid type; as in ProdutoGradeTipo.Get, inativo true keeps only active rows.
        /// </summary>
        public List<ProdutoGradeColuna> GetIdTipo(string idProdutoGradeTipo, bool inativo = false)
        {
            try
            {
                var sql = "SELECT * FROM ProdutoGradeColuna WHERE idProdutoGradeTipo = @idProdutoGradeTipo ";
                if (inativo)
                    sql += " AND Inativo = 0";
                return Conexao.Conexao.Query<ProdutoGradeColuna>(sql, new { idProdutoGradeTipo }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoGradeColuna Post()
        {
            try
            {
                if (string.IsNullOrEmpty(idProdutoGradeColuna))
                    idProdutoGradeColuna = GeradorCodigo.GerarCodigoID("ProdutoGradeColuna", "idProdutoGradeColuna", false);

                Conexao.Conexao.Insert(this, "ProdutoGradeColuna");
                return this;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("PK_"))
                {
                    idProdutoGradeColuna = null;
                    return Post();
                }
                throw new Exception(ex.Message);
            }
        }

        public ProdutoGradeColuna Put()
        {
            try
            {
                Conexao.Conexao.Update(this, "ProdutoGradeColuna", "idProdutoGradeColuna");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
