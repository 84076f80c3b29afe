/*
 * Links promotions to companies, with one row per promotion and company pair and its own Inativo
 * flag, and reads and writes those rows in the PromocaoEmpresa table. Queries filter by link id,
 * by promotion id, or by product through the promotion items. Validar seeds the table from every
 * editable promotion and every company, but only while the table holds no rows. Most methods wrap
 * errors in a new Exception with the original message, whereas Validar logs and swallows them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Pessoa;

namespace OBTETIX.Model.PromocaoModel
{
    public class PromocaoEmpresa
    {
        /// <summary>
        /// Informa o id da promocao
        /// </summary>
        public string idPromocaoEmpresa { get; set; }
        /// <summary>
        /// Informa o id da empresa
        /// </summary>
        public string idEmpresa { get; set; }
        /// <summary>
        /// Informa a id da Promoção
        /// </summary>
        public string idPromocao { get; set; }
        /// <summary>
        /// Verifica se esta inativo
        /// </summary>
        public bool Inativo { get; set; }

        /// <summary>
        /// Obtem os Objetos Promocao Empresa Persistidos
        /// </summary>
        /// <param name="idPromocaoEmpresa"></param>
        /// <returns></returns>
        public List<PromocaoEmpresa> Get(string idPromocaoEmpresa = null)
        {
            try
            {
                string cmd = "SELECT * FROM PromocaoEmpresa";

                // Without an id the WHERE clause is omitted and every link is returned, active or
                // not.
                if (!string.IsNullOrEmpty(idPromocaoEmpresa))
                {
                    cmd += " WHERE idPromocaoEmpresa = @idPromocaoEmpresa";
                }

                return Conexao.Conexao.Query<PromocaoEmpresa>(cmd, new { idPromocaoEmpresa }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public PromocaoEmpresa GetId(string idPromocaoEmpresa)
        {
            try
            {
                // Returns null when no link has that id.
                return Conexao.Conexao.Query<PromocaoEmpresa>("SELECT * FROM PromocaoEmpresa  WHERE idPromocaoEmpresa = @idPromocaoEmpresa", new { idPromocaoEmpresa }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<PromocaoEmpresa> GetidProduto(string idproduto, bool filtrarInativo = false, string idEmpresa = null)
        {
            try
            {
                // Keeps links whose promotion is active and has at least one item for the product;
                // the subquery matches any grade of that product.
                string cmd = "SELECT promoi.* FROM PromocaoEmpresa as promoi INNER JOIN Promocao as promo on promo.IdPromocao = promoi.IdPromocao AND promo.Inativo = 0 WHERE promoi.idPromocao IN (SELECT idPromocao FROM PromocaoItens WHERE idProduto = @idProduto) ";

                // With filtrarInativo the link itself must also be active, on top of the promotion
                // check already in the join.
                if (filtrarInativo)
                {
                    cmd += " AND promoi.Inativo = 0";
                }

                // The company filter is always applied, so the result holds only links of the
                // given company.
                cmd += "AND promoi.IdEmpresa = @idEmpresa";

                return Conexao.Conexao.Query<PromocaoEmpresa>(cmd, new { idProduto = idproduto, idEmpresa = idEmpresa }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Busca o PromocaoEmpresa pelo ID de Origem da Promoção
        /// </summary>
        /// <param name="idPromocao">ID da Promoção para Busca</param>
        /// <returns></returns>
        public List<PromocaoEmpresa> GetidPromocao(string idPromocao)
        {
            try
            {
                // Returns every link of the promotion across all companies, inactive ones
                // included.
                return Conexao.Conexao.Query<PromocaoEmpresa>("SELECT * FROM PromocaoEmpresa WHERE idPromocao = @idPromocao", new { idPromocao }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public PromocaoEmpresa Post(bool integracao = true)
        {
            try
            {
                PromocaoEmpresa var = this;

                // Generates an id only when none is set, then inserts this instance and returns it
                // carrying that id.
                if (string.IsNullOrEmpty(var.idPromocaoEmpresa))
                {
                    var.idPromocaoEmpresa = GeradorCodigo.GerarCodigoID("PromocaoEmpresa", "idPromocaoEmpresa");
                }

                Conexao.Conexao.Insert(var, "PromocaoEmpresa",integracao: integracao);

                return var;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public PromocaoEmpresa Put()
        {
            try
            {
                PromocaoEmpresa var = this;

                // Updates the row keyed by idPromocaoEmpresa with the current values.
                Conexao.Conexao.Update(var, "PromocaoEmpresa", "idPromocaoEmpresa");

                return var;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Realiza a carga das Promoções da Empresa caso esta que vaze vazia
        /// </summary>
        public void Validar()
        {
            try
            {
                // Seeding runs only on an empty table; once any link exists nothing is added, even
                // for promotions or companies created later.
                if (ExecutarComandos.ContarLinhasTabela("PromocaoEmpresa") > 0)
                {
                    return;
                }

                // Get(false, false) takes active and inactive promotions alike but leaves out
                // those with Editavel = 0.
                List<Promocao> listaPromocao = new Promocao().Get(false,false);
                List<Empresa> listaEmpresa = new Empresa().Get();

                // Builds the full cross product of promotions and companies; for example 3
                // promotions and 2 companies give 6 active links, each inserted by its own Post
                // call.
                foreach (Promocao promo in listaPromocao)
                {
                    foreach (Empresa emp in listaEmpresa)
                    {
                        PromocaoEmpresa promoEmp = new PromocaoEmpresa
                        {
                            idEmpresa = emp.IdEmpresa,
                            idPromocao = promo.idPromocao,
                            Inativo = false
                        };

                        promoEmp.Post();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, and this method does not remove links
                // already inserted before the failure.
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
