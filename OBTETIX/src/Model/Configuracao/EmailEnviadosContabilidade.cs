/*
 * Maps rows of the EmailEnviadosContabilidade table and reads and writes them through the static
 * Conexao.Conexao helpers. Each row has destinations, attachments, a send date, a queried date
 * range and a month. Post and Put save the current instance, and every method rethrows failures as
 * a new Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Configuracao
{
    public class EmailEnviadosContabilidade
    {
        public string idEmailEnviadosContabilidade { get; set; }
        public string idEmpresa { get; set; }
        public string Destinos { get; set; }
        public string anexos { get; set; }
        public DateTime DataEnvio { get; set; }
        public DateTime DataInicioConsulta { get; set; }
        public DateTime DataFimConsulta { get; set; }
        public int Mes { get; set; }

        public List<EmailEnviadosContabilidade> Get(string idEmpresa)
        {
            try
            {
                // A null or empty idEmpresa leaves the query unfiltered, so Get then returns the
                // same rows as GetLista.
                var query = "SELECT * FROM EmailEnviadosContabilidade";

                if (!string.IsNullOrEmpty(idEmpresa))
                    query += " WHERE idEmpresa = @idEmpresa";

                return OBTETIX.Conexao.Conexao.Query<EmailEnviadosContabilidade>(query, new { idEmpresa = idEmpresa }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<EmailEnviadosContabilidade> GetMes(string idEmpresa, int mes)
        {
            try
            {
                // The filter is on the Mes column alone, with no year condition, so rows sharing
                // that Mes value match whatever their DataEnvio or consultation dates.
                return Conexao.Conexao.Query<EmailEnviadosContabilidade>(@"SELECT * FROM EmailEnviadosContabilidade WHERE idEmpresa = @idEmpresa and Mes = @mes", new
                {
                    idEmpresa = idEmpresa,
                    mes = mes
                }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message); ;
            }
        }

        public List<EmailEnviadosContabilidade> GetLista()
        {
            try
            {
                return Conexao.Conexao.Query<EmailEnviadosContabilidade>(@"SELECT * FROM EmailEnviadosContabilidade").ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message); ;
            }
        }

        public EmailEnviadosContabilidade Post()
        {
            try
            {
                var obj = this;

                // A generated id is assigned only when none was set, and the instance is returned
                // carrying it.
                if (string.IsNullOrEmpty(obj.idEmailEnviadosContabilidade))
                    obj.idEmailEnviadosContabilidade = Conexao.GeradorCodigo.GerarCodigoID("EmailEnviadosContabilidade", "idEmailEnviadosContabilidade");

                Conexao.Conexao.Insert(obj, "EmailEnviadosContabilidade");
                return obj;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public EmailEnviadosContabilidade Put()
        {
            try
            {
                var obj = this;

                // The int result of Update is discarded, and the instance itself is returned.
                Conexao.Conexao.Update(obj, "EmailEnviadosContabilidade", "idEmailEnviadosContabilidade");
                return obj;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
