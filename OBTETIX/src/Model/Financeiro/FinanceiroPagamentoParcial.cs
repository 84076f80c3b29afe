/*
 * Reads and writes partial payments in the FinanceiroPagamentoParcial table; each row ties an
 * amount, change and payment method to a sale or pre-sale. Post inserts with a generated id and
 * Put updates by id. The Get methods return all rows, or only those of one sale or one pre-sale.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Financeiro
{    
    public class FinanceiroPagamentoParcial
    {
        public string idFinanceiroPagamentoParcial { get; set; } 
        public string idEmpresa { get; set; }
        public string idVendas { get; set; } 
        public string idPreVenda { get; set; }
        public string idFormaPagamento { get; set; }
        public DateTime DataHora { get; set; } 
        public string idUsuario { get; set; }
        public string idCaixa { get; set; }
        public decimal Valor { get; set; }
        public decimal Troco { get; set; }
        public string Descricao { get; set; }
        

        /// <summary>
        /// Loads every row with no filter.
        /// </summary>
        public List<FinanceiroPagamentoParcial> Get()
        {
            try
            {
                return     Conexao.Conexao.Query<FinanceiroPagamentoParcial>($@"SELECT * FROM FinanceiroPagamentoParcial").ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// An empty id is replaced by a generated code, and the same instance is returned carrying
        /// it.
        /// </summary>
        public FinanceiroPagamentoParcial Post()
        {
            try
            {
                var item = this;
                if(string.IsNullOrEmpty(item.idFinanceiroPagamentoParcial))
                    item.idFinanceiroPagamentoParcial = GeradorCodigo.GerarCodigoID("FinanceiroPagamentoParcial", "idFinanceiroPagamentoParcial");

                Conexao.Conexao.Insert(item, nameof(FinanceiroPagamentoParcial));
                return item;
            }
            catch (Exception ex)
            {
                // Only a clash on the PK_FinanceiroPagamentoParcial key triggers a retry, where
                // the id is cleared so the recursive Post generates a new one; any other failure
                // is rethrown with just its message.
                if (ex.Message != null && ex.Message.Contains("PK_FinanceiroPagamentoParcial"))
                {
                    this.idFinanceiroPagamentoParcial = null;
                    return this.Post();
                }
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Overwrites the row whose idFinanceiroPagamentoParcial equals this instance's and returns
        /// the instance itself, not an affected-row count.
        /// </summary>
        public FinanceiroPagamentoParcial Put()
        {
            try
            {
                var item = this;
                Conexao.Conexao.Update(item, nameof(FinanceiroPagamentoParcial), nameof(idFinanceiroPagamentoParcial));
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Returns all partial payments recorded for the sale, or an empty list when there are
        /// none.
        /// </summary>
        public List<FinanceiroPagamentoParcial> GetIdVenda(string idVendas)
        {
            try
            {
                return Conexao.Conexao.Query<FinanceiroPagamentoParcial>($@"SELECT * FROM FinanceiroPagamentoParcial where idVendas = @idVendas" , new { idVendas }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Works like GetIdVenda but is keyed on the pre-sale id.
        /// </summary>
        public List<FinanceiroPagamentoParcial> GetIdPreVenda(string idPrevenda)
        {
            try
            {
                return Conexao.Conexao.Query<FinanceiroPagamentoParcial>($@"SELECT * FROM FinanceiroPagamentoParcial where idPrevenda = @idPrevenda", new { idPrevenda }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }





    }
}
