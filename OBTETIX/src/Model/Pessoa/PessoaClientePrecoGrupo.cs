/*
 * Maps PessoaClientePrecoGrupo rows, each tying a group (idGrupo) to a client price table
 * (idPessoaClientePreco) with a Percentual and an Acrescimo flag. Lookups read by row id, by the
 * price table and group pair, or by price table alone. Post inserts and Put updates the current
 * instance. No arithmetic is done here; the class only stores and fetches the values.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;
using System;
using System.Linq;
using System.Collections.Generic;
using static NFe.Classes.cUF;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Configuracao;
using System.ComponentModel.DataAnnotations;

namespace OBTETIX.Model.Pessoa
{
    public class PessoaClientePrecoGrupo
    {
        public string idPessoaClientePrecoGrupo { get; set; }
        public string idGrupo { get; set; }
        public string idPessoaClientePreco { get; set; }
        public bool Inativo { get; set; }
        public bool Acrescimo { get; set; }
        public decimal Percentual { get; set; }

        /// <summary>
        /// Reads by primary id with no Inativo filter, so inactive rows are returned too; the
        /// result is null when no row matches.
        /// </summary>
        public PessoaClientePrecoGrupo GetId(string idPessoaClientePrecoGrupo)
        {
            try
            {
                string query = $"SELECT * FROM PessoaClientePrecoGrupo WHERE idPessoaClientePrecoGrupo = @idPessoaClientePrecoGrupo";
                return Conexao.Conexao.Query<PessoaClientePrecoGrupo>(query, new { idPessoaClientePrecoGrupo = idPessoaClientePrecoGrupo }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the active rule for one price table and group. An inactive rule reads the same
        /// as no rule: null.
        /// </summary>
        public PessoaClientePrecoGrupo GetPrecoGrupo(string idPreco, string idGrupo)
        {
            try
            {
                string query = $"SELECT * FROM PessoaClientePrecoGrupo WHERE idGrupo = @idGrupo and idPessoaClientePreco = @idPreco and Inativo = 0";
                return Conexao.Conexao.Query<PessoaClientePrecoGrupo>(query, new { idPreco = idPreco, idGrupo = idGrupo }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Lists every rule of a price table. filtrarInativo adds Inativo = 0; without it, inactive
        /// rules are included.
        /// </summary>
        public List<PessoaClientePrecoGrupo> GetIdPreco(string idPessoaClientePreco, bool filtrarInativo = false)
        {
            try
            {
                string query = $"SELECT * FROM PessoaClientePrecoGrupo where idPessoaClientePreco = @idPessoaClientePreco";
                if (filtrarInativo)
                {
                    query += "\n AND Inativo = 0";
                }
                return Conexao.Conexao.Query<PessoaClientePrecoGrupo>(query, new { idPessoaClientePreco = idPessoaClientePreco }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Generates the id only when it is null or empty, then inserts with the integration flag
        /// fixed to true.
        /// </summary>
        public PessoaClientePrecoGrupo Post()
        {
            try
            {
                PessoaClientePrecoGrupo objeto = this;

                if (string.IsNullOrEmpty(objeto.idPessoaClientePrecoGrupo))
                    objeto.idPessoaClientePrecoGrupo = GeradorCodigo.GerarCodigoID(nameof(PessoaClientePrecoGrupo), "idPessoaClientePrecoGrupo", false);

                Conexao.Conexao.Insert(objeto, nameof(PessoaClientePrecoGrupo), null, null, true);
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Unlike the other Put methods in these classes, this returns the int result of Update
        /// directly instead of the instance.
        /// </summary>
        public int Put()
        {
            try
            {
                PessoaClientePrecoGrupo objeto = this;
                return Conexao.Conexao.Update(objeto, nameof(PessoaClientePrecoGrupo), "idPessoaClientePrecoGrupo", null, null, true);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
