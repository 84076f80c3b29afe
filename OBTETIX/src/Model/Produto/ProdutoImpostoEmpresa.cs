/*
 * Keeps the link between a product, a company and a tax (idImposto) in the ProdutoImpostoEmpresa
 * table, along with a DataAtualizacao stamp. Some lookups take the company as an argument, while
 * others read it from ConfiguracaoSistema.EmpresaSelecionada, so the selected company must be set
 * before those are called. Post and Put pass an integracao flag through to Conexao.Conexao. Post
 * skips rows that Existe already finds, and PostClonarEmpresa copies one company's whole set in a
 * single statement. AtualizarDataAtualizacao stamps one product and company with the server time,
 * while ZeraData clears the stamp on every row.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class ProdutoImpostoEmpresa
    {
        public string idProdutoImpostoEmpresa { get; set; }
        public string idEmpresa { get; set; }
        public string idProduto { get; set; }        
        public string idImposto { get; set; }    
        public DateTime? DataAtualizacao { get; set; }

        /// <summary>
        /// Busca um os impostos que estão relacionados ao produto e no revendedor escolhido
        /// </summary>
        /// <param name="idProduto">Identificador do produto</param>
        /// <param name="idEmpresa">Identificador do revendedor</param>
        /// <returns>Retorna os impostos buscados</returns>
        public ProdutoImpostoEmpresa GetProdutoEmpresa(string idProduto, string idEmpresa)
        {
            try
            {
                // Only an empty idProduto returns null early. idEmpresa is not checked and is
                // bound exactly as given.
                if (string.IsNullOrEmpty(idProduto))
                {
                    return null;
                }
                var retorno = Conexao.Conexao.Query<ProdutoImpostoEmpresa>(@"SELECT * FROM ProdutoImpostoEmpresa " +                    
                    @"WHERE idEmpresa = @idEmpresa AND idProduto = @idProduto ", new { idProduto, idEmpresa }).FirstOrDefault();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoImpostoEmpresa Get(string idProduto)
        {
            try
            {
                if (string.IsNullOrEmpty(idProduto))
                {
                    return null;
                }
                // Without a selected company the lookup throws "Empresa não selecionada". The
                // catch below rethrows it as a plain Exception with that same message.
                if (ConfiguracaoSistema.EmpresaSelecionada == null)
                    throw new Exception("Empresa não selecionada");

                var retorno = Conexao.Conexao.Query<ProdutoImpostoEmpresa>(@"SELECT * FROM ProdutoImpostoEmpresa " +
                    @"WHERE idEmpresa = @idEmpresa AND idProduto = @idProduto ", new { idProduto, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa }).FirstOrDefault();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Busca a lista de registros relacionados ao produto
        /// </summary>
        /// <param name="idProduto">Identificador do produto</param>
        /// <returns>Retorna a lista de registros</returns>
        public List<ProdutoImpostoEmpresa> GetListaEmpresaProduto(string idProduto)
        {
            try
            {
                // Rows are filtered by product only. Building the parameter object still reads
                // EmpresaSelecionada, so a company must be selected or the call throws.
                var retorno = Conexao.Conexao.Query<ProdutoImpostoEmpresa>(@"SELECT * FROM ProdutoImpostoEmpresa " +                   
                    @"WHERE idProduto = @idProduto ", new { idProduto, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa  }).ToList();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<ProdutoImpostoEmpresa> GetListaEmpresa(string idEmpresa)
        {
            try
            {
                // The idProduto bound here is this instance's property. Only idEmpresa filters the
                // rows.
                var retorno = Conexao.Conexao.Query<ProdutoImpostoEmpresa>(@"SELECT * FROM ProdutoImpostoEmpresa " +                    
                          @"WHERE idEmpresa = @idEmpresa ", new { idProduto, idEmpresa }).ToList();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<ProdutoImpostoEmpresa> GetLista()
        {
            try
            {
                // Returns every row in the table for all companies. The parameter object still
                // reads EmpresaSelecionada, so a selected company is required.
                var retorno = Conexao.Conexao.Query<ProdutoImpostoEmpresa>(@"SELECT * FROM ProdutoImpostoEmpresa" ,new { idProduto, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa }).ToList();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoImpostoEmpresa Post(bool integracao = true)
        {
            try
            {
                var P = this;

                // A row whose preset key already exists is returned as is, so calling Post twice
                // with the same key does not insert twice. If Existe fails it reports false, and
                // the insert is attempted.
                if (!string.IsNullOrEmpty(P.idProdutoImpostoEmpresa) && Existe())
                {
                    return P;
                }

                if (string.IsNullOrEmpty(P.idProdutoImpostoEmpresa))
                    P.idProdutoImpostoEmpresa = GeradorCodigo.GerarCodigoID("ProdutoImpostoEmpresa", "idProdutoImpostoEmpresa", false);

                Conexao.Conexao.Insert(P,nomeTabela: "ProdutoImpostoEmpresa",integracao:integracao);
                return P;
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as a null return rather than thrown, so callers
                // must check for null.
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }            
        }

        public ProdutoImpostoEmpresa Put(bool integracao = true)
        {
            try
            {
                var P = this;

                // Writes the values being saved to the console, formatted like an UPDATE clause,
                // before the real update runs.
                Console.WriteLine(@"idProdutoImpostoEmpresa = " + idProdutoImpostoEmpresa +
                @", idEmpresa = " + idEmpresa +
                @", idProduto = " + idProduto +
                @", idImposto = " + idImposto +
                @", " + string.Format("DataAtualizacao = {0}", DataAtualizacao) +
                       @" WHERE idProdutoImpostoEmpresa = " + idProdutoImpostoEmpresa);

                Conexao.Conexao.Update(P, nomeTabela: "ProdutoImpostoEmpresa", colunaChavePrimaria: "idProdutoImpostoEmpresa", integracao: integracao);
                return P;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Clona todas as aliquotas de um determinado revendedor
        /// </summary>
        /// <param name="idEmpresa_Origen">Identificador do revendedor de origem</param>
        /// <param name="idEmpresa_Destino">Identificador do revendedor de destino</param>
        /// <param name="filial">Campo Filial</param>
        /// <param name="idUsuario">Identificador do usuário que fez a ação</param>
        public void PostClonarEmpresa(string idEmpresa_Origen, string idEmpresa_Destino, string filial, string idUsuario)
        {
            try
            {

                // One INSERT ... SELECT copies every tax link of the origin company to the
                // destination, keeping idProduto and idImposto. The new key comes from the SQL
                // text in GeradorCodigo.strCodigoId, spliced into the statement, and
                // DataAtualizacao is not copied. Nothing in the statement skips rows already at
                // the destination, so running it twice inserts the set twice.
                Conexao.Conexao.Execute(string.Empty +
                    "\n insert into ProdutoImpostoEmpresa (idProdutoImpostoEmpresa, idEmpresa, idProduto, idImposto)" +
                    "\n SELECT " + GeradorCodigo.strCodigoId + " as idProdutoImpostoEmpresa ,@idEmpresa_Destino AS idEmpresa, idProduto,idImposto" +
                    "\n FROM ProdutoImpostoEmpresa " +
                    "\n where idEmpresa = @idEmpresa_Origen", new { idEmpresa_Origen, idEmpresa_Destino, filial, idUsuario }, true);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Método para vereficar se o registro de aliquota do produto ja existe 
        /// </summary>
        /// <returns>retorna true se o registro existe, false se não existe</returns>
        public bool Existe()
        {
            try
            {

                // Existence is judged by idProdutoImpostoEmpresa alone, not by product and
                // company.
                var retorno = Conexao.Conexao.Query<ProdutoImpostoEmpresa>(@" SELECT * FROM ProdutoImpostoEmpresa Where idProdutoImpostoEmpresa = @idProdutoImpostoEmpresa ",
                          new
                          {
                              idProdutoImpostoEmpresa
                          }).FirstOrDefault();

                if (retorno != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // A failed query is logged and reported as not existing, which lets Post go on to
                // insert.
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }

        }

        public object AtualizarDataAtualizacao(string idProduto, string idEmpresa)
        {
            try
            {

                // getdate() stamps the matching rows with the database server's current time. The
                // returned value is whatever Execute reports, passed back as an object.
                var retorno = Conexao.Conexao.Execute(@"UPDATE ProdutoImpostoEmpresa set DataAtualizacao = getdate() " +                    
                    @"WHERE idProduto = @idProduto AND idEmpresa = @idEmpresa", new { idProduto, idEmpresa }, false);

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<ProdutoImpostoEmpresa> GetArrayProd(string[] arrayProd)
        {
            try
            {
                // arrayProd is bound as a list for the IN clause, so the result holds every
                // company's rows for those products.
                var retorno = Conexao.Conexao.Query<ProdutoImpostoEmpresa>(@"SELECT * FROM ProdutoImpostoEmpresa " +
                          @"WHERE idProduto IN @arrayProd ", new { arrayProd }).ToList();

                return retorno;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this rethrows the caught exception object itself, so
                // the caller sees its original type.
                throw ex;
            }
        }

        public int ZeraData()
        {
            try
            {
                // Clears DataAtualizacao on every row of the table, for all companies and
                // products, and returns Execute's result.
                var retorno = Conexao.Conexao.Execute(@"UPDATE ProdutoImpostoEmpresa set DataAtualizacao = null", null, false);

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
