/*
 * Runs a SQL query through an external .NET, Delphi or Java helper process and reads the files
 * that process leaves in the entry assembly's folder. RunQuery builds a connection string for the
 * chosen database and turns whitespace in it and in the query into a separator. It quotes each
 * argument with QuoteArg, starts the process and waits for it. A negative exit code throws with
 * the text of the error file. Otherwise the result file comes back as '|'-split rows for "file" or
 * as whole text for "str", and any other model returns the exit code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.IO;
using System.Text.RegularExpressions;
using System.Threading;


namespace RalsaVik.Domain.Dominio
{
    public class DbToolsHelper
    {
        /*
         * Executa query através de ferramenta auxiliar externa
         * Modelo: file ou str
         */
        public static object RunQuery(string servidor, string baseDados, string usuario, string senha, string query, string modelo, string dbms)
        {
            // The DotNet tool, the jar, the test script and both result files are all looked up in
            // this folder.
            var path = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);

            // dbms must read "<database>_<tool>", e.g. "Postgre_DotNet"; without '_' the ss[1]
            // read throws IndexOutOfRangeException.
            var ss = dbms.Split('_');
            var classesBanco = ss[0];
            var tipoFerramenta = ss[1];

            string strErro;
            string pathResult;

            string strConn = "";
            string separador;
            string nomeExe;
            string programa;


            if (tipoFerramenta == "DotNet")
            {
                separador = "#";
                nomeExe = path + "\\Tools\\DotNetTools.exe";
                programa = "";

                if (classesBanco == "SqlServer")
                {
                    strConn = "Persist Security Info=True;" +
                        "Data Source=" + servidor + ";" +
                        "User ID=" + usuario + ";" +
                        "Password=" + senha + ";" +
                        "Initial Catalog=" + baseDados + ";" +
                        "multipleactiveresultsets=True;" +
                        "Connection Timeout= " + (180).ToString() + ";";
                }
                else if (classesBanco == "Firebird")
                {
                    strConn = "User=" + usuario + ";Password=" + senha + ";Database=" + baseDados + ";DataSource=" + servidor +
                        ";Port=3050;Dialect=3;Charset=NONE;Role=;Connection lifetime=15;Pooling=true;MinPoolSize=0;" +
                        "MaxPoolSize=50;Packet Size=8192;ServerType=0";
                }
                else if (classesBanco == "Postgre")
                {
                    // servidor may be "host:port" or "host;port": "db1:5433" gives db1 on port
                    // 5433, while "db1" alone uses 5432.
                    var servers = servidor.Replace(":",";").Split(';');

                    var svName = servers[0].Trim();
                    var svPort = "5432";

                    if (servers.Length > 1)
                        svPort = servers[1].Trim();

                    strConn = string.Format("Server={0};Port={1};User Id={2};Password={3};Database={4};Pooling=true;",
                        svName, svPort, usuario, senha, baseDados.Trim());
                }

                // Each whitespace run becomes the separator, so the space in "Connection Timeout=
                // 180" turns into "#" and the string carries no blanks.
                strConn = Regex.Replace(strConn, @"\s+", separador);
                strConn = Regex.Replace(strConn, @"[ \t\n]+", separador);
            }
            else
            {
                // Any tool name other than "DotNet" or "Delphi" runs java.exe with JavaTools.jar
                // and "&" as separator.
                separador = tipoFerramenta == "Delphi" ? "#" : "&";
                nomeExe = tipoFerramenta == "Delphi" ? "DelphiTools.exe" : "java.exe";
                programa = tipoFerramenta == "Delphi" ? "" : "-jar \"" + path + "\\JavaTools.jar\" ";

                // For Delphi, baseDados is used as it stands when it is longer than servidor and
                // begins with it, ignoring case, and otherwise becomes "servidor:baseDados". For
                // Java it is a Firebird JDBC URL with backslashes turned into slashes.
                strConn = tipoFerramenta == "Delphi" ?
                        ((baseDados.Length > servidor.Length && baseDados.Substring(0, servidor.Length).ToLower() == servidor.ToLower()) ?
                        baseDados : servidor + ":" + baseDados)
                                 : string.Format("jdbc:firebirdsql://{0}/{1}", servidor, baseDados.Replace('\\', '/'));
            }

            // The query is flattened the same way, e.g. with "#" a two-line "SELECT a" / "FROM t"
            // becomes "SELECT#a#FROM#t".
            strErro = Regex.Replace(query, @"\s+", separador);
            strErro = Regex.Replace(strErro, @"[ \t\n]+", separador);

            //caso exista o arquivo de teste com o script, usa o seu conteúdo
            if (File.Exists(Path.Combine(path, "JavaToolSqlTeste.txt")))
            {
                strErro = File.ReadAllText(Path.Combine(path, "JavaToolSqlTeste.txt")).Trim();
                strErro = Regex.Replace(strErro, @"\s+", separador);
                strErro = Regex.Replace(strErro, @"[ \t\n]+", separador);
            }

            // The tool receives seven arguments in a fixed order: database, connection, user,
            // password, query, model and folder. For Java, programa puts "-jar" and the quoted jar
            // path in front of them.
            var cmd = programa + string.Format("{0} {1} {2} {3} {4} {5} {6}",
                                                QuoteArg(classesBanco), QuoteArg(strConn), QuoteArg(usuario),
                                                QuoteArg(senha), QuoteArg(strErro), QuoteArg(modelo),
                                                QuoteArg(Regex.Replace(path, @"\s+", separador)));
            int retorno = -1;

            var p = new System.Diagnostics.Process();
            p.StartInfo.FileName = nomeExe;
            p.StartInfo.Arguments = cmd;
            // Redirecting standard output requires UseShellExecute to be false.
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            p.StartInfo.CreateNoWindow = true;

            p.Start();

            // Reading stdout to the end before WaitForExit keeps a child that fills the pipe
            // buffer from blocking both processes.
            string stdout = p.StandardOutput.ReadToEnd();

            p.WaitForExit();
            retorno = p.ExitCode;

            // Only negative exit codes count as failure, so zero and positive codes go on to read
            // the result file.
            if (retorno < 0)
            {
                Thread.Sleep(500);

                pathResult = Path.Combine(path, "JavaToolsError.txt");

                string errMsg = "Erro ao conectar com o banco através da ferramenta auxiliar Java.";

                // The error file's whole text replaces the default message. If it cannot be read a
                // note is appended instead, and if it is absent a different note is appended.
                if (File.Exists(pathResult))
                {
                    try
                    {
                        errMsg = File.ReadAllText(pathResult);

                    }
                    catch(Exception )
                    {
                        errMsg += " Não foi possível ler detalhes do problema.";
                    }
                }
                else
                {
                    errMsg += " Não foi possível identificar o problema.";
                }

                throw new ApplicationException(errMsg);
            }

            pathResult = Path.Combine(path, "JavaToolsResult.txt");

            if (modelo == "file")
            {
                Thread.Sleep(500);

                List<List<object>> result = new List<List<object>>();
                List<string> stringResults = new List<string>();

                // The file is read as ISO-8859-1 unless a byte-order mark says otherwise, since
                // BOM detection is on.
                using (var sr = new StreamReader(pathResult, Encoding.GetEncoding("iso-8859-1"), true))
                {
                    while (sr.Peek() >= 0)
                    {
                        stringResults.Add(sr.ReadLine());
                    }
                }

                // Each line becomes one row of string fields, e.g. "1|abc|" gives "1", "abc" and
                // ""; an empty file gives an empty list.
                foreach (var linha in stringResults)
                {
                    var campos = linha.Split('|').ToList();

                    var lValues = new List<object>();
                    result.Add(lValues);

                    foreach (var v in campos)
                        lValues.Add(v);
                }

                return result;
            }
            else if (modelo == "str")
            {
                return File.ReadAllText(pathResult, Encoding.GetEncoding("iso-8859-1")).ToString();
            }

            return retorno;
        }

        /// <summary>
        /// Wraps the argument in double quotes under Windows command-line rules, with null treated
        /// as empty. Backslashes before a quote are doubled plus one, and trailing backslashes are
        /// doubled. For example, a\"b becomes "a\\\"b" and C:\dir\ becomes "C:\dir\\".
        /// </summary>
        private static string QuoteArg(string arg)
        {
            if (arg == null) arg = "";

            var sb = new StringBuilder("\"");
            int barras = 0;

            foreach (var c in arg)
            {
                if (c == '\\')
                {
                    barras++;
                    continue;
                }

                if (c == '"')
                    sb.Append('\\', barras * 2 + 1);
                else
                    sb.Append('\\', barras);

                barras = 0;
                sb.Append(c);
            }

            sb.Append('\\', barras * 2);
            sb.Append('"');
            return sb.ToString();
        }
    }
}
