/*
 * Builds SQL for INSERT and UPDATE from an object's public properties, runs it and other queries
 * through Dapper, and keeps the static connection strings the rest of the program shares. Each
 * write through Insert, Update or Execute can also be recorded as an integration command. That
 * record is the SQL text and the JSON of its parameters, both run through
 * StringToBase64PDV.CompressText and inserted into a table in the IntegracaoPDV database. If that
 * insert fails, the pair is saved to a file and retried in the background. ExecutarIntegracao does
 * the reverse on the receiving side. The constructor must run once after stringConexao is set,
 * because it creates Con and the integration connection string.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Data.SqlClient;
using System.Data;
using OBTETIX.TelaEspera;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading.Tasks;
using OBTETIX.Dialogos;
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;


namespace OBTETIX.Conexao
{
    /// <summary>
    /// Holds all state in static members, so every instance and caller shares the same connections,
    /// company data and integration folder.
    /// </summary>
    public class Conexao
    {
        /// <summary>
        /// Must be set before the first constructor call, which throws otherwise;
        /// CreateConnection(false) builds every ordinary connection from it.
        /// </summary>
        public static string stringConexao { get; set; }
        /// <summary>
        /// Filled by the constructor from Con's string with the database name swapped for Master;
        /// CreateConnection(true) uses it for integration records.
        /// </summary>
        public static string stringConexaoIntegracao { get; set; }
        /// <summary>
        /// Created once by the constructor and used directly only by DataSourceCon and BulkInsert,
        /// which therefore need the constructor to have run.
        /// </summary>
        public static SqlConnection Con;
        public static SqlConnection ConIntegracao;
        /// <summary>
        /// When true, integration recording is skipped and TratarStringConexaoMaster returns a
        /// LocalDB string.
        /// </summary>
        public static bool BancoLocal { get; set; }

        /// <summary>
        /// Codigo da Filial atual
        /// </summary>
        public static string CodigoFilial = "000";
        /// <summary>
        /// Written into each integration record along with idComputador.
        /// </summary>
        public static string idEmpresa;
        public static Dictionary<string, string> CodigoFiliais;

        public static string idEmpresaMatriz;
        public static string nomeMatriz;
        public static string cnpjMatriz;
        /// <summary>
        /// Identifies this machine in each integration record.
        /// </summary>
        public static string idComputador;

        public Conexao()
        {
            // Any instance created before the connection string is configured fails here.
            if (stringConexao == null) throw new Exception("Conexão com banco de dados não iniciada");
            if (Con == null)
            {
                // Runs only while Con is null, so the timeout is appended once, and the changed
                // static string is also what CreateConnection(false) uses from then on.
                stringConexao = stringConexao + ";Connection Timeout=6000";
                Con = new SqlConnection(stringConexao);
            }

            if (Con != null && ConIntegracao == null)
            {
                // Every occurrence of the database name in the string is replaced, e.g.
                // "Server=.;Database=Comercio" becomes "Server=.;Database=Master".
                stringConexaoIntegracao = Con.ConnectionString.Replace(Con.Database, "Master");
                ConIntegracao = new SqlConnection(Con.ConnectionString.Replace(Con.Database, "Master"));
            }
        }
        /// <summary>
        /// GravarIntegracao records nothing while this is 0 or 1.
        /// </summary>
        public static int qtdEmpresas { get; set; }
        public static bool ServicoAPI { get; set; }
        /// <summary>
        /// Chooses both the local folder for failed records and which integration table
        /// RetornarStringInsert targets.
        /// </summary>
        public static bool ServidorIntegrcao { get; set; }
        public static string UrlIntegracaoController { get; set; }

        public static string DataSourceCon
        {
            get { return Con.DataSource; }
        }

        /// <summary>
        /// Retorna a quantidade de linhas afetadas pelo insert
        /// </summary>
        /// <param name="objeto">Objeto a ser gravado</param>
        /// <param name="nomeTabela">Tabela a ser gravada</param>
        /// <param name="omitirColunas">Omite a coluna</param>
        public static int Insert(object objeto, string nomeTabela, string[] omitirColunas = null, string bancoDeDados = null, bool integracao = true)
        {
            // Any failure is rethrown as a plain Exception carrying only the message, so callers
            // cannot catch SqlException from here.
            try
            {
                SqlConnection con = CreateConnection(false);
                if (con == null)
                    return 0;

                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }

                // The target database defaults to the one in the connection string; passing
                // bancoDeDados writes to another database on the same server.
                var nomeBanco = con.Database;
                if (!string.IsNullOrEmpty(bancoDeDados))
                    nomeBanco = bancoDeDados;

                var pmIsert = StringInsert(objeto, nomeTabela, nomeBanco, omitirColunas);
                // Dapper opens the closed connection for the call, binds each @name to the
                // object's property of the same name and returns the affected row count.
                var execute = con.Execute(pmIsert, objeto);
                con.Dispose();
             
                #region Integração
                // The exact INSERT text and the same object are recorded, so the receiving side
                // can replay the statement with the same parameter names.
                if (integracao)
                    GravarIntegracao(pmIsert, objeto);
                #endregion

                return execute;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static string StringInsert(object objeto, string nomeTabela, string bancoDeDados, string[] omitirColunas = null)
        {
            string colunas = string.Empty;
            try
            {
                // Only properties whose declaring class name contains nomeTabela become columns,
                // so inherited properties from a differently named base class are left out.
                foreach (PropertyInfo propriedade in objeto.GetType().GetProperties())
                {
                    if ((propriedade.DeclaringType?.Name ?? "").Contains(nomeTabela))
                    {
                        // With no omit list, a one-element array holding an empty string stands
                        // in, which matches no property name.
                        if (!(omitirColunas ?? new[] { "" }).Contains(propriedade.Name))
                        {
                            colunas += "," + "@" + propriedade.Name;
                        }
                    }
                }
                // Drops the leading comma; when no property qualifies, the string is empty,
                // Substring throws, and the catch logs it and returns null.
                colunas = colunas.Substring(1, colunas.Length - 1);
                // Properties Id and Nome on table Produto in database Comercio give "INSERT INTO
                // Comercio..Produto (Id,Nome) Values (@Id,@Nome)".
                return ($"INSERT INTO " + bancoDeDados + $"..{nomeTabela} ({colunas.Replace("@", "")}) Values ({colunas})");
            }
            catch (Exception ex)
            {
                 OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <param name="nomeTabela">Tabela a ser alterada</param>
        /// <param name="omitirColunas">Colunas a serem ignoradas</param>
        public static int Update(object objeto, string nomeTabela, string colunaChavePrimaria, string[] omitirColunas = null, string BancoDeDados = null, bool integracao = true)
        {
            try
            {
                // Gets a new, unopened connection on the main connection string.
                SqlConnection SqlCon = CreateConnection(false);
                if (SqlCon == null)
                    return 0;

                var nomeBanco = SqlCon.Database;
                if (!string.IsNullOrEmpty(BancoDeDados))
                    nomeBanco = BancoDeDados;


                // The key column goes into the SET list too unless it is named in omitirColunas;
                // the parameter object must expose a property with the key's name.
                var updateQuery = StringUpdate(objeto, nomeTabela, colunaChavePrimaria, nomeBanco, omitirColunas);

                // Returns the number of rows changed, which is 0 when no row has that key value.
                var conection = SqlCon.Execute(updateQuery, objeto);
                SqlCon.Dispose();

                #region Integração
                // The UPDATE is recorded only after it has run without throwing.
                if (integracao)
                    GravarIntegracao(updateQuery, objeto); 
                #endregion
                return conection;



            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The UPDATE that Update runs: every property of the object, when the object's class has
        /// the table's name, set from the parameter of the same name, on the row of the key.
        /// </summary>
        public static string StringUpdate(object objeto, string nomeTabela, string colunaChavePrimaria, string bancoDeDados, string[] omitirColunas = null)
        {
            string where = string.Empty;
            foreach (PropertyInfo propriedade in objeto.GetType().GetProperties())
            {
                // ReflectedType here is the object's runtime class, so properties are used only
                // when that class name equals nomeTabela exactly; otherwise the list stays empty
                // and the Substring below throws.
                if (propriedade.ReflectedType?.Name == nomeTabela)
                {
                    if (!(omitirColunas ?? new[] {""}).Contains(propriedade.Name))
                    {
                        where += "," + propriedade.Name + " = @" + propriedade.Name;
                    }
                }
            }
            where = where.Substring(1 , where.Length - 1);

            // An empty omit list on a class with Id and Nome and key Id gives "UPDATE
            // Comercio..Produto SET Id = @Id,Nome = @Nome WHERE Id = @Id".
            return $"UPDATE {bancoDeDados}..{nomeTabela} SET {where} WHERE {colunaChavePrimaria} = @{colunaChavePrimaria}";
        }

        public static string TratarStringConexaoMaster(bool tratarServer = true)
        {
            try
            {
                // Stays empty when stringConexao is empty and BancoLocal is false, and that empty
                // string is returned.
                var stringConexaoMaster = string.Empty;

                #region PDV Local
                if (BancoLocal)
                {
                    stringConexaoMaster = "Server=(localdb)\\MSSQLLocalDB;Integrated Security=true";
                }
                #endregion
                else if (!string.IsNullOrEmpty(stringConexao))
                {
                    // The string must have at least four ';'-separated parts, or the indexing
                    // below throws and the exception is rethrown.
                    var splitStringConexao = stringConexao.Split(';');
                    // Takes the host from the first part: "Server=.\SQLEXPRESS" splits on the
                    // backslash to "Server=." and then on '=' to ".".
                    var primeiroParametroStringConexao = splitStringConexao[0].Split('\\')[0].Split('=')[1];
                    // With tratarServer false, the first four parts are rejoined whatever they
                    // hold, and the host is not checked.
                    if (!tratarServer)
                        return stringConexaoMaster = $"{splitStringConexao[0].Trim()}; {splitStringConexao[1].Trim()}; {splitStringConexao[2].Trim()};{splitStringConexao[3].Trim()};";

                    else if (primeiroParametroStringConexao == "." || primeiroParametroStringConexao.ToLower().Contains("localhost") || primeiroParametroStringConexao.ToLower().Contains("127.0.0.1") || primeiroParametroStringConexao.ToLower().Contains(Environment.MachineName.ToLower()))
                    {
                        stringConexaoMaster = $"{splitStringConexao[0].Trim()}; {splitStringConexao[1].Trim()}; {splitStringConexao[2].Trim()};{splitStringConexao[3].Trim()};";
                    }
                    else
                        return null;
                }


                return stringConexaoMaster;
            }
            catch (Exception ex) { throw ex; }
        }


        #region Integração de Banco de Dados

        /// <summary>
        /// Matched against the runtime class name of the recorded object, not against the table
        /// name in the SQL.
        /// </summary>
        public static List<string> ListaNegraTabelas = new List<string> { "AcessosAuditoria", "HistoricoProdutoPreco" };
        public static void GravarIntegracao(string sql, object obj, bool Enviado = false)
        {
            #region PDV Local
            // Each of the checks below silently skips recording; no file is written for a skipped
            // command.
            if (BancoLocal)
            {
                return;
            }
            #endregion

            // 1 equivale a matriz , não integrar se for a matriz
            if (qtdEmpresas <= 1)
            {
                return;
            }

            if (string.IsNullOrEmpty(sql))
                return;

            if (obj == null)
                return;

            if (ListaNegraTabelas.Contains(obj.GetType().Name))
                return;

            // Sets the shared folder that AnalisarArquivosIntegracaoPerdidas and
            // GravarArquivosIntegracaoPerdidas also use, so those two depend on this assignment
            // having run at least once.
            diretorioBase = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\LOG\\Integracao\\" + (ServidorIntegrcao ? "IntegracaoComandosRecebidos" : "IntegracaoComandos"));
            if (!diretorioBase.Exists)
            {
                diretorioBase.Create();
            }

            string SQL64_LOG = string.Empty;
            string Obj64_LOG = string.Empty;

            try
            {
                // Default DateTime values serialize as "01-01-0001 00:00:00" under this format and
                // are turned into JSON null, so the receiver binds NULL instead of year 1.
                var ObjSerializado = JsonConvert.SerializeObject(obj, new JsonSerializerSettings
                {

                    DateFormatString = "dd-MM-yyyy HH:mm:ss",
                    Formatting = Formatting.Indented,
                    NullValueHandling = NullValueHandling.Include
                }).Replace(@"""01-01-0001 00:00:00""", @"null");

                // Gives each record its own uId; a retried record from a file gets a new one.
                var id = Guid.NewGuid();

                // COMPACTA PARA BASE64
                SQL64_LOG = StringToBase64PDV.CompressText(sql);
                Obj64_LOG = StringToBase64PDV.CompressText(ObjSerializado);
                // Both compressed strings are filled before any database work, so a failure after
                // this point still has a payload to save to a file.
                var comandoInsert = RetornarStringInsert();

                using (var con = CreateConnection(true))
                {
                    // Runs on the integration connection, whose database is Master, so the target
                    // table is named with its database prefix.
                    if (con.Execute(comandoInsert, new
                    {
                        idEmpresa = idEmpresa,
                        sql64 = SQL64_LOG,
                        obj64 = Obj64_LOG,
                        idComputador = idComputador,
                        Enviado = Enviado,
                        uId = id,
                        Data = DateTime.Now
                    }) <= 0)
                    {
                        LogPdv.Instance.Warn("[Integracao Comandos] Resposta integração < 0 ");
                        // A zero-row result is handled like an error: the pair is kept on disk for
                        // a later retry.
                        GravarArquivosIntegracaoPerdidas(SQL64_LOG, Obj64_LOG);
                    }
                }


                // Leftover files are retried on a background task only after a record has gone
                // through; the caller does not wait for it.
                Task.Factory.StartNew(() =>
                 {
                     AnalisarArquivosIntegracaoPerdidas(Enviado);
                 });
            }
            catch (SqlException ex)
            {
                // Neither catch rethrows, so a recording failure never stops the data write that
                // came before it.
                LogPdv.Instance.Warn("[Integracao Comandos] Falha no SQL " + ex.Message);
                GravarArquivosIntegracaoPerdidas(SQL64_LOG, Obj64_LOG);
            }
            catch (Exception ex)
            {
                //Salvar dados em arquivo 
                LogPdv.Instance.Error("[Integracao Comandos] Erro: " + ex.Message);
                GravarArquivosIntegracaoPerdidas(SQL64_LOG, Obj64_LOG);
            }
        }

        private static string RetornarStringInsert()
        {
            try
            {
                // On a branch machine the command is queued with the caller's Enviado flag.
                var comandoInsert = "INSERT INTO IntegracaoPDV..IntegracaoComandos (idEmpresa, ComandoSQL, ObjSerializado, IdComputador, Enviado, uId, Data) VALUES (@idEmpresa,@sql64,@obj64,@idComputador, @Enviado,@uId,@Data)";
                if (ServidorIntegrcao)
                {
                    // On the integration server the row is stored as already sent and executed,
                    // and the column Filial_ plus CodigoFilial (Filial_000 by default) is set to
                    // 1; the caller's Enviado value is not used in this statement.
                    comandoInsert = $@"INSERT INTO IntegracaoPDV..IntegracaoComandosRecebidos (idEmpresa    ,ComandoSQL ,ObjSerializado ,IdComputador    ,Enviado ,uId    ,Data            ,Executado ,DataExecutado ,Filial_{CodigoFilial} ) 
                                                                                   VALUES (@idEmpresa   ,@sql64     ,@obj64         ,@idComputador   , 1      ,@uId   ,@Data           ,1         ,@Data          , 1)";
                }
                return comandoInsert;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        private static void AnalisarArquivosIntegracaoPerdidas(bool Enviado = false)
        {
            try
            {
                // Uses the folder set by the last GravarIntegracao call, which this method needs
                // before it runs.
                if (!diretorioBase.Exists)
                {
                    diretorioBase.Create();
                }

                // Every file in the folder is treated as a saved record, whatever its name.
                FileInfo[] arqivosLocal = diretorioBase.GetFiles();
                if (arqivosLocal != null && arqivosLocal.Length > 0)
                {
                    foreach (var arquivo in arqivosLocal)
                    {
                        try
                        {
                            var textoArquivo = System.IO.File.ReadAllText(arquivo.FullName);
                            // Files hold the SQL part, a line with '|', and the object part; Trim
                            // removes the line breaks around the separator.
                            var SQL64_LOG = textoArquivo.Split('|')[0].Trim();
                            var Obj64_LOG = textoArquivo.Split('|')[1].Trim();
                            var id = Guid.NewGuid();

                            var comandoInsert = RetornarStringInsert();

                            using (var con = CreateConnection(true))
                            {
                                if (con.Execute(comandoInsert, new
                                {
                                    idEmpresa = idEmpresa,
                                    sql64 = SQL64_LOG,
                                    obj64 = Obj64_LOG,
                                    idComputador = idComputador,
                                    Enviado = Enviado,
                                    uId = id,
                                    Data = DateTime.Now
                                }) > 0)
                                {
                                    // A file is deleted only when the insert reports a row;
                                    // otherwise it stays for the next retry.
                                    arquivo.Delete();
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // A bad file or a failed insert is logged and the loop goes on to the
                            // next file.
                            LogPdv.Instance.Warn("[Integracao Comandos] Falha no Re-execute SQL " + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Errors outside a single file, such as reading the folder, are rethrown inside
                // the background task that started this method.
                Console.WriteLine(ex);
                throw;
            }
        }
        private static DirectoryInfo diretorioBase;
        private static void GravarArquivosIntegracaoPerdidas(string SQL64, string Obj64)
        {
            try
            {
                // Both parts are empty when the failure happened before compression, and then
                // nothing is saved.
                if (string.IsNullOrEmpty(SQL64) || string.IsNullOrEmpty(Obj64)) return;

                // Names look like 15032024023015_<guid>.json; hh is the 12-hour clock, so the GUID
                // is what keeps two names apart.
                var nomeArquivo = string.Format(@"{0}\{1:ddMMyyyyhhmmssff}_{2}.json", diretorioBase?.FullName, DateTime.Now, Guid.NewGuid());
                if (diretorioBase != null && !(diretorioBase?.Exists ?? false)) diretorioBase.Create();

                // The file holds the two compressed parts split by a '|' line, the format
                // AnalisarArquivosIntegracaoPerdidas reads back.
                System.IO.StreamWriter writer = System.IO.File.CreateText(nomeArquivo);
                writer.WriteLine($"{SQL64}" + "\r\n|\r\n" + $"{Obj64}");
                writer.Close();

                LogPdv.Instance.Warn("[Integracao Comandos] Arquivo Criado " + nomeArquivo);
            }
            catch (Exception ex)
            {
                // Write failures are only logged, so that record is then lost.
                LogPdv.Instance.Error(ex);
            }
        }

        public static bool ExecutarIntegracao(string SQL64, string Obj64)
        {
            try
            {
                // Reverses GravarIntegracao: decompresses the SQL text and the JSON of its
                // parameters.
                var strSql = StringToBase64PDV.DecompressText(SQL64);
                // Repeats the minimum-date-to-null replacement for payloads recorded before that
                // replacement was applied.
                var strObj = StringToBase64PDV.DecompressText(Obj64).Replace(@"""01-01-0001 00:00:00""", @"null");

                // The JSON becomes a name-to-value dictionary whose keys match the @names in the
                // recorded SQL.
                var objSerializado = JsonConvert.DeserializeObject<Dictionary<string, object>>(strObj, new JsonSerializerSettings
                {
                    DateFormatString = "dd-MM-yyyy HH:mm:ss",
                    Formatting = Formatting.Indented,
                    NullValueHandling = NullValueHandling.Include
                });

                // Replays on the main connection, not the integration one.
                using (var con = CreateConnection())
                {
                    con.Execute(strSql, objSerializado);
                }

                return true;
            }
            catch (Exception ex)
            {
                var er = ex.ToString();
                // True means the command ran or its row already exists: a duplicate-key error in
                // Portuguese or English counts as already applied.
                if (er.Contains("Não é possível inserir a chave duplicada no objeto"))
                {
                    return true;
                }

                if (er.Contains(@"Violation of PRIMARY KEY"))
                    return true; // PK porque esta na lista dos comandos executado

                // Foreign-key and column-name errors, like every other failure, give false.
                if (er.Contains(@"FOREIGN KEY"))
                    return false;

                if (er.Contains(@"Nome de coluna"))
                    return false;

                if (er.Contains(@"column name"))
                    return false;

                return false;

            }
        }
        #endregion

        /// <summary>
        /// Each helper below opens its own connection per call and disposes it before returning.
        /// </summary>
        public static T QueryFirstOrDefault<T>(string sql, object parameters = null)
        {
            using (IDbConnection conn = CreateConnection())
            {
                return conn.QueryFirstOrDefault<T>(sql, parameters);
            }
        }
        public static List<T> Query<T>(string sql, object parameters = null, int? timeOut = default(int?), bool buffered = true)
        {
            using (IDbConnection conn = CreateConnection())
            {
                // ToList runs inside the using block, so all rows are read before the connection
                // closes, even with buffered set to false.
                return conn.Query<T>(sql, parameters, buffered: buffered, commandTimeout: timeOut).ToList();
            }
        }
        /// <summary>
        /// Integration is off by default here, unlike Insert and Update.
        /// </summary>
        public static int Execute(string sql, object parameters = null, bool integracao = false)
        {
            using (IDbConnection conn = CreateConnection())
            {
                // GRAVA INTEGRAÇÃO NO MODO EXECUTE (somente execucao raw)
                if (integracao)
                    GravarIntegracao(sql, parameters);

                // The command is recorded before it runs, so a record exists even when this
                // execution then fails.
                return conn.Execute(sql, parameters);
            }
        }
        /// <summary>
        /// Returns a new, unopened connection on the main or integration string; the caller owns it
        /// and must dispose it.
        /// </summary>
        public static SqlConnection CreateConnection(bool integracao = false, int timeOut = 600)
        {
            return new SqlConnection(integracao ? stringConexaoIntegracao : stringConexao);
        }

        /// <summary>
        /// Reads the database server's clock.
        /// </summary>
        public static DateTime HoraAtual()
        {
            try
            {
                using (IDbConnection conn = CreateConnection())
                {
                    const string query = "SELECT GETDATE()";
                    return conn.Query<DateTime>(query).FirstOrDefault();
                }
            }
            catch (Exception)
            {
                // Any failure, including an unreachable server, falls back to this machine's
                // clock.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Writes through the static Con, so the constructor must have run first; the table name is
        /// the first object's class name in lower case.
        /// </summary>
        public static void BulkInsert<T>(List<T> objetosSalvar, string colunaChavePrimaria = "", string bancoDeDados = "Comercio", string[] omitirColunas = null)
        {
            try
            {
                // An empty list returns at once.
                if (objetosSalvar?.Count <= 0) return;
                bool executarInsert = false;
                //parametros
                DynamicParameters Parametros = new DynamicParameters();
                //lista de colunas
                List<string> colunas = new List<string>();

                // resgatar nome da tabela pela propriedade, precisa ter o nome da mesma igual a tabela(model e tabela com mesmo nome)
                string nomeTabela = objetosSalvar.FirstOrDefault().GetType().Name.ToLower();

                //le as propriedades do tipo T, gera uma lista com os nomes das colunas
                foreach (PropertyInfo propriedade in objetosSalvar.FirstOrDefault().GetType().GetProperties())
                {
                    // Columns come from the first object's properties in reflection order, and the
                    // values below are built per object in the same order.
                    if (!(omitirColunas ?? new[] { "" }).Contains(propriedade.Name))
                        colunas.Add(propriedade.Name);
                }

                //join igual values para colunas
                string joinColunas = string.Join(",", colunas);

                //string insert padrao
                string insert = $"INSERT INTO {bancoDeDados}..{nomeTabela} ({joinColunas}) VALUES\n";

                // The suffix makes parameter names unique across rows, e.g. @Nome1, @Nome2.
                int id_auxiliar = 1;
                int qtdRegistros = 0;
                int qtdListaTodaUsada = objetosSalvar.Count;
                string values = "";
                foreach (var objeto in objetosSalvar)
                {
                    PropertyInfo[] propriedadesObj = objeto.GetType().GetProperties();
                    List<string> valoresPropriedades = new List<string>();
                    foreach (PropertyInfo propriedadesObjeto in propriedadesObj)
                    {
                        if (!(omitirColunas ?? new[] { "" }).Contains(propriedadesObjeto.Name))
                        {
                            // The key column gets no parameter; SQL Server fills it with the first
                            // 10 characters of a random GUID with the dashes removed.
                            if (propriedadesObjeto.Name.ToUpper().Equals(colunaChavePrimaria.ToUpper()))
                                valoresPropriedades.Add("(SELECT LEFT(replace(CAST(CAST(CRYPT_GEN_RANDOM(60) AS UNIQUEIDENTIFIER) AS VARCHAR(50)),'-',''), 10))"); //sql server
                            else
                            {
                                // Each value is a separate parameter; the limit check below keeps
                                // one statement below SQL Server's 2100-parameter ceiling.
                                string nomeDynamicParameter = $"@{propriedadesObjeto.Name}{id_auxiliar}";
                                valoresPropriedades.Add(nomeDynamicParameter);
                                Parametros.Add(nomeDynamicParameter, propriedadesObjeto.GetValue(objeto));
                            }
                        }
                    }
                    //join igual values para propriedades do objeto (valores propriedades)
                    string joinValoresPropriedades = string.Join(",", valoresPropriedades);

                    // Incremented before the checks, so id_auxiliar is one more than the number of
                    // objects handled so far.
                    id_auxiliar++;
                    qtdRegistros++;

                    //se atingir 2000 parametros ele não vai para o proximo item
                    if ((Parametros.ParameterNames.Count()) >= 2000 || (qtdRegistros) >= 999)
                    {
                        // Reaching 2000 parameters or 999 rows sends the statement with this row
                        // as its last, then starts a new batch.
                        values += $"({joinValoresPropriedades})";
                        //importa todos da lista atual de uma vez por meio da lista de Comando      
                        Con.Execute(insert + values, Parametros, commandType: CommandType.Text);
                        //reseta os parametros
                        Parametros = new DynamicParameters();
                        values = "";
                        executarInsert = true;
                        qtdRegistros = 0;
                    }

                    //se o item do for for diferente do último e não tiver atingido o limite de parametros ele pula de linha
                    else if (id_auxiliar < qtdListaTodaUsada && !executarInsert)
                    {
                        // While the counter is below the list size the row is appended with a
                        // trailing comma. For three objects, the first two rows go out together
                        // when the second is handled, and the third goes out alone.
                        values += $"({joinValoresPropriedades}),\n";
                    }

                    //se for o último e não tiver atingido o limite de parametros ele executa e finaliza o programa
                    else
                    {
                        // Sends what has built up so far and resets, so a list can take several
                        // INSERT statements.
                        values += $"({joinValoresPropriedades})";
                        //importa todos da lista atual de uma vez por meio da lista de Comando 
                        Con.Execute(insert + values, Parametros, commandType: CommandType.Text);
                        //reseta os parametros
                        Parametros = new DynamicParameters();
                        values = "";
                    }

                    // Cleared at the end of every pass, so a batch flush affects only the
                    // iteration that sent it.
                    executarInsert = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
