/*
 * Reads and writes product prices kept per company in the ProdutoPreco table, through the static
 * Conexao.Conexao helper. Each row carries IdEmpresa and IdProduto, so lookups filter by either or
 * both. Post checks Existe before inserting, and Put updates by IdProdutoPreco. PostClonarEmpresa
 * copies one company's price rows to another in a single statement. Query errors are rethrown as a
 * plain Exception holding only the message. Existe is the exception: it logs errors and answers
 * false.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace OBTETIX.Model.Produto
{
    public class ProdutoPreco
    {
        public string IdProdutoPreco { get; set; }
        public string IdEmpresa { get; set; }
        public string IdProduto { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoCusto { get; set; }
        /// <summary>
        /// These nullable values may be absent. PrecoVenda, PrecoCusto and PrecoMargem instead read
        /// as 0 when a query leaves them out.
        /// </summary>
        public decimal? PrecoDesconto { get; set; }
        public decimal? PrecoCompra { get; set; }
        public decimal PrecoMargem { get; set; }
        public decimal? PrecoMedioCompra { get; set; }
        public decimal? PrecoMedioCusto { get; set; }
        public decimal? EstoqueMinimo { get; set; }
        public decimal? EstoqueMaximo { get; set; }

        /// <summary>
        /// Returns the fixed type name, so two prices cannot be told apart from their text.
        /// </summary>
        public override string ToString()
        {
            return "ProdutoPreco";
        }

        /// <summary>
        /// A null or empty idEmpresa falls back to ConfiguracaoSistema.EmpresaSelecionada. The
        /// result is null when the product has no price row for that company. A null produto fails
        /// on produto.IdProduto and is rethrown by the catch.
        /// </summary>
        public ProdutoPreco Get(Produto produto, string idEmpresa = null)
        {
            try
            {
                string sql = "SELECT * FROM ProdutoPreco Where IdProduto = @IdProduto and IdEmpresa = @IdEmpresa";
                return Conexao.Conexao.Query<ProdutoPreco>(sql, new { idProduto = produto.IdProduto, idEmpresa = string.IsNullOrEmpty(idEmpresa) ? ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa : idEmpresa }).FirstOrDefault();
            }
            catch (global::System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public ProdutoPreco GetProdEmpresa(string idEmpresa, string idProduto)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoPreco>("SELECT * FROM ProdutoPreco Where idProduto = @idProduto and IdEmpresa = @IdEmpresa", new { idProduto, idEmpresa = idEmpresa }).FirstOrDefault();
            }
            catch (global::System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetches one company's prices for many products in a single IN query. Products without a
        /// row are simply missing, so the list can be shorter than the array.
        /// </summary>
        public List<ProdutoPreco> GetProdEmpresa(string idEmpresa, string[] idProdutos)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoPreco>("SELECT * FROM ProdutoPreco Where idProduto in @idProdutos and IdEmpresa = @IdEmpresa", new { idProdutos, idEmpresa = idEmpresa });
            }
            catch (global::System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only four columns are selected, so IdProdutoPreco and IdEmpresa come back null and
        /// PrecoMargem comes back 0 on every returned object.
        /// </summary>
        public List<ProdutoPreco> GetProdPesquisaEmpresa(string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoPreco>("SELECT idProduto,PrecoCusto,PrecoVenda,PrecoDesconto FROM ProdutoPreco Where IdEmpresa = @idEmpresa", new { idEmpresa = idEmpresa }).ToList();
            }
            catch (global::System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<ProdutoPreco> GetPrecosEmpresa(string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoPreco>("SELECT * FROM ProdutoPreco Where IdEmpresa = @IdEmpresa", new { idEmpresa = idEmpresa }).ToList();
            }
            catch (global::System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Copies every price row of the source company into the destination with one INSERT ...
        /// SELECT. Only the eight listed columns are copied, so the average prices and stock limits
        /// are not carried over. Existing destination rows are not checked, so a second run inserts
        /// the prices again.
        /// </summary>
        public void PostClonarEmpresa(string idEmpresa_Origen, string idEmpresa_Destino, string filial)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("");
                sql.Append("\n insert into ProdutoPreco (idProdutoPreco, idEmpresa, idProduto, PrecoVenda, PrecoCusto, PrecoDesconto, PrecoCompra, PrecoMargem )");
                // The text of GeradorCodigo.strCodigoId is spliced into the SELECT as the
                // expression for the new idProdutoPreco.
                sql.Append("\n SELECT " + GeradorCodigo.strCodigoId + " as idProdutoPreco ,"); sql.Append($"@idEmpresa_Destino AS idEmpresa, idProduto, PrecoVenda, PrecoCusto, PrecoDesconto, PrecoCompra, PrecoMargem");
                sql.Append("\n FROM ProdutoPreco ");
                sql.Append("\n where idEmpresa = @idEmpresa_Origen");
                Conexao.Conexao.Execute(sql.ToString(), new { idEmpresa_Origen, idEmpresa_Destino, filial });
            }
            catch (global::System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The inner join drops price rows whose company is missing or has a non-zero Inativo.
        /// </summary>
        public List<ProdutoPreco> GetListProduto(string idProduto, bool somenteAtivo = false)
        {
            try
            {
                string sql = "SELECT * " +
                                "FROM ProdutoPreco p " +
                                "inner join Empresa e on e.IdEmpresa = p.IdEmpresa and ISNULL(e.Inativo,0) = 0 " +
                                "Where p.IdProduto = @IdProduto";
                // This extra filter treats a null Inativo as active, like the join.
                if (somenteAtivo) sql = sql + " and ISNULL(e.Inativo,0) = 0";

                return Conexao.Conexao.Query<ProdutoPreco>(sql, new { idProduto }).ToList();
            }
            catch (global::System.Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public List<ProdutoPreco> GetLista()
        {
            try
            {
                string sql = "SELECT * FROM ProdutoPreco";
                return Conexao.Conexao.Query<ProdutoPreco>(sql).ToList();
            }
            catch (global::System.Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A set id that Existe finds returns unchanged with nothing written. A set id that is not
        /// found is inserted under that id. An empty id gets a generated one first.
        /// </summary>
        public ProdutoPreco Post(bool gravarIntegracao = true)
        {
            try
            {
                ProdutoPreco preco = this;

                //verifica se já existe
                if (!string.IsNullOrEmpty(preco.IdProdutoPreco) && preco.Existe())
                {
                    return preco;
                }

                if (string.IsNullOrEmpty(preco.IdProdutoPreco))
                {
                    preco.IdProdutoPreco = GeradorCodigo.GerarCodigoID("ProdutoPreco", "IdProdutoPreco");
                }

                Conexao.Conexao.Insert(preco, "ProdutoPreco", null, null, gravarIntegracao);

                return preco;
            }
            catch (global::System.Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Writes this object's values to the row keyed by IdProdutoPreco. It does not check first
        /// that the row exists.
        /// </summary>
        public ProdutoPreco Put(bool gravarIntegracao = true)
        {
            try
            {
                ProdutoPreco preco = this;

                Conexao.Conexao.Update(preco, "ProdutoPreco", "IdProdutoPreco", null, null, gravarIntegracao);

                return preco;
            }
            catch (global::System.Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A query error is logged and reported as false, so Post treats a failed check as not
        /// present and goes on to insert.
        /// </summary>
        public bool Existe()
        {
            try
            {
                return !String.IsNullOrEmpty(Conexao.Conexao.Query<ProdutoPreco>(" SELECT * FROM ProdutoPreco Where IdProdutoPreco = @IdProdutoPreco ", new { IdProdutoPreco = this.IdProdutoPreco }).FirstOrDefault()?.IdProdutoPreco);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
    }
}
