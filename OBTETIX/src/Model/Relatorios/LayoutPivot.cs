using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.Model.Pessoa;

namespace OBTETIX.Model.Relatorios
{
    /// <summary>
    /// A named pivot-report layout saved per report. Rows with Inativo set are hidden from Get but
    /// stay in the table.
    /// </summary>
    public class LayoutPivot
    {
        /// <summary>
        /// Id da Layout
        /// </summary>
        public string IdLayoutPivot { get; set; }
        /// <summary>
        /// Id da Empresa
        /// </summary>
        public string IdEmpresa { get; set; }
        /// <summary>
        /// Id do Usuario
        /// </summary>
        public string IdUsuario { get; set; }
        /// <summary>
        /// ID do Relatorio
        /// </summary>
        public string IdRelatorio { get; set; }
        /// <summary>
        /// Informa a data de cadastro
        /// </summary>
        public DateTime DataHora { get; set; }
        /// <summary>
        /// Informa o nome do Layout
        /// </summary>
        public string Nome { get; set; }
        /// <summary>
        /// Informa o Layout
        /// </summary>
        public string Layout { get; set; }
        /// <summary>
        /// Informa se esta ativo
        /// </summary>
        public bool Inativo { get; set; }
        /// <summary>
        /// Informa o id do ixbetia
        /// </summary>
        public string IdLayoutPivotIXBETIA { get; set; }

        /// <summary>
        /// Construtor da classe que recebe os parametros para inserir
        /// </summary>
        /// <param name="nome">Nome do Layout</param>
        /// <param name="IdLayoutPivot">ID do Layout</param>
        public LayoutPivot(string nome, string IdLayoutPivot)
        {
            this.Nome = nome;            
            this.IdLayoutPivot = IdLayoutPivot;
        }

        public LayoutPivot() { }

        /// <summary>
        /// Returns only active layouts. A null or empty IdRelatorio returns the active layouts of
        /// every report.
        /// </summary>
        public List<LayoutPivot> Get(string IdRelatorio = null)
        {
            try
            {
                string cmd = "SELECT * FROM LayoutPivot WHERE Inativo = 0 ";

                // The parameter is always passed to Dapper. It only affects the result when this
                // clause is appended.
                if(!string.IsNullOrEmpty(IdRelatorio))
                {
                    cmd += " AND IdRelatorio = @IdRelatorio";
                }

                return Conexao.Conexao.Query<LayoutPivot>(cmd, new { IdRelatorio }).ToList();

            }
            catch (Exception ex)
            {

                // Only the message is rethrown, so the original exception type and stack trace are
                // not carried to the caller.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts this instance and returns the same object, with IdLayoutPivot filled in if it
        /// was empty.
        /// </summary>
        public LayoutPivot Post()
        {
            try
            {
                LayoutPivot var = this;

                // A caller-supplied id is kept as is. A new one is generated only when the id is
                // null or empty.
                if (string.IsNullOrEmpty(var.IdLayoutPivot))
                {
                    var.IdLayoutPivot = GeradorCodigo.GerarCodigoID("LayoutPivot", nameof(LayoutPivot.IdLayoutPivot));
                }

                // Unlike the promotion tables, layouts are always inserted with integracao false.
                Conexao.Conexao.Insert(var, "LayoutPivot", integracao: false);

                return var;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates the row matched by IdLayoutPivot. The key must already be set on this instance.
        /// </summary>
        public LayoutPivot Put()
        {
            try
            {
                LayoutPivot var = this;

                Conexao.Conexao.Update(var, "LayoutPivot", nameof(var.IdLayoutPivot));

                return var;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
