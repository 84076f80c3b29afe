/*
 * Windows Forms screen for creating or editing a customer: the constructors load column-length
 * schemas, cap the text boxes to those lengths, reset the form and, when a selected customer is
 * given, fill it in. On save, the person, address and customer records are written in that order,
 * then the customer's agreement and benefit links, each inserted when it has no id yet and updated
 * otherwise. The shared fields pessoa, pessoaEndereco and cliente carry the ids that the later
 * writes need. Keyboard shortcuts drive saving, searching, navigation and a password-gated
 * customer transfer screen, and the person-type combo swaps the document mask and labels between
 * individual and company.
 */
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.ModelBeneficio.NoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ConvenioNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.CadCliente.Repasse;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadCliente
{
    public partial class CadastroDeCliente : Form
    {
        /// <summary>
        /// Created empty in both constructors, so SalvarCadastro can read its id, name and UF even
        /// when no municipality was picked; null name or UF are written as empty strings.
        /// </summary>
        private Municipios municipio;
        /// <summary>
        /// Together with pessoa and pessoaEndereco, a null object or empty id here makes
        /// SalvarCadastro insert with Post, otherwise it updates with Put.
        /// </summary>
        private PessoaCliente cliente;
        private Pessoa pessoa;
        private PessoaEndereco pessoaEndereco;
        private PessoaClientePreco clientePreco;
        /// <summary>
        /// Agreement and benefit selections are saved only after the customer record exists,
        /// because each link is stamped with cliente.IdCliente before being written.
        /// </summary>
        private List<ConvenioSelecionado> convenios;
        private List<BeneficioSelecionado> beneficios { get; set; }
        /// <summary>
        /// Filled by CarregarSchemas with the schema rows of one table each, then read by
        /// LimitarCampos for column maximum lengths.
        /// </summary>
        private List<SchemaTabelas> schematabelasPessoa;
        private List<SchemaTabelas> schematabelasEndereco;
        private List<SchemaTabelas> schematabelasCliente;
        /// <summary>
        /// Assigned only on a successful save with _fecharAoFinalizar set, just before the form
        /// closes, by reloading the customer through its new or existing id.
        /// </summary>
        public ClienteSelecionado ClienteAtual;
        /// <summary>
        /// Copied into Pessoa.Foto on both insert and update, so the person's photo always takes
        /// this value.
        /// </summary>
        private string _fotoSelecionada;
        /// <summary>
        /// Set true when a save starts and when the person type changes; reset to false only after
        /// every write in SalvarCadastro succeeds, and also after a customer is loaded in the edit
        /// constructor.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// When true, a successful save loads ClienteAtual and closes the form instead of only
        /// clearing it for the next entry.
        /// </summary>
        private bool _fecharAoFinalizar;
        private bool _clienteCrediarioInicial;
        private readonly Font _fonteGrid = new Font("Segoe WP", 10);

        private IContainer components;
        private Button BtnSair;
        private Button BtnSalvar;
        private TextBox textBoxRazaoSocial;
        private TextBox textBoxNomeFantasia;
        private MaskedTextBox maskedTextBoxCNPJ;
        private TextBox textBoxInscricaoEstadual;
        private TextBox textBoxEmail;
        private MaskedTextBox maskedTextBoxTelefone;
        private Label LabelTelefone;
        private Label LabelEmail;
        private Label labelIEIdent;
        private Label labelCNPJCPF;
        private Label labelFantasia;
        private TextBox textBoxLogradouro;
        private TextBox textBoxBairro;
        private MaskedTextBox maskedTextBoxCEP;
        private Label LabelCEP;
        private Label LabelUf;
        private Label LabelCidade;
        private Label LabelBairro;
        private Label LabelNumero;
        private Label LabelLogradouro;
        private Label labelRazao;
        private TextBox textBoxObs;
        private Label LabelOBS;
        private Label LabelLimite;
        private Label LabelUltimaCompra;
        private TextBox textBoxDtUltCompra;
        private Label LabelNascimento;
        private TextBox textBoxUf;
        private ComboBox comboBoxTipo;
        private Label LabelTipo;
        private Button BtnPesquisarProduto;
        private DevExpress.XtraEditors.DateEdit textBoxDtNascimento;
        private Button ButtonNovo;
        private TextBox textBoxMunicipios;
        private Button ButtonPesquisarMunicipio;
        private DevExpress.XtraEditors.ToggleSwitch SwitchInativo;
        private NumericUpDown textBoxLimiteCompra;
        private TextBox textBoxNumero;
        private Label label1;
        private LinkLabel LabelAdministrarAcessos;
        private Button buttonRemoverFoto;
        private Button buttonAlterarFoto;
        private PictureBox pictureBoxFoto;
        private ToolTip toolTip1;
        private Button buttonWebCam;
        private DevExpress.XtraEditors.ToggleSwitch SwitchVendaCrediario;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlProdutosTotais;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEndereco;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHistorico;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReserva;
        private DevExpress.XtraGrid.GridControl gridControlHistorico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistorico;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private Label label3;
        private Label label2;
        private Button ButtonFiltrar;
        private Label labelNenhumHistorico;
        private DevExpress.XtraGrid.GridControl gridControlVendasReservadas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReservas;
        private Label labelNadaReservado;
        private DevExpress.XtraEditors.DateEdit dateEditCadastro;
        private Label labelCadastro;
        private TextBox textBoxObsEntrega;
        private Label labelObsEntrega;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePreco;
        private Button buttonSelecionarPrecoPraticado;
        private TextBox textBoxPrecoPraticado;
        private Label labelPrecoPraticado;
        private Button buttonCadastrarPreco;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageConvenios;
        private DevExpress.XtraGrid.GridControl gridControlConvenios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConvenios;
        private Label labelNenhumCliente;
        private Panel panelCabComissao;
        private Button buttonAdicionarConvenio;
        private Label label6;
        private PictureBox pictureBoxComissao;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlCrediario;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDetalhes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCrediario;
        private NumericUpDown numericUpDownToleranciaJuros;
        private CheckBox checkBoxTolerancia;
        private Label labelSeraUsadaJuros;
        private DevExpress.XtraGrid.GridControl gridControlBeneficios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBeneficios;
        private Label labelSemCliente;
        private Panel panelBeneficios;
        private Button buttonAdicionarBeneficio;
        private Label labelBeneficios;
        private PictureBox pictureBox1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private CheckBox checkBoxIsento;
        private CheckBox checkBoxProdutorRural;

        /// <summary>
        /// Blank-form constructor. CarregarSchemas must run before LimitarCampos, which reads the
        /// schema lists it fills; apenasCadastrar hides the search button and makes the form close
        /// after the first successful save.
        /// </summary>
        public CadastroDeCliente(bool apenasCadastrar = false)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnNovo(ButtonNovo);
            municipio = new Municipios();
            if (apenasCadastrar)
            {
                _fecharAoFinalizar = true;
                BtnPesquisarProduto.Visible = false;
            }
            CarregarSchemas();
            LimitarCampos();

            ResetarFormulario();
        }

        /// <summary>
        /// Edit constructor. ResetarFormulario runs before ParseClasseFormulario so the loaded
        /// customer is not cleared afterwards; close-after-save is forced and the search and new
        /// buttons are hidden whatever apenasCadastrar is, so this form edits only the given
        /// customer.
        /// </summary>
        public CadastroDeCliente(ClienteSelecionado clienteSelecionado, bool apenasCadastrar = false)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnNovo(ButtonNovo);
            municipio = new Municipios();    
            CarregarSchemas();
            if (apenasCadastrar)
            {
                _fecharAoFinalizar = true;
                BtnPesquisarProduto.Visible = false;
            }
            LimitarCampos();
            ResetarFormulario();
            _fecharAoFinalizar = true;
            BtnPesquisarProduto.Visible = false;
            ButtonNovo.Visible = false;
            ParseClasseFormulario(clienteSelecionado);
            _descartarAlteracoes = false;
        }

        /// <summary>
        /// Runs the access check on the form, then sets the history filter to one month back
        /// through today with today as the latest allowed end date; for example, on 15 March the
        /// range starts on 15 February. The reservations tab shows only when the configuration
        /// exists and enables reservations, so a null configuration hides it.
        /// </summary>
        private void CadastroDeCliente_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
            DateEditInicio.EditValue = DateTime.Now.Date.AddMonths(-1);
            DateEditFim.Properties.MaxValue = DateTime.Now.Date;
            DateEditFim.EditValue = DateTime.Now.Date;
            dateEditCadastro.DateTime = DateTime.Now.Date;

            xtraTabPageReserva.PageVisible = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComReservaDeMercadoria ?? false;
        }

        /// <summary>
        /// Splits the shared schema list by table name; a failure is logged and swallowed, leaving
        /// the lists as they were.
        /// </summary>
        private void CarregarSchemas()
        {
            try
            {
                schematabelasPessoa = Model.Configuracao.ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("Pessoa")).ToList();
                schematabelasEndereco = Model.Configuracao.ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("PessoaEndereco")).ToList();
                schematabelasCliente = Model.Configuracao.ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("PessoaCliente")).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Each MaxLength comes from the column's CHARACTER_MAXIMUM_LENGTH, falling back to a fixed
        /// default when the column row is missing or its length is null; for example, with no
        /// RazaoSocial row the name box accepts 120 characters. Errors are logged and rethrown to
        /// the constructor.
        /// </summary>
        private void LimitarCampos()
        {
            try
            {
                textBoxRazaoSocial.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "RazaoSocial")?.CHARACTER_MAXIMUM_LENGTH ?? 120;
                textBoxNomeFantasia.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "NomeFantasia")?.CHARACTER_MAXIMUM_LENGTH ?? 120;
                textBoxInscricaoEstadual.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "InscricaoEstadual")?.CHARACTER_MAXIMUM_LENGTH ?? 10;
                textBoxEmail.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "Email")?.CHARACTER_MAXIMUM_LENGTH ?? 100;
                textBoxNumero.MaxLength = schematabelasEndereco.FirstOrDefault(a => a.column_name == "Numero")?.CHARACTER_MAXIMUM_LENGTH ?? 10;
                textBoxLogradouro.MaxLength = schematabelasEndereco.FirstOrDefault(a => a.column_name == "Logradouro")?.CHARACTER_MAXIMUM_LENGTH ?? 150;
                textBoxBairro.MaxLength = schematabelasEndereco.FirstOrDefault(a => a.column_name == "Bairro")?.CHARACTER_MAXIMUM_LENGTH ?? 150;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes in dependency order: the address takes pessoa.IdPessoa, and the customer,
        /// agreement and benefit links take ids read after the earlier writes. Any exception stops
        /// the remaining writes, leaves the earlier ones in place, logs the error and shows its
        /// message; _descartarAlteracoes then stays true and the form is not reset.
        /// </summary>
        private void SalvarCadastro()
        {
            try
            {
                _descartarAlteracoes = true;
                // A person with no id is inserted with trimmed, uppercased field values; otherwise
                // the same fields are overwritten on the loaded object and updated.
                if (string.IsNullOrEmpty(pessoa?.IdPessoa))
                {
                    var novaPessoa = new Pessoa()
                    {
                        IdPessoa = null,
                        CNPJ_CPF = maskedTextBoxCNPJ.Text.Trim().ToUpper(),
                        DataCadastro = DateTime.Now,
                        Email = textBoxEmail.Text.Trim().ToUpper(),
                        InscricaoEstadual = textBoxInscricaoEstadual.Text.Trim().ToUpper(),
                        NomeFantasia = textBoxNomeFantasia.Text.Trim().ToUpper(),
                        RazaoSocial = textBoxRazaoSocial.Text.Trim().ToUpper(),
                        Telefone = maskedTextBoxTelefone.Text.Trim().ToUpper(),
                        Foto = _fotoSelecionada
                    };

                    novaPessoa.Post(true);
                    pessoa = novaPessoa;
                }
                else
                {
                    pessoa.CNPJ_CPF = maskedTextBoxCNPJ.Text.Trim().ToUpper();
                    pessoa.Email = textBoxEmail.Text.Trim().ToUpper();
                    pessoa.InscricaoEstadual = textBoxInscricaoEstadual.Text.Trim().ToUpper();
                    pessoa.NomeFantasia = textBoxNomeFantasia.Text.Trim().ToUpper();
                    pessoa.RazaoSocial = textBoxRazaoSocial.Text.Trim().ToUpper();
                    pessoa.Telefone = maskedTextBoxTelefone.Text.Trim().ToUpper();
                    pessoa.Foto = _fotoSelecionada;
                    pessoa.Put();
                }

                // Address fields come from the text boxes and the selected municipality, with
                // fixed country code and name on both branches. On insert Numero is stored as
                // typed; on update an empty number becomes "0".
                if (string.IsNullOrEmpty(pessoaEndereco?.IdEndereco))
                {
                    var novoEndereco = new PessoaEndereco()
                    {
                        IdEndereco = null,
                        IdPessoa = pessoa.IdPessoa,
                        Logradouro = textBoxLogradouro.Text.Trim().ToUpper(),
                        Bairro = textBoxBairro.Text.Trim().ToUpper(),
                        CEP = maskedTextBoxCEP.Text.Trim().ToUpper(),
                        CodigoMunicipio = municipio.idMunicipio,
                        CodigoPais = "1058",
                        Municipio = municipio.NomeMunicipio ?? "",
                        Numero = textBoxNumero.Text,
                        Pais = "Brasil",
                        UF = municipio.UF ?? "",
                        DataCadastro = DateTime.Now,
                        ObservacaoEntrega = textBoxObsEntrega.Text.Trim()
                    };

                    novoEndereco.Post(true);
                    pessoaEndereco = novoEndereco;
                }
                else
                {
                    pessoaEndereco.Logradouro = textBoxLogradouro.Text.Trim().ToUpper();
                    pessoaEndereco.Bairro = textBoxBairro.Text.Trim().ToUpper();
                    pessoaEndereco.CEP = maskedTextBoxCEP.Text.Trim().ToUpper();
                    pessoaEndereco.CodigoMunicipio = municipio.idMunicipio;
                    pessoaEndereco.CodigoPais = "1058";
                    pessoaEndereco.Municipio = municipio.NomeMunicipio ?? "";
                    pessoaEndereco.Numero = (String.IsNullOrEmpty(textBoxNumero.Text)) ? "0" : textBoxNumero.Text.Trim().ToUpper();
                    pessoaEndereco.Pais = "Brasil";
                    pessoaEndereco.UF = municipio.UF ?? "";
                    pessoaEndereco.ObservacaoEntrega = textBoxObsEntrega.Text.Trim();
                    pessoaEndereco.Put(true);
                }

                // The birth-date cutoff check runs only when a new customer is created. The update
                // branch applies the same cutoff after parsing.
                if (string.IsNullOrEmpty(cliente?.IdCliente))
                {
                    // Caso a data de nascimento seja menor que 01/03/1853 o campo é setado vazio (como se o cliente não tivesse data de nascimento)
                    if (DateTime.Parse(textBoxDtNascimento.DateTime.ToString()) < DateTime.Parse("01/03/1853"))
                    {
                        // Clearing the date editor's text before the customer is built means the
                        // birth date is read from the cleared editor on the next line.
                        textBoxDtNascimento.Text = string.Empty;
                    }

                    // A new customer starts with no last-purchase date, takes the credit-sale
                    // switch and the chosen price table id, which is null when no price table was
                    // selected.
                    var novoCliente = new PessoaCliente()
                    {
                        IdCliente = null,
                        IdPessoa = pessoa.IdPessoa,
                        DataUltimaCompra = null,
                        DataNascimento = DateTime.Parse(textBoxDtNascimento.DateTime.ToString()),
                        Observacao = textBoxObs.Text,
                        LimiteCompra = textBoxLimiteCompra.Value,
                        DataCadastro = DateTime.Now,
                        Crediario = SwitchVendaCrediario.IsOn,
                        idPessoaClientePreco = clientePreco?.idPessoaClientePreco,
                        ProdutorRural = checkBoxProdutorRural.Checked
                    };
                    // Tolerance is stored only when its checkbox is ticked, otherwise null. The
                    // decimal is truncated by the int cast, so 2.7 becomes 2.
                    if (checkBoxTolerancia.Checked)
                    {
                        novoCliente.ToleranciaJurosCrediario = (int)numericUpDownToleranciaJuros.Value;
                    }
                    else
                    {
                        novoCliente.ToleranciaJurosCrediario = null;
                    }
                    novoCliente.Post(true);
                    cliente = novoCliente;
                }
                else
                {
                    cliente.Observacao = textBoxObs.Text;
                    cliente.LimiteCompra = textBoxLimiteCompra.Value;
                    cliente.DataNascimento = DateTime.Parse(textBoxDtNascimento.DateTime.ToString());
                    if ((DateTime?)cliente.DataNascimento < DateTime.Parse("01/03/1853"))
                    {
                        cliente.DataNascimento = null;
                    }

                    // The switch shows active state, so it is inverted: IsOn true stores Inativo
                    // false. On insert this flag is not assigned.
                    cliente.Inativo = !SwitchInativo.IsOn;
                    cliente.idPessoaClientePreco = clientePreco?.idPessoaClientePreco;
                    cliente.Crediario = SwitchVendaCrediario.IsOn;
                    if (checkBoxTolerancia.Checked)
                    {
                        cliente.ToleranciaJurosCrediario = (int)numericUpDownToleranciaJuros.Value;
                    }
                    else
                    {
                        cliente.ToleranciaJurosCrediario = null;
                    }
                    cliente.ProdutorRural = checkBoxProdutorRural.Checked;
                    cliente.Put();
                }

                // Ids are set on every pass so links added before the customer existed receive its
                // new id. A link without an id is inserted only if still active, and a link that
                // already has an id is always updated, so unticking a saved agreement is written
                // through Put.
                if(convenios?.Count > 0)
                {

                    foreach (var convenio in convenios)
                    {
                        // Atribuindo IDs caso esses nao tenham sido setados anteriormente
                        convenio.ConvenioCliente.IdCliente = cliente.IdCliente;
                        convenio.ConvenioCliente.IdPessoaConvenio = convenio.PessoaConvenio.IdPessoaConvenio;

                        if (string.IsNullOrEmpty(convenio.ConvenioCliente?.IdPessoaConvenioCliente))
                        {
                            if (!convenio.ConvenioCliente.Inativo)
                                convenio.ConvenioCliente.Post(true);
                        }
                        else
                            convenio.ConvenioCliente.Put();
                    }
                }

                // Same insert-or-update rule as agreements: new benefit links are posted only when
                // active, and existing ones are always updated with the current Inativo value.
                if(beneficios?.Count > 0)
                {
                    foreach (var BENEFICIO in beneficios)
                    {
                        // ATRIBUINDO ID CASO ESSES ÇAO TENHAM SIDO SETADOS ANTERIORENTE
                        BENEFICIO.BeneficiosCliente.IdCliente = cliente.IdCliente;
                        BENEFICIO.BeneficiosCliente.IdBeneficios = BENEFICIO.IdBeneficios;

                        if (string.IsNullOrEmpty(BENEFICIO.BeneficiosCliente.IdBeneficiosClientes))
                        {
                            if (!BENEFICIO.BeneficiosCliente.Inativo)
                                BENEFICIO.BeneficiosCliente.Post();
                        }
                        else
                            BENEFICIO.BeneficiosCliente.Put();
                    }
                }

                // Reached only when every write succeeded. In close-after-save mode the customer
                // is reloaded into ClienteAtual before Close; the reset and success message below
                // still run in this call.
                _descartarAlteracoes = false;
                if (_fecharAoFinalizar)
                {
                    ClienteAtual = new ClienteSelecionado().Get(cliente.IdCliente);
                    Close();
                }

                ResetarFormulario();
                MessageBoxPDV.Sucesso("Cadastro salvo com sucesso!");

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "Cadastro de Cliente", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Nothing is written when ValidarCliente returns false.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidarCliente())
                SalvarCadastro();
        }

        /// <summary>
        /// Ctrl+Shift+R opens the customer transfer flow; the key then falls through to the
        /// plain-key switch below, where R has no case.
        /// </summary>
        private void CadastroDeCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.R:
                        var continuaRepasse = true;
                        var jaExistemClientes = false;
                        // With no customers yet, the transfer screen opens directly, told that
                        // none exist.
                        var repasseAutomaticoClientes = new PessoaCliente().Contar() > 0;

                        if (repasseAutomaticoClientes)
                        {
                            // With customers and more than one company, a password is required: an
                            // empty or cancelled entry returns, a wrong one shows an error and
                            // skips the screen. With customers and at most one company, the system
                            // is reset and the screen is not opened.
                            if (new Empresa().Count() > 1)
                            {
                                _descartarAlteracoes = false;
                                var senha = MessageBoxPDV.Input("Adicionar Clientes", "Informe a senha", "");
                                if (string.IsNullOrEmpty(senha))
                                    return;

                                if (senha != Valida.Senhas.RepasseComBancoPopulado())
                                {
                                    MessageBoxPDV.Erro("Senha Inválida");
                                    continuaRepasse = false;
                                }

                                jaExistemClientes = true;
                            }
                            else
                            {
                                _descartarAlteracoes = false;
                                Util.RepasseUtil.ResetarSistema();
                                return;
                            }
                        }

                        if (continuaRepasse)
                            new FormRepasseClienteLayout(jaExistemClientes).Abrir(this);

                        break;
                }
            }

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter moves focus forward, Shift+Enter backward, wrapping and including
                    // nested controls.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    // F5, F3 and F2 call the same handlers as the save, new and search buttons,
                    // even when those buttons are hidden.
                    BtnSalvar_Click(sender, e);
                    break;
                case Keys.F3:
                    ButtonNovo_Click(sender, e);
                    break;
                case Keys.F2:
                    BtnPesquisarProduto_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact text "Física" selects the individual layout; any other text,
            // including empty, selects the company layout.
            if (comboBoxTipo.Text == "Física")
                LayoutPessoaFisica();
            else
                LayoutPessoaJuridica();

            _descartarAlteracoes = true;

        }

        /// <summary>
        /// Sets an 11-digit CPF mask and individual labels. The document and identity boxes are
        /// cleared because their content no longer matches the new mask; the rural-producer option
        /// is shown and the tax-exempt option hidden and unticked.
        /// </summary>
        private void LayoutPessoaFisica()
        {
            maskedTextBoxCNPJ.Mask = "000,000,000-00";
            labelCNPJCPF.Text = "CPF";
            labelIEIdent.Text = "Identidade";
            labelRazao.Text = "Nome";
            labelFantasia.Text = "Nome Curto";
            maskedTextBoxCNPJ.Clear();
            textBoxInscricaoEstadual.Clear();
            checkBoxProdutorRural.Visible = true;
            checkBoxIsento.Visible = false;
            checkBoxIsento.Checked = false;

            textBoxInscricaoEstadual.Enabled = true;
        }

        /// <summary>
        /// Sets a 14-digit CNPJ mask and company labels, clears both document boxes and shows the
        /// tax-exempt option unticked while hiding the rural-producer option without changing its
        /// ticked state.
        /// </summary>
        private void LayoutPessoaJuridica()
        {
            maskedTextBoxCNPJ.Mask = "00,000,000/0000-00";
            labelCNPJCPF.Text = "CNPJ";
            labelIEIdent.Text = "Inscrição Estadual";
            labelRazao.Text = "Razão Social";
            labelFantasia.Text = "Nome Fantasia";
            maskedTextBoxCNPJ.Clear();
            textBoxInscricaoEstadual.Clear();
            checkBoxProdutorRural.Visible = false;
            checkBoxIsento.Visible = true;
            checkBoxIsento.Checked = false;

            textBoxInscricaoEstadual.Enabled = true;
        }
    }
}
