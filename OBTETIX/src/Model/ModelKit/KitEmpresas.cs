/*
 * Links a kit to the companies it applies to, one row per pair with an Inativo flag. Rows are
 * loaded by kit id and saved with Post or Put.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelKit
{
    public class KitEmpresas
    {
        #region PROPRIEDADES
        public string IdKitEmpresas { get; set; }
        public string IdKit { get; set; }
        public string IdEmpresa { get; set; }
        public bool Inativo { get; set; }
        #endregion

        #region QUERY

        public List<KitEmpresas> Get(string idKit)
        {
            try
            {
                // Inactive links are returned as well; any filtering on Inativo is up to the
                // caller.
                var strQuery = $@"SELECT * FROM {nameof(KitEmpresas)} WHERE IdKit = @{nameof(idKit)}";
                return Conexao.Conexao.Query<KitEmpresas>(strQuery, new { idKit });
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #region TRANSACTION
        public KitEmpresas Post()
        {
            var model = this;
            // Loops until the insert succeeds. An error whose message contains "PK_" is treated as
            // a duplicate key: the id is cleared so the next pass generates a new one. Any other
            // error leaves the loop as a new Exception with only the message. The loop has no
            // retry limit.
            while (true)
            {
                try
                {
                    if (string.IsNullOrEmpty(model.IdKitEmpresas))
                    {
                        model.IdKitEmpresas = GeradorCodigo.GerarCodigoID(nameof(KitEmpresas), $@"Id{nameof(KitEmpresas)}");
                    }
                    Conexao.Conexao.Insert(model, nameof(KitEmpresas));
                    return model;
                }
                catch (Exception e)
                {
                    if (e.Message != null && e.Message.Contains("PK_"))
                    {
                        IdKitEmpresas = null;
                        continue;
                    }
                    else
                    {
                        throw new Exception(e.Message);
                    }
                }
            }
        }

        public KitEmpresas Put()
        {
            try
            {
                var model = this;
                // The key column name is built as "Id" plus the class name, which gives
                // IdKitEmpresas.
                Conexao.Conexao.Update(model, nameof(KitEmpresas), $@"Id{nameof(KitEmpresas)}");
                return model;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
    }
}
