using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.ImageUtil;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ConvenioNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadCliente.Repasse;
using OBTETIX.Telas.Cadastros.CadPrecoPraticado;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using OBTETIX.WebCam;
using System.Drawing;
using System.Drawing.Imaging;

namespace OBTETIX.Telas.Cadastros.CadConvenio
{
    public partial class FormCadastroConvenio : Form
    {
        /// <summary>
        /// Selected municipality; its idMunicipio, NomeMunicipio and UF are copied into the address
        /// on save. It starts as an empty Municipios so there is an object to read before any city
        /// is picked. ParsePessoaExisteFormulario and ParceAPIFormulario replace it with the result
        /// of a name lookup, and that result can be null.
        /// </summary>
        private Municipios municipio;
        /// <summary>
        /// Agreement row. Null means the next save posts a new PessoaConvenio; otherwise the save
        /// updates this one with Put.
        /// </summary>
        private PessoaConvenio convenio;
        /// <summary>
        /// Person behind the agreement. It is set from a loaded agreement, from an existing person
        /// found by document in ValidarCNPJeCPF, or from the Post in SalvarCadastro. Null means a
        /// new person is posted on save.
        /// </summary>
        private Pessoa pessoa;
        /// <summary>
        /// Address of the person. It follows the same null-means-post rule as pessoa and is filled
        /// either by a loaded agreement or by the first address of an adopted person.
        /// </summary>
        private PessoaEndereco pessoaEndereco;
        /// <summary>
        /// Client links of this agreement, each carrying its PessoaConvenioCliente. Removed links
        /// stay in the list marked Inativo, so the grid hides them but SalvarCadastro still writes
        /// them.
        /// </summary>
        private List<ClienteSelecionado> clientes;
        /// <summary>
        /// Practiced price chosen for the agreement. Its id is copied onto the agreement on save,
        /// and null clears the link.
        /// </summary>
        private PessoaClientePreco clientePreco;

        /// <summary>
        /// Filled by CarregarSchemas with column metadata for the Pessoa, PessoaEndereco and
        /// PessoaCliente tables. LimitarCampos reads the first two to size the text boxes.
        /// </summary>
        private List<SchemaTabelas> schematabelasPessoa;
        private List<SchemaTabelas> schematabelasEndereco;
        private List<SchemaTabelas> schematabelasCliente;


        private readonly Font _fonteGrid = new Font("Segoe WP", 10); // Fonte do grid
        /// <summary>
        /// Set only after a successful save when _fecharAoFinalizar is true. It holds the agreement
        /// reloaded by its id, so the caller that opened this form can read it once the form
        /// closes.
        /// </summary>
        public ConvenioSelecionado ConvenioAtual;
        /// <summary>
        /// Base64 text of the photo. Null means no photo, and the value is written to Pessoa.Foto
        /// on every save.
        /// </summary>
        private string _fotoSelecionada;
        /// <summary>
        /// Unsaved-changes flag. True makes New, Search and closing ask "Descartar alterações?".
        /// Programmatic text changes also set it, which is why each loader clears it afterwards.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// When true, a successful save fills ConvenioAtual and closes the form.
        /// </summary>
        private bool _fecharAoFinalizar = false;

        /// <summary>
        /// Opens the form empty for a new agreement. With apenasCadastrar set, the Search button is
        /// hidden and the form closes after the first save.
        /// </summary>
        public FormCadastroConvenio(bool apenasCadastrar = false)
        {

            // Must run before the Estilo calls, which style buttons that InitializeComponent
            // creates.
            InitializeComponent();

            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnNovo(ButtonNovo);


            municipio = new Municipios();


            // Create-only mode: the form closes after saving and searching is not offered.
            if (apenasCadastrar)
            {
                _fecharAoFinalizar = true;
                BtnPesquisarProduto.Visible = false;

            }

            // CarregarSchemas must run before LimitarCampos because LimitarCampos reads the schema
            // lists. ResetarFormulario runs last to clear the fields and the flag set by their
            // change handlers.
            CarregarSchemas();
            LimitarCampos();
            ResetarFormulario();
        }

        /// <summary>
        /// Opens an existing agreement for editing. The form closes after saving, and both New and
        /// Search are hidden, so it can only edit this record.
        /// </summary>
        public FormCadastroConvenio(ConvenioSelecionado convenioSelecionado)
        {
            InitializeComponent();

            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnNovo(ButtonNovo);
            municipio = new Municipios();


            CarregarSchemas();
            LimitarCampos();
            ResetarFormulario();

            _fecharAoFinalizar = true;
            BtnPesquisarProduto.Visible = false;
            ButtonNovo.Visible = false;
            // Filling the boxes fires their TextChanged handlers, which set the unsaved flag.
            // Clearing it afterwards lets the user close an untouched form without a prompt.
            ParseClasseFormulario(convenioSelecionado);
            _descartarAlteracoes = false;

        }
        /// <summary>
        /// Picks the schema rows of three tables by exact, case-sensitive table name. If this
        /// throws, the lists stay null and LimitarCampos then fails when it reads them.
        /// </summary>
        private void CarregarSchemas()
        {
            try
            {
                schematabelasPessoa = ConfiguracaoSistema.ListaSchema.Where(a =>

                    a.TABLE_NAME.Equals("Pessoa")).ToList();

                schematabelasEndereco = ConfiguracaoSistema.ListaSchema.Where(a =>

                    a.TABLE_NAME.Equals("PessoaEndereco")).ToList();

                schematabelasCliente = ConfiguracaoSistema.ListaSchema.Where(a =>

                    a.TABLE_NAME.Equals("PessoaCliente")).ToList();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
       
            }
        }

        /// <summary>
        /// Sets each box's MaxLength to the column's CHARACTER_MAXIMUM_LENGTH. It falls back to a
        /// fixed default when the column is absent or has no length. For example, a RazaoSocial
        /// column of length 60 gives MaxLength 60, and a missing column gives 120.
        /// </summary>
        private void LimitarCampos()
        {
            try
            {


                textBoxRazaoSocial.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "RazaoSocial")
                    ?.CHARACTER_MAXIMUM_LENGTH ?? 120;

                textBoxNomeFantasia.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "NomeFantasia")
                    ?.CHARACTER_MAXIMUM_LENGTH ?? 120;

                textBoxInscricaoEstadual.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "InscricaoEstadual")
                    ?.CHARACTER_MAXIMUM_LENGTH ?? 10;

                textBoxEmail.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "Email")
                    ?.CHARACTER_MAXIMUM_LENGTH ?? 100;


                textBoxNumero.MaxLength = schematabelasEndereco.FirstOrDefault(a => a.column_name == "Numero")
                    ?.CHARACTER_MAXIMUM_LENGTH ?? 10;

                textBoxLogradouro.MaxLength = schematabelasEndereco.FirstOrDefault(a => a.column_name == "Logradouro")
                    ?.CHARACTER_MAXIMUM_LENGTH ?? 150;

                textBoxBairro.MaxLength = schematabelasEndereco.FirstOrDefault(a => a.column_name == "Bairro")
                    ?.CHARACTER_MAXIMUM_LENGTH ?? 150;
            }
            catch (Exception e)
            {
              LogPdv.Instance.Error(e);

                // After logging, the exception propagates out of the constructor, so the form is
                // not created.
                throw e;
            }
        }

        /// <summary>
        /// Hands the form to the access-control check as soon as it loads.
        /// </summary>
        private void CadastroDeCliente_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {


            // Close raises FormClosing, which asks before discarding unsaved edits.
            Close();
        }

        /// <summary>
        /// Stores the form in a fixed order: person, then address, then agreement, then client
        /// links. Each later record uses an id read from an earlier one, namely pessoa.IdPessoa for
        /// the address and agreement and convenio.IdPessoaConvenio for the links. For that reason
        /// the order cannot change.
        /// </summary>
        private void SalvarCadastro()
        {
            try
            {

                // Set first so that if any step below throws, the form still counts as changed and
                // closing still prompts. It is cleared only after the agreement row is stored.
                _descartarAlteracoes = true;



                if (pessoa == null)
                {
                    // New person: all text is trimmed and uppercased. The document is stored as
                    // the masked box shows it, with its mask literals. IdPessoa starts null and is
                    // read again after Post, so later records get whatever id Post leaves on the
                    // object.
                    var novaPessoa = new Pessoa
                    {
                        IdPessoa = null,
                        CNPJ_CPF = maskedTextBoxCNPJ.Text.Trim().ToUpper(),
                        DataCadastro = DateTime.Now,
                        Email = textBoxEmail.Text.Trim().ToUpper(),
                        InscricaoEstadual = textBoxInscricaoEstadual.Text.Trim().ToUpper(),
                        NomeFantasia = textBoxNomeFantasia.Text.Trim().ToUpper(),
                        RazaoSocial = textBoxRazaoSocial.Text.Trim().ToUpper(),
                        Telefone = maskedTextBoxTelefone.Text.Trim().ToUpper(),
                        Foto = _fotoSelecionada,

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
                    // Put overwrites every field set above, including Foto, so a removed photo
                    // (null) is written as null.
                    pessoa.Put();
                }


                // New address: the country code and name are fixed, and a missing city name or UF
                // is stored as an empty string. Numero is copied as typed here, while the update
                // path below trims it and stores "0" when it is empty.
                if (pessoaEndereco == null)
                {
                    var novoEndereco = new PessoaEndereco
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
                        ObservacaoEntrega = textBoxObsEntrega.Text.Trim(),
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
                    pessoaEndereco.Numero = string.IsNullOrEmpty(textBoxNumero.Text) ? "0" :
                        textBoxNumero.Text.Trim().ToUpper();
                    pessoaEndereco.Pais = "Brasil";
                    pessoaEndereco.UF = municipio.UF ?? "";
                    pessoaEndereco.ObservacaoEntrega = textBoxObsEntrega.Text.Trim();
                    pessoaEndereco.Put(true);

                }

                // Default message for a new agreement; the update branch replaces it.
                var msg = "Convênio cadastrado com sucesso!";

                if (convenio == null)
                {


                    // The switch shows "Ativo" when on, so Inativo is its negation; for example,
                    // switch on gives Inativo = false. A null clientePreco leaves the price id
                    // null.
                    var novoConvenio = new PessoaConvenio
                    {

                        Inativo = !SwitchInativo.IsOn,
                        Obs = textBoxObs.Text.Trim(),
                        DataCadastro = DateTime.Now,
                        IdPessoa = pessoa.IdPessoa,
                        idPessoaClientePreco = clientePreco?.idPessoaClientePreco
                    };

                    novoConvenio.Post();
                    convenio = novoConvenio;
                }
                else
                {
                    // Update keeps the agreement linked to the current person, which can differ
                    // from the stored one when ValidarCNPJeCPF adopted a person.
                    convenio.IdPessoa = pessoa.IdPessoa;
                    convenio.Obs = textBoxObs.Text;
                    convenio.Inativo = !SwitchInativo.IsOn;
                    convenio.idPessoaClientePreco = clientePreco?.idPessoaClientePreco;
                    convenio.Put();
                    msg = "Convênio atualizado com sucesso!";

                }



                // Person, address and agreement are stored, so there is nothing left to discard.
                _descartarAlteracoes = false;

                // Reloads the full agreement by id for the caller. Execution continues after
                // Close, so the client loop and the reset below still run.
                if (_fecharAoFinalizar)
                {
                    ConvenioAtual = new ConvenioSelecionado().Get(convenio.IdPessoaConvenio);
                    Close();
                }

                // Each link gets this agreement's id. A link without IdPessoaConvenioCliente has
                // never been stored: it is posted only if active, so a client added and removed
                // before saving is never written. A stored link is always updated, which is how a
                // removal (Inativo = true) reaches storage.
                if (clientes?.Count > 0)
                {
                    foreach (var cliente in clientes)
                    {


                        cliente.ConvenioCliente.IdPessoaConvenio = convenio.IdPessoaConvenio;

                        if (string.IsNullOrEmpty(cliente.ConvenioCliente.IdPessoaConvenioCliente))
                        {
                            if (!cliente.ConvenioCliente.Inativo)
                            {
                                cliente.ConvenioCliente.Post(true);
                            }
                        }
                        else
                        {
                            cliente.ConvenioCliente.Put();
                        }
                    }
                }


                // Clears the form for the next entry; this also clears the unsaved flag.
                ResetarFormulario();

                MessageBoxPDV.Sucesso($"{msg}");
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                // On failure the user sees the exception text and the unsaved flag stays true, so
                // the entered data is not silently discarded on close.
                MessageBoxPDV.Show(e.Message, "Cadastro de Cliente", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
            }
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            // F5 also arrives here through the KeyDown handler, so keyboard and mouse saves pass
            // the same validation.
            if (ValidarCliente())
            {
                SalvarCadastro();
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive before the focused control handles
        /// them. Ctrl+Shift+R works as follows. With no client records, FormRepasseClienteLayout
        /// opens without a user. With clients and more than one company, a password is asked for:
        /// an empty answer aborts, a wrong one shows an error and opens nothing, and the right one
        /// opens the form with usuarioCorreto true. With clients and at most one company,
        /// RepasseUtil.ResetarSistema runs and nothing opens.
        /// </summary>
        private void CadastroDeCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift)
                if (e.KeyCode.Equals(Keys.R))
                {
                    var senhaCorreta = true;
                    var usuarioCorreto = false;

                    if (new PessoaCliente().Contar() > 0)
                    {
                        var quantEmpresa = new Empresa().Count();

                        if (quantEmpresa > 1)
                        {
                            _descartarAlteracoes = false;

                            var inputBox = MessageBoxPDV.Input("Adicionar Clientes", "Informe a senha",
                                eSenha: true);

                            if (string.IsNullOrEmpty(inputBox))
                            {
                                return;
                            }

                            if (inputBox != Senhas.RepasseComBancoPopulado())
                            {
                                MessageBoxPDV.Erro("Senha Inválida");
                                senhaCorreta = false; 
                            }

                            usuarioCorreto = true;
                        }
                        else
                        {
                            _descartarAlteracoes = false;

                            RepasseUtil.ResetarSistema();
                            return;
                        }
                    }

                    if (senhaCorreta)
                    {
                        ExForm.Abrir(new FormRepasseClienteLayout(usuarioCorreto), this);
                    }
                }

            // Escape closes, which still prompts if the form is dirty. F5, F3 and F2 call the
            // button handlers, and those handlers return early when their button is hidden. F4
            // does nothing.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Return:
                    // Moves through tab stops with wrap-around: forward on Enter and backward on
                    // Shift+Enter.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;
                case Keys.F3:
                    ButtonNovo_Click(sender, e);
                    break;
                case Keys.F2:
                    BtnPesquisarProduto_Click(sender, e);
                    break;
                case Keys.F4:
                    break;
            }
        }

        /// <summary>
        /// "Física" selects the CPF layout and anything else the CNPJ layout. Both layouts clear
        /// the document box, so changing the type always discards the typed document.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxTipo.Text == "Física")
            {
                LayoutPessoaFisica();
            }
            else
            {
                LayoutPessoaJuridica();
            }

            _descartarAlteracoes = true;
        }

        /// <summary>
        /// An 11-digit CPF mask, with labels renamed for a natural person. Clear drops digits left
        /// over from the previous mask.
        /// </summary>
        private void LayoutPessoaFisica()
        {
            maskedTextBoxCNPJ.Mask = "000,000,000-00";
            labelCNPJCPF.Text = "CPF";
            labelIEIdent.Text = "Identidade";
            labelRazao.Text = "Nome";
            labelFantasia.Text = "Nome Curto";
            maskedTextBoxCNPJ.Clear();
        }

        /// <summary>
        /// A 14-digit CNPJ mask, with labels for a company. Clear drops digits left over from the
        /// previous mask.
        /// </summary>
        private void LayoutPessoaJuridica()
        {
            maskedTextBoxCNPJ.Mask = "00,000,000/0000-00";
            labelCNPJCPF.Text = "CNPJ";
            labelIEIdent.Text = "Inscrição Estadual";
            labelRazao.Text = "Razão Social";
            labelFantasia.Text = "Nome Fantasia";
            maskedTextBoxCNPJ.Clear();
        }

        /// <summary>
        /// Returns false at once, with no message, while
        /// ConexoesSignalr.ControlleIntegracaoPDV.LiberarCadastro is false. Otherwise it checks
        /// every field rather than stopping at the first error, so all error icons show together.
        /// controlseterar ??= keeps only the first failing control, and focus goes there at the
        /// end. Any exception is logged and counts as invalid.
        /// </summary>
        private bool ValidarCliente()
        {



            try
            {
                if (!ConexoesSignalr.ControlleIntegracaoPDV.LiberarCadastro)
                {
                    return false;
                }

                ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text);
                // Removes the icons of the previous attempt before re-checking.
                ErroProvider.ErroProvider.Limpar(Controls);

                var valida = true;
                Control controlseterar = null;


                // Checks the document format and duplicates; ValidarCNPJeCPF shows its own error
                // icon.
                if (!ValidarCNPJeCPF())
                {
                    controlseterar ??= maskedTextBoxCNPJ;
                    valida = false;
                }

                if (string.IsNullOrEmpty(textBoxRazaoSocial.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelRazao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    controlseterar ??= textBoxRazaoSocial;
                    valida = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(labelRazao);
                }

                if (string.IsNullOrEmpty(textBoxNomeFantasia.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelFantasia, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    controlseterar ??= textBoxNomeFantasia;
                    valida = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(labelFantasia);
                }

                // The empty check does not trim, but the length check does. So "   " passes the
                // first test and then fails as 0 characters, and " AV " fails as 2 characters.
                if (string.IsNullOrEmpty(textBoxLogradouro.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelLogradouro, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);

                    controlseterar ??= textBoxLogradouro;
                    valida = false;
                }
                else
                {
                    if (textBoxLogradouro?.Text?.Trim()?.Length < 3)
                    {
                        ErroProvider.ErroProvider.Exibir(LabelLogradouro, "O endereço deve conter no mínimo 3 caractéres!", true, ErrorIconAlignment.MiddleRight);

                        controlseterar ??= textBoxLogradouro;
                        valida = false;
                    }
                    else
                    {

                        ErroProvider.ErroProvider.Remover(LabelLogradouro);
                    }
                }

                // Only emptiness is checked; spaces cannot be typed because of
                // textBoxNumero_KeyPress.
                if (string.IsNullOrEmpty(textBoxNumero.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelNumero, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    controlseterar ??= textBoxNumero;
                    valida = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelNumero);


                }

                // A missing city opens the city picker instead of marking a field. Picking one
                // keeps the current result, and cancelling makes validation fail without moving
                // focus.
                if (string.IsNullOrEmpty(textBoxMunicipios.Text) || string.IsNullOrEmpty(textBoxUf.Text))
                {
                    MessageBoxPDV.Show("Selecione a cidade do cliente!",
                        "Cadastro de cliente", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");

                    if (!SelecionarCidade())
                    {
                        valida = false;
                    }
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelCidade);
                }

                // Same trimmed three-character minimum as Logradouro.
                if (string.IsNullOrEmpty(textBoxBairro.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelBairro, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    controlseterar ??= textBoxBairro;
                    valida = false;
                }
                else
                {
                    if (textBoxBairro?.Text?.Trim()?.Length < 3)
                    {
                        ErroProvider.ErroProvider.Exibir(LabelBairro, "O nome do bairro deve conter no mínimo 3 caractéres!", true, ErrorIconAlignment.MiddleRight);

                        controlseterar ??= textBoxBairro;
                        valida = false;
                    }
                    else
                    {

                        ErroProvider.ErroProvider.Remover(LabelBairro);
                    }
                }

                // The CEP mask holds 8 digits, so a partly typed "12345-6" has 6 digits and fails.
                if (string.IsNullOrEmpty(maskedTextBoxCEP.Text) || maskedTextBoxCEP.Text.ApenasNumero().Length < 8)
                {
                    ErroProvider.ErroProvider.Exibir(LabelCEP, "Prencha este campo corretamente", true, ErrorIconAlignment.MiddleRight);
                    controlseterar ??= maskedTextBoxCEP;
                    valida = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelCEP);
                }

               

                // Focuses the topmost failing field in check order, if there is one.
                controlseterar?.Focus();

                return valida;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }

        }

        /// <summary>
        /// Drops every loaded or stored object, so the next save creates new records. It then
        /// empties the grid and the fields and restores the defaults: type "Física", switch active
        /// and no photo.
        /// </summary>
        private void ResetarFormulario()
        {
            convenio = null;
            pessoa = null;
            pessoaEndereco = null;
            clientePreco = null;
            clientes = null;
            // With clientes null, this shows the "no clients" label.
            GridClientes();

            ErroProvider.ErroProvider.Limpar(Controls);
            textBoxPrecoPraticado.Clear();
            Estilo.Estilo.BtnImageBuscar(buttonSelecionarPrecoPraticado, false);
            // Re-enables the document box that ParsePessoaExisteFormulario disables.
            maskedTextBoxCNPJ.Enabled = true;
            textBoxRazaoSocial.Clear();

            textBoxNomeFantasia.Clear();

            textBoxBairro.Clear();
            textBoxEmail.Clear();

            textBoxInscricaoEstadual.Clear();
            textBoxLogradouro.Clear();

            textBoxNumero.Clear();
            textBoxMunicipios.Clear();
            textBoxUf.Clear();
            textBoxObs.Clear();
            textBoxObsEntrega.Clear();
            maskedTextBoxCEP.Clear();
            maskedTextBoxCNPJ.Clear();
            maskedTextBoxTelefone.Clear();
            // Setting the text selects the item, but SelectedIndexChanged does not fire when
            // "Física" was already selected. LayoutPessoaFisica is therefore also called directly.
            comboBoxTipo.Text = "Física";
            SwitchInativo.IsOn = true;
            LayoutPessoaFisica();
            maskedTextBoxCNPJ.Focus();
            buttonRemoverFoto.Visible = false;
            pictureBoxFoto.Image = Properties.Resources.IconFotoSemFoto;
            _fotoSelecionada = null;
            // Cleared last because the Clear calls and the type change above fire handlers that
            // set the flag.
            _descartarAlteracoes = false;

        }

        /// <summary>
        /// Returns false when the document is malformed or already belongs to an agreement, and
        /// true otherwise, including when the box is empty. The type combo decides whether it is
        /// checked as a CPF (index 0) or a CNPJ. A valid document held by a person with no
        /// agreement is adopted into this.pessoa and fills the form. ValidarCliente, Validating and
        /// Leave all call it, so the lookup can run more than once per edit.
        /// </summary>
        private bool ValidarCNPJeCPF()
        {
            var documento = ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text);
            var retorno = true;

            // An unchanged document on a loaded person is accepted without a lookup, so a record's
            // own document is not reported as already registered. The comparison uses digits only.
            if (pessoa != null)
            {
                if (documento == pessoa?.CNPJ_CPF?.ApenasNumero())
                {

                    ErroProvider.ErroProvider.Remover(labelCNPJCPF);
                    return true;
                }
            }

            if (!string.IsNullOrEmpty(documento))
            {
                if (comboBoxTipo.SelectedIndex == 0)
                {
                    if (!ValidaCPFCNPJ.ValidaCPF(documento))
                    {

                        ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "CPF Inválido", true, ErrorIconAlignment.MiddleRight);
                        retorno = false;
                    }
                }
                else
                {
                    if (!ValidaCPFCNPJ.ValidaCNPJ(documento))
                    {
                        ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "CNPJ Inválido", true, ErrorIconAlignment.MiddleRight);
                        retorno = false;
                    }
                }

                if (retorno)
                {


                    // This local variable shadows the field, so this.pessoa is used below where
                    // the field is meant. The lookup passes the masked text, matching how
                    // SalvarCadastro stores the document.
                    var pessoa = new Pessoa().GetCnpj(maskedTextBoxCNPJ.Text.Trim());
                    if (pessoa != null)
                    {
                        // The person exists and already has an agreement, so the document is a
                        // duplicate. The message names CPF or CNPJ according to the selected type.
                        if (new PessoaConvenio().GetPessoa(pessoa.IdPessoa) != null)
                        {

                            var msg = "CNPJ já cadastrado";
                            if (comboBoxTipo.SelectedIndex == 0)
                            {
                                msg = "CPF já cadastrado";
                            }

                            ErroProvider.ErroProvider.Exibir(labelCNPJCPF, msg, true, ErrorIconAlignment.MiddleRight);
                            retorno = false;
                        }
                        else
                        {
                            // The next save updates this existing person with Put instead of
                            // posting a new one.
                            this.pessoa = pessoa;
                            ParsePessoaExisteFormulario(this.pessoa);
                        }
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Remover(labelCNPJCPF);
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Fills the form from an existing person. Name fields are filled only when empty, so typed
        /// names are kept, while phone, email and registration are overwritten. The person's first
        /// address becomes pessoaEndereco, so saving updates it. The city is looked up by name and
        /// UF, and if it is not found the city boxes are cleared, so validation asks for a city.
        /// Errors are logged and not rethrown.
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

                maskedTextBoxTelefone.Text = pessoa.Telefone;

                textBoxEmail.Text = pessoa.Email;

                textBoxInscricaoEstadual.Text = pessoa.InscricaoEstadual;

                // Locks the document once a person is adopted; ResetarFormulario unlocks it.
                maskedTextBoxCNPJ.Enabled = false;

                var endereco = new PessoaEndereco().@get(pessoa.IdPessoa).FirstOrDefault();
                if (endereco != null)
                {
                    pessoaEndereco = endereco;
                    textBoxNumero.Text = endereco.Numero;

                    maskedTextBoxCEP.Text = endereco.CEP;

                    textBoxLogradouro.Text = endereco.Logradouro;

                    textBoxBairro.Text = endereco.Bairro;

                    var municipio = new Municipios().GetNome(endereco.Municipio, endereco.UF);
                    this.municipio = municipio;
                    if (this.municipio != null)
                    {
                        textBoxMunicipios.Text = this.municipio.NomeMunicipio;
                        textBoxUf.Text = this.municipio.UF;
                    }
                    else
                    {
                        textBoxMunicipios.Clear();
                        textBoxUf.Clear();
                    }
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return;
            }

        }

       


        private void maskedTextBoxCNPJ_Validating2(object sender, CancelEventArgs e)
        {


        }

        /// <summary>
        /// The guard matters because F2 reaches here even while the button is hidden. Nothing
        /// changes when the dialog returns no agreement or one without a person id.
        /// </summary>
        private void BtnPesquisarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                if (!BtnPesquisarProduto.Enabled || !BtnPesquisarProduto.Visible)
                {
                    return;
                }

                var frm = new OBTETIX.Telas.Cadastros.CadConvenio.FormPesquisarConvenio();
                frm.ShowDialog();


                if (frm.ConvenioSelecionado == null)
                {
                    return;
                }
                if (string.IsNullOrEmpty(frm.ConvenioSelecionado.Pessoa.IdPessoa))
                {
                    return;
                }

                // Answering No, which is the default button, leaves the flag true, so the load
                // below is skipped and the current edits stay.
                if (_descartarAlteracoes)
                {

                    if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") ==
                        DialogResult.Yes)
                    {
                        _descartarAlteracoes = false;
                    }
                }

                if (!_descartarAlteracoes)
                {
                    ResetarFormulario();
                    ParseClasseFormulario(frm.ConvenioSelecionado);
                    // Cleared after loading because filling the boxes sets the flag.
                    _descartarAlteracoes = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Copies the loaded records into the state fields and the boxes. Pessoa, PessoaEndereco
        /// and PessoaConvenio are dereferenced without checks. Any failure is logged and rethrown
        /// as a generic exception: it propagates from the edit constructor, and the Search handler
        /// catches and logs it.
        /// </summary>
        private void ParseClasseFormulario(ConvenioSelecionado convenioSelecionado)
        {


            try
            {
                pessoa = convenioSelecionado.Pessoa;
                convenio = convenioSelecionado.PessoaConvenio;
                pessoaEndereco = convenioSelecionado.PessoaEndereco;
                municipio = convenioSelecionado.Municipios;

                textBoxRazaoSocial.Text = convenioSelecionado.Pessoa.RazaoSocial;
                textBoxNomeFantasia.Text = convenioSelecionado.Pessoa.NomeFantasia;
                // Chosen by digit count: more than 11 digits means a CNPJ, for example 14 digits
                // gives "Jurídica". The type is set before the document because the layout methods
                // clear the masked box.
                comboBoxTipo.SelectedItem = convenioSelecionado.Pessoa.CNPJ_CPF.ApenasNumero().Length > 11
                    ? "Jurídica"
                    : "Física";
                maskedTextBoxCNPJ.Text = convenioSelecionado.Pessoa.CNPJ_CPF;
                maskedTextBoxTelefone.Text = convenioSelecionado.Pessoa.Telefone;
                textBoxEmail.Text = convenioSelecionado.Pessoa.Email;
                textBoxInscricaoEstadual.Text = convenioSelecionado.Pessoa.InscricaoEstadual;

                textBoxNumero.Text = convenioSelecionado.PessoaEndereco.Numero;
                maskedTextBoxCEP.Text = convenioSelecionado.PessoaEndereco.CEP;
                textBoxLogradouro.Text = convenioSelecionado.PessoaEndereco.Logradouro;
                textBoxUf.Text = convenioSelecionado.PessoaEndereco.UF;
                textBoxBairro.Text = convenioSelecionado.PessoaEndereco.Bairro;
                // City and UF come from the address row, while municipio from the aggregate is
                // what gets saved.
                textBoxMunicipios.Text = convenioSelecionado.PessoaEndereco.Municipio;

                _fotoSelecionada = pessoa.Foto;
                textBoxObsEntrega.Text = convenioSelecionado.PessoaEndereco.ObservacaoEntrega;
                // The stored base64 photo is decoded for display. Without one, the placeholder
                // image shows and the remove button is hidden.
                pictureBoxFoto.Image = !_fotoSelecionada.IsEmpty()
                    ? ImageUtil.ImageUtil.FromBase64(pessoa.Foto)
                    : Properties.Resources.IconFotoSemFoto;
                buttonRemoverFoto.Visible = !_fotoSelecionada.IsEmpty();

                textBoxObs.Text = convenioSelecionado.PessoaConvenio.Obs;
                SwitchInativo.IsOn = !convenioSelecionado.PessoaConvenio.Inativo;
                clientePreco = convenioSelecionado.PrecoPraticado;

                // The price button shows a search image when no price is set and a remove image
                // when one is set. Its click handler branches on the same clientePreco test.
                if (clientePreco == null)
                {
                    textBoxPrecoPraticado.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarPrecoPraticado, false);
                }
                else
                {
                    textBoxPrecoPraticado.Text = clientePreco.Nome;
                    Estilo.Estilo.BtnImageRemover(buttonSelecionarPrecoPraticado, false);
                }

                
               
                // Each stored link is wrapped in a ClienteSelecionado holding the client's basic
                // data, with the link attached, so the grid can show client fields.
                if (convenioSelecionado?.Clientes?.Count>0)
                {
                    clientes = new List<ClienteSelecionado>();
                    foreach (var client in convenioSelecionado?.Clientes)
                    {
                        var clienteS = new ClienteSelecionado().GetBasico(client.IdCliente);
                        clienteS.ConvenioCliente = client;
                        clientes.Add(clienteS);
                    }

                    GridClientes();

                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw new Exception("Erro na criação o objeto");
            }

        }

        /// <summary>
        /// Shows only links not marked inactive, and a row with no link counts as active. Columns
        /// are addressed by name, so ClienteSelecionado must expose CodigoConvenio, RazaoSocial and
        /// Cartao, or the lookup fails and is logged. Repository items are cleared before AddButton
        /// adds the delete button, whose handler is RemoverCliente.
        /// </summary>
        private void GridClientes()
        {
            try
            {
                if (clientes?.Where(n => !(n.ConvenioCliente?.Inativo ?? false))?.Count() > 0)
                {
                    gridControlClientes.DataSource = clientes.Where(n => !(n.ConvenioCliente?.Inativo ?? false));
                    gridViewClientes.OcultarColunas();
                    gridViewClientes.BloquearEdicao();
                    gridViewClientes.OptionsView.ShowDetailButtons = false;

                    gridViewClientes.Columns["CodigoConvenio"].VisibleIndex = 1;
                    gridViewClientes.Columns["RazaoSocial"].VisibleIndex = 2;
                    gridViewClientes.Columns["Cartao"].VisibleIndex = 3;


                    gridViewClientes.Columns["CodigoConvenio"].Caption = "Código";
                    gridViewClientes.Columns["RazaoSocial"].Caption = "Nome";
                    gridViewClientes.Columns["Cartao"].Caption = "Cartão";
                
                    gridControlClientes.RepositoryItems.Clear();
                    gridViewClientes.AddButton(RemoverCliente, ButtonPredefines.Delete, null, 30, null, null);
                    gridControlClientes.Visible = true;
                    labelNenhumCliente.Visible = false;
                    gridViewClientes.BestFitColumns();
                    // Counts visible rows only, so 5 links with 2 removed shows "Clientes (3)".
                    labelCabClientes.Text = $"Clientes ({gridViewClientes.RowCount})";


                }
                else
                {
                    // No active link, so the grid is hidden behind the "no clients" label.
                    labelCabClientes.Text = $"Clientes";
                    gridControlClientes.Visible = false;
                    labelNenhumCliente.Visible = true;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Removal is soft: the link is marked Inativo and the grid redrawn, and the save then
        /// updates the stored link. Links already stored on a known person need the
        /// CAD-CONVENIO-CLIENTE-REMOVER permission, while links added in this session are dropped
        /// freely.
        /// </summary>
        private void RemoverCliente(object sender, EventArgs e)
        {
            try
            {
                var cliente = (ClienteSelecionado)gridViewClientes.GetFocusedRow();
                if (!string.IsNullOrEmpty(cliente?.ConvenioCliente?.IdPessoaConvenioCliente) && pessoa != null)
                {
                    if (!ValidarAcesso.ValidarFuncao("CAD-CONVENIO-CLIENTE-REMOVER",
                        "Cliente: " + cliente.RazaoSocial + " Convênio: " + pessoa?.RazaoSocial))
                    {
                        return;
                    }
                }
                cliente.ConvenioCliente.Inativo = true;
                GridClientes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxLimiteCompra_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        }

        /// <summary>
        /// The guard covers F3 while the button is hidden. With unsaved edits, anything but Yes
        /// keeps the form as it is.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (!ButtonNovo.Enabled || !ButtonNovo.Visible)
            {
                return;
            }

            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar") !=
                    DialogResult.Yes)
                {
                    return;
                }
            }

            ResetarFormulario();
        }

        private void ButtonPesquisarMunicipio_Click(object sender, EventArgs e)
        {
            SelecionarCidade();
        }

        /// <summary>
        /// Returns true only when a city was picked. Cancelling leaves municipio and both boxes
        /// unchanged.
        /// </summary>
        private bool SelecionarCidade()
        {
            try
            {
               

                var frm = new PesquisarMunicipio();
                frm.ShowDialog();

                if (frm.MunicipioSelecionado == null)
                {
                    return false;
                }

                municipio = frm.MunicipioSelecionado;

                textBoxMunicipios.Text = municipio.NomeMunicipio;
                textBoxUf.Text = municipio.UF;
                return true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
return false;
            }
        }

        /// <summary>
        /// Every close path passes here: Escape, Sair and the close after a save. Only a dirty form
        /// prompts, and answering No cancels the close.
        /// </summary>
        private void CadastroDeCliente_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") !=
                    DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Each TextChanged handler below only marks the form as changed. They also fire when code
        /// sets text, which is why loaders clear the flag afterwards.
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

        private void maskedTextBoxCEP_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxDtNascimento_EditValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void textBoxLimiteCompra_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Moving focus to Salvar makes the switch lose focus, so its Validating handler, with the
        /// permission check, runs straight after the toggle.
        /// </summary>
        private void SwitchInativo_Toggled(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            BtnSalvar.Focus();
        }

        /// <summary>
        /// The permission is checked only once a person is known; a new record can be toggled
        /// freely. If a person was adopted but no agreement exists yet, the switch reverts to on
        /// (active).
        /// </summary>
        private void SwitchInativo_Validating(object sender, CancelEventArgs e)
        {
            if (pessoa != null)
            {
                if (!ValidarAcesso.ValidarFuncao("CAD-CONVENIO-INATIVAR", pessoa.CNPJ_CPF))
                {
                    // If permission is denied, the switch goes back to the agreement's stored state,
                    // which undoes the toggle.
                    SwitchInativo.IsOn = !(convenio?.Inativo ?? false);
                }
            }
        }

        private void textBoxNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Spaces are swallowed so the house number cannot contain them.
            if (e.KeyChar == (char)Keys.Space)
            {
                e.Handled = true;
            }
        }

        private void textBoxLimiteCompra_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }
        /// <summary>
        /// Runs the document check when focus leaves the box. The result is not used to cancel, so
        /// focus always moves on and only the error icon remains.
        /// </summary>
        private void maskedTextBoxCNPJ_Validating(object sender, CancelEventArgs e)
        {
            ValidarCNPJeCPF();
        }


        /// <summary>
        /// Only a form with no person yet and text that passes the CNPJ check triggers the web
        /// lookup, so CPFs never do. The lookup starts only when ValidarCNPJeCPF also accepts the
        /// document.
        /// </summary>
        private void maskedTextBoxCNPJ_Leave(object sender, EventArgs e)
        {

            try
            {
                if (pessoa == null )
                {
                    if (ValidaCPFCNPJ.ValidaCNPJ(maskedTextBoxCNPJ.Text ))
                    {
                        
                        if (ValidarCNPJeCPF())
                        {
                            // The web call runs on a thread-pool task so the form stays
                            // responsive. Its results come back through BeginInvoke in
                            // ParceAPIFormulario.
                            Task.Factory.StartNew(() => { BuscarCnpjNaAPI(); });
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }

        /// <summary>
        /// Queries ReceitaWS with the digits of the CNPJ. A null reply changes nothing, and a
        /// non-null reply is copied into the form.
        /// </summary>
        private void BuscarCnpjNaAPI()
        {
            try
            {
                dynamic receceitaWS = new ReceitaWS().GetCNPJWs(ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text));

             

                if (receceitaWS != null)
                {
                    ParceAPIFormulario(receceitaWS);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Controls may only be touched on the UI thread, so every write happens inside
        /// BeginInvoke. The company name is always replaced, while the trade name is filled only
        /// when empty. The phone keeps the part before the first "/" with spaces removed, so "(11)
        /// 1234-5678/(11) 9999-0000" becomes "(11)1234-5678". A missing phone becomes an empty
        /// string, so index 0 always exists.
        /// </summary>
        private void ParceAPIFormulario(dynamic receceitaWS)
        {
            try

            {

                textBoxBairro.BeginInvoke(new MethodInvoker(
                    () =>
                    {
                        textBoxBairro.Text = receceitaWS?.bairro;
                        textBoxLogradouro.Text = receceitaWS?.logradouro;
                        textBoxNumero.Text = receceitaWS?.numero;
                        maskedTextBoxCEP.Text = receceitaWS?.cep;
                        textBoxEmail.Text = receceitaWS?.email;
                        textBoxRazaoSocial.Text = receceitaWS?.nome;
                        if (string.IsNullOrEmpty(textBoxNomeFantasia.Text))
                        {
                            textBoxNomeFantasia.Text = receceitaWS?.fantasia;
                        }

                        string[] retorno = ((string)receceitaWS?.telefone ?? string.Empty).Split('/');
                        maskedTextBoxTelefone.Text = retorno[0].Replace(" ", "");

                        var municipio = (string)receceitaWS?.municipio;
                        var uf = (string)receceitaWS?.uf;

                        // The city is looked up by name and UF. If it is not found, both city
                        // boxes are cleared and validation will ask for a city.
                        var mun = new Municipios().GetNome(municipio, uf);
                        this.municipio = mun;
                        if (this.municipio != null)
                        {
                            textBoxMunicipios.Text = this.municipio.NomeMunicipio;
                            textBoxUf.Text = this.municipio.UF;
                        }
                        else
                        {
                            textBoxMunicipios.Clear();
                            textBoxUf.Clear();
                        }
                    }));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens access administration with this form passed in.
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// The file is converted to base64 and the picture rebuilt from that text, so what is shown
        /// is exactly what will be saved. Cancelling the dialog changes nothing.
        /// </summary>
        private void buttonAlterarFoto_Click(object sender, EventArgs e)
        {
            try
            {
                var arquivo = new OpenFileDialog();

                arquivo.Filter = @"Image Files(*.png;*.png;*.jpg;*.bmp;*.jpeg)|*.png;*.jpg;*.bmp;*.jpeg";
                if (arquivo.ShowDialog() == DialogResult.OK)
                {
                    var base64 = ImageUtil.ImageUtil.StringImageToBase64(arquivo.FileName);
                    pictureBoxFoto.Image = ImageUtil.ImageUtil.FromBase64(base64);
                    _fotoSelecionada = base64;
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
        /// Acts only when a photo is set, and asks for confirmation. The placeholder is restored
        /// and the photo field cleared, so the next save writes no photo.
        /// </summary>
        private void buttonRemoverFoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (_fotoSelecionada != null)
                {
                    if (MessageBoxPDV.Pergunta("Deseja realmente remover a foto?") != DialogResult.Yes)
                    {
                        return;
                    }
                    pictureBoxFoto.Image = Properties.Resources.IconFotoSemFoto;
                    buttonRemoverFoto.Visible = false;
                    _fotoSelecionada = null;
                    _descartarAlteracoes = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The captured image is shown as is and stored as PNG base64. No capture leaves the
        /// current photo.
        /// </summary>
        private void buttonWebCam_Click(object sender, EventArgs e)
        {


            try
            {
                var formWebCam = new FormCapturaWebCam();
                formWebCam.ShowDialog();

                if (formWebCam.imgCapturado != null)
                {
                    pictureBoxFoto.Image = formWebCam.imgCapturado;
                    _fotoSelecionada = ImageUtil.ImageUtil.ToBase64(formWebCam.imgCapturado, ImageFormat.Png);
                    buttonRemoverFoto.Visible = true;
                    _descartarAlteracoes = true;
                }

                formWebCam.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens client search limited to active clients in multi-select mode. Each pick is merged
        /// into the list, and the grid is redrawn once afterwards.
        /// </summary>
        private void buttonAdicionarClientes_Click(object sender, EventArgs e)
        {
            try
            {
                var frmPesqCli = new FormPesquisarCliente(apenasAtivo: true, selecao: true);
                frmPesqCli.ShowDialog();

                if (frmPesqCli.ClientesSelecionados?.Count > 0)
                {
                    foreach (var cliente in frmPesqCli.ClientesSelecionados)
                    {
                        AdicionarCliente(cliente);
                    }
                    GridClientes();
                }

                frmPesqCli.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Merges by IdCliente. A client already in the list with a removed link is reactivated
        /// with its card cleared, and an active one is left unchanged. A new client gets a fresh
        /// link without an id, which SalvarCadastro later posts.
        /// </summary>
        private void AdicionarCliente(ClienteSelecionado pes, bool limparCartao = false)
        {
            try
            {
                if (clientes == null)
                {
                    clientes = new List<ClienteSelecionado>();
                }

                var clienteJaExiste = clientes.FirstOrDefault(n => n.PessoaCliente.IdCliente == pes.PessoaCliente.IdCliente);

                if (clienteJaExiste != null)
                {
                    int index = clientes.IndexOf(clienteJaExiste);
                    if (clientes[index].ConvenioCliente.Inativo)
                    {
                        clientes[index].ConvenioCliente.Inativo = false;
                        clientes[index].ConvenioCliente.Cartao = string.Empty;
                    }
                }
                else
                {
                    pes.ConvenioCliente = new PessoaConvenioCliente
                    {
                        DataCadastro = DateTime.Now,
                        IdCliente = pes.PessoaCliente.IdCliente,
                        Inativo = false,
                        Cartao = string.Empty,
                    };
                    clientes.Add(pes);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// On a double-click, the link editor opens with the focused client, the razão social text
        /// and every link in the list. The row then takes whatever link the dialog returns.
        /// </summary>
        private void gridViewClientes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    var clienteSelecionado = (ClienteSelecionado)gridViewClientes.GetFocusedRow();
                    var cliente = clienteSelecionado;

                    var cnpj = textBoxRazaoSocial?.Text?.Trim();
                    var frm = new FormClienteConvenio(cliente, cnpj, clientes?.Select(n=>n.ConvenioCliente)?.ToList());
                    frm.ShowDialog();
                    clienteSelecionado.ConvenioCliente = frm.ConvenioCliente;
                    gridViewClientes.RefreshData();

                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The button toggles. With no price, it picks one and needs the CAD-CONV-ALT-PRECO
        /// permission to keep it. With a price set, the same permission is needed to clear it. The
        /// change stays in memory until the next save.
        /// </summary>
        private void buttonSelecionarPrecoPraticado_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientePreco == null)
                {
                    var precoPraticado = new FormPesquisarPrecoPraticado(true);

                    precoPraticado.ShowDialog();

                    if (precoPraticado.PrecoSelecionado != null)
                    {
                        if (!ValidarAcesso.ValidarFuncao("CAD-CONV-ALT-PRECO", "ADICIONAR Preço: " + precoPraticado.PrecoSelecionado.Nome + " Convênio: " + textBoxRazaoSocial.Text.Trim() ))
                        {
                            return;
                        }
                        clientePreco = precoPraticado.PrecoSelecionado;
                        textBoxPrecoPraticado.Text = clientePreco.Nome;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarPrecoPraticado, false);
                    }

                    precoPraticado.Dispose();
                }
                else
                {
                    if (!ValidarAcesso.ValidarFuncao("CAD-CONV-ALT-PRECO",
                      "REMOVER Preço: " + clientePreco.Nome + " Convênio: " + textBoxRazaoSocial.Text.Trim()))
                    {
                        return;
                    }
                        clientePreco = null;
                    textBoxPrecoPraticado.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarPrecoPraticado, false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens price registration owned by this form; it does not change the agreement's selected
        /// price.
        /// </summary>
        private void buttonCadastrarPreco_Click(object sender, EventArgs e)
        {
            ExForm.Abrir(new FormCadastroPrecoPraticado(), this);
        }
    }
}
