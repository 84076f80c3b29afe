/*
 * Manages product locations in the ProdutoLocalizacao table, each row holding a description and an
 * Inativo flag. GetLista and GetId read rows, while Post, PostRepasse and Put write the current
 * instance and generate a key through GeradorCodigo when none is set. Post lets the caller choose
 * the integracao flag, and PostRepasse always sends false. Every failure is rethrown as a plain
 * Exception carrying only the message.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class ProdutoLocalizacao
    {
        public string idProdutoLocalizacao { get; set; }
        public string Descricao { get; set; }
        public bool Inativo { get; set; }

        public List<ProdutoLocalizacao> GetLista(bool filtrarInativo = false)
        {
            try
            {
                var sql = @"SELECT * FROM ProdutoLocalizacao";

                // With filtrarInativo true, only rows whose Inativo is 0 are listed. The default,
                // false, lists all rows.
                if (filtrarInativo)
                {
                    sql += " WHERE Inativo = 0";
                }

                var retorno = Conexao.Conexao.Query<ProdutoLocalizacao>(sql);
                return retorno.ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoLocalizacao GetId(string idLocalizacao = null)
        {
            try
            {
                // A null or empty id returns null without querying, which is also what the default
                // argument gives.
                if (string.IsNullOrEmpty(idLocalizacao))
                {
                    return null;
                }

                var retorno = Conexao.Conexao.Query<ProdutoLocalizacao>(@"SELECT * FROM ProdutoLocalizacao WHERE idProdutoLocalizacao = @idLocalizacao", new { idLocalizacao }).FirstOrDefault();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoLocalizacao Post(bool integracao = true)
        {
            try
            {
                var P = this;

                if (string.IsNullOrEmpty(P.idProdutoLocalizacao))
                    P.idProdutoLocalizacao = GeradorCodigo.GerarCodigoID("ProdutoLocalizacao", "idProdutoLocalizacao", false);

                // integracao is passed through to Conexao.Conexao.Insert. Unlike the other
                // entities' Post, a primary key clash is not retried here.
                Conexao.Conexao.Insert(P,nomeTabela: "ProdutoLocalizacao",integracao:integracao);
                return P;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoLocalizacao PostRepasse()
        {
            try
            {
                var P = this;

                if (string.IsNullOrEmpty(P.idProdutoLocalizacao))
                    P.idProdutoLocalizacao = GeradorCodigo.GerarCodigoID("ProdutoLocalizacao", "idProdutoLocalizacao", false);

                // Same insert as Post, but with integracao fixed at false.
                Conexao.Conexao.Insert(P, nomeTabela: "ProdutoLocalizacao", integracao: false);
                return P;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoLocalizacao Put()
        {
            try
            {
                var P = this;

                // A missing key is generated before the update, so the update then targets that
                // newly generated key.
                if (string.IsNullOrEmpty(P.idProdutoLocalizacao))
                    P.idProdutoLocalizacao = GeradorCodigo.GerarCodigoID("ProdutoLocalizacao", "idProdutoLocalizacao", false);

                Conexao.Conexao.Update(P,nomeTabela: "ProdutoLocalizacao", colunaChavePrimaria: "idProdutoLocalizacao");
                return P;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
