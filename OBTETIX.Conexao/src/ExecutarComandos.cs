/*
 * Runs SQL text against a SQL Server connection through Dapper while a waiting screen is shown,
 * and drives the database update. Script text is split on GO lines by TratarStringSql. Each batch
 * is then run either inside one shared transaction (ExecutarStringBuildBanco) or on its own
 * (ExecutarStringBuildBancoNoTRansaction), and a failing batch is skipped so the rest still run.
 * ExecutarScriptAtualizacaoBanco runs the embedded resource scripts in a fixed order.
 * NomeSqlValido screens table and column names before they are pasted into SQL text. The batch
 * executors log errors and return instead of throwing.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace OBTETIX.Conexao
{
    public static class ExecutarComandos
    {
        /// <summary>
        /// Executar Comandos Sql Banco de dados - Não retorna resultado
        /// </summary>
        public static void ExecutarStringBuildBanco(SqlConnection conexao, StringBuilder stringExecutar)
        {
            // The connection is opened outside the try, so an Open failure reaches the caller. A
            // connection that is already open is reused and left open afterwards.
            if (conexao.State != System.Data.ConnectionState.Open)
                conexao.Open();
            // Every batch runs under this one transaction, so the rollback in the outer catch
            // undoes all batches executed before the failure.
            SqlTransaction tr = conexao.BeginTransaction("ScriptBanco");
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Atualizando banco de dados..");
                // If splitting failed, this is null and the foreach throws. That lands in the
                // outer catch and rolls back.
                string[] cmds = TratarStringSql(stringExecutar);
                LogPdv.Instance.Warn("Iniciando Script");
                foreach (string cmd in cmds)
                {
                    try
                    {
                        // Whitespace-only pieces, such as the text between two adjacent GO lines,
                        // are skipped without a round trip to the server.
                        if (string.IsNullOrEmpty(cmd.Trim()))
                            continue;

                        // The transaction is passed on each call because SqlClient rejects a
                        // command on a connection with a pending local transaction unless the
                        // command is enlisted in it.
                        conexao.Execute(cmd.Trim(), null,tr, commandType: System.Data.CommandType.Text);
                    }
                    catch (SqlException)
                    {
                        // A SQL error in one batch is not logged here. Execution moves on to the
                        // next batch within the same transaction.
                        continue;
                    }
                }
                // SqlTransaction.Connection is null once the transaction is no longer valid, so
                // Commit is attempted only while the transaction is still live.
                if(tr.Connection != null)
                tr.Commit();
                LogPdv.Instance.Warn("Finalizou Script OK");
                TelaEspera.TelaEspera.Fechar();

            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown.
                tr.Rollback();
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(exc);
            }
        }

        /// <summary>
        /// Executar Comandos Sql Banco de dados - Não retorna resultado
        /// </summary>
        public static void ExecutarStringBuildBancoNoTRansaction(SqlConnection conexao, StringBuilder stringExecutar,bool geraLogIxbetia = true,int timeOut = 300)
        {
            if (conexao.State != System.Data.ConnectionState.Open)
                conexao.Open();

                try
                {
                    TelaEspera.TelaEspera.Exibir();
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Atualizando banco de dados..");
                    string[] cmds = TratarStringSql(stringExecutar);
                    foreach (string cmd in cmds)
                    {
                        try
                        {
                            if (string.IsNullOrEmpty(cmd.Trim()))
                                continue;

                            // Every batch, index creation included, runs to completion before the
                            // next, because the connection is shared by all batches. timeOut is in
                            // seconds and defaults to 300, long enough for schema changes on large tables.
                            conexao.Execute(cmd.Trim(), null,null, timeOut, commandType: System.Data.CommandType.Text);

                        }
                        catch (SqlException sqlexc)
                        {
                            // Each failed batch is logged with the server message before moving
                            // on, giving one warning per failed batch.
                            LogPdv.Instance.Warn($"Erro Executar string {sqlexc.Message}");
                            continue;
                        }
                    }

                    // Nothing is committed or rolled back here. Each batch took effect as soon as
                    // it ran, so earlier batches stay applied even when the outer catch runs.
                    TelaEspera.TelaEspera.Fechar();

                }
                catch (Exception exc)
                {
                    TelaEspera.TelaEspera.Fechar();
                    LogPdv.Instance.Error(exc);
                }

        }

        /// <summary>
        /// Executar Comandos Sql Banco de dados 
        /// </summary>
        public static List<object> ExecutarStringBanco(SqlConnection conexao, string stringExecutar)
        {
            if (conexao.State != System.Data.ConnectionState.Open)
                conexao.Open();
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Atualizando banco de dados..");

                List<Object> result = new List<Object>();
                try
                {
                // Dapper maps each row to a dynamic row object, so callers read columns by name. A
                // statement that returns no rows gives an empty list.
                result = conexao.Query<Object>(stringExecutar).ToList();

                }
                catch (SqlException exc)
                {
                    // A SQL error is returned as the only element of the list instead of being
                    // thrown. Callers must check whether the first element is a SqlException
                    // before reading it as a row.
                    result = new List<Object>() { exc };
                }
                // Text containing PASSWORD in any letter case is replaced in the log, which covers
                // the login script built by ValidarUsuarioBancodedados. For example, 'select 1' is
                // logged as is.
                string comandoLog = stringExecutar != null && stringExecutar.IndexOf("PASSWORD", StringComparison.OrdinalIgnoreCase) >= 0 ? "[conteúdo omitido]" : stringExecutar;
                LogPdv.Instance.Warn($"[COMANDO NO BANCO] Comando: {comandoLog}");

                TelaEspera.TelaEspera.Fechar();

                return result;
            }
            catch (Exception exc)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(exc);
                // Null, as distinct from an empty list, signals a failure other than a
                // SqlException from the query.
                return null;
            }
        }

   

        /// <summary>
        /// Executar script do Banco de dados embarcado no dll
        /// </summary>
        public static void ExecutarScriptAtualizacaoBanco(SqlConnection conexao, Version verSistema)
        {
            try
            {
                // Order matters: the three fixed scripts run first, each in its own transaction,
                // then the Schema resources, then CompactarBanco last.
                StringBuilder ScriptAtualizacaoBanco = new StringBuilder(Properties.Resources.ScriptAtualizacaoBanco);
                ExecutarStringBuildBanco(conexao, ScriptAtualizacaoBanco);
                StringBuilder ScriptAcertoFiscal = new StringBuilder(Properties.Resources.ScriptAcertoFiscal);
                ExecutarStringBuildBanco(conexao, ScriptAcertoFiscal);
                StringBuilder ScriptIntegracao = new StringBuilder(Properties.Resources.ScriptIntegracao);
                ExecutarStringBuildBanco(conexao, ScriptIntegracao);

                // Picks every static property of the resource class whose name starts with schema
                // in any case, sorted by name. Each Schema resource name has a four-digit number
                // after Schema_, so text order follows that number: Schema_1834_22112021 runs
                // before Schema_1834_24112021, and Schema_1943_04042022 runs last.
                var schemas = typeof(Properties.Resources).GetProperties(
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.Static).Where(a => a.Name.ToLower().StartsWith("schema"))
                    .OrderBy(x => x.Name)
                    .ToList();
                foreach (var schema in schemas)
                {
                    // Each schema script runs without a transaction, so one failing statement does
                    // not undo the others in that script.
                    StringBuilder SchemaVersion_1677_30072021 = new StringBuilder(Properties.Resources.ResourceManager.GetString(schema.Name));
                    ExecutarStringBuildBancoNoTRansaction(conexao, SchemaVersion_1677_30072021,false);
                }

                StringBuilder compactarBanco = new StringBuilder(Properties.Resources.CompactarBanco);
                ExecutarStringBuildBancoNoTRansaction(conexao, compactarBanco, true);
            }
            catch(Exception e)
            {
                // The executors catch their own errors. What reaches this catch is mainly a
                // failure to open the connection or to load a resource, which is logged and
                // rethrown.
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        public static void ExecutarScriptSql(SqlConnection conexao, string caminhoArquivoScript)
        {
            try
            {
                string script = string.Empty;
                if (string.IsNullOrEmpty(script))
                    script = caminhoArquivoScript;

                // A missing file is logged and the method returns without running anything. The
                // finally block still closes the connection.
                if (!File.Exists(script))
                {
                    LogPdv.Instance.Error($"{script} Não encontrado");
                    return;
                }
                FileInfo file = new FileInfo(script);

                StringBuilder comando = new StringBuilder();
                comando.Append(file.OpenText().ReadToEnd());
                // The whole file text runs as one transactional script, split on its GO lines.
                ExecutarStringBuildBanco(conexao, comando);
                return;
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                throw;
            }
            finally
            {
                // The connection is closed on every path: success, missing file or exception. The
                // executors reopen it themselves when they find it closed.
                conexao.Close();
            }
        }





        /// <summary>
        /// Função para Tratar o Arquivo sql caso existe Go dentro da string sql ..
        /// </summary>
        private static string[] TratarStringSql(StringBuilder stringExecutar)
        {
            try
            {

                // The upper-cased check makes any letter case count. Prefix example: 'SELECT 1'
                // becomes 'USE Comercio \rGO\r SELECT 1', which splits into 'USE Comercio \r' and
                // '\r SELECT 1'. Insert changes the caller's StringBuilder in place.
                if (!stringExecutar.ToString().ToUpper().Contains("USE"))
                    stringExecutar.Insert(0, "USE Comercio \rGO\r ");
                // GO separates batches only on a line of its own, with CR, LF or CRLF line endings
                // and stray spaces; empty pieces are dropped and blank ones are skipped by the callers.
                return Regex.Split(stringExecutar.ToString(), @"(?<=^|[\r\n])[ \t]*GO[ \t]*(?=[\r\n]|$)").Where(s => s.Length > 0).ToArray();
            }
            catch(Exception exc)
            {
                // Callers get null here. The executors then fail in their foreach and handle it in
                // their outer catch.
                LogPdv.Instance.Error(exc);
                return null;
            }
        }

        internal static bool NomeSqlValido(string nome)
        {
            // Allows only letters, digits, underscore, dots and square brackets. So dbo.[Produto]
            // passes, while anything with spaces, quotes or semicolons is rejected, as are null
            // and empty.
            return !string.IsNullOrEmpty(nome) && Regex.IsMatch(nome, @"^[A-Za-z0-9_\.\[\]]+$");
        }

        public static long ContarLinhasTabela(string tabela)
        {
            try
            {
                if (!NomeSqlValido(tabela))
                    throw new ArgumentException("Nome de tabela inválido");
                // The table name is pasted into the text only after NomeSqlValido accepted it.
                var result = Conexao.Query<long>($"Select COUNT(0) AS Cont from {tabela}");
                return result.FirstOrDefault();
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Callers receive a plain Exception carrying only the message. The original
                // exception, with its type and stack trace, is in the log.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Valida pela rotina se ja existe usuário, caso exista, ignora, caso não cria
        /// </summary>
        public static void ValidarUsuarioBancodedados(SqlConnection conexao)
        {
            try
            {
            string stringExecutar = string.Empty;
            // The login and its database user are created only when no SQL login of that name
            // exists, so repeated runs change nothing once it exists.
            stringExecutar += "\n if not exists (select * from sys.sql_logins where name = 'rcapdvapi')";
            stringExecutar += "\n begin";
            stringExecutar += "\n CREATE LOGIN [rcapdvapi] WITH PASSWORD = 'DB_PASSWORD_PLACEHOLDER';";
            stringExecutar += "\n CREATE USER [rcapdvapi] FOR LOGIN [rcapdvapi];";
            stringExecutar += "\n end";
            // ExecutarStringBanco keeps this text out of the log because it contains PASSWORD. It
            // returns a SQL error inside its result list, so this catch sees only failures such as
            // opening the connection.
            ExecutarStringBanco(conexao, stringExecutar);
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }




    }
}
