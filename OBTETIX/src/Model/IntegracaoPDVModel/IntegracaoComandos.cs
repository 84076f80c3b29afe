/*
 * Accesses IntegracaoPDV..IntegracaoComandos, a queue of outgoing commands in which each row
 * carries SQL text or a serialized object and an Enviado flag. GetEnviado and GetListaUid read
 * rows by flag. PutComandosEnviados marks a batch of uIds as sent, and PutComandosEnviadosVoltar
 * sets them back to pending, which returns them to what GetEnviado(false) reads.
 * GetCountComandosnaoEnviados counts the rows still pending, and LimparLogEnviados deletes the
 * sent ones. Post and Put write through Conexao.Conexao with the IntegracaoPDV database named
 * explicitly, and every ordered read sorts by Data.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;
using OBTETIX.Model.IntegracaoPDVModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace OBTETIX.Model.IntegracaoPDVModel
{
    public class IntegracaoComandos
    {
        public string idEmpresa { get; set; }
        public string ComandoSQL { get; set; }
        public string ObjSerializado { get; set; }
        public long IdComputador { get; set; }
        public bool Enviado { get; set; }
        public string uId { get; set; }
        public DateTime? Data { get; set; }

        public List<IntegracaoComandos> Get()
        {
            try
            {
                // Reads the whole table, sent and pending rows alike, oldest Data first.
                var sql = "SELECT * FROM IntegracaoPDV..IntegracaoComandos order by Data";
                return Conexao.Conexao.Query<IntegracaoComandos>(sql).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public IntegracaoComandos GetuId(string uId)
        {
            try
            {
                var sql = "SELECT * FROM IntegracaoPDV..IntegracaoComandos WHERE uId = @uId";
                var param = new { uId = uId };
                return Conexao.Conexao.Query<IntegracaoComandos>(sql, param).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Only rows still pending change, so repeating a call with the same uIds has no further
        /// effect. Dapper expands the list into one parameter per item for the IN clause. Errors
        /// are logged and swallowed, so the caller cannot tell whether any row was marked.
        /// </summary>
        public void PutComandosEnviados(List<string> uId)
        {
            try
            {
                var sql = "UPDATE IntegracaoPDV..IntegracaoComandos SET Enviado = 1 WHERE Enviado = 0 and uId in @uId";
                var param = new { uId = uId };
                _ = Conexao.Conexao.Con.Execute(sql, param);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Sets Enviado back to 0 for the listed uIds whatever their current state. Errors are
        /// logged, not thrown.
        /// </summary>
        public void PutComandosEnviadosVoltar(List<string> uId)
        {
            try
            {
                var sql = "UPDATE IntegracaoPDV..IntegracaoComandos SET Enviado = 0 WHERE uId in @uId";
                var param = new { uId = uId };
                _ = Conexao.Conexao.Con.Execute(sql, param);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        public List<IntegracaoComandos> GetEnviado(bool Enviado, int top = 100)
        {
            try
            {
                // A top of zero or less drops the TOP clause and returns every matching row. The
                // default of 100 returns the 100 oldest by Data.
                string _top = top > 0 ? $"TOP {top}" : string.Empty;
                var sql = $"SELECT {_top} * FROM IntegracaoPDV..IntegracaoComandos WHERE Enviado = @Enviado order by Data";
                var param = new { Enviado = Enviado };
                return Conexao.Conexao.Query<IntegracaoComandos>(sql, param).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public List<string> GetListaUid(bool Enviado)
        {
            try
            {
                // Returns only the uId column, in no defined order.
                var sql = "SELECT uId FROM IntegracaoPDV..IntegracaoComandos WHERE Enviado = @Enviado";
                var param = new { Enviado = Enviado };
                return Conexao.Conexao.Query<string>(sql, param).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public long GetCountComandosnaoEnviados()
        {
            try
            {
                // Counts rows whose Enviado is not 1, the complement of the rows LimparLogEnviados
                // deletes.
                var sql = "SELECT count(0) as cont FROM IntegracaoPDV..IntegracaoComandos WHERE Enviado <> 1";
                return Conexao.Conexao.Query<long>(sql).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes every row already marked sent, whatever its Data; the SQL has no condition on
        /// age.
        /// </summary>
        public void LimparLogEnviados(int dias = 0)
        {
            try
            {
                var sql = "DELETE FROM IntegracaoPDV..IntegracaoComandos WHERE Enviado = 1";
                var param = new { dias = dias };
                Conexao.Conexao.Execute(sql, param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Any error, a primary-key clash on uId included, is thrown: nothing on this object would
        /// change between attempts, so sending the same values again could not succeed.
        /// </summary>
        public IntegracaoComandos Post()
        {
            try
            {
                IntegracaoComandos a = this;
                Conexao.Conexao.Insert(a, "IntegracaoComandos", null, "IntegracaoPDV", false);
                return a;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public IntegracaoComandos Put()
        {
            try
            {
                IntegracaoComandos a = this;
                // Updates the row matching this object's uId in the IntegracaoPDV table and
                // returns the same instance.
                Conexao.Conexao.Update(a, "IntegracaoComandos", "uId", null, "IntegracaoPDV", false);
                return a;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
