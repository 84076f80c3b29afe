/*
 * Reads and writes company vehicles in the VeiculoEmpresa table; each vehicle belongs to a company
 * through idEmpresa and is flagged Inativo when no longer in use. GetLista lists a company's
 * vehicles, optionally leaving out inactive ones, and GetById loads one. Post generates an id when
 * it is missing and retries on a primary-key clash, and Put writes the whole record back, keyed on
 * idVeiculoEmpresa. Every failure is rethrown as a plain exception that carries the original
 * message.
 */
using System;

namespace OBTETIX.Model.ModelEntregas
{
    using Dapper;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;

    public class VeiculoEmpresa
    {
        public string idVeiculoEmpresa { get; set; }
        public string idEmpresa { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Placa { get; set; }
        public string UF { get; set; }
        public string Renavam { get; set; }
        public string Cor { get; set; }
        /// <summary>
        /// GetLista drops vehicles with this flag set only when asked to filter out inactive ones.
        /// </summary>
        public bool Inativo { get; set; }
        public System.DateTime DataCadastro { get; set; }
        public string IdImagens { get; set; }

        public List<VeiculoEmpresa> Get()
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<VeiculoEmpresa>("SELECT * FROM VeiculoEmpresa").ToList();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public List<VeiculoEmpresa> GetLista(string idEmpresa, bool filtrarInativo = false)
        {
            try
            {
                string sql = "SELECT * FROM VeiculoEmpresa where idEmpresa = @idEmpresa";

                // Without filtrarInativo, inactive vehicles are listed too.
                if (filtrarInativo)
                    sql += " and Inativo = 0 ";

                return OBTETIX.Conexao.Conexao.Query<VeiculoEmpresa>(sql, new { idEmpresa }).ToList();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public VeiculoEmpresa GetById(string id)
        {
            try
            {
                // Returns null when no vehicle has this id. Unlike the GetById methods of the
                // other tables, there is no early return for an empty id.
                return OBTETIX.Conexao.Conexao.Query<VeiculoEmpresa>("SELECT * FROM VeiculoEmpresa where idVeiculoEmpresa = @id", new { id }).FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public VeiculoEmpresa Post()
        {
            while (true)
            {
                try
                {
                    var _VeiculoEmpresa = this;

                    if (string.IsNullOrEmpty(_VeiculoEmpresa.idVeiculoEmpresa))
                    {
                        _VeiculoEmpresa.idVeiculoEmpresa = OBTETIX.Conexao.GeradorCodigo.GerarCodigoID("VeiculoEmpresa", "idVeiculoEmpresa");
                    }

                    OBTETIX.Conexao.Conexao.Insert(_VeiculoEmpresa, "VeiculoEmpresa");

                    return _VeiculoEmpresa;
                }
                catch (System.Exception ex)
                {
                    // A message mentioning "PK_" clears idVeiculoEmpresa so that the next pass
                    // generates another id; any other error ends the loop.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        idVeiculoEmpresa = null;

                        continue;
                    }

                    throw new System.Exception(ex.Message);
                }
            }
        }

        public VeiculoEmpresa Put()
        {
            try
            {
                var tipo = this;

                // The same instance is returned after the update.
                OBTETIX.Conexao.Conexao.Update(tipo, "VeiculoEmpresa", "idVeiculoEmpresa");
                return tipo;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
    }
}
