/*
 * Maps rows of the OrdemDeServicoSinal table and reads and writes them through the shared
 * Conexao.Conexao helpers. Each instance is both the record and its own gateway. The Get methods
 * can be called on any instance and return new objects filled by Dapper, while Post and Put
 * persist the instance they are called on. Post assigns a generated key before inserting when none
 * is set, so a record must go through Post before Put can find it by IdOrdemDeServicoSinal. Every
 * database error reaches the caller as a plain Exception that holds only the original message.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.OrdemDeServicoModel
{
    public class OrdemDeServicoSinal
    {
        /// <summary>
        /// ExplicitKey tells Dapper.Contrib that the application supplies the key rather than the
        /// database; Post fills it in when it is empty.
        /// </summary>
        [ExplicitKey]
        public string IdOrdemDeServicoSinal { get; set; }
        public string IdOrdemDeServico { get; set; }
        public string IdUsuario { get; set; }
        public string IdFinanceiroMovimento { get; set; }
        public DateTime DataHora { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorDevolvido { get; set; }
        public decimal ValorUsado { get; set; }
        public decimal ValorRestante { get; set; }
        public string Descricao { get; set; }
        public bool Estornado { get; set; }
        /// <summary>
        /// Nullable, so it stays null for rows that have no DataEstorno value.
        /// </summary>
        public DateTime? DataEstorno { get; set; }
        public string MotivoEstorno { get; set; }
        public string IdUsuarioEstorno { get; set; }

        /// <summary>
        /// Returns every signal row of one service order, or an empty list when none match. No
        /// ordering is applied, so rows come back in whatever order the database returns them.
        /// </summary>
        public List<OrdemDeServicoSinal> GetIdServico(string IdOrdemDeServico)
        {
            try
            {
                return Conexao.Conexao.Query<OrdemDeServicoSinal>("SELECT * FROM OrdemDeServicoSinal WHERE IdOrdemDeServico = @IdOrdemDeServico",
                    new
                    {
                        IdOrdemDeServico = IdOrdemDeServico
                    }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the matching row, or null when no row has that key.
        /// </summary>
        public OrdemDeServicoSinal GetId(string idSinal)
        {
            try
            {
                return Conexao.Conexao.Query<OrdemDeServicoSinal>("SELECT * FROM OrdemDeServicoSinal WHERE IdOrdemDeServicoSinal = @idSinal",
                    new
                    {
                        idSinal = idSinal
                    }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public OrdemDeServicoSinal Post()
        {
            try
            {
                OrdemDeServicoSinal item = this;
                // A key is generated only when none is set, so an id supplied by the caller is
                // inserted as given.
                if (string.IsNullOrEmpty(item.IdOrdemDeServicoSinal))
                {
                    item.IdOrdemDeServicoSinal = OBTETIX.Conexao.GeradorCodigo.GerarCodigoID("OrdemDeServicoSinal", "IdOrdemDeServicoSinal", false);
                }
                OBTETIX.Conexao.Conexao.Insert(item, "OrdemDeServicoSinal");
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public OrdemDeServicoSinal Put()
        {
            try
            {
                OrdemDeServicoSinal item = this;
                // Writes every mapped property to the row whose IdOrdemDeServicoSinal matches this
                // instance, so the key must already be set.
                OBTETIX.Conexao.Conexao.Update(item, "OrdemDeServicoSinal", "IdOrdemDeServicoSinal");
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
