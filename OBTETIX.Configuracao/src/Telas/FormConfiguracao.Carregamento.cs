/*
 * Builds the settings screen and fills it from the shared static configuration in
 * ConfiguracaoSistema. The constructor fills every list control with enum names, fixed key/label
 * pairs and installed printers. It also hides pages for MEI companies and keeps the requested
 * search text. Load runs after that, so its SelectedItem and SelectedValue assignments can match
 * items that already exist. Load copies values from ConfiguracaoSistema._configuracoes into the
 * controls, replacing missing values with defaults; a few of those defaults are written back into
 * the shared configuration. Finally it applies license rules through ValidarAplicarLicenca and,
 * when a database connection can be opened, runs access control over the form.
 */
using OBTETIX.Model;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Conexao;
using System.Net;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Dialogos.Estaticos;
using System.Web;
using NFe.Utils.Modelos.Flags;
using DFe.Classes.Flags;
using NFe.Utils;
using DFe.Utils;
using ACBrFramework.BAL;
using ACBrFramework;
using NFe.Utils.Nf;
using OBTETIX.Estilo;
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Recargas;
using System.Net.Mail;
using System.Net.Mime;
using NFe.Danfe.Base.NFe;
using DFe.Utils;
using NFe.Danfe.Base.CTe.Enum;
using NFe.Danfe.Base;
using OBTETIX.IntegracaoBuscaPreco;

namespace OBTETIX.Configuracao.Telas
{
    public partial class FormConfiguracao : Form
    {
        /// <summary>
        /// Search text given to the constructor; Load passes it to BuscarNoForm only when it is
        /// non-empty, and any exception from that search is logged instead of stopping the load.
        /// </summary>
        private string _entrarFocando { get; set; }
        public Control ControlFocado { get; set; }
        public FrmPagamento PagamentoWooCommerce { get; private set; }
        public FrmPagamento PagamentoPicPay { get; private set; }

        public PlanoDeContasDetalhe PlanoDeContasSelecionado { get; private set; }
        public Conta ContaSelecionada { get; private set; }

        public List<Control> ControlsEncontrados = new List<Control>();

        /// <summary>
        /// Fills the lists here; Load later chooses the stored values. entrarFocando may be null,
        /// in which case Load does not search.
        /// </summary>
        public FormConfiguracao(string entrarFocando = null)
        {
            InitializeComponent();
            AplicarSistema();
            Estilo.Estilo.BtnSelecionar(BtnSalvar);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnDesativado(buttonTestarImpressora);
            Estilo.Estilo.BtnDesativado(buttonRestaurarBackup);
            comboBoxTpAmbiente.DataSource = Enum.GetNames(typeof(TipoAmbiente)).Select(a => a.Replace("ta", "")).ToArray();
            comboBoxSeguracaoHTTP.Items.AddRange(Enum.GetNames(typeof(SecurityProtocolType)));
            // Lists the printers installed on the machine, so a saved printer name can only be
            // selected in Load if that printer appears here.
            comboBoxImpressoras.Items.AddRange(ImpressoraUtil.ImpressorasInstaladas()?.ToArray());
            comboBoxModeloBalanca.Items.AddRange(Enum.GetNames(typeof(ModeloBal)));
            comboBoxParityBalanca.Items.AddRange(Enum.GetNames(typeof(SerialParity)));
            comboBoxStopBitsBalanca.Items.AddRange(Enum.GetNames(typeof(SerialStopBits)));
            var tipoEmissao = ExEnum.GetCombo<NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao>();
            // Keeps only the normal and offline emission types. Any other stored tpEmis therefore
            // has no matching item when Load sets SelectedValue.
            tipoEmissao = tipoEmissao.Where(x => x.Value == NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.
                               teNormal || x.Value == NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teOffLine).ToList();
            comboBoxTipoEmissao.DataSource = tipoEmissao;
            comboBoxTipoEmissao.DisplayMember = "Key";
            comboBoxTipoEmissao.ValueMember = "Value";
            // The integer keys are the values stored in BackupMetodoCompressao; the strings are
            // only the labels shown. Load picks key 0 when the setting is null.
            Dictionary<int, string> dicCompressao = new Dictionary<int, string>
            {
                { 0, "Nenhum" },
                { 8, "Médio" },
                { 12, "Alto" }
            };
            // Keys are the values stored in BackupMetodoZip64. Load falls back to key 1 when the
            // setting is null.
            Dictionary<int, string> dicMetodoZip64 = new Dictionary<int, string>
            {
                { 0, "Nunca" },
                { 1, "Quando Necessário" },
                { 2, "Sempre" }
            };
            comboBoxMetodoCompressao.DataSource = dicCompressao.ToList();
            comboBoxMetodoCompressao.ValueMember = "Key";
            comboBoxMetodoCompressao.DisplayMember = "Value";
            comboBoxMetodoZip.DataSource = dicMetodoZip64.ToList();
            comboBoxMetodoZip.ValueMember = "Key";
            comboBoxMetodoZip.DisplayMember = "Value";
            // Runs before Load so the decision combos already have their lists when
            // CarregarConfiguracaoGeralSistema selects values in them.
            CarregarComboBoxImpressao();
            // Initial selections only; Load overwrites them with the stored values where they
            // exist.
            comboBoxPortaBalanca.SelectedIndex = 0;
            comboBoxTpAmbiente.SelectedIndex = 0;
            checkBoxBancoLocal.Checked = true;
            comboBoxImprimirUnidQtdeValor.Items.AddRange(Enum.GetNames(typeof(ImprimirUnidQtdeValor)));
            // A null selected company counts as not MEI, so the pages stay visible until Load
            // applies its own no-company rules.
            if (Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada?.EmpresaMei ?? false)
            {
                xtraTabPageSefaz.PageVisible = false;
                xtraTabPageExportarXML.PageVisible = false;
                groupBoxCaminhoDanfes.Visible = false;
                groupBoxCaminhoXmls.Visible = false;
            }
            // Stored at the end; the search itself waits for Load, when the controls already hold
            // their values.
            _entrarFocando = entrarFocando;
        }
        /// <summary>
        /// Shows the ABC Farma group only when the running program is the pharmacy edition. Any
        /// exception is logged so that construction continues.
        /// </summary>
        private void AplicarSistema()
        {
            try
            {
                if (Model.Configuracao.ConfiguracaoSistema.Programa == SharedModel.ModelPropaganda.ProgramaExibir.Farmacia)
                {
                    groupBoxAbcFarma.Visible = true;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Makes sure the general system configuration exists and binds the decision combos.
        /// DisplayMember and ValueMember are set before DataSource on each one, so the first
        /// binding already uses the Key as label and the Value as stored value.
        /// </summary>
        void CarregarComboBoxImpressao()
        {
            try
            {
                // Creates and validates the general configuration lazily for the selected company.
                // With no company the id passed is null. Load checks this object again before
                // calling CarregarConfiguracaoGeralSistema.
                if (Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema == null)
                {
                    Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema().ValidarConfiguracao(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa);
                }
                comboBoxTipoImpressaoDev.DisplayMember = "Key";
                comboBoxTipoImpressaoDev.ValueMember = "Value";
                // The eleven combos below all use the same decision enum, each from its own
                // GetCombo call. The price-lookup model combo uses EnumBuscaPreco instead.
                comboBoxTipoImpressaoDev.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxMostrarDebitoAtual.DisplayMember = "Key";
                comboBoxMostrarDebitoAtual.ValueMember = "Value";
                comboBoxMostrarDebitoAtual.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxNotaManual.DisplayMember = "Key";
                comboBoxNotaManual.ValueMember = "Value";
                comboBoxNotaManual.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxTalaoCrediario.DisplayMember = "Key";
                comboBoxTalaoCrediario.ValueMember = "Value";
                comboBoxTalaoCrediario.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxDuplicataCrediario.DisplayMember = "Key";
                comboBoxDuplicataCrediario.ValueMember = "Value";
                comboBoxDuplicataCrediario.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxCobrarJuros.DisplayMember = "Key";
                comboBoxCobrarJuros.ValueMember = "Value";
                comboBoxCobrarJuros.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxGerencialCrediario.DisplayMember = "Key";
                comboBoxGerencialCrediario.ValueMember = "Value";
                comboBoxGerencialCrediario.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxPrecoFilialEntrada.DisplayMember = "Key";
                comboBoxPrecoFilialEntrada.ValueMember = "Value";
                comboBoxPrecoFilialEntrada.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxPrecoFilialCadProd.DisplayMember = "Key";
                comboBoxPrecoFilialCadProd.ValueMember = "Value";
                comboBoxPrecoFilialCadProd.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxViaCaixaTef.DisplayMember = "Key";
                comboBoxViaCaixaTef.ValueMember = "Value";
                comboBoxViaCaixaTef.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxViaClienteTef.DisplayMember = "Key";
                comboBoxViaClienteTef.ValueMember = "Value";
                comboBoxViaClienteTef.DataSource = ExEnum.GetCombo<Dialogos.Model.TipoDecisaoPDV>();
                comboBoxModeloBuscaPreco.DisplayMember = "Key";
                comboBoxModeloBuscaPreco.ValueMember = "Value";
                comboBoxModeloBuscaPreco.DataSource = ExEnum.GetCombo<EnumBuscaPreco>();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Copies the stored settings into the controls in a fixed order. Defaults are applied
        /// first, the change handlers are attached only after the initial values are set, and
        /// license rules, the focus search and access control run last.
        /// </summary>
        private void FormConfiguracao_Load(object sender, EventArgs e)
        {
            Estilo.Estilo.BtnDesativado(buttonBuscarBancoAPI);
            // With no company selected, the pages and the search box that depend on company data
            // are hidden. Otherwise the ABC Farma CNPJ is prefilled from the company's person
            // record.
            if (ConfiguracaoSistema.EmpresaSelecionada == null)
            {
                xtraTabPageSefaz.PageVisible = false;
                xtraTabPageDeretorios.PageVisible = false;
                xtraTabPageGlobal.PageVisible = false;
                xtraTabPageTefLocal.PageVisible = false;
                xtraTabPageExportarXML.PageVisible = false;
                xtraTabPageTefGlobal.PageVisible = false;
                textBoxBuscar.Visible = false;
                labelPesquisarConfiguracao.Visible = false;
                labelFundoInfoPesquisa.Visible = false;
            }
            else
            {
                textBoxCnpjAbcFarma.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF;
            }
            RegistroLicenca registroLicenca = new RegistroLicenca().Get();
            // Shows the manual-invoice group when the license allows manual notes. Otherwise it
            // shows the group only for an MEI company, and a null license or company counts as
            // false.
            groupBoxNotaManual.Visible = (registroLicenca?.LiberarNTManual ?? false) ? true : ConfiguracaoSistema.EmpresaSelecionada?.EmpresaMei ?? false;
            // The API service group can only be changed when the process runs as administrator.
            groupBoxServicoAPI.Enabled = ReiniciarSistema.IsAdministrator;
            // An MDFe-module-only license, with neither the Pro nor the Basic product, keeps the
            // database and Sefaz pages. Printing, scale, TEF, the path groups and the global tab
            // control are hidden, and the NFe/NFCe series fields are disabled.
            if (LicencaAtivacao.ProdutoModuloMDFe && !LicencaAtivacao.ProdutoPro && !LicencaAtivacao.ProdutoBasico)
            {
                xtraTabPageBancoDeDados.PageVisible = true;
                xtraTabPageSefaz.PageVisible = true;
                xtraTabPageImpressora.PageVisible = false;
                xtraTabPageBalancaBuscaPrecoLocal.PageVisible = false;
                xtraTabPageTefLocal.PageVisible = false;
                groupBoxCaminhoBackups.Visible = false;
                groupBoxCaminhoXmls.Visible = false;
                groupBoxCaminhoDanfes.Visible = false;
                xtraTabControlGlobal.Visible = false;
                groupBoxDetalhesNFe.Enabled = false;
                groupBox11.Enabled = true;
                groupBox1.Enabled = true;
                groupBox13.Enabled = true;
                groupBox4.Enabled = true;
                groupBox2.Enabled = false;
                TextBoxSerieNFCE.Enabled = false;
                TextBoxSerieNFE.Enabled = false;
            }
            checkBoxNFCe1Linha.Checked = ConfiguracaoSistema._configuracoes.DetalheNFCe1Linha;
            xtraTabControlLocal.SelectedTabPage = xtraTabPageBancoDeDados;
            textBoxToken.Text = ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.CIdToken;
            textBoxCSC.Text = ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.Csc;
            // The timeout is stored in milliseconds and shown in seconds with integer division.
            // For example, 15500 shows as 15, and a missing value gives 10000/1000 = 10.
            numericUpDownTimeOutSefaz.Value = (ConfiguracaoSistema._configuracoes?.CfgServico?.TimeOut ?? 10000) / 1000;
            // An unset emission type is replaced in the shared configuration itself, not only in
            // the combo, so the in-memory settings hold teNormal from here on.
            if (ConfiguracaoSistema._configuracoes?.CfgServico?.tpEmis == default(NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao))
            {
                ConfiguracaoSistema._configuracoes.CfgServico.tpEmis = NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal;
            }
            comboBoxTipoEmissao.SelectedValue = ConfiguracaoSistema._configuracoes?.CfgServico?.tpEmis ?? NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal;
            comboBoxTpAmbiente.SelectedItem = ConfiguracaoSistema._configuracoes?.CfgServico?.tpAmb.ToString().Replace("ta", "");
            TipoAmbianteInicial = ConfiguracaoSistema._configuracoes?.CfgServico?.tpAmb.ToString().Replace("ta", "");
            comboBoxMetodoCompressao.SelectedValue = ConfiguracaoSistema._configuracoes?.BackupMetodoCompressao ?? 0;
            comboBoxMetodoZip.SelectedValue = ConfiguracaoSistema._configuracoes?.BackupMetodoZip64 ?? 1;
            if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.ParametrosAutomacao.ModeloTeclado))
            {
                // Needs the modelo teclado combo to already have at least one item; the first one
                // becomes the default when no model is stored.
                string modeloTeclado = comboBoxModeloTeclado.Items[0].ToString();
                comboBoxModeloTeclado.Text = modeloTeclado;
            }
            else
            {
                comboBoxModeloTeclado.Text = ConfiguracaoSistema._configuracoes.ParametrosAutomacao.ModeloTeclado;
            }
            // Zero or negative column counts are treated as unset and shown as 40.
            if (ConfiguracaoSistema._configuracoes.ParametrosAutomacao.ColunasDisplayTeclado <= 0)
            {
                numericUpDownColunasDisplay.Value = 40;
            }
            else
            {
                numericUpDownColunasDisplay.Value = ConfiguracaoSistema._configuracoes.ParametrosAutomacao.ColunasDisplayTeclado;
            }
            // Attached only after the environment and emission type have been selected above, so
            // loading the stored values does not run these handlers.
            comboBoxTpAmbiente.SelectedIndexChanged += comboBoxTpAmbiente_SelectedIndexChanged;
            comboBoxTipoEmissao.SelectedIndexChanged += comboBoxTpEmissao_SelectedIndexChanged;
            TipoEmissaoInicial = ConfiguracaoSistema._configuracoes?.CfgServico?.tpEmis ?? NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal;
            // The logo is stored as a Base64 string and decoded into the picture box. The info
            // label only appears when a logo exists.
            if (!(string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe)))
            {
                PictureLogoNfeNfce.Image = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema == null ? null : ImageUtil.ImageUtil.FromBase64(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);
                PictureLogoNfeNfce.SizeMode = PictureBoxSizeMode.Zoom;
                labelInfoImage.Visible = true;
            }
            checkBoxBancoLocal.Checked = ConfiguracaoSistema._configuracoes.BancoLocal;
            // Splits the connection string only for a remote server. It expects at least four ';'
            // segments. The first is "key=server\instance", the third holds the user and the
            // fourth the password. For example, "Data Source=SRV\SQLEXP;Initial Catalog=X;User
            // ID=u;Password=p" gives server SRV, instance SQLEXP, user u and password p; the
            // second segment is not read.
            if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.StringConexaoBancodeDados) && !ConfiguracaoSistema._configuracoes.BancoLocal)
            {
                string[] array = ConfiguracaoSistema._configuracoes.StringConexaoBancodeDados.Split(';');
                textBoxServidorSQL.Text = array[0].Split('=')[1].Split('\\')[0];
                textBoxInstanciaSQL.Text = array[0].Split('\\')[1];
                textBoxUsusarioSQL.Text = array[2].Split('=')[1];
                textBoxSenhaSQL.Text = array[3].Split('=')[1];
            }
            // Selection works by name, because the combo holds the names of SecurityProtocolType.
            comboBoxSeguracaoHTTP.SelectedItem = ConfiguracaoSistema._configuracoes.CfgServico.ProtocoloDeSeguranca.ToString();
            //Procura pela impressora selecionada na combobox.
            comboBoxImpressoras.SelectedItem = ConfiguracaoSistema._configuracoes.NomeImpressora;
            toggleSwitchGaveta.IsOn = ConfiguracaoSistema._configuracoes.TrabalharComGaveta;
            textBoxFonte.Text = ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.FontPadraoNfceNativa;
            textBoxCaminhoDanfe.Text = ConfiguracaoSistema._configuracoes.caminhoDANFE;
            // An empty backup path is replaced in the shared configuration with a BACKUP folder
            // under the application's startup directory.
            if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.caminhoBACKUP))
            {
                ConfiguracaoSistema._configuracoes.caminhoBACKUP = Application.StartupPath + "\\BACKUP\\";
            }
            // Several backup directories can be stored in one string separated by ';'; each
            // becomes one row of the grid.
            string[] diretorios = ConfiguracaoSistema._configuracoes.caminhoBACKUP.Split(';');
            gridControlDiretoriosBackup.DataSource = diretorios.ToList();
            FormatarGridBackups();
            textBoxCaminhoXML.Text = ConfiguracaoSistema._configuracoes.CfgServico.DiretorioSalvarXml;
            textBoxCaminhoXMLModuloMDFe.Text = ConfiguracaoSistema._configuracoes.caminhoXMLNFeModuloMDFe ?? "";
            // The SQL instance fields can only be edited when the local database option is off.
            GroupBoxInstanciaLocal.Enabled = !checkBoxBancoLocal.Checked;
            TextBoxSerieNFE.Text = ConfiguracaoSistema._configuracoes.SerieNFe.ToString();
            TextBoxSerieNFCE.Text = ConfiguracaoSistema._configuracoes.SerieNFCe.ToString();
            TextBoxSerieMDFE.Text = ConfiguracaoSistema._configuracoes.SerieMDFe.ToString();
            TextBoxSerieCTE.Text = ConfiguracaoSistema._configuracoes.SerieCTe.ToString();
            // Each toggle is on only when its document type is sent through the queue; any other
            // sending method leaves it off.
            toggleSwitchMetodoEnvioNFe.IsOn = ConfiguracaoSistema._configuracoes.MetodoEnvioNFe == TipoDeEnvioNFe.Queue;
            toggleSwitchMetodoEnvioNFCe.IsOn = ConfiguracaoSistema._configuracoes.MetodoEnvioNFCe == TipoDeEnvioNFe.Queue;
            // Certificate fields are filled only when a certificate is configured. The password
            // box is shown only for A3 certificates.
            if (ConfiguracaoSistema._configuracoes.CfgServico.Certificado != null)
            {
                textBoxCertificado.Text = ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial ?? string.Empty;
                labelValidadeCertificado.Text = "Válido até:" + ConfiguracaoSistema._configuracoes.ValidadeCertificado.ToString() ?? string.Empty;
                if (ConfiguracaoSistema._configuracoes.CfgServico.Certificado.TipoCertificado == TipoCertificado.A3)
                {
                    groupBoxSenhaCertificado.Visible = true;
                    textBoxSenhaCertificado.Text = ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Senha;
                }
            }
            // A missing scale model or port falls back to "Nenhum" or "COM1". An empty string for
            // parity or stop bits matches no item, which leaves those combos without a selection.
            comboBoxModeloBalanca.SelectedItem = ConfiguracaoSistema._configuracoes.ModeloBalanca ?? "Nenhum";
            comboBoxPortaBalanca.SelectedItem = ConfiguracaoSistema._configuracoes.PortaBalanca ?? "COM1";
            comboBoxParityBalanca.SelectedItem = ConfiguracaoSistema._configuracoes.SerialParityBalanca ?? "";
            comboBoxStopBitsBalanca.SelectedItem = ConfiguracaoSistema._configuracoes.StopBitsBalanca ?? "";
            numericUpDownDataBits.Value = ConfiguracaoSistema._configuracoes.DataBitsBalanca;
            numericUpDownBaud.Value = ConfiguracaoSistema._configuracoes.BaudBalanca;
            // Values from the general configuration are loaded only when both the company and that
            // configuration exist.
            if (ConfiguracaoSistema.EmpresaSelecionada != null && ConfiguracaoSistema.ConfiguracaoGeralSistema != null)
            {
                CarregarConfiguracaoGeralSistema();
            }
            VerificarStatusServico();
            ValidarAplicarLicenca();
            // Searches the form for the text given to the constructor. A failed search is logged
            // and loading goes on.
            if (!(string.IsNullOrEmpty(_entrarFocando)))
            {
                try
                {
                    BuscarNoForm(_entrarFocando);
                }
                catch (Exception a)
                {
                    LogPdv.Instance.Error(a);
                }
            }
            _descartarAlteracoes = false;
            // Access control is applied only when a connection can be created; without one, the
            // form stays as the license rules left it.
            if (OBTETIX.Conexao.Conexao.CreateConnection(false, 600) != null)
            {
                OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this);
            }
        }
        /// <summary>
        /// Enables or disables feature groups from the license flags. Labels advertising missing
        /// products are made visible and open the product's page when clicked.
        /// </summary>
        void ValidarAplicarLicenca()
        {
            try
            {
                bool temPro = LicencaAtivacao.ProdutoPro;
                // Without the Pro license, a context menu offering Pro activation is attached to
                // the API service, special and pre-sale tabs.
                if (!temPro)
                {
                    ContextMenu contextMenu = new ContextMenu();
                    contextMenu.MenuItems.Add("Ativar OBTETIX PRO", new EventHandler(AtivarObteTixPro));
                    xtraTabPageServicoApi.ContextMenu = contextMenu;
                    xtraTabPageEspecial.ContextMenu = contextMenu;
                    xtraTabPagePreVenda.ContextMenu = contextMenu;
                }
                groupBoxPreVenda.Enabled = temPro;
                groupBoxCondicional.Enabled = temPro;
                groupBoxValePresente.Enabled = temPro;
                groupBoxValeTroca.Enabled = temPro;
                groupBoxMesa.Enabled = temPro;
                groupBoxOrdemDeServico.Enabled = temPro;
                groupBoxReservaDeProduto.Enabled = temPro;
                groupBoxReservaDeProduto.Enabled = true;
                // The API hosts group is enabled when any one of the mobile, API, quote app,
                // stock-count app or pre-sale app products is licensed. The "product required"
                // label is shown exactly when the group is disabled.
                groupBoxHostsAPI.Enabled = LicencaAtivacao.ProdutoMobile || LicencaAtivacao.ProdutoApi || LicencaAtivacao.ProdutoAppOrcamento || LicencaAtivacao.ProdutoAppContagem || LicencaAtivacao.ProdutoAppPreVenda;
                groupBoxConfiguracaoIntegracao.Enabled = LicencaAtivacao.ProdutoApi;
                labelProdutoApi.Visible = !groupBoxHostsAPI.Enabled;
                // The DNS group follows the integration group, so it is only visible with the API
                // product.
                groupBoxDNS.Visible = groupBoxConfiguracaoIntegracao.Enabled;
                groupBoxTef.Enabled = LicencaAtivacao.ProdutoTEF;
                labelProdutoTef.Visible = !LicencaAtivacao.ProdutoTEF;
                // Without the TEF license, the TEF switch is forced off whatever value was loaded.
                if (!LicencaAtivacao.ProdutoTEF)
                {
                    toggleSwitchTef.IsOn = false;
                }
                labelProdutoTef.Click += (EE, SS) => { System.Diagnostics.Process.Start(Divulgacao.UrlProdTef); };
                labelProdutoEspecial.Visible = !temPro;
                labelProdutoPreVenda.Visible = !temPro;
                labelProdutoPreVenda.Click += (EE, SS) => { System.Diagnostics.Process.Start(Divulgacao.UrlPRO); };
                labelProdutoEspecial.Click += (EE, SS) => { System.Diagnostics.Process.Start(Divulgacao.UrlPRO); };
                bool temRecarga = LicencaAtivacao.ProdutoRecarga;
                groupBoxRecarga.Enabled = temRecarga;
                labelProdutoRecarga.Visible = !temRecarga;
                labelProdutoRecarga.Visible = !temRecarga;
                labelProdutoRecarga.Click += (EE, SS) => { System.Diagnostics.Process.Start(Divulgacao.UrlProdRecarga); };
                bool temImendes = LicencaAtivacao.ProdutoImendes;
                groupBoxImendes.Enabled = temImendes;
                bool temAcertDFiscal = LicencaAtivacao.ProdutoAcertoFiscal;
                groupBoxAcertoFiscal.Enabled = temAcertDFiscal;
                // Shows the stored setting for printing services without cost; when that
                // configuration is null the switch is on.
                toggleSwitchImprimirServicoSemCusto.IsOn = configuracaogeralsistema?.ImprimirServicoSemCusto ?? true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
    }
}
