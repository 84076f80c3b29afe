/*
 * Backs up a SQL Server database to a .bak file, zips it, uploads the zip to MEGA and reports each
 * stage as text to a SignalR hub through ReceberScriptBancoDeDados, addressed to the requesting
 * connectionid. EnviarBackupServidor drives the flow and calls
 * ExecutarBackupDiretoSqlSalvarArquivo, which logs and rethrows, so any failure reaches the outer
 * catch and becomes an error message for the hub. EnviarStatusBancodeDados separately runs DBCC
 * CHECKDB and returns its messages through RespostaStatusBancodeDados.
 */
using Dapper;
using Ionic.Zip;
using Microsoft.AspNetCore.SignalR.Client;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace OBTETIX.ConexoesSignalrCore
{
    public class FuncoesBackup
    {
        /// <summary>
        /// Being async void, callers cannot await it or observe its exceptions; failures in the
        /// body are caught below and sent to the hub instead.
        /// </summary>
        public static async void EnviarBackupServidor(string connectionid, 
            string idComputador, 
            string nomeCliente,
            HubConnection Connection,
            SqlConnection con = null)
        {
            try
            {
                if (con == null)
                {
                    Connection?.InvokeAsync("ReceberScriptBancoDeDados",$"{nomeCliente}\n\nConexão não infomada para enviar o Banco de Dados", connectionid);
                    return;
                }                
                    
                string caminhodir = @"C:\PDV\BACKUP";
                Connection?.InvokeAsync("ReceberScriptBancoDeDados", $"{nomeCliente}\n\nIniciando Backup", connectionid);
                // Name is the computer id, the database name and a twelve-digit ddMMyyhhmmss
                // stamp, where hh is the 12-hour hour.
                string nomearquivo = (idComputador + con.Database + DateTime.Now.ToString("ddMMyyhhmmss"));
                if (!Directory.Exists(caminhodir))
                    Directory.CreateDirectory(caminhodir);
                string local = Path.Combine(new DirectoryInfo(caminhodir).FullName, nomearquivo + ".bak");
                Connection?.InvokeAsync("ReceberScriptBancoDeDados", $"{nomeCliente}\n\nExecutando backup...", connectionid);
                ExecutarBackupDiretoSqlSalvarArquivo(local, con);

                FileInfo info = new FileInfo(local);

                // If the backup left no file, the method ends without any further message to the
                // hub.
                if (info.Exists)
                {
                    Connection?.InvokeAsync("ReceberScriptBancoDeDados", $"{nomeCliente}\n\nCompactando arquivo ...", connectionid);
                    
                    // Relative path, so the zip lands under the process working directory, not
                    // under caminhodir; its folder is made there.
                    Directory.CreateDirectory("BACKUP");
                    ZipFile zip = new ZipFile(@"BACKUP\" + nomearquivo + ".zip");
                    zip.UseZip64WhenSaving = Zip64Option.Always;
                    zip.CompressionMethod = CompressionMethod.BZip2;      
                    zip.AddFile(info.FullName);
                    zip.Save();
                    // Size is the .bak length in whole megabytes by integer division: 5,767,168
                    // bytes shows 5, and anything under 1 MB shows 0.
                    Connection?.InvokeAsync("ReceberScriptBancoDeDados", $"{nomeCliente}\n\nSubindo para o MEGA...\nTamanho:{info.Length / 1024 / 1024}mb", connectionid);
                    var mClient = new CG.Web.MegaApiClient.MegaApiClient();
                    mClient.Login("backup@mail.example", "MEGA_PASSWORD_PLACEHOLDER");
                    var folder = mClient.GetNodes().Single(x => x.Type == CG.Web.MegaApiClient.NodeType.Root);
                    string ultPer = string.Empty;
                    // Percentages are formatted to two decimals and sent only when that text
                    // changes, so 42.341 then 42.348 send 42.34 and 42.35, while a repeated 42.35
                    // sends nothing; ultPer is captured to remember the last sent text.
                    IProgress<double> progress = new Progress<double>(x =>
                    {
                        var nvalue = string.Format("{0:N2}", x);
                        
                        if (nvalue != ultPer)
                        {
                            ultPer = nvalue;
                            Connection?.InvokeAsync("ReceberScriptBancoDeDados",$"{nomeCliente}\n\nSubindo para o MEGA...{ultPer}%", connectionid);
                        }
                    });

                    var uploadedFile = await mClient.UploadFileAsync(zip.Name, folder, progress);

                    var downloadUrl = await mClient.GetDownloadLinkAsync(uploadedFile);
                    Connection?.InvokeAsync("ReceberScriptBancoDeDados", $"{nomeCliente}\n\n Url: {downloadUrl.AbsoluteUri}", connectionid);
                    mClient.Logout();
                }


            }
            catch (Exception e)
            {
                Connection?.InvokeAsync("ReceberScriptBancoDeDados", $"{nomeCliente}\n\nErro no backup\n"+e.Message, connectionid);
            }
        }
        private static void ExecutarBackupDiretoSqlSalvarArquivo(string NomeArquivo, SqlConnection con)
        {
            try
            {

                FileInfo infoarq = new FileInfo(NomeArquivo);

                if (!infoarq.Directory.Exists)
                {
                    infoarq.Directory.Create();
                }
                // The statement is fixed to the Comercio database, whatever con.Database is;
                // COPY_ONLY keeps this backup out of the regular backup sequence, INIT and FORMAT
                // overwrite any existing media at the path, and the timeout allows 600 seconds.
                con.Query(@"BACKUP DATABASE Comercio TO DISK = @arquivo WITH COPY_ONLY,INIT,FORMAT ", new { arquivo = NomeArquivo }, commandTimeout: 600);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        public static void EnviarStatusBancodeDados(string connectionidSolicitado, HubConnection Connection, SqlConnection con)
        {
            try
            {
                if (con == null)
                    return ;
                // TABLERESULTS makes DBCC return rows so Dapper can read each row's MessageText;
                // NO_INFOMSGS drops informational rows. A null con returns with no reply.
                var retorno = con.Query(@"DBCC CHECKDB ('Comercio') WITH ALL_ERRORMSGS, NO_INFOMSGS, TABLERESULTS", commandTimeout: 600).Select(r => (string)r.MessageText).ToList();
                if (Connection != null)                
                    Connection?.InvokeAsync("RespostaStatusBancodeDados", retorno, connectionidSolicitado);                
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
