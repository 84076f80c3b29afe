/*
 * Loads and saves ComissaoPaga rows through the static Conexao.Conexao helpers, and Post and Put
 * write the current instance keyed by IdComissaoPaga. Any failure is rethrown as a new Exception
 * holding only the original message.
 */
using OBTETIX.SharedModel.Comissao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Comissao
{
    public class ComissaoPaga : ComissaoPagaModel
    {
        /// <summary>
        /// When idEmpresa is given, only that company's rows are returned; otherwise every
        /// company is returned.
        /// </summary>
        public List<ComissaoPaga> Get(bool filtrarEstornado = false, string idEmpresa = null)
        {
            try
            {
                string query = @"SELECT * FROM ComissaoPaga WHERE (@idEmpresa IS NULL OR idEmpresa = @idEmpresa)";

                // This condition is added on top of the company filter. For example, idEmpresa
                // null with filtrarEstornado true yields the rows with Estornado = 0 from every
                // company.
                if (filtrarEstornado)
                    query += "\n AND Estornado = 0 ";

                return OBTETIX.Conexao.Conexao.Query<ComissaoPaga>(query, new { idEmpresa = idEmpresa }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }
        public ComissaoPaga GetId(string idComissao)
        {
            try
            {
                // FirstOrDefault yields null when no row has that idComissaoPaga.
                return OBTETIX.Conexao.Conexao.Query<ComissaoPaga>(@"SELECT * FROM ComissaoPaga WHERE idComissaoPaga = @idComissao", new { idComissao = idComissao }).FirstOrDefault();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message); ;
            }
        }
        public ComissaoPaga Post()
        {
            try
            {
                var Obj = this;
                // An id is generated only when none was set, so Post both assigns and returns the
                // stored key.
                if (string.IsNullOrEmpty(Obj.IdComissaoPaga))
                    Obj.IdComissaoPaga = Conexao.GeradorCodigo.GerarCodigoID("ComissaoPaga", "IdComissaoPaga");
                Conexao.Conexao.Insert(Obj, "ComissaoPaga");
                return Obj;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public int Put()
        {
            try
            {
                var Obj = this;
                // Put returns the int result of Update for the row matching this instance's
                // IdComissaoPaga.
                return Conexao.Conexao.Update(Obj, "ComissaoPaga", "IdComissaoPaga");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
