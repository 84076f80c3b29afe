using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaEnvioXml
{
    public class FormEnvioXml : Form
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBox1;
        private Button ButtonPreparar;
        private Button buttonEnviar;
        private Button buttonSair;
        private LinkLabel LabelAdministrarAcessos;
        private GroupBox groupBox2;
        private Label label2;
        private DevExpress.XtraEditors.DateEdit dateEditDataFim;
        private DevExpress.XtraEditors.DateEdit dateEditDataInicio;
        private Label label1;
        private GroupBox groupBox46;
        private DevExpress.XtraGrid.GridControl gridControlEmails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEmails;
        private Button buttonAddEmail;
        private Label labelNenhumEmail;
        private Panel panelTextEmail;
        private RichTextBox richTextBoxConfigEmailMensagem;
        private WebBrowser webBrowserEmail;
        private Label label49;
        private Label labelVerHtml;
        private Label label51;
        private TextBox textBoxConfigEmailAssunto;
        private GroupBox groupBox3;
        private Label labelArquivosPreparados;
        private LinkLabel linkLabelConfiguracao;
        private GroupBox groupBox4;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchAutoriazadas;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchNFeEntrada;

        string caminhoPacoteCompleto { get; set; }

        public Dictionary<int, string> Anexos { get; set; }
        public List<string> Destinos { get; set; }

        public FormEnvioXml()
        {
            InitializeComponent();
            Estilo.Estilo.BtnDesativado(buttonEnviar);
        }

        private void FormEnvioXml_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                {
                    Close();
                    break;
                }
                case Keys.F4:
                {
                    ButtonPreparar_Click(null, null);
                    break;
                }
                case Keys.F5:
                {
                    buttonEnviar_Click(null, null);
                    break;
                }
            }
        }

        private void FormEnvioXml_Load(object sender, EventArgs e)
        {
            if (!ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this))
            {
                return;
            }
            CarregarDados();
            dateEditDataFim.DateTime = DateTime.Now;
            dateEditDataInicio.DateTime = DateTime.Now.AddDays(-DateTime.Now.Day);
            dateEditDataFim.EditValueChanged += dateEditValueChange;
            dateEditDataInicio.EditValueChanged += dateEditValueChange;
        }

        private void dateEditValueChange(object sender, EventArgs e)
        {
            dateEditDataInicio.Properties.MaxValue = dateEditDataFim.DateTime;
            dateEditDataFim.Properties.MinValue = dateEditDataInicio.DateTime;
        }

        void CarregarDados()
        {
            try
            {
                if (Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema == null)
                {
                    return;
                }
                var config = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema;
                textBoxConfigEmailAssunto.Text = config?.ConfigEmail_assunto ?? Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.RazaoSocial ?? "Loja Exemplo";
                richTextBoxConfigEmailMensagem.Text = config?.ConfigEmail_mensagem;

                var emails = config?.ConfigEmail_EmailEnvioLote?.Split(',');
                Destinos = emails?.ToList();
                if (Destinos == null)
                {
                    return;
                }
                gridControlEmails.DataSource = Destinos;
                gridControlEmails.Visible = true;
                labelNenhumEmail.Visible = false;
                FormatarGridEmails();
                labelVerHtml_Click(null, null);
            }
            catch (Exception e)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void ButtonPreparar_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Coletando dados...", false);
                var xmls = new Model.ConsultaNFENFCe.XmlContador().Get(dateEditDataInicio.DateTime, dateEditDataFim.DateTime, toggleSwitchNFeEntrada.IsOn, toggleSwitchAutoriazadas.IsOn);
                if (xmls?.Count > 0)
                {
                    var diretorio = new DirectoryInfo((new FileInfo(Configuracao.DiretoriosConfiguracao.ArquivoConfiguracao).DirectoryName) + string.Format("\\XML\\Email\\{0:ddMMyyyyHHmmss}", DateTime.Now));
                    if (!diretorio.Exists)
                    {
                        diretorio.Create();
                    }

                    int porcentagemAntiga = 0;
                    int contador = 0;
                    int tamanhoMaximoZip = 10000000;
                    List<string> files = new List<string>();
                    foreach (var x in xmls)
                    {
                        var totalX = xmls?.Count ?? 1;
                        if (totalX == 0)
                        {
                            totalX = 1;
                        }
                        int porcentagem = (contador * 100) / totalX;
                        if (porcentagem > porcentagemAntiga)
                        {
                            porcentagemAntiga = porcentagem;
                            TelaEspera.TelaEspera.DefinirMensagem(string.Format("{0}%", porcentagemAntiga), "Gerando arquivos...");
                        }
                        contador++;

                        string nomearquivo = diretorio.FullName + "\\" + x.Chave;
                        if (files.Any(n => n.StartsWith(nomearquivo)))
                        {
                            nomearquivo += string.Format("-{0}", files.Count(n => n.StartsWith(nomearquivo)));
                        }
                        nomearquivo += ".XML";
                        if (x.Tipo == "Vendas Canceladas")
                        {
                            nomearquivo = nomearquivo.Replace(".XML", "_Cancelamento.XML");
                        }
                        var conteudoArquivo = x.Xml;

                        if (!string.IsNullOrEmpty(conteudoArquivo))
                        {
                            File.WriteAllText(nomearquivo, conteudoArquivo);
                            files.Add(nomearquivo);
                        }

                    }

                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Compactando arquivos...");
                    Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(Path.Combine(diretorio.FullName, "RCAPDVXML.zip"));
                    zip.AddFiles(files, String.Empty);
                    zip.MaxOutputSegmentSize64 = tamanhoMaximoZip;
                    zip.Save();

                    Anexos = new Dictionary<int, string>();
                    var numeroDoZip = 1;
                    var zipList = new DirectoryInfo(diretorio.FullName).GetFiles("*.z*", SearchOption.AllDirectories);
                    foreach (var item in zipList)
                    {
                        if (numeroDoZip == zipList.Count())
                        {
                            FileInfo fileInfo = new FileInfo(item.FullName);
                            fileInfo.MoveTo(fileInfo.FullName.Replace(".zip", ".rzip"));
                            Anexos.Add(numeroDoZip, fileInfo.FullName.Replace(".zip", ".rzip"));
                        }
                        else
                        {
                            Anexos.Add(numeroDoZip, item.FullName);
                            numeroDoZip++;
                        }
                    }

                    //Pacote completo
                    var nomeZip = $"RCAPDVXML_{DateTime.Now:ddMMyyyyHHmmss}.zip";
                    Ionic.Zip.ZipFile zipCompleto = new Ionic.Zip.ZipFile(Path.Combine(diretorio.FullName, nomeZip));
                    zipCompleto.AddFiles(files, String.Empty);
                    zipCompleto.Save();
                    caminhoPacoteCompleto = Path.Combine(diretorio.FullName, nomeZip);

                    if (Anexos?.Count > 0)
                    {
                        Estilo.Estilo.BtnSalvar(buttonEnviar);
                        var txt = string.Format("{0} arquivos preparados!", xmls.Count);

                        if (Anexos?.Count > 1)
                        {
                            txt = string.Format("{0} arquivos preparados e divididos em {1} emails.", xmls.Count, Anexos?.Count);
                        }
                        labelArquivosPreparados.Text = txt;
                        Dialogos.MessageBoxPDV.Info(txt);
                    }
                    else
                    {
                        Estilo.Estilo.BtnDesativado(buttonEnviar);
                        labelArquivosPreparados.Text = "Nenhum arquivo preparado!";
                    }
                }
                else
                {
                    Estilo.Estilo.BtnDesativado(buttonEnviar);
                    labelArquivosPreparados.Text = "Nenhum arquivo preparado!";
                    Dialogos.MessageBoxPDV.Atencao("Nenhum XML encontrado neste periodo!");
                }

            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private async void buttonEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonEnviar.Enabled || !buttonEnviar.Visible)
                {
                    return;
                }
                if (Destinos?.Count > 0)
                {
                    if (Anexos?.Count > 0)
                    {
                        TelaEspera.TelaEspera.Exibir("Enviando email...");
                        if (string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_email))
                        {
                            ConexoesSignalrCore.LogPdv.Instance.Warn("Email não configurado");
                            Dialogos.MessageBoxPDV.Atencao("Configuração de Email inválida!", "Envio Email");
                            return;
                        }

                        if (string.IsNullOrEmpty(textBoxConfigEmailAssunto.Text.Trim()))
                        {
                            Dialogos.MessageBoxPDV.Atencao("Digite um assunto para o Email");
                            return;
                        }
                        Enabled = false;

                        int email = 1;
                        var assuntoAntes = Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Assunto;
                        var mensagemAntes = Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Mensagem;
                        Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Assincrono = false;
                        Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Assunto = textBoxConfigEmailAssunto.Text.Trim();
                        Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Mensagem = richTextBoxConfigEmailMensagem.Text.Trim();
                        Model.ConsultaNFENFCe.StatusEmail resposta = null;

                        if (!string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.Mega_Email) &&
                            !string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.Mega_Senha))
                        {
                            try
                            {
                                TelaEspera.TelaEspera.DefinirMensagem("Mega...", "Fazendo login...");
                                CG.Web.MegaApiClient.MegaApiClient mClient = new CG.Web.MegaApiClient.MegaApiClient();
                                var loginMega = await mClient.LoginAsync(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.Mega_Email, Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.Mega_Senha);
                                if (!string.IsNullOrEmpty(loginMega.SessionId))
                                {
                                    var nodes = await mClient.GetNodesAsync();
                                    var folder = nodes.Single(x => x.Type == CG.Web.MegaApiClient.NodeType.Root);
                                    Progress<double> progresso = new Progress<double>(x =>
                                    {
                                        TelaEspera.TelaEspera.DefinirMensagem(string.Format("Mega... {0:n2}%", x), "Fazendo upload...");
                                    });
                                    var fileUpload = await mClient.UploadFileAsync(caminhoPacoteCompleto, folder, progresso);
                                    var downloadLink = await mClient.GetDownloadLinkAsync(fileUpload);

                                    if (!string.IsNullOrEmpty(downloadLink?.AbsoluteUri))
                                    {
                                        TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Enviando email...");
                                        var enviarEmail = new OBTETIX.Util.Funcoes.EnviarEmail(false);
                                        Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Mensagem += "<h4>Clique no link para baixar o pacote com os arquivos.</h4><br><br>" + downloadLink?.AbsoluteUri + "<br><br>";
                                        resposta = enviarEmail.EnviarEmailParaDestinatario(Destinos);
                                    }
                                    else
                                    {
                                        if (Dialogos.MessageBoxPDV.Pergunta("Falha ao enviar arquivo para o Mega.\nEnviar arquivos anexados no email?") != DialogResult.Yes)
                                        {
                                            Dialogos.MessageBoxPDV.Atencao("Nenhum arquivo enviado!");
                                            return;
                                        }
                                    }
                                    await mClient.LogoutAsync();
                                }
                                else
                                {
                                    if (Dialogos.MessageBoxPDV.Pergunta("Falha no login com o Mega.\nEnviar arquivos anexados no email?") != DialogResult.Yes)
                                    {
                                        Dialogos.MessageBoxPDV.Atencao("Nenhum arquivo enviado!");
                                        return;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                if (Dialogos.MessageBoxPDV.Pergunta("Falha no login com o Mega.\nEnviar arquivos anexados no email?") != DialogResult.Yes)
                                {
                                    Dialogos.MessageBoxPDV.Atencao("Nenhum arquivo enviado!");
                                    return;
                                }
                            }
                        }

                        if (!(resposta?.Enviado ?? false))
                        {
                            foreach (var item in Anexos)
                            {
                                if (Anexos.Count > 1)
                                {
                                    Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Assunto = string.Format("{0} {1}/{2}", textBoxConfigEmailAssunto.Text.Trim(), email, Anexos.Count);
                                }
                                TelaEspera.TelaEspera.DefinirMensagem("Enviando email...", Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Assunto);
                                var enviarEmail = new OBTETIX.Util.Funcoes.EnviarEmail(false);
                                var enviaranexo = new List<string>
                                {
                                    Anexos[email]
                                };

                                if (email == Anexos.Count)
                                {
                                    var complemento = "<p style='color:#c0392b;font-family:\"Trebuchet MS\"'>Lembre-se de mudar a extensão do anexo deste email para <b>.zip</b> para conseguir extrai-lo!</p>";
                                    Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Mensagem += complemento;
                                }

                                resposta = enviarEmail.EnviarEmailParaDestinatario(Destinos, enviaranexo);

                                if (!resposta.Enviado)
                                {
                                    break;
                                }

                                email++;
                            }
                        }


                        if (resposta?.Enviado ?? false)
                        {
                            Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Assunto = assuntoAntes;
                            Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoEmail.Mensagem = mensagemAntes;
                            TelaEspera.TelaEspera.Fechar();
                            textBoxConfigEmailAssunto.Invoke(new System.Windows.Forms.MethodInvoker(delegate ()
                            {
                                Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.ConfigEmail_assunto = textBoxConfigEmailAssunto.Text.Trim();
                                Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.ConfigEmail_mensagem = richTextBoxConfigEmailMensagem.Text.Trim();
                                Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.ConfigEmail_EmailEnvioLote = string.Join(",", Destinos);
                                Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.Put();
                            }));
                            Dialogos.MessageBoxPDV.Sucesso("Enviado com sucesso!");
                            Close();
                        }
                        else
                        {
                            Dialogos.MessageBoxPDV.Erro("Falha ao enviar email!", null, 10, "Sim", "Não", "Cancelar", resposta?.Msg);
                        }
                    }
                    else
                    {
                        Dialogos.MessageBoxPDV.Atencao("Nenhum arquivo gerado!");
                    }
                }
                else
                {
                    Dialogos.MessageBoxPDV.Atencao("Você deve adicionar um destinatário para receber os XML's");
                }

            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
            finally
            {
                textBoxConfigEmailAssunto.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate ()
                {
                    this.Enabled = true;
                }));
            }
        }

        private void buttonAddEmail_Click(object sender, EventArgs e)
        {
            try
            {
                string email = Dialogos.MessageBoxPDV.Input("Email", "Digite o email");
                if (!string.IsNullOrEmpty(email))
                {
                    if (Valida.ValidaEmail.Validar(email))
                    {
                        if (Destinos?.Count > 0 && Destinos.Any(n => n.Equals(email)))
                        {
                            OBTETIX.Util.Extendidos.ExGrid.SinalizarLinha(gridViewEmails, gridViewEmails.FindRow(email));
                            return;
                        }
                        if (Destinos == null)
                        {
                            Destinos = new List<string>();
                        }
                        Destinos.Add(email);
                        gridControlEmails.DataSource = Destinos;
                        gridViewEmails.RefreshData();
                        gridControlEmails.Visible = true;
                        labelNenhumEmail.Visible = false;
                        FormatarGridEmails();
                    }
                    else
                    {
                        Dialogos.MessageBoxPDV.Atencao("Email inválido!");
                    }
                }

            }
            catch (Exception n)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(n);
            }
        }

        private void FormatarGridEmails()
        {
            try
            {
                OBTETIX.Util.Extendidos.ExGrid.BloquearEdicao(gridViewEmails);
                OBTETIX.Util.Extendidos.ExGrid.FontePadrao(gridViewEmails, "Segoe WP", 10);
                if (gridControlEmails.RepositoryItems?.Count <= 0)
                {
                    OBTETIX.Util.Extendidos.ExGrid.AddButton(gridControlEmails, gridViewEmails, removerEmail, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, null, 20);
                }
                if (gridViewEmails.Columns?.Count > 0)
                {
                    gridViewEmails.Columns[0].Caption = "e-Mail";
                    gridViewEmails.Columns[1].OptionsColumn.AllowEdit = true;
                }
            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
        }

        void removerEmail(object sender, EventArgs e)
        {
            try
            {
                var key = (string)gridViewEmails.GetFocusedRow();
                Destinos.Remove(key);
                if (Destinos?.Count > 0)
                {
                    gridControlEmails.DataSource = Destinos;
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
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
        }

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
                    if (!webBrowserEmail.IsDisposed)
                    {
                        webBrowserEmail.DocumentText = richTextBoxConfigEmailMensagem.Text.Trim();
                    }
                    webBrowserEmail.Visible = true;
                    richTextBoxConfigEmailMensagem.Visible = false;
                }
            }
            catch (Exception err)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(err);
            }
        }

        private void linkLabelConfiguracao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OBTETIX.Util.Extendidos.ExForm.Abrir(new Configuracao.Telas.FormConfiguracao("Email"), this);
            CarregarDados();
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEnvioXml));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchNFeEntrada = new DevExpress.XtraEditors.ToggleSwitch();
            this.ButtonPreparar = new System.Windows.Forms.Button();
            this.buttonEnviar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateEditDataFim = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.gridControlEmails = new DevExpress.XtraGrid.GridControl();
            this.gridViewEmails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonAddEmail = new System.Windows.Forms.Button();
            this.labelNenhumEmail = new System.Windows.Forms.Label();
            this.panelTextEmail = new System.Windows.Forms.Panel();
            this.richTextBoxConfigEmailMensagem = new System.Windows.Forms.RichTextBox();
            this.webBrowserEmail = new System.Windows.Forms.WebBrowser();
            this.label49 = new System.Windows.Forms.Label();
            this.labelVerHtml = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxConfigEmailAssunto = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelArquivosPreparados = new System.Windows.Forms.Label();
            this.linkLabelConfiguracao = new System.Windows.Forms.LinkLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchAutoriazadas = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchNFeEntrada.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).BeginInit();
            this.groupBox46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmails)).BeginInit();
            this.panelTextEmail.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAutoriazadas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toggleSwitchNFeEntrada);
            this.groupBox1.Location = new System.Drawing.Point(12, 113);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.groupBox1.Size = new System.Drawing.Size(324, 77);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enviar também as NF-e\'s de Entrada?";
            // 
            // toggleSwitchNFeEntrada
            // 
            this.toggleSwitchNFeEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toggleSwitchNFeEntrada.Location = new System.Drawing.Point(10, 22);
            this.toggleSwitchNFeEntrada.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitchNFeEntrada.Name = "toggleSwitchNFeEntrada";
            this.toggleSwitchNFeEntrada.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.toggleSwitchNFeEntrada.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchNFeEntrada.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchNFeEntrada.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchNFeEntrada.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchNFeEntrada.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchNFeEntrada.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchNFeEntrada.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchNFeEntrada.Properties.OffText = "Não";
            this.toggleSwitchNFeEntrada.Properties.OnText = "Sim";
            this.toggleSwitchNFeEntrada.ShowToolTips = false;
            this.toggleSwitchNFeEntrada.Size = new System.Drawing.Size(314, 55);
            this.toggleSwitchNFeEntrada.TabIndex = 26;
            this.toggleSwitchNFeEntrada.TabStop = false;
            // 
            // ButtonPreparar
            // 
            this.ButtonPreparar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonPreparar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPreparar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonPreparar.FlatAppearance.BorderSize = 0;
            this.ButtonPreparar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPreparar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonPreparar.ForeColor = System.Drawing.Color.White;
            this.ButtonPreparar.Image = global::OBTETIX.Telas.Properties.Resources.iconAnexo;
            this.ButtonPreparar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonPreparar.Location = new System.Drawing.Point(306, 561);
            this.ButtonPreparar.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonPreparar.Name = "ButtonPreparar";
            this.ButtonPreparar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonPreparar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonPreparar.Size = new System.Drawing.Size(185, 59);
            this.ButtonPreparar.TabIndex = 32;
            this.ButtonPreparar.TabStop = false;
            this.ButtonPreparar.Text = "Preparar [F4]";
            this.ButtonPreparar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonPreparar.UseVisualStyleBackColor = false;
            this.ButtonPreparar.Click += new System.EventHandler(this.ButtonPreparar_Click);
            // 
            // buttonEnviar
            // 
            this.buttonEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEnviar.FlatAppearance.BorderSize = 0;
            this.buttonEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnviar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonEnviar.ForeColor = System.Drawing.Color.White;
            this.buttonEnviar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.buttonEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEnviar.Location = new System.Drawing.Point(496, 561);
            this.buttonEnviar.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEnviar.Name = "buttonEnviar";
            this.buttonEnviar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonEnviar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonEnviar.Size = new System.Drawing.Size(185, 59);
            this.buttonEnviar.TabIndex = 32;
            this.buttonEnviar.TabStop = false;
            this.buttonEnviar.Text = "Enviar [F5]";
            this.buttonEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEnviar.UseVisualStyleBackColor = false;
            this.buttonEnviar.Click += new System.EventHandler(this.buttonEnviar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(15, 561);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonSair.Size = new System.Drawing.Size(109, 47);
            this.buttonSair.TabIndex = 32;
            this.buttonSair.TabStop = false;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(12, 608);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 33;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dateEditDataFim);
            this.groupBox2.Controls.Add(this.dateEditDataInicio);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(668, 95);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Periodo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.label2.Location = new System.Drawing.Point(319, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 26);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até:";
            // 
            // dateEditDataFim
            // 
            this.dateEditDataFim.EditValue = null;
            this.dateEditDataFim.Location = new System.Drawing.Point(369, 35);
            this.dateEditDataFim.Name = "dateEditDataFim";
            this.dateEditDataFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.dateEditDataFim.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFim.Size = new System.Drawing.Size(162, 32);
            this.dateEditDataFim.TabIndex = 1;
            // 
            // dateEditDataInicio
            // 
            this.dateEditDataInicio.AllowDrop = true;
            this.dateEditDataInicio.EditValue = new System.DateTime(2019, 2, 26, 9, 33, 17, 0);
            this.dateEditDataInicio.Location = new System.Drawing.Point(173, 34);
            this.dateEditDataInicio.Name = "dateEditDataInicio";
            this.dateEditDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.dateEditDataInicio.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Size = new System.Drawing.Size(140, 32);
            this.dateEditDataInicio.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.label1.Location = new System.Drawing.Point(128, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 26);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.gridControlEmails);
            this.groupBox46.Controls.Add(this.buttonAddEmail);
            this.groupBox46.Controls.Add(this.labelNenhumEmail);
            this.groupBox46.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox46.Location = new System.Drawing.Point(15, 281);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(324, 271);
            this.groupBox46.TabIndex = 78;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "Destinos";
            // 
            // gridControlEmails
            // 
            this.gridControlEmails.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlEmails.Location = new System.Drawing.Point(3, 21);
            this.gridControlEmails.MainView = this.gridViewEmails;
            this.gridControlEmails.Name = "gridControlEmails";
            this.gridControlEmails.Size = new System.Drawing.Size(318, 201);
            this.gridControlEmails.TabIndex = 60;
            this.gridControlEmails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEmails});
            // 
            // gridViewEmails
            // 
            this.gridViewEmails.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewEmails.Appearance.Row.Options.UseFont = true;
            this.gridViewEmails.GridControl = this.gridControlEmails;
            this.gridViewEmails.Name = "gridViewEmails";
            this.gridViewEmails.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewEmails.OptionsView.ShowGroupPanel = false;
            // 
            // buttonAddEmail
            // 
            this.buttonAddEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddEmail.BackColor = System.Drawing.SystemColors.Window;
            this.buttonAddEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAddEmail.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonAddEmail.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.buttonAddEmail.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.buttonAddEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddEmail.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonAddEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonAddEmail.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.buttonAddEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddEmail.Location = new System.Drawing.Point(173, 227);
            this.buttonAddEmail.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddEmail.Name = "buttonAddEmail";
            this.buttonAddEmail.Size = new System.Drawing.Size(147, 34);
            this.buttonAddEmail.TabIndex = 1;
            this.buttonAddEmail.Text = "Adicionar ";
            this.buttonAddEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddEmail.UseVisualStyleBackColor = false;
            this.buttonAddEmail.Click += new System.EventHandler(this.buttonAddEmail_Click);
            // 
            // labelNenhumEmail
            // 
            this.labelNenhumEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumEmail.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumEmail.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumEmail.Location = new System.Drawing.Point(3, 21);
            this.labelNenhumEmail.Name = "labelNenhumEmail";
            this.labelNenhumEmail.Size = new System.Drawing.Size(318, 247);
            this.labelNenhumEmail.TabIndex = 61;
            this.labelNenhumEmail.Text = "Nenhum email cadastrado";
            this.labelNenhumEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTextEmail
            // 
            this.panelTextEmail.BackColor = System.Drawing.Color.White;
            this.panelTextEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTextEmail.Controls.Add(this.richTextBoxConfigEmailMensagem);
            this.panelTextEmail.Controls.Add(this.webBrowserEmail);
            this.panelTextEmail.Location = new System.Drawing.Point(343, 197);
            this.panelTextEmail.Name = "panelTextEmail";
            this.panelTextEmail.Padding = new System.Windows.Forms.Padding(2);
            this.panelTextEmail.Size = new System.Drawing.Size(337, 267);
            this.panelTextEmail.TabIndex = 83;
            // 
            // richTextBoxConfigEmailMensagem
            // 
            this.richTextBoxConfigEmailMensagem.BackColor = System.Drawing.Color.White;
            this.richTextBoxConfigEmailMensagem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxConfigEmailMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxConfigEmailMensagem.Location = new System.Drawing.Point(2, 2);
            this.richTextBoxConfigEmailMensagem.MaxLength = 512;
            this.richTextBoxConfigEmailMensagem.Name = "richTextBoxConfigEmailMensagem";
            this.richTextBoxConfigEmailMensagem.Size = new System.Drawing.Size(331, 261);
            this.richTextBoxConfigEmailMensagem.TabIndex = 74;
            this.richTextBoxConfigEmailMensagem.Text = "";
            // 
            // webBrowserEmail
            // 
            this.webBrowserEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserEmail.Location = new System.Drawing.Point(2, 2);
            this.webBrowserEmail.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserEmail.Name = "webBrowserEmail";
            this.webBrowserEmail.Size = new System.Drawing.Size(331, 261);
            this.webBrowserEmail.TabIndex = 75;
            this.webBrowserEmail.Visible = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label49.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(339, 113);
            this.label49.Margin = new System.Windows.Forms.Padding(0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(59, 19);
            this.label49.TabIndex = 79;
            this.label49.Text = "Assunto";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVerHtml
            // 
            this.labelVerHtml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVerHtml.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVerHtml.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelVerHtml.ForeColor = System.Drawing.Color.Black;
            this.labelVerHtml.Location = new System.Drawing.Point(635, 175);
            this.labelVerHtml.Margin = new System.Windows.Forms.Padding(0);
            this.labelVerHtml.Name = "labelVerHtml";
            this.labelVerHtml.Size = new System.Drawing.Size(46, 19);
            this.labelVerHtml.TabIndex = 81;
            this.labelVerHtml.Text = "Ver";
            this.labelVerHtml.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelVerHtml.Click += new System.EventHandler(this.labelVerHtml_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Cursor = System.Windows.Forms.Cursors.Default;
            this.label51.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(339, 175);
            this.label51.Margin = new System.Windows.Forms.Padding(0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(77, 19);
            this.label51.TabIndex = 82;
            this.label51.Text = "Mensagem";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxConfigEmailAssunto
            // 
            this.textBoxConfigEmailAssunto.Font = new System.Drawing.Font("Segoe WP", 12.75F);
            this.textBoxConfigEmailAssunto.Location = new System.Drawing.Point(343, 136);
            this.textBoxConfigEmailAssunto.Name = "textBoxConfigEmailAssunto";
            this.textBoxConfigEmailAssunto.Size = new System.Drawing.Size(337, 30);
            this.textBoxConfigEmailAssunto.TabIndex = 80;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelArquivosPreparados);
            this.groupBox3.Location = new System.Drawing.Point(343, 470);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(338, 84);
            this.groupBox3.TabIndex = 84;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Arquivos";
            // 
            // labelArquivosPreparados
            // 
            this.labelArquivosPreparados.BackColor = System.Drawing.SystemColors.Control;
            this.labelArquivosPreparados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelArquivosPreparados.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelArquivosPreparados.Location = new System.Drawing.Point(2, 24);
            this.labelArquivosPreparados.Name = "labelArquivosPreparados";
            this.labelArquivosPreparados.Size = new System.Drawing.Size(334, 58);
            this.labelArquivosPreparados.TabIndex = 65;
            this.labelArquivosPreparados.Text = "Nenhum arquivo preparado";
            this.labelArquivosPreparados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabelConfiguracao
            // 
            this.linkLabelConfiguracao.AutoSize = true;
            this.linkLabelConfiguracao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.linkLabelConfiguracao.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelConfiguracao.Location = new System.Drawing.Point(130, 608);
            this.linkLabelConfiguracao.Name = "linkLabelConfiguracao";
            this.linkLabelConfiguracao.Size = new System.Drawing.Size(79, 16);
            this.linkLabelConfiguracao.TabIndex = 85;
            this.linkLabelConfiguracao.TabStop = true;
            this.linkLabelConfiguracao.Text = "Configuração";
            this.linkLabelConfiguracao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelConfiguracao_LinkClicked);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.toggleSwitchAutoriazadas);
            this.groupBox4.Location = new System.Drawing.Point(12, 196);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.groupBox4.Size = new System.Drawing.Size(324, 77);
            this.groupBox4.TabIndex = 31;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Apenas os XML\'s autorizados?";
            // 
            // toggleSwitchAutoriazadas
            // 
            this.toggleSwitchAutoriazadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toggleSwitchAutoriazadas.EditValue = true;
            this.toggleSwitchAutoriazadas.Location = new System.Drawing.Point(10, 22);
            this.toggleSwitchAutoriazadas.Margin = new System.Windows.Forms.Padding(0);
            this.toggleSwitchAutoriazadas.Name = "toggleSwitchAutoriazadas";
            this.toggleSwitchAutoriazadas.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.toggleSwitchAutoriazadas.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchAutoriazadas.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchAutoriazadas.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchAutoriazadas.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchAutoriazadas.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchAutoriazadas.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchAutoriazadas.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchAutoriazadas.Properties.OffText = "Não";
            this.toggleSwitchAutoriazadas.Properties.OnText = "Sim";
            this.toggleSwitchAutoriazadas.ShowToolTips = false;
            this.toggleSwitchAutoriazadas.Size = new System.Drawing.Size(314, 55);
            this.toggleSwitchAutoriazadas.TabIndex = 26;
            this.toggleSwitchAutoriazadas.TabStop = false;
            // 
            // FormEnvioXml
            // 
            this.AccessibleName = "XML-CONTADOR-ENVIO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 629);
            this.Controls.Add(this.linkLabelConfiguracao);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panelTextEmail);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.labelVerHtml);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.textBoxConfigEmailAssunto);
            this.Controls.Add(this.groupBox46);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.buttonEnviar);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.ButtonPreparar);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEnvioXml";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envio de XML";
            this.Load += new System.EventHandler(this.FormEnvioXml_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEnvioXml_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchNFeEntrada.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).EndInit();
            this.groupBox46.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmails)).EndInit();
            this.panelTextEmail.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAutoriazadas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
