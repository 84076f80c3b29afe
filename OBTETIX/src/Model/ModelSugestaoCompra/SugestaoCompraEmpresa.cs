/*
 * Stores the rows that link a SugestaoCompra to company ids, using the same Conexao.Conexao
 * helpers as SugestaoCompra. Get loads every link for one suggestion. Post creates the key when it
 * is missing and then inserts. Put writes the object back, matching on its own key.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelSugestaoCompra
{
    public class SugestaoCompraEmpresa
    {
        public string idSugestaoCompraEmpresa { get; set; }
        public string idSugestaoCompra { get; set; }
        public string idEmpresa { get; set; }

        /// <summary>
        /// This returns all matching rows for the suggestion. When there are none, the result is an
        /// empty list, not null.
        /// </summary>
        public List<SugestaoCompraEmpresa> Get(string idSugestao)
        {
            try
            {
                return Conexao.Conexao.Query<SugestaoCompraEmpresa>("SELECT * FROM SugestaoCompraEmpresa WHERE idSugestaoCompra = @idSugestao", new { idSugestao = idSugestao }).ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public SugestaoCompraEmpresa Post()
        {
            try
            {
                var oSugestaoCompraEmpresa = this;
                // A blank key is replaced by one from GeradorCodigo. The generated key is left on
                // this instance, which is also returned.
                if (string.IsNullOrEmpty(oSugestaoCompraEmpresa.idSugestaoCompraEmpresa)) oSugestaoCompraEmpresa.idSugestaoCompraEmpresa = GeradorCodigo.GerarCodigoID("SugestaoCompraEmpresa", "idSugestaoCompraEmpresa");
                Conexao.Conexao.Insert(oSugestaoCompraEmpresa, "SugestaoCompraEmpresa");
                return oSugestaoCompraEmpresa;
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
                // The row is matched on idSugestaoCompraEmpresa, so the key must be set before Put
                // is called.
                return Conexao.Conexao.Update(this, "SugestaoCompraEmpresa", "idSugestaoCompraEmpresa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
