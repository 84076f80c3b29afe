/*
 * Maps a product or service entry linked to a service order, holding its scheduling dates, status
 * flags and pricing fields, to the OrdemDeServicoProdutoServico table. Reads run SQL through
 * Conexao.Query, and writes go through Insert or Update keyed on IdOrdemDeServicoProdutoServico.
 * Post gives a new entry its id, so Put works only on an entry that already has one. Get, GetId,
 * GetIdServico, Post and Put rethrow any error as a new Exception with just its message, while
 * ValorTotal logs the error and returns zero.
 */
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using OBTETIX.Conexao;
using System.Linq;

namespace OBTETIX.Model.OrdemDeServicoModel
{
    /// <summary>
    /// OBJETO COM INFORMAÇÕES DE OBJETOS VINCULADOS A ORDEM DE SERVIÇO
    /// </summary>
    public class OrdemDeServicoProdutoServico
    {
        public string IdOrdemDeServicoProdutoServico { get; set; }
        public string IdOrdemDeServico { get; set; }
        public string IdProdutoServico { get; set; }
        public string IdUsuario { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Not nullable, so an entry whose DataHora is never set is written with DateTime.MinValue.
        /// </summary>
        public DateTime DataHora { get; set; }
        public DateTime? DataInicio { get; set; }
        public DateTime? HoraInicio { get; set; }
        public DateTime? DataPrevisao { get; set; }
        public DateTime? HoraPrevisao { get; set; }
        public bool Finalizado { get; set; }
        /// <summary>
        /// None of the queries here filter on Cancelado, so Get and GetIdServico also return
        /// cancelled entries.
        /// </summary>
        public bool Cancelado { get; set; }
        public Decimal Valor { get; set; }
        public Decimal PrecoVenda { get; set; }
        public Decimal? PercentualDesconto { get; set; }
        public Decimal? ValorDesconto { get; set; }
        public Decimal? PercentualAcrescimo { get; set; }
        public Decimal? ValorAcrescimo { get; set; }
        public Decimal Quantidade { get; set; }
        public string Observacao { get; set; }

        /// <summary>
        /// Value times quantity, rounded to 2 decimals; for example, 3.333 × 3 = 9.999, which
        /// rounds to 10.00. PrecoVenda, the discount and the surcharge are not used. Any error is
        /// logged and yields 0 instead of throwing.
        /// </summary>
        public decimal ValorTotal()
        {
            try
            {
                return NFe.Classes.Valor.Arredondar(Valor*Quantidade, 2);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return decimal.Zero;
            }
        }

        public List<OrdemDeServicoProdutoServico> Get()
        {
            try
            {
                // Loads every row of the table with no filter, including those of other orders.
                return OBTETIX.Conexao.Conexao.Query<OrdemDeServicoProdutoServico>("SELECT * FROM OrdemDeServicoProdutoServico").ToList<OrdemDeServicoProdutoServico>();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public OrdemDeServicoProdutoServico GetId(string IdOrdemDeServicoProdutoServico)
        {
            try
            {
                // FirstOrDefault returns null when no row matches the id.
                return OBTETIX.Conexao.Conexao.Query<OrdemDeServicoProdutoServico>("SELECT * FROM OrdemDeServicoProdutoServico WHERE IdOrdemDeServicoProdutoServico = @IdOrdemDeServicoProdutoServico",
                    new { IdOrdemDeServicoProdutoServico = IdOrdemDeServicoProdutoServico}).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<OrdemDeServicoProdutoServico> GetIdServico(string IdOrdemDeServico)
        {
            try
            {
                // Returns null, not an empty list, for a null or empty order id.
                if (string.IsNullOrEmpty(IdOrdemDeServico))
                    return null;
                // When the order has no entries, the result is an empty list rather than null.
                return OBTETIX.Conexao.Conexao.Query<OrdemDeServicoProdutoServico>("SELECT * FROM OrdemDeServicoProdutoServico WHERE IdOrdemDeServico = @IdOrdemDeServico",
                    new { IdOrdemDeServico = IdOrdemDeServico}).ToList<OrdemDeServicoProdutoServico>();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public OrdemDeServicoProdutoServico Post()
        {
            try
            {
                OrdemDeServicoProdutoServico item = this;
                // An id set by the caller is kept, and unlike the invoice item insert there is no
                // retry on a key conflict, so a duplicate id ends in the rethrown error.
                if (string.IsNullOrEmpty(item.IdOrdemDeServicoProdutoServico))
                    item.IdOrdemDeServicoProdutoServico = GeradorCodigo.GerarCodigoID("OrdemDeServicoProdutoServico", "IdOrdemDeServicoProdutoServico", false);
                // Inserts every mapped property, unlike OrdemDeServicoProduto, which excludes its
                // text columns.
                OBTETIX.Conexao.Conexao.Insert(item, "OrdemDeServicoProdutoServico");
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public OrdemDeServicoProdutoServico Put()
        {
            try
            {
                OrdemDeServicoProdutoServico item = this;
                // Put assigns no id, so the entry must carry the one given by Post or loaded by a
                // query. Every mapped column is written, including Valor and Quantidade, which
                // ValorTotal reads.
                OBTETIX.Conexao.Conexao.Update(item, "OrdemDeServicoProdutoServico", "IdOrdemDeServicoProdutoServico");
                return item;
            }
            catch (Exception ex)
            {
                // Only the message is kept, so the original exception type and stack trace are
                // lost to the caller.
                throw new Exception(ex.Message);
            }
        }
    }
}
