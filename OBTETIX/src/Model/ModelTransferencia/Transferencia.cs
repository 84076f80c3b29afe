/*
 * Reads and writes transfers in the Transferencia table, extending the shared TransferenciaModel.
 * Lookups are by id, by number or over the whole table, and Get hides cancelled transfers. Post
 * fills in a missing id and a missing Numero before inserting, and the number comes from
 * GerarNumero, which builds it from the current local time.
 */
namespace OBTETIX.Model.ModelTransferencia
{
    using OBTETIX.Conexao;
    using OBTETIX.ConexoesSignalrCore;
    using OBTETIX.SharedModel.SharedTransferencia;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Transferencia : TransferenciaModel
    {
        public List<Transferencia> Get(string idTransferencia = null)
        {
            try
            {
                // ISNULL makes a missing Cancelado count as 0, so only rows marked 1 are hidden.
                var sql = "SELECT * FROM Transferencia  WHERE ISNULL(Cancelado,0) <> 1";
                if (!string.IsNullOrEmpty(idTransferencia))
                {
                    sql += " AND idTransferencia = @idTransferencia";
                }
                return Conexao.Query<Transferencia>(sql, new { idTransferencia }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<Transferencia> GetLista()
        {
            try
            {
                // Returns every transfer, cancelled ones included; the instance's own
                // idTransferencia is passed along but the query has no placeholder for it.
                return Conexao.Query<Transferencia>("SELECT * FROM Transferencia", new { idTransferencia }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public Transferencia GetId(string idTransferencia)
        {

            try
            {
                // Cancelled transfers are found here too; null is returned when the id does not
                // exist.
                return Conexao.Query<Transferencia>("SELECT * FROM Transferencia  WHERE idTransferencia = @idTransferencia", new { idTransferencia }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public Transferencia GetNumero(string numero)
        {
            try
            {
                return Conexao.Query<Transferencia>("SELECT * FROM Transferencia  WHERE numero = @numero", new { numero }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public Transferencia Post()
        {
            try
            {
                var obj = this;
                if (string.IsNullOrEmpty(obj.idTransferencia))
                {
                    obj.idTransferencia = GeradorCodigo.GerarCodigoID("Transferencia", "IdTransferencia");
                }
                // A Numero of 0 means none was set, so one is generated.
                if (obj.Numero == 0)
                {
                    obj.Numero = GerarNumero(obj.idTransferencia);
                }
                // GerarNumero returns 0 when it fails, and in that case no row is inserted even
                // though the instance is still returned, with its new id.
                if (obj.Numero != 0)
                {
                    Conexao.Insert(obj, "Transferencia");
                }
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Builds a twelve-digit string of two digits each for year, day, month, hour, minute and
        /// second, in that order, and parses it as a long. A year starting with 0 loses that digit
        /// in the conversion. On any failure it logs the error and returns 0, and Post checks for
        /// that value.
        /// </summary>
        private long GerarNumero(string idTransferencia)
        {
            try
            {
                string numerogerado = string.Empty;
                var dataAtual = System.DateTime.Now;
                var numeroFormatado = numerogerado + dataAtual.ToString("yy") + dataAtual.ToString("dd") + dataAtual.ToString("MM") + dataAtual.ToString("HH") + dataAtual.ToString("mm") + dataAtual.ToString("ss");
                return Convert.ToInt64(numeroFormatado);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return 0;
            }
        }

        public int Put()
        {
            try
            {
                // Updates by idTransferencia and returns the int that Conexao.Update gives back.
                return Conexao.Update(this, "Transferencia", "idTransferencia");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
