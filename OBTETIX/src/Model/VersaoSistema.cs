/*
 * Keeps version records for the database and the system in the VersaoSistema table, one row per
 * record with a string id and idEmpresa. Get returns every row. Post inserts the instance, first
 * generating idVersaoSistema if it is empty, and Put updates the row with that id. Every failure
 * is rethrown as a plain Exception with the original message.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model
{
    public class VersaoSistema
    {
        public string idVersaoSistema { get; set; }
        public string VersaoAtualBancoDeDados { get; set; }
        public string VersaoAtualSistema { get; set; }
        public string idEmpresa { get; set; }

        public List<VersaoSistema> Get()
        {
            try
            {
                return Conexao.Conexao.Query<VersaoSistema>("SELECT * FROM VersaoSistema").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public VersaoSistema Post()
        {
            try
            {
                var versao = this;
                if (string.IsNullOrEmpty(versao.idVersaoSistema))
                {
                    versao.idVersaoSistema = GeradorCodigo.GerarCodigoID("VersaoSistema", "idVersaoSistema",false);
                }

                // An insert failure is rethrown as is; nothing retries with a new id.
                Conexao.Conexao.Insert(versao, "VersaoSistema");
                return versao;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VersaoSistema Put()
        {
            try
            {
                var versao = this;
                // The instance must carry the id of an existing row for the update to find it.
                Conexao.Conexao.Update(versao, "VersaoSistema", colunaChavePrimaria: "idVersaoSistema");
                return versao;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
