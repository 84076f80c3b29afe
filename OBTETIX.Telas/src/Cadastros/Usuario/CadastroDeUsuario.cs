/*
 * Runs a Windows Forms screen that creates or edits a system user as three linked records, a
 * person, that person's address and the user login, along with the user's access profiles,
 * commission profiles and branch allocations. An existing user is loaded through the user search
 * dialog into ParseClasseFormulario, which fills the shared fields and the on-screen controls.
 * Typing the CPF of a stored person instead pulls that person in through ValidarCNPJeCPF. Saving
 * runs ValidarUsuario and then SalvarCadastro, which writes the person, the address and the user
 * in that order, because each later record copies the id of the one before, and only then writes
 * the profile, commission and allocation lists against the user id. When no active user exists,
 * the form switches to a first-user mode that hides search and new and links the ADM profile on
 * save. The _descartarAlteracoes flag, set by the edit handlers and cleared after load, reset and
 * save, drives the discard prompts on search, new and close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Comissao;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.SharedModel.Comissao;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.TelaComissao;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using OBTETIX.WebCam;
using static OBTETIX.ControleDeAcesso.Controls.ValidarAcesso;
using ExForm = OBTETIX.Util.Extendidos.ExForm;
using FormPesquisarPerfil = OBTETIX.ControleDeAcesso.Telas.Pesquisas.FormPesquisarPerfil;

namespace OBTETIX.Telas.Cadastros.Usuario
{
    /// <summary>
    /// The record being edited lives in nullable fields: null means nothing is stored yet, so
    /// SalvarCadastro posts it, while a loaded or adopted value makes the same path update it.
    /// </summary>
    public class CadastroDeUsuario : Form
    {
        /// <summary>
        /// City chosen for the address; SalvarCadastro reads its id, name and UF without a null
        /// check, so it has to be set before saving, either by the city search or by loading a
        /// user.
        /// </summary>
        private Municipios municipio;
        /// <summary>
        /// User record; null until a user is loaded or saved, and after a save IniciarVariaveis
        /// nulls it again so the next save creates a new user.
        /// </summary>
        private PessoaUsuario usuario;
        /// <summary>
        /// Person record; besides loading a user, ValidarCNPJeCPF sets it when the typed CPF
        /// matches a stored person who has no user yet.
        /// </summary>
        private Pessoa pessoa;
        /// <summary>
        /// Address record; also set by ParsePessoaExisteFormulario when an adopted person already
        /// has an address, so the save updates that address instead of adding one.
        /// </summary>
        private PessoaEndereco pessoaEndereco;
        /// <summary>
        /// Search dialog kept in a field only while BtnPesquisarUsuario_Click reads its selection.
        /// </summary>
        private FormPesquisarUsuario frmPesquisarUsuario;
        /// <summary>
        /// Column metadata for the user, person and address tables, filtered once in the
        /// constructor and read by LimitarCampos to size the text boxes.
        /// </summary>
        private List<SchemaTabelas> schematabelasUsuario;
        private List<SchemaTabelas> schematabelasPessoa;
        private List<SchemaTabelas> schematabelasEndereco;
        /// <summary>
        /// Aggregate loaded from the search; badge printing and app login return silently while it
        /// is null, and after a save it replaces the session user when the edited user is the
        /// logged-in one.
        /// </summary>
        private UsuarioSelecionado _usuarioSelecionado;
        /// <summary>
        /// Access-profile links of the user; on save entries with an empty idAcessosUsuarios are
        /// posted and the rest are put.
        /// </summary>
        private List<AcessosUsuarios> _perfisDoUsuario;

        /// <summary>
        /// Inactive state the loaded user had at load time; the toggle may change later, this value
        /// does not.
        /// </summary>
        public bool EstavaInativo;

        /// <summary>
        /// True once any field, photo, toggle or checkbox changes; it makes search, new and close
        /// ask before discarding, and is cleared after load, reset and save.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// When true, a successful save closes the form.
        /// </summary>
        private readonly bool _fecharAoCadastrar;
        /// <summary>
        /// Photo as a base64 PNG string, or null for no photo; copied into pessoa.Foto on every
        /// save.
        /// </summary>
        private string _fotoSelecionada;
        /// <summary>
        /// Default value for the Entregador checkbox applied on each reset.
        /// </summary>
        private bool _entregador;

        private System.ComponentModel.IContainer components;
        private Button BtnSair;
        private Button BtnSalvar;
        private Label LabelSenha;
        private TextBox textBoxSenha;
        private Label LabelLogin;
        private TextBox textBoxLogin;
        private Label labelRazao;
        private TextBox textBoxUf;
        private TextBox textBoxLogradouro;
        private TextBox textBoxBairro;
        private MaskedTextBox maskedTextBoxCEP;
        private Label LabelCep;
        private Label LabelUF;
        private Label LabelCidade;
        private Label LabelBairo;
        private Label LabelNumero;
        private Label LabelLogradouro;
        private TextBox textBoxRazaoSocial;
        private TextBox textBoxNomeFantasia;
        private MaskedTextBox maskedTextBoxCNPJ;
        private TextBox textBoxInscricaoEstadual;
        private TextBox textBoxEmail;
        private MaskedTextBox maskedTextBoxTelefone;
        private Label LabelTelefone;
        private Label label5;
        private Label labelIEIdent;
        private Label labelCNPJCPF;
        private Label labelFantasia;
        private Button BtnPesquisarUsuario;
        private Button ButtonNovo;
        private GroupBox groupBox1;
        private CheckBox CheckBoxCaixa;
        private TextBox textBoxMunicipios;
        private Button ButtonPesquisarMunicipio;
        private TextBox textBoxNumero;
        /// <summary>
        /// Toggle whose on state means active, so the saved Inativo is always the negation of IsOn.
        /// </summary>
        private ToggleSwitch checkBoxInativo;
        private Label labelUsuarioLogado;
        private LinkLabel LabelAdministrarAcessos;
        private Label labelPerfilDeAcesso;
        private TextBox textBoxPerfilSelecionado;
        private Button buttonSelecionarPerfil;
        private ToolTip toolTip1;
        private Label LabelPrimeiroUsuario;
        private Button buttonCracha;
        private PictureBox pictureBoxFoto;
        private Button buttonAlterarFoto;
        private Button buttonRemoverFoto;
        private Button buttonWebCam;
        private Button buttonLoginAplicativo;
        private CheckBox checkBoxEntregador;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlProdutosTotais;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEndereco;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageComissao;
        private DevExpress.XtraGrid.GridControl gridControlComissao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComissao;
        private Label labelNenhumPerfilComissao;
        private Panel panelCabComissao;
        private Button buttonAdicionarComissao;
        private Label label6;
        private PictureBox pictureBoxComissao;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFiliais;
        private DevExpress.XtraGrid.GridControl gridControlFiliais;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFiliais;
        private Label labelUsuarioNaoAlocado;
        private Panel panelCabFiliais;
        private Button buttonEditarFiliais;
        private Label label2;
        private PictureBox pictureBox1;


        /// <summary>
        /// Control creation has to run before the buttons are styled, and the schema lists have to
        /// be filtered before LimitarCampos reads them.
        /// </summary>
        public CadastroDeUsuario(bool fecharAoCadastrar = false, bool entregador = false)
        {
            InitializeComponent();
            _fecharAoCadastrar = fecharAoCadastrar;
            _entregador = entregador;
            OBTETIX.Estilo.Estilo.BtnFechar(BtnSair);
            OBTETIX.Estilo.Estilo.BtnSalvar(BtnSalvar);
            OBTETIX.Estilo.Estilo.BtnNovo(ButtonNovo);
            OBTETIX.Estilo.Estilo.BtnPesquisar(BtnPesquisarUsuario);
            municipio = new Municipios();
            // Equals here is an exact, case-sensitive match, so only rows whose TABLE_NAME is
            // exactly "PessoaUsuario" are kept; the next two lines do the same for the person and
            // address tables.
            schematabelasUsuario = ConfiguracaoSistema.ListaSchema.Where((SchemaTabelas a) => a.TABLE_NAME.Equals("PessoaUsuario")).ToList();
            schematabelasPessoa = ConfiguracaoSistema.ListaSchema.Where((SchemaTabelas a) => a.TABLE_NAME.Equals("Pessoa")).ToList();
            schematabelasEndereco = ConfiguracaoSistema.ListaSchema.Where((SchemaTabelas a) => a.TABLE_NAME.Equals("PessoaEndereco")).ToList();
            LimitarCampos();
        }

        /// <summary>
        /// Copies each column's CHARACTER_MAXIMUM_LENGTH into the matching box's MaxLength, so
        /// typed text cannot exceed what the table column holds. If a column is absent from the
        /// schema, FirstOrDefault returns null, reading the length throws, and the exception is
        /// logged and rethrown out of the constructor.
        /// </summary>
        private void LimitarCampos()
        {
            try
            {
                // Branch list loaded once here; GridAlocado looks up each allocation's branch name
                // in it.
                Filiais = new Empresa().Get();
                textBoxRazaoSocial.MaxLength = schematabelasPessoa.Where((SchemaTabelas a) => a.column_name == "RazaoSocial").FirstOrDefault()
                    .CHARACTER_MAXIMUM_LENGTH;
                textBoxNomeFantasia.MaxLength = schematabelasPessoa.Where((SchemaTabelas a) => a.column_name == "NomeFantasia").FirstOrDefault()
                    .CHARACTER_MAXIMUM_LENGTH;
                textBoxInscricaoEstadual.MaxLength = schematabelasPessoa.Where((SchemaTabelas a) => a.column_name == "InscricaoEstadual").FirstOrDefault()
                    .CHARACTER_MAXIMUM_LENGTH;
                textBoxEmail.MaxLength = schematabelasPessoa.Where((SchemaTabelas a) => a.column_name == "Email").FirstOrDefault()
                    .CHARACTER_MAXIMUM_LENGTH;
                textBoxNumero.MaxLength = schematabelasEndereco.Where((SchemaTabelas a) => a.column_name == "Numero").FirstOrDefault()
                    .CHARACTER_MAXIMUM_LENGTH;
                textBoxLogradouro.MaxLength = schematabelasEndereco.Where((SchemaTabelas a) => a.column_name == "Logradouro").FirstOrDefault()
                    .CHARACTER_MAXIMUM_LENGTH;
                textBoxBairro.MaxLength = schematabelasEndereco.Where((SchemaTabelas a) => a.column_name == "Bairro").FirstOrDefault()
                    .CHARACTER_MAXIMUM_LENGTH;
                textBoxLogin.MaxLength = schematabelasUsuario.Where((SchemaTabelas a) => a.column_name == "Login").FirstOrDefault()
                    .CHARACTER_MAXIMUM_LENGTH;
                textBoxSenha.MaxLength = schematabelasUsuario.Where((SchemaTabelas a) => a.column_name == "Senha").FirstOrDefault()
                    .CHARACTER_MAXIMUM_LENGTH;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                // Rethrowing sends the failure out through the constructor, so the form is never
                // built.
                throw exception;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the person, then the address, then the user, each posted when its field is null
        /// and put otherwise; the address and user copy pessoa.IdPessoa, and the link lists copy
        /// usuario.IdUsuario, so this order cannot change. If any step throws, the catch logs and
        /// shows the message, the fields keep what was already assigned, and a second save takes
        /// the update branch for those records.
        /// </summary>
        private void SalvarCadastro()
        {
            try
            {
                // Create message by default; it becomes the update message only when the person
                // already existed.
                string texto = "Usuário cadastrado com sucesso!";
                if (pessoa == null)
                {
                    // Person text fields are trimmed and upper-cased before storage, e-mail
                    // included; for example " maria " is stored as "MARIA".
                    pessoa = new Pessoa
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
                    // The post has to come before the address and the user are built, because both
                    // copy pessoa.IdPessoa.
                    pessoa.Post(true);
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
                    texto = "Usuário atualizado com sucesso!";
                }

                if (pessoaEndereco == null)
                {
                    // City id, name and UF come from the municipio object, not from the read-only
                    // city and UF boxes; a null city name is stored as "".
                    pessoaEndereco = new PessoaEndereco
                    {
                        IdEndereco = null,
                        IdPessoa = pessoa.IdPessoa,
                        Logradouro = textBoxLogradouro.Text.Trim().ToUpper(),
                        Bairro = textBoxBairro.Text.Trim().ToUpper(),
                        CEP = maskedTextBoxCEP.Text.Trim().ToUpper(),
                        CodigoMunicipio = municipio.idMunicipio,
                        CodigoPais = "1058",
                        Municipio = municipio.NomeMunicipio ?? "",
                        Numero = string.IsNullOrEmpty(textBoxNumero.Text) ? "0" : textBoxNumero.Text.Trim().ToUpper(),
                        Pais = "Brasil",
                        UF = municipio.UF,
                        DataCadastro = DateTime.Now
                    };
                    pessoaEndereco.Post(true);
                }
                else
                {
                    pessoaEndereco.Logradouro = textBoxLogradouro.Text.Trim().ToUpper();
                    pessoaEndereco.Bairro = textBoxBairro.Text.Trim().ToUpper();
                    pessoaEndereco.CEP = maskedTextBoxCEP.Text.Trim().ToUpper();
                    pessoaEndereco.CodigoMunicipio = municipio.idMunicipio;
                    pessoaEndereco.CodigoPais = "1058";
                    pessoaEndereco.Municipio = municipio.NomeMunicipio ?? "";
                    pessoaEndereco.Numero = string.IsNullOrEmpty(textBoxNumero.Text) ? "0" : textBoxNumero.Text.Trim().ToUpper();
                    pessoaEndereco.Pais = "Brasil";
                    pessoaEndereco.UF = municipio.UF;
                    pessoaEndereco.Put(true);
                }

                // A new user takes its name from the Nome Fantasia box, stores login and password
                // untrimmed, and is saved as inactive when the toggle is off.
                if (usuario == null)
                {
                    usuario = new PessoaUsuario
                    {
                        IdUsuario = null,
                        IdPessoa = pessoa.IdPessoa,
                        Nome = textBoxNomeFantasia.Text.Trim().ToUpper(),
                        Login = textBoxLogin.Text,
                        Senha = textBoxSenha.Text,
                        Caixa = CheckBoxCaixa.Checked,
                        DataCadastro = DateTime.Now,
                        Inativo = !checkBoxInativo.IsOn,
                        Entrega = checkBoxEntregador.Checked
                    };
                    usuario.Post(true);
                }
                else
                {
                    // On update the name is read from the Razão Social box and is trimmed but not
                    // upper-cased.
                    usuario.Nome = textBoxRazaoSocial.Text.Trim();
                    usuario.Senha = textBoxSenha.Text;
                    usuario.Login = textBoxLogin.Text;
                    usuario.Caixa = CheckBoxCaixa.Checked;
                    usuario.Inativo = !checkBoxInativo.IsOn;
                    usuario.Entrega = checkBoxEntregador.Checked;
                    usuario.Put();
                }

                // In normal mode the chosen profile links are written; in first-user mode
                // _perfisDoUsuario is ignored and the ADM profile is linked instead.
                if (!primeiroUsuario)
                {
                    if (_perfisDoUsuario?.Count > 0)
                    {
                        foreach (var acesso in _perfisDoUsuario)
                        {
                            // Stamps the user id on each link, so links picked before the user
                            // existed point at the new user.
                            acesso.idUsuario = usuario.IdUsuario;
                            if (!string.IsNullOrEmpty(acesso.idAcessosUsuarios))
                            {
                                acesso.Put();
                            }
                            else
                            {
                                acesso.Post();
                            }
                        }
                    }
                }
                else
                {
                    // ADM is looked up by description; when no such profile exists it is created
                    // first, so its id is available for the link below.
                    var perfil = new AcessosPerfil().GetDescricao("ADM");
                    if (perfil == null)
                    {
                        perfil = new AcessosPerfil
                        {
                            Descricao = "ADM",
                            Inativo = false
                        };
                        perfil.Post();
                    }


                    var perfilUsuario = new AcessosUsuarios
                    {
                        idAcessosPerfil = perfil.idAcessosPerfil,
                        idUsuario = usuario.IdUsuario,
                        Inativo = false,
                    };

                    perfilUsuario.Post();
                }

                // Refreshes access data for the logged-in user after the profile writes; when
                // nobody is logged in, as in first-user mode, null is passed.
                CarregarAcessos.Carregar(ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.IdUsuario);

                // New commission entries, those with an empty id, are posted only when still
                // active, so a profile added and removed before saving is never written; stored
                // entries are put with their current Inativo, which is how a removal is persisted.
                if (_comissaoVendedores?.Count > 0)
                {
                    foreach (var comissaoVendedores in _comissaoVendedores)
                    {
                        comissaoVendedores.idUsuario = usuario.IdUsuario;

                        if (string.IsNullOrEmpty(comissaoVendedores.idComissaoUsuario))
                        {
                            if (!comissaoVendedores.Inativo)
                            {
                                comissaoVendedores.Post();
                            }
                        }
                        else
                        {
                            comissaoVendedores.Put();
                        }
                    }
                }

                // Allocations follow the same post-or-put rule by id, but new entries are posted
                // even when marked inactive.
                if (alocado?.Count > 0)
                {
                    foreach (var aloc in alocado)
                    {
                        aloc.idUsuario = usuario.IdUsuario;
                        if (string.IsNullOrEmpty(aloc.idPessoaUsuarioEmpresa))
                        {
                            aloc.Post();
                        }
                        else
                        {
                            aloc.Put();
                        }
                    }
                }


                // When the edited person is the logged-in person, the session user object is
                // swapped for _usuarioSelecionado; this has to run before IniciarVariaveis nulls
                // that field.
                if (ConfiguracaoSistema.UsuarioLogado != null &&
                    ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdPessoa.Equals(usuario.IdPessoa))
                {
                    ConfiguracaoSistema.UsuarioLogado = _usuarioSelecionado;
                }

                // Resets all state first, so the next save creates new records, then shows the
                // message.
                IniciarVariaveis();
                MessageBoxPDV.Show(texto, "Cadastro de Usuário", MessageBoxButtons.OK, MessageBoxIcon.None);
                if (_fecharAoCadastrar)
                {
                    // The flag is cleared before Close, so FormClosing closes without asking.
                    _descartarAlteracoes = false;
                    Close();
                }
            }
            catch (Exception e)
            {
                // Errors are logged and shown, and the form keeps its values so the user can
                // retry.
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Show(e.Message, "Cadastro de Usuário", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The flag is cleared after SalvarCadastro even when the save failed inside its own catch,
        /// since that method does not report failure.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidarUsuario())
            {
                SalvarCadastro();
                _descartarAlteracoes = false;
            }
        }

        /// <summary>
        /// Runs every check without stopping at the first failure, so all error markers appear
        /// together, while the ??= assignments leave focus on the first failing control in check
        /// order. When ControlleIntegracaoPDV.LiberarCadastro is false it returns false at once,
        /// without markers or messages.
        /// </summary>
        private bool ValidarUsuario()
        {
            if (!ControlleIntegracaoPDV.LiberarCadastro)
            {
                return false;
            }

            Control proxControle = null;
            bool validacao = true;
            // Clears markers from earlier runs so only this run's errors remain.
            OBTETIX.ErroProvider.ErroProvider.Limpar(Controls);

            // ValidarCNPJeCPF sets its own marker; here only validity and focus are handled.
            if (!ValidarCNPJeCPF())
            {
                validacao = false;
                proxControle ??= maskedTextBoxCNPJ;
            }

            if (textBoxRazaoSocial.Text.IsEmpty())
            {
                OBTETIX.ErroProvider.ErroProvider.Exibir(labelRazao, "Preencha este campo");
                proxControle ??= textBoxRazaoSocial;
                validacao = false;
            }

            if (textBoxNomeFantasia.Text.IsEmpty())
            {
                OBTETIX.ErroProvider.ErroProvider.Exibir(labelFantasia, "Preencha este campo");
                proxControle ??= textBoxNomeFantasia;
                validacao = false;
            }

            // When this check reports the city box, the user is told to pick a city and the city
            // search opens; choosing one lets validation continue, cancelling fails it, and focus
            // is not moved to the city box either way.
            if (OBTETIX.ErroProvider.ErroProvider.ValidarVazio(textBoxMunicipios, LabelCidade, "Preencha este campo"))
            {
                MessageBoxPDV.Show("Selecione a cidade!", "Cadastro de usuário", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (!SelecionarCidade())
                {
                    validacao = false;
                }
            }

            // CEP is optional: an empty value passes, otherwise the unmasked digits must number 8;
            // for example "12345-6" gives "123456", length 6, and is rejected.
            if (!ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCEP.Text).IsEmpty())
            {
                if (ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCEP.Text).Length < 8)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelCep, "Preencha este campo corretamente");
                    proxControle ??= maskedTextBoxCEP;
                    validacao = false;
                }
                else
                {
                    OBTETIX.ErroProvider.ErroProvider.Remover(LabelCep);
                }
            }
            else
            {
                OBTETIX.ErroProvider.ErroProvider.Remover(LabelCep);
            }

            // Login rules in order: at least 3 characters after Trim, no special characters, and
            // not owned by another person; only the first rule that fails is reported.
            if (!textBoxLogin.Text.IsEmpty())
            {
                if (textBoxLogin.Text.Trim().Length < 3)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelLogin, "O login deve conter no mínimo 3 caracteres. (Letrar ou Números)");
                    proxControle ??= textBoxLogin;
                    validacao = false;
                }
                else if (textBoxLogin.Text.Trim().ContemCaracterEspecial())
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelLogin, "O login só deve conter letras e numeros");
                    proxControle ??= textBoxLogin;
                    validacao = false;
                }
                else if (!BuscarLoginDuplicado(textBoxLogin.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelLogin, "Login já cadastrado");
                    proxControle ??= textBoxLogin;
                    validacao = false;
                }
            }
            else
            {
                OBTETIX.ErroProvider.ErroProvider.Exibir(LabelLogin, "Preencha este campo");
                proxControle ??= textBoxLogin;
                validacao = false;
            }

            if (!textBoxSenha.Text.IsEmpty())
            {
                // Length is checked on the raw text; spaces never reach it because the TextChanged
                // and KeyPress handlers remove or block them.
                if (textBoxSenha.Text.Length < 3)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelSenha, "A senha deve conter no mínimo 3 caracteres. (Letrar ou Números)");
                    proxControle ??= textBoxSenha;
                    validacao = false;
                }
                else if (textBoxSenha.Text.ContemCaracterEspecial())
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(LabelSenha, "A senha só deve conter letras e numeros");
                    proxControle ??= textBoxSenha;
                    validacao = false;
                }
            }
            else
            {
                OBTETIX.ErroProvider.ErroProvider.Exibir(LabelSenha, "Preencha este campo");
                proxControle ??= textBoxSenha;
                validacao = false;
            }

            // Focuses the first failing control, if any, so the user lands on the first error.
            proxControle?.Focus();
            return validacao;
        }



        /// <summary>
        /// Returns the form to a blank new-user state: record fields and lists are nulled, the
        /// grids are rebuilt from the empty lists so their empty-state labels show, and the
        /// controls are reset to defaults.
        /// </summary>
        private void IniciarVariaveis()
        {
            OBTETIX.ErroProvider.ErroProvider.Limpar(Controls);
            usuario = null;
            pessoa = null;
            pessoaEndereco = null;
            _comissaoVendedores = null;
            alocado = null;
            GridComissao();
            GridAlocado();
            // Clearing the city means the next save needs a new city pick, which ValidarUsuario
            // triggers through the empty city box.
            municipio = null;
            _usuarioSelecionado = null;
            _perfisDoUsuario = null;
            maskedTextBoxCNPJ.Enabled = true;
            textBoxRazaoSocial.Text = string.Empty;
            textBoxNomeFantasia.Text = string.Empty;
            textBoxBairro.Text = string.Empty;
            textBoxEmail.Text = string.Empty;
            textBoxInscricaoEstadual.Text = string.Empty;
            textBoxLogradouro.Text = string.Empty;
            textBoxNumero.Text = string.Empty;
            textBoxUf.Text = string.Empty;
            maskedTextBoxCEP.Text = string.Empty;
            maskedTextBoxCNPJ.Text = string.Empty;
            maskedTextBoxTelefone.Text = string.Empty;
            textBoxLogin.Text = string.Empty;
            textBoxSenha.Text = string.Empty;
            textBoxMunicipios.Text = string.Empty;
            // Placeholder text; PerfilDeAcesso writes the same text when no active profile is
            // linked.
            textBoxPerfilSelecionado.Text = "Nenhum perfil selecionado!";
            labelUsuarioLogado.Visible = false;
            // New users start as active.
            checkBoxInativo.IsOn = true;
            // In first-user mode the toggle stays locked; Load calls ValidarPodeInutilizar before
            // this reset, so primeiroUsuario is already known here.
            checkBoxInativo.Enabled = !primeiroUsuario;
            // CheckBoxCaixa starts checked, so when _entregador is true this assignment fires the
            // exclusion handler and unchecks the cashier box.
            checkBoxEntregador.Checked = _entregador;
            buttonRemoverFoto.Visible = false;
            pictureBoxFoto.Image = Properties.Resources.IconFotoSemFoto;
            _fotoSelecionada = null;
            maskedTextBoxCNPJ.Focus();
            // Restores the CPF mask and labels, which also clears the CPF box again.
            LayoutPessoaFisica();
            // Cleared last, because the text resets above raise TextChanged handlers that set it
            // to true.
            _descartarAlteracoes = false;
        }

        /// <summary>
        /// Puts the identification fields in individual mode: CPF mask and the labels Nome, Nome
        /// Curto and Identidade.
        /// </summary>
        private void LayoutPessoaFisica()
        {
            maskedTextBoxCNPJ.Mask = "000,000,000-00";
            labelCNPJCPF.Text = "CPF";
            labelIEIdent.Text = "Identidade";
            labelRazao.Text = "Nome";
            labelFantasia.Text = "Nome Curto";
            // Clears the box so no digits carry over under the new mask.
            maskedTextBoxCNPJ.Text = "";
        }

        /// <summary>
        /// Puts the identification fields in company mode with the CNPJ mask and company labels,
        /// clearing the box the same way.
        /// </summary>
        private void LayoutPessoaJuridica()
        {
            maskedTextBoxCNPJ.Mask = "00,000,000/0000-00";
            labelCNPJCPF.Text = "CNPJ";
            labelIEIdent.Text = "Inscrição Estadual";
            labelRazao.Text = "Razão Social";
            labelFantasia.Text = "Nome Fantasia";
            maskedTextBoxCNPJ.Text = "";
        }

        /// <summary>
        /// Empty input passes, since the CPF is optional. A value equal to the stored person's
        /// CNPJ_CPF passes without a lookup. Otherwise the digits must pass ValidaCPF, and a stored
        /// person with that number is either rejected, when it already has a user, or adopted into
        /// the form. Runs both when the box loses focus and during ValidarUsuario.
        /// </summary>
        private bool ValidarCNPJeCPF()
        {
            string text = ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text);
            if (!string.IsNullOrEmpty(text))
            {
                bool result = true;
                // Compares the masked text with the stored value, so a loaded user's unchanged
                // number skips the lookup.
                if (pessoa != null && maskedTextBoxCNPJ.Text == pessoa.CNPJ_CPF)
                {
                    OBTETIX.ErroProvider.ErroProvider.Remover(labelCNPJCPF);
                }
                else if (string.IsNullOrEmpty(text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "Preencha este campo");
                    result = false;
                }
                else
                {
                    if (!ValidaCPFCNPJ.ValidaCPF(text))
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "CPF Inválido");
                        result = false;
                    }

                    if (result)
                    {
                        // Looks the person up with the masked text as the box returns it, the same
                        // form SalvarCadastro stores in CNPJ_CPF.
                        Pessoa pessoa = new Pessoa().GetCnpj(maskedTextBoxCNPJ.Text.Trim());
                        if (pessoa != null)
                        {
                            // A person who already has a user is rejected, so one person cannot
                            // get a second user.
                            if (new PessoaUsuario().GetPessoa(pessoa.IdPessoa).FirstOrDefault() != null)
                            {
                                OBTETIX.ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "CNPJ já cadastrado");
                                result = false;
                            }
                            else
                            {
                                // Adopting the stored person makes SalvarCadastro update it
                                // instead of creating a second person with the same number.
                                this.pessoa = pessoa;
                                ParsePessoaExisteFormulario(this.pessoa);
                            }
                        }
                        else
                        {
                            OBTETIX.ErroProvider.ErroProvider.Remover(labelCNPJCPF);
                        }
                    }
                }

                return result;
            }

            return true;
        }

        /// <summary>
        /// Fills the form from a stored person: the two name boxes only when empty, so typed names
        /// are kept, while phone, e-mail and state registration are overwritten. The person's first
        /// address and its city are loaded when present; any failure is logged and the form keeps
        /// what was filled so far.
        /// </summary>
        private void ParsePessoaExisteFormulario(Pessoa pessoa)
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxRazaoSocial.Text))
                {
                    textBoxRazaoSocial.Text = pessoa.RazaoSocial;
                }

                if (string.IsNullOrEmpty(textBoxNomeFantasia.Text))
                {
                    textBoxNomeFantasia.Text = pessoa.NomeFantasia;
                }

                // Locks the CPF box once a person is adopted; IniciarVariaveis unlocks it.
                maskedTextBoxCNPJ.Enabled = false;
                maskedTextBoxTelefone.Text = pessoa.Telefone;
                textBoxEmail.Text = pessoa.Email;
                textBoxInscricaoEstadual.Text = pessoa.InscricaoEstadual;
                PessoaEndereco pessoaEndereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();
                if (pessoaEndereco == null)
                {
                    // Without a stored address, pessoaEndereco keeps its previous value, null on a
                    // fresh form, so the save creates an address.
                    return;
                }

                this.pessoaEndereco = pessoaEndereco;
                textBoxNumero.Text = pessoaEndereco.Numero;
                maskedTextBoxCEP.Text = pessoaEndereco.CEP;
                textBoxLogradouro.Text = pessoaEndereco.Logradouro;
                textBoxBairro.Text = pessoaEndereco.Bairro;
                // Finds the city by stored name and UF; when none matches, municipio and the city
                // boxes keep their previous values.
                Municipios municipios = new Municipios().GetNome(pessoaEndereco.Municipio, pessoaEndereco.UF);
                if (municipios != null)
                {
                    municipio = municipios;
                    textBoxMunicipios.Text = municipio?.NomeMunicipio;
                    textBoxUf.Text = municipio?.UF;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Enter moves
        /// to the next control and Shift+Enter to the previous one. F2 and F3 call handlers that
        /// first check their own button's state, so they do nothing while those buttons are hidden
        /// in first-user mode.
        /// </summary>
        private void CadastroDeUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;
                case Keys.F3:
                    ButtonNovo_Click(sender, e);
                    break;
                case Keys.F2:
                    this.BtnPesquisarUsuario_Click(sender, e);
                    break;
            }
        }


        /// <summary>
        /// ValidarPodeInutilizar must run before IniciarVariaveis because the reset reads
        /// primeiroUsuario; access rules are applied to the form only outside first-user mode.
        /// </summary>
        private void CadastroDeUsuario_Load(object sender, EventArgs e)
        {
            ValidarPodeInutilizar();
            IniciarVariaveis();
            if (!primeiroUsuario)
            {
                ValidarAcesso.ValidarForm(this);
            }
        }

        /// <summary>
        /// Decides whether the active toggle may be used from the count of active users: none
        /// switches the form to first-user mode, one locks the toggle only when that user is the
        /// one loaded, and two or more unlock it. For example, with a single active user loaded for
        /// editing, the toggle is locked so the last active user cannot be deactivated.
        /// </summary>
        private void ValidarPodeInutilizar()
        {
            var usuariosativos = new PessoaUsuario().GetUsuariosAtivos();
            if (usuariosativos.Count() <= 1)
            {
                if (usuariosativos.Count() == 1)
                {
                    if (usuario != null && usuariosativos[0].IdUsuario == usuario.IdUsuario)
                    {
                        checkBoxInativo.Enabled = false;
                    }
                    else
                    {
                        checkBoxInativo.Enabled = true;
                    }
                }
                else
                {
                    // First-user mode: the profile is fixed to ADM, profile, commission, search
                    // and new controls are hidden, and primeiroUsuario stays true for the life of
                    // the form, since nothing sets it back.
                    checkBoxInativo.Enabled = false;
                    LabelAdministrarAcessos.Enabled = false;
                    textBoxPerfilSelecionado.Text = "ADM";
                    buttonSelecionarPerfil.Visible = false;
                    LabelPrimeiroUsuario.Visible = true;
                    buttonAdicionarComissao.Visible = false;
                    primeiroUsuario = true;
                    ButtonNovo.Visible = false;
                    BtnPesquisarUsuario.Visible = false;
                }
            }
            else
            {
                checkBoxInativo.Enabled = true;
            }
        }


        /// <summary>
        /// Close raises FormClosing, which asks before discarding unsaved edits.
        /// </summary>
        private void BtnSair_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets the form first, then copies the loaded aggregate into the record fields and
        /// controls. Any exception is logged and replaced by a generic one, which
        /// BtnPesquisarUsuario_Click catches and logs.
        /// </summary>
        private void ParseClasseFormulario(UsuarioSelecionado usuarioselecionado)
        {
            try
            {
                IniciarVariaveis();
                _usuarioSelecionado = usuarioselecionado;
                pessoa = usuarioselecionado.Pessoa;
                usuario = usuarioselecionado.PessoaUsuario;
                pessoaEndereco = usuarioselecionado.PessoaEndereco;
                municipio = usuarioselecionado.Municipio;
                alocado = usuarioselecionado.Alocado;
                _perfisDoUsuario = usuarioselecionado.PerfisDeAcesso;
                // Called after _perfisDoUsuario is set, because it reads that list to build the
                // profile text.
                PerfilDeAcesso();

                textBoxRazaoSocial.Text = usuarioselecionado.Pessoa.RazaoSocial;
                textBoxNomeFantasia.Text = usuarioselecionado.Pessoa.NomeFantasia;
                maskedTextBoxCNPJ.Text = usuarioselecionado.Pessoa.CNPJ_CPF;
                maskedTextBoxTelefone.Text = usuarioselecionado.Pessoa.Telefone;
                textBoxEmail.Text = usuarioselecionado.Pessoa.Email;
                textBoxInscricaoEstadual.Text = usuarioselecionado.Pessoa.InscricaoEstadual;
                // The toggle shows active as the negation of the stored Inativo, while
                // EstavaInativo keeps the stored value itself.
                checkBoxInativo.IsOn = !usuarioselecionado.PessoaUsuario.Inativo;
                EstavaInativo = usuarioselecionado.PessoaUsuario.Inativo;

                _fotoSelecionada = pessoa.Foto;
                // A stored photo is decoded from base64 for display; an empty one shows the
                // placeholder image and hides the remove button.
                pictureBoxFoto.Image = !_fotoSelecionada.IsEmpty() ? OBTETIX.ImageUtil.ImageUtil.FromBase64(pessoa.Foto) : Properties.Resources.IconFotoSemFoto;
                buttonRemoverFoto.Visible = !_fotoSelecionada.IsEmpty();

                // Address boxes are filled only when an address exists; city and UF come from the
                // address record's text, while municipio came from the aggregate above.
                if (usuarioselecionado.PessoaEndereco != null)
                {
                    textBoxNumero.Text = usuarioselecionado.PessoaEndereco?.Numero;
                    maskedTextBoxCEP.Text = usuarioselecionado.PessoaEndereco?.CEP;
                    textBoxLogradouro.Text = usuarioselecionado.PessoaEndereco?.Logradouro;
                    textBoxUf.Text = usuarioselecionado.PessoaEndereco?.UF;
                    textBoxBairro.Text = usuarioselecionado.PessoaEndereco?.Bairro;
                    textBoxMunicipios.Text = usuarioselecionado.PessoaEndereco?.Municipio;
                }

                textBoxLogin.Text = usuarioselecionado.PessoaUsuario.Login;
                textBoxSenha.Text = usuarioselecionado.PessoaUsuario.Senha;
                CheckBoxCaixa.Checked = usuarioselecionado.PessoaUsuario.Caixa;
                // A null Entrega is shown as unchecked.
                checkBoxEntregador.Checked = usuarioselecionado.PessoaUsuario.Entrega.GetValueOrDefault();

                // Commission links are fetched fresh by user id, not taken from the aggregate like
                // the allocations.
                _comissaoVendedores = new ComissaoUsuario().GetUsuario(usuarioselecionado.PessoaUsuario.IdUsuario);
                GridComissao();
                GridAlocado();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception("Erro na criação o objeto");
            }
        }

        /// <summary>
        /// Opens the user search and loads the chosen user. The button-state guard keeps F2 inert
        /// while the button is hidden. Nothing happens when the dialog returns no user or a user
        /// whose person has no id. With unsaved edits, the prompt defaults to No.
        /// </summary>
        private void BtnPesquisarUsuario_Click(object sender, EventArgs e)
        {
            try
            {
                if (!BtnPesquisarUsuario.Enabled || !BtnPesquisarUsuario.Visible)
                {
                    return;
                }

                frmPesquisarUsuario = new FormPesquisarUsuario(false, false, false);
                frmPesquisarUsuario.ShowDialog();
                if (frmPesquisarUsuario.UsuarioSelecionado == null)
                {
                    return;
                }

                if (string.IsNullOrEmpty(frmPesquisarUsuario.UsuarioSelecionado.Pessoa.IdPessoa))
                {
                    return;
                }

                if (_descartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Answering Yes clears the flag so the load below runs; answering No leaves it
                    // true and the load is skipped.
                    _descartarAlteracoes = false;
                }

                if (!_descartarAlteracoes)
                {
                    ParseClasseFormulario(frmPesquisarUsuario.UsuarioSelecionado);
                    // Re-run now that usuario is set, so the single-active-user lock can apply to
                    // the loaded user.
                    ValidarPodeInutilizar();
                    labelUsuarioLogado.Visible = false;

                    // Editing the logged-in user locks the toggle and shows the warning, so the
                    // current user cannot be deactivated.
                    if (ConfiguracaoSistema.UsuarioLogado != null && ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario == frmPesquisarUsuario.UsuarioSelecionado.PessoaUsuario.IdUsuario)
                    {
                        checkBoxInativo.Enabled = false;
                        labelUsuarioLogado.Visible = true;
                    }

                    // Loading fills the boxes and raises their TextChanged handlers, so the flag
                    // is cleared afterwards.
                    _descartarAlteracoes = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same guard as search, so F3 does nothing while the button is hidden; here the discard
        /// prompt defaults to Yes.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (!ButtonNovo.Enabled || !ButtonNovo.Visible)
            {
                return;
            }

            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    IniciarVariaveis();
                }
            }
            else
            {
                IniciarVariaveis();
            }
        }

        private void ButtonPesquisarMunicipio_Click(object sender, EventArgs e)
        {
            SelecionarCidade();
        }

        /// <summary>
        /// Returns true only when the user picks a city, after storing it and filling the city and
        /// UF boxes; cancelling or an exception, which is logged, returns false.
        /// </summary>
        private bool SelecionarCidade()
        {
            try
            {
                PesquisarMunicipio pesquisarMunicipio = new PesquisarMunicipio(null);
                pesquisarMunicipio.ShowDialog();
                if (pesquisarMunicipio.MunicipioSelecionado != null)
                {
                    municipio = pesquisarMunicipio.MunicipioSelecionado;
                    textBoxMunicipios.Text = municipio.NomeMunicipio;
                    textBoxUf.Text = municipio.UF;
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            return false;
        }

        /// <summary>
        /// True means the login may be used: no user has it, or the user that has it belongs to the
        /// loaded person. It returns false when another person owns it, or when no person is loaded
        /// yet. For example, editing a user with an unchanged login finds that user, the ids match,
        /// and it returns true.
        /// </summary>
        private bool BuscarLoginDuplicado(string operador)
        {
            PessoaUsuario pessoaUsuario = new PessoaUsuario().getLogin(operador);
            if (pessoaUsuario == null)
            {
                return true;
            }

            if (pessoa == null)
            {
                return false;
            }

            if (pessoaUsuario.IdPessoa == pessoa.IdPessoa)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// With unsaved edits, closing is cancelled unless the user answers Yes; No is the default
        /// button.
        /// </summary>
        private void CadastroDeUsuario_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This and the TextChanged handlers below only mark unsaved edits; text set from code
        /// raises them too, which is why load and reset clear the flag afterwards.
        /// </summary>
        private void textBoxRazaoSocial_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxNomeFantasia_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void maskedTextBoxCNPJ_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxInscricaoEstadual_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void maskedTextBoxTelefone_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxEmail_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxLogradouro_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxNumero_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxMunicipios_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxUf_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxBairro_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// The CEP box is wired through MaskInputRejected, so only characters the mask rejects set
        /// the flag.
        /// </summary>
        private void maskedTextBoxCEP_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Moving focus to Save makes the toggle lose focus, which raises its Validating handler
        /// and runs the permission check.
        /// </summary>
        private void checkBoxInativo_Toggled(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            BtnSalvar.Focus();
        }

        /// <summary>
        /// For a stored person, changing the toggle requires the CAD-USUARIO-INATIVAR permission;
        /// on denial the toggle returns to the stored state, on when usuario is null. Without a
        /// person there is no check.
        /// </summary>
        private void checkBoxInativo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (pessoa != null)
            {
                if (!ValidarFuncao("CAD-USUARIO-INATIVAR", pessoa.CNPJ_CPF, false))
                {
                    // For example, a stored Inativo of false puts the toggle back on, meaning
                    // active.
                    checkBoxInativo.IsOn = !(usuario?.Inativo ?? false);
                }
            }
        }

        /// <summary>
        /// KeyPress blocks typed spaces, and this removes spaces that arrive by paste or from code.
        /// </summary>
        private void textBoxLogin_TextChanged(object sender, EventArgs e)
        {
            textBoxLogin.Text = textBoxLogin.Text.Replace(" ", "");
            _descartarAlteracoes = true;
        }

        private void textBoxSenha_TextChanged(object sender, EventArgs e)
        {
            textBoxSenha.Text = textBoxSenha.Text.Replace(" ", "");
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Wired to both the login and the password boxes; swallows the space key.
        /// </summary>
        private void textBoxLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void textBoxNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Does not set e.Cancel, so focus can leave the box even when the CPF is invalid;
        /// ValidarUsuario checks it again on save.
        /// </summary>
        private void maskedTextBoxCNPJ_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidarCNPJeCPF();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.AbrirControleDeAcesso();
        }

        /// <summary>
        /// Opens the profile picker with the current links and adopts its list only when it is
        /// non-empty, so closing with nothing chosen keeps the previous selection; the picker is
        /// skipped when it is already disposed after construction.
        /// </summary>
        private void buttonSelecionarPerfil_Click(object sender, EventArgs e)
        {
            try
            {
                var formBusca = new FormPesquisarPerfil(_perfisDoUsuario);
                if (!formBusca.IsDisposed)
                {
                    formBusca.ShowDialog();

                    if (formBusca._perfisDoUsuario?.Count > 0)
                    {
                        _perfisDoUsuario = formBusca._perfisDoUsuario;
                        PerfilDeAcesso();
                    }
                    formBusca.Dispose();

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows how many active profiles are linked: two or more shows a count, for example 3
        /// gives "3 selecionados"; one shows that profile's description from
        /// CarregarAcessos.PerfisDoSistema; none shows the placeholder. A null list or an unknown
        /// profile id throws, and the error is logged with the text unchanged.
        /// </summary>
        private void PerfilDeAcesso()
        {
            try
            {
                var perfisAtivos = _perfisDoUsuario.Where(n => n.Inativo.Equals(false)).ToList();

                if (perfisAtivos?.Count > 0)
                {
                    if (perfisAtivos.Count > 1)
                    {
                        textBoxPerfilSelecionado.Text = $"{perfisAtivos.Count} selecionados";
                    }
                    else
                    {
                        textBoxPerfilSelecionado.Text = CarregarAcessos.PerfisDoSistema.FirstOrDefault(n => n.idAcessosPerfil.Equals(perfisAtivos.FirstOrDefault().idAcessosPerfil)).Descricao;
                    }
                }
                else
                {
                    textBoxPerfilSelecionado.Text = "Nenhum perfil selecionado!";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The chosen file is converted to a base64 PNG and decoded back for the preview, so the
        /// picture shown is the form that will be stored.
        /// </summary>
        private void buttonAlterarFoto_Click(object sender, EventArgs e)
        {
            try
            {
                var dialog = new OpenFileDialog();
                dialog.Filter = "Image Files(*.png;*.png;*.jpg;*.bmp;*.jpeg)|*.png;*.jpg;*.bmp;*.jpeg";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var img = OBTETIX.ImageUtil.ImageUtil.StringImageToBase64(dialog.FileName, ImageFormat.Png, decimal.Zero, false, false);
                    pictureBoxFoto.Image = OBTETIX.ImageUtil.ImageUtil.FromBase64(img);
                    _fotoSelecionada = img;
                    buttonRemoverFoto.Visible = true;
                    _descartarAlteracoes = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Acts only while a photo is held, and only after the user confirms.
        /// </summary>
        private void buttonRemoverFoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (_fotoSelecionada != null)
                {
                    if (MessageBoxPDV.Pergunta("Deseja realmente remover a foto?") == DialogResult.Yes)
                    {
                        pictureBoxFoto.Image = Properties.Resources.IconFotoSemFoto;
                        buttonRemoverFoto.Visible = false;
                        _fotoSelecionada = null;
                        _descartarAlteracoes = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The captured image is shown as is and stored as a base64 PNG; no capture leaves the
        /// current photo.
        /// </summary>
        private void buttonWebCam_Click(object sender, EventArgs e)
        {
            try
            {
                var tela = new FormCapturaWebCam();
                tela.ShowDialog();
                if (tela.imgCapturado != null)
                {
                    pictureBoxFoto.Image = tela.imgCapturado;
                    _fotoSelecionada = OBTETIX.ImageUtil.ImageUtil.ToBase64(tela.imgCapturado, ImageFormat.Png);
                    buttonRemoverFoto.Visible = true;
                    _descartarAlteracoes = true;
                }
                tela.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Needs the Pro license and a loaded user; the user can widen the print from the loaded
        /// user to all active users before the preview opens.
        /// </summary>
        private void buttonCracha_Click(object sender, EventArgs e)
        {
            try
            {
                if (!LicencaAtivacao.ProdutoPro)
                {
                    MessageBoxPDV.OpcaoIndisponivel("Gerar crachá");
                    return;
                }

                if (_usuarioSelecionado == null)
                {
                    return;
                }

                List<UsuarioSelecionado> usuario = new List<UsuarioSelecionado> { _usuarioSelecionado };
                if (MessageBoxPDV.Pergunta("Deseja gerar o crachá de todos os funcionários?") == DialogResult.Yes)
                {
                    usuario = new UsuarioSelecionado().GetListaAtivos();
                }

                MessageBoxPDV.Info("Importante: Necessário realizar a impressão em boa qualidade para que fiquem legíveis os campos do crachá.\r\n" +
                                   "Leitor de código de barras precisa estar configurado pra ler CODE128", "Impressão de crachá", 16);
                new RelatorioCrachaIndividual(usuario).Preview();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Needs any one of the five app or API licenses and a loaded user. A token is generated
        /// and saved the first time only, then the QR login screen opens with the loaded
        /// aggregate's QR code and token.
        /// </summary>
        private void buttonLoginAplicativo_Click(object sender, EventArgs e)
        {
            if (!LicencaAtivacao.ProdutoMobile && !LicencaAtivacao.ProdutoApi && !LicencaAtivacao.ProdutoAppOrcamento && !LicencaAtivacao.ProdutoAppContagem && !LicencaAtivacao.ProdutoAppPreVenda)
            {
                MessageBoxPDV.OpcaoIndisponivel("App de Vendas");
                return;
            }

            if (_usuarioSelecionado == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(_usuarioSelecionado.PessoaUsuario.TokenIdentificacao))
            {
                // user is the same object as _usuarioSelecionado.PessoaUsuario, so the new token
                // is visible through the aggregate right away.
                var user = _usuarioSelecionado.PessoaUsuario;
                user.TokenIdentificacao = _usuarioSelecionado.PessoaUsuario.GerarToken(user.IdUsuario);
                user.Salvar();
            }

            OBTETIX.Configuracao.Telas.FormLoginQrCode tela = new OBTETIX.Configuracao.Telas.FormLoginQrCode(_usuarioSelecionado.QrCodeUsuario, _usuarioSelecionado.Token64);
            ExForm.Abrir(tela, this);
        }

        /// <summary>
        /// This handler and the cashier one keep the two boxes exclusive: with cashier checked,
        /// ticking Entregador sets cashier to false; the cashier handler then sets Entregador to
        /// true again, its current value, so the exchange stops there.
        /// </summary>
        private void checkBoxEntregador_CheckedChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            if (CheckBoxCaixa.Checked)
            {
                var valor = !((CheckBox)sender).Checked;
                CheckBoxCaixa.Checked = valor;
            }
        }

        private void CheckBoxCaixa_CheckedChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            if (checkBoxEntregador.Checked)
            {
                var valor = !((CheckBox)sender).Checked;
                checkBoxEntregador.Checked = valor;
            }
        }

        /// <summary>
        /// Commission links for the user; removal only marks an entry inactive, so the save can
        /// persist it with a put.
        /// </summary>
        private List<ComissaoUsuario> _comissaoVendedores { get; set; }

        /// <summary>
        /// Picks a commission profile for the current company; an existing entry for the same
        /// profile is reactivated instead of duplicated, and otherwise a new entry with an empty id
        /// is added for SalvarCadastro to post.
        /// </summary>
        private void buttonAdicionarComissao_Click(object sender, EventArgs e)
        {
            try
            {
                var formBusca = new FormPesquisaPerfilComissao(true, false, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, false);
                formBusca.ShowDialog();
                if (formBusca.PerfilSelecionado != null)
                {
                    if (_comissaoVendedores == null)
                    {
                        _comissaoVendedores = new List<ComissaoUsuario>();
                    }

                    if (_comissaoVendedores?.Count > 0)
                    {
                        var comPerfil = _comissaoVendedores.FirstOrDefault(n => n.idComissaoPerfil == formBusca.PerfilSelecionado.idComissaoPerfil);
                        if (comPerfil != null)
                        {
                            var index = _comissaoVendedores.IndexOf(comPerfil);
                            _comissaoVendedores[index].idComissaoPerfil = formBusca.PerfilSelecionado.idComissaoPerfil;
                            _comissaoVendedores[index].Inativo = false;
                        }
                        else
                        {
                            _comissaoVendedores.Add(new ComissaoUsuario() { idComissaoPerfil = formBusca.PerfilSelecionado.idComissaoPerfil, Inativo = false });
                        }
                    }
                    else
                    {
                        _comissaoVendedores.Add(new ComissaoUsuario() { idComissaoPerfil = formBusca.PerfilSelecionado.idComissaoPerfil, Inativo = false });
                    }
                    GridComissao();
                }
                formBusca.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the commission grid from the active entries, fetching each profile by id for
        /// its name, payment type and promotion flag shown as "Sim" or "Não". With no active
        /// entries the grid is hidden and the empty-state label shown; failures are logged.
        /// </summary>
        private void GridComissao()
        {
            try
            {
                if (_comissaoVendedores?.Where(n => !n.Inativo)?.ToList()?.Count > 0)
                {
                    var select = _comissaoVendedores.Where(n => !n.Inativo).Select(n =>
                    {
                        var perfil = new ComissaoPerfil().GetId(n.idComissaoPerfil);
                        return new
                        {
                            perfil.idEmpresa,
                            perfil.idComissaoPerfil,
                            Perfil = perfil.Nome,
                            tipoPagamentoComissao = perfil.PagarComissao,
                            promocao = perfil.PagarPromocao == true ? "Sim" : "Não"
                        };
                    }).ToList();
                    // Columns and repository items from the previous build are cleared, so columns
                    // come from the new row type and the delete button is added again on a clean
                    // editor list.
                    gridViewComissao.Columns.Clear();
                    gridControlComissao.DataSource = select;
                    gridControlComissao.RepositoryItems.Clear();
                    gridViewComissao.BloquearEdicao();
                    // The id columns stay in the rows so RemoverComissao can read them, but are
                    // hidden from view.
                    gridViewComissao.Columns["idEmpresa"].Visible = false;
                    gridViewComissao.Columns["idComissaoPerfil"].Visible = false;
                    gridViewComissao.AddButton(RemoverComissao, ButtonPredefines.Delete);

                    gridControlComissao.Visible = true;
                    labelNenhumPerfilComissao.Visible = false;
                }
                else
                {
                    gridControlComissao.Visible = false;
                    labelNenhumPerfilComissao.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Removes the focused commission profile by marking it inactive. A profile that belongs to
        /// another company than the current one needs the CAD-PERFIL-COMISSAO-FILIAL permission
        /// first.
        /// </summary>
        private void RemoverComissao(object sender, EventArgs e)
        {
            try
            {
                if (_comissaoVendedores?.Count > 0)
                {
                    dynamic linha = gridViewComissao.GetFocusedRow();

                    // Row values come through dynamic and are formatted to strings so they compare
                    // with the string ids.
                    string idEmpresa = $"{linha.idEmpresa}";
                    string idPerfil = $"{linha.idComissaoPerfil}";

                    if (idEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                    {
                        if (!ValidarAcesso.ValidarFuncao("CAD-PERFIL-COMISSAO-FILIAL", $"Perfil: {linha.Perfil}", false))
                        {
                            return;
                        }
                    }

                    var item = _comissaoVendedores.FirstOrDefault(n => n.idComissaoPerfil == idPerfil);
                    item.Inativo = true;
                    GridComissao();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Branch allocations of the user; removal only marks an entry inactive, and SalvarCadastro
        /// posts or puts every entry.
        /// </summary>
        private List<PessoaUsuarioEmpresa> alocado { get; set; }


        private List<Empresa> Filiais { get; set; }


        /// <summary>
        /// Set only by ValidarPodeInutilizar when no active user exists, and never reset.
        /// </summary>
        private bool primeiroUsuario = false;

        /// <summary>
        /// Rebuilds the branch grid from active allocations, taking each branch name from Filiais
        /// and each company name from a person lookup per row, then orders the columns as branch
        /// before name. With no active allocations the empty-state label shows instead; failures
        /// are logged.
        /// </summary>
        private void GridAlocado()
        {
            try
            {
                if (alocado?.Where(n => !n.Inativo)?.Count() > 0)
                {
                    var select = alocado.Where(n => !n.Inativo).Select(n => new
                    {
                        n.idEmpresa,
                        Filial = Filiais.FirstOrDefault(f => f.IdEmpresa == n.idEmpresa).Filial,
                        Razao = new Pessoa().GetEmpresa(n.idEmpresa, false).FirstOrDefault().RazaoSocial
                    }).ToList();
                    gridControlFiliais.DataSource = select;

                    gridViewFiliais.Columns["idEmpresa"].Visible = false;

                    gridViewFiliais.PadraoPdv(12);
                    gridViewFiliais.Columns["Filial"].VisibleIndex = 1;
                    gridViewFiliais.Columns["Razao"].VisibleIndex = 2;

                    gridControlFiliais.RepositoryItems.Clear();
                    gridViewFiliais.AddButton(RemoverAlocado, ButtonPredefines.Delete);

                    labelUsuarioNaoAlocado.Visible = false;
                    gridControlFiliais.Visible = true;
                }
                else
                {
                    labelUsuarioNaoAlocado.Visible = true;
                    gridControlFiliais.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Marks the focused allocation inactive; an allocation that is already stored, meaning it
        /// has an id, needs the CAD-USUARIO-ALOCADO permission first, while an unsaved one is
        /// removed without a check.
        /// </summary>
        private void RemoverAlocado(object sender, EventArgs e)
        {
            try
            {
                dynamic linha = gridViewFiliais.GetFocusedRow();

                var item = alocado.FirstOrDefault(n => n.idEmpresa == (string)$"{linha.idEmpresa}");
                if (!string.IsNullOrEmpty(item?.idPessoaUsuarioEmpresa))
                {
                    if (!ValidarFuncao("CAD-USUARIO-ALOCADO", pessoa?.CNPJ_CPF, false))
                    {
                        return;
                    }
                }
                item.Inativo = true;
                GridAlocado();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Needs the CAD-USUARIO-ALOCADO permission before the branch picker opens. Each selected
        /// branch reactivates an existing entry or adds a new one, and branches not selected keep
        /// their current state.
        /// </summary>
        private void buttonEditarFiliais_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarFuncao("CAD-USUARIO-ALOCADO", pessoa?.CNPJ_CPF, false))
                {
                    return;
                }

                FormPesquisarEmpresa tela = new FormPesquisarEmpresa(true, null, true);
                tela.ShowDialog();
                if (tela.EmpresasSelecionadas?.Count > 0)
                {
                    if (alocado == null)
                    {
                        alocado = new List<PessoaUsuarioEmpresa>();
                    }

                    foreach (EmpresaSelecionada emp in tela.EmpresasSelecionadas)
                    {
                        var busca = alocado.FirstOrDefault(n => n.idEmpresa == emp.IdEmpresa);
                        if (busca != null)
                        {
                            busca.Inativo = false;
                        }
                        else
                        {
                            alocado.Add(new PessoaUsuarioEmpresa { idEmpresa = emp.IdEmpresa, Inativo = false });
                        }
                    }

                    GridAlocado();
                }
                tela.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it components such as the tooltip, before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events: the password box masks input with '*' and
        /// shares the login KeyPress handler, the cashier box starts checked, the toggle starts on,
        /// and KeyPreview is on so CadastroDeUsuario_KeyDown sees keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroDeUsuario));
            this.BtnSair = new Button();
            this.BtnSalvar = new Button();
            this.LabelSenha = new Label();
            this.textBoxSenha = new TextBox();
            this.LabelLogin = new Label();
            this.textBoxLogin = new TextBox();
            this.labelRazao = new Label();
            this.textBoxUf = new TextBox();
            this.textBoxLogradouro = new TextBox();
            this.textBoxBairro = new TextBox();
            this.maskedTextBoxCEP = new MaskedTextBox();
            this.LabelCep = new Label();
            this.LabelUF = new Label();
            this.LabelCidade = new Label();
            this.LabelBairo = new Label();
            this.LabelNumero = new Label();
            this.LabelLogradouro = new Label();
            this.textBoxRazaoSocial = new TextBox();
            this.textBoxNomeFantasia = new TextBox();
            this.maskedTextBoxCNPJ = new MaskedTextBox();
            this.textBoxInscricaoEstadual = new TextBox();
            this.textBoxEmail = new TextBox();
            this.maskedTextBoxTelefone = new MaskedTextBox();
            this.LabelTelefone = new Label();
            this.label5 = new Label();
            this.labelIEIdent = new Label();
            this.labelCNPJCPF = new Label();
            this.labelFantasia = new Label();
            this.BtnPesquisarUsuario = new Button();
            this.ButtonNovo = new Button();
            this.groupBox1 = new GroupBox();
            this.buttonLoginAplicativo = new Button();
            this.buttonCracha = new Button();
            this.buttonSelecionarPerfil = new Button();
            this.labelPerfilDeAcesso = new Label();
            this.textBoxPerfilSelecionado = new TextBox();
            this.ButtonPesquisarMunicipio = new Button();
            this.textBoxMunicipios = new TextBox();
            this.textBoxNumero = new TextBox();
            this.CheckBoxCaixa = new CheckBox();
            this.checkBoxInativo = new ToggleSwitch();
            this.labelUsuarioLogado = new Label();
            this.LabelAdministrarAcessos = new LinkLabel();
            this.toolTip1 = new ToolTip(this.components);
            this.buttonAlterarFoto = new Button();
            this.buttonRemoverFoto = new Button();
            this.buttonWebCam = new Button();
            this.LabelPrimeiroUsuario = new Label();
            this.pictureBoxFoto = new PictureBox();
            this.checkBoxEntregador = new CheckBox();
            this.xtraTabControlProdutosTotais = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageEndereco = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageComissao = new DevExpress.XtraTab.XtraTabPage();
            this.labelNenhumPerfilComissao = new Label();
            this.gridControlComissao = new DevExpress.XtraGrid.GridControl();
            this.gridViewComissao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabComissao = new Panel();
            this.buttonAdicionarComissao = new Button();
            this.label6 = new Label();
            this.pictureBoxComissao = new PictureBox();
            this.xtraTabPageFiliais = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlFiliais = new DevExpress.XtraGrid.GridControl();
            this.gridViewFiliais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelUsuarioNaoAlocado = new Label();
            this.panelCabFiliais = new Panel();
            this.buttonEditarFiliais = new Button();
            this.label2 = new Label();
            this.pictureBox1 = new PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).BeginInit();
            this.xtraTabControlProdutosTotais.SuspendLayout();
            this.xtraTabPageEndereco.SuspendLayout();
            this.xtraTabPageComissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).BeginInit();
            this.panelCabComissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComissao)).BeginInit();
            this.xtraTabPageFiliais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFiliais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiliais)).BeginInit();
            this.panelCabFiliais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = ImageLayout.None;
            this.BtnSair.Cursor = Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = FlatStyle.Flat;
            this.BtnSair.Font = new Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = Color.White;
            this.BtnSair.Image = Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new Point(14, 547);
            this.BtnSair.Margin = new Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new Padding(10);
            this.BtnSair.Size = new Size(109, 43);
            this.BtnSair.TabIndex = 25;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new EventHandler(this.BtnSair_Click_1);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = Color.FromArgb(41, 128, 185);
            this.BtnSalvar.BackgroundImageLayout = ImageLayout.None;
            this.BtnSalvar.Cursor = Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = FlatStyle.Flat;
            this.BtnSalvar.Font = new Font("Segoe WP", 10F);
            this.BtnSalvar.ForeColor = Color.White;
            this.BtnSalvar.Image = Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new Point(484, 547);
            this.BtnSalvar.Margin = new Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new Padding(5);
            this.BtnSalvar.Size = new Size(127, 52);
            this.BtnSalvar.TabIndex = 22;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new EventHandler(this.BtnSalvar_Click);
            // 
            // LabelSenha
            // 
            this.LabelSenha.AutoSize = true;
            this.LabelSenha.Font = new Font("Segoe WP", 10F);
            this.LabelSenha.ForeColor = SystemColors.ActiveCaptionText;
            this.LabelSenha.Location = new Point(159, 20);
            this.LabelSenha.Name = "LabelSenha";
            this.LabelSenha.Size = new Size(46, 19);
            this.LabelSenha.TabIndex = 2;
            this.LabelSenha.Text = "Senha";
            // 
            // textBoxSenha
            // 
            this.textBoxSenha.Font = new Font("Segoe WP", 9F);
            this.textBoxSenha.Location = new Point(163, 42);
            this.textBoxSenha.Name = "textBoxSenha";
            this.textBoxSenha.PasswordChar = '*';
            this.textBoxSenha.Size = new Size(146, 23);
            this.textBoxSenha.TabIndex = 3;
            this.textBoxSenha.TextChanged += new EventHandler(this.textBoxSenha_TextChanged);
            this.textBoxSenha.KeyPress += new KeyPressEventHandler(this.textBoxLogin_KeyPress);
            // 
            // LabelLogin
            // 
            this.LabelLogin.AutoSize = true;
            this.LabelLogin.Font = new Font("Segoe WP", 10F);
            this.LabelLogin.ForeColor = SystemColors.ActiveCaptionText;
            this.LabelLogin.Location = new Point(15, 20);
            this.LabelLogin.Name = "LabelLogin";
            this.LabelLogin.Size = new Size(43, 19);
            this.LabelLogin.TabIndex = 0;
            this.LabelLogin.Text = "Login";
            // 
            // textBoxLogin
            // 
            this.textBoxLogin.Font = new Font("Segoe WP", 9F);
            this.textBoxLogin.Location = new Point(19, 42);
            this.textBoxLogin.Name = "textBoxLogin";
            this.textBoxLogin.Size = new Size(138, 23);
            this.textBoxLogin.TabIndex = 1;
            this.textBoxLogin.TextChanged += new EventHandler(this.textBoxLogin_TextChanged);
            this.textBoxLogin.KeyPress += new KeyPressEventHandler(this.textBoxLogin_KeyPress);
            // 
            // labelRazao
            // 
            this.labelRazao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelRazao.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelRazao.ForeColor = Color.Black;
            this.labelRazao.Location = new Point(8, 46);
            this.labelRazao.Name = "labelRazao";
            this.labelRazao.Size = new Size(103, 18);
            this.labelRazao.TabIndex = 6;
            this.labelRazao.Text = "Razão Social";
            // 
            // textBoxUf
            // 
            this.textBoxUf.CharacterCasing = CharacterCasing.Upper;
            this.textBoxUf.Enabled = false;
            this.textBoxUf.Font = new Font("Segoe WP", 9F);
            this.textBoxUf.Location = new Point(471, 76);
            this.textBoxUf.Name = "textBoxUf";
            this.textBoxUf.Size = new Size(117, 23);
            this.textBoxUf.TabIndex = 8;
            this.textBoxUf.TextChanged += new EventHandler(this.textBoxUf_TextChanged);
            // 
            // textBoxLogradouro
            // 
            this.textBoxLogradouro.CharacterCasing = CharacterCasing.Upper;
            this.textBoxLogradouro.Font = new Font("Segoe WP", 9F);
            this.textBoxLogradouro.Location = new Point(7, 33);
            this.textBoxLogradouro.Name = "textBoxLogradouro";
            this.textBoxLogradouro.Size = new Size(458, 23);
            this.textBoxLogradouro.TabIndex = 1;
            this.textBoxLogradouro.TextChanged += new EventHandler(this.textBoxLogradouro_TextChanged);
            // 
            // textBoxBairro
            // 
            this.textBoxBairro.CharacterCasing = CharacterCasing.Upper;
            this.textBoxBairro.Font = new Font("Segoe WP", 9F);
            this.textBoxBairro.Location = new Point(7, 117);
            this.textBoxBairro.Name = "textBoxBairro";
            this.textBoxBairro.Size = new Size(458, 23);
            this.textBoxBairro.TabIndex = 10;
            this.textBoxBairro.TextChanged += new EventHandler(this.textBoxBairro_TextChanged);
            // 
            // maskedTextBoxCEP
            // 
            this.maskedTextBoxCEP.Font = new Font("Segoe WP", 9F);
            this.maskedTextBoxCEP.Location = new Point(471, 117);
            this.maskedTextBoxCEP.Mask = "00000-000";
            this.maskedTextBoxCEP.Name = "maskedTextBoxCEP";
            this.maskedTextBoxCEP.ResetOnSpace = false;
            this.maskedTextBoxCEP.Size = new Size(118, 23);
            this.maskedTextBoxCEP.TabIndex = 12;
            this.maskedTextBoxCEP.MaskInputRejected += new MaskInputRejectedEventHandler(this.maskedTextBoxCEP_MaskInputRejected);
            // 
            // LabelCep
            // 
            this.LabelCep.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelCep.ForeColor = Color.Black;
            this.LabelCep.Location = new Point(467, 99);
            this.LabelCep.Name = "LabelCep";
            this.LabelCep.Size = new Size(35, 17);
            this.LabelCep.TabIndex = 11;
            this.LabelCep.Text = "CEP";
            // 
            // LabelUF
            // 
            this.LabelUF.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelUF.ForeColor = Color.Black;
            this.LabelUF.Location = new Point(467, 57);
            this.LabelUF.Name = "LabelUF";
            this.LabelUF.Size = new Size(26, 26);
            this.LabelUF.TabIndex = 7;
            this.LabelUF.Text = "UF";
            // 
            // LabelCidade
            // 
            this.LabelCidade.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelCidade.ForeColor = Color.Black;
            this.LabelCidade.Location = new Point(4, 57);
            this.LabelCidade.Name = "LabelCidade";
            this.LabelCidade.Size = new Size(52, 15);
            this.LabelCidade.TabIndex = 4;
            this.LabelCidade.Text = "Cidade";
            // 
            // LabelBairo
            // 
            this.LabelBairo.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelBairo.ForeColor = Color.Black;
            this.LabelBairo.Location = new Point(4, 99);
            this.LabelBairo.Name = "LabelBairo";
            this.LabelBairo.Size = new Size(46, 15);
            this.LabelBairo.TabIndex = 9;
            this.LabelBairo.Text = "Bairro";
            // 
            // LabelNumero
            // 
            this.LabelNumero.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelNumero.ForeColor = Color.Black;
            this.LabelNumero.Location = new Point(467, 10);
            this.LabelNumero.Name = "LabelNumero";
            this.LabelNumero.Size = new Size(92, 20);
            this.LabelNumero.TabIndex = 2;
            this.LabelNumero.Text = "Número";
            // 
            // LabelLogradouro
            // 
            this.LabelLogradouro.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelLogradouro.ForeColor = Color.Black;
            this.LabelLogradouro.Location = new Point(3, 13);
            this.LabelLogradouro.Name = "LabelLogradouro";
            this.LabelLogradouro.Size = new Size(82, 20);
            this.LabelLogradouro.TabIndex = 0;
            this.LabelLogradouro.Text = "Logradouro";
            // 
            // textBoxRazaoSocial
            // 
            this.textBoxRazaoSocial.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxRazaoSocial.CharacterCasing = CharacterCasing.Upper;
            this.textBoxRazaoSocial.Font = new Font("Segoe WP", 9F);
            this.textBoxRazaoSocial.Location = new Point(11, 67);
            this.textBoxRazaoSocial.Name = "textBoxRazaoSocial";
            this.textBoxRazaoSocial.Size = new Size(485, 23);
            this.textBoxRazaoSocial.TabIndex = 7;
            this.textBoxRazaoSocial.TextChanged += new EventHandler(this.textBoxRazaoSocial_TextChanged);
            // 
            // textBoxNomeFantasia
            // 
            this.textBoxNomeFantasia.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxNomeFantasia.CharacterCasing = CharacterCasing.Upper;
            this.textBoxNomeFantasia.Font = new Font("Segoe WP", 9F);
            this.textBoxNomeFantasia.Location = new Point(11, 109);
            this.textBoxNomeFantasia.Name = "textBoxNomeFantasia";
            this.textBoxNomeFantasia.Size = new Size(485, 23);
            this.textBoxNomeFantasia.TabIndex = 9;
            this.textBoxNomeFantasia.TextChanged += new EventHandler(this.textBoxNomeFantasia_TextChanged);
            // 
            // maskedTextBoxCNPJ
            // 
            this.maskedTextBoxCNPJ.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.maskedTextBoxCNPJ.Font = new Font("Segoe WP", 9F);
            this.maskedTextBoxCNPJ.Location = new Point(11, 20);
            this.maskedTextBoxCNPJ.Mask = "##,###,###/####-##";
            this.maskedTextBoxCNPJ.Name = "maskedTextBoxCNPJ";
            this.maskedTextBoxCNPJ.Size = new Size(220, 23);
            this.maskedTextBoxCNPJ.TabIndex = 1;
            this.maskedTextBoxCNPJ.TextChanged += new EventHandler(this.maskedTextBoxCNPJ_TextChanged);
            this.maskedTextBoxCNPJ.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBoxCNPJ_Validating);
            // 
            // textBoxInscricaoEstadual
            // 
            this.textBoxInscricaoEstadual.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxInscricaoEstadual.CharacterCasing = CharacterCasing.Upper;
            this.textBoxInscricaoEstadual.Font = new Font("Segoe WP", 9F);
            this.textBoxInscricaoEstadual.Location = new Point(237, 20);
            this.textBoxInscricaoEstadual.Name = "textBoxInscricaoEstadual";
            this.textBoxInscricaoEstadual.Size = new Size(178, 23);
            this.textBoxInscricaoEstadual.TabIndex = 3;
            this.textBoxInscricaoEstadual.TextChanged += new EventHandler(this.textBoxInscricaoEstadual_TextChanged);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBoxEmail.CharacterCasing = CharacterCasing.Upper;
            this.textBoxEmail.Font = new Font("Segoe WP", 9F);
            this.textBoxEmail.Location = new Point(12, 153);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new Size(484, 23);
            this.textBoxEmail.TabIndex = 11;
            this.textBoxEmail.TextChanged += new EventHandler(this.textBoxEmail_TextChanged);
            // 
            // maskedTextBoxTelefone
            // 
            this.maskedTextBoxTelefone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.maskedTextBoxTelefone.Font = new Font("Segoe WP", 9F);
            this.maskedTextBoxTelefone.Location = new Point(421, 21);
            this.maskedTextBoxTelefone.Mask = "(99)000000000";
            this.maskedTextBoxTelefone.Name = "maskedTextBoxTelefone";
            this.maskedTextBoxTelefone.Size = new Size(190, 23);
            this.maskedTextBoxTelefone.TabIndex = 5;
            this.maskedTextBoxTelefone.TextChanged += new EventHandler(this.maskedTextBoxTelefone_TextChanged);
            // 
            // LabelTelefone
            // 
            this.LabelTelefone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LabelTelefone.AutoSize = true;
            this.LabelTelefone.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTelefone.ForeColor = Color.Black;
            this.LabelTelefone.Location = new Point(420, 1);
            this.LabelTelefone.Name = "LabelTelefone";
            this.LabelTelefone.Size = new Size(60, 19);
            this.LabelTelefone.TabIndex = 4;
            this.LabelTelefone.Text = "Telefone";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(8, 135);
            this.label5.Name = "label5";
            this.label5.Size = new Size(42, 28);
            this.label5.TabIndex = 10;
            this.label5.Text = "Email";
            // 
            // labelIEIdent
            // 
            this.labelIEIdent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelIEIdent.AutoSize = true;
            this.labelIEIdent.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelIEIdent.ForeColor = Color.Black;
            this.labelIEIdent.Location = new Point(232, 1);
            this.labelIEIdent.Name = "labelIEIdent";
            this.labelIEIdent.Size = new Size(117, 19);
            this.labelIEIdent.TabIndex = 2;
            this.labelIEIdent.Text = "Inscrição Estadual";
            // 
            // labelCNPJCPF
            // 
            this.labelCNPJCPF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelCNPJCPF.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCNPJCPF.ForeColor = Color.Black;
            this.labelCNPJCPF.Location = new Point(7, 1);
            this.labelCNPJCPF.Name = "labelCNPJCPF";
            this.labelCNPJCPF.Size = new Size(203, 19);
            this.labelCNPJCPF.TabIndex = 0;
            this.labelCNPJCPF.Text = "CNPJ / CPF";
            // 
            // labelFantasia
            // 
            this.labelFantasia.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelFantasia.AutoSize = true;
            this.labelFantasia.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelFantasia.ForeColor = Color.Black;
            this.labelFantasia.Location = new Point(8, 91);
            this.labelFantasia.Name = "labelFantasia";
            this.labelFantasia.Size = new Size(100, 19);
            this.labelFantasia.TabIndex = 8;
            this.labelFantasia.Text = "Nome Fantasia";
            // 
            // BtnPesquisarUsuario
            // 
            this.BtnPesquisarUsuario.BackColor = Color.FromArgb(130, 130, 130);
            this.BtnPesquisarUsuario.BackgroundImageLayout = ImageLayout.None;
            this.BtnPesquisarUsuario.Cursor = Cursors.Default;
            this.BtnPesquisarUsuario.FlatAppearance.BorderSize = 0;
            this.BtnPesquisarUsuario.FlatStyle = FlatStyle.Flat;
            this.BtnPesquisarUsuario.Font = new Font("Segoe WP", 10F);
            this.BtnPesquisarUsuario.ForeColor = Color.White;
            this.BtnPesquisarUsuario.Image = Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisarUsuario.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnPesquisarUsuario.Location = new Point(200, 547);
            this.BtnPesquisarUsuario.Margin = new Padding(3, 7, 3, 5);
            this.BtnPesquisarUsuario.Name = "BtnPesquisarUsuario";
            this.BtnPesquisarUsuario.Padding = new Padding(10);
            this.BtnPesquisarUsuario.Size = new Size(143, 52);
            this.BtnPesquisarUsuario.TabIndex = 24;
            this.BtnPesquisarUsuario.TabStop = false;
            this.BtnPesquisarUsuario.Text = "Pesquisar [F2]";
            this.BtnPesquisarUsuario.TextAlign = ContentAlignment.MiddleRight;
            this.BtnPesquisarUsuario.UseVisualStyleBackColor = false;
            this.BtnPesquisarUsuario.Click += new EventHandler(this.BtnPesquisarUsuario_Click);
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.BackColor = Color.FromArgb(130, 130, 130);
            this.ButtonNovo.BackgroundImageLayout = ImageLayout.None;
            this.ButtonNovo.Cursor = Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = FlatStyle.Flat;
            this.ButtonNovo.Font = new Font("Segoe WP", 10F);
            this.ButtonNovo.ForeColor = Color.White;
            this.ButtonNovo.Image = Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new Point(349, 547);
            this.ButtonNovo.Margin = new Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new Padding(10);
            this.ButtonNovo.Size = new Size(129, 52);
            this.ButtonNovo.TabIndex = 23;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new EventHandler(this.ButtonNovo_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonLoginAplicativo);
            this.groupBox1.Controls.Add(this.buttonCracha);
            this.groupBox1.Controls.Add(this.buttonSelecionarPerfil);
            this.groupBox1.Controls.Add(this.labelPerfilDeAcesso);
            this.groupBox1.Controls.Add(this.textBoxPerfilSelecionado);
            this.groupBox1.Controls.Add(this.LabelSenha);
            this.groupBox1.Controls.Add(this.textBoxSenha);
            this.groupBox1.Controls.Add(this.textBoxLogin);
            this.groupBox1.Controls.Add(this.LabelLogin);
            this.groupBox1.Font = new Font("Segoe WP", 9.25F);
            this.groupBox1.Location = new Point(12, 444);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(605, 81);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Identificação";
            // 
            // buttonLoginAplicativo
            // 
            this.buttonLoginAplicativo.BackgroundImage = Properties.Resources.IconLoginApp;
            this.buttonLoginAplicativo.BackgroundImageLayout = ImageLayout.Center;
            this.buttonLoginAplicativo.Cursor = Cursors.Hand;
            this.buttonLoginAplicativo.FlatAppearance.BorderSize = 0;
            this.buttonLoginAplicativo.FlatStyle = FlatStyle.Flat;
            this.buttonLoginAplicativo.Location = new Point(521, 23);
            this.buttonLoginAplicativo.Name = "buttonLoginAplicativo";
            this.buttonLoginAplicativo.Size = new Size(31, 44);
            this.buttonLoginAplicativo.TabIndex = 8;
            this.buttonLoginAplicativo.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonLoginAplicativo, "Login no APP");
            this.buttonLoginAplicativo.UseVisualStyleBackColor = true;
            this.buttonLoginAplicativo.Click += new EventHandler(this.buttonLoginAplicativo_Click);
            // 
            // buttonCracha
            // 
            this.buttonCracha.BackgroundImage = Properties.Resources.iconCracha;
            this.buttonCracha.BackgroundImageLayout = ImageLayout.Center;
            this.buttonCracha.Cursor = Cursors.Hand;
            this.buttonCracha.FlatAppearance.BorderSize = 0;
            this.buttonCracha.FlatStyle = FlatStyle.Flat;
            this.buttonCracha.Location = new Point(564, 22);
            this.buttonCracha.Name = "buttonCracha";
            this.buttonCracha.Size = new Size(31, 44);
            this.buttonCracha.TabIndex = 8;
            this.buttonCracha.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonCracha, "Gerar crachá");
            this.buttonCracha.UseVisualStyleBackColor = true;
            this.buttonCracha.Click += new EventHandler(this.buttonCracha_Click);
            // 
            // buttonSelecionarPerfil
            // 
            this.buttonSelecionarPerfil.BackColor = Color.White;
            this.buttonSelecionarPerfil.BackgroundImage = Properties.Resources.IconEditGrid;
            this.buttonSelecionarPerfil.BackgroundImageLayout = ImageLayout.Center;
            this.buttonSelecionarPerfil.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarPerfil.FlatStyle = FlatStyle.Flat;
            this.buttonSelecionarPerfil.Location = new Point(488, 43);
            this.buttonSelecionarPerfil.Name = "buttonSelecionarPerfil";
            this.buttonSelecionarPerfil.Size = new Size(20, 20);
            this.buttonSelecionarPerfil.TabIndex = 7;
            this.toolTip1.SetToolTip(this.buttonSelecionarPerfil, "Editar perfis de acesso do Usuário");
            this.buttonSelecionarPerfil.UseVisualStyleBackColor = false;
            this.buttonSelecionarPerfil.Click += new EventHandler(this.buttonSelecionarPerfil_Click);
            // 
            // labelPerfilDeAcesso
            // 
            this.labelPerfilDeAcesso.AutoSize = true;
            this.labelPerfilDeAcesso.Font = new Font("Segoe WP", 10F);
            this.labelPerfilDeAcesso.ForeColor = SystemColors.ActiveCaptionText;
            this.labelPerfilDeAcesso.Location = new Point(312, 20);
            this.labelPerfilDeAcesso.Name = "labelPerfilDeAcesso";
            this.labelPerfilDeAcesso.Size = new Size(107, 19);
            this.labelPerfilDeAcesso.TabIndex = 4;
            this.labelPerfilDeAcesso.Text = "Perfis de Acesso";
            // 
            // textBoxPerfilSelecionado
            // 
            this.textBoxPerfilSelecionado.Enabled = false;
            this.textBoxPerfilSelecionado.Font = new Font("Segoe WP", 9F);
            this.textBoxPerfilSelecionado.Location = new Point(316, 42);
            this.textBoxPerfilSelecionado.Name = "textBoxPerfilSelecionado";
            this.textBoxPerfilSelecionado.Size = new Size(194, 23);
            this.textBoxPerfilSelecionado.TabIndex = 5;
            // 
            // ButtonPesquisarMunicipio
            // 
            this.ButtonPesquisarMunicipio.BackColor = Color.White;
            this.ButtonPesquisarMunicipio.BackgroundImage = Properties.Resources.IconPesquisarProduto;
            this.ButtonPesquisarMunicipio.BackgroundImageLayout = ImageLayout.Zoom;
            this.ButtonPesquisarMunicipio.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarMunicipio.FlatStyle = FlatStyle.Flat;
            this.ButtonPesquisarMunicipio.Location = new Point(442, 78);
            this.ButtonPesquisarMunicipio.Name = "ButtonPesquisarMunicipio";
            this.ButtonPesquisarMunicipio.Size = new Size(20, 20);
            this.ButtonPesquisarMunicipio.TabIndex = 6;
            this.ButtonPesquisarMunicipio.UseVisualStyleBackColor = false;
            this.ButtonPesquisarMunicipio.Click += new EventHandler(this.ButtonPesquisarMunicipio_Click);
            // 
            // textBoxMunicipios
            // 
            this.textBoxMunicipios.CharacterCasing = CharacterCasing.Upper;
            this.textBoxMunicipios.Enabled = false;
            this.textBoxMunicipios.Font = new Font("Segoe WP", 9F);
            this.textBoxMunicipios.Location = new Point(7, 76);
            this.textBoxMunicipios.Name = "textBoxMunicipios";
            this.textBoxMunicipios.Size = new Size(458, 23);
            this.textBoxMunicipios.TabIndex = 5;
            this.textBoxMunicipios.TextChanged += new EventHandler(this.textBoxMunicipios_TextChanged);
            // 
            // textBoxNumero
            // 
            this.textBoxNumero.CharacterCasing = CharacterCasing.Upper;
            this.textBoxNumero.Font = new Font("Segoe WP", 9F);
            this.textBoxNumero.Location = new Point(471, 33);
            this.textBoxNumero.Name = "textBoxNumero";
            this.textBoxNumero.Size = new Size(118, 23);
            this.textBoxNumero.TabIndex = 3;
            this.textBoxNumero.TextChanged += new EventHandler(this.textBoxNumero_TextChanged);
            this.textBoxNumero.KeyPress += new KeyPressEventHandler(this.textBoxNumero_KeyPress);
            // 
            // CheckBoxCaixa
            // 
            this.CheckBoxCaixa.AutoSize = true;
            this.CheckBoxCaixa.Checked = true;
            this.CheckBoxCaixa.CheckState = CheckState.Checked;
            this.CheckBoxCaixa.Font = new Font("Segoe WP", 9F);
            this.CheckBoxCaixa.Location = new Point(13, 421);
            this.CheckBoxCaixa.Name = "CheckBoxCaixa";
            this.CheckBoxCaixa.Size = new Size(211, 20);
            this.CheckBoxCaixa.TabIndex = 17;
            this.CheckBoxCaixa.Text = "Este usuário será operador de caixa";
            this.CheckBoxCaixa.UseVisualStyleBackColor = true;
            this.CheckBoxCaixa.CheckedChanged += new EventHandler(this.CheckBoxCaixa_CheckedChanged);
            // 
            // checkBoxInativo
            // 
            this.checkBoxInativo.EditValue = true;
            this.checkBoxInativo.Location = new Point(481, 409);
            this.checkBoxInativo.Name = "checkBoxInativo";
            this.checkBoxInativo.Properties.Appearance.Font = new Font("Segoe WP", 10.25F);
            this.checkBoxInativo.Properties.Appearance.Options.UseFont = true;
            this.checkBoxInativo.Properties.Appearance.Options.UseTextOptions = true;
            this.checkBoxInativo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkBoxInativo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkBoxInativo.Properties.LookAndFeel.SkinMaskColor = Color.FromArgb(35, 105, 255);
            this.checkBoxInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.checkBoxInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkBoxInativo.Properties.OffText = "Inativo";
            this.checkBoxInativo.Properties.OnText = "Ativo";
            this.checkBoxInativo.RightToLeft = RightToLeft.Yes;
            this.checkBoxInativo.Size = new Size(136, 29);
            this.checkBoxInativo.TabIndex = 19;
            this.checkBoxInativo.TabStop = false;
            this.checkBoxInativo.Toggled += new EventHandler(this.checkBoxInativo_Toggled);
            this.checkBoxInativo.Validating += new System.ComponentModel.CancelEventHandler(this.checkBoxInativo_Validating);
            // 
            // labelUsuarioLogado
            // 
            this.labelUsuarioLogado.AutoSize = true;
            this.labelUsuarioLogado.BackColor = Color.Transparent;
            this.labelUsuarioLogado.Font = new Font("Segoe WP", 8F);
            this.labelUsuarioLogado.ForeColor = Color.LightCoral;
            this.labelUsuarioLogado.Location = new Point(413, 391);
            this.labelUsuarioLogado.Name = "labelUsuarioLogado";
            this.labelUsuarioLogado.Size = new Size(204, 15);
            this.labelUsuarioLogado.TabIndex = 18;
            this.labelUsuarioLogado.Text = "Não é possivel inativar o usuário logado.";
            this.labelUsuarioLogado.Visible = false;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new Point(12, 594);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 26;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonAlterarFoto
            // 
            this.buttonAlterarFoto.BackColor = SystemColors.Control;
            this.buttonAlterarFoto.BackgroundImage = Properties.Resources.IconPicture;
            this.buttonAlterarFoto.BackgroundImageLayout = ImageLayout.Zoom;
            this.buttonAlterarFoto.Cursor = Cursors.Hand;
            this.buttonAlterarFoto.FlatAppearance.BorderSize = 0;
            this.buttonAlterarFoto.FlatStyle = FlatStyle.Flat;
            this.buttonAlterarFoto.Location = new Point(592, 165);
            this.buttonAlterarFoto.Name = "buttonAlterarFoto";
            this.buttonAlterarFoto.Size = new Size(20, 20);
            this.buttonAlterarFoto.TabIndex = 12;
            this.buttonAlterarFoto.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonAlterarFoto, "Selecionar arquivo");
            this.buttonAlterarFoto.UseVisualStyleBackColor = false;
            this.buttonAlterarFoto.Click += new EventHandler(this.buttonAlterarFoto_Click);
            // 
            // buttonRemoverFoto
            // 
            this.buttonRemoverFoto.BackColor = SystemColors.Control;
            this.buttonRemoverFoto.BackgroundImage = Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoverFoto.BackgroundImageLayout = ImageLayout.Center;
            this.buttonRemoverFoto.Cursor = Cursors.Hand;
            this.buttonRemoverFoto.FlatAppearance.BorderSize = 0;
            this.buttonRemoverFoto.FlatStyle = FlatStyle.Flat;
            this.buttonRemoverFoto.Location = new Point(502, 165);
            this.buttonRemoverFoto.Name = "buttonRemoverFoto";
            this.buttonRemoverFoto.Size = new Size(20, 20);
            this.buttonRemoverFoto.TabIndex = 14;
            this.buttonRemoverFoto.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonRemoverFoto, "Remover Foto");
            this.buttonRemoverFoto.UseVisualStyleBackColor = false;
            this.buttonRemoverFoto.Click += new EventHandler(this.buttonRemoverFoto_Click);
            // 
            // buttonWebCam
            // 
            this.buttonWebCam.BackColor = SystemColors.Control;
            this.buttonWebCam.BackgroundImage = Properties.Resources.IconWebCam;
            this.buttonWebCam.BackgroundImageLayout = ImageLayout.Zoom;
            this.buttonWebCam.Cursor = Cursors.Hand;
            this.buttonWebCam.FlatAppearance.BorderSize = 0;
            this.buttonWebCam.FlatStyle = FlatStyle.Flat;
            this.buttonWebCam.Location = new Point(566, 165);
            this.buttonWebCam.Name = "buttonWebCam";
            this.buttonWebCam.Size = new Size(20, 20);
            this.buttonWebCam.TabIndex = 13;
            this.buttonWebCam.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonWebCam, "Capturar da Webcam");
            this.buttonWebCam.UseVisualStyleBackColor = false;
            this.buttonWebCam.Click += new EventHandler(this.buttonWebCam_Click);
            // 
            // LabelPrimeiroUsuario
            // 
            this.LabelPrimeiroUsuario.BackColor = Color.Transparent;
            this.LabelPrimeiroUsuario.Font = new Font("Segoe WP", 9F);
            this.LabelPrimeiroUsuario.ForeColor = Color.Red;
            this.LabelPrimeiroUsuario.Location = new Point(13, 525);
            this.LabelPrimeiroUsuario.Name = "LabelPrimeiroUsuario";
            this.LabelPrimeiroUsuario.Size = new Size(604, 19);
            this.LabelPrimeiroUsuario.TabIndex = 21;
            this.LabelPrimeiroUsuario.Text = "Por padrão o primeiro usuário a ser cadastrado herdará o perfil  ADM, com acesso a todas as funções do sistema!";
            this.LabelPrimeiroUsuario.Visible = false;
            // 
            // pictureBoxFoto
            // 
            this.pictureBoxFoto.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxFoto.Image = Properties.Resources.IconFotoSemFoto;
            this.pictureBoxFoto.Location = new Point(502, 50);
            this.pictureBoxFoto.Name = "pictureBoxFoto";
            this.pictureBoxFoto.Size = new Size(109, 113);
            this.pictureBoxFoto.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxFoto.TabIndex = 24;
            this.pictureBoxFoto.TabStop = false;
            // 
            // checkBoxEntregador
            // 
            this.checkBoxEntregador.AutoSize = true;
            this.checkBoxEntregador.Font = new Font("Segoe WP", 9F);
            this.checkBoxEntregador.Location = new Point(13, 395);
            this.checkBoxEntregador.Name = "checkBoxEntregador";
            this.checkBoxEntregador.Size = new Size(175, 20);
            this.checkBoxEntregador.TabIndex = 16;
            this.checkBoxEntregador.Text = "Este usuário será Entregador";
            this.checkBoxEntregador.UseVisualStyleBackColor = true;
            this.checkBoxEntregador.CheckedChanged += new EventHandler(this.checkBoxEntregador_CheckedChanged);
            // 
            // xtraTabControlProdutosTotais
            // 
            this.xtraTabControlProdutosTotais.Appearance.BackColor = SystemColors.Control;
            this.xtraTabControlProdutosTotais.Appearance.Font = new Font("Segoe WP", 9F);
            this.xtraTabControlProdutosTotais.Appearance.Options.UseBackColor = true;
            this.xtraTabControlProdutosTotais.Appearance.Options.UseFont = true;
            this.xtraTabControlProdutosTotais.BorderStyle = BorderStyles.UltraFlat;
            this.xtraTabControlProdutosTotais.BorderStylePage = BorderStyles.Flat;
            this.xtraTabControlProdutosTotais.Location = new Point(11, 191);
            this.xtraTabControlProdutosTotais.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlProdutosTotais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlProdutosTotais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlProdutosTotais.Name = "xtraTabControlProdutosTotais";
            this.xtraTabControlProdutosTotais.PaintStyleName = "Skin";
            this.xtraTabControlProdutosTotais.SelectedTabPage = this.xtraTabPageEndereco;
            this.xtraTabControlProdutosTotais.Size = new Size(600, 197);
            this.xtraTabControlProdutosTotais.TabIndex = 15;
            this.xtraTabControlProdutosTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEndereco,
            this.xtraTabPageComissao,
            this.xtraTabPageFiliais});
            // 
            // xtraTabPageEndereco
            // 
            this.xtraTabPageEndereco.Appearance.Header.Font = new Font("Segoe WP", 10F);
            this.xtraTabPageEndereco.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageEndereco.Appearance.PageClient.BackColor = SystemColors.Control;
            this.xtraTabPageEndereco.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageEndereco.Controls.Add(this.ButtonPesquisarMunicipio);
            this.xtraTabPageEndereco.Controls.Add(this.LabelLogradouro);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxUf);
            this.xtraTabPageEndereco.Controls.Add(this.LabelCep);
            this.xtraTabPageEndereco.Controls.Add(this.maskedTextBoxCEP);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxMunicipios);
            this.xtraTabPageEndereco.Controls.Add(this.LabelUF);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxLogradouro);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxBairro);
            this.xtraTabPageEndereco.Controls.Add(this.LabelNumero);
            this.xtraTabPageEndereco.Controls.Add(this.LabelCidade);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxNumero);
            this.xtraTabPageEndereco.Controls.Add(this.LabelBairo);
            this.xtraTabPageEndereco.ImageOptions.Image = Properties.Resources.IconEnderecoTabPage;
            this.xtraTabPageEndereco.Name = "xtraTabPageEndereco";
            this.xtraTabPageEndereco.Size = new Size(596, 165);
            this.xtraTabPageEndereco.Text = " Endereço";
            // 
            // xtraTabPageComissao
            // 
            this.xtraTabPageComissao.Appearance.Header.Font = new Font("Segoe WP", 10F);
            this.xtraTabPageComissao.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageComissao.Controls.Add(this.labelNenhumPerfilComissao);
            this.xtraTabPageComissao.Controls.Add(this.gridControlComissao);
            this.xtraTabPageComissao.Controls.Add(this.panelCabComissao);
            this.xtraTabPageComissao.ImageOptions.Image = Properties.Resources.iconPercentualGrid;
            this.xtraTabPageComissao.Name = "xtraTabPageComissao";
            this.xtraTabPageComissao.Size = new Size(596, 165);
            this.xtraTabPageComissao.Text = "Comissão";
            // 
            // labelNenhumPerfilComissao
            // 
            this.labelNenhumPerfilComissao.BackColor = SystemColors.Control;
            this.labelNenhumPerfilComissao.Dock = DockStyle.Fill;
            this.labelNenhumPerfilComissao.Font = new Font("Segoe WP", 15F);
            this.labelNenhumPerfilComissao.ForeColor = Color.Gray;
            this.labelNenhumPerfilComissao.Location = new Point(0, 27);
            this.labelNenhumPerfilComissao.Name = "labelNenhumPerfilComissao";
            this.labelNenhumPerfilComissao.Size = new Size(596, 138);
            this.labelNenhumPerfilComissao.TabIndex = 14;
            this.labelNenhumPerfilComissao.Text = "Este usuário nao está em nenhum perfil de comissão";
            this.labelNenhumPerfilComissao.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gridControlComissao
            // 
            this.gridControlComissao.Dock = DockStyle.Fill;
            this.gridControlComissao.Location = new Point(0, 27);
            this.gridControlComissao.MainView = this.gridViewComissao;
            this.gridControlComissao.Name = "gridControlComissao";
            this.gridControlComissao.Size = new Size(596, 138);
            this.gridControlComissao.TabIndex = 13;
            this.gridControlComissao.TabStop = false;
            this.gridControlComissao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComissao});
            this.gridControlComissao.Visible = false;
            // 
            // gridViewComissao
            // 
            this.gridViewComissao.GridControl = this.gridControlComissao;
            this.gridViewComissao.Name = "gridViewComissao";
            this.gridViewComissao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewComissao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewComissao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewComissao.OptionsView.ShowGroupPanel = false;
            // 
            // panelCabComissao
            // 
            this.panelCabComissao.BackColor = Color.FromArgb(52, 73, 94);
            this.panelCabComissao.Controls.Add(this.buttonAdicionarComissao);
            this.panelCabComissao.Controls.Add(this.label6);
            this.panelCabComissao.Controls.Add(this.pictureBoxComissao);
            this.panelCabComissao.Dock = DockStyle.Top;
            this.panelCabComissao.Location = new Point(0, 0);
            this.panelCabComissao.Name = "panelCabComissao";
            this.panelCabComissao.Size = new Size(596, 27);
            this.panelCabComissao.TabIndex = 15;
            // 
            // buttonAdicionarComissao
            // 
            this.buttonAdicionarComissao.BackColor = Color.Transparent;
            this.buttonAdicionarComissao.BackgroundImageLayout = ImageLayout.None;
            this.buttonAdicionarComissao.Cursor = Cursors.Hand;
            this.buttonAdicionarComissao.Dock = DockStyle.Right;
            this.buttonAdicionarComissao.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonAdicionarComissao.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarComissao.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonAdicionarComissao.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonAdicionarComissao.FlatStyle = FlatStyle.Flat;
            this.buttonAdicionarComissao.Font = new Font("Segoe WP", 15F, FontStyle.Bold);
            this.buttonAdicionarComissao.ForeColor = Color.White;
            this.buttonAdicionarComissao.Image = Properties.Resources.iconEditGridBranco;
            this.buttonAdicionarComissao.Location = new Point(560, 0);
            this.buttonAdicionarComissao.Margin = new Padding(3, 7, 3, 5);
            this.buttonAdicionarComissao.Name = "buttonAdicionarComissao";
            this.buttonAdicionarComissao.Padding = new Padding(10);
            this.buttonAdicionarComissao.RightToLeft = RightToLeft.No;
            this.buttonAdicionarComissao.Size = new Size(36, 27);
            this.buttonAdicionarComissao.TabIndex = 11;
            this.buttonAdicionarComissao.TabStop = false;
            this.buttonAdicionarComissao.Text = " ";
            this.buttonAdicionarComissao.UseVisualStyleBackColor = false;
            this.buttonAdicionarComissao.Click += new EventHandler(this.buttonAdicionarComissao_Click);
            // 
            // label6
            // 
            this.label6.Dock = DockStyle.Left;
            this.label6.Font = new Font("Segoe WP", 9.25F);
            this.label6.ForeColor = SystemColors.ButtonHighlight;
            this.label6.Location = new Point(26, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(114, 27);
            this.label6.TabIndex = 2;
            this.label6.Text = "Comissão";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBoxComissao
            // 
            this.pictureBoxComissao.Dock = DockStyle.Left;
            this.pictureBoxComissao.Image = Properties.Resources.iconPercentual;
            this.pictureBoxComissao.Location = new Point(0, 0);
            this.pictureBoxComissao.Name = "pictureBoxComissao";
            this.pictureBoxComissao.Size = new Size(26, 27);
            this.pictureBoxComissao.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxComissao.TabIndex = 9;
            this.pictureBoxComissao.TabStop = false;
            // 
            // xtraTabPageFiliais
            // 
            this.xtraTabPageFiliais.Appearance.Header.Font = new Font("Segoe WP", 10F);
            this.xtraTabPageFiliais.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageFiliais.Controls.Add(this.gridControlFiliais);
            this.xtraTabPageFiliais.Controls.Add(this.labelUsuarioNaoAlocado);
            this.xtraTabPageFiliais.Controls.Add(this.panelCabFiliais);
            this.xtraTabPageFiliais.ImageOptions.Image = Properties.Resources.IconEmitente;
            this.xtraTabPageFiliais.Name = "xtraTabPageFiliais";
            this.xtraTabPageFiliais.Size = new Size(596, 165);
            this.xtraTabPageFiliais.Text = " Filial";
            // 
            // gridControlFiliais
            // 
            this.gridControlFiliais.Dock = DockStyle.Fill;
            this.gridControlFiliais.Location = new Point(0, 27);
            this.gridControlFiliais.MainView = this.gridViewFiliais;
            this.gridControlFiliais.Name = "gridControlFiliais";
            this.gridControlFiliais.Size = new Size(596, 138);
            this.gridControlFiliais.TabIndex = 13;
            this.gridControlFiliais.TabStop = false;
            this.gridControlFiliais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFiliais});
            this.gridControlFiliais.Visible = false;
            // 
            // gridViewFiliais
            // 
            this.gridViewFiliais.GridControl = this.gridControlFiliais;
            this.gridViewFiliais.Name = "gridViewFiliais";
            this.gridViewFiliais.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFiliais.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFiliais.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFiliais.OptionsView.ShowGroupPanel = false;
            // 
            // labelUsuarioNaoAlocado
            // 
            this.labelUsuarioNaoAlocado.BackColor = SystemColors.Control;
            this.labelUsuarioNaoAlocado.Dock = DockStyle.Fill;
            this.labelUsuarioNaoAlocado.Font = new Font("Segoe WP", 15F);
            this.labelUsuarioNaoAlocado.ForeColor = Color.Gray;
            this.labelUsuarioNaoAlocado.Location = new Point(0, 27);
            this.labelUsuarioNaoAlocado.Name = "labelUsuarioNaoAlocado";
            this.labelUsuarioNaoAlocado.Size = new Size(596, 138);
            this.labelUsuarioNaoAlocado.TabIndex = 14;
            this.labelUsuarioNaoAlocado.Text = "Este usuário nao está alocado a nenhuma filial";
            this.labelUsuarioNaoAlocado.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelCabFiliais
            // 
            this.panelCabFiliais.BackColor = Color.FromArgb(192, 57, 43);
            this.panelCabFiliais.Controls.Add(this.buttonEditarFiliais);
            this.panelCabFiliais.Controls.Add(this.label2);
            this.panelCabFiliais.Controls.Add(this.pictureBox1);
            this.panelCabFiliais.Dock = DockStyle.Top;
            this.panelCabFiliais.Location = new Point(0, 0);
            this.panelCabFiliais.Name = "panelCabFiliais";
            this.panelCabFiliais.Size = new Size(596, 27);
            this.panelCabFiliais.TabIndex = 15;
            // 
            // buttonEditarFiliais
            // 
            this.buttonEditarFiliais.BackColor = Color.Transparent;
            this.buttonEditarFiliais.BackgroundImageLayout = ImageLayout.None;
            this.buttonEditarFiliais.Cursor = Cursors.Hand;
            this.buttonEditarFiliais.Dock = DockStyle.Right;
            this.buttonEditarFiliais.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonEditarFiliais.FlatAppearance.BorderSize = 0;
            this.buttonEditarFiliais.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonEditarFiliais.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonEditarFiliais.FlatStyle = FlatStyle.Flat;
            this.buttonEditarFiliais.Font = new Font("Segoe WP", 15F, FontStyle.Bold);
            this.buttonEditarFiliais.ForeColor = Color.White;
            this.buttonEditarFiliais.Image = Properties.Resources.iconEditGridBranco;
            this.buttonEditarFiliais.Location = new Point(560, 0);
            this.buttonEditarFiliais.Margin = new Padding(3, 7, 3, 5);
            this.buttonEditarFiliais.Name = "buttonEditarFiliais";
            this.buttonEditarFiliais.Padding = new Padding(10);
            this.buttonEditarFiliais.RightToLeft = RightToLeft.No;
            this.buttonEditarFiliais.Size = new Size(36, 27);
            this.buttonEditarFiliais.TabIndex = 11;
            this.buttonEditarFiliais.TabStop = false;
            this.buttonEditarFiliais.Text = " ";
            this.buttonEditarFiliais.UseVisualStyleBackColor = false;
            this.buttonEditarFiliais.Click += new EventHandler(this.buttonEditarFiliais_Click);
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Left;
            this.label2.Font = new Font("Segoe WP", 9.25F);
            this.label2.ForeColor = SystemColors.ButtonHighlight;
            this.label2.Location = new Point(26, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(114, 27);
            this.label2.TabIndex = 2;
            this.label2.Text = "Filiais";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = Properties.Resources.iconFilialMultLoja;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(26, 27);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // CadastroDeUsuario
            // 
            this.AccessibleName = "CAD-USUARIO";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(623, 616);
            this.Controls.Add(this.CheckBoxCaixa);
            this.Controls.Add(this.xtraTabControlProdutosTotais);
            this.Controls.Add(this.checkBoxEntregador);
            this.Controls.Add(this.buttonWebCam);
            this.Controls.Add(this.buttonRemoverFoto);
            this.Controls.Add(this.buttonAlterarFoto);
            this.Controls.Add(this.pictureBoxFoto);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.LabelPrimeiroUsuario);
            this.Controls.Add(this.checkBoxInativo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelCNPJCPF);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.BtnPesquisarUsuario);
            this.Controls.Add(this.textBoxRazaoSocial);
            this.Controls.Add(this.textBoxNomeFantasia);
            this.Controls.Add(this.maskedTextBoxCNPJ);
            this.Controls.Add(this.textBoxInscricaoEstadual);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.maskedTextBoxTelefone);
            this.Controls.Add(this.LabelTelefone);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelIEIdent);
            this.Controls.Add(this.labelFantasia);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.Controls.Add(this.labelRazao);
            this.Controls.Add(this.labelUsuarioLogado);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroDeUsuario";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Usuário";
            this.FormClosing += new FormClosingEventHandler(this.CadastroDeUsuario_FormClosing);
            this.Load += new EventHandler(this.CadastroDeUsuario_Load);
            this.KeyDown += new KeyEventHandler(this.CadastroDeUsuario_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).EndInit();
            this.xtraTabControlProdutosTotais.ResumeLayout(false);
            this.xtraTabPageEndereco.ResumeLayout(false);
            this.xtraTabPageEndereco.PerformLayout();
            this.xtraTabPageComissao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).EndInit();
            this.panelCabComissao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComissao)).EndInit();
            this.xtraTabPageFiliais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFiliais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiliais)).EndInit();
            this.panelCabFiliais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
