/*
 * Maps the Promocao table to objects and reads and writes its rows through Dapper queries and the
 * shared Conexao helpers. The list query builds its SQL by appending optional clauses to a base
 * query, while the single-row reads return either null or the first match. Post and Put persist
 * the current instance and return that same object. Every method catches any error and rethrows a
 * new Exception that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;



namespace OBTETIX.Model.PromocaoModel
{
    public class Promocao
    {
        /// <summary>
        /// Informa o id da promocao
        /// </summary>
        public string idPromocao { get; set; }
        /// <summary>
        /// Informa o id da empresa
        /// </summary>
        public string idEmpresa { get; set; }
        /// <summary>
        /// Informa o id das imagens
        /// </summary>
        public string idImagens { get; set; }
        /// <summary>
        /// Informa o id do Usuario
        /// </summary>
        public string idUsuario { get; set; }
        /// <summary>
        /// Informa a descricao
        /// </summary>
        public string Descricao { get; set; }        
        /// <summary>
        /// Informa a data inicio
        /// </summary>
        public DateTime DataInicio { get; set; }
        /// <summary>
        /// Informa a data do fim
        /// </summary>
        public DateTime? DataFim { get; set; }
        /// <summary>
        /// Informa a data de cadastro
        /// </summary>
        public DateTime DataCadastro { get; set; }
        /// <summary>
        /// Verifica se esta inativo
        /// </summary>
        public bool Inativo { get; set; }
        /// <summary>
        /// Informa os termos Promocionais
        /// </summary>
        public string Termos { get; set; }

        /// <summary>
        /// Informa se a promocao pode ser editada pelo usuario
        /// True = Sim
        /// False = Não
        /// </summary>
        public bool? Editavel { get; set; }

        /// <summary>
        /// Lists promotions, keeping only rows with Inativo = 0 when filtrarInativo is set, and,
        /// unless buscarUnicas is true, only rows whose Editavel is 1 or null, so rows marked 0 are
        /// left out; for example Get(true, false) returns active, editable promotions.
        /// </summary>
        public List<Promocao> Get(bool filtrarInativo, bool buscarUnicas = false)
        {
            try
            {
                // The always-true idPromocao condition lets each optional filter begin with "and",
                // whichever of them are added.
                string cmd = "SELECT * FROM Promocao where idPromocao is not null\n";

                if (filtrarInativo)
                {
                    cmd += "and Inativo  = 0\n";
                }

                if(!buscarUnicas)
                {
                    cmd += "and ISNULL(Editavel,1) = 1\n";
                }

                return Conexao.Conexao.Query<Promocao>(cmd).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public Promocao GetIdPromocaoItem(string idPromocaoItens)
        {
            try
            {
                // Finds the promotion that owns the given item through the PromocaoItens join and
                // returns null when no item has that id.
                return Conexao.Conexao.Query<Promocao>("SELECT Promocao.* FROM Promocao INNER join PromocaoItens on PromocaoItens.idPromocao = promocao.IdPromocao and idPromocaoItens = @idPromocaoItens", new { idPromocaoItens }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Promocao GetDescricao(string descricao)
        {
            try
            {
                // Matches Descricao exactly; if several promotions share the text only the first
                // row returned is used, and null means no match.
                return Conexao.Conexao.Query<Promocao>("SELECT Promocao.* FROM Promocao where Descricao = @descricao", new { descricao }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Promocao GetID(string idPromocao)
        {
            try
            {
                // A null or empty id returns null without querying.
                if (string.IsNullOrEmpty(idPromocao))
                {
                    return null;
                }

                // First throws when no row matches, so an unknown non-empty id ends in an
                // exception rather than null.
                return Conexao.Conexao.Query<Promocao>("SELECT * FROM Promocao WHERE idPromocao = @idPromocao", new { idPromocao }).First();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Promocao Post(bool integracao = true)
        {
            try
            {
                Promocao var = this;

                // The id is generated from the table and column names only when the caller left it
                // empty, so a preset id is kept as given.
                if (string.IsNullOrEmpty(var.idPromocao))
                {
                    var.idPromocao = GeradorCodigo.GerarCodigoID("Promocao", "idPromocao");
                }

                // The instance itself is inserted and returned, so the caller sees the generated
                // id on the same object.
                Conexao.Conexao.Insert(var, "Promocao",integracao: integracao);

                return var;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Promocao Put()
        {
            try
            {
                Promocao var = this;

                // Updates the row keyed by idPromocao with the current property values.
                Conexao.Conexao.Update(var, "Promocao", "idPromocao");

                return var;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public decimal Contar()
        {
            try
            {
                // The count is read as a nullable decimal and falls back to 0 when no value comes
                // back.
                return Conexao.Conexao.Query<decimal?>("SELECT COUNT(0) FROM Promocao").FirstOrDefault() ?? 0M;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
