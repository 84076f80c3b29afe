using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.SharedModel.SharedProdutoANP;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public partial class ProdutoANP : ProdutoANPShared
    {
        /// <summary>
        /// Busca Produto ANP Pelo Código da ANP.
        /// </summary>
        /// <param name="_CodigoANP">codigo ANP </param>
        /// <returns></returns>
        public ProdutoANP Get(string _CodigoANP)
        {
            try
            {
                var query = @"SELECT * FROM ProdutoANP WHERE CodigoANP = @CodigoANP";

                // If several rows share the code, only the first one returned is used. Null means
                // no match or an error, and the caller cannot tell which.
                var produto = Conexao.Conexao.Query<ProdutoANP>(query, new { CodigoANP = _CodigoANP }).FirstOrDefault();

                return produto;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Busca Produto ANP Pelo ID.
        /// </summary>
        /// <param name="idProdutoANP">id Produto ANP</param>
        /// <returns></returns>
        public ProdutoANP GetId(string idProdutoANP)
        {
            try
            {
                var query = @"SELECT * FROM ProdutoANP WHERE idProdutoANP = @idProdutoANP ";

                var produto = Conexao.Conexao.Query<ProdutoANP>(query, new { idProdutoANP }).FirstOrDefault();

                return produto;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Busca a lista de todos os Produtos ANP.
        /// </summary>
        /// <returns></returns>
        public List<ProdutoANP> GetLista()
        {
            try
            {
                var query = @"SELECT * FROM ProdutoANP";

                var produto = Conexao.Conexao.Query<ProdutoANP>(query).ToList();
                                                    
                return produto;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Null here means failure, while an empty list means the table has no rows.
                return null;
            }
        }
        /// <summary>
        ///  Altera as informações de um Produto ANP.
        /// </summary>
        /// <returns>Retorna o produto ANP ou null caso ocorra algum erro.</returns>
        public ProdutoANP Put()
        {
            try
            {
                var pa = this;

                // The row is matched by idProdutoANP. This instance is returned whether or not a
                // row with that id exists.
                Conexao.Conexao.Update(
                    pa
                    , "ProdutoANP"
                    , "idProdutoANP"
                );

                return pa;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }
        /// <summary>
        ///  Inseri um novo produto ANP
        /// </summary>
        /// <returns>Retorna o ProdutoANP ou exeção.</returns>
        public ProdutoANP Post()
        {
            do
            {
                try
                {
                    ProdutoANP pa = this;

                    // An id already set on this instance is kept. A new one is generated only when
                    // it is null or empty.
                    if (string.IsNullOrEmpty(pa.idProdutoANP))
                    {
                        pa.idProdutoANP = GeradorCodigo.GerarCodigoID("ProdutoANP", "idProdutoANP", false);
                    }
                    Conexao.Conexao.Insert(pa, "ProdutoANP");
                    return pa;
                }
                catch (Exception e)
                {
                    // Only errors whose message contains "PK_" are treated as a duplicate key and
                    // retried. The loop has no retry limit, so it repeats for as long as every
                    // insert fails this way.
                    if (e.Message != null && e.Message.Contains("PK_"))
                    {
                        // Clearing the id makes the next pass generate a fresh one. A
                        // caller-supplied id that hits a duplicate key is replaced rather than
                        // retried unchanged.
                        this.idProdutoANP = null; //se ocorrer duplicidade gera nova sequencia
                        continue;
                    }
                    // Any other failure is rethrown with only the message kept, so the original
                    // exception type and stack trace do not reach the caller.
                    throw new Exception(e.Message);
                }
            }
            while (true);
        }
        /// <summary>
        /// Checked at start-up: an empty ANP table is logged, since the codes are then only added
        /// as product taxes are imported.
        /// </summary>
        public void Validar()
        {
            try
            {
                if (Count() <= 0)
                    LogPdv.Instance.Warn("Tabela ProdutoANP sem registros.");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Informa a quantidade de registros
        /// </summary>
        /// <returns>Retorna a quantidades de registros</returns>
        public long Count()
        {
            try
            {
                var sql = @"SELECT Count(0) FROM ProdutoANP";

                var count = Conexao.Conexao.Query<long>(sql).FirstOrDefault();

                return count; 
            }
            catch (Exception ex)
            {
                // Unlike the lookups, a counting error is rethrown rather than logged and turned
                // into a default value.
                throw new Exception(ex.Message);
            }
        }
    }
}
