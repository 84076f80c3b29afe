/*
 * Reads and writes rows of the CodigosFornecedor table, which links a supplier's own product code
 * to a product and, through idProdutoGrade, to a grade entry. An instance serves both as a row and
 * as the entry point for queries. The lookup methods return new instances or lists built by
 * Conexao.Conexao.Query, while Post and Put persist the current instance. Every method catches
 * failures and throws a plain Exception that carries only the original message, so callers do not
 * get the original exception type.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class CodigosFornecedor
    {
        /// <summary>
        /// Primary key. When it is left empty, Post fills it from GeradorCodigo before inserting.
        /// </summary>
        public string idCodigosFornecedor { get; set; }
        public string idFornecedor { get; set; }
        public string idProduto { get; set; }        
        public string Codigo { get; set; }
        public bool Inativo { get; set; }
        public string idProdutoGrade { get; set; }

        public override string ToString()
        {
            return base.ToString();
        }


        public CodigosFornecedor GetId(string idCodigosFornecedor)
        {
            try
            {
                // Returns the first matching row, or null when no row has that key.
                var retorno = Conexao.Conexao.Query<CodigosFornecedor>("SELECT * FROM CodigosFornecedor where idCodigosFornecedor = @idCodigosFornecedor",new { idCodigosFornecedor }).FirstOrDefault();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public List<CodigosFornecedor> Get()
        {
            try
            {

                var retorno = Conexao.Conexao.Query<CodigosFornecedor>("SELECT * FROM CodigosFornecedor");
                return retorno.ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Finds the code a given supplier uses and returns the first match or null. With
        /// filtrarInativo left true, only active rows count. Passing false also finds a code whose
        /// Inativo flag is set.
        /// </summary>
        public CodigosFornecedor GetFornecedorCodigo(string idForneceor, string Codigo, bool filtrarInativo = true)
        {
            try
            {
                // A null or empty code returns null without touching the database.
                if (string.IsNullOrEmpty(Codigo))
                {
                    return null;
                }
                var sql = "SELECT * FROM CodigosFornecedor WHERE IdFornecedor = @idfornecedor AND Codigo = @codigo ";

                if(filtrarInativo)
                {
                    sql += " and Inativo = 0";
                }

                var retorno = Conexao.Conexao.Query<CodigosFornecedor>(sql,new { idfornecedor = idForneceor,Codigo });
                return retorno.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<CodigosFornecedor> GetIdProduto(string idproduto)
        {
            try
            {
                // Returns every code of the product, active and inactive alike.
                var retorno = Conexao.Conexao.Query<CodigosFornecedor>("SELECT * FROM CodigosFornecedor WHERE idProduto = @idProduto",new { idProduto = idproduto });
                return retorno.ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public CodigosFornecedor Post()
        {
            try
            {
                var P = this;

                // A preset key is kept, so a caller can choose the id. Only an empty key is
                // generated here.
                if (String.IsNullOrEmpty(P.idCodigosFornecedor))
                    P.idCodigosFornecedor = GeradorCodigo.GerarCodigoID("CodigosFornecedor", "idCodigosFornecedor", false);

                Conexao.Conexao.Insert(P,nomeTabela: "CodigosFornecedor");
                return P;
            }
            catch (Exception ex)
            {
                // A message containing PK_ is taken as a primary key clash. The key is cleared and
                // Post calls itself, so a fresh id is generated and the insert is tried again. Any
                // other error is rethrown.
                if (ex.Message.Contains("PK_"))
                {
                    idCodigosFornecedor = null;
                    return Post();
                }
                else throw new Exception(ex.Message);
            }
        }

        public CodigosFornecedor Put()
        {
            try
            {
                var P = this;

                // Overwrites the row whose idCodigosFornecedor matches this instance's key.
                Conexao.Conexao.Update(P,nomeTabela: "CodigosFornecedor", colunaChavePrimaria: "idCodigosFornecedor");
                return P;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public List<CodigosFornecedor> GetCodigoAvancado(string Codigo)
        {
            try
            {
                if (String.IsNullOrEmpty(Codigo))
                {
                    return null;
                }
                // Substring search over active codes only. The input is trimmed, uppercased and
                // wrapped in %, so " ab1 " becomes %AB1% and matches a code such as XAB12.
                var retorno = Conexao.Conexao.Query<CodigosFornecedor>("SELECT * FROM CodigosFornecedor" +
                    " WHERE Codigo like @Codigo and Inativo = 0"
                    , new { Codigo = "%" + Codigo.Trim().ToUpper() + "%" });
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public CodigosFornecedor GetCodigo(string Codigo)
        {
            try
            {
                if (String.IsNullOrEmpty(Codigo))
                {
                    return null;
                }
                // Exact match among active codes only. If several rows share the code, the first
                // one returned is used.
                var retorno = Conexao.Conexao.Query<CodigosFornecedor>("SELECT * FROM CodigosFornecedor" +
                    " WHERE Codigo = @codigo and Inativo = 0"
                    , new { Codigo });
                return retorno.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
