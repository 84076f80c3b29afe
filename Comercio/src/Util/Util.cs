/*
 * Static helpers for a point-of-sale program's startup and setup: reading a value out of a
 * certificate extension, a file picker, classifying a document number, installing SQL Server
 * LocalDB when it is missing, replaying exported .PDV XML files into the database, creating
 * missing databases from embedded scripts, and bringing the database schema up to the
 * application's version. The database methods share ConfiguracaoSistema._configuracoes.BancoLocal
 * to choose between the local and server paths, and they show and close the TelaEspera wait screen
 * around slow steps. ValidarVersaoBancodeDados calls AtivarConexaoRemotaSQL after an upgrade, but
 * only when the database is not local. Most methods log failures through LogPdv before rethrowing;
 * ValidarArquivosBackupRepasse, AtivarConexaoRemotaSQL and ValidarVersaoBancodeDados log without
 * rethrowing.
 */
using Dapper;
using Microsoft.Win32;
using OBTETIX.Configuracao;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.TelaEspera;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Comercio.Util
{
    public class Util
    {
        /// <summary>
        /// Returns the decoded value from the first extension line that starts with
        /// "2.16.76.1.3.3", or an empty string if no line matches or the certificate has no
        /// extensions.
        /// </summary>
        public static string RetirarCNPJdoCerificado(X509Certificate2 certificado)
        {
            try
            {
                string CNPJVinculo = string.Empty;

                X509ExtensionEnumerator listaExtencoes = certificado.Extensions.GetEnumerator();
                while (listaExtencoes.MoveNext())
                {
                    // Format(true) renders an extension as several lines, so the text is split on
                    // both CR and LF and empty pieces are dropped, leaving one entry per rendered
                    // line.
                    string[] linhas = listaExtencoes.Current.Format(true).Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int l = 0; l < linhas.Length; l++)
                    {
                        if (linhas[l].Trim().StartsWith("2.16.76.1.3.3"))
                        {
                            // Takes the text after the first '=' and splits it on single spaces.
                            // The first two tokens are skipped and the next fourteen are read as
                            // hexadecimal bytes. If there are fewer than sixteen tokens, or a
                            // token is not valid hex, the exception is logged and rethrown.
                            string[] valores = linhas[l].Substring(linhas[l].IndexOf('=') + 1).Split(' ');

                            byte[] conv_CNPJ = new byte[14];

                            for (int v = 0; v < conv_CNPJ.Length; v++)
                                conv_CNPJ[v] = Convert.ToByte(valores[v + 2], 16);
                            // The fourteen bytes are decoded as UTF-8 text. That text is the
                            // returned value and also the signal that stops the outer loop over
                            // extensions.
                            CNPJVinculo = System.Text.Encoding.UTF8.GetString(conv_CNPJ);
                            break;
                        }
                    }
                    if (!string.IsNullOrEmpty(CNPJVinculo))
                        break;
                }
                return CNPJVinculo;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns the full path the user chose, or an empty string if the dialog is closed any
        /// other way. arquivoPadrao only pre-fills the file name box.
        /// </summary>
        public static string BuscarArquivo(string titulo, string extensaoPadrao, string filtro, string arquivoPadrao = null)
        {
            try
            {
                OpenFileDialog OFDPdv = new OpenFileDialog();

                OFDPdv.Title = titulo;
                OFDPdv.FileName = arquivoPadrao;
                OFDPdv.DefaultExt = extensaoPadrao;
                OFDPdv.Filter = filtro;

                if (OFDPdv.ShowDialog() == DialogResult.OK)
                    return OFDPdv.FileName;
                else
                    return string.Empty;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns "F" when the unmasked value has 11 characters and "J" when it has 14. Any other
        /// length, including an empty input, gives an empty string; for example, a 13-character
        /// value returns "".
        /// </summary>
        public static string TipoCpfCnpj(string cpfcnpj)
        {
            try
            {
                string retorno = "";
                string TipoEmpresa = ValidaCPFCNPJ.RetiraMascara(cpfcnpj); // Verifica o tipo de pessoa, se for pesssoa Fisica ou Juridica;
                if (TipoEmpresa.Length == 11)
                    retorno = "F";
                else if (TipoEmpresa.Length == 14)
                    retorno = "J";
                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Does nothing when the configured database is not local. Otherwise it treats LocalDB as
        /// installed only if the registry key exists and has at least one subkey, and it calls
        /// InstalarSqlServer in every other case.
        /// </summary>
        public static void ValidarInstalacaoSQL()
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.BancoLocal)
                {
                    RegistryKey sqlLocalDbDesktop = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Microsoft SQL Server Local DB");
                    if (sqlLocalDbDesktop != null && sqlLocalDbDesktop.GetSubKeyNames().Any())
                        return;
                    InstalarSqlServer();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // The wait screen is closed here as well, because the install step may have opened
                // it before failing.
                TelaEspera.Fechar();
                throw ex;
            }
        }

        /// <summary>
        /// Runs the LocalDB installer that ships under the Util folder beside the executable. It
        /// picks the 64-bit or 32-bit package based on the operating system and blocks until the
        /// installer process exits.
        /// </summary>
        public static void InstalarSqlServer()
        {
            try
            {
                TelaEspera.Exibir();

                TelaEspera.DefinirMensagem("Instalando...");

                string FilePath = Application.StartupPath.Trim() + @"\Util\";
                string msiPath = string.Empty;
                if (Environment.Is64BitOperatingSystem)
                    msiPath = Path.Combine(FilePath, "SqlLocalDB_64.msi");
                else
                    msiPath = Path.Combine(FilePath, "SqlLocalDB_32.msi");

                // The MSI path is passed to cmd /C without quotes. /qb runs the installer with a
                // basic UI, and the property accepts the LocalDB license so no prompt appears.
                var startInfo = new ProcessStartInfo(@"cmd", string.Format("/C {0} /qb IACCEPTSQLLOCALDBLICENSETERMS=YES", msiPath));

                Process prc = new Process();
                startInfo.RedirectStandardOutput = true;
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                if (Environment.OSVersion.Version.Major >= 6)
                { // Windows Vista or higher
                    startInfo.Verb = "runas";
                }
                prc.StartInfo = startInfo;
                prc.Start();
                prc.WaitForExit();
                string strOutput = prc.StandardOutput.ReadToEnd();

                TelaEspera.Fechar();
                LogPdv.Instance.Warn("Final instalação SQL Local DB");
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Imports each known .PDV XML file found in the working directory and renames it with a
        /// Repasse prefix and a minute-resolution timestamp, so the next call will not find it
        /// under its old name. In most blocks the rename happens before the Post calls, so a failed
        /// Post still leaves the file renamed. Acessos.PDV is the exception: it is renamed only
        /// after all its items are posted. Any exception is only logged, and every file after the
        /// failing one waits for a later call.
        /// </summary>
        internal static void ValidarArquivosBackupRepasse()
        {
            try
            {
                string localArquivo = "./EmpresaSelecionada.PDV";
                if (File.Exists(localArquivo))
                {
                    var e = DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<EmpresaSelecionada>(localArquivo);
                    File.Move(localArquivo, $"Repasse{DateTime.Now:ddMMyyyyHHmm}EmpresaSelecionada.PDV");
                    // The person record is posted first, then its address, then the company.
                    e.pessoa.Post(true);
                    e.PessoaEndereco.Post(true);
                    e.Empresa.Post(true);
                }

                localArquivo = "./Acessos.PDV";
                if (File.Exists(localArquivo))
                {
                    var s = DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<List<Acessos>>(localArquivo);
                    s.ForEach(n => n.Post());
                    File.Move(localArquivo, $"Repasse{DateTime.Now:ddMMyyyyHHmm}Acessos.PDV");
                }

                localArquivo = "./AcessosPerfil.PDV";
                if (File.Exists(localArquivo))
                {
                    var e = DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<List<AcessosPerfil>>(localArquivo);
                    File.Move(localArquivo, $"Repasse{DateTime.Now:ddMMyyyyHHmm}AcessosPerfil.PDV");
                    e.ForEach(n => n.Post());
                }

                localArquivo = "./AcessosPerfilPermitido.PDV";
                if (File.Exists(localArquivo))
                {
                    var e = DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<List<AcessosPerfilPermitido>>(localArquivo);
                    File.Move(localArquivo, $"Repasse{DateTime.Now:ddMMyyyyHHmm}AcessosPerfilPermitido.PDV");
                    e.ForEach(n => n.Post());
                }

                localArquivo = "./UsuariosCadastrados.PDV";
                if (File.Exists(localArquivo))
                {
                    var e = DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<List<UsuarioSelecionado>>(localArquivo);
                    File.Move(localArquivo, $"Repasse{DateTime.Now:ddMMyyyyHHmm}UsuariosCadastrados.PDV");
                    // For each user, the person, address and user records are posted first, then
                    // any Alocado entries. A null or empty Alocado list is skipped.
                    foreach (UsuarioSelecionado us in e)
                    {
                        us.Pessoa.Post(true);
                        us.PessoaEndereco.Post(true);
                        us.PessoaUsuario.Post(true);
                        if ((us?.Alocado?.Count ?? 0) > 0)
                            us.Alocado.ForEach(n => n.Post());
                    }
                }

                localArquivo = "./AcessosUsuarios.PDV";
                if (File.Exists(localArquivo))
                {
                    var e = DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<List<AcessosUsuarios>>(localArquivo);
                    File.Move(localArquivo, $"Repasse{DateTime.Now:ddMMyyyyHHmm}AcessosUsuarios.PDV");
                    e.ForEach(n => n.Post());
                }

                localArquivo = "./ConfiguracaoGeralSistema.PDV";
                if (File.Exists(localArquivo))
                {
                    var e = DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<ConfiguracaoGeralSistema>(localArquivo);
                    File.Move(localArquivo, $"Repasse{DateTime.Now:ddMMyyyyHHmm}ConfiguracaoGeralSistema.PDV");
                    e.Post();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns true when the database already exists, or when no master connection string is
        /// available. Returns false after it creates the database and runs its creation script, so
        /// the caller can tell that the database is brand new.
        /// </summary>
        public static bool ValidarBancoExiste(string NomeBanco, bool tratarServer = true)
        {
            try
            {
                TelaEspera.Exibir();
                TelaEspera.DefinirMensagem("Iniciando sistema...");
                string strConexaoMaster = Conexao.TratarStringConexaoMaster(tratarServer);
                if (!string.IsNullOrEmpty(strConexaoMaster))
                {
                    SqlConnection conMaster = new SqlConnection(strConexaoMaster);
                    if (conMaster.State != ConnectionState.Open)
                    {
                        int contTentativa = 0;

                        // Retries the open until it succeeds. After each SqlException it waits two
                        // seconds; for a non-local database it also starts the SQL Server service
                        // if the reported status is neither null nor "Running". With a counter
                        // that starts at 0 and stops once it passes 3, the loop gives up after
                        // four failed attempts and goes on to the query.
                        while (true)
                        {
                            try
                            {
                                conMaster.Open();
                                break;
                            }
                            catch (SqlException ex)
                            {
                                LogPdv.Instance.Warn($"SQLException tentativa {contTentativa} erro {ex}");
                                Thread.Sleep(2000);
                                if (!ConfiguracaoSistema._configuracoes.BancoLocal)
                                {
                                    string statusService = ServicoSQLRCA.VerificarServico();
                                    LogPdv.Instance.Warn($"Status SQL Server = {statusService}");
                                    if (statusService != null && statusService != "Running")
                                    {
                                        LogPdv.Instance.Warn($"Iniciando Serviço SQL Server");
                                        ServicoSQLRCA.IniciarServico();
                                    }
                                }
                                contTentativa++;
                                if (contTentativa > 3)
                                    break;
                            }
                        }
                    }
                    string BD = conMaster.Query<string>("SELECT name FROM sys.databases WHERE name = @NomeBanco", new { NomeBanco }).FirstOrDefault();

                    TelaEspera.Fechar();
                    if (BD == null)
                    {
                        // Closing brackets in the name are doubled so the name stays inside the
                        // bracketed identifier; for example, a]b becomes [a]]b].
                        conMaster.Query<int>(string.Format("CREATE DATABASE [{0}];", (NomeBanco ?? string.Empty).Replace("]", "]]")), null);
                        // Picks the embedded script that matches the database name. If the name
                        // matches none of them, the builder stays empty.
                        StringBuilder BancoRefazer = new StringBuilder();
                        if (NomeBanco.Equals("Comercio"))
                        {
                            BancoRefazer = new StringBuilder(Properties.Resources.PDV);
                            ExecutarComandos.ExecutarStringBuildBanco(conMaster, BancoRefazer);
                        }
                        if (NomeBanco.Equals("IntegracaoPDV"))
                        {
                            BancoRefazer = new StringBuilder(Properties.Resources.IntegracaoPDV);
                        }
                        if (NomeBanco.Equals("ComercioXML"))
                        {
                            BancoRefazer = new StringBuilder(Properties.Resources.ComercioXML);
                            ExecutarComandos.ExecutarStringBuildBanco(conMaster, BancoRefazer);
                        }
                        ExecutarComandos.ExecutarStringBuildBanco(conMaster, BancoRefazer);
                        return false;
                    }
                    else
                        return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Sets the server's 'remote access' option to 1 when ativar is true and to 0 otherwise,
        /// then applies it with RECONFIGURE. Errors are only logged, so the caller carries on
        /// either way.
        /// </summary>
        public static void AtivarConexaoRemotaSQL(bool ativar)
        {
            try
            {
                string statusConexao = "1";
                string command = string.Empty;
                if (!ativar)
                {
                    statusConexao = "0";
                }
                command += $" EXEC sp_configure 'remote access', {statusConexao} ;  ";
                // GO is a batch separator, not T-SQL; the executor splits the text on it when it
                // stands on a line of its own.
                command += "\nGO\n";
                command += $" RECONFIGURE ;  ";
                command += "\nGO\n";

                IDbConnection Con = Conexao.CreateConnection(false, 600);
                StringBuilder SQLCommands = new StringBuilder(command);
                ExecutarComandos.ExecutarStringBuildBancoNoTRansaction((SqlConnection)Con, SQLCommands, false, 300);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Compares the schema version stored in the database with Application.ProductVersion, and
        /// runs the update scripts when they differ or when no version row exists yet. Returns the
        /// version record; any exception, such as a malformed version string, is logged and gives
        /// null.
        /// </summary>
        public static VersaoSistema ValidarVersaoBancodeDados(SqlConnection ConLocal)
        {
            try
            {
                VersaoSistema versaoSistema = new VersaoSistema();

                string versaoAtual = Application.ProductVersion;

                var vs = versaoSistema.Get();

                VersaoSistema vb = vs?.FirstOrDefault();
                // With no stored row, a record is built that already carries the current version.
                // Its empty id still forces the update scripts to run and the record to be
                // inserted.
                if (vb == null)
                    vb = new VersaoSistema() { VersaoAtualBancoDeDados = versaoAtual, VersaoAtualSistema = versaoAtual };

                string varsaoBancoDados = vb.VersaoAtualBancoDeDados;

                // A stored value with no dot cannot be parsed as a Version, so it is treated as
                // 0.0.0.0. That value differs from any real application version and therefore
                // triggers the update.
                if (!varsaoBancoDados.Contains("."))
                    varsaoBancoDados = "0.0.0.0";

                Version ver_bancoDados = new Version(varsaoBancoDados);
                Version ver_sistema = new Version(versaoAtual);

                if (ver_sistema != ver_bancoDados || string.IsNullOrEmpty(vb?.idVersaoSistema))
                {
                    ExecutarComandos.ExecutarScriptAtualizacaoBanco(ConLocal, ver_sistema);

                    vb.VersaoAtualBancoDeDados = ver_sistema.ToString();
                    vb.VersaoAtualSistema = ver_sistema.ToString();

                    // A record without an id is inserted; one that already has an id is updated in
                    // place.
                    if (string.IsNullOrEmpty(vb?.idVersaoSistema))
                        vb.Post();
                    else
                        vb.Put();
                    if (!ConfiguracaoSistema._configuracoes.BancoLocal)
                    {
                        // For a non-local database, the remote access option is switched on or off
                        // to follow LicencaAtivacao.ProdutoPro after each upgrade.
                        AtivarConexaoRemotaSQL(LicencaAtivacao.ProdutoPro);
                    }
                }
                return vb;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
