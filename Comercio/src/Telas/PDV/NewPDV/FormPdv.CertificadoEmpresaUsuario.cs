/*
 * Runs the PDV form's startup checks. It selects the active company and publishes it to the static
 * ConfiguracaoSistema and Conexao state, checks the digital certificate's expiry and warns about
 * it, fills the municipality table when it is short, logs a user in and resolves a pending sale
 * from backup, and seeds payment methods into an empty table. ValidarCertificado reads
 * ConfiguracaoSistema.EmpresaSelecionada, which selecionarEmpresa fills, so the company must be
 * chosen first. Without it, the null reference is caught and the certificate counts as not found.
 * Configuration changes are written with SalvarParaArquivo right after they are made.
 */
#define AMBIENTE_DESENVOLVIMENTO
#define EXIBIR_MODAL_SUPORTE

using ACBrNFe.Classes.Ibpt;
using Comercio.ConexaoWS;
using Comercio.Util;
using DevExpress.XtraEditors.Controls;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using DFe.Utils.Assinatura;
using Ionic.Zlib;
using NFe.Utils;
using OBTETIX.Apis;
using OBTETIX.Conexao;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Telas;
using OBTETIX.Telas.Cadastros;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Telas.Util;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using ProdutoColumnView = DevExpress.XtraGrid.Views.Grid.GridView;
using System;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Dapper;
using Comercio.Properties;
using System.Net.Http;
using DevExpress.Utils.Extensions;
using OBTETIX.TelaEspera;
using OBTETIX.Backup;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using System.Net.WebSockets;
using NFe.Danfe.Base;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        /// <summary>
        /// Passing true first loads new certificate data and saves it. The method then takes one of
        /// three paths: a certificate object with an empty serial, a MEI company, or a count of
        /// days left. The days decide the footer style and any warning. For a non-MEI company with
        /// a serial, it loads the certificate, sets CertificadoEncontrado and reports the expiry
        /// date to the monitoring API. Only this method's catch resets CertificadoEncontrado to
        /// false.
        /// </summary>
        public void ValidarCertificado(bool selecionarCert = false)
        {
            try
            {
                if (selecionarCert)
                {
                    DadosCertificado.CarregaDadosCertificado();
                    ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
                }



                // A certificate object with an empty serial means none was chosen. A null
                // Certificado does not match here, so it falls to the else branch and is measured
                // by ValidadeCertificado alone.
                if (ConfiguracaoSistema._configuracoes.CfgServico.Certificado != null && string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial))
                {
                    if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                    {
                        LabelValidadeCertificado.Text = "Microempreendedor Individual";
                        LabelValidadeCertificado.Visible = true;
                    }
                    else
                    {
                        Estilo.BtnFechar(panelRodape);
                        LabelValidadeCertificado.Text = "Nenhum certificado selecionado!";
                        LabelValidadeCertificado.Visible = true;
                    }
                }
                else
                {
                    // This is a TimeSpan, and .Days truncates toward zero. An expiry 10.7 days
                    // away gives 10. One 0.5 days away gives 0 and takes the expired path, and a
                    // past date gives a negative number.
                    var diasrestantes = ConfiguracaoSistema._configuracoes.ValidadeCertificado - DateTime.Now;

                    // An A3 certificate with no stored password prompts for one, stores whatever
                    // text comes back and saves it, so the prompt does not return while a password
                    // is stored.
                    if (ConfiguracaoSistema._configuracoes.CfgServico.Certificado != null && ConfiguracaoSistema._configuracoes.CfgServico.Certificado.TipoCertificado == TipoCertificado.A3 && string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Senha))
                    {
                        string texto = MessageBoxPDV.Input("Senha do certificado", "Informe a senha do seu certificado", "", true, 0, 1, true, true, "Confirme a senha do certificado");
                        ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Senha = texto;
                        ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
                    }

                    string rest = "Seu certificado vence em " + diasrestantes.Days + " dias!";


                    // Singular wording is used only for exactly one day; every other count,
                    // including 0 and negatives, keeps "dias".
                    if (diasrestantes.Days == 1)
                        rest = "Seu certificado vence em " + diasrestantes.Days + " dia!";

                    LabelValidadeCertificado.Text = rest;
                    LabelValidadeCertificado.Visible = true;

                    // Nested thresholds on the truncated day count: 45 days gives the BtnNovo
                    // footer style, 20 days gives a bold label and a warning dialog, and 0 or less
                    // starts the expired-certificate flow. Above 60 days the label becomes regular
                    // and the footer black.
                    if (diasrestantes.Days <= 60)
                    {
                        if (diasrestantes.Days <= 30)
                        {
                            if (diasrestantes.Days <= 0)
                            {
                                bool selecionar = false;

                                // Clearing the serial makes the recursive call below enter the
                                // empty-serial branch at the top. The change stays in memory
                                // unless the "Yes" path loads and saves a new certificate.
                                if (ConfiguracaoSistema._configuracoes.CfgServico.Certificado != null)
                                    ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial = string.Empty;

                                DialogResult Alerta =
                                    MessageBoxPDV.Show("Seu certificado está vencido!\n\nDeseja selecionar outro certificado?", "PDV",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                if (Alerta == DialogResult.Yes)
                                    selecionar = true;

                                // The call recurses with the user's answer. With "Yes", a new
                                // certificate is loaded and saved before anything is checked
                                // again. With "No", the cleared serial shows the no-certificate
                                // message; with no certificate at all it is shown directly.
                                if (selecionar || ConfiguracaoSistema._configuracoes.CfgServico.Certificado != null)
                                    ValidarCertificado(selecionar);
                                else
                                {
                                    Estilo.BtnFechar(panelRodape);
                                    LabelValidadeCertificado.Text = "Nenhum certificado selecionado!";
                                }
                            }
                            else
                            {
                                // This branch covers 1 to 30 days left. The modal warning appears
                                // on every call in this range.
                                Estilo.BtnFechar(panelRodape);
                                LabelValidadeCertificado.Font =
                                    new Font(LabelValidadeCertificado.Font, FontStyle.Bold);
                                var restantes = "Seu certificado está vencendo!\n\nRestam " + diasrestantes.Days + " dias!";

                                if (diasrestantes.Days == 1)
                                    restantes = "Seu certificado está vencendo!\n\nResta " + diasrestantes.Days + " dia!";

                                MessageBoxPDV.Show(restantes, "PDV",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }

                        }
                        else Estilo.BtnNovo(panelRodape);
                    }
                    else
                    {
                        // More than 60 days left restores the normal look in case an earlier call
                        // made the label bold.
                        LabelValidadeCertificado.Font = new Font(LabelValidadeCertificado.Font, FontStyle.Regular);
                        panelRodape.BackColor = Estilo.PretoPdv;
                    }
                }

                // MEI companies never load a certificate here, so CertificadoEncontrado keeps its
                // previous value for them.
                if (!ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                {
                    if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial))
                    {
                        // If loading the certificate throws, the catch below clears
                        // CertificadoEncontrado, and nothing is posted to the monitor.
                        CertificadoDigital.ObterCertificado(ConfiguracaoSistema._configuracoes.CfgServico.Certificado);
                        CertificadoEncontrado = true;
                    }
                }

                // The report is sent on every call while the flag is true, always with Status
                // false and the expiry date held in the configuration.
                if (CertificadoEncontrado)
                {
                    new ApiCertificadoMonitor().PostRegras(new TabCertificados()
                    {
                        Cnpj = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF,
                        DataVencer = ConfiguracaoSistema._configuracoes.ValidadeCertificado,
                        RazaoSocial = ConfiguracaoSistema.EmpresaSelecionada.Razao,
                        Sistema = ConfiguracaoSistema.Programa.ToString(),
                        Ambiente = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb.ToString(),
                        Status = false,
                        TipoCertificado = ConfiguracaoSistema._configuracoes.CfgServico.Certificado.TipoCertificado.ToString()
                    });
                }

            }
            catch (Exception e)
            {
                // Any failure in the checks above also clears the flag, so a later step treats the
                // certificate as absent. The error goes to the log without a dialog.
                CertificadoEncontrado = false;
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Fills the municipality table. When it holds fewer than 5570 rows, the IBGE web service
        /// is asked for cities and states. If the table is still empty afterwards, a bundled SQL
        /// script from the resources is run. If the web service call throws, the catch ends the
        /// method, so the bundled script is not tried. Errors are shown in a dialog and not logged.
        /// </summary>
        private void ValidarMunicipios()
        {
            try
            {
                TelaEspera.Exibir();
                TelaEspera.DefinirMensagem("Por favor, aguarde...", "Validando cadastro de municipios...");
                if (new Municipios().GetCount() < 5570)
                {
                    new WebServiceIBGE().BuscarCidadesEstados();
                }

                // The count is read again because the web service call above may have added rows.
                // The fallback only runs when nothing at all is stored.
                if (new Municipios().GetCount() == 0)
                {
                    LogPdv.Instance.Warn("Municipios Default será criado");

                    var stringBuilderMunicipiosDefault = new StringBuilder();

                    stringBuilderMunicipiosDefault.Append(Comercio.Properties.Resources.MunicipiosDefault);

                    // The resource text goes to the database as a command batch on a new
                    // connection.
                    ExecutarComandos.ExecutarStringBuildBanco(Conexao.CreateConnection(), stringBuilderMunicipiosDefault);

                }

                // The wait screen is closed on both the success and the error path, so no dialog
                // is left behind it.
                TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                TelaEspera.Fechar();
                MessageBoxPDV.Show(e.Message, "Validar Municipios");
            }


        }

        /// <summary>
        /// Loads the active companies and picks one. With several, it uses the configured idEmpresa
        /// or asks with FormSelecionarEmpresa. With one, it loads that one. It then aligns the
        /// versaosistema record with the choice, loads the company's person, address and bracket,
        /// and sets the window title and Conexao fields. It saves the configuration last. Any
        /// exception is logged and shown, and the application is closed.
        /// </summary>
        public void selecionarEmpresa()
        {
            try
            {
                TelaEspera.Exibir();

                TelaEspera.DefinirMensagem("Aguarde...", "");

                var empresas = new Pessoa().GetEmpresa(null, true);

                // A null list is stored as zero companies.
                Conexao.qtdEmpresas = empresas?.Count ?? 0;

                TelaEspera.Fechar();

                if (empresas?.Count == 0)
                {
                    if (MessageBoxPDV.Show("Não foi encontrado um cadastro de empresa ativo na base de dados.\n\nDeseja Cadastrar?", "Empresa não encontrada",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        new CadastroDeEmpresa(true).Abrir(this);
                    }
                    else
                    {
                        TelaEspera.Fechar();
                        // Declining to register a company throws into the catch, which shows this
                        // text and closes the application.
                        throw new Exception("Nenhuma empresa ativa cadastrada.\nPor favor, conclua o cadastro de empresa para continuar.");
                    }

                    // The list is read again after the registration form closes, so a newly saved
                    // company is found.
                    empresas = new Pessoa().GetEmpresa(null, false);
                }

                if (ConfiguracaoSistema.EmpresaSelecionada == null)
                {
                    ConfiguracaoSistema.EmpresaSelecionada = new EmpresaSelecionada();
                }

                if (empresas?.Count > 1)
                {
                    // When the configuration has no company but the versaosistema record does,
                    // that id is copied and saved. The branch below then loads it directly without
                    // asking.
                    if (!string.IsNullOrEmpty(versaosistema?.idEmpresa))
                    {
                        if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.idEmpresa))
                        {
                            ConfiguracaoSistema._configuracoes.idEmpresa = versaosistema?.idEmpresa;
                            ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
                        }
                    }




                    if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.idEmpresa))
                    {
                        // Closing the dialog without a choice calls Application.Exit. That call
                        // returns, so the following return stops the rest of the method.
                        var formsele = new FormSelecionarEmpresa(empresas);
                        formsele.ShowDialog();
                        if (formsele?.empresaSelecionada == null)
                            Application.Exit();

                        if (formsele?.empresaSelecionada == null)
                            return;

                        ConfiguracaoSistema.EmpresaSelecionada.Empresa = formsele?.empresaSelecionada;
                        formsele.Dispose();
                    }
                    else
                    {

                        // A configured id that no longer yields a company falls through to the
                        // same selection dialog below.
                        ConfiguracaoSistema.EmpresaSelecionada.Empresa = new Empresa().GetEmpresa(ConfiguracaoSistema._configuracoes.idEmpresa, true).FirstOrDefault();


                        if (ConfiguracaoSistema.EmpresaSelecionada.Empresa == null)
                        {
                            var formsele = new FormSelecionarEmpresa(empresas);
                            formsele.ShowDialog();
                            if (formsele?.empresaSelecionada == null)
                                Application.Exit();

                            if (formsele?.empresaSelecionada == null)
                                return;


                            ConfiguracaoSistema.EmpresaSelecionada.Empresa = formsele.empresaSelecionada;
                        }



                    }
                }
                else
                {
                    // This is reached when the list is still empty after registration. The
                    // exception leads to the catch and the application closes.
                    if (empresas?.Count == 0)
                    {
                        throw new Exception("Empresa não encontrada\n\nSistema sera fechado");
                    }
                    else
                        ConfiguracaoSistema.EmpresaSelecionada.Empresa =
                        new Empresa().GetEmpresaPessoa(empresas?.FirstOrDefault()?.IdPessoa);
                }

                // versaosistema is a form field. It is read from the database only if earlier code
                // has not set it.
                if (versaosistema == null)
                    versaosistema = new VersaoSistema().Get().FirstOrDefault();

                // The record is synced when it has no company or a different one. A missing record
                // is created first with Post, then Put stores the same idEmpresa.
                if (string.IsNullOrEmpty(versaosistema?.idEmpresa) || versaosistema?.idEmpresa != ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa)
                {
                    if (versaosistema == null)
                    {
                        versaosistema = new VersaoSistema()
                        {
                            idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa,
                            VersaoAtualSistema = Application.ProductVersion,
                            VersaoAtualBancoDeDados = ""
                        };

                        versaosistema.Post();
                    }


                    versaosistema.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa;
                    versaosistema.Put();
                }

                // The company id is set before person, address and bracket are loaded by the ids
                // of the chosen company.
                ConfiguracaoSistema._configuracoes.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;

                ConfiguracaoSistema.EmpresaSelecionada.pessoa = new Pessoa().GetId(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdPessoa);
                ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco = new PessoaEndereco().getidPessoa(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdPessoa);
                // A missing bracket code is looked up as 0.
                ConfiguracaoSistema.EmpresaSelecionada.Enquadramento = new FaixasEnquadramento().GetCodigo(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.Enquadramento ?? 0);

                ValidarEmpresaMei();

                // Removes '.', '-', '/' and '\' from the CNPJ before the lookup, so
                // "12.345.678/0001-90" becomes "12345678000190". A listed CNPJ switches the
                // service environment to Homologacao before the configuration is saved below.
                if (CnpjGrupoIXBETIA.CnpjGrupoIxbetia.Contains(ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.Replace(".", "").Replace("-", "").Replace("/", "").Replace(@"\", "")))
                {
                    ConfiguracaoSistema._configuracoes.CfgServico.tpAmb = TipoAmbiente.Homologacao;
                    LogPdv.Instance.Warn($"CNPJ DO GRUPO VALORIA : {ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF}");
                }

                // The text is appended to the current title, so each call adds another company
                // suffix.
                Text = Text + $" - {ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.RazaoSocial} - FILIAL {ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.Filial}";
                // "000" is used as the branch code when the company or its Filial is missing.
                Conexao.CodigoFilial = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.Filial ?? "000";
                Conexao.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa;
                Conexao.idComputador = ConfiguracaoSistema.idComputador;

                if (ConfiguracaoSistema.EmpresaSelecionada?.Empresa != null)
                {
                    ConfiguracaoSistema._configuracoes.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);

                    //buscar coodenas caso ainda não sepossua
                    if (ConfiguracaoSistema._configuracoes?.GeoPosicao == null)
                    {
                        ConexaoSignalR.AtualizarCoordenadas(ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco);
                    }


                }

                // The wait screen is opened again at the end, and this method does not close it on
                // success.
                TelaEspera.Exibir();

            }
            catch (Exception e)
            {
                // Any failure in company selection is logged and shown, and then the application
                // is closed.
                TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Show(e.Message, "Selecionar Empresa");
                Application.Exit();

            }
        }

        /// <summary>
        /// Imports a pending user file if there is one and requires a registered user. It releases
        /// a pre-sale marked in use, logs in and shows the PDV layout. It then checks the first
        /// sale in backup. It returns false when nobody logged in or when another user owns a
        /// pending sale that already has a financial movement; in that case the right user is asked
        /// for. It also returns false on any exception, and true otherwise.
        /// </summary>
        private bool ValidarUsuario()
        {
            try
            {
                //Importar usuario

                var arquivoimportacao = "./UsuarioSelecionado.PDV";

                // The imported person, address and user records are posted in that order. The file
                // is then renamed with a timestamp so it is imported once. The "hh" format is
                // 12-hour, so 14:05 is written as "0205".
                if (File.Exists(arquivoimportacao))
                {
                    UsuarioSelecionado usuarioimportado = FuncoesXml.ArquivoXmlParaClasse<UsuarioSelecionado>(arquivoimportacao);

                    usuarioimportado.Pessoa.Post();
                    usuarioimportado.PessoaEndereco.Post();
                    usuarioimportado.PessoaUsuario.Post();

                    File.Move(arquivoimportacao, $"Repasse{DateTime.Now:ddMMyyyyhhmm}UsuarioSelecionado.PDV");
                }

                // With no user in the database, the registration form opens before login is
                // attempted.
                if (!new PessoaUsuario().PossuiCadastrodeUsuario())
                {
                    new CadastroDeUsuario(true, false).Abrir(this);
                }

                // The pre-sale held in memory is released before login, so it does not stay marked
                // in use by the previous session.
                if (VendasCompleta?.VendasPreVenda?.EmUso ?? false)
                {
                    VendasCompleta.VendasPreVenda.MarcarUso(false);
                }

                // Logging in sets ConfiguracaoSistema.UsuarioLogado, which the check below depends
                // on.
                ValidarAcesso.Logar(this);

                tableLayoutPanelPDV.Visible = true;
                pictureBoxGif.Visible = false;
                pictureBoxGif.Image = null;

                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);

                // Advertisements are fetched on a background task that is not awaited. Failures
                // inside it are not seen here.
                Task.Factory.StartNew(() =>
                {
                    BuscarPropagandas();
                });


                // No logged user id means login was abandoned, so the application is closed and
                // false returned.
                if (string.IsNullOrEmpty(ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.IdUsuario))
                {
                    Application.Exit();
                    return false;
                }


                // Only the first backup found is checked. A missing list or backup skips the whole
                // pending-sale block.
                var VendaPendente = ControleVenda.CarregarOutrosBackups()?.FirstOrDefault();
                VendasPreVenda vendasPreVenda = new VendasPreVenda();
                VendasOrcamento vendasOrcamento = new VendasOrcamento();
                VendasCondicional vendasCondicional = new VendasCondicional();

                if (VendaPendente?.Vendas != null)
                {
                    // A financial movement for the sale's id shows that payment was already
                    // recorded. Only then must the sale's owner finish it.
                    var existe = new FinanceiroMovimento().GetidVenda(VendaPendente?.Vendas?.IdVendas);

                    var iduser = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;


                    if (!string.IsNullOrEmpty(existe?.idFinanceiroMovimento))
                    {
                        var usuarioTitular = string.Empty;

                        // The owner is read from the database's in-use user for pre-sales, quotes
                        // and conditional sales, and from the backup's IdUsuario for a plain sale.
                        // A different owner gets a warning with their name, a new login request
                        // and a false return.
                        if (VendaPendente?.VendasPreVenda != null)
                        {
                            usuarioTitular = vendasPreVenda.GetIdVenda(VendaPendente.Vendas.IdVendas).IdUsuarioEmUso;

                            if (usuarioTitular != iduser)
                            {
                                var buscarUsuario = new PessoaUsuario().GetId(usuarioTitular);

                                MessageBoxPDV.Atencao($"Existe uma venda pendente de finalização!\n Para continuar faça login com o usuário {buscarUsuario.Nome} e a finalize.");
                                SolicitarUsuario();
                                return false;
                            }
                        }


                        else if (VendaPendente?.VendasOrcamento != null)
                        {
                            usuarioTitular = vendasOrcamento.GetIdVenda(VendaPendente.Vendas.IdVendas).IdUsuarioEmUso;

                            if (usuarioTitular != iduser)
                            {
                                var buscarUsuario = new PessoaUsuario().GetId(usuarioTitular);

                                MessageBoxPDV.Atencao($"Existe uma venda pendente de finalização!\n Para continuar faça login com o usuário {buscarUsuario.Nome} e a finalize.");
                                SolicitarUsuario();
                                return false;
                            }
                        }


                        else if (VendaPendente?.VendasCondicional != null)
                        {
                            usuarioTitular = vendasCondicional.GetIdVenda(VendaPendente.Vendas.IdVendas).IdUsuarioEmUso;

                            if (usuarioTitular != iduser)
                            {
                                var buscarUsuario = new PessoaUsuario().GetId(usuarioTitular);

                                MessageBoxPDV.Atencao($"Existe uma venda pendente de finalização!\n Para continuar faça login com o usuário {buscarUsuario.Nome} e a finalize.");
                                SolicitarUsuario();
                                return false;
                            }
                        }

                        else
                        {
                            usuarioTitular = VendaPendente.Vendas.IdUsuario;

                            if (usuarioTitular != iduser)
                            {
                                var buscarUsuario = new PessoaUsuario().GetId(usuarioTitular);

                                MessageBoxPDV.Atencao($"Existe uma venda pendente de finalização!\n Para continuar faça login com o usuário {buscarUsuario.Nome} e a finalize.");
                                SolicitarUsuario();
                                return false;
                            }
                        }

                    }




                    // Gift vouchers in the backup are marked unused again and saved only when no
                    // financial movement exists for the sale.
                    if (VendaPendente?.ListaValePresente?.Count > 0)
                    {
                        if (string.IsNullOrEmpty(existe?.idFinanceiroMovimento))
                            VendaPendente.ListaValePresente.ForEach(x =>
                            {
                                x.Usado = false;
                                x.DataHoraUsado = null;
                                x.Put();
                            });
                    }




                }

                // True is also returned when no pending sale was found.
                return true;
            }
            catch (Exception e)
            {
                // Errors are logged only. The false result lets the caller stop the startup.
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Seeds the payment-method table only when the query returns an empty list. A null list
        /// seeds nothing. Every FormaPagamento enum value becomes a non-editable row, followed by
        /// two fixed extra rows. If the table is still empty afterwards, the application is closed.
        /// Errors are logged only.
        /// </summary>
        private void ValidarFormaPagamento()
        {

            try
            {
                FrmPagamento frmPagamento = new FrmPagamento();

                var listF = frmPagamento.Get();

                // The counter gives sequential ids padded to ten digits: the first row gets
                // "0000000001". With N enum values, the two extra rows get N+1 and N+2.
                var count = 1;

                if (listF != null && listF.Count <= 0)
                {
                    foreach (FormaPagamento item in Enum.GetValues(typeof(FormaPagamento)))
                    {
                        FrmPagamento novaforma = new FrmPagamento()
                        {
                            DescricaoFormaPagamento = ExEnum.Descricao(item).ToUpper(),
                            idFormaPagamento = (count++).ToString().PadLeft(10, '0'),
                            IndicadorPagamento = FrmPagamentoUtil.ObtemTipoFormaPagamento(item),
                            FormaPagamentoNFe = item.ToString(),
                            Editavel = false,
                            Inativo = FrmPagamentoUtil.OntemAtivoFormaPagamento(item),
                        };



                        // The store-credit value gets the fixed description "CREDIÁRIO" in place
                        // of its enum description.
                        if (novaforma.FormaPagamentoNFe.Equals("fpCreditoLoja")) novaforma.DescricaoFormaPagamento = "CREDIÁRIO";

                        novaforma.Post();




                    }


                    // The two extra rows use fpOutro and ipOutras and are marked inactive. They
                    // differ in TotalizarCaixa: false for the O.S. deposit row, true for the
                    // other.
                    FrmPagamento formaSinal = new FrmPagamento()
                    {
                        idFormaPagamento = (count++).ToString().PadLeft(10, '0'),
                        DescricaoFormaPagamento = "PAGAMENTO SINAL O.S.",
                        Editavel = false,
                        Inativo = true,
                        FormaPagamentoNFe = $"{FormaPagamento.fpOutro}",
                        IndicadorPagamento = $"{IndicadorPagamento.ipOutras}",
                        TotalizarCaixa = false
                    };
                    formaSinal.Post();


                    FrmPagamento formaPicpay= new FrmPagamento()
                    {
                        idFormaPagamento = (count++).ToString().PadLeft(10, '0'),
                        DescricaoFormaPagamento = "PICPAY",
                        Editavel = false,
                        Inativo = true,
                        FormaPagamentoNFe = $"{FormaPagamento.fpOutro}",
                        IndicadorPagamento = $"{IndicadorPagamento.ipOutras}",
                        TotalizarCaixa = true
                    };
                    formaPicpay.Post();
                    

                    // The list is read again to confirm the inserts were stored. An empty result
                    // closes the application.
                    if (frmPagamento.Get().Count <= 0) Application.Exit();

                }
                
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
    }
}
