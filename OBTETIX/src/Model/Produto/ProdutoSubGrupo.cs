/*
 * Reads and writes product subgroup rows in ProdutoSubGrupo through Conexao.Conexao, with the
 * instance itself as the record passed to Insert and Update. Post, Put and PostRepasse each assign
 * a generated idSubGrupo when none is set; Post lets the caller choose the integracao flag, while
 * PostRepasse always passes false. AtualizarIdEcommerce stores an external category id on the
 * subgroups matched by description.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class ProdutoSubGrupo
    {
        public string idSubGrupo { get; set; }
        public string Descricao { get; set; }
        public bool? ProducaoInterna { get; set; }
        public bool? SolicitarVendedorVenda { get; set; }
        public int? id_CategoriaWooCommerce { get; set; }
        public override string ToString()
        {
            return "ProdutoSubGrupo";
        }
        /// <summary>
        /// Looks up the subgroup named by the product's idSubGrupo; null when no row matches.
        /// </summary>
        public ProdutoSubGrupo Get(Produto produto)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoSubGrupo>("SELECT * FROM ProdutoSubGrupo WHERE IdSubGrupo = @IdSubGrupo", new { produto.idSubGrupo }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		public ProdutoSubGrupo GetIdSubGrupo(string IdSubGrupo)
		{
			try
			{
				return Conexao.Conexao.Query<ProdutoSubGrupo>("SELECT * FROM ProdutoSubGrupo WHERE IdSubGrupo = @IdSubGrupo", new { IdSubGrupo }).FirstOrDefault();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

        public List<ProdutoSubGrupo> GetLista(bool filtrarInativo = false)
        {
            try
            {
                string cSql = "SELECT * FROM ProdutoSubGrupo";

                // The Inativo = 0 filter is added only when asked; otherwise inactive rows are
                // returned too.
                if (filtrarInativo)
                {
                    cSql += " WHERE Inativo = 0";
                }

                return Conexao.Conexao.Query<ProdutoSubGrupo>(cSql).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoSubGrupo Post(bool integracao = true)
        {
            try
            {
                ProdutoSubGrupo ProdutoSubGrupo = this;

                if (string.IsNullOrEmpty(ProdutoSubGrupo.idSubGrupo))
                {
                    // A generated id is set only when the caller left it empty.
                    ProdutoSubGrupo.idSubGrupo = Conexao.GeradorCodigo.GerarCodigoID("ProdutoSubGrupo", "idSubGrupo");
                }

                Conexao.Conexao.Insert(ProdutoSubGrupo, "ProdutoSubGrupo", integracao: integracao);

                return ProdutoSubGrupo;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public ProdutoSubGrupo Put()
        {
            try
            {
                ProdutoSubGrupo ProdutoSubGrupo = this;

                if (string.IsNullOrEmpty(ProdutoSubGrupo.idSubGrupo))
                {
                    ProdutoSubGrupo.idSubGrupo = Conexao.GeradorCodigo.GerarCodigoID("ProdutoSubGrupo", "idSubGrupo");
                }

                // Updates the row whose idSubGrupo matches this instance.
                Conexao.Conexao.Update(ProdutoSubGrupo, "ProdutoSubGrupo", "idSubGrupo");

                return ProdutoSubGrupo;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public ProdutoSubGrupo PostRepasse()
        {
            try
            {
                ProdutoSubGrupo ProdutoSubGrupo = this;

                if (string.IsNullOrEmpty(ProdutoSubGrupo.idSubGrupo))
                {
                    ProdutoSubGrupo.idSubGrupo = Conexao.GeradorCodigo.GerarCodigoID("ProdutoSubGrupo", "idSubGrupo");
                }

                // Same as Post(false): the insert skips the integration flag.
                Conexao.Conexao.Insert(ProdutoSubGrupo, "ProdutoSubGrupo", integracao: false);

                return ProdutoSubGrupo;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void AtualizarIdEcommerce(string name, int? id)
        {
            try
            {
                // Matches by Descricao, so every subgroup sharing that name gets the same id, and
                // a null id clears the column on all of them.
                Conexao.Conexao.Execute("UPDATE ProdutoSubGrupo set id_CategoriaWooCommerce = @id WHERE Descricao = @name", new { name, id }, false);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
