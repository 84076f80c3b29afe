/*
 * Stores and reads rows of the ServidoresIntegracao table, each linking a computer (idComputador,
 * uidComputador) to a company along with registration and last-access dates. The same object
 * serves as both the row and its data-access entry point: Get and GetidEmpresa return newly mapped
 * instances, while Post and Put write the current instance. Post fills in a missing key before
 * inserting, and Put matches on idServidoresIntegracao, so that key must be set before an update.
 * Every method rethrows failures as a plain Exception carrying only the original message.
 */
using Dapper;
using Newtonsoft.Json;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;

namespace OBTETIX.Model.IntegracaoPDVModel
{
    public class ServidoresIntegracao
    {
        public string idServidoresIntegracao { get; set; }
        public string idEmpresa { get; set; }
        public string idComputador { get; set; }
        public string uidComputador { get; set; }
        public DateTime DataCadastro { get; set; }
        public DateTime DataUltimoAcesso { get; set; }


        public List<ServidoresIntegracao> Get()
        {
            try
            {
                return Conexao.Conexao.Query<ServidoresIntegracao>(@"SELECT * FROM ServidoresIntegracao").ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The company value goes in as a Dapper parameter rather than being spliced into the SQL
        /// text; an unknown company yields an empty list, not null.
        /// </summary>
        public List<ServidoresIntegracao> GetidEmpresa(string idempresa)
        {
            try
            {
                return Conexao.Conexao.Query<ServidoresIntegracao>(@"SELECT * FROM ServidoresIntegracao WHERE idEmpresa = @idEmpresa",new { idEmpresa = idempresa }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public ServidoresIntegracao Post(bool integracao = true)
        {
            try
            {                
                // item is this same instance, so a generated key is written onto the caller's
                // object as well as returned.
                var item = this;
                // A key is generated only when it is null or empty; a key already set is inserted
                // as given.
                if (String.IsNullOrEmpty(item.idServidoresIntegracao))
                {
                    item.idServidoresIntegracao = GeradorCodigo.GerarCodigoID("ServidoresIntegracao", "idServidoresIntegracao");
                }
                // integracao is forwarded unchanged to Conexao.Insert and is true when the caller
                // omits it.
                Conexao.Conexao.Insert(item, "ServidoresIntegracao", integracao: integracao);
                return item;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public ServidoresIntegracao Put(bool integracao = true)
        {
            try
            {
                var item = this;
                // The third argument names the key column the update matches on, so the row
                // updated is the one whose idServidoresIntegracao equals this object's.
                Conexao.Conexao.Update(item, "ServidoresIntegracao", "idServidoresIntegracao", integracao: integracao);
                return item;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }
}
