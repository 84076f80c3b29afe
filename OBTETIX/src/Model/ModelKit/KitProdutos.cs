/*
 * Holds the products of a kit, each with its prices, quantity and discount or surcharge
 * percentage, and queries them by kit, by company, by id and for sale alerts. The company and
 * alert queries join Kit and KitEmpresas, so only rows are returned whose kit is current today,
 * not inactive and linked to the company. Post retries with a new id when the primary key clashes,
 * and Put updates by IdKitProdutos.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelKit
{
    public class KitProdutos
    {
        #region PROPRIEDADES
        public string IdKitProdutos { get; set; }
        public string IdKit { get; set; }
        public string IdProduto { get; set; }
        public string IdProdutoGrade { get; set; }
        public string IdUsuario { get; set; }
        public string DescricaoProduto { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Inativo { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoKit { get; set; }
        public decimal PercentualDesconto { get; set; }
        public decimal PercentualAcrescimo { get; set; }
        public decimal Quantidade { get; set; }

        #endregion
        #region QUERY

        public List<KitProdutos> Get(string idKit, bool validarInativo = false)
        {
            try
            {
                var strQuery = $@"SELECT * FROM {nameof(KitProdutos)} WHERE {nameof(IdKit)} = @{nameof(idKit)}";
                // When validarInativo is false, inactive products are returned as well.
                if (validarInativo)
                {
                    strQuery += " AND " + nameof(Inativo) + " = 0 ";
                }
                return Conexao.Conexao.Query<KitProdutos>(strQuery, new { idKit });
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<KitProdutos> GetKitEmpresa(string idEmpresa)
        {
            try
            {
                // Only IdKit and idProduto are selected, so every other property of the returned
                // objects keeps its default value. A kit counts as current when its start date is
                // on or before today and its end date is on or after today, with a null end date
                // read as today. For example, a kit that started yesterday and has no end date
                // matches. A null Inativo on the kit, the link or the product is read as active.
                var strQuery =
                $@"{ $"\n SELECT kitp.{nameof(IdKit)},  kitp.idProduto"}" +
                $"\n FROM {nameof(KitProdutos)} as kitp  " +
                $"\n INNER JOIN {nameof(Kit)} as kit on (kit.{nameof(IdKit)} = kitp.{nameof(IdKit)} AND CAST(kit.{nameof(Kit.DataInicio)} as DATE) <= CAST(GETDATE() AS DATE) AND CAST(ISNULL(kit.{nameof(Kit.DataFim)},GETDATE()) AS DATE) >= CAST(GETDATE() AS DATE) AND ISNULL(kit.{nameof(Inativo)},0) = 0 )    " +
                $"\n INNER JOIN {nameof(KitEmpresas)} as kitEmp on (kitEmp.{nameof(IdKit)} = kit.{nameof(IdKit)} and isnull(kitEmp.{nameof(Inativo)},0) = 0 AND kitEmp.{nameof(KitEmpresas.IdEmpresa)} = @{nameof(idEmpresa)} ) " +
                $"\n WHERE isnull(kitp.{nameof(Inativo)},0) = 0 ";
                return Conexao.Conexao.Query<KitProdutos>(strQuery, new { idEmpresa });
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public KitProdutos GetId(string idKitProdutos)
        {
            try
            {
                // A null or empty id returns null without querying the database.
                if (string.IsNullOrEmpty(idKitProdutos))
                {
                    return null;
                }
                var strQuery = $@"SELECT * FROM {nameof(KitProdutos)} WHERE {nameof(IdKitProdutos)} = @{nameof(idKitProdutos)}";
                return Conexao.Conexao.Query<KitProdutos>(strQuery, new { idKitProdutos }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #region TRANSACTION
        public KitProdutos Post()
        {
            var model = this;
            // Uses the same retry rule as KitEmpresas.Post. A message containing "PK_" clears the
            // id and loops to insert with a fresh one, and any other error is rethrown as a new
            // Exception with only the message. There is no retry limit.
            while (true)
            {
                try
                {
                    if (string.IsNullOrEmpty(model.IdKitProdutos))
                    {
                        model.IdKitProdutos = GeradorCodigo.GerarCodigoID(nameof(KitProdutos), $@"Id{nameof(KitProdutos)}");
                    }
                    Conexao.Conexao.Insert(model, nameof(KitProdutos));
                    return model;
                }
                catch (Exception e)
                {
                    if (e.Message != null && e.Message.Contains("PK_"))
                    {
                        IdKitProdutos = null;
                        continue;
                    }
                    else
                    {
                        throw new Exception(e.Message);
                    }
                }
            }
        }

        public KitProdutos Put()
        {
            try
            {
                var model = this;
                Conexao.Conexao.Update(model, nameof(KitProdutos), $@"Id{nameof(KitProdutos)}");
                return model;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion

        #region AUXILIARES
        /// <summary>
        /// Verifica se o produto está em algum kit ativo
        /// </summary>
        public List<KitProdutos> GetAlertaProduto(string idProduto, string idProdutoGrade)
        {
            try
            {
                // The company is the one selected in ConfiguracaoSistema, so it must be set before
                // this is called.
                string idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                // Unlike GetKitEmpresa, the Inativo tests here have no ISNULL, so rows with a null
                // flag are left out, and only kits with Alerta = 1 count. ISNULL on both sides of
                // the grade test makes a null grade equal a null grade, so a product without a
                // grade matches only kit rows without one.
                var strQuery =
                $@"{ $"\n SELECT kp.* FROM {nameof(KitProdutos)} as kp "}" +
                $"\n INNER JOIN {nameof(Kit)} as k on (k.{nameof(Kit.IdKit)} = kp.{nameof(IdKit)}) " +
                $"\n INNER JOIN {nameof(KitEmpresas)} as ke ON (ke.{nameof(IdKit)} = k.{nameof(IdKit)}) " +
                $"\n WHERE CAST(k.{nameof(Kit.DataInicio)} AS date) <= cast(GETDATE() as date) " +
                $"\n AND CAST(ISNULL(k.{nameof(Kit.DataFim)},GETDATE()) AS date) >= cast(GETDATE() as date) " +
                $"\n AND ke.{nameof(KitEmpresas.IdEmpresa)} = @{nameof(idEmpresa)} AND ke.{nameof(Inativo)} = 0 " +
                $"\n AND kp.IdProduto = @{nameof(idProduto)} " +
                $"\n AND isnull(kp.IdProdutoGrade,0) = isnull(@{nameof(idProdutoGrade)},0) " +
                $"\n AND kp.{nameof(Inativo)} = 0 " +
                $"\n AND k.{nameof(Inativo)} = 0 " +
                $"\n AND k.{nameof(Kit.Alerta)} = 1 ";
                return Conexao.Conexao.Query<KitProdutos>(strQuery, new { idProduto, idProdutoGrade, idEmpresa });
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
