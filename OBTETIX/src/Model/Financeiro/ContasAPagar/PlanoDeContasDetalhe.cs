/*
 * Reads and writes the entries of a chart of accounts, stored in PlanoDeContasDetalhe and tied to
 * a PlanoDeContas by IdPlanoDeContas. Queries return whole rows, except GetListaFormatada, which
 * returns a display list for active plans with code and description merged into Descricao. Post
 * and Put persist the instance itself, and both fill a generated id when it is empty. Every method
 * rethrows errors, mostly as a new Exception with only the message.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Financeiro.ContasAPagar
{
    public class PlanoDeContasDetalhe
    {        
        public string IdPlanoDeContasDetalhe { get; set; }
        public string IdPlanoDeContas { get; set; }
        public string CodigoConta { get; set; }
        public string CodigoContaPai { get; set; }
        public string Descricao { get; set; }

        public List<PlanoDeContasDetalhe> Get()
        {
            try
            {                
                // Returns the entries of every plan, unordered.
                return Conexao.Conexao.Query<PlanoDeContasDetalhe>("select * from PlanoDeContasDetalhe ").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public string UltimoCodigoConta()
        {
            try
            {                
                return Conexao.Conexao.Query<string>("SELECT ISNULL(MAX(CodigoConta),'1.0.0.0') FROM PlanoDeContasDetalhe").FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public List<PlanoDeContasDetalhe> GetLista(PlanoDeContas planoDeContas)
        {
            try
            {
                // Ordering by CodigoConta is also textual. planoDeContas must not be null, since
                // its id is read before the query.
                return Conexao.Conexao.Query<PlanoDeContasDetalhe>("select * from PlanoDeContasDetalhe WHERE idPlanoDeContas = @idPlanoContas order by CodigoConta", new { idPlanoContas = planoDeContas.IdPlanoDeContas }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<PlanoDeContasDetalhe> GetDescricao(string Descricao)
        {
            try
            {
                // Exact match on the whole description; several entries may share it, hence a
                // list.
                return Conexao.Conexao.Query<PlanoDeContasDetalhe>("select * from PlanoDeContasDetalhe WHERE Descricao = @Descricao", new { Descricao = Descricao }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<PlanoDeContasDetalhe> GetListaFormatada()
        {
            try
            {
                return Conexao.Conexao.Query<PlanoDeContasDetalhe>(@"SELECT det.idPlanoDeContasDetalhe, det.idPlanoDeContas, det.CodigoConta, det.CodigoConta+' - '+det.Descricao as Descricao 
                                                                                FROM PlanoDeContasDetalhe AS det
                                                                                INNER JOIN PlanoDeContas as pConta ON (pConta.idPlanoDeContas = det.idPlanoDeContas)
                                                                                WHERE pconta.Ativo = 1
                                                                                ORDER BY det.CodigoConta").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Busca apenas pelo id
        /// </summary>
        public PlanoDeContasDetalhe GetIdPlanoDeContas(string idPlanoContasDetalhe)
        {
            try
            {
                // Returns null when no entry has that id.
                return Conexao.Conexao.Query<PlanoDeContasDetalhe>("SELECT * FROM PlanoDeContasDetalhe WHERE idPlanoDeContasDetalhe = @idPlanoContasDetalhe", new { idPlanoContasDetalhe = idPlanoContasDetalhe }).FirstOrDefault();                
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public PlanoDeContasDetalhe Post()
        {
            try
            {
                // Same reference as this, so the caller's object receives the generated id too.
                PlanoDeContasDetalhe planoDetalhes = this;

                if (string.IsNullOrEmpty(planoDetalhes.IdPlanoDeContasDetalhe))
                {
                    // A null or empty id gets a generated one; an id already set is inserted as
                    // given.
                    planoDetalhes.IdPlanoDeContasDetalhe = GeradorCodigo.GerarCodigoID("PlanoDeContasDetalhe", "idPlanoDeContasDetalhe", false);
                }
                Conexao.Conexao.Insert(planoDetalhes, "PlanoDeContasDetalhe");
                return planoDetalhes;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public PlanoDeContasDetalhe Put()
        {
            try
            {
                PlanoDeContasDetalhe planoDetalhes = this;

                // Checks and fills IdPlanoDeContasDetalhe, the column the update
                // is keyed on.
                if (string.IsNullOrEmpty(planoDetalhes.IdPlanoDeContasDetalhe))
                {
                    planoDetalhes.IdPlanoDeContasDetalhe = GeradorCodigo.GerarCodigoID("PlanoDeContasDetalhe", "idPlanoDeContasDetalhe", false);
                }
                Conexao.Conexao.Update(planoDetalhes, "PlanoDeContasDetalhe", "idPlanoDeContasDetalhe");
                return planoDetalhes;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
