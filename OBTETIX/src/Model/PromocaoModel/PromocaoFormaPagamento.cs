/*
 * Stores which payment methods belong to a promotion, each row keeping the method id, its
 * description and an Inativo flag in the PromocaoFormaPagamento table. Reads filter by activity,
 * by promotion or by row id, and Post and Put persist the current instance. Any error is rethrown
 * as a new Exception with the original message.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;


namespace OBTETIX.Model.PromocaoModel
{
    public class PromocaoFormaPagamento
    {
        /// <summary>
        /// Informa id promocaoformapagamento
        /// </summary>
        public string IdPromocaoFormaPagamento { get; set; }
        /// <summary>
        /// Informa id Promocao
        /// </summary>
        public string idPromocao { get; set; }
        /// <summary>
        /// Informa id do Forma de Pagamento
        /// </summary>
        public string IdFormaPagamento { get; set; }
        /// <summary>
        /// Informa a descrição da forma de pagamento do pagamento 
        /// </summary>
        public string DescricaoFormaPagamento { get; set; }
        /// <summary>
        /// Informa se está inativo 
        /// </summary>
        public bool Inativo { get; set; }

        public List<PromocaoFormaPagamento> Get(bool filtrarInativo)
        {
            try
            {
                // Without filtrarInativo every row is returned, active or not.
                string cmd = "SELECT * FROM PromocaoFormaPagamento";

                if (filtrarInativo)
                {
                    cmd += " WHERE Inativo  = 0";
                }

                return Conexao.Conexao.Query<PromocaoFormaPagamento>(cmd).ToList();

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }

        }

        public List<PromocaoFormaPagamento> GetIdPromocao(string idPromocao)
        {
            try
            {

                
                // Lists all payment methods linked to the promotion, inactive ones included; no
                // match gives an empty list.
                return Conexao.Conexao.Query<PromocaoFormaPagamento>("SELECT * FROM PromocaoFormaPagamento where idPromocao = @idPromocao", new { idPromocao }).ToList();

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }

        }

        public PromocaoFormaPagamento GetID(string idPromocaoFormaPagamento)
        {
            try
            {
                
                // First throws when the id matches no row, unlike GetIdPromocao, which returns an
                // empty list.
                return Conexao.Conexao.Query<PromocaoFormaPagamento>("SELECT * FROM PromocaoFormaPagamento WHERE idPromocaoFormaPagamento = @idPromocaoFormaPagamento", new { idPromocaoFormaPagamento }).First();

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public PromocaoFormaPagamento Post()
        {
            try
            {
                PromocaoFormaPagamento var = this;

                // Generates an id only when it is empty, so a preset id is inserted unchanged.
                if (string.IsNullOrEmpty(var.IdPromocaoFormaPagamento))
                {
                    var.IdPromocaoFormaPagamento = GeradorCodigo.GerarCodigoID("PromocaoFormaPagamento", "IdPromocaoFormaPagamento");
                }

                // Insert is called with its remaining arguments at their defaults, whereas the
                // other promotion models pass integracao explicitly.
                Conexao.Conexao.Insert(var, "PromocaoFormaPagamento");

                return var;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public PromocaoFormaPagamento Put()
        {
            try
            {
                PromocaoFormaPagamento var = this;

                // Updates the row matched by its id with the current values of this instance.
                Conexao.Conexao.Update(var, "PromocaoFormaPagamento", "idPromocaoFormaPagamento");

                return var;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
