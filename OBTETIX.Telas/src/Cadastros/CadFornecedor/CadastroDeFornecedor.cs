/*
 * Runs a supplier registration form that loads, checks and saves three linked records: a person,
 * that person's address and the supplier entry. Each record is inserted when its cached object is
 * null and updated otherwise. Typing a document number can pick up an existing person who is not
 * yet a supplier and fill the form from that record. Leaving the field with a valid CNPJ on a new
 * record also starts a background ReceitaWS lookup, and its results are written to the form on the
 * UI thread. A shared dirty flag, set by most TextChanged handlers, makes closing the form, Novo
 * and loading another supplier ask before discarding edits.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Util;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBTETIX.Apis;
using OBTETIX.Util.Extendidos;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalr;
using OBTETIX.Estilo;

namespace OBTETIX.Telas.Cadastros.CadFornecedor
{
    public partial class CadastroDeFornecedor : Form
    {

        /// <summary>
        /// City chosen in the search dialog or found by name and UF. Saving reads its id, name and
        /// UF, so the city boxes on screen are not what gets stored.
        /// </summary>
        private Municipios _municipio;
        /// <summary>
        /// Supplier entry for the loaded record; null means the save will Post a new one rather
        /// than Put.
        /// </summary>
        private PessoaFornecedor _fornecedor;
        /// <summary>
        /// Person behind the supplier. It is set by a save, by the search dialog, or by
        /// ValidarCNPJeCPF when the typed number matches a person who is not yet a supplier.
        /// </summary>
        private Pessoa _pessoa;
        /// <summary>
        /// Address of _pessoa; null makes the save Post a new address linked by _pessoa.IdPessoa.
        /// </summary>
        private PessoaEndereco _pessoaEndereco;
        /// <summary>
        /// Column metadata for the Pessoa table, used only to size the text boxes in LimitarCampos.
        /// </summary>
        private List<SchemaTabelas> _schematabelasPessoa;
        /// <summary>
        /// Column metadata for the PessoaEndereco table, used the same way for the address boxes.
        /// </summary>
        private List<SchemaTabelas> _schematabelasEndereco;
        /// <summary>
        /// True while the form holds edits that have not been saved. Closing, Novo and loading a
        /// searched supplier ask before throwing them away.
        /// </summary>
        private bool _descartarAlteracoes = false;
        #region Controles //SE COMPOR DE FUNÇOES GERAIS
        /// <summary>
        /// Styles the buttons, then loads the schema lists before LimitarCampos, which reads them.
        /// </summary>
        public CadastroDeFornecedor()
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnNovo(ButtonNovo);
            _municipio = new Municipios();
            // If this fails it only logs, so the lists stay null and LimitarCampos then throws out
            // of the constructor.
            CarregarSchemas();
            LimitarCampos();

        }
        private void CarregarSchemas()//CARREGA AS PROPRIEDADES DO BANCO
        {
            try
            {
                // Filters the shared system schema down to the rows whose TABLE_NAME is exactly
                // "Pessoa" or "PessoaEndereco".
                _schematabelasPessoa = Model.Configuracao.ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("Pessoa")).ToList();
                _schematabelasEndereco = Model.Configuracao.ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("PessoaEndereco")).ToList();
            }
            catch (Exception e)
            {

                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Copies each column's CHARACTER_MAXIMUM_LENGTH into the matching text box MaxLength, so
        /// typed text cannot exceed what the column holds.
        /// </summary>
        private void LimitarCampos()
        {
            try
            {
                // A column name missing from the schema makes FirstOrDefault return null. Reading
                // its length then throws, and the exception is logged and rethrown.
                this.textBoxRazaoSocial.MaxLength = _schematabelasPessoa.FirstOrDefault(a => a.column_name == "RazaoSocial").CHARACTER_MAXIMUM_LENGTH;
                this.textBoxInscricaoEstadual.MaxLength = _schematabelasPessoa.FirstOrDefault(a => a.column_name == "InscricaoEstadual").CHARACTER_MAXIMUM_LENGTH;
                this.textBoxEmail.MaxLength = _schematabelasPessoa.FirstOrDefault(a => a.column_name == "Email").CHARACTER_MAXIMUM_LENGTH;
                this.textBoxNumero.MaxLength = _schematabelasEndereco.FirstOrDefault(a => a.column_name == "Numero").CHARACTER_MAXIMUM_LENGTH;
                this.textBoxLogradouro.MaxLength = _schematabelasEndereco.FirstOrDefault(a => a.column_name == "Logradouro").CHARACTER_MAXIMUM_LENGTH;
                this.textBoxBairro.MaxLength = _schematabelasEndereco.FirstOrDefault(a => a.column_name == "Bairro").CHARACTER_MAXIMUM_LENGTH;
            }

            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw e;
            }
        }
        /// <summary>
        /// Runs the access check before IniciarVariaveis resets the fields to an empty Jurídica
        /// record.
        /// </summary>
        private void CadastroDeFornecedor_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
            IniciarVariaveis();
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Saves in a fixed order, person then address then supplier. The address and the supplier
        /// both take _pessoa.IdPessoa, so the person step must finish first.
        /// </summary>
        private void SalvarCadastro()
        {
            try
            {
                // Set before any Post so that a failure part way through leaves the form marked
                // dirty. Only the success path clears the flag.
                _descartarAlteracoes = true;
                if (_pessoa == null)
                {
                    // NomeFantasia takes the razão social text, because the fantasia box stays
                    // hidden and read-only in the layout. The Inativo value is only written on the
                    // update path.
                    var novaPessoa = new Pessoa()
                    {
                        IdPessoa = null,
                        CNPJ_CPF = maskedTextBoxCNPJ.Text.Trim().ToUpper(),
                        DataCadastro = DateTime.Now,
                        Email = textBoxEmail.Text.Trim().ToUpper(),
                        InscricaoEstadual = textBoxInscricaoEstadual.Text.Trim().ToUpper(),
                        NomeFantasia = textBoxRazaoSocial.Text.Trim().ToUpper(),
                        RazaoSocial = textBoxRazaoSocial.Text.Trim().ToUpper(),
                        Telefone = maskedTextBoxTelefone.Text.Trim().ToUpper()
    
                    };
                    novaPessoa.Post();
                    // Cached right after Post. If the address step then throws, a second save goes
                    // down the Put path instead of inserting the person again.
                    _pessoa = novaPessoa;
                }
                else
                {
                    _pessoa.CNPJ_CPF = maskedTextBoxCNPJ.Text.Trim().ToUpper();
                    _pessoa.Email = textBoxEmail.Text.Trim().ToUpper();
                    _pessoa.InscricaoEstadual = textBoxInscricaoEstadual.Text.Trim().ToUpper();
                    _pessoa.NomeFantasia = textBoxRazaoSocial.Text.Trim().ToUpper();
                    _pessoa.RazaoSocial = textBoxRazaoSocial.Text.Trim().ToUpper();
                    _pessoa.Telefone = maskedTextBoxTelefone.Text.Trim().ToUpper();
                    _pessoa.Inativo = !SwitchInativo.IsOn;
                    _pessoa.Put();
                }

                if (_pessoaEndereco == null)
                {
                    // Country code "1058" and "Brasil" are fixed values. City code, name and UF
                    // come from _municipio, and a null city name is stored as "".
                    var novoEndereco = new PessoaEndereco()
                    {
                        IdEndereco = null,
                        IdPessoa = _pessoa.IdPessoa,
                        Logradouro = textBoxLogradouro.Text.Trim().ToUpper(),
                        Bairro = textBoxBairro.Text.Trim().ToUpper(),
                        CEP = maskedTextBoxCEP.Text.Trim().ToUpper(),
                        CodigoMunicipio = _municipio.idMunicipio,
                        CodigoPais = "1058",
                        Municipio = _municipio.NomeMunicipio ?? "",
                        Numero = textBoxNumero.Text,
                        Pais = "Brasil",
                        UF = _municipio.UF,
                        DataCadastro = DateTime.Now,
                    };
                    novoEndereco.Post();
                    _pessoaEndereco = novoEndereco;
                }
                else
                {
                    _pessoaEndereco.Logradouro = textBoxLogradouro.Text.Trim().ToUpper();
                    _pessoaEndereco.Bairro = textBoxBairro.Text.Trim().ToUpper();
                    _pessoaEndereco.CEP = maskedTextBoxCEP.Text.Trim().ToUpper();
                    _pessoaEndereco.CodigoMunicipio = _municipio.idMunicipio;
                    _pessoaEndereco.CodigoPais = "1058";
                    _pessoaEndereco.Municipio = _municipio.NomeMunicipio ?? "";
                    // On update an empty number is stored as "0". For example, a blank box saves
                    // "0" and " 12a" saves "12A".
                    _pessoaEndereco.Numero = string.IsNullOrEmpty(textBoxNumero.Text) ? "0" : textBoxNumero.Text.Trim().ToUpper();
                    _pessoaEndereco.Pais = "Brasil";
                    _pessoaEndereco.UF = _municipio.UF;
                    _pessoaEndereco.Put();
                }

                if (_fornecedor == null)
                {
                    // Inativo is the inverse of the switch, whose On text reads "Ativo". A switch
                    // left on therefore saves Inativo = false.
                    var novoFornecedor = new PessoaFornecedor
                    {
                        DataCadastro = DateTime.Now,
                        IdPessoa = _pessoa.IdPessoa,
                        Inativo = !SwitchInativo.IsOn
                    };
                    novoFornecedor.Post();
                    _fornecedor = novoFornecedor;
                }
                else
                {
                    _fornecedor.Inativo = !SwitchInativo.IsOn;
                    _fornecedor.Put();
                }
                _descartarAlteracoes = false;
                MessageBoxPDV.Sucesso("Fornecedor salvo com sucesso!", Text);
                // A successful save resets the form and drops all three cached objects, so the
                // next save starts a new record.
                IniciarVariaveis();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Funções chamadas por controles
        /// <summary>
        /// Saves only when every validation passes, including the integration gate checked at the
        /// end of ValidarFornecedor.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidarFornecedor())
            {
                SalvarCadastro();
            }
        }
        /// <summary>
        /// KeyPreview is on in the layout, so the form gets these keys before the focused control
        /// does.
        /// </summary>
        private void CadastroDeFornecedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter moves focus forward and Shift+Enter moves it back, wrapping around and
                    // taking only tab-stop controls.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F2:
                    BtnPesquisarProduto_Click(sender, e);
                    break;
                case Keys.F3:
                    // F2, F3 and F5 call the same handlers as the Pesquisar, Novo and Salvar
                    // buttons, so their dirty-flag prompts apply here too.
                    ButtonNovo_Click(sender, e);
                    break;
                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;
                case Keys.F4:
                    break;
            }

            // Ctrl+Shift+R opens FormRepasseFornecedorLayout and passes this form to it.
            if (e.Control && e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.R:
                        FormRepasseFornecedorLayout formRepasseFornecedorLayout = new FormRepasseFornecedorLayout();
                        formRepasseFornecedorLayout.Abrir(this);
                        break;
                }
            }
        }
        private void maske(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Index 0, "Física", switches the form to CPF layout; any other item switches it to CNPJ
        /// layout. Both layouts clear the number box, so a typed document is lost when the type
        /// changes.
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
        /// Sets an 11-digit CPF mask and renames the labels for a natural person: Nome, Identidade
        /// and Nome Curto.
        /// </summary>
        private void LayoutPessoaFisica()
        {
            maskedTextBoxCNPJ.Mask = "000,000,000-00";
            labelCNPJCPF.Text = "CPF";
            labelIEIdent.Text = "Identidade";
            labelRazao.Text = "Nome";
            labelFantasia.Text = "Nome Curto";
            maskedTextBoxCNPJ.Text = "";
        }
        /// <summary>
        /// Sets a 14-digit CNPJ mask and the company labels: Razão Social, Inscrição Estadual and
        /// Nome Fantasia.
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
        /// Checks every field instead of stopping at the first failure, so all error icons appear
        /// at once. Erro keeps only the first failing control, and that control gets focus.
        /// </summary>
        private bool ValidarFornecedor()
        {
            try
            {
                string valor = maskedTextBoxCNPJ.Text;
                string c = ValidaCPFCNPJ.RetiraMascara(valor);
                ErroProvider.ErroProvider.Limpar(this.Controls);

                bool retorno = true;
                Control Erro = null;


                // Runs first so that a number belonging to an existing person fills the form
                // before the other fields are checked.
                if (!ValidarCNPJeCPF())
                {
                    if (Erro == null) Erro = maskedTextBoxCNPJ;
                    retorno = false;
                }

                if (string.IsNullOrEmpty(textBoxRazaoSocial.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelRazao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (Erro == null) Erro = textBoxRazaoSocial;
                    retorno = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(labelRazao);
                }




                if (string.IsNullOrEmpty(textBoxLogradouro.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelLogradouro, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (Erro == null) Erro = textBoxLogradouro;
                    retorno = false;
                }
                else if (textBoxLogradouro?.Text?.Trim()?.Length < 3)
                {
                    ErroProvider.ErroProvider.Exibir(LabelLogradouro, "O endereço deve conter no mínimo 3 caractéres!", true, ErrorIconAlignment.MiddleRight);
                    if (Erro == null) Erro = textBoxLogradouro;
                    retorno = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelLogradouro);
                }
                // Only emptiness is checked; the KeyPress handler already blocks spaces in this
                // box.
                if (string.IsNullOrEmpty(textBoxNumero.Text))
                {
                    ErroProvider.ErroProvider.Exibir(this.LabelNumero, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (Erro == null) Erro = textBoxNumero;
                    retorno = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelNumero);
                }

                // A missing city shows a warning and opens the city search at once. Even if a city
                // is picked there, this call still returns false, so the user has to press save
                // again.
                if (string.IsNullOrEmpty(textBoxMunicipios.Text) || string.IsNullOrEmpty(textBoxUf.Text))
                {
                    MessageBoxPDV.Show("Selecione a cidade do fornecedor!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SelecionarCidade();
                    retorno = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelCidade);
                }
                if (string.IsNullOrEmpty(textBoxBairro.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelBairro, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (Erro == null) Erro = textBoxBairro;
                    retorno = false;
                }
                else if (textBoxBairro?.Text?.Trim()?.Length < 3)
                {
                    ErroProvider.ErroProvider.Exibir(LabelBairro, "O bairro deve conter no mínimo 3 caractéres!", true, ErrorIconAlignment.MiddleRight);
                    if (Erro == null) Erro = textBoxBairro;
                    retorno = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelBairro);
                }
                // Fails when the box is empty or when RetiraMascara leaves fewer than 8
                // characters; for example, 7 typed digits fail.
                if (string.IsNullOrEmpty(maskedTextBoxCEP.Text) || ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCEP.Text).Length < 8)
                {
                    ErroProvider.ErroProvider.Exibir(LabelCEP, "Prencha este campo corretamente", true, ErrorIconAlignment.MiddleRight);
                    if (Erro == null) Erro = maskedTextBoxCEP;
                    retorno = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelCEP);
                }

                if (Erro != null) Erro.Focus();
                // When ControlleIntegracaoPDV.LiberarCadastro is false the save is blocked, even
                // though every field passed and their icons were cleared.
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                    return false;
                return retorno;
            }
            catch (Exception ex)
            {
                // Any exception is logged and treated as a failed validation, so nothing is saved.
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        /// <summary>
        /// Returns the form to an empty Jurídica record with the switch on. The cached person,
        /// address and supplier are dropped so the next save inserts.
        /// </summary>
        private void IniciarVariaveis()
        {
            _fornecedor = null;
            _pessoa = null;
            _pessoaEndereco = null;
            ErroProvider.ErroProvider.Limpar(this.Controls);
            this.textBoxRazaoSocial.Text = "";
            this.textBoxBairro.Text = "";
            this.textBoxEmail.Text = "";
            this.textBoxInscricaoEstadual.Text = "";
            this.textBoxLogradouro.Text = "";
            this.textBoxNumero.Text = "";
            this.textBoxMunicipios.Text = "";
            this.textBoxUf.Text = "";
            this.maskedTextBoxCEP.Text = "";
            maskedTextBoxCNPJ.Text = "";
            this.maskedTextBoxTelefone.Text = "";
            // Choosing index 1 fires the layout change only when the index actually changes. The
            // explicit LayoutPessoaJuridica call below makes sure the mask and labels are reset in
            // every case.
            this.comboBoxTipo.SelectedItem = comboBoxTipo.Items[1];
            SwitchInativo.IsOn = true;
            LayoutPessoaJuridica();
            this.maskedTextBoxCNPJ.Focus();
            // Must come last, because every text reset above fires a TextChanged handler that sets
            // the flag.
            _descartarAlteracoes = false;
        }
        /// <summary>
        /// Checks the document number and looks for a person who already has it. A person who is
        /// already a supplier or is a company is rejected; any other person is adopted into _pessoa
        /// and copied to the form. The Leave and Validating handlers and ValidarFornecedor all call
        /// this.
        /// </summary>
        private bool ValidarCNPJeCPF()
        {
            try
            {
                string valor = maskedTextBoxCNPJ.Text;
                string c = ValidaCPFCNPJ.RetiraMascara(valor);
                bool retorno = true;

                // Compares digits only. When the loaded person still has the same number, nothing
                // is looked up again; this is why the Validating call that follows Leave returns
                // at once.
                if (_pessoa != null && ExString.ApenasNumero(maskedTextBoxCNPJ.Text) == ExString.ApenasNumero(_pessoa.CNPJ_CPF))
                {
                    ErroProvider.ErroProvider.Remover(labelCNPJCPF);
                    return retorno;
                }
                // A person adopted by number is released when the number changes, so the save
                // does not overwrite it.
                if (_fornecedor == null)
                {
                    _pessoa = null;
                    _pessoaEndereco = null;
                }

                if (string.IsNullOrEmpty(c))
                {
                    ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    retorno = false;
                }
                else
                {
                    // The selected type decides the check: index 0 uses the CPF rule and any other
                    // index uses the CNPJ rule.
                    if (comboBoxTipo.SelectedIndex == 0)
                    {
                        if (!ValidaCPFCNPJ.ValidaCPF(c))
                        {
                            ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "CPF Inválido", true, ErrorIconAlignment.MiddleRight);
                            retorno = false;
                        }
                    }
                    else
                    {
                        if (!ValidaCPFCNPJ.ValidaCNPJ(c))
                        {
                            ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "CNPJ Inválido", true, ErrorIconAlignment.MiddleRight);
                            retorno = false;
                        }
                    }

                    if (retorno)
                    {
                        // The lookup passes the masked text as typed, not the digits-only value c.
                        Pessoa pessoa = new Pessoa().GetCnpj(maskedTextBoxCNPJ.Text.Trim());
                        if (pessoa != null)
                        {
                            PessoaFornecedor PessoaFornecedor = new PessoaFornecedor().GetIdPessoa(pessoa.IdPessoa);
                            if (PessoaFornecedor != null)
                            {
                                var mensagem = "CNPJ já cadastrado";
                                // The message follows the selected type: "CPF já cadastrado" for
                                // Física and "CNPJ já cadastrado" otherwise.
                                if (comboBoxTipo.SelectedIndex == 0) mensagem = "CPF já cadastrado";
                                ErroProvider.ErroProvider.Exibir(labelCNPJCPF, mensagem, true, ErrorIconAlignment.MiddleRight);
                                retorno = false;

                            }
                            else
                            {
                                Empresa empresa = new Empresa().GetEmpresaPessoa(pessoa.IdPessoa);
                                if (empresa == null)
                                {
                                    // Adopting the person means the save will Put this existing
                                    // record instead of creating a new one.
                                    _pessoa = pessoa;
                                    ParsePessoaExisteFormulario(_pessoa);
                                }
                                else
                                {
                                    ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "Não é possivel cadastrar uma empresa como fornecedor", true, ErrorIconAlignment.MiddleRight);
                                    retorno = false;
                                }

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
            catch (Exception ex)
            {
                // Failures are rethrown with only the message. The Validating handler does not
                // catch, so the exception leaves through the event.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Fills the form from an existing person. A razão social the user already typed is kept,
        /// while phone, email and inscrição are always overwritten.
        /// </summary>
        private void ParsePessoaExisteFormulario(Pessoa pessoa)
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxRazaoSocial.Text))
                {
                    textBoxRazaoSocial.Text = pessoa.RazaoSocial;
                }
                maskedTextBoxTelefone.Text = pessoa.Telefone;
                textBoxEmail.Text = pessoa.Email;
                textBoxInscricaoEstadual.Text = pessoa.InscricaoEstadual;
                var pessoaEndereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();
                // A person with no address returns here, leaving the address fields, the city and
                // the switch as they were.
                if (pessoaEndereco == null) return;
                _pessoaEndereco = pessoaEndereco;
                textBoxNumero.Text = pessoaEndereco.Numero;
                maskedTextBoxCEP.Text = pessoaEndereco.CEP;
                textBoxLogradouro.Text = pessoaEndereco.Logradouro;
                textBoxBairro.Text = pessoaEndereco.Bairro;
                // Finds the city by the stored name and UF. When none matches, _municipio becomes
                // null and the city boxes are cleared, so the user must pick a city before saving.
                var cidade = new Municipios().GetNome(pessoaEndereco.Municipio, pessoaEndereco.UF);
                _municipio = cidade;
                if (_municipio != null)
                {
                    textBoxMunicipios.Text = _municipio.NomeMunicipio;
                    textBoxUf.Text = _municipio.UF;
                }
                else
                {
                    textBoxMunicipios.Text = "";
                    textBoxUf.Text = "";
                }
                // The switch shows the person's Inativo flag; a person marked inactive turns it
                // off.
                SwitchInativo.IsOn = !pessoa.Inativo;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void maskedTextBoxCNPJ_Validating2(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// Opens the supplier search as a modal dialog and loads the chosen supplier, after asking
        /// first when there are unsaved edits.
        /// </summary>
        private void BtnPesquisarProduto_Click(object sender, EventArgs e)
        {
            FormPesquisarFornecedor pesquisar = new FormPesquisarFornecedor(false);
            pesquisar.ShowDialog();
            if (pesquisar.FornecedorSelecionado == null) return;
            if (string.IsNullOrEmpty(pesquisar.FornecedorSelecionado.pessoa.IdPessoa)) return;
            // With unsaved edits the user is asked, and No is the default button. Only Yes clears
            // the flag; No leaves the current form untouched.
            if (_descartarAlteracoes)
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    _descartarAlteracoes = false;
            if (!_descartarAlteracoes)
            {
                // The form is cleared first, so any value the selected supplier lacks shows as
                // empty instead of as stale data.
                IniciarVariaveis();
                ParseClasseFormulario(pesquisar.FornecedorSelecionado);
                _descartarAlteracoes = false;
            }
        }
        /// <summary>
        /// Loads a searched supplier into the cached objects and the fields. A later save then
        /// updates those same records.
        /// </summary>
        private void ParseClasseFormulario(FornecedorSelecionado fornecedorSelecionado)
        {
            try
            {
                _pessoa = fornecedorSelecionado.pessoa;
                _fornecedor = fornecedorSelecionado.pessoaFornecedor;
                _pessoaEndereco = fornecedorSelecionado.pessoaEndereco;
                _municipio = fornecedorSelecionado.Municipios;
                textBoxRazaoSocial.Text = fornecedorSelecionado.pessoa.RazaoSocial;
                string c = ValidaCPFCNPJ.RetiraMascara(fornecedorSelecionado.pessoa.CNPJ_CPF);
                // A number with more than 11 digits selects Jurídica: 14 digits gives Jurídica and
                // 11 gives Física. This must come before the number is written, because the type
                // change clears the number box.
                comboBoxTipo.SelectedItem = c.Length > 11 ? "Jurídica" : "Física";
                maskedTextBoxCNPJ.Text = fornecedorSelecionado.pessoa.CNPJ_CPF;
                maskedTextBoxTelefone.Text = fornecedorSelecionado.pessoa.Telefone;
                textBoxEmail.Text = fornecedorSelecionado.pessoa.Email;
                textBoxInscricaoEstadual.Text = fornecedorSelecionado.pessoa.InscricaoEstadual;
                textBoxNumero.Text = fornecedorSelecionado.pessoaEndereco.Numero;
                maskedTextBoxCEP.Text = fornecedorSelecionado.pessoaEndereco.CEP;
                textBoxLogradouro.Text = fornecedorSelecionado.pessoaEndereco.Logradouro;
                // The city boxes are filled from the stored address text, while _municipio comes
                // from the selection's Municipios object.
                textBoxUf.Text = fornecedorSelecionado.pessoaEndereco.UF;
                textBoxBairro.Text = fornecedorSelecionado.pessoaEndereco.Bairro;
                textBoxMunicipios.Text = fornecedorSelecionado.pessoaEndereco.Municipio;
                // Here the switch follows the supplier's Inativo flag rather than the person's.
                SwitchInativo.IsOn = !fornecedorSelecionado.pessoaFornecedor.Inativo;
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
        /// With unsaved edits, Novo asks before clearing. Here the default button is Yes, unlike
        /// the other discard prompts.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    IniciarVariaveis();
            }
            else
                IniciarVariaveis();
        }
        private void ButtonPesquisarMunicipio_Click(object sender, EventArgs e)
        {
            SelecionarCidade();

        }
        /// <summary>
        /// Opens the city search as a modal dialog. When a city is chosen it becomes _municipio and
        /// fills both read-only boxes, and the call returns true. Closing without a choice or an
        /// error returns false and leaves the current city.
        /// </summary>
        private bool SelecionarCidade()
        {
            try
            {
                PesquisarMunicipio pesquisar = new PesquisarMunicipio();
                pesquisar.ShowDialog();
                if (pesquisar.MunicipioSelecionado != null)
                {
                    _municipio = pesquisar.MunicipioSelecionado;
                    textBoxMunicipios.Text = _municipio.NomeMunicipio;
                    textBoxUf.Text = _municipio.UF;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        /// <summary>
        /// With unsaved edits, closing the form is cancelled unless the user answers Yes. Escape
        /// and Sair both pass through this check.
        /// </summary>
        private void CadastroDeFornecedor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes)
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    e.Cancel = true;
        }

        #endregion

        /// <summary>
        /// This handler and the similar ones below only mark the form as changed; the flag is read
        /// by the discard prompts.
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
        private void SwitchInativo_Toggled(object sender, EventArgs e)
        {
            // Moves focus to Salvar, which also raises the switch's Validating event and runs the
            // permission check.
            _descartarAlteracoes = true;
            BtnSalvar.Focus();
        }
       
        /// <summary>
        /// Without the CAD-FORNECEDOR-INATIVAR permission, the switch reverts to the loaded
        /// supplier's stored state, or the person's when no supplier exists yet. New records,
        /// where _pessoa is null, are not checked.
        /// </summary>
        private void SwitchInativo_Validating(object sender, CancelEventArgs e)
        {
            if (_pessoa != null)
                if (!ValidarAcesso.ValidarFuncao("CAD-FORNECEDOR-INATIVAR", _pessoa.CNPJ_CPF, false))
                    SwitchInativo.IsOn = !(_fornecedor?.Inativo ?? _pessoa.Inativo);
        }
        /// <summary>
        /// Spaces are blocked in the number box, so the emptiness check in ValidarFornecedor cannot
        /// be passed with blanks.
        /// </summary>
        private void textBoxNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ') e.Handled = true;
        }

        private void textBoxLimiteCompra_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = ',';
        }

        #region Consulta CEP e CNPJ
        /// <summary>
        /// Runs ValidarCNPJeCPF whenever focus leaves the number box. Its return value is not used,
        /// so the user is never kept in the box.
        /// </summary>
        private void maskedTextBoxCNPJ_Validating(object sender, CancelEventArgs e)
        {
            ValidarCNPJeCPF();
        }
        /// <summary>
        /// Starts the ReceitaWS lookup only for a new record (_pessoa null) whose text passes the
        /// CNPJ rule and ValidarCNPJeCPF. A number that matches an existing person is adopted by
        /// that call, so no lookup follows.
        /// </summary>
        private void maskedTextBoxCNPJ_Leave(object sender, EventArgs e)
        {

            try
            {
                if (_pessoa != null)
                    return;
                if (!ValidaCPFCNPJ.ValidaCNPJ(maskedTextBoxCNPJ.Text))
                    return;
                if (!ValidarCNPJeCPF())
                    return;

                // The lookup runs on a pool thread, so a slow response does not freeze the form.
                Task.Factory.StartNew(BuscarCnpjNaAPI);
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ");
            }

        }
        /// <summary>
        /// Sends the digits to ReceitaWS and copies the result into the form when one comes back.
        /// </summary>
        private void BuscarCnpjNaAPI()
        {
            try
            {
                var result = new ReceitaWS().GetCNPJWs(ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text));
                if (result != null)
                    ParceAPIFormulario(result);
            }
            catch (Exception ex)
            {
                // This runs on the pool thread, so a failure rethrown here ends up in the started
                // Task instead of reaching the form.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Writes the lookup result into the controls through BeginInvoke on the UI thread. The
        /// surrounding try only covers queuing the delegate; the delegate itself runs later.
        /// </summary>
        private void ParceAPIFormulario(dynamic receceitaWS)
        {
            try
            {
                textBoxBairro.BeginInvoke((MethodInvoker)delegate ()
                {
                    textBoxBairro.Text = receceitaWS?.bairro;
                    textBoxLogradouro.Text = receceitaWS?.logradouro;
                    textBoxNumero.Text = receceitaWS?.numero;
                    maskedTextBoxCEP.Text = receceitaWS?.cep;
                    textBoxEmail.Text = receceitaWS?.email;
                    textBoxRazaoSocial.Text = receceitaWS?.nome;
                    var telefone = (string)receceitaWS?.telefone ?? string.Empty;
                    // Only the first of several phones separated by "/" is kept, with its spaces
                    // removed. For example, "11 1234-5678/11 9999-0000" becomes "111234-5678", and
                    // an empty value becomes "".
                    var separarTelefones = telefone.Split('/');
                    maskedTextBoxTelefone.Text = separarTelefones[0]?.Replace(" ", "");
                    var cidade = (string)receceitaWS?.municipio;
                    var uf = (string)receceitaWS.uf;
                    // The city is looked up by the returned name and UF. When nothing matches,
                    // _municipio becomes null and both city boxes are cleared.
                    var cidadePesquisa = new Municipios().GetNome(cidade, uf);
                    _municipio = cidadePesquisa;
                    if (_municipio != null)
                    {
                        textBoxMunicipios.Text = _municipio.NomeMunicipio;
                        textBoxUf.Text = _municipio.UF;
                    }
                    else
                    {
                        textBoxMunicipios.Text = "";
                        textBoxUf.Text = "";
                    }
                });

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);

            }
        }

        #endregion
        /// <summary>
        /// Opens access control for this form when the link is clicked.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
    }
}
