/*
 * Reads and writes interstate tax rates in the ImpostoAliquotainterestadual table, one row per
 * company, tax and destination UF. Queries go through Conexao with anonymous parameter objects,
 * and the company-and-tax lookups skip rows flagged Inativo while Get does not. Salvar is the
 * write entry point from outside the class: an empty id sends the instance to Post, which
 * generates an id and inserts it, and a filled id sends it to the private Put, which updates by
 * id. Database errors reach the caller as a plain Exception carrying only the original message.
 */
using System.Collections.Generic;
using System.Linq;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.TelaEspera;

namespace OBTETIX.Model.Produto
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Windows.Forms;
    using Conexao;
    using Dapper;
    using Dialogos;

    /// <summary>
    /// Classe para manipulação da aliquota interestadual
    /// </summary>
    public class ImpostoAliquotainterestadual
    {
        /// <summary>
        /// Identified by id; one rate per company, tax and destination UF.
        /// </summary>
        public string IdImpostoAliquotainterestadual { get; set; }
        public string IdImposto { get; set; }
        public string IdEmpresa { get; set; }
        public string UF { get; set; }
        public decimal Aliquota { get; set; }
        public bool Inativo { get; set; }

        /// <summary>
        /// Método para consultar aliquotas
        /// </summary>
        public List<ImpostoAliquotainterestadual> Get(string idImpostoAliquotainterestadual = null)
        {
            try
            {
                var sql = "SELECT * FROM ImpostoAliquotainterestadual";
                // With a null or empty id the WHERE clause is left off and every row, inactive
                // ones included, is returned, while the unused parameter object is still passed.
                if (!string.IsNullOrEmpty(idImpostoAliquotainterestadual))
                {
                    sql += " Where idImpostoAliquotainterestadual = @idImpostoAliquotainterestadual";
                }
                return Conexao.Query<ImpostoAliquotainterestadual>(sql, new { idImpostoAliquotainterestadual }).ToList();
            }
            catch (System.Exception exception)
            {
                throw new System.Exception(exception.Message);
            }
        }

        /// <summary>
        /// Método para consultar aliquotas a partir da id da empresa e id do imposto
        /// </summary>
        public List<ImpostoAliquotainterestadual> GetImpostoEmpresa(string idEmpresa, string idImposto)
        {
            try
            {
                // ISNULL turns a NULL Inativo into 0, so rows whose flag was never set count as
                // active.
                return Conexao.Query<ImpostoAliquotainterestadual>(@"SELECT * FROM ImpostoAliquotainterestadual
                             WHERE idEmpresa = @idEmpresa
                             AND idImposto = @idImposto
                             AND ISNULL(Inativo, 0) <> 1",
                            new { idEmpresa, idImposto });
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Método para consultar uma aliquotas a partir da id da empresa, id do imposto e UF
        /// </summary>
        public ImpostoAliquotainterestadual GetAliquota(string idEmpresa, string idImposto, string uf)
        {
            try
            {
                // Returns null when no active row matches; if several match, only the first one
                // the database returns is used.
                return Conexao.QueryFirstOrDefault<ImpostoAliquotainterestadual>(@"SELECT * FROM ImpostoAliquotainterestadual
                             WHERE idEmpresa = @idEmpresa
                             AND UF = @uf 
                             AND idImposto = @idImposto 
                             AND ISNULL(Inativo, 0) <> 1",
                            new { idEmpresa, idImposto, uf });
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Método para gravar aliquotas
        /// </summary>
        public ImpostoAliquotainterestadual Post(bool gravarIntegracao = true)
        {
            // Loops until the insert succeeds or fails with an error that is not about the primary
            // key.
            while (true)
            {
                try
                {
                    var Modelo = this;
                    if (string.IsNullOrEmpty(Modelo.IdImpostoAliquotainterestadual))
                    {
                        Modelo.IdImpostoAliquotainterestadual = GeradorCodigo.GerarCodigoID("ImpostoAliquotainterestadual", "idImpostoAliquotainterestadual");
                    }

                    Conexao.Insert(Modelo, "ImpostoAliquotainterestadual", integracao: gravarIntegracao);
                    return Modelo;
                }
                catch (System.Exception e)
                {
                    // A message containing "PK_" is taken as a key collision: the id is cleared so
                    // the next pass generates a fresh one, even if the caller had supplied it. Any
                    // other error ends the loop.
                    if (e.Message != null && e.Message.Contains("PK_"))
                        IdImpostoAliquotainterestadual = null;
                    else
                        throw new System.Exception(e.Message);
                }
            }
        }

        /// <summary>
        /// Método para alterar aliquotas
        /// </summary>
        private ImpostoAliquotainterestadual Put()
        {
            try
            {
                ImpostoAliquotainterestadual Modelo = this;
                // Update matches on idImpostoAliquotainterestadual, and Salvar only reaches this
                // method with a non-empty id.
                Conexao.Update(Modelo, "ImpostoAliquotainterestadual", "idImpostoAliquotainterestadual");
                return Modelo;
            }
            catch (System.Exception exception)
            {
                throw new System.Exception(exception.Message);
            }
        }

        /// <summary>
        /// Método para salvar a instancia da classe
        /// </summary>
        public ImpostoAliquotainterestadual Salvar()
        {
            // Post runs with its default, so inserts made through Salvar always pass
            // gravarIntegracao as true.
            if (string.IsNullOrEmpty(this.IdImpostoAliquotainterestadual))
            {
                return this.Post();
            }
            else
            {
                return this.Put();
            }
        }
    }
}
