/*
 * Maps rows of TransportadoraCondutor: drivers linked to a carrier or, with a null
 * IdTransportadora, kept without one. Salvar is the only way to write; it calls the private Post
 * when IdTransportadoraCondutor is null and Put otherwise. Post retries with a new generated key
 * when the insert error mentions "PK_". The reads return lists by key, by carrier, all rows, or
 * unattached active drivers.
 */
using Dapper;
using NFe.Danfe.Base.ImagensPDF;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.TransportadoraModel
{
    public class TransportadoraCondutor
    {
        public string IdTransportadoraCondutor { get; set; }
        public string IdTransportadora { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public bool Inativo { get; set; }

        /// <summary>
        /// Uses the same retry loop as the vehicle insert. A "PK_" message clears the key and the
        /// next pass generates a new one. Any other error clears the key and rethrows, leaving the
        /// instance with a null key.
        /// </summary>
        private TransportadoraCondutor Post()
        {
            while (true)
            {
                try
                {
                    var modelInsert = this;
                    if (string.IsNullOrEmpty(modelInsert.IdTransportadoraCondutor))
                    {
                        modelInsert.IdTransportadoraCondutor = GeradorCodigo.GerarCodigoID("TransportadoraCondutor", "idTransportadoraCondutor", false);
                    }
                    Conexao.Conexao.Insert(modelInsert, "TransportadoraCondutor");

                    return modelInsert;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        this.IdTransportadoraCondutor = null;
                        continue;
                    }
                    else
                    {
                        this.IdTransportadoraCondutor = null;
                        throw new Exception(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// With a null or empty key the filter is dropped and every driver is returned, not just
        /// those without a carrier.
        /// </summary>
        internal List<TransportadoraCondutor> GetTransportadora(string IdTransportadora)
        {
            try
            {
                string sql = @"SELECT * FROM TransportadoraCondutor ";
                {
                    if (!string.IsNullOrEmpty(IdTransportadora))
                    {
                        sql += " Where IdTransportadora = @IdTransportadora";
                    }
                }
                return Conexao.Conexao.Query<TransportadoraCondutor>(sql, new { IdTransportadora }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates by idTransportadoraCondutor. Salvar calls it whenever the key is non-null.
        /// </summary>
        private TransportadoraCondutor Put()
        {
            try
            {
                var modelUpdate = this;

                Conexao.Conexao.Update(modelUpdate, "TransportadoraCondutor", "idTransportadoraCondutor");

                return modelUpdate;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns all drivers, inactive ones included.
        /// </summary>
        public List<TransportadoraCondutor> GetLista()
        {
            try
            {
                var lista = Conexao.Conexao.Query<TransportadoraCondutor>(@"SELECT * FROM TransportadoraCondutor").ToList();
                return lista;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns a list even for a key lookup. The list is empty when nothing matches, and holds
        /// the whole table when id is null or empty.
        /// </summary>
        public List<TransportadoraCondutor> Get(string id = null)
        {
            try
            {
                string sql = @"SELECT * FROM TransportadoraCondutor ";
                {
                    if (!string.IsNullOrEmpty(id))
                    {
                        sql += " Where idTransportadoraCondutor = @IdTransportadoraCondutor";
                    }
                }
                return Conexao.Conexao.Query<TransportadoraCondutor>(sql, new { IdTransportadoraCondutor = id }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns drivers with no carrier whose Inativo is not 1.
        /// </summary>
        public List<TransportadoraCondutor> GetMdfeCte()
        {
            try
            {
                return Conexao.Conexao.Query<TransportadoraCondutor>(@"SELECT * FROM TransportadoraCondutor Where idTransportadora is null and Inativo <> 1").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A null key sends the instance to Post and any other value to Put. The same instance
        /// comes back, with its key set after an insert.
        /// </summary>
        public TransportadoraCondutor Salvar()
        {
            if (IdTransportadoraCondutor == null) { Post(); }
            else { Put(); }

            return this;
        }
    }
}
