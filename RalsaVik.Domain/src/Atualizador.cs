/*
 * Pulls a list of query groups from a data API, runs each query against the database its group
 * names, and posts the results back to the API in batches. The public Start overload drives
 * everything. It asks _api for the groups and opens one connection per group through
 * GetConnection. It then turns each query into a value, a value array or a set of serialized rows,
 * and sends the group with SendConsultas. GetCommand and GetAdapter pick the provider-specific
 * command and adapter that match the connection GetConnection built, so the three must change
 * together when a database type is added. Status text goes out through the AtualizarStatus event,
 * and log lines go through the optional ILogAgente.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RalsaVik.Domain.Dominio;
using RalsaVik.Domain.WsVeldaLio;
using GardeLin.Domain;
using PrireLor.Base;
using PrireLor.Domain;
using FirebirdSql.Data.FirebirdClient;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data.Odbc;
using Npgsql;
using Oracle.ManagedDataAccess.Client;
using System.Threading;
using System.Linq;
using FirebirdSql.Data.Isql;
using System.IO;
using System.Net;
using System.Reflection;
using System.Timers;
using System.Data.OleDb;
using Newtonsoft.Json;
using System.Web.Script.Serialization;

namespace RalsaVik.Domain
{
    /// <summary>
    /// Start writes Aux, UrlApi and the URL of _api on every run, so all runs on one instance share
    /// that state along with the settings from the constructors and Set methods.
    /// </summary>
    public class Atualizador
    {
        /// <summary>
        /// Never null after construction: both constructors fall back to ApiIntegracaoV2 with a
        /// null URL, and Start sets the real URL through SetUrl before any call.
        /// </summary>
        private readonly IApiIntegracao _api;
        /// <summary>
        /// Optional; SaveLog does nothing when it is null.
        /// </summary>
        private readonly ILogAgente _log;

        /// <summary>
        /// Raised synchronously by OnAtualizarStatus with progress text during Start.
        /// </summary>
        public event EventStatusHandler AtualizarStatus;

        /// <summary>
        /// Passed to ConfiguracaoHelper.Load and to the web-service helpers used by GetConsultas
        /// and GetEmpresas; it may stay null with the second constructor.
        /// </summary>
        private string Diretorio;
        /// <summary>
        /// Consultas and Empresas stay null until SetConsultas or SetEmpresas run, and are passed
        /// as they are to the API as filters.
        /// </summary>
        private string[] Consultas;
        private string[] Empresas;
        /// <summary>
        /// Servidor and Db are defaults; a query group with a non-blank server or database
        /// overrides them for that group.
        /// </summary>
        private string Servidor;
        private string Usuario;
        private string Senha;
        private string Db;
        private string Chave;
        /// <summary>
        /// Only ever assigned from non-blank input, so when it is null GetMachineName falls back to
        /// the real machine name.
        /// </summary>
        private string Alias;
        /// <summary>
        /// Applied as the command timeout only when the query group carries no positive
        /// CommandTimeOut of its own.
        /// </summary>
        private int? TimeOutCommand;

        private DbProviderFactory factoryDb = null;
        /// <summary>
        /// Factory de conexoes do Borland AdoDbx.
        /// </summary>
        public DbProviderFactory FactoryDb
        {
            // Created on first use and cached. The provider name must be registered in the process
            // configuration or GetFactory throws. It is used by the Interbase connection and by
            // the DbCommand fallback in GetAdapter.
            get { if (factoryDb == null) factoryDb = DbProviderFactories.GetFactory("Borland.Data.AdoDbxClient"); return factoryDb; }
            private set { factoryDb = value; }
        }

        /// <summary>
        /// Auxiliar para logs
        /// </summary>
        private string Aux = "";

        /// <summary>
        /// ULR da api para logs
        /// </summary>
        private string UrlApi = null;

        /// <summary>
        /// Loads server, user, password, database, key and alias from the configuration kept under
        /// dir; the API URL stays unset until Start.
        /// </summary>
        public Atualizador(string dir, IApiIntegracao api = null, ILogAgente log = null)
        {
            Diretorio = dir;
            this._api = api ?? new ApiIntegracaoV2(null, false);
            this._log = log;

            var c = ConfiguracaoHelper.Load(dir);
            Servidor = c.Servidor;
            Usuario = c.Usuario;
            Senha = c.Senha;
            Db = c.Db;
            Chave = c.Chave;

            if (!String.IsNullOrWhiteSpace(c.Alias))
                Alias = c.Alias;
        }

        /// <summary>
        /// Inicia com os dados informados
        /// </summary>
        public Atualizador(string servidor, string usuario, string senha, string db, string chave, string alias,
            string dir = null, IApiIntegracao api = null,
            ILogAgente log = null)
        {
            // Fills the same state as the directory constructor, but directly from the arguments;
            // a blank alias leaves Alias null.
            Diretorio = dir;
            Servidor = servidor;
            Usuario = usuario;
            Senha = senha;
            Db = db;
            Chave = chave;

            if (!String.IsNullOrWhiteSpace(alias))
                Alias = alias;

            this._api = api ?? new ApiIntegracaoV2(null, false);
            this._log = log;
        }
        /// <summary>
        /// Dispara evento
        /// </summary>
        /// <param name="msg"></param>
        public void OnAtualizarStatus(string msg)
        {
            // With no subscriber the message is dropped.
            if (AtualizarStatus != null)
                AtualizarStatus(msg);
        }
        /// <summary>
        /// Inicia atualizando intervalo
        /// </summary>
        /// <returns></returns>
        public TimeSpan Start()
        {
            // Runs a full service-mode pass with no date range, filters from the Set methods and
            // no model. It then asks the API at the URL that pass stored in UrlApi for the polling
            // interval of this key and station.
            this.Start(null, null, eFormaIntegracao.Servico.ToString(), null);

            var c = new ApiIntegracaoV2(UrlApi, false);
            return c.GetIntervaloConsulta(this.Chave, this.GetMachineName());
        }
        /// <summary>
        /// Sobrescreve consultas a pegar 
        /// </summary>
        public void SetConsultas(List<string> list)
        {
            // A null list throws; an empty list yields an empty array, which differs from the null
            // left when this is never called.
            Consultas = list.ToArray();
        }
        /// <summary>
        /// Sobrescreve empresas a pegar 
        /// </summary>
        public void SetEmpresas(List<string> list)
        {
            Empresas = list.ToArray();
        }
        /// <summary>
        /// Sobschreve TimeOut
        /// </summary>
        public void SetTimeOut(int segundos)
        {
            // Value is in seconds and becomes the fallback timeout in the standard query path of
            // Start.
            this.TimeOutCommand = segundos;
        }
        /// <summary>
        /// Busca somente consultas do ws
        /// </summary>
        public CsModel[] GetConsultas()
        {
            // Turns off the HTTP 100-Continue handshake for later requests in the process, then
            // queries the web-service client built from Diretorio, not _api.
            ServicePointManager.Expect100Continue = false;
            var ws = GetWs(Diretorio);
            return ws.GetConsultasList(Chave);
        }
        /// <summary>
        /// Busca somente empresas de ws
        /// </summary>
        public LojaConsultaModel[] GetEmpresas()
        {
            ServicePointManager.Expect100Continue = false;
            var ws = GetWs(Diretorio);
            return ws.GetEmpresas(Chave);
        }
        /// <summary>
        /// Inicia processo
        /// </summary>
        public void Start(DateTime? dtIni, DateTime? dtFim, string forma, string modelo)
        {
            var cliente = FuncoesUteis.GetCliente(Chave);

            ServicePointManager.Expect100Continue = false;

            // The executing assembly version is sent with every API call of this run.
            var ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            OnAtualizarStatus("Buscando consultas...");

            // Preparar Api

            var url = IntegracaoUteis.GetUrl("UrlApiDados", "https://dados-api.example/api/dados");

            // The URL comes from the UrlApiDados setting, with the given fallback, and is kept in
            // UrlApi so the parameterless Start can reuse it.
            _api.SetUrl(url);
            this.UrlApi = url;

            // Each returned group carries its DBMS, optional server, database and credential
            // overrides, a model name and its queries; Empresas and Consultas act as filters.
            var ret = _api.GetConsultas(Chave, GetMachineName(), ver, forma, dtIni, dtFim, Empresas, Consultas, modelo).ToList();
            OnAtualizarStatus(ret.Count + " consultas retornadas");

            SaveLog(ret.Count + " consulta(s) retornada(s)");

            // With no groups nothing is sent and no error is reported.
            if (ret.Count == 0)
                return;

            // executa consulta em cada db
            int total = ret.Count;
            // Set when a query fails in service mode. The failing group is still sent with its
            // Erro text, but the next group ends the loop unless the key is one of the two remote
            // integration keys.
            bool throwError = false;
            try
            {
                foreach (var c in ret)
                {
                    // se a flag de erro foi marcada sai do laco
                    if (throwError && Chave != "INTEGRACAO_REMOTA_SQL" && Chave != "INTEGRACAO_REMOTA_WEBPHARMA")
                        break;

                    var d = Db;
                    var s = Servidor;
                    // Group values win when non-blank and are written back, so the group posted to
                    // the API names the server and database actually used.
                    if (!String.IsNullOrWhiteSpace(c.Servidor))
                        s = c.Servidor;

                    if (!String.IsNullOrWhiteSpace(c.Db))
                        d = c.Db;


                    c.Servidor = s;
                    c.Db = d;

                    // Only null falls back here: an empty user or password from the group is used
                    // as it is. Info carries the group password.
                    var u = c.Usuario ?? Usuario;
                    var pw = c.Info ?? Senha;

                    // para firebird
                    if (Chave == "CHAVE_CLIENTE_PLACEHOLDER" && c.Dbms == "Firebird")
                    {
                        // For that one key with Firebird, fixed credentials replace both the group
                        // and the instance values.
                        u = "SYSDBA";
                        pw = "masterkey";
                    }

                    // GetConnection returns null for an unknown DBMS. Open is then skipped, and
                    // GetCommand throws NotSupportedException, which the per-query catch handles.
                    using (var con = GetConnection(c.Dbms, s, u, pw, d))
                    {

                        try
                        {
                            if (con != null)
                                con.Open();
                        }
                        catch (Exception err)
                        {
                            // For most keys a failed open aborts the whole run through the outer
                            // catch. For the two remote integration keys the group is skipped
                            // without being sent.
                            if (Chave != "INTEGRACAO_REMOTA_SQL" && Chave != "INTEGRACAO_REMOTA_WEBPHARMA")
                                throw;

                            continue;
                        }

                        // Working copy that the loop can grow. List queries are replaced by one
                        // entry per row, and custom purchase queries append entries; the final
                        // list is what gets sent.
                        var conList = c.Consultas.ToList();
                        for (int i = 0; i < conList.Count; i++)
                        {
                            // Entries that already hold Valor or Valores are skipped, which also
                            // covers rows inserted or appended earlier in this loop.
                            var con2 = conList[i];

                            // ja contem valores / valorEs
                            if (con2.Valor != null || con2.Valores != null)
                                continue;

                            if (c.Modelo == "SolidCon" && con2.Sql != null)
                            {
                                // The whole SQL is lowercased, literals included, and then "use
                                // solidcon" is pointed at the instance Db, not the group database
                                // d.
                                con2.Sql = con2.Sql.ToLower().Replace("use solidcon", "use " + Db);
                            }
                            // Progress shows the group position, for example 2 / 5, not the query
                            // position.
                            OnAtualizarStatus("Realizando consulta " + (ret.IndexOf(c) + 1) + " / " + total);

                            try
                            {
                                // alguns dbs usam forminha de server
                                if (c.Dbms == "Firebird_Java" || c.Dbms == "Firebird_Delphi" || (c.Dbms?.Contains("_DotNet") ?? false))
                                {
                                    // These DBMS values run the SQL outside this connection,
                                    // through DbToolsHelper with server, database and credentials.
                                    // List models and customized queries are fetched in file mode
                                    // as rows; everything else is fetched in memo mode as one
                                    // scalar.
                                    var fileMemo = con2.Modelo == "List" || con2.CustomizacaoBase != null ? "file" : "memo";

                                    var t1 = DateTime.Now;
                                    var vals = RalsaVik.Domain.Dominio.DbToolsHelper.RunQuery(s, d, u, pw, con2.Sql.Trim(), fileMemo, c.Dbms);
                                    con2.TempoExecucao = DateTime.Now - t1;
                                    if (fileMemo == "file")
                                    {
                                        // File mode replaces the original entry with one entry per
                                        // row, each row serialized to a JSON array, with the
                                        // execution time on the first row only. Example at i = 3
                                        // with two rows: remove at 3 so i = 2, insert at 3 and 4
                                        // so i ends at 4, and the for loop resumes at 5. Zero rows
                                        // leave no entry at all.
                                        var listVal = (List<List<object>>)vals;
                                        conList.RemoveAt(i);
                                        i--;
                                        foreach (var v in listVal)
                                        {
                                            conList.Insert(i + 1, new ConsultaDadosModel
                                            {
                                                Valor = new JavaScriptSerializer().Serialize(v.ToArray()),
                                                TempoExecucao = listVal.IndexOf(v) == 0 ? con2.TempoExecucao : null,
                                                Nome = con2.Nome,
                                                Modelo = con2.Modelo,
                                                CustomizacaoBase = con2.CustomizacaoBase
                                            });
                                            i++;
                                        }
                                    }
                                    else
                                    {
                                        // Memo mode reads the scalar as an integer, divides by ten
                                        // and keeps one decimal: 1234 becomes 123.4.
                                        con2.Valor = Math.Round((Convert.ToDecimal(Convert.ToInt32(vals)) / 10), 1);
                                    }

                                    // When a file with this name exists in the working directory,
                                    // the value is thrown as an exception and lands in the catch
                                    // below.
                                    if (File.Exists("JavaToolSqlTeste.txt"))
                                        throw new ApplicationException("Return: " + con2.Valor);

                                    // Sql is cleared after every handled query, so groups go back
                                    // to the API without query text.
                                    con2.Sql = null;
                                    continue;
                                }

                                // Reads four columns per row, two decimal totals at 0 and 2 and
                                // two integer counts at 1 and 3, and sums each across all rows.
                                if (c.Modelo == "Big" && con2.Nome == "Venda")
                                {
                                    var dti = DateTime.Now;
                                    decimal total1 = 0, total2 = 0;
                                    int count1 = 0, count2 = 0;
                                    using (var cmd = GetCommand(con2.Sql, con))
                                    using (var r = cmd.ExecuteReader())
                                    {
                                        while (r.Read())
                                        {
                                            total1 += r.GetDecimal(0);
                                            count1 += r.GetInt32(1);

                                            total2 += r.GetDecimal(2);
                                            count2 += r.GetInt32(3);
                                        }
                                    }
                                    // Sent order is total1, total2, count2, count1, so the counts
                                    // appear in the opposite order to their columns.
                                    con2.Valores = new object[] { total1, total2, count2, count1 };

                                    var dtf = DateTime.Now;
                                    con2.TempoExecucao = dtf - dti;
                                    con2.Sql = null;
                                    continue;
                                }

                                // Yields one new entry per row, named after the query plus the
                                // first column's text. With more than two columns the entry gets
                                // Valores of amount and count, otherwise a single Valor; NULL
                                // amounts become zero. New entries go to the end of conList and,
                                // since they hold values, are skipped when the loop reaches them.
                                if (con2.Nome.Contains("Custom_ComprasByFor") || con2.Nome.Contains("Custom_ComprasByFab"))
                                {
                                    var dti = DateTime.Now;
                                    using (var cmd = GetCommand(con2.Sql, con))
                                    using (var r = cmd.ExecuteReader())
                                    {
                                        while (r.Read())
                                        {
                                            var atual = new ConsultaDadosModel();
                                            atual.Nome = con2.Nome + "_" + (r[0] ?? "").ToString(); // nome do fornecedor
                                            if (r.FieldCount > 2)
                                            {
                                                atual.Valores = new object[] { r.IsDBNull(1) ? decimal.Zero : Convert.ToDecimal(r[1]), Convert.ToInt32(r[2]) };
                                            }
                                            else
                                            {
                                                atual.Valor = r.IsDBNull(1) ? decimal.Zero : Convert.ToDecimal(r[1]);
                                            }
                                            conList.Add(atual);
                                        }
                                    }

                                    var dtf = DateTime.Now;
                                    // The source entry itself gets only an execution time and no
                                    // value.
                                    con2.TempoExecucao = dtf - dti;

                                    con2.Sql = null;
                                    continue;
                                }

                                // consultas de padrão
                                using (var cmd = GetCommand(con2.Sql, con))
                                {
                                    // The command is created before this check, so a blank SQL
                                    // still gets a command but only yields Valor 0.
                                    if (!String.IsNullOrWhiteSpace(con2.Sql))
                                    {
                                        // ok is a copy of the text, with the two quoted markers
                                        // removed under Consys, and it is what ValidateQuery
                                        // checks.
                                        var ok = (string)con2.Sql.Clone();

                                        // replace recebimentos na carteira
                                        if (c.Modelo == "Consys")
                                        {
                                            ok = ok.Replace("'---P---'", "");
                                            ok = ok.Replace("'-------'", "");
                                            // On-demand Consys runs set a 90-second group timeout,
                                            // which stays in place for the rest of this group's
                                            // queries.
                                            if (forma.ToLower() == eFormaIntegracao.PorDemanda.ToString().ToLower())
                                                c.CommandTimeOut = 90;
                                        }

                                        // A query rejected by EdUteis.ValidateQuery throws into
                                        // the per-query catch; the Objetiva model skips this
                                        // check.
                                        if (!PrireLor.EdUteis.ValidateQuery(ok) && c.Modelo != "Objetiva")
                                            throw new ApplicationException("Query inválida (" + con2.Nome + ")");

                                        // Timeout order is the positive group value, then the
                                        // SetTimeOut value, then whatever GetCommand set: 180
                                        // seconds for SQL Server, PostgreSQL and Oracle, the
                                        // provider default otherwise.
                                        if (c.CommandTimeOut != null && c.CommandTimeOut > 0)
                                            cmd.CommandTimeout = c.CommandTimeOut.Value;
                                        else if (this.TimeOutCommand.HasValue)
                                            cmd.CommandTimeout = this.TimeOutCommand.Value;

                                        var dti = DateTime.Now;
                                        // Each Modelo branch below times itself, clears Sql and
                                        // continues, so it never reaches the scalar fallback.
                                        if (con2.Modelo == "SumDecimal")
                                        {
                                            decimal res = 0;
                                            // For DbCommand types GetDecimais drops NULL rows; an
                                            // empty result sums to 0.
                                            foreach (var r in GetDecimais(cmd))
                                                res += r;
                                            con2.Valor = res;
                                            var dtf = DateTime.Now;
                                            con2.TempoExecucao = dtf - dti;
                                            con2.Sql = null;
                                            continue;
                                        }
                                        if (con2.Modelo == "SumInteger")
                                        {
                                            decimal res = 0;
                                            // Integers are added into a decimal, so a large total
                                            // does not overflow int.
                                            foreach (var r in GetIntegers(cmd))
                                                res += r;
                                            con2.Valor = res;
                                            var dtf = DateTime.Now;
                                            con2.TempoExecucao = dtf - dti;
                                            con2.Sql = null;
                                            continue;
                                        }
                                        if (con2.Modelo == "ListStr")
                                        {
                                            // Each first-column string becomes one element of
                                            // Valores.
                                            var res = GetStrings(cmd);
                                            con2.Valores = res.ToArray();
                                            var dtf = DateTime.Now;
                                            con2.TempoExecucao = dtf - dti;
                                            con2.Sql = null;
                                            continue;
                                        }

                                        // comprascliente
                                        if (con2.Modelo == "List" || con2.CustomizacaoBase != null)
                                        {
                                            // Rows are loaded through a DataSet so every column of
                                            // every row is kept as an object array. They are then
                                            // expanded into one entry per row, as in the file mode
                                            // above.
                                            var ds = new DataSet();
                                            var adp = GetAdapter(cmd);
                                            adp.Fill(ds);

                                            var rows = new List<object[]>();
                                            foreach (DataRow r in ds.Tables[0].Rows)
                                                rows.Add(r.ItemArray);

                                            var dtf = DateTime.Now;
                                            con2.TempoExecucao = dtf - dti;

                                            conList.RemoveAt(i);
                                            i--;
                                            foreach (var r in rows)
                                            {
                                                conList.Insert(i + 1, new ConsultaDadosModel
                                                {
                                                    Valor = new JavaScriptSerializer().Serialize(r),
                                                    TempoExecucao = rows.IndexOf(r) == 0 ? con2.TempoExecucao : null,
                                                    Nome = con2.Nome,
                                                    CustomizacaoBase = con2.CustomizacaoBase
                                                });
                                                i++;
                                            }
                                        }

                                        // The list path above already set the time, so only
                                        // queries not handled by a Modelo branch run as a scalar.
                                        if (con2.TempoExecucao == null)
                                        {
                                            // default: object
                                            var ob = cmd.ExecuteScalar();
                                            // DBNull becomes 0. An empty result set gives a null
                                            // scalar, which is not DBNull, so Valor ends up null.
                                            if (!DBNull.Value.Equals(ob))
                                                con2.Valor = ob;
                                            else
                                                con2.Valor = 0;

                                            var dtf = DateTime.Now;
                                            con2.TempoExecucao = dtf - dti;
                                        }
                                    }
                                    // sem sql
                                    else
                                        con2.Valor = 0;
                                }

                                con2.Sql = null;
                            }
                            catch (Exception err)
                            {

                                // Outside service mode any query failure aborts the run, wrapped
                                // with the query name. The outer catch then rethrows only for
                                // manual runs.
                                if (forma != eFormaIntegracao.Servico.ToString())
                                    throw new ApplicationException("Erro ao realizar a consulta '" + con2.Nome + "'", err);

                                // In service mode the text with station, time and full exception
                                // is kept on the entry and sent with the group.
                                var t = "Estação: " + Environment.MachineName + Environment.NewLine;
                                t += "Data: " + DateTime.Now + Environment.NewLine;
                                t += "Exception: " + err;

                                con2.Erro = t;

                                // flag para nao enviar
                                throwError = true;

                                // Leaving the query loop means the remaining queries of this group
                                // keep their SQL and get no value.
                                break;
                            }
                        }

                        // gerencial list
                        c.Consultas = conList.ToArray();
                        // para base do tamanho original

                        // envia a cada 50 consultas
                        #region envia a cada *** consultas
                        int tries = 0;

                        // Batch size is 50 entries, or 100 for _Java and _Delphi DBMS values. Each
                        // timeout shrinks it by 20 with a floor of 10: 50, then 30, then 10.
                        var maxCount = 50;
                        // skip survives retries, so a retry resumes at the batch that failed
                        // instead of resending earlier ones.
                        var skip = 0;

                        if (c.Dbms != null && (c.Dbms.Contains("_Java") || c.Dbms.Contains("_Delphi")))
                            maxCount = 100;

                        while (true)
                        {
                            // Counts attempts. After the third failure the exception is rethrown;
                            // each earlier failure waits 30 seconds.
                            tries++;
                            try
                            {
                                OnAtualizarStatus("Enviando dados " + (ret.IndexOf(c) + 1) + " / " + total);
                                // Only groups larger than one batch are split; each call tells the
                                // API whether it is the first and the last batch.
                                if (conList.Count > maxCount)
                                {
                                    while (true)
                                    {
                                        // With 120 entries and 50 per batch: skip 0 sends 50 with
                                        // first true, skip 50 sends 50, skip 100 sends 20 with
                                        // last true, and skip 150 yields nothing and ends the
                                        // loop.
                                        var atuais = conList.Skip(skip).Take(maxCount).ToArray();

                                        if (atuais.Length == 0)
                                            break;

                                        // Overwritten with each batch, so after sending
                                        // c.Consultas holds only the last batch.
                                        c.Consultas = atuais;

                                        var fim = skip + maxCount;
                                        // The group's own key takes precedence over the instance
                                        // key.
                                        _api.SendConsultas(c.Chave ?? Chave, GetMachineName(), ver, forma,
                                            new[] { c }, null, fim <= maxCount, fim >= conList.Count);

                                        skip = fim;
                                    }
                                }
                                else
                                {
                                    // Single send: first is true only on the first attempt, and
                                    // last is always true.
                                    _api.SendConsultas(c.Chave ?? Chave, GetMachineName(), ver, forma,
                                        new[] { c }, null, tries == 1, true);
                                }

                                break;
                            }
                            catch (Exception err)
                            {
                                // Non-service runs rethrow at once, with no retry.
                                if (forma != eFormaIntegracao.Servico.ToString())
                                    throw;

                                this.SaveLog("Erro envio api: " + err);

                                var txt = err.Message.ToLower();
                                // Timeouts are recognized by message text, including the
                                // Portuguese "tempo limite".
                                if (txt.Contains("tempo limite") || txt.Contains("timeout") || txt.Contains("timed out"))
                                {
                                    maxCount -= 20;
                                    if (maxCount <= 0)
                                        maxCount = 10;

                                    this.SaveLog("Tamanho novo envio: " + maxCount);
                                }

                                OnAtualizarStatus("(" + tries + ") Erro ao enviar dados " + (ret.IndexOf(c)) + " / " + total + "\n" + err.Message);
                                if (tries > 2)
                                    throw;

                                Thread.Sleep(30000);

                                this.SaveLog("Iniciando nova tentativa");
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception err)
            {
                // Manual runs pass every error to the caller. Other forms log it and report it to
                // the API, and ignore any failure of that report.
                if (forma.ToLower() == "manual")
                    throw;

                this.SaveLog("Erro envio: " + err);

                try
                {
                    // Aux, the last NexusDb connection string built by GetConnection, is prefixed
                    // to the error text; it is empty if none was built.
                    _api.SendErro(Chave, GetMachineName(), ver, forma, Aux + err);
                }
                catch (Exception err2) { }

            }
        }

        /// <summary>
        /// Busca conexão para o banco
        /// </summary>
        private IDbConnection GetConnection(string dbms, string servidor, string usuario, string senha, string baseDados)
        {
            // A blank DBMS defaults to SQL Server. Without a user it uses Windows integrated
            // security. With a user it uses SQL authentication, multiple active result sets and a
            // 180-second connect timeout.
            if (string.IsNullOrWhiteSpace(dbms) || dbms == "SqlServer")
            {
                string connectionString = null;

                if (string.IsNullOrWhiteSpace(usuario))
                    connectionString = "Data Source=" + servidor + ";Initial Catalog=" + baseDados +
                                       ";Trusted_Connection=True;";
                else
                {
                    connectionString = "Persist Security Info=True;" + "Data Source=" + servidor + ";" +
                                                        "User ID=" + usuario + ";" +
                                                        "Password=" + senha + ";" +
                                                        "Initial Catalog=" + baseDados + ";multipleactiveresultsets=True;";
                    connectionString += "Connection Timeout= " + 180 + ";";
                }
                return new SqlConnection(connectionString);
            }
            // Same as the SQL Server login form, but always with SQL authentication and with an
            // application name.
            if (dbms == "SqlServerApp")
            {
                var connectionString = ("Persist Security Info=True;" + "Data Source=" + servidor + ";" +
                                        "User ID=" + usuario + ";" +
                                        "Password=" + senha + ";" +
                                        "Initial Catalog=" + baseDados + ";" + 
                                        "multipleactiveresultsets=True;Application Name=veldaLio;");

                connectionString += "Connection Timeout= " + 180 + ";";
                return new SqlConnection(connectionString);
            }

            if (dbms == "MySql")
            {
                // The server may be written as host:port, host;port or host,port; for example,
                // db:3307 gives Server=db;Port=3307. Without a port the driver default applies.
                var hostAn = servidor.Replace(":", ",").Replace(";", ",").Trim();
                var ar = hostAn.Split(',');
                string p = "";
                if (ar.Length > 1)
                    p = "Port=" + ar[1] + ";";
                var connectionString = "Server=" + ar[0] + ";" + p + "Database=" + baseDados + ";Uid=" + usuario +
                                       ";Pwd=" + senha + ";";
                return new MySqlConnection(connectionString);
            }
            if (dbms == "Firebird")
            {
                // Same host and port parsing as MySQL, defaulting to port 3050; baseDados goes in
                // as the database.
                var serv = servidor.Replace(":", ",").Replace(";", ",").Trim();
                var arServ = serv.Split(',');
                var p = "3050";
                if (arServ.Length > 1)
                    p = arServ[1];

                var connectionString = "User=" + usuario + ";" + "Password=" + senha + ";" + "Database=" + baseDados + ";" +
                                       "DataSource=" + arServ[0] + ";" + "Port=" + p + ";" + "Dialect=3;Charset=NONE;Role=;Connection lifetime=15;Pooling=true;MinPoolSize=0;MaxPoolSize=50;Packet Size=8192;ServerType=0";

                return new FbConnection(connectionString);
            }
            if (dbms == "NexusDb")
            {
                // The DSN name comes from the lowercased baseDados and the database name from
                // baseDados with an ED_ prefix; server and port are fixed in the string.
                var cs = "Dsn=nexusdb" + baseDados.ToLower() + ";Driver={C:\\Windows\\SysWOW64\\nxOdbcDriverV2.dll}" +
                         ";transport=TCP;server=nexusdb@10.10.10.2;port=16000;timeout=180000;database=ED_" + baseDados +
                         ";blockreadsize=64000;compression=0";

                // On one named machine the driver path and server are swapped for local ones.
                if (System.Environment.MachineName == "PC-EXEMPLO")
                    cs = "Dsn=nexusdb" + baseDados.ToLower() + ";Driver={C:\\Windows\\System32\\nxOdbcDriverV2.dll}" +
                         ";transport=TCP;server=nexusdb@127.0.0.1;port=16000;timeout=180000;database=ED_" + baseDados +
                         ";blockreadsize=64000;compression=0";

                // Kept in Aux so a later error report includes it.
                Aux = cs;
                return new OdbcConnection(cs);
            }
            switch (dbms)
            {
                // Both file-based formats take baseDados as the data folder and ignore server and
                // credentials.
                case "FoxDbf":
                    {
                        return new OleDbConnection("Provider=vfpoledb.1;Data Source=" + baseDados.Trim() + ";Collating Sequence=general;");
                    }
                case "dBaseIII":
                    return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baseDados.Trim() + ";Extended Properties=dBASE III;User ID=;Password=;");
            }
            if (dbms == "Interbase")
            {
                // Built from the lazily created FactoryDb; the returned DbConnection is handled by
                // the DbConnection fallbacks in GetCommand and GetAdapter.
                var connectionString = FactoryDb.CreateConnection();
                connectionString.ConnectionString = "DriverName=Interbase;Database=" + baseDados.Trim() + ";RoleName=RoleName;User_Name=" + usuario + ";Password=" + senha + ";SQLDialect=3;MetaDataAssemblyLoader=Borland.Data.TDBXInterbaseMetaDataCommandFactory,Borland.Data.DbxReadOnlyMetaData,Version=11.0.5000.0,Culture=neutral,PublicKeyToken=91d62ebb5b0d1b1b;GetDriverFunc=getSQLDriverINTERBASE;LibraryName=dbxint30.dll;VendorLib=GDS32.DLL";
                return connectionString;
            }
            if (dbms == "Postgre")
            {
                // Formato DataSource: DataSource = 127.0.0.1:5432
                var hostPort = servidor.Replace(":", ";").Split(';');
                // Only ":" or ";" separate the port here, not ",", and the port defaults to 5432.
                var host = hostPort[0].Trim();
                var port = "5432";
                if (hostPort.Length > 1)
                    port = hostPort[1].Trim();

                var connString = String.Format(
                    @"Server={0};Port={1};User Id={2};Password={3};Database={4};Pooling=true;",
                    host, port, usuario, senha, baseDados.Trim());

                return new NpgsqlConnection(connString);
            }
            if (dbms == "Oracle")
            {
                // Same parsing with a default port of 1521; baseDados is used as the service name.
                var hostPort = servidor.Replace(":", ";").Split(';');
                var host = hostPort[0].Trim();
                var port = "1521";
                if (hostPort.Length > 1)
                    port = hostPort[1].Trim();

                var connString = @"Data Source=(DESCRIPTION =" +
                                     "(ADDRESS_LIST =" +
                                     "(ADDRESS=(PROTOCOL=TCP)(HOST=" + host + ")(PORT=" + port + ")))" +
                                     "(CONNECT_DATA =(SERVER=DEDICATED)" +
                                     "(SERVICE_NAME=" + baseDados.Trim() + ")));" +
                                     "User Id=" + usuario + ";Password=" + senha + ";Min Pool Size=10;";

                return new OracleConnection(connString);
            }
            // Any other DBMS value gives null, which Start tolerates when opening but not when
            // building commands.
            return null;
        }
        /// <summary>
        /// Busca comando de inner conexão
        /// </summary>
        private IDbCommand GetCommand(string cmd, IDbConnection conn)
        {
            // Specific types are tested before the DbConnection fallback, since each of them also
            // derives from DbConnection. SQL Server, PostgreSQL and Oracle commands get a
            // 180-second timeout, which Start may then override.
            var c = conn as SqlConnection;
            if (c != null)
            {
                var r = new SqlCommand(cmd, c);
                r.CommandTimeout = 180;

                return r;
            }
            var oC = conn as MySqlConnection;
            if (oC != null)
            {
                return new MySqlCommand(cmd, oC);
            }
            // GERENCIAL

            var sql = conn as FbConnection;
            if (sql != null)
                return new FbCommand(cmd, sql);

            var c2 = conn as NpgsqlConnection;
            if (c2 != null)
            {
                var r = new NpgsqlCommand(cmd, c2);

                r.CommandTimeout = 180;
                return r;
            }
            var c3 = conn as global::Oracle.ManagedDataAccess.Client.OracleConnection;
            if (c3 != null)
            {
                var r = new OracleCommand(cmd, c3);

                r.CommandTimeout = 180;
                return r;
            }
            var c4 = conn as OleDbConnection;
            if (c4 != null)
            {
                return new OleDbCommand(cmd, c4);
            }
            var c5 = conn as OdbcConnection;
            if (c5 != null)
            {
                return new OdbcCommand(cmd, c5);
            }
            // Fallback for connections made by FactoryDb and for any other DbConnection.
            var c6 = conn as DbConnection;
            if (c6 != null)
            {
                var cmd2 = conn.CreateCommand();
                cmd2.CommandText = cmd;
                return cmd2;
            }

            // Reached for a null connection, which GetConnection returns for unknown DBMS values.
            throw new NotSupportedException("Conexão não suportada");
        }
        /// <summary>
        /// Busca comando de data adapter
        /// </summary>
        private IDbDataAdapter GetAdapter(IDbCommand cmd)
        {
            // Mirrors GetCommand, but OleDb and ODBC commands have no case of their own and fall
            // to the DbCommand branch, which uses the FactoryDb adapter.
            var c = cmd as SqlCommand;
            if (c != null)
            {
                return new SqlDataAdapter(c);
            }
            var oC = cmd as MySqlCommand;
            if (oC != null)
            {
                return new MySqlDataAdapter(oC);
            }
            // GERENCIAL

            var sql = cmd as FbCommand;
            if (sql != null)
                return new FbDataAdapter(sql);

            var c2 = cmd as NpgsqlCommand;
            if (c2 != null)
            {
                return new NpgsqlDataAdapter(c2);
            }
            var c3 = cmd as OracleCommand;
            if (c3 != null)
            {
                return new OracleDataAdapter(c3);
            }

            var c6 = cmd as DbCommand;
            if (c6 != null)
            {
                var adp = FactoryDb.CreateDataAdapter();
                adp.SelectCommand = cmd as DbCommand;
                return adp;
            }

            throw new NotSupportedException("Comando não suportado");
        }
        /// <summary>
        /// só chama caso a conexão desejada seja especificamente um intersolid
        /// </summary>
        private void CreateAliasIfNotExists(string alias, OdbcConnection conn)
        {
            // por default, criar as tabelas nesta raiz
            var baseDirectory = @"Z:\DB\WCASH\Com";
            // The alias target folder is the fixed root plus the alias name.
            string to_create = System.IO.Path.Combine(baseDirectory, alias);
            OdbcCommand dCMD = new OdbcCommand(
                "SELECT count(*) FROM #SCHEMAS WHERE SCHEMA_NAME = ?", conn);
            // The alias is bound as a parameter for the existence check.
            dCMD.Parameters.Add("@aliasName", OdbcType.Char).Value = alias;
            int itExists = Convert.ToInt32(dCMD.ExecuteScalar());
            // The alias is created only when absent and made only of letters, digits or
            // underscores, because it is placed directly into the CREATE text; quotes in the path
            // are doubled.
            if (itExists == 0 && alias.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
            {
                string sql = @"CREATE ALIAS " + alias + " FROM '" + to_create.Replace("'", "''") + "'";
                OdbcCommand cCMD = new OdbcCommand(sql, conn);
                cCMD.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Conten web service de integração
        /// </summary>
        private static IntegracaoClient GetWs(string dir)
        {
            // Web-service client used by GetConsultas and GetEmpresas; it is independent of _api.
            return IntegracaoUteis.GetWs(dir);
        }

        /// <summary>
        /// Conten web service de integração
        /// </summary>
        private static string GetWsApi(string dir)
        {
            // Passes the directory straight to IntegracaoUteis.
            return IntegracaoUteis.GetWsApi(dir);
        }
        /// <summary>
        /// Busca nome do computador
        /// </summary>
        private string GetMachineName()
        {
            // This name identifies the station in every API call, so a configured alias replaces
            // the real machine name.
            return Alias ?? Environment.MachineName;
        }
        /// <summary>
        /// Recupera valore decimal do cmpo
        /// </summary>
        private List<decimal> GetDecimais(IDbCommand cmd)
        {
            var r = new List<decimal>();
            // For DbCommand types NULL rows are skipped and values converted, so any numeric
            // column type works. Other IDbCommand types read with GetDecimal and expect a decimal
            // column.
            if (cmd is DbCommand)
            {
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (reader[0] != DBNull.Value)
                            r.Add(Convert.ToDecimal(reader[0]));
                    }
                }
            }
            else
            {
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        r.Add(reader.GetDecimal(0));
                    }
                }
            }

            return r;
        }
        /// <summary>
        /// Recupera valores inteiros do campo
        /// </summary>
        private List<int> GetIntegers(IDbCommand cmd)
        {
            var r = new List<int>();
            // Same split as GetDecimais: DbCommand types skip NULLs and convert; others read with
            // GetInt32 and expect an integer column.
            if (cmd is DbCommand)
            {
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (reader[0] != DBNull.Value)
                            r.Add(Convert.ToInt32(reader[0]));
                    }
                }
            }
            else
            {
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        r.Add(reader.GetInt32(0));
                    }
                }
            }

            return r;
        }

        private List<string> GetStrings(IDbCommand cmd)
        {
            // Unlike the numeric readers, this does not filter NULLs.
            var r = new List<string>();
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    r.Add(reader.GetString(0));
                }
            }

            return r;
        }

        private void SaveLog(string mensagem)
        {
            if (_log != null)
                _log.AddRegistro(mensagem);
        }

        /// <summary>
        /// Opens a FoxDbf connection on a fixed folder and returns the first column of the first
        /// row as a string.
        /// </summary>
        public Object RunCmd(string sql)
        {
            var dt = new DataTable();

            using (var con = this.GetConnection("FoxDbf", "", "", "",
            @"D:\Documentos\Veldalio\Clientes\ClienteExemplo\Loja\WSLOJA1"))
            {
                con.Open();

                using (var cmd = GetCommand(sql, con))
                {
                    return cmd.ExecuteScalar().ToString();
                }
            }
        }
    }
}
