using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    /// <summary>
    /// One size/colour variant of a product (a row and a column of its grid type), stored in the
    /// ProdutoGrade table with its own EAN and prices.
    /// </summary>
    public class ProdutoGrade
    {
        public string idProdutoGrade { get; set; }
        public string IdProduto { get; set; }
        public string idProdutoGradeLinha { get; set; }
        public string idProdutoGradeColuna { get; set; }
        public string EAN { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal? PrecoCusto { get; set; }
        public decimal? PrecoCompra { get; set; }
        public decimal Qtd { get; set; }
        public decimal? EstoqueMinimo { get; set; }
        public decimal? EstoqueMaximo { get; set; }
        public string idImagens { get; set; }
        public int? id_ProdutoWooCommerce { get; set; }
        public bool Inativo { get; set; }

        private const string SqlDescricao = @"SELECT g.*
 FROM ProdutoGrade as g
 INNER JOIN Produto as p on (p.idProduto = g.idProduto)
 LEFT JOIN ProdutoGradeLinha as l on (l.idProdutoGradeLinha = g.idProdutoGradeLinha)
 LEFT JOIN ProdutoGradeColuna as c on (c.idProdutoGradeColuna = g.idProdutoGradeColuna) ";

        public override string ToString()
        {
            return "ProdutoGrade";
        }

        /// <summary>
        /// Grades of a product; inativo true keeps only the active ones.
        /// </summary>
        public List<ProdutoGrade> Get(string idProduto, bool inativo = false)
        {
            try
            {
                var sql = "SELECT * FROM ProdutoGrade WHERE idProduto = @idProduto ";
                if (inativo)
                    sql += " AND ISNULL(Inativo,0) = 0";
                return Conexao.Conexao.Query<ProdutoGrade>(sql, new { idProduto }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoGrade GetId(string idProdutoGrade)
        {
            try
            {
                if (string.IsNullOrEmpty(idProdutoGrade))
                    return null;
                return Conexao.Conexao.Query<ProdutoGrade>("SELECT * FROM ProdutoGrade WHERE idProdutoGrade = @idProdutoGrade", new { idProdutoGrade }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<ProdutoGrade> GetIdLinha(string idProdutoGradeLinha)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoGrade>("SELECT * FROM ProdutoGrade WHERE idProdutoGradeLinha = @idProdutoGradeLinha", new { idProdutoGradeLinha }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<ProdutoGrade> GetIdColuna(string idProdutoGradeColuna)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoGrade>("SELECT * FROM ProdutoGrade WHERE idProdutoGradeColuna = @idProdutoGradeColuna", new { idProdutoGradeColuna }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The grade whose EAN is the one read; apenasAtivo leaves inactive grades out.
        /// </summary>
        public ProdutoGrade GetEanGrade(string ean, bool apenasAtivo = false)
        {
            try
            {
                if (string.IsNullOrEmpty(ean))
                    return null;
                var sql = "SELECT * FROM ProdutoGrade WHERE EAN = @ean ";
                if (apenasAtivo)
                    sql += " AND ISNULL(Inativo,0) = 0";
                return Conexao.Conexao.Query<ProdutoGrade>(sql, new { ean = ean.Trim() }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Active grades whose full description (product, row and column names) is the text typed.
        /// </summary>
        public List<ProdutoGrade> GetDescricaoProduto(string descricao)
        {
            try
            {
                var sql = SqlDescricao + " WHERE ISNULL(g.Inativo,0) = 0 AND CONCAT(p.Descricao,' ',l.Nome,' ',c.Nome) = @descricao";
                return Conexao.Conexao.Query<ProdutoGrade>(sql, new { descricao }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Grades of the product that were sold in the given sale.
        /// </summary>
        public List<ProdutoGrade> GetVenda(string idProduto, string idVenda)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoGrade>(@"SELECT DISTINCT g.* FROM ProdutoGrade as g
 INNER JOIN VendasItens as vi on (vi.idProdutoGrade = g.idProdutoGrade)
 WHERE vi.idVendas = @idVenda AND g.idProduto = @idProduto", new { idProduto, idVenda }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Every grade; the flags leave out inactive grades and grades of inactive products.
        /// </summary>
        public List<ProdutoGrade> GetLista(bool filtrarInativo, bool filtrarProdutoInativo = false)
        {
            try
            {
                var sql = "SELECT g.* FROM ProdutoGrade as g INNER JOIN Produto as p on (p.idProduto = g.idProduto) WHERE g.idProdutoGrade is not null ";
                if (filtrarInativo)
                    sql += " AND ISNULL(g.Inativo,0) = 0";
                if (filtrarProdutoInativo)
                    sql += " AND ISNULL(p.Inativo,0) = 0";
                return Conexao.Conexao.Query<ProdutoGrade>(sql).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Search rows of the active grades (all products, or one), with the full description and
        /// the stock of the selected company.
        /// </summary>
        public List<ProdutoGradePesquisa> GetGradeProdutoPesquisa(string idProduto = null)
        {
            try
            {
                var sql = @"SELECT g.idProdutoGrade, g.idProduto, g.EAN, g.PrecoVenda, g.PrecoCusto,
 CONCAT(p.Descricao,' ',l.Nome,' ',c.Nome) as Descricao,
 dbo.ESTOQUE_ATUAL_PRODUTO(g.idProduto,@idEmpresa,g.idProdutoGrade) as Qtd
 FROM ProdutoGrade as g
 INNER JOIN Produto as p on (p.idProduto = g.idProduto)
 LEFT JOIN ProdutoGradeLinha as l on (l.idProdutoGradeLinha = g.idProdutoGradeLinha)
 LEFT JOIN ProdutoGradeColuna as c on (c.idProdutoGradeColuna = g.idProdutoGradeColuna)
 WHERE ISNULL(g.Inativo,0) = 0 ";
                if (!string.IsNullOrEmpty(idProduto))
                    sql += " AND g.idProduto = @idProduto";
                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa;
                return Conexao.Conexao.Query<ProdutoGradePesquisa>(sql, new { idProduto, idEmpresa }).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public int ContarProduto(string idProduto)
        {
            try
            {
                return Conexao.Conexao.QueryFirstOrDefault<int>("SELECT COUNT(*) FROM ProdutoGrade WHERE idProduto = @idProduto", new { idProduto });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public int Contar()
        {
            try
            {
                return Conexao.Conexao.QueryFirstOrDefault<int>("SELECT COUNT(*) FROM ProdutoGrade");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Row and column names of this grade, e.g. "M AZUL".
        /// </summary>
        public string GetDescricao()
        {
            return new GradeSelecionada().GetDescricao(this);
        }

        /// <summary>
        /// Product description followed by the grade's row and column names.
        /// </summary>
        public string GetDescricaoCompleta()
        {
            var produto = new Produto().GetProdutoId(IdProduto);
            return (produto?.Descricao + " " + GetDescricao()).Trim();
        }

        /// <summary>
        /// Links the grade (sku) to its variation id in the online shop; null clears the link.
        /// </summary>
        public void AtualizarIdEcommerce(string sku, int? id)
        {
            try
            {
                Conexao.Conexao.Execute("UPDATE ProdutoGrade set id_ProdutoWooCommerce = @id WHERE idProdutoGrade = @sku", new { sku, id }, false);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Grades still holding a quantity of their own (ProdutoGrade.Qtd) with no movement in the
        /// stock ledger get that quantity as their first movement in the selected company, so the
        /// balance read from ProdutoQtd matches.
        /// </summary>
        public void ValidarEstoque()
        {
            try
            {
                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa;
                if (string.IsNullOrEmpty(idEmpresa))
                    return;

                var semMovimento = Conexao.Conexao.Query<ProdutoGrade>(@"SELECT g.* FROM ProdutoGrade as g
 WHERE ISNULL(g.Qtd,0) <> 0
 AND NOT EXISTS (SELECT 1 FROM ProdutoQtd as q WHERE q.idProdutoGrade = g.idProdutoGrade)");

                foreach (var grade in semMovimento)
                {
                    new ProdutoQtd
                    {
                        IdEmpresa = idEmpresa,
                        IdProduto = grade.IdProduto,
                        IdProdutoGrade = grade.idProdutoGrade,
                        Qtd = grade.Qtd,
                        DataMovimentacao = DateTime.Now,
                        Descricao = "Estoque inicial da grade"
                    }.Post();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// An id is generated when none was set; a primary key clash retries with a new one.
        /// </summary>
        public ProdutoGrade Post(bool integracao = true)
        {
            try
            {
                if (string.IsNullOrEmpty(idProdutoGrade))
                    idProdutoGrade = GeradorCodigo.GerarCodigoID("ProdutoGrade", "idProdutoGrade");

                Conexao.Conexao.Insert(this, "ProdutoGrade", integracao: integracao);
                return this;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("PK_"))
                {
                    idProdutoGrade = null;
                    return Post(integracao);
                }
                throw new Exception(ex.Message);
            }
        }

        public ProdutoGrade Put(bool integracao = true)
        {
            try
            {
                Conexao.Conexao.Update(this, "ProdutoGrade", "idProdutoGrade", integracao: integracao);
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
