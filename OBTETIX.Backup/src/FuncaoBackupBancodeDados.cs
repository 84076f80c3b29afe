/*
 * Turns a SQL Server database into backup output in one of three ways. The first is a T-SQL script
 * built with SMO and returned as bytes, offered through a save dialog, or zipped on disk. The
 * second is a native BACKUP of the Comercio database written to a path. The third is a RESTORE of
 * that backup, after the Comercio and IntegracaoPDV databases are dropped. Every method runs on
 * the one SqlConnection passed to the constructor. Public methods log failures through LogPdv; the
 * script and backup methods then rethrow, while the drop methods do not.
 */
using Dapper;
using Ionic.Zip;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.TelaEspera;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace OBTETIX.Backup
{
    /// <summary>
    /// Holds the connection and target database name used by every backup and restore operation.
    /// </summary>
    public class FuncaoBackupBancodeDados
    {
        /// <summary>
        /// Shared by every method: the script methods wrap it in an SMO ServerConnection, and the
        /// native backup, restore and drop methods run commands on it through Dapper.
        /// </summary>
        private SqlConnection _SQLCon = null;
        /// <summary>
        /// Selects the database the script methods read; the native backup and restore commands
        /// name Comercio directly and do not use this value.
        /// </summary>
        private readonly String _NomeBancoDeDados;

        public FuncaoBackupBancodeDados(SqlConnection sqlCon, String nomeBancoDeDados)
        {
            _SQLCon = sqlCon;
            _NomeBancoDeDados = nomeBancoDeDados;
        }

        public Byte[] ExecutarBackupByte()
        {
            try
            {
                StringBuilder DadosBk = CriarScriptBancodeDados(_SQLCon, _NomeBancoDeDados, false);
                // Builds a schema-only script (no row data), and ASCII encoding turns every
                // non-ASCII character into '?'.
                var x = ASCIIEncoding.ASCII.GetBytes(DadosBk.ToString());
                return x;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }

        }
        public String ExecutarBackupSaveDialog()
        {
            try
            {
                // Passing true scripts table data, so the file holds rows as well as constraints
                // and foreign keys.
                StringBuilder DadosBk = CriarScriptBancodeDados(_SQLCon, _NomeBancoDeDados, true);

                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "*.sql | Script SQL";
                dlg.Title = "Salvar Backup";

                // The script is built before the dialog opens, so cancelling still costs a full
                // scripting pass, and the method still returns the text.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    StringWriter tw = new StringWriter(DadosBk);
                    // The check is a substring match on the lower-cased name: "backup.SQL" and
                    // "a.sql.txt" both count as already having the extension.
                    if (!dlg.FileName.ToLower().Contains(".sql"))
                        dlg.FileName += ".sql";
                    File.WriteAllText(dlg.FileName, DadosBk.ToString(), Encoding.UTF8);

                }
                return DadosBk.ToString();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public String ExecutarBackupSalvarArquivo(String NomeArquivo)
        {
            try
            {
                // Same data script as the dialog variant, saved to the given path and then packed
                // into a zip next to it.
                StringBuilder DadosBk = CriarScriptBancodeDados(_SQLCon, _NomeBancoDeDados, true);

                FileInfo arquivo = new FileInfo(NomeArquivo);
                // Creates missing parent folders so File.WriteAllText does not fail on a new
                // backup directory.
                if (arquivo.Directory?.Exists == false)
                    arquivo.Directory?.Create();

                StringWriter tw = new StringWriter(DadosBk);
                if (!NomeArquivo.ToLower().Contains(".sql"))
                    NomeArquivo += ".sql";
                File.WriteAllText(NomeArquivo, DadosBk.ToString(), Encoding.UTF8);

                //Compactando o arquivo
                using (ZipFile ZipLow = new ZipFile())
                {
                    // The empty archive folder puts the .sql entry at the root of the zip.
                    ZipLow.AddFile(NomeArquivo, "");
                    // Every ".sql" in the path is replaced case-insensitively, so "C:\bk\dia.SQL"
                    // is saved as "C:\bk\dia.zip". Once the zip is saved, the loose .sql file is
                    // deleted and only the zip remains.
                    ZipLow.Save(Regex.Replace(NomeArquivo, Regex.Escape(".sql"), ".zip", RegexOptions.IgnoreCase));
                }
                //Deletando o arquivo.
                File.Delete(NomeArquivo.Replace(".zip", ".sql"));

                return DadosBk.ToString();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Asks SQL Server itself to write a native .bak of Comercio, so the path is opened by the
        /// server process, not by this program.
        /// </summary>
        public void ExecutarBackupDiretoSqlSalvarArquivo(String NomeArquivo)
        {
            try
            {
                FileInfo arquivo = new FileInfo(NomeArquivo);
                // The folder is created from this process, which only helps when the server writes
                // to the same file system.
                if (!arquivo.Directory.Exists)
                {
                    arquivo.Directory.Create();
                }

                // COPY_ONLY keeps this backup out of the regular backup chain, and INIT with
                // FORMAT overwrites any existing backup sets and media header in the file. The
                // timeout is 6000 seconds.
                _SQLCon.Execute("BACKUP DATABASE Comercio TO DISK = @NomeArquivo WITH COPY_ONLY,INIT,FORMAT ", new { NomeArquivo }, null, 6000, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;

            }
        }

        public void RestaurarBackupDiretoSqlArquivoBKP(String NomeArquivo)
        {
            try
            {
                // The wait screen is closed both after the restore and in the catch block, so a
                // failure does not leave it open.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Restaurando Banco de dados...", false);

                FileInfo arquivo = new FileInfo(NomeArquivo);
                // When the file is missing, nothing is dropped or restored and the method returns
                // quietly.
                if (arquivo.Exists)
                {
                    //Apagando o banco de dados antes de Restaurar
                    ApagarBancoDeDadosComercio();
                    // Both databases are dropped first. Drop errors are only logged, so the
                    // restore still runs if a drop fails.
                    ApagarBancoDeDadosIntegracao();

                    //Montando Arquivo de banco de dados
                    var DiretorioArquivoMDF = $@"C:\{ConfiguracaoSistema.Programa}\BancoDeDados\Comercio";
                    var ArquivoMDF = new FileInfo($@"{DiretorioArquivoMDF}_{DateTime.Now:yyMMddhhmmss}.mdf");
                    // The timestamp suffix gives new file names, so the restore does not collide
                    // with files left by the dropped database. The restore then moves the backup's
                    // logical files 'Comercio' and 'Comercio_log' to these paths. REPLACE
                    // overwrites, and STATS = 10 reports progress every 10 percent, with a
                    // 100000-second timeout.
                    var ArquivoLOG = new FileInfo($@"{DiretorioArquivoMDF}_{DateTime.Now:yyMMddhhmmss}_log.ldf");

                    //Verificando se o caminho existe
                    var DirBancoDeDados = new DirectoryInfo($@"C:\{ConfiguracaoSistema.Programa}\BancoDeDados\");
                    // The restore cannot place files in a folder that does not exist, so the
                    // folder is created first.
                    if (!DirBancoDeDados.Exists)
                        DirBancoDeDados.Create();


                    //Comando para Restaurar o Banco de dados
                    _SQLCon.Execute(@"RESTORE DATABASE Comercio FROM DISK = @NomeArquivo 
                                    WITH MOVE 'Comercio' TO @ArquivoMDF, 
                                    MOVE 'Comercio_log' TO @ArquivoLOG,
                                    REPLACE,  STATS = 10", new { NomeArquivo, ArquivoMDF = ArquivoMDF.FullName, ArquivoLOG = ArquivoLOG.FullName }, null, 100000, System.Data.CommandType.Text);
                }
                TelaEspera.TelaEspera.Fechar();

            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                throw ex;

            }
        }
        /// <summary>
        /// Drops IntegracaoPDV if it exists. Failures are logged and swallowed rather than
        /// rethrown.
        /// </summary>
        public void ApagarBancoDeDadosIntegracao()
        {
            try
            {
                var SQLApagar = string.Empty;

                SQLApagar += "\n if exists (select * from sys.Databases where name = 'IntegracaoPDV')";
                SQLApagar += "\n begin ";
                // Clears the msdb backup history for the database before it is dropped.
                SQLApagar += "\nEXEC msdb.dbo.sp_delete_database_backuphistory @database_name = N'IntegracaoPDV'";
                SQLApagar += "\nUSE [master]";
                // SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects other sessions and rolls back
                // their work, because DROP DATABASE fails while the database is in use.
                SQLApagar += "\nALTER DATABASE [IntegracaoPDV] SET  SINGLE_USER WITH ROLLBACK IMMEDIATE";
                SQLApagar += "\nUSE [master]";
                SQLApagar += "\nDROP DATABASE [IntegracaoPDV]";
                SQLApagar += "\n end ";

                // The batch returns no rows; Query is used only to execute it.
                _SQLCon.Query(SQLApagar);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }

        }
        /// <summary>
        /// Same drop sequence as ApagarBancoDeDadosIntegracao, aimed at Comercio, and errors are
        /// likewise only logged.
        /// </summary>
        public void ApagarBancoDeDadosComercio()
        {

            try
            {
                var SQLApagar = string.Empty;

                SQLApagar += "\n if exists (select * from sys.Databases where name = 'Comercio')";
                SQLApagar += "\n begin ";
                SQLApagar += "\nEXEC msdb.dbo.sp_delete_database_backuphistory @database_name = N'Comercio'";
                SQLApagar += "\nUSE [master]";
                SQLApagar += "\nALTER DATABASE [Comercio] SET  SINGLE_USER WITH ROLLBACK IMMEDIATE";
                SQLApagar += "\nUSE [master]";
                SQLApagar += "\nDROP DATABASE [Comercio]";
                SQLApagar += "\n end ";

                _SQLCon.Query(SQLApagar);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }



        }
        /// <summary>
        /// Builds the script in three passes over the user tables. Pass one writes each table's
        /// schema or data; pass two writes each table's constraints. Pass three writes every
        /// foreign key last, so a replayed script creates all tables before any reference between
        /// them. Each SMO command is followed by a GO separator.
        /// </summary>
        private StringBuilder CriarScriptBancodeDados(SqlConnection con, String NomeBancoDeDados, Boolean Dados)
        {
            try
            {

                ServerConnection serverConnection = new ServerConnection(con);

                StringBuilder DadosBk = new StringBuilder();

                var server = new Server(serverConnection);

                // Looks the database up by name on the server reached through the wrapped
                // connection.
                Database database = server.Databases[NomeBancoDeDados];

                //PASSANDO POR TODAS AS TABELAS DO BANCO E PEGANDO A ESTRUTURA OU OS DADOS
                foreach (Table oTable in database.Tables.Cast<Table>().Where(table => !table.IsSystemObject))
                {

                    Scripter scr = new Scripter(server);
                    // Dados switches between a data script and a schema script that carries all
                    // DRI and omits collations.
                    if (Dados)
                    {
                        scr.Options.ScriptData = true;
                    }
                    else
                    {
                        scr.Options.ScriptSchema = true;
                        scr.Options.DriAll = true;
                        scr.Options.NoCollation = true;
                    }

                    scr.Options.IncludeIfNotExists = true;
                    scr.Options.DriChecks = true;
                    scr.Options.SchemaQualifyForeignKeysReferences = true;
                    scr.Options.DriIndexes = true;
                    scr.Options.DriUniqueKeys = true;
                    scr.Options.DriPrimaryKey = true;
                    // Foreign keys are held back here and written in the final pass.
                    scr.Options.DriForeignKeys = false;

                    foreach (string command in scr.EnumScript(new[] { oTable.Urn }))
                    {
                        DadosBk.AppendLine(command);
                        DadosBk.AppendLine("GO");
                    }

                    // A second scripter per table adds its remaining constraints, again without
                    // foreign keys.
                    Scripter scrConstraints = new Scripter(server);
                    scrConstraints.Options.AllowSystemObjects = false;
                    scrConstraints.Options.IncludeIfNotExists = true;
                    scrConstraints.Options.DriAllConstraints = true;
                    scrConstraints.Options.DriForeignKeys = false;

                    foreach (string command in scrConstraints.EnumScript(new[] { oTable.Urn }))
                    {
                        DadosBk.AppendLine(command);
                        DadosBk.AppendLine("GO");
                    }
                }


                DadosBk.AppendLine("-- ===================================================================");
                DadosBk.AppendLine("-- =             Estrutura de ligaçoes das tabelas                   =");
                DadosBk.AppendLine("-- ===================================================================");

                foreach (Table oTable in database.Tables.Cast<Table>().Where(table => !table.IsSystemObject))
                {
                    Scripter scr = new Scripter(server);

                    scr.Options.AllowSystemObjects = false;
                    scr.Options.IncludeIfNotExists = true;
                    scr.Options.DriAllConstraints = true;
                    // This pass enables foreign keys and runs after every table has been scripted,
                    // so each referenced table already exists when a constraint is added.
                    scr.Options.DriForeignKeys = true;
                    scr.Options.NoTablePartitioningSchemes = true;

                    foreach (string command in scr.EnumScript(new[] { oTable.Urn }))
                    {
                        DadosBk.AppendLine(command);
                        DadosBk.AppendLine("GO");
                    }
                }


                // The caller gets the live builder and chooses whether to encode it, save it or
                // zip it.
                return DadosBk;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
