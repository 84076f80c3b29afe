/*
 * Accesses IntegracaoPDV..IntegracaoComandosRecebidos, the log of received commands. Each row has
 * a Numero, an Executado flag and one Filial_ bit column per branch. AjustarColunasFilial adds the
 * bit columns for active companies. ConfirmarFilial sets a branch's bit for given uIds,
 * GetIntegracaoRecebidasNumero lists the rows a branch has not confirmed, and GetNaoBuscados
 * counts those rows per branch. Post stores a command and PutExecutado marks it run. The LimparLog
 * methods delete executed rows by age, by Numero, or once every branch has confirmed them. Branch
 * codes come from Conexao.Conexao.CodigoFiliais, keyed by company id.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.IntegracaoPDVModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using DevExpress.Utils.Extensions;

namespace OBTETIX.Model.IntegracaoPDVModel
{
    public class IntegracaoComandosRecebidos
    {
        public string idEmpresa { get; set; }
        public string ComandoSQL { get; set; }
        public string ObjSerializado { get; set; }
        public long IdComputador { get; set; }
        public bool Enviado { get; set; }
        public string uId { get; set; }
        public DateTime Data { get; set; }
        public bool Executado { get; set; }
        public DateTime? DataExecutado { get; set; }
        public long? Numero{ get; set; }

        public List<IntegracaoComandosRecebidos> Get()
        {
            try
            {
                // Reads the whole table in Numero order.
                var sql = "SELECT * FROM IntegracaoPDV..IntegracaoComandosRecebidos order by Numero";
                return Conexao.Conexao.Query<IntegracaoComandosRecebidos>(sql).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public void LimparLog(int dias)
        {
            try
            {
                // Removes only executed rows whose DataExecutado is more than dias days back.
                // DATEDIFF counts the day boundaries crossed, so with dias = 7 a row executed
                // eight calendar days ago is deleted and one from seven days ago is kept. A null
                // DataExecutado makes DATEDIFF null, so that row stays.
                var sql = "DELETE FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE Executado = 1 and DATEDIFF(day,DataExecutado,GETDATE()) > @dias";
                var param = new { dias = dias };
                Conexao.Conexao.Execute(sql, param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void LimparLogNumero(long numeroLog)
        {
            try
            {
                // Deletes executed rows numbered below numeroLog. A null Numero counts as 0, so
                // for any positive numeroLog those rows are deleted too.
                var sql = "DELETE FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE Executado = 1 and isnull(Numero,0) < @numeroLog";
                var param = new { numeroLog = numeroLog };
                Conexao.Conexao.Execute(sql, param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// On the head-office company, where idEmpresaMatriz equals idEmpresa, an executed row is
        /// deleted only once every branch bit is 1: branches 001 and 002 add AND Filial_001 = 1 AND
        /// Filial_002 = 1. On any other company Executado alone decides.
        /// </summary>
        public void LimparLogAnalisandoFiliais()
        {
            try
            {
                var sql = "DELETE FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE Executado = 1 ";
                if (Conexao.Conexao.idEmpresaMatriz == Conexao.Conexao.idEmpresa)
                {
                    Conexao.Conexao.CodigoFiliais.ForEach(emp =>
                    {
                        // Each fragment starts with AND and relies on the trailing space left by
                        // the text before it.
                        sql += "AND Filial_" + emp.Value + " = 1 ";
                    });
                }
                Conexao.Conexao.Execute(sql);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public void LimparLogMaiorQue(long numeroLog)
        {
            try
            {
                // Removes rows with Numero at or above numeroLog whether or not they were
                // executed. Rows with a null Numero stay, because the comparison is unknown for
                // them.
                var sql = "DELETE FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE Numero >= @numeroLog";
                var param = new { numeroLog = numeroLog };
                Conexao.Conexao.Execute(sql, param);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Marks the uids as received by branch idempresa, and by the running company as well when
        /// its code differs.
        /// </summary>
        public void ConfirmarFilial(string idempresa, string[] uids)
        {
            try
            {
                var filial = Conexao.Conexao.CodigoFiliais[idempresa];
                var meufilial = Conexao.Conexao.CodigoFiliais[Conexao.Conexao.idEmpresa];
                List<string> uid = new List<string>();
                var cont = 0;
                foreach (var itemuid in uids)
                {
                    uid.Add(itemuid);
                    cont++;
                    // Sends one UPDATE per 2000 uIds and one more for the rest, which keeps each
                    // IN list under SQL Server's 2100-parameter limit. For example, 4500 uids run
                    // batches of 2000, 2000 and 500, and an empty array runs none.
                    if (cont == uids.Length || uid.Count == 2000)
                    {
                        // The condition Filial_x = 0 leaves rows this branch has already confirmed
                        // untouched.
                        var sql = $"UPDATE IntegracaoPDV..IntegracaoComandosRecebidos SET Filial_{filial} = 1 {(meufilial != filial ? ", Filial_" + meufilial + " = 1 " : "")} WHERE Filial_{filial} = 0 AND uId in @uids";
                        var param = new { uids = uid.ToArray() };
                        Conexao.Conexao.Execute(sql, param);
                        // The batch list is emptied after each UPDATE, while cont keeps counting
                        // the total, so the final partial batch is still detected.
                        uid.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public long GetMaxNumero()
        {
            try
            {
                // ISNULL makes an empty table give 0 instead of null, and the CAST keeps the value
                // mappable to long.
                var sql = "SELECT CAST(isnull(MAX(Numero),0) as bigint) as Numero FROM IntegracaoPDV..IntegracaoComandosRecebidos";
                return Conexao.Conexao.Query<long>(sql).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public long GetNaoExecutados()
        {
            try
            {
                // Counts rows whose Executado is not 1.
                var sql = "SELECT COUNT(0) as Numero FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE Executado <> 1";
                return Conexao.Conexao.Query<long>(sql).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Only the head office builds one SELECT per branch, joined by UNION ALL. Each SELECT
        /// returns the branch code parsed as an integer and the count of rows whose bit is still 0,
        /// so codes 001 and 002 give rows (1, n1) and (2, n2). Other companies get null. With no
        /// branches the SQL is empty and the query fails, and any failure also returns null after
        /// logging a fixed message.
        /// </summary>
        public List<dynamic> GetNaoBuscados()
        {
            try
            {
                if (Conexao.Conexao.idEmpresaMatriz == Conexao.Conexao.idEmpresa)
                {
                    var sql = "";
                    var cont = 0;
                    Conexao.Conexao.CodigoFiliais.ForEach(emp =>
                    {
                        cont++;
                        sql += $" (SELECT '{int.Parse(emp.Value)}' as Filial, COUNT(0) AS 'Qtd' FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE Filial_{emp.Value} = 0)";
                        // This check leaves UNION ALL off after the last branch.
                        if (cont != Conexao.Conexao.CodigoFiliais.Count)
                        {
                            sql += " union all ";
                        }
                    });
                    return Conexao.Conexao.Query<dynamic>(sql).ToList();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error("Erro na validação dos logs pendentes");
                return null;
            }
        }

        public List<IntegracaoComandosRecebidos> GetExecutado(bool executado, int? top = null)
        {
            try
            {
                string _top = string.Empty;
                // With no top every row is returned; a value adds a Top clause.
                if (top.HasValue)
                {
                    _top = $"Top {top}";
                }
                var sql = $"SELECT {_top} * FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE Executado = @executado order by Numero";
                var param = new { executado = executado };
                return Conexao.Conexao.Query<IntegracaoComandosRecebidos>(sql, param).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<IntegracaoComandosRecebidos> GetIntegracaoRecebidasNumero(string idEmpresa, int top = 100)
        {
            try
            {
                // Lists the rows this branch has not confirmed, oldest Numero first, at most top
                // of them.
                var _filial = Conexao.Conexao.CodigoFiliais[idEmpresa];
                var sql = $"SELECT top {top} * FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE Filial_{_filial} = 0 order by Numero";
                return Conexao.Conexao.Query<IntegracaoComandosRecebidos>(sql).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public IntegracaoComandosRecebidos GetuId(string uId)
        {
            try
            {
                var sql = "SELECT * FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE uId = @uId";
                var param = new { uId = uId };
                return Conexao.Conexao.Query<IntegracaoComandosRecebidos>(sql, param).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Selects only uId and Executado, so the other properties keep their defaults. An error
        /// returns null, the same as a row that is not found.
        /// </summary>
        public IntegracaoComandosRecebidos GetExists(string uId)
        {
            try
            {
                var sql = "SELECT  uId, Executado FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE uId = @uId";
                var param = new { uId = uId };
                return Conexao.Conexao.Query<IntegracaoComandosRecebidos>(sql, param).FirstOrDefault();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns those of the given uIds that are already stored, or null on error.
        /// </summary>
        public List<string> GetListaExists(List<string> uIds)
        {
            try
            {
                var sql = "SELECT  uId FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE uId in @uIds";
                var param = new { uIds = uIds };
                return Conexao.Conexao.Query<string>(sql, param).ToList();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Fills only uId, ComandoSQL and ObjSerializado; an error returns null.
        /// </summary>
        public IntegracaoComandosRecebidos GetObjSQL(string uId)
        {
            try
            {
                var sql = "SELECT  uId, ComandoSQL, ObjSerializado FROM IntegracaoPDV..IntegracaoComandosRecebidos WHERE uId = @uId";
                var param = new { uId = uId };
                return Conexao.Conexao.Query<IntegracaoComandosRecebidos>(sql, param).FirstOrDefault();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Retries the identical insert while the error message contains "PK", and rethrows any
        /// other error. Numero is passed in the same array Put uses, so the insert leaves Numero to
        /// the database.
        /// </summary>
        public IntegracaoComandosRecebidos Post()
        {
            while (true)
            {
                try
                {
                    IntegracaoComandosRecebidos a = this;
                    Conexao.Conexao.Insert(a, "IntegracaoComandosRecebidos", new string[] { "Numero" }, "IntegracaoPDV", false);
                    return a;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK"))
                    {
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// Keyed by Numero, so the object must hold the value the database assigned; Numero itself, an
        /// identity, is not set.
        /// </summary>
        public IntegracaoComandosRecebidos Put()
        {
            try
            {
                IntegracaoComandosRecebidos a = this;
                Conexao.Conexao.Update(a, "IntegracaoComandosRecebidos", "Numero", new string[] { "Numero" }, "IntegracaoPDV", false);
                return a;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void PutExecutado(string uid)
        {
            try
            {
                // Stamps DataExecutado with the server clock, which is the value LimparLog later
                // compares.
                var sql = "UPDATE IntegracaoPDV..IntegracaoComandosRecebidos SET Executado = 1, DataExecutado = GETDATE() WHERE uId = @uId";
                var param = new { uId = uid };
                Conexao.Conexao.Execute(sql, param);
            }
            catch (Exception ex)
            {
                // The error is logged here and then still rethrown to the caller.
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }
        public void AjustarColunasFilial()
        {
            try
            {
                var sql = string.Empty +
                                "\n declare @filial char(3)" +
                                "\n declare @comando varchar(max)" +
                                "\n declare curEmp cursor for select Filial from Comercio..Empresa Where inativo <> 1 order by Filial" +
                                "\n open curEmp" +
                                "\n FETCH NEXT FROM curEmp INTO @filial" +
                                "\n WHILE @@FETCH_STATUS = 0" +
                                "\n BEGIN" +
                                "\n if not exists (select * from IntegracaoPDV.INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'IntegracaoComandosRecebidos' AND COLUMN_NAME = 'Filial_'+@filial)" +
                                "\n begin" +
                                "\n set @comando = 'ALTER TABLE IntegracaoPDV.dbo.IntegracaoComandosRecebidos ADD Filial_'+@filial+' bit not null default 0';" +
                                "\n  execute( @comando)" +
                                "\n end" +
                                "\n FETCH NEXT FROM curEmp INTO @filial " +
                                "\n end" +
                                "\n CLOSE curEmp" +
                                "\n DEALLOCATE curEmp";
                Conexao.Conexao.Execute(sql);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
