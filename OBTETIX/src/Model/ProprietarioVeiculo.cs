/*
 * Stores vehicle owners in the ProprietarioVeiculo table. GetLista and Get read rows. Writes go
 * through Salvar, which calls the private Post for a new record or Put for an existing one,
 * depending on whether IdProprietarioVeiculo is empty. Post generates a string id when none is
 * set, and it retries with a fresh id when the insert fails on a primary key.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model
{
    public class ProprietarioVeiculo
    {
        public string IdProprietarioVeiculo { get; set; }
        public string Nome { get; set; }
        public string CNPJ_CPF { get; set; }
        public string RNTRC { get; set; }
        public string InscricaoEstadual { get; set; }
        public string UF { get; set; }
        public string TipodeProprietario { get; set; }

        public List<ProprietarioVeiculo> GetLista()
        {
            try
            {
                return Conexao.Conexao.Query<ProprietarioVeiculo>("SELECT * FROM ProprietarioVeiculo").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public ProprietarioVeiculo Get(string id)
        {
            try
            {
                // Returns null when no row has that id.
                return Conexao.Conexao.QueryFirstOrDefault<ProprietarioVeiculo>("SELECT * FROM ProprietarioVeiculo Where IdProprietarioVeiculo = @id", new { @id = id });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        ProprietarioVeiculo Post()
        {
            try
            {
                var entidade = this;
                if (string.IsNullOrEmpty(entidade.IdProprietarioVeiculo))
                {
                    // The id is generated only when it is empty, so an id supplied by the caller
                    // is inserted unchanged.
                    entidade.IdProprietarioVeiculo = GeradorCodigo.GerarCodigoID("ProprietarioVeiculo", "idProprietarioVeiculo", false);
                }

                Conexao.Conexao.Insert(entidade, "ProprietarioVeiculo");
                return entidade;
            }
            catch (Exception ex)
            {
                // An error message containing "PK_" is treated as a primary key clash: the id is
                // cleared and Post calls itself, so the next attempt generates a new id. Any other
                // error also clears the id before it is rethrown, so the object again looks
                // unsaved to Salvar.
                if(ex.Message != null && ex.Message.Contains("PK_"))
                {
                    this.IdProprietarioVeiculo = null;
                    return Post();
                }
                else
                {
                    this.IdProprietarioVeiculo = null;
                    throw new Exception(ex.Message);
                }
            }
        }

        ProprietarioVeiculo Put()
        {
            try
            {
                var entidade = this;
                // The row is found by idProprietarioVeiculo. Salvar reaches this call only with a
                // non-empty id.
                Conexao.Conexao.Update(entidade, "ProprietarioVeiculo", colunaChavePrimaria: "idProprietarioVeiculo");
                return entidade;
            }
            catch (Exception ex) 
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// A null or empty id means a new record and goes to Post; any other id goes
        /// to Put.
        /// </summary>
        public ProprietarioVeiculo Salvar()
        {
            if (string.IsNullOrEmpty(this.IdProprietarioVeiculo))
            {
                // Post's return value is not needed, because Post sets the generated id on this
                // same instance.
                Post();
            }
            else
            {
                Put();
            }

            return this;
        }
    }
}
