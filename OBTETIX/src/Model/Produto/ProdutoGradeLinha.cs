using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    /// <summary>
    /// One row value (e.g. a colour) of a grid type, stored in the ProdutoGradeLinha table.
    /// </summary>
    public class ProdutoGradeLinha
    {
        public string idProdutoGradeLinha { get; set; }
        public string idProdutoGradeTipo { get; set; }
        public string Nome { get; set; }
        public int? Ordem { get; set; }
        public bool Inativo { get; set; }

        public List<ProdutoGradeLinha> Get(string idProdutoGradeLinha)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoGradeLinha>("SELECT * FROM ProdutoGradeLinha WHERE idProdutoGradeLinha = @idProdutoGradeLinha", new { idProdutoGradeLinha }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Values of a grid type; as in ProdutoGradeTipo.Get, inativo true keeps only active rows.
        /// </summary>
        public List<ProdutoGradeLinha> GetIdTipo(string idProdutoGradeTipo, bool inativo = false)
        {
            try
            {
                var sql = "SELECT * FROM ProdutoGradeLinha WHERE idProdutoGradeTipo = @idProdutoGradeTipo ";
                if (inativo)
                    sql += " AND Inativo = 0";
                return Conexao.Conexao.Query<ProdutoGradeLinha>(sql, new { idProdutoGradeTipo }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoGradeLinha Post()
        {
            try
            {
                if (string.IsNullOrEmpty(idProdutoGradeLinha))
                    idProdutoGradeLinha = GeradorCodigo.GerarCodigoID("ProdutoGradeLinha", "idProdutoGradeLinha", false);

                Conexao.Conexao.Insert(this, "ProdutoGradeLinha");
                return this;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("PK_"))
                {
                    idProdutoGradeLinha = null;
                    return Post();
                }
                throw new Exception(ex.Message);
            }
        }

        public ProdutoGradeLinha Put()
        {
            try
            {
                Conexao.Conexao.Update(this, "ProdutoGradeLinha", "idProdutoGradeLinha");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
