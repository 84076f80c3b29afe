/*
 * Handles several actions of the configuration form: installing an external agent and an ODBC data
 * source, testing and discovering the SQL Server connection, setting up a VPN phonebook entry,
 * restoring a company database downloaded from an integration API, and editing a list of e-mail
 * addresses. The install and test handlers read the SQL server, instance, user and password boxes
 * the same way, and each empty box falls back to a fixed default. The API restore is gated twice:
 * the token's TextChanged handler decodes the Base64 token and enables the fetch button only for a
 * well-formed company token, and the click handler checks it again before it downloads, extracts
 * and restores the backup and rewrites the stored configuration. The e-mail grid is bound straight
 * to a List<string>, which the add and remove handlers change and rebind.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Ionic.Zip;
using Microsoft.Win32;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao.Properties;
using OBTETIX.Conexao;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Tef;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.Valida;

namespace OBTETIX.Configuracao.Telas
{
    public partial class FormConfiguracao : Form
    {
        /// <summary>
        /// Runs the agent installer found under the startup path, passing it the API code and the
        /// SQL connection data as quoted command-line arguments. It stops early when the API code
        /// is empty, the process lacks administrator rights, or the agent's Config.XML already
        /// exists. Any exception is only logged, so the user sees no message for a failed start.
        /// </summary>
        private void buttonInstalarAgente_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxCodigoAPILormeNo.Text))
                {
                    MessageBoxPDV.Atencao("Informe o Codigo de acesso a API fornecida pela IXBETIA");
                    return;
                }

                if (!ReiniciarSistema.IsAdministrator)
                {
                    MessageBoxPDV.Atencao("Para instalar o Agente do IXBETIA+ você deve iniciar o IXBETIA PDV como Adminsitrador!");
                    LogPdv.Instance.Warn("Para instalar o Agente do IXBETIA+ você deve iniciar o IXBETIA PDV como Adminsitrador!");
                    return;
                }

                // Both paths are built from the startup folder, so the installer must sit in that
                // fixed subfolder of the application directory.
                var caminhoFull = Application.StartupPath.Trim() + "\\RCAMAIS\\ObveTor.exe";
                var fileConfigXml = new FileInfo(Application.StartupPath.Trim() + "\\RCAMAIS\\Config.XML");

                // A Config.XML left in the installer folder is taken as proof of an earlier setup,
                // and the installer is not run again.
                if (fileConfigXml.Exists)
                {
                    MessageBoxPDV.Atencao("IXBETIA MAIS já configurado");
                    return;
                }

                var fileInfo = new FileInfo(caminhoFull);

                if (fileInfo.Exists)
                {
                    // These are the same defaults used by buttonTestarConexaoSQL_Click and
                    // buttonBuscarInstancia_Click: "." is the local machine, with instance SQLPDV
                    // and user sa.
                    var server = string.IsNullOrEmpty(textBoxServidorSQL.Text) ? "." : textBoxServidorSQL.Text;
                    var instancia = string.IsNullOrEmpty(textBoxInstanciaSQL.Text) ? "SQLPDV" : textBoxInstanciaSQL.Text;
                    var usuario = string.IsNullOrEmpty(textBoxUsusarioSQL.Text) ? "sa" : textBoxUsusarioSQL.Text;
                    var senha = string.IsNullOrEmpty(textBoxSenhaSQL.Text) ? "<sql-password>" : textBoxSenhaSQL.Text;

                    // The argument order is API code, server\instance, user, password and the
                    // database name "Comercio". Each user-supplied value goes through
                    // ArgumentoLinhaComando, so spaces, quotes or trailing backslashes keep each
                    // value a single argument for the installer.
                    var startinfo = new ProcessStartInfo(fileInfo.FullName, ArgumentoLinhaComando(textBoxCodigoAPILormeNo.Text.Trim()) +
                                                                            " " + ArgumentoLinhaComando(server + "\\" + instancia) +
                                                                            " " + ArgumentoLinhaComando(usuario) +
                                                                            " " + ArgumentoLinhaComando(senha) + " " + "Comercio"
                    );
                    Process process = new Process();
                    // The working directory is the installer's own folder, so relative paths the
                    // installer uses resolve there. The fallback applies only when DirectoryName
                    // is null.
                    startinfo.WorkingDirectory = fileInfo.DirectoryName ?? "\\RCAMAIS\\";
                    startinfo.RedirectStandardOutput = true;
                    startinfo.UseShellExecute = false;
                    startinfo.CreateNoWindow = true;

                    // Windows major version 6 and above covers Vista and later, where elevation
                    // exists. On those systems the runas verb is set.
                    if (Environment.OSVersion.Version.Major >= 6)
                    {
                        startinfo.Verb = "runas";
                    }

                    process.StartInfo = startinfo;
                    process.Start();
                    // Output is read to the end before waiting for exit, so the installer never
                    // blocks on a full pipe buffer while this thread waits for it to exit.
                    process.StandardOutput.ReadToEnd();
                    // WaitForExit makes the click block the UI thread until the installer
                    // finishes, so the success message appears only after it has ended. The exit
                    // code is not checked.
                    process.WaitForExit();

                    LogPdv.Instance.Warn("Final instalação IXBETIA MAIS");
                    MessageBoxPDV.Sucesso("IXBETIA MAIS instalado com sucesso");
                }
                else
                {
                    MessageBoxPDV.Atencao("Instalação do IXBETIA Mais não encontrado, Verifique com o suporte");
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Wraps a value in double quotes so that the Windows command-line parser splits it back
        /// into exactly the original string. Backslashes are counted rather than copied at once:
        /// runs of backslashes are literal unless a quote follows them. Before an embedded quote
        /// the run is doubled and one more backslash escapes the quote, so a\"b becomes "a\\\"b".
        /// At the end of the value the run is doubled because the closing quote follows, so C:\a\
        /// becomes "C:\a\\". A null value gives "".
        /// </summary>
        private static string ArgumentoLinhaComando(string valor)
        {
            var sb = new StringBuilder("\"");
            var barras = 0;
            foreach (var ch in valor ?? string.Empty)
            {
                if (ch == '\\')
                {
                    barras++;
                    continue;
                }

                if (ch == '"')
                {
                    // Each real backslash before a quote has to be written as two, and the extra
                    // one turns the quote into a literal character instead of an argument
                    // delimiter.
                    sb.Append('\\', barras * 2 + 1);
                    sb.Append('"');
                }
                else
                {
                    // Not followed by a quote, so the pending backslashes carry no special meaning
                    // and are emitted unchanged.
                    sb.Append('\\', barras);
                    sb.Append(ch);
                }
                barras = 0;
            }
            // Doubling the trailing run keeps the closing quote from being escaped. Without it, a
            // value ending in a backslash would swallow the following arguments.
            sb.Append('\\', barras * 2);
            sb.Append('"');
            return sb.ToString();
        }


        /// <summary>
        /// Any change to the MDF-e series sets the shared _descartarAlteracoes flag.
        /// </summary>
        private void TextBoxSerieMDFE_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Same flag as the MDF-e series handler, set on any change to the CT-e series.
        /// </summary>
        private void TextBoxSerieCTE_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Opens a connection to the master database with SQL authentication and the same fallback
        /// values as the agent installer. A failed open shows up as an exception, which leads to
        /// the error branch. When the connection opens, the restore-backup button is styled as
        /// active, the API configuration group is shown, and the configuration is saved before the
        /// success message. When it fails, the restore button is styled as disabled.
        /// </summary>
        private void buttonTestarConexaoSQL_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Testando conexão...");
                var server = string.IsNullOrEmpty(textBoxServidorSQL.Text) ? "." : textBoxServidorSQL.Text;
                var instancia = string.IsNullOrEmpty(textBoxInstanciaSQL.Text) ? "SQLPDV" : textBoxInstanciaSQL.Text;
                var usuario = string.IsNullOrEmpty(textBoxUsusarioSQL.Text) ? "sa" : textBoxUsusarioSQL.Text;
                var senha = string.IsNullOrEmpty(textBoxSenhaSQL.Text) ? "<sql-password>" : textBoxSenhaSQL.Text;

                // Using SqlConnectionStringBuilder instead of joining strings keeps a password
                // containing ';' or '=' from breaking the connection string.
                var builder = new SqlConnectionStringBuilder
                {
                    DataSource = server + "\\" + instancia,
                    IntegratedSecurity = false,
                    UserID = usuario,
                    Password = senha,
                    InitialCatalog = "Master"
                };
                var conn = new SqlConnection(builder.ConnectionString);
                conn.Open();


                if (conn.State == System.Data.ConnectionState.Open)
                {
                    Estilo.Estilo.BtnLaranjaClaro(buttonRestaurarBackup);
                    groupBoxAPIConfiguracao.Visible = true;
                    // SalvarConfiguracao runs only after the connection has been proven, so the
                    // server values it saves are ones known to work.
                    SalvarConfiguracao(true);

                    MessageBoxPDV.Sucesso(string.Format("Conexão OK \nStatus Conexão: {0} \nid Conexão: {1} \nVersão: {2}", conn.State, conn.ClientConnectionId, conn.ServerVersion));                    
                }               
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                MessageBoxPDV.Erro("Falha na conexão com o Banco de dados!!!!\n\n" + exception.Message);
                Estilo.Estilo.BtnDesativado(buttonRestaurarBackup);
            }
            finally
            {
                // The wait screen is closed in finally, so it goes away on success and on failure
                // alike.
                TelaEspera.TelaEspera.Fechar();
            }

        }

        /// <summary>
        /// Every toggle of the service-order switch, on or off, forces pre-sale on, so service
        /// orders are never enabled while pre-sale is off.
        /// </summary>
        private void toggleSwitchOrdemDeServico_Toggled(object sender, EventArgs e)
        {
            if (!toggleSwitchPreVenda.IsOn)
                toggleSwitchPreVenda.IsOn = true;
        }


        /// <summary>
        /// Fills the connection boxes from a network scan for the SQL port. An empty or null scan
        /// result leaves the boxes untouched. A found host gets the default instance, user and
        /// password that the other handlers also use.
        /// </summary>
        private void buttonBuscarInstancia_Click(object sender, EventArgs e)
        {
            var config_sql = PDVScanerDeRede.ScanearRedePortaSQL();
            if (string.IsNullOrEmpty(config_sql)) return;

            textBoxServidorSQL.Text = config_sql;
            textBoxInstanciaSQL.Text = "SQLPDV";
            textBoxUsusarioSQL.Text = "sa";
            textBoxSenhaSQL.Text = "<sql-password>";
        }

        /// <summary>
        /// A blank numeric box is reset to zero in both Value and Text after validation, so an
        /// empty maximum final-sale discount is saved as 0.
        /// </summary>
        private void numericUpDownDescontoMaximoFinal_Validated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownDescontoMaximoFinalVenda.Text))
            {
                numericUpDownDescontoMaximoFinalVenda.Value = 0;
                numericUpDownDescontoMaximoFinalVenda.Text = "0";
            }
        }

        /// <summary>
        /// Creates a per-user ODBC data source named CORRETORFISCAL_40 under HKEY_CURRENT_USER for
        /// the "Comercio" database. It uses Windows authentication and the current connection's
        /// data source. If the DSN key already exists, nothing is changed. The DSN also has to be
        /// listed under "ODBC Data Sources" with its driver name, or the ODBC manager does not show
        /// it, so that list is opened for writing or created when it is missing.
        /// </summary>
        private void buttonInstalarCorretorFiscal_Click(object sender, EventArgs e)
        {
            try
            {
                var odbcName = "CORRETORFISCAL_40";
                var keyPath = @"Software\ODBC\ODBC.INI\" + odbcName;
                var datasourcesPath = @"Software\ODBC\ODBC.INI\ODBC Data Sources";

                // This read-only open serves only as an existence test. A non-null key means the
                // DSN was created before.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath);
                if (key != null)
                {
                    MessageBoxPDV.Atencao("A conexão ODBC já existe!");
                    return;
                }

                key = Registry.CurrentUser.CreateSubKey(keyPath);
                if (key != null)
                {
                    key.SetValue("Database", "Comercio");
                    key.SetValue("Description", "AcertoFiscal");
                    key.SetValue("Driver", @"C:\WINDOWS\system32\SQLSRV32.dll");
                    key.SetValue("LastUser", "sa");
                    key.SetValue("Server", Conexao.Conexao.DataSourceCon);
                    key.SetValue("Trusted_Connection", "Yes");

                    key.Close();
                }

                var keydatasources = Registry.CurrentUser.OpenSubKey(datasourcesPath, true);
                if (keydatasources == null)
                {
                    keydatasources = Registry.CurrentUser.CreateSubKey(datasourcesPath);
                }
                if (keydatasources != null)
                {
                    // The value name is the DSN and the data is the driver name. This links the
                    // entry written above to the "SQL Server" driver.
                    keydatasources.SetValue(odbcName, "SQL Server");
                    keydatasources.Close();
                }

                MessageBoxPDV.Show("Conexão ODBC Criada com Sucesso!");
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// The button works as a toggle. With no default NFC-e additional information selected, it
        /// opens the search dialog and stores the choice. With one selected, it clears the
        /// selection and the text. The button icon switches between remove and search to show which
        /// action the next click will take.
        /// </summary>
        private void buttonSelecionarInfoAdicionalNFCe_Click(object sender, EventArgs e)
        {
            try
            {
                if (InfoAdicionalSelecionada == null)
                {
                    var telaInfoAdicional = new FormPesquisarInformacaoAdicional(null, true);
                    telaInfoAdicional.ShowDialog();
                    // Closing the dialog without picking an entry leaves the selection null and
                    // the button in search mode.
                    if (telaInfoAdicional.InfoAdicionalSelecionada != null)
                    {
                        InfoAdicionalSelecionada = telaInfoAdicional.InfoAdicionalSelecionada;
                        textBoxInfoPadraoNFCe.Text = InfoAdicionalSelecionada.Descricao;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarInfoAdicionalNFCe, false);
                    }
                    telaInfoAdicional.Dispose();
                }
                else
                {
                    InfoAdicionalSelecionada = null;
                    textBoxInfoPadraoNFCe.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarInfoAdicionalNFCe, false);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Overwrites the system RAS phonebook with the VPN entry stored in the resources, then
        /// dials the VPN_PDV entry through rasdial and shows the command output. Writing to
        /// System32 needs rights that allow it, and any failure is logged and shown as the
        /// exception message.
        /// </summary>
        private void buttonInstalarVPN_Click(object sender, EventArgs e)
        {
            try
            {
                var fileRasphonePbk = new FileInfo(@"C:\Windows\System32\ras\rasphone.pbk");
                LogPdv.Instance.Warn("Instalando VPN IXBETIA");
                // StreamWriter on an existing path truncates it, so any other phonebook entries in
                // the file are replaced.
                var streamReader = new StreamWriter(fileRasphonePbk.FullName);
                streamReader.WriteLine(Resources.CriarVPN_Ras);
                streamReader.Close();
                MessageBoxPDV.Show(ExecutarCmd.ExecuteEXE("cmd.exe", "/C rasdial \"VPN_PDV\" <vpn-user> <vpn-password>"));
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                MessageBoxPDV.Show(exception.Message);
            }
        }

        /// <summary>
        /// Restores a company database from the integration API. The token decodes to
        /// "url;companyId;EMPRESA". After the token checks, a configuration password prompt and a
        /// check that the local API service is stopped, it downloads the database as a zip, checks
        /// and extracts it, and restores the .bak file. It then reloads and updates the
        /// configuration to point at that API and restarts the system. Errors close the wait screen
        /// and are shown, and a malformed URL gets its own message.
        /// </summary>
        private void buttonBuscarBancoAPI_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxTokenAPIBuscarBD.Text)) return;

                var base64EncodedBytes = Convert.FromBase64String(textBoxTokenAPIBuscarBD.Text);
                var decoded = Encoding.UTF8.GetString(base64EncodedBytes);
                var sp = decoded.Split(';');

                if (sp.Length == 0) return;

                // A single-part token is treated as a message from the token source and shown as
                // the error text.
                if (sp.Length == 1)
                {
                    MessageBoxPDV.Erro(sp[0]);
                    return;
                }

                if (sp.Length < 3)
                {
                    MessageBoxPDV.Erro("Token não é valido");
                    return;
                }

                // Only an exactly three-part token has its third field checked, without regard to
                // case. The TextChanged handler enables this button only for such tokens.
                if (sp.Length == 3 && sp[2].ToUpper() != "EMPRESA")
                {
                    MessageBoxPDV.Erro("Token não pertence a uma empresa");
                    return;
                }

                var senha = MessageBoxPDV.Input("IXBETIA PDV - Api", "Infome a senha para configurar a api", "", true, 0, 1, false, false, "Confirme", true, false);
                // The typed password must match the configuration password from
                // Senhas.ConfigurarFilialMultLoja(), or nothing is changed.
                if (senha != Senhas.ConfigurarFilialMultLoja())
                {
                    MessageBoxPDV.Erro("Senha inválida");
                    return;
                }

                // A first field that is not an absolute URL throws UriFormatException, which is
                // caught below with its own message.
                var uri = new Uri(sp[0]);

                var api = new WebServiceIntegracaoController(uri.Host, uri.Port);

                var status = ServicoOBTETIX.VerificarServico();

                // The local API service must be stopped before the database under it is replaced.
                // A null status, meaning nothing was reported, is allowed through.
                if (status != null && status.Equals("Running"))
                {
                    MessageBoxPDV.Atencao("Antes de continuar pare o serviço IXBETIA PDV API!");
                    return;
                }
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Testando conexão...");

                if (api.TestartConexao())
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Buscando", "Buscando Banco de Dados aquarde...");
                    var bd = api.BuscarArquivoBancodedados();
                    if (bd != null && bd.Length > 0)
                    {
                        // GetMaxLog returns a nullable position. It is moved back by 200 and
                        // clamped at zero, so replication restarts slightly before the server's
                        // latest entry. For example, 1000 becomes 800 and 150 becomes 0. A null
                        // stays null and is stored as 0 below.
                        var posLog = api.GetMaxLog();

                        if (posLog > 0)
                        {
                            posLog -= 200;
                            if (posLog < 0)
                                posLog = 0;
                        }

                        TelaEspera.TelaEspera.DefinirMensagem("Tratando", "Preparando backup");

                        var dados = ConverteStreamToByteArray(bd);

                        var dir = new DirectoryInfo(@"C:\PDV\Backup\Servico");
                        if (!dir.Exists) dir.Create();

                        var nome = string.Format($"Comercio_{DateTime.Now:ddMMyyhhmm}");

                        // The download is kept on disk as a timestamped zip under
                        // C:\PDV\Backup\Servico, so extraction works from a file rather than from
                        // memory.
                        var fileZip = new FileInfo(dir.FullName + "\\" + nome + "_Servico" + ".zip");
                        var saida = new FileStream(fileZip.FullName, FileMode.Create);
                        saida.Write(dados, 0, dados.Length);
                        saida.Close();

                        TelaEspera.TelaEspera.DefinirMensagem("Tratando", "Extraindo backup");
                        var zip = new ZipFile(fileZip.FullName);
                        // Every entry is checked with DentroDaPasta before any extraction, so a
                        // single entry with a path leading outside the backup folder stops the
                        // whole restore and nothing is extracted.
                        if (zip.Entries.Any(x => !DentroDaPasta(dir.FullName, x.FileName)))
                        {
                            throw new InvalidDataException("Arquivo de backup contém caminho inválido");
                        }
                        zip.ExtractAll(dir.FullName, ExtractExistingFileAction.OverwriteSilently);
                        TelaEspera.TelaEspera.Fechar();
                        // The first entry whose name contains ".bak" is the backup to restore.
                        // With no such entry, the name is null and the path ends in the folder
                        // itself, which File.Exists reports as missing.
                        var path = fileZip.DirectoryName + "\\" + zip.Entries.FirstOrDefault(x => x.FileName.Contains(".bak"))?.FileName;

                        if (File.Exists(path))
                        {
                            RestaurarBackup(path, false);
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao("Arquivo não encontrado", "Arquivo backup");
                            return;
                        }
                        TelaEspera.TelaEspera.DefinirMensagem("Tratando", "Carregando Configuração");
                        // The configuration is reloaded from file after the restore, and the
                        // company id from the token is written into it and saved, so the restarted
                        // system opens as that company.
                        ConfiguracaoSistema._configuracoes = CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo();

                        if (ConfiguracaoSistema._configuracoes != null)
                        {
                            ConfiguracaoSistema._configuracoes.idEmpresa = sp[1];
                            ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, true);
                        }

                        ConfiguracaoSistema.EmpresaSelecionada = new EmpresaSelecionada().Get(sp[1] ?? "");
                        // The general configuration is loaded or validated for the token's company
                        // and then pointed at the API host and port as an integration client, not
                        // as a server.
                        ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema().ValidarConfiguracao(sp[1] ?? "");
                        ConfiguracaoSistema.ConfiguracaoGeralSistema.ServidorIntegracao = false;
                        ConfiguracaoSistema.ConfiguracaoGeralSistema.HostServidorIntegracao = uri.Host;
                        ConfiguracaoSistema.ConfiguracaoGeralSistema.PortaServidorIntegracao = uri.Port;
                        ConfiguracaoSistema.ConfiguracaoGeralSistema.SegundosEnviarServidorIntegracao = 5000;
                        ConfiguracaoSistema.ConfiguracaoGeralSistema.HostAPI = uri.Host;
                        ConfiguracaoSistema.ConfiguracaoGeralSistema.PortaServico = uri.Port;
                        ConfiguracaoSistema.ConfiguracaoGeralSistema.PosicaoLogReplicacao = posLog.GetValueOrDefault();

                        TelaEspera.TelaEspera.DefinirMensagem("Tratando", "Salvando Configuração");
                        ConfiguracaoSistema.ConfiguracaoGeralSistema.Put();

                        var versao = new VersaoSistema().Get().FirstOrDefault();

                        if (versao != null)
                        {
                            versao.idEmpresa = ConfiguracaoSistema._configuracoes?.idEmpresa;
                            versao.Put();
                        }
                        TelaEspera.TelaEspera.Fechar();
                        // The restart uses the module stored in the reloaded configuration, so the
                        // new database and settings take effect.
                        ReiniciarSistema.Reiniciar(ConfiguracaoSistema._configuracoes?.ModuloAtual);
                    }
                    else
                    {
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Erro("Falha na solicitação do banco de dados verifique a conexão com o servidor");
                    }
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Erro("Sem Conexão com a Matriz");
                }
            }
            catch (UriFormatException ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Erro na url de conexão com o servidor");
            }
            catch (Exception exception)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(exception);
                MessageBoxPDV.Erro("Falha ao restaurar o banco de dados!\n\n" + exception.Message);
            }
        }

        /// <summary>
        /// Returns true only when the entry, resolved against the folder, lands strictly inside it.
        /// The trailing backslash added to the base stops a sibling such as "Servico2" from passing
        /// as a prefix match. For example, with folder C:\PDV\Backup\Servico, "../x.bak" resolves
        /// to C:\PDV\Backup\x.bak and is rejected. A null or empty name resolves to the folder
        /// itself without the trailing slash and is also rejected.
        /// </summary>
        private static bool DentroDaPasta(string pasta, string nomeEntrada)
        {
            var basePasta = Path.GetFullPath(pasta).TrimEnd('\\') + "\\";
            var destino = Path.GetFullPath(Path.Combine(pasta, nomeEntrada ?? string.Empty));
            return destino.StartsWith(basePasta, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Copies the stream from its current position to the end in 16 KB chunks and returns the
        /// bytes. It stops when Read returns 0 and does not close the source stream.
        /// </summary>
        public static byte[] ConverteStreamToByteArray(Stream stream)
        {
            byte[] buffer = new byte[16 * 1024];

            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Checks the token as it is typed and shows the result in the info label. The fetch button
        /// is first disabled and the label set to dark red, and only an exactly three-part token
        /// whose third field is "EMPRESA" turns the label green, shows the URL and company id, and
        /// enables the button. Text that is not valid Base64 lands in the catch block and is
        /// reported as an invalid token.
        /// </summary>
        private void textBoxTokenAPIBuscarBD_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Estilo.Estilo.BtnDesativado(buttonBuscarBancoAPI);
                labelInfoTokenEmpresa.ForeColor = Estilo.Estilo.VermelhoEscuro;

                if (string.IsNullOrEmpty(textBoxTokenAPIBuscarBD.Text.Trim()))
                {
                    labelInfoTokenEmpresa.Visible = false;
                    Estilo.Estilo.BtnDesativado(buttonBuscarBancoAPI);
                    return;
                }

                labelInfoTokenEmpresa.Visible = true;
                var base64EncodedBytes = Convert.FromBase64String(textBoxTokenAPIBuscarBD.Text.Trim());
                var decoded = Encoding.UTF8.GetString(base64EncodedBytes);
                var sp = decoded.Split(';');

                if (sp.Length == 0) return;

                if (sp.Length == 1)
                {
                    labelInfoTokenEmpresa.Text = "Token não é valido";
                    return;
                }

                if (sp.Length < 3)
                {
                    labelInfoTokenEmpresa.Text = "Token não é valido";
                    return;
                }

                if (sp.Length == 3)
                {
                    if (sp[2].ToUpper() != "EMPRESA")
                    {
                        labelInfoTokenEmpresa.Text = "Token não pertence a uma empresa";
                        return;
                    }

                    labelInfoTokenEmpresa.ForeColor = Estilo.Estilo.VerdeEscuro;
                    labelInfoTokenEmpresa.Text = "Url: " + sp[0];
                    labelInfoTokenEmpresa.Text += "\nIdEmpresa: " + sp[1];

                    Estilo.Estilo.BtnAzulEscuro(buttonBuscarBancoAPI);
                }
            }
            catch (Exception)
            {
                labelInfoTokenEmpresa.Text = "Token não é valido";
            }
        }

        /// <summary>
        /// Asks for an address, checks it with ValidaEmail, and adds it to the list bound to the
        /// grid, creating the list on the first add. The duplicate check is an exact,
        /// case-sensitive comparison. A duplicate is not added again, and its existing row is
        /// highlighted instead. After an add, the grid replaces the "no e-mail" label and is
        /// formatted again.
        /// </summary>
        private void buttonAddEmail_Click(object sender, EventArgs e)
        {
            try
            {
                var email = MessageBoxPDV.Input("Email", "Digite o email", string.Empty, false, 500, 1, false, false, "", false, false);

                if (!string.IsNullOrEmpty(email))
                {
                    if (ValidaEmail.Validar(email))
                    {
                        var lista = (List<string>)gridControlEmails.DataSource;

                        if (lista?.Count > 0 && lista.Any(n => n.Equals(email)))
                        {
                            gridViewEmails.SinalizarLinha(gridViewEmails.FindRow(email));
                            return;
                        }

                        if (lista == null)
                            lista = new List<string>();

                        lista.Add(email);
                        gridControlEmails.DataSource = lista;

                        gridViewEmails.RefreshData();

                        gridControlEmails.Visible = true;
                        labelNenhumEmail.Visible = false;
                        FormatarGridEmails();
                    }
                    else
                    {
                        MessageBoxPDV.Atencao("Email inválido!");
                    }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Makes the grid read-only and sets its font. It adds the delete button column only when
        /// the grid has no repository items yet, so repeated calls after adds and removes do not
        /// stack buttons. If RepositoryItems is null, the lifted comparison is false and no button
        /// is added.
        /// </summary>
        private void FormatarGridEmails()
        {
            try
            {
                gridViewEmails.BloquearEdicao();
                gridViewEmails.FontePadrao("Segoe WP", 10, System.Drawing.FontStyle.Regular);

                if (gridControlEmails.RepositoryItems?.Count <= 0)
                {
                    gridControlEmails.AddButton(gridViewEmails, removerEmail, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, null, 20);
                }

                gridViewEmails.Columns[0].Caption = "e-Mail";
                gridViewEmails.Columns[1].OptionsColumn.AllowEdit = true;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Removes the focused address from the bound list. When addresses remain, the grid is
        /// rebound and formatted. When the list is empty, the grid is hidden and the "no e-mail"
        /// label is shown.
        /// </summary>
        private void removerEmail(object sender, EventArgs e)
        {
            try
            {
                var item = (string)gridViewEmails.GetFocusedRow();
                var list = (List<string>)gridControlEmails.DataSource;

                list.Remove(item);

                if (list?.Count > 0)
                {
                    gridControlEmails.DataSource = list;
                    gridControlEmails.Visible = true;
                    labelNenhumEmail.Visible = false;
                    FormatarGridEmails();
                }
                else
                {
                    gridControlEmails.Visible = false;
                    labelNenhumEmail.Visible = true;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Switches the e-mail message between the raw HTML editor and a rendered preview. Each
        /// switch to preview renders the editor's current trimmed text again, so edits always show.
        /// The label shows the action the next click will take.
        /// </summary>
        private void labelVerHtml_Click(object sender, EventArgs e)
        {
            try
            {
                if (webBrowserEmail.Visible)
                {
                    labelVerHtml.Text = "Ver";
                    webBrowserEmail.Visible = false;
                    richTextBoxConfigEmailMensagem.Visible = true;
                }
                else
                {
                    labelVerHtml.Text = "Editar";
                    webBrowserEmail.DocumentText = richTextBoxConfigEmailMensagem.Text.Trim();
                    webBrowserEmail.Visible = true;
                    richTextBoxConfigEmailMensagem.Visible = false;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
