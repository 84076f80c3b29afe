/*
 * Reads and writes rows of the Municipios table through the static Conexao.Conexao helper, with
 * each instance standing for one row. The query methods can be called on any instance and ignore
 * its fields, while Post and Put send the instance's own fields. Every method catches failures and
 * rethrows a new Exception that carries only the message, so callers see a plain Exception with no
 * inner exception.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model
{
    public class Municipios
    {
        public long idMunicipio { get; set; }
        public int iduf { get; set; }
        public string UF { get; set; }
        public string NomeMunicipio { get; set; }


        public List<Municipios> Get()
        {
            try
            {
                return Conexao.Conexao.Query<Municipios>("Select * from Municipios").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public Int64 GetCount()
        {
            try
            {
                // COUNT returns one row, so FirstOrDefault yields that count; the default of 0
                // would appear only if no row came back.
                return Conexao.Conexao.Query<Int64>("Select COUNT(0) AS Cont from Municipios").FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Municipios GetNome(string nomeCidade, string ufEstado)
        {
            try
            {
                // Name and UF must match the stored values exactly. If several rows match, the
                // first one returned is used, and no match gives null.
                return Conexao.Conexao.Query<Municipios>("Select * from Municipios WHERE NomeMunicipio = @nome and UF = @uf", new { nome = nomeCidade, uf = ufEstado }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public List<string> ListaUF()
        {
            try
            {
                return Conexao.Conexao.Query<string>("SELECT DISTINCT UF FROM Municipios ORDER BY UF").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public Municipios GetIdMunicipio(long? idMunicipio)
        {
            try
            {
                // A null id returns null without running a query.
                if (idMunicipio == null)
                    return null;
                return Conexao.Conexao.Query<Municipios>("Select * from Municipios WHERE idMunicipio = @idMunicipio", new { idMunicipio = idMunicipio }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public Municipios Post()
        {
            try
            {
                var cidades = this;
                // The row is inserted with idMunicipio exactly as set on the instance, since no id
                // is generated here.
                Conexao.Conexao.Insert(cidades, "Municipios");
                return cidades;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public Municipios Put()
        {
            try
            {
                var data = this;
                // The row is found by idMunicipio, so the instance must carry the id of an
                // existing row.
                Conexao.Conexao.Update(data, "Municipios", colunaChavePrimaria: "idMunicipio");
                return data;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
