/*
 * Loads the application configuration from a file and copies key values into shared static state.
 * RetornarConfiguracao finds the file, moves a legacy file into place, and reads either XML or
 * Base64-encoded JSON. When that fails, it falls back to defaults, to RetornarConfiguracaoReg, or
 * to null. CarregarConfiguracaoArquivo and CarregarConfiguracaoArquivoParaServico both start from
 * it, force a layout version and a timeout, and pass the database settings to Conexao.Conexao. The
 * remaining methods fill ConfiguracaoSistema._configuracoes from the selected company and the
 * general settings, then save it back to ArquivoConfiguracao, so _configuracoes must already be
 * set when they run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Utils;
using OBTETIX.Conexao;
using OBTETIX.Configuracao.Telas;
using OBTETIX.Identifica;
using OBTETIX.Model.Configuracao;
using System.Text;
using DFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using OBTETIX.Dialogos;
using DFe.Classes.Flags;
using DFe.Classes.Entidades;

namespace OBTETIX.Configuracao
{
    public static class CarregarConfiguracaoSistema
    {
        /// <summary>
        /// Whatever the file held, the result gets NF-e layout 4.00, automatic service versions and
        /// QR code version 2. If RetornarConfiguracao returns null, the first property access
        /// throws. That exception, like any other here, is logged and replaced by a generic
        /// exception that does not carry the original.
        /// </summary>
        public static ConfiguracaoApp CarregarConfiguracaoArquivo(string caminhoConfig = null, bool naoAbrirForm = false)
        {
            try
            {
                ConfiguracaoApp ConfiguracaoApp = RetornarConfiguracao(caminhoConfig);

                ConfiguracaoApp.CfgServico.VersaoLayout = VersaoServico.Versao400;
                ConfiguracaoApp.CfgServico.DefineVersaoServicosAutomaticamente = true;
                ConfiguracaoApp.ConfiguracaoDanfeNfce.VersaoQrCode = VersaoQrCode.QrCodeVersao2;

                // A zero or negative timeout becomes 5000; for example, a file holding TimeOut 0
                // loads with 5000.
                if (ConfiguracaoApp.CfgServico.TimeOut <= 0)
                    ConfiguracaoApp.CfgServico.TimeOut = 5000;

                // The setup dialog opens only when the connection string is empty and the caller
                // allows forms. The object is published to ConfiguracaoSistema._configuracoes
                // before the modal dialog opens, and the lines after the dialog read BancoLocal
                // and the connection string from this same object.
                if (string.IsNullOrEmpty(ConfiguracaoApp.StringConexaoBancodeDados) && !naoAbrirForm)
                {
                    ConfiguracaoSistema._configuracoes = ConfiguracaoApp;
                    new FormConfiguracao(null).ShowDialog();
                }

                // These static connection settings are assigned even when the connection string is
                // still empty.
                Conexao.Conexao.BancoLocal = ConfiguracaoApp.BancoLocal;
                Conexao.Conexao.stringConexao = ConfiguracaoApp.StringConexaoBancodeDados;

                // These two values are set last, so they override the file: service XML is not
                // saved and accents are removed.
                ConfiguracaoApp.CfgServico.SalvarXmlServicos = false;
                ConfiguracaoApp.CfgServico.RemoverAcentos = true;

                return ConfiguracaoApp;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception("Erro para carregar a configuração via arquivo");
            }
        }

        /// <summary>
        /// An empty or null path means DiretoriosConfiguracao.ArquivoConfiguracao. A missing file
        /// yields a new object with BancoLocal true and an emitter address in state RJ, and that
        /// object is not saved here.
        /// </summary>
        static private ConfiguracaoApp RetornarConfiguracao(string caminhoConfiguracao = null)
        {
            ConfiguracaoApp ConfiguracaoApp;

            try
            {
                var arquivoConfiguracao = string.IsNullOrEmpty(caminhoConfiguracao) ? DiretoriosConfiguracao.ArquivoConfiguracao : caminhoConfiguracao;

                // The legacy file is looked for in the same folder as the target file. It is
                // deleted when the target already exists; otherwise it is renamed to become the
                // target.
                string arquivoConfiguracaoAntigo = new FileInfo(arquivoConfiguracao).DirectoryName + "\\" + DiretoriosConfiguracao.nomearquivoconfiguracaoAntigo;
                if (File.Exists(arquivoConfiguracaoAntigo))
                {
                    if (File.Exists(arquivoConfiguracao))
                        File.Delete(arquivoConfiguracaoAntigo);
                    else
                        File.Move(arquivoConfiguracaoAntigo, arquivoConfiguracao);
                }

                if (!File.Exists(arquivoConfiguracao))
                {
                    ConfiguracaoApp = new ConfiguracaoApp();
                    ConfiguracaoApp.BancoLocal = true;
                    ConfiguracaoApp.EnderecoEmitente = new enderEmit();
                    ConfiguracaoApp.EnderecoEmitente.UF = Estado.RJ;
                    return ConfiguracaoApp;
                }

                var conteudoArquivoConfguracao = File.ReadAllText(arquivoConfiguracao);
                // Content that starts with the XML root tag is read as XML; anything else is
                // treated as Base64 text holding UTF-8 JSON.
                if(conteudoArquivoConfguracao.StartsWith("<ConfiguracaoApp>"))
                {
                    ConfiguracaoApp = FuncoesXml.XmlStringParaClasse<ConfiguracaoApp>(conteudoArquivoConfguracao);
                }
                else
                {
                    byte[] data = Convert.FromBase64String(conteudoArquivoConfguracao);
                    // Before Json.NET reads the decoded JSON, the quoted texts "B Zip2" and
                    // "Always" are rewritten to the quoted strings "0" and "1".
                    ConfiguracaoApp = JsonConvert.DeserializeObject<ConfiguracaoApp>(Encoding.UTF8.GetString(data).Replace("\"B Zip2\"", "\"0\"").Replace("\"Always\"", "\"1\""));
                }

                return ConfiguracaoApp;
            }
            catch (Exception ex)
            {
                // Only an exception whose message contains "Base 64" takes the
                // RetornarConfiguracaoReg fallback, on a fresh ConfiguracaoApp.
                if (ex.Message.Contains("Base 64"))
                {
                    ConfiguracaoApp = new ConfiguracaoApp();
                    return ConfiguracaoApp.RetornarConfiguracaoReg();
                }

                // Any other failure returns null, so the public callers fail on their first
                // property access and report their own generic error.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Same load as CarregarConfiguracaoArquivo, but it never opens a form and forces only
        /// layout 4.00 and the timeout. Service versions, QR code version, SalvarXmlServicos and
        /// RemoverAcentos stay as loaded.
        /// </summary>
        public static ConfiguracaoApp CarregarConfiguracaoArquivoParaServico(string caminhoConfiguracao = null)
        {
            try
            {
                ConfiguracaoApp ConfiguracaoApp = RetornarConfiguracao(caminhoConfiguracao);

                ConfiguracaoApp.CfgServico.VersaoLayout = VersaoServico.Versao400;

                if (ConfiguracaoApp.CfgServico.TimeOut <= 0)
                    ConfiguracaoApp.CfgServico.TimeOut = 5000;

                Conexao.Conexao.BancoLocal = ConfiguracaoApp.BancoLocal;
                Conexao.Conexao.stringConexao = ConfiguracaoApp.StringConexaoBancodeDados;

                return ConfiguracaoApp;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception("Erro para carregar a configuração via arquivo");
            }
        }

        /// <summary>
        /// Errors are not thrown: they are logged and shown in MessageBoxPDV. A failure part-way
        /// leaves the earlier assignments in place and skips the save.
        /// </summary>
        public static void CarregarConfiguracaoBancoDeDados()
        {
            try
            {
                // The selected company is re-read by its IdEmpresa, and the old one is kept when
                // the lookup returns no Empresa.
                if (!string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa))
                {
                    var empresa = new EmpresaSelecionada().Get(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa);
                    if (empresa?.Empresa != null)
                        ConfiguracaoSistema.EmpresaSelecionada = empresa;
                }

                string telefone = ConfiguracaoSistema.EmpresaSelecionada?.pessoa.Telefone.ApenasNumero();
                // An empty or null phone string parses as 0; otherwise the text must fit a long or
                // an exception is raised.
                long Telefone = long.Parse(string.IsNullOrEmpty(telefone) ? "0": telefone);

                enderEmit enderEmit;
                // With no address, the emitter gets an empty enderEmit. CodigoPais defaults to
                // "1058" when null, and the UF is converted by its enum text.
                if (ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco == null)
                    enderEmit = new enderEmit();
                else
                    enderEmit = new enderEmit
                    {
                        CEP = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CEP.Replace("-", "").Trim(),
                        cMun = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CodigoMunicipio,
                        cPais = int.Parse(ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.CodigoPais ?? "1058"),
                        fone = Telefone,
                        nro = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Numero,
                        UF = (Estado)Enum.Parse(typeof(Estado), ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF.ToString()),
                        xBairro = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Bairro,
                        xCpl = ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.ObservacaoEntrega ?? "",
                        xLgr = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Logradouro,
                        xMun = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Municipio,
                        xPais = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Pais,
                    };
                
                // The tax regime stays SimplesNacional unless the company is not MEI and has an
                // Empresa record. In that case its CRT text is parsed into the enum, and
                // Enum.Parse accepts either a member name or a number.
                CRT CRT = CRT.SimplesNacional;
                if (ConfiguracaoSistema.EmpresaSelecionada != null && !ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei && ConfiguracaoSistema.EmpresaSelecionada.Empresa != null)
                    CRT = (CRT)Enum.Parse(typeof(NFe.Classes.Informacoes.Emitente.CRT), ConfiguracaoSistema.EmpresaSelecionada.Empresa.CRT);

                ConfiguracaoSistema._configuracoes.Emitente = new emit
                {
                    CNPJ = ConfiguracaoSistema.EmpresaSelecionada?.pessoa.CNPJ_CPF.ApenasNumero(),
                    IE = ConfiguracaoSistema.EmpresaSelecionada?.pessoa.InscricaoEstadual.ApenasNumero(),
                    CRT = CRT,
                    xFant = ConfiguracaoSistema.EmpresaSelecionada?.pessoa.NomeFantasia,
                    xNome = ConfiguracaoSistema.EmpresaSelecionada?.pessoa.RazaoSocial,
                    enderEmit = enderEmit,
                };
                // EnderecoEmitente refers to the same enderEmit object as Emitente, so a change to
                // either one shows in both.
                ConfiguracaoSistema._configuracoes.EnderecoEmitente = ConfiguracaoSistema._configuracoes.Emitente.enderEmit;

                // The service state follows the emitter UF, or RJ when there is no address, by
                // going through the enum text and back.
                ConfiguracaoSistema._configuracoes.CfgServico.cUF = (Estado)Enum.Parse(typeof(Estado), (ConfiguracaoSistema._configuracoes?.EnderecoEmitente?.UF ?? Estado.RJ).ToString() ?? "RJ");
                ConfiguracaoSistema._configuracoes.CfgServico.DiretorioSchemas = DiretoriosConfiguracao.DiretorioSchemas;

                // Zero means unset: the document model becomes NFCe and the emission type
                // teNormal, and any nonzero value is kept.
                if (ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento == 0)
                    ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = ModeloDocumento.NFCe;
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpEmis == 0)
                    ConfiguracaoSistema._configuracoes.CfgServico.tpEmis = TipoEmissao.teNormal;


                // The terminal id comes from volumeHD, or from the static idComputador when that
                // returns null. An empty id skips terminal registration. An unknown id creates and
                // posts a new Terminais record stamped with the current time and the machine name.
                string idComputador = Propriedades.volumeHD() ?? OBTETIX.Model.Configuracao.ConfiguracaoSistema.idComputador;
                if (!string.IsNullOrEmpty(idComputador))
                {
                    Terminais Ter = new Terminais().GetIdentificacao(idComputador);
                    if (Ter == null)
                    {
                        Ter = new Terminais
                        {
                            DataCadastro = DateTime.Now,
                            Identificacao = idComputador ?? "",
                            IdComputador = ConfiguracaoSistema.idComputador,
                            Nome = Environment.MachineName
                        };
                        Ter.Post();
                    }

                    ConfiguracaoSistema.Terminal = Ter;
                }

                // E-mail settings are loaded before the save so they are written to the file too.
                CarregarConfiguracaoDeEmail();

                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                if (!string.IsNullOrEmpty(ex.Message))
                {
                    OBTETIX.Dialogos.MessageBoxPDV.Show(ex.ToString(), "CarregarConfiguracao", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                }
            }
        }
        /// <summary>
        /// When ConfiguracaoGeralSistema is null, each value falls back: empty strings, port 0,
        /// false flags and a 10-second timeout. Errors are logged, and the previous e-mail
        /// configuration is left as it was.
        /// </summary>
        public static void CarregarConfiguracaoDeEmail()
        {
            try
            {
                ConfiguracaoSistema._configuracoes.ConfiguracaoEmail = new NFe.Utils.Email.ConfiguracaoEmail(ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_email ?? "",
                                    ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_senha ?? "",
                                    ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_assunto ?? "",
                                    ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_mensagem ?? "",
                                    ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_servidorSmtp ?? "",
                                    ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_porta ?? 0,
                                    ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_ssl ?? false,
                                    ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_mensagemHtml ?? false,
                                    (ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_timeout ?? 10) * 1000,
                                    ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_assincrono ?? false);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Empty paths are filled with folders under Application.StartupPath, the folders are
        /// created, and the configuration is saved. Errors are logged only.
        /// </summary>
        public static void CarregarCaminhosEPastas()
        {
            try
            {
                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.caminhoDANFE))
                    ConfiguracaoSistema._configuracoes.caminhoDANFE = Application.StartupPath + "\\DANFE\\";

                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.caminhoBACKUP))
                    ConfiguracaoSistema._configuracoes.caminhoBACKUP = Application.StartupPath + "\\BACKUP\\";

                // When the XML folder path was empty and is defaulted here, saving service XML is
                // also switched off.
                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.DiretorioSalvarXml))
                {
                    ConfiguracaoSistema._configuracoes.CfgServico.DiretorioSalvarXml = Application.StartupPath + "\\XML\\";
                    ConfiguracaoSistema._configuracoes.CfgServico.SalvarXmlServicos = false;
                }

                if (!Directory.Exists(ConfiguracaoSistema._configuracoes.caminhoDANFE))
                    Directory.CreateDirectory(ConfiguracaoSistema._configuracoes.caminhoDANFE);

                // caminhoBACKUP may list several folders separated by ';'. For example,
                // "C:\BKP;E:\BKP" gives two entries, and each is created only if its drive root
                // exists, so an absent drive is skipped.
                var diretoriosparaBkp = ConfiguracaoSistema._configuracoes.caminhoBACKUP.Split(';');
                if (diretoriosparaBkp.Length > 0)
                {
                    foreach (var diretorio in diretoriosparaBkp)
                    {
                        var dir = new DirectoryInfo(diretorio);
                        if (dir.Root.Exists && !dir.Exists)
                            Directory.CreateDirectory(diretorio);
                    }
                }
                else
                    ConfiguracaoSistema._configuracoes.caminhoBACKUP = Application.StartupPath + "\\BACKUP\\";

                // The folder created here is always the default XML folder under StartupPath, not
                // the configured DiretorioSalvarXml.
                if (!Directory.Exists(Application.StartupPath + "\\XML\\"))
                    Directory.CreateDirectory(Application.StartupPath + "\\XML\\");

                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }  
}
