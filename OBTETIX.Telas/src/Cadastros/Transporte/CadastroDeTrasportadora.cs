/*
 * Registers or edits a carrier as three linked records: a person, that person's address and a
 * carrier row, plus the carrier's vehicles and drivers. The form starts empty. The user either
 * types a CPF/CNPJ, which ValidarCNPJeCPF checks and may match to a stored person, or picks an
 * existing carrier in the search dialog, which ParseClasseFormulario unpacks. On save,
 * ValidarTransporte runs first. Then SalvarCadastro writes the person, then the address and
 * carrier using its IdPessoa, then each driver and vehicle using the carrier id. A null in
 * _pessoa, _endereco or _transportadora means "create"; a value means "update".
 * DescartarAlteracoes drives the discard prompts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.TransportadoraModel;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Telas.Cadastros.Transporte.Repasse;

namespace OBTETIX.Telas.Cadastros.Transporte
{
    /// <summary>
    /// Holds all edit state in private fields. Each save path ends in ReiniciarFormulario, which
    /// nulls those fields so the next save creates new records.
    /// </summary>
    public class CadastroDeTrasportadora : Form
    {
        /// <summary>
        /// City chosen through the picker, the CNPJ web lookup or a loaded carrier. Its
        /// idMunicipio, NomeMunicipio and UF are copied into the address on save.
        /// </summary>
        private Municipios _municipio;
        /// <summary>
        /// Null until a person is saved, found by CPF/CNPJ or loaded from the search. Non-null
        /// makes SalvarCadastro call Put instead of Post.
        /// </summary>
        private Pessoa _pessoa;
        /// <summary>
        /// Same create-or-update rule as _pessoa; it is set only after a save or from the search
        /// result.
        /// </summary>
        private PessoaTransportadora _transportadora;
        /// <summary>
        /// The address is the person's first stored address, or the one that came with the selected
        /// carrier.
        /// </summary>
        private PessoaEndereco _endereco;

        /// <summary>
        /// Working lists edited in FormVeiculos and FormCondutores. Nothing in them reaches storage
        /// until SalvarCadastro stamps each item with IdTransportadora and calls Salvar.
        /// </summary>
        private List<PessoaTransportadoraVeiculo> _veiculos;
        private List<TransportadoraCondutor> _condutores;
        /// <summary>
        /// Bundle returned by FormPesquisarTransporte: person, carrier, address, city, vehicles and
        /// drivers together.
        /// </summary>
        private TransportadoraSelecionada _tranportadoraSelecionada { get; set; }

        /// <summary>
        /// Column metadata from ConfiguracaoSistema.ListaSchema, filtered per table name;
        /// LimitarCampos reads it to cap text lengths.
        /// </summary>
        private List<SchemaTabelas> schemaTabelasPessoa;
        private List<SchemaTabelas> schemaTabelasEndereco;
        private List<SchemaTabelas> schemaTabelasTransportadora;

        /// <summary>
        /// True once anything has been edited since the last reset. When set, New and closing ask
        /// "Descartar alterações?"; ReiniciarFormulario clears it.
        /// </summary>
        private bool DescartarAlteracoes;
        /// <summary>
        /// When true, a Save click that passes validation also closes the form.
        /// </summary>
        private bool _fecharAoCadastrar;

        /// <summary>
        /// CarregarSchemas must run before LimitarCampos, which reads the lists it fills.
        /// InitializeComponent must come first because the styling calls use the buttons it
        /// creates.
        /// </summary>
        public CadastroDeTrasportadora(bool fecharAoCadastrar = false)
        {
            InitializeComponent();
            _fecharAoCadastrar = fecharAoCadastrar;

            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnNovo(ButtonNovo);

            _municipio = new Municipios();
            CarregarSchemas();
            LimitarCampos();
        }

        /// <summary>
        /// On an exception it only logs, which leaves the schema lists null.
        /// </summary>
        private void CarregarSchemas()
        {
            try
            {
                schemaTabelasPessoa = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("Pessoa")).ToList();
                schemaTabelasEndereco = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("PessoaEndereco")).ToList();
                schemaTabelasTransportadora = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("PessoaTransportadora")).ToList();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Sets each text box's MaxLength to the matching column's CHARACTER_MAXIMUM_LENGTH. Any
        /// exception is logged and rethrown, so the constructor fails rather than leaving the
        /// fields unlimited.
        /// </summary>
        private void LimitarCampos()
        {
            try
            {
                textBoxRazaoSocial.MaxLength = schemaTabelasPessoa
                    .Where(a => a.column_name == "RazaoSocial")
                    .FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
                textBoxNomeFantasia.MaxLength = schemaTabelasPessoa
                    .Where(a => a.column_name == "NomeFantasia")
                    .FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
                textBoxInscricaoEstadual.MaxLength = schemaTabelasPessoa
                    .Where(a => a.column_name == "InscricaoEstadual")
                    .FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
                textBoxEmail.MaxLength = schemaTabelasPessoa
                    .Where(a => a.column_name == "Email")
                    .FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
                textBoxLogradouro.MaxLength = schemaTabelasEndereco
                    .Where(a => a.column_name == "Logradouro")
                    .FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Checks access for this form, then starts from a blank, new-record state.
        /// </summary>
        private void CadastroDeCliente_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);

            ReiniciarFormulario();            
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves in dependency order: person, address, carrier, then drivers and vehicles. Each
        /// later record needs an id from an earlier one. Text fields are trimmed and uppercased,
        /// but bairro and CEP are only trimmed. Inativo is stored as !SwitchInativo.IsOn: the
        /// switch's On text is "Ativo", so On stores Inativo = false.
        /// </summary>
        private void SalvarCadastro()
        {
            try
            {
                // Raised before any write. If a step throws, the flag stays true and closing still
                // prompts; on success ReiniciarFormulario puts it back to false.
                DescartarAlteracoes = true;

                var message = string.Empty;
                if (_pessoa == null)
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
                        Inativo = !SwitchInativo.IsOn
                    };

                    // The person is assigned to _pessoa right after Post. A retry after a later
                    // failure then takes the Put branch instead of posting the person twice.
                    novaPessoa.Post(true);
                    _pessoa = novaPessoa;
                }
                else
                {
                    _pessoa.CNPJ_CPF = maskedTextBoxCNPJ.Text.Trim().ToUpper();
                    _pessoa.Email = textBoxEmail.Text.Trim().ToUpper();
                    _pessoa.InscricaoEstadual = textBoxInscricaoEstadual.Text.Trim().ToUpper();
                    _pessoa.NomeFantasia = textBoxNomeFantasia.Text.Trim().ToUpper();
                    _pessoa.RazaoSocial = textBoxRazaoSocial.Text.Trim().ToUpper();
                    _pessoa.Telefone = maskedTextBoxTelefone.Text.Trim().ToUpper();
                    _pessoa.Inativo = !SwitchInativo.IsOn;

                    _pessoa.Put();
                }
                 
                // The address takes IdPessoa from _pessoa, so it can only be written after the
                // person above.
                if (_endereco == null)
                {
                    var novoEndereco = new PessoaEndereco()
                    {
                        IdEndereco = null,
                        IdPessoa = _pessoa.IdPessoa,
                        Logradouro = textBoxLogradouro.Text.Trim().ToUpper(),
                        CodigoMunicipio = _municipio.idMunicipio,
                        CodigoPais = "1058",
                        Municipio = _municipio.NomeMunicipio ?? "",
                        Bairro = textBoxBairro.Text.Trim(),
                        Pais = "Brasil",
                        CEP = maskedTextBoxCEP.Text.Trim(),
                        Numero = decimal.Zero.ToString(),
                        UF = _municipio.UF,
                        DataCadastro = DateTime.Now
                    };

                    novoEndereco.Post(true);
                    _endereco = novoEndereco;
                }
                else
                {
                    _endereco.IdPessoa = _pessoa.IdPessoa;
                    _endereco.Logradouro = textBoxLogradouro.Text.Trim().ToUpper();
                    _endereco.CodigoMunicipio = _municipio.idMunicipio;
                    _endereco.CodigoPais = "1058";
                    _endereco.Municipio = _municipio.NomeMunicipio ?? "";
                    _endereco.Pais = "Brasil";                                                            
                    _endereco.Numero = decimal.Zero.ToString();
                    _endereco.Bairro = textBoxBairro.Text.Trim();                    
                    _endereco.CEP = maskedTextBoxCEP.Text.Trim();
                    _endereco.UF = _municipio.UF;

                    _endereco.Put(true);
                }


                // The carrier row records only the person link, the date and the inactive flag;
                // the visible fields all belong to the person.
                if (_transportadora == null)
                {
                    var novaTransportadora = new PessoaTransportadora()
                    {
                        IdTransportadora = null,
                        IdPessoa = _pessoa.IdPessoa,
                        DataCadastro = DateTime.Now,
                        Inativo = !SwitchInativo.IsOn
                    };

                    novaTransportadora.Post(true);
                    _transportadora = novaTransportadora;
                    message = "Transportadora cadastrada com sucesso!";
                }
                else
                {
                    _transportadora.Inativo = !SwitchInativo.IsOn;
                    _transportadora.Put();
                    message = "Transportadora atualizada com sucesso!";
                }

                // Runs after the carrier exists so IdTransportadora is set. Every item in the list
                // is saved, including inactive ones that the grid hides.
                if (_condutores?.Count > 0)
                {
                    foreach (var condutor in _condutores)
                    {
                        condutor.IdTransportadora = _transportadora.IdTransportadora;
                        condutor.Salvar();
                    }
                }

                if (_veiculos?.Count > 0)
                {
                    foreach (var veiculo in _veiculos)
                    {
                        veiculo.IdTransportadora = _transportadora.IdTransportadora;
                        veiculo.Salvar();
                    }
                }

                // After the success message the whole form is cleared, including the vehicle and
                // driver lists.
                MessageBoxPDV.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.None);
                
                ReiniciarFormulario();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                MessageBoxPDV.Show(exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Save is skipped when validation fails. With _fecharAoCadastrar, Close runs even if
        /// SalvarCadastro caught an error; in that case the flag is still true, so the closing
        /// prompt appears.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidarTransporte())
            {
                SalvarCadastro();

                if (_fecharAoCadastrar)
                    Close();
            }
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form before the focused control. Enter moves
        /// focus forward and Shift+Enter moves it back. F5 saves, F3 starts a new record, F2
        /// searches, and F4 does nothing.
        /// </summary>
        private void CadastroDeCliente_KeyDown(object sender, KeyEventArgs e)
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
                    BtnPesquisarProduto_Click(sender, e);
                    break;
                case Keys.F4:
                    break;
            }

            // Ctrl+Shift+R opens FormRepasseTransporteLayout with this form as owner.
            if (e.Control && e.Shift)
            {
                if (e.KeyCode.Equals(Keys.R))
                {
                    FormRepasseTransporteLayout formRepasseTransporteLayout = new FormRepasseTransporteLayout();
                    formRepasseTransporteLayout.Abrir(this);
                }
            }

        }

        /// <summary>
        /// Any text other than "Física" gets the company layout. Switching clears the CPF/CNPJ
        /// field, because the layout methods blank it.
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
            DescartarAlteracoes = true;
        }

        private void LayoutPessoaFisica()
        {
            // A '0' in a mask marks a required digit, so MaskCompleted becomes true only after all
            // 11 CPF digits are typed; the company mask needs 14.
            maskedTextBoxCNPJ.Mask = "000,000,000-00";
            labelCNPJCPF.Text = "CPF";
            labelIEIdent.Text = "Identidade";
            labelRazao.Text = "Nome";
            labelFantasia.Text = "Nome Curto";
            maskedTextBoxCNPJ.Text = string.Empty;
        }

        private void LayoutPessoaJuridica()
        {
            maskedTextBoxCNPJ.Mask = "00,000,000/0000-00";
            labelCNPJCPF.Text = "CNPJ";
            labelIEIdent.Text = "Inscrição Estadual";
            labelRazao.Text = "Razão Social";
            labelFantasia.Text = "Nome Fantasia";
            maskedTextBoxCNPJ.Text = string.Empty;
        }
        
        /// <summary>
        /// Returns true when every check passes; despite its name, temErro holds "valid". Checks
        /// run in a fixed order. Each failure shows an ErroProvider message, and the first failing
        /// field gets the focus. Example: CNPJ valid, Razão Social and Bairro empty: both labels
        /// get errors, focus goes to textBoxRazaoSocial, and the result is false.
        /// </summary>
        private bool ValidarTransporte()
        {
            try
            {
                // When registration is not released, it returns false at once with no message
                // shown.
                if (!ControlleIntegracaoPDV.LiberarCadastro) return false;

                ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text);

                ErroProvider.ErroProvider.Limpar(this.Controls);
                var temErro = true;
                Control controlFocar = null;

                // Besides checking the number, this can load a stored person into the form as a
                // side effect.
                if (!ValidarCNPJeCPF())
                {
                    if (controlFocar == null)
                        controlFocar = maskedTextBoxCNPJ;

                    temErro = false;
                }

                if (textBoxInscricaoEstadual.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(labelIEIdent, "Preencha este campo");
                    if (controlFocar == null)
                        controlFocar = textBoxInscricaoEstadual;
                    temErro = false;
                }

                if (textBoxRazaoSocial.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(labelRazao, "Preencha este campo");
                    if (controlFocar == null)
                        controlFocar = textBoxRazaoSocial;
                    temErro = false;
                }

                if (textBoxNomeFantasia.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(labelFantasia, "Preencha este campo");
                    if (controlFocar == null)
                        controlFocar = textBoxNomeFantasia;
                    temErro = false;
                }                

                if (textBoxLogradouro.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(labelLogradouro, "Preencha este campo");
                    if (controlFocar == null)
                        controlFocar = textBoxLogradouro;
                    temErro = false;
                }

                // An empty city opens the picker instead of marking a label. Cancelling it fails
                // validation, but no field is chosen for focus.
                if (textBoxMunicipios.Text.IsEmpty())
                {
                    MessageBoxPDV.Atencao("Selecione a cidade!");

                    if (!SelecionarCidade())
                        temErro = false;
                }                

                if (textBoxBairro.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(labelBairro, "Preencha este campo");
                    if (controlFocar == null)
                        controlFocar = textBoxBairro;
                    temErro = false;
                }

                // "12345-678" gives 8 digits and passes. "12345-6" gives 6 and fails, as does an
                // empty mask.
                if (maskedTextBoxCEP.Text.IsEmpty() || maskedTextBoxCEP.Text.ApenasNumero().Length < 8)
                {
                    ErroProvider.ErroProvider.Exibir(LabelCEP, "Prencha este campo corretamente");
                    if (controlFocar == null)
                        controlFocar = maskedTextBoxCEP;
                    temErro = false;
                }

                controlFocar?.Focus();

                return temErro;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Returns the form to a new-record state. Every entity field and list is nulled, so the
        /// next save posts new records.
        /// </summary>
        private void ReiniciarFormulario()
        {
            ErroProvider.ErroProvider.Limpar(this.Controls);
            _municipio = null;
            _pessoa = null;
            _transportadora = null;
            _endereco = null;
            _veiculos = null;
            _condutores = null;

            // With the lists now null, both grids bring their "nenhum" label to the front; each
            // grid keeps its last data source behind the label.
            GridCondutores();
            GridVeiculos();

            ErroProvider.ErroProvider.Limpar(this.Controls);

            maskedTextBoxCNPJ.Enabled = true;
            comboBoxTipo.Enabled = true;
            textBoxRazaoSocial.Text = string.Empty;
            textBoxNomeFantasia.Text = string.Empty;
            textBoxMunicipios.Text = string.Empty;
            textBoxLogradouro.Text = string.Empty;
            textBoxUf.Text = string.Empty;            
            textBoxEmail.Text = string.Empty;
            textBoxInscricaoEstadual.Text = string.Empty;            
            maskedTextBoxCNPJ.Text = string.Empty;            
            maskedTextBoxTelefone.Text = string.Empty;
            
            // Index 1 is "Jurídica", so a new record starts with the CNPJ layout.
            comboBoxTipo.SelectedIndex = 1;

            SwitchInativo.IsOn = true;
            textBoxBairro.Text = string.Empty;
            maskedTextBoxCEP.Text = string.Empty;

            maskedTextBoxCNPJ.Focus();

            // Cleared last: the text changes and the switch toggle above fire handlers that raise
            // the flag, and a reset must not count as an edit.
            DescartarAlteracoes = false;
        }

        /// <summary>
        /// Returns whether the typed CPF/CNPJ is acceptable. Empty text fails, and so does a failed
        /// check-digit test for the selected type (index 0 is Física, tested as CPF). A number
        /// whose person already has a carrier fails as "já cadastrado". A stored person without a
        /// carrier is adopted: it becomes _pessoa and fills the form, so saving updates that person
        /// and adds only the carrier.
        /// </summary>
        private bool ValidarCNPJeCPF()
        {
            var cpfCnpjFormatado = ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text);

            var valido = true;

            // Comparing digits only lets masked and unmasked forms match: "12.345.678/0001-90" and
            // "12345678000190" count as the same. A loaded record is therefore accepted without
            // another lookup.
            if (_pessoa != null && maskedTextBoxCNPJ.Text.ApenasNumero() == _pessoa.CNPJ_CPF.ApenasNumero())
            {
                ErroProvider.ErroProvider.Remover(labelCNPJCPF);
                return true;
            }
            
            if (string.IsNullOrEmpty(cpfCnpjFormatado))
            {
                ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "Preencha este campo");
                valido = false;
            }
            else
            {
                if (comboBoxTipo.SelectedIndex == 0)
                {
                    if (!ValidaCPFCNPJ.ValidaCPF(cpfCnpjFormatado))
                    {
                        ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "CPF Inválido");
                        valido = false;
                    }
                }
                else
                {
                    if (!ValidaCPFCNPJ.ValidaCNPJ(cpfCnpjFormatado))
                    {
                        ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "CNPJ Inválido");
                        valido = false;
                    }
                }

                if (valido)
                {
                    // The lookup gets the masked text (trimmed), not the digits produced by
                    // RetiraMascara.
                    var pessoa = new Pessoa().GetCnpj(maskedTextBoxCNPJ.Text.Trim());                    
                    if (pessoa != null)
                    {
                        if (new PessoaTransportadora().GetIdPessoa(pessoa.IdPessoa) != null)
                        {
                            var msg = "CNPJ já cadastrado";
                            if (comboBoxTipo.SelectedIndex == 0)
                            {
                                msg = "CPF já cadastrado";
                            }
                            ErroProvider.ErroProvider.Exibir(labelCNPJCPF, msg);
                            valido = false;
                        }
                        else
                        {
                            _pessoa = pessoa;

                            ParsePessoaExisteFormulario(_pessoa);
                        }
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Remover(labelCNPJCPF);
                    }
                }
            }

            return valido;
        }

        /// <summary>
        /// Fills person fields, locks the CPF/CNPJ box, and then loads the first address for that
        /// person. It stops early when there is no address or when no municipality matches its
        /// CodigoMunicipio. Errors are only logged.
        /// </summary>
        private void ParsePessoaExisteFormulario(Pessoa pessoa)
        {
            try
            {
                textBoxRazaoSocial.Text = pessoa?.RazaoSocial;
                textBoxNomeFantasia.Text = pessoa?.NomeFantasia;
                maskedTextBoxTelefone.Text = pessoa.Telefone;
                textBoxEmail.Text = pessoa.Email;
                textBoxInscricaoEstadual.Text = pessoa.InscricaoEstadual;

                maskedTextBoxCNPJ.Enabled = false;

                var pessoaEndereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();
                if (pessoaEndereco == null)
                    return;
                _endereco = pessoaEndereco;
                textBoxLogradouro.Text = pessoaEndereco.Logradouro;

                var municipios = new Municipios().GetIdMunicipio(_endereco.CodigoMunicipio);
                if (municipios == null)
                    return;
                _municipio = municipios;
                textBoxMunicipios.Text = _municipio.NomeMunicipio;
                textBoxUf.Text = _municipio.UF;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        
        private void BtnPesquisarProduto_Click(object sender, EventArgs e)
        {
            PesquisarTransportadora();
        }

        /// <summary>
        /// The search dialog is modal; it returns at once if nothing was selected. Exceptions
        /// rethrown by ParseClasseFormulario end up logged here.
        /// </summary>
        private void PesquisarTransportadora()
        {
            try
            {
                FormPesquisarTransporte pesquisarTransporte = new FormPesquisarTransporte(false);
                pesquisarTransporte.ShowDialog();

                if (pesquisarTransporte.TransportadoraSelecionada == null)
                    return;

                _tranportadoraSelecionada = pesquisarTransporte.TransportadoraSelecionada;
               
                ParseClasseFormulario();

                pesquisarTransporte.Dispose();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Resets first, then loads the selected carrier. Errors are logged and rethrown as a
        /// generic exception.
        /// </summary>
        private void ParseClasseFormulario()
        {
            try
            {
                ReiniciarFormulario();

                _pessoa = _tranportadoraSelecionada.Pessoa;
                textBoxRazaoSocial.Text = _pessoa.RazaoSocial;
                textBoxNomeFantasia.Text = _pessoa.NomeFantasia;
                // The type is chosen from the digit count: 14 digits exceed 11 and select
                // "Jurídica", while 11 select "Física". The type must be set before the text,
                // because changing it swaps the mask and blanks the field.
                comboBoxTipo.SelectedItem = _pessoa.CNPJ_CPF.ApenasNumero().Length > 11 ? "Jurídica" : "Física";
                maskedTextBoxCNPJ.Text = _pessoa.CNPJ_CPF;

                var empresa = new Empresa().GetEmpresaPessoa(_pessoa.IdPessoa);

                // A person linked to an Empresa record keeps CPF/CNPJ and type locked; otherwise
                // both stay editable.
                maskedTextBoxCNPJ.Enabled = empresa == null;
                comboBoxTipo.Enabled = empresa == null;
                
                maskedTextBoxTelefone.Text = _pessoa.Telefone;
                textBoxEmail.Text = _pessoa.Email;
                textBoxInscricaoEstadual.Text = _pessoa.InscricaoEstadual;

                _transportadora = _tranportadoraSelecionada.Transportadora;
                // The switch shows "active", so it is the negation of the stored Inativo.
                SwitchInativo.IsOn = !_transportadora.Inativo;

                _veiculos = _tranportadoraSelecionada.Veiculos;
                GridVeiculos();

                _condutores = _tranportadoraSelecionada.Condutores;
                GridCondutores();

                if (_tranportadoraSelecionada.Municipios != null)
                {
                    _municipio = _tranportadoraSelecionada.Municipios;
                    textBoxUf.Text = _municipio.UF;
                    textBoxMunicipios.Text = _municipio.NomeMunicipio;
                }
                else
                {
                    textBoxUf.Text = "";
                    textBoxMunicipios.Text = "";
                }

                // The address comes from the bundle, and its fields are read without a null check.
                _endereco = _tranportadoraSelecionada.PessoaEndereco;
                textBoxLogradouro.Text = _endereco.Logradouro;
                textBoxBairro.Text = _endereco.Bairro;
                maskedTextBoxCEP.Text = _endereco.CEP; 
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw new Exception("Erro na criação o objeto");
            }
        }

        /// <summary>
        /// Shows only drivers whose Inativo is false. With none, the "Nenhum condutor" label is
        /// brought over the grid. Columns are picked by index in gridViewCondutores.Columns, so
        /// these lines depend on that collection's order; columns 2 and 3 are placed first and
        /// second after OcultarColunas.
        /// </summary>
        private void GridCondutores()
        {
            try
            {
                var _condutoresAtivos = _condutores?.Where(n => n.Inativo.Equals(false)).ToList();

                if (_condutoresAtivos?.Count > 0)
                {
                    gridControlCondutores.DataSource = _condutoresAtivos;

                    labelNenhumCondutor.SendToBack();

                    gridViewCondutores.OcultarColunas();
                    gridViewCondutores.BloquearEdicao();                    

                    gridViewCondutores.Columns[2].VisibleIndex = 1;
                    gridViewCondutores.Columns[3].VisibleIndex = 2;
                }
                else
                {
                    labelNenhumCondutor.BringToFront();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Same pattern as the driver grid. Here column indexes 2, 3 and 6 are shown at positions
        /// 1, 2 and 3.
        /// </summary>
        private void GridVeiculos()
        {
            try
            {
                var _veiculosAtivos = _veiculos?.Where(n => n.Inativo.Equals(false)).ToList();

                if (_veiculosAtivos?.Count > 0)
                {
                    gridControlVeiculos.DataSource = _veiculosAtivos;

                    labelNenhumVeiculo.SendToBack();

                    gridViewVeiculos.OcultarColunas();
                    gridViewVeiculos.BloquearEdicao();                    

                    gridViewVeiculos.Columns[2].VisibleIndex = 1;
                    gridViewVeiculos.Columns[3].VisibleIndex = 2;
                    gridViewVeiculos.Columns[6].VisibleIndex = 3;
                }
                else
                {
                    labelNenhumVeiculo.BringToFront();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void textBoxLimiteCompra_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        }

        /// <summary>
        /// Asks only when DescartarAlteracoes is set; any answer other than Yes keeps the current
        /// edits.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (DescartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            ReiniciarFormulario();
        }

        private void ButtonPesquisarMunicipio_Click(object sender, EventArgs e)
        {
            SelecionarCidade();
        }

        /// <summary>
        /// Returns true only when a municipality was picked. It then stores it in _municipio and
        /// shows its name and UF. ValidarTransporte uses the result to fail when the user cancels.
        /// </summary>
        private bool SelecionarCidade()
        {
            try
            {
                var pesquisarMunicipio = new PesquisarMunicipio(null);
                pesquisarMunicipio.ShowDialog();

                if (pesquisarMunicipio.MunicipioSelecionado == null)
                    return false;

                _municipio = pesquisarMunicipio.MunicipioSelecionado;
                textBoxMunicipios.Text = _municipio.NomeMunicipio;

                textBoxUf.Text = _municipio.UF;

                return true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        private void textBoxLimiteCompra_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The second button (No) is the default, so pressing Enter on the prompt keeps the form
        /// open. Any answer other than Yes cancels the close.
        /// </summary>
        private void CadastroDeCliente_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DescartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// These change handlers only raise DescartarAlteracoes, so that New and closing ask before
        /// discarding.
        /// </summary>
        private void textBoxRazaoSocial_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxNomeFantasia_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void maskedTextBoxCNPJ_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxInscricaoEstadual_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void maskedTextBoxTelefone_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxEmail_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxLogradouro_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxNumero_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxMunicipios_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxUf_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxBairro_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void maskedTextBoxCEP_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxDtNascimento_EditValueChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxLimiteCompra_ValueChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        /// <summary>
        /// Moving focus to Save makes the switch lose focus, which raises its Validating event; the
        /// permission check there can then undo the toggle.
        /// </summary>
        private void SwitchInativo_Toggled(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
            BtnSalvar.Focus();
        }

        /// <summary>
        /// Without the permission to inactivate a carrier, the switch goes back to the stored state
        /// of the carrier, or of the person when no carrier exists yet. This only applies once a
        /// person is loaded.
        /// </summary>
        private void SwitchInativo_Validating(object sender, CancelEventArgs e)
        {
            // Example: no carrier saved yet and _pessoa.Inativo false: without the permission the
            // switch is set back to On (active).
            if (_pessoa != null)
                if (!ValidarAcesso.ValidarFuncao("CAD-TRANSPORTADORA-INATIVAR", _pessoa.CNPJ_CPF, false))
                    SwitchInativo.IsOn = !(_transportadora?.Inativo ?? _pessoa.Inativo);
        }

        /// <summary>
        /// Marking the key handled drops typed spaces from the field.
        /// </summary>
        private void textBoxNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// A typed '.' becomes ',', so decimals are entered with a comma.
        /// </summary>
        private void textBoxLimiteCompra_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = ',';
        }

        /// <summary>
        /// Runs the full check only once the mask is complete. The result is ignored and e.Cancel
        /// is never set, so focus can always leave; the effect is the error icon and a possible
        /// person load.
        /// </summary>
        private void maskedTextBoxCNPJ_Validating(object sender, CancelEventArgs e)
        {
            if (maskedTextBoxCNPJ.MaskCompleted)
            {
                ValidarCNPJeCPF();
            }
        }

        /// <summary>
        /// Runs only for a complete mask with no person loaded, and only when the text passes the
        /// CNPJ test, so CPFs never trigger the web lookup. The lookup runs on a pool thread so the
        /// form stays responsive.
        /// </summary>
        private void maskedTextBoxCNPJ_Leave(object sender, EventArgs e)
        {
            if (maskedTextBoxCNPJ.MaskCompleted && _pessoa == null)
            {
                if (ValidaCPFCNPJ.ValidaCNPJ(maskedTextBoxCNPJ.Text))
                {
                    if (ValidarCNPJeCPF())
                    {
                        Task.Factory.StartNew(() => { BuscarCnpjNaAPI(); });
                    }
                }

            }
        }

        /// <summary>
        /// Sends the digits-only CNPJ to ReceitaWS. A null result leaves the form as it is.
        /// </summary>
        private void BuscarCnpjNaAPI()
        {
            var receceitaWS = new ReceitaWS().GetCNPJWs(ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text));
            if (receceitaWS != null)
            {
                ParceAPIFormulario(receceitaWS);
            }
        }

        /// <summary>
        /// The result is dynamic, so a missing member fails only at run time. BeginInvoke runs the
        /// updates on the thread that owns textBoxRazaoSocial, which is the form's UI thread.
        /// Logradouro, email and name are overwritten, while the fantasy name is filled only when
        /// empty.
        /// </summary>
        private void ParceAPIFormulario(dynamic receceitaWS)
        {
            textBoxRazaoSocial.BeginInvoke((MethodInvoker)(() =>
            {
                textBoxLogradouro.Text = receceitaWS.logradouro;
                textBoxEmail.Text = receceitaWS.email;
                textBoxRazaoSocial.Text = receceitaWS.nome;

                if (string.IsNullOrEmpty(textBoxNomeFantasia.Text))
                {
                    textBoxNomeFantasia.Text = receceitaWS.fantasia;
                }

                // Only the first number of a list is kept, without spaces. "(11) 1234-5678/(11)
                // 9999-0000" becomes "(11)1234-5678" before the mask applies.
                var telefone = ((string)receceitaWS.telefone).Split('/');
                maskedTextBoxTelefone.Text = telefone[0].Replace(" ", "");

                var municipio = (string)receceitaWS.municipio;
                var uf = (string)receceitaWS.uf;

                // The city is matched by name and UF. No match sets _municipio to null and blanks
                // both boxes, which leaves city selection to validation.
                var _muncipios = new Municipios().GetNome(municipio, uf);
                _municipio = _muncipios;
                if (_municipio != null)
                {
                    textBoxMunicipios.Text = _municipio.NomeMunicipio;
                    textBoxUf.Text = _municipio.UF;
                }
                else
                {
                    textBoxMunicipios.Text = string.Empty;
                    textBoxUf.Text = string.Empty;
                }

            }));
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void buttonAddVeiculo_Click(object sender, EventArgs e)
        {
            AdicionarVeiculo();
        }

        /// <summary>
        /// Passes the current list, and the vehicle to edit when there is one, to FormVeiculos. The
        /// list is replaced only when the dialog returns a non-empty list, so a null or empty
        /// result keeps the previous one. Changes stay in memory until SalvarCadastro.
        /// </summary>
        private void AdicionarVeiculo(PessoaTransportadoraVeiculo veiculo = null)
        {
            try
            {
                var formVeiculos = new FormVeiculos(_veiculos, veiculo);
                formVeiculos.ShowDialog();

                if (formVeiculos.veiculos?.Count > 0)
                {
                    _veiculos = formVeiculos.veiculos;
                }

                formVeiculos.Dispose();

                GridVeiculos();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void buttonAddCondutor_Click(object sender, EventArgs e)
        {
            AdicionarCondutor();
        }

        /// <summary>
        /// Same flow as AdicionarVeiculo, using FormCondutores and _condutores.
        /// </summary>
        private void AdicionarCondutor(TransportadoraCondutor condutor = null)
        {
            try
            {
                var formCondutores = new FormCondutores(_condutores, condutor);
                formCondutores.ShowDialog();

                if (formCondutores._condutores?.Count > 0)
                {
                    _condutores = formCondutores._condutores;
                }

                formCondutores.Dispose();

                GridCondutores();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Only a double click (Clicks == 2) opens the focused driver for editing.
        /// </summary>
        private void gridViewCondutores_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks != 2) return;
            
            var _condutor = gridViewCondutores.GetFocusedRow() as TransportadoraCondutor;

            if (_condutor == null) return;

            AdicionarCondutor(_condutor);
        }

        /// <summary>
        /// Only a double click opens the focused vehicle for editing.
        /// </summary>
        private void gridViewVeiculos_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks != 2) return;

            var _veiculo = gridViewVeiculos.GetFocusedRow() as PessoaTransportadoraVeiculo;

            if (_veiculo == null) return;

            AdicionarVeiculo(_veiculo);
        }

        /// <summary>
        /// Disposes the designer's components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events. KeyPreview is set here, which KeyDown shortcuts
        /// need. In each list panel the grid and its "nenhum" label share the same spot, and the
        /// Grid methods decide which one is on top. The drivers-header button (buttonAddVeiculos)
        /// calls buttonAddCondutor_Click; ButtonEditarVeiculos calls buttonAddVeiculo_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroDeTrasportadora));
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.textBoxRazaoSocial = new System.Windows.Forms.TextBox();
            this.textBoxNomeFantasia = new System.Windows.Forms.TextBox();
            this.maskedTextBoxCNPJ = new System.Windows.Forms.MaskedTextBox();
            this.textBoxInscricaoEstadual = new System.Windows.Forms.TextBox();
            this.maskedTextBoxTelefone = new System.Windows.Forms.MaskedTextBox();
            this.LabelTelefone = new System.Windows.Forms.Label();
            this.labelIEIdent = new System.Windows.Forms.Label();
            this.labelCNPJCPF = new System.Windows.Forms.Label();
            this.labelFantasia = new System.Windows.Forms.Label();
            this.labelRazao = new System.Windows.Forms.Label();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.BtnPesquisarProduto = new System.Windows.Forms.Button();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.SwitchInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.LabelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.ButtonPesquisarMunicipio = new System.Windows.Forms.Button();
            this.textBoxUf = new System.Windows.Forms.TextBox();
            this.textBoxMunicipios = new System.Windows.Forms.TextBox();
            this.LabelUf = new System.Windows.Forms.Label();
            this.LabelCidade = new System.Windows.Forms.Label();
            this.textBoxLogradouro = new System.Windows.Forms.TextBox();
            this.labelLogradouro = new System.Windows.Forms.Label();
            this.tableLayoutPanelCondutoresVeiculos = new System.Windows.Forms.TableLayoutPanel();
            this.panelCondurotes = new System.Windows.Forms.Panel();
            this.panelHeaderCondutores = new System.Windows.Forms.Panel();
            this.buttonAddVeiculos = new System.Windows.Forms.Button();
            this.labelCondutores = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.gridControlCondutores = new DevExpress.XtraGrid.GridControl();
            this.gridViewCondutores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumCondutor = new System.Windows.Forms.Label();
            this.panelVeiculos = new System.Windows.Forms.Panel();
            this.panelHeaderVeiculos = new System.Windows.Forms.Panel();
            this.ButtonEditarVeiculos = new System.Windows.Forms.Button();
            this.labelVeiculos = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gridControlVeiculos = new DevExpress.XtraGrid.GridControl();
            this.gridViewVeiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumVeiculo = new System.Windows.Forms.Label();
            this.textBoxBairro = new System.Windows.Forms.TextBox();
            this.labelBairro = new System.Windows.Forms.Label();
            this.maskedTextBoxCEP = new System.Windows.Forms.MaskedTextBox();
            this.LabelCEP = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).BeginInit();
            this.tableLayoutPanelCondutoresVeiculos.SuspendLayout();
            this.panelCondurotes.SuspendLayout();
            this.panelHeaderCondutores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCondutores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCondutores)).BeginInit();
            this.panelVeiculos.SuspendLayout();
            this.panelHeaderVeiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVeiculos)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 531);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 30;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(463, 531);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(149, 52);
            this.BtnSalvar.TabIndex = 27;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // textBoxRazaoSocial
            // 
            this.textBoxRazaoSocial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRazaoSocial.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxRazaoSocial.Location = new System.Drawing.Point(12, 68);
            this.textBoxRazaoSocial.Name = "textBoxRazaoSocial";
            this.textBoxRazaoSocial.Size = new System.Drawing.Size(601, 24);
            this.textBoxRazaoSocial.TabIndex = 9;
            this.textBoxRazaoSocial.TextChanged += new System.EventHandler(this.textBoxRazaoSocial_TextChanged);
            // 
            // textBoxNomeFantasia
            // 
            this.textBoxNomeFantasia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNomeFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNomeFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxNomeFantasia.Location = new System.Drawing.Point(12, 113);
            this.textBoxNomeFantasia.Name = "textBoxNomeFantasia";
            this.textBoxNomeFantasia.Size = new System.Drawing.Size(601, 24);
            this.textBoxNomeFantasia.TabIndex = 11;
            this.textBoxNomeFantasia.TextChanged += new System.EventHandler(this.textBoxNomeFantasia_TextChanged);
            // 
            // maskedTextBoxCNPJ
            // 
            this.maskedTextBoxCNPJ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxCNPJ.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxCNPJ.Location = new System.Drawing.Point(166, 24);
            this.maskedTextBoxCNPJ.Mask = "##,###,###/####-##";
            this.maskedTextBoxCNPJ.Name = "maskedTextBoxCNPJ";
            this.maskedTextBoxCNPJ.Size = new System.Drawing.Size(159, 24);
            this.maskedTextBoxCNPJ.TabIndex = 3;
            this.maskedTextBoxCNPJ.TextChanged += new System.EventHandler(this.maskedTextBoxCNPJ_TextChanged);
            this.maskedTextBoxCNPJ.Leave += new System.EventHandler(this.maskedTextBoxCNPJ_Leave);
            this.maskedTextBoxCNPJ.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBoxCNPJ_Validating);
            // 
            // textBoxInscricaoEstadual
            // 
            this.textBoxInscricaoEstadual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInscricaoEstadual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxInscricaoEstadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxInscricaoEstadual.Location = new System.Drawing.Point(334, 24);
            this.textBoxInscricaoEstadual.Name = "textBoxInscricaoEstadual";
            this.textBoxInscricaoEstadual.Size = new System.Drawing.Size(145, 24);
            this.textBoxInscricaoEstadual.TabIndex = 5;
            this.textBoxInscricaoEstadual.TextChanged += new System.EventHandler(this.textBoxInscricaoEstadual_TextChanged);
            // 
            // maskedTextBoxTelefone
            // 
            this.maskedTextBoxTelefone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxTelefone.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxTelefone.Location = new System.Drawing.Point(486, 24);
            this.maskedTextBoxTelefone.Mask = "(99)000000000";
            this.maskedTextBoxTelefone.Name = "maskedTextBoxTelefone";
            this.maskedTextBoxTelefone.Size = new System.Drawing.Size(127, 24);
            this.maskedTextBoxTelefone.TabIndex = 7;
            this.maskedTextBoxTelefone.TextChanged += new System.EventHandler(this.maskedTextBoxTelefone_TextChanged);
            // 
            // LabelTelefone
            // 
            this.LabelTelefone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelTelefone.AutoSize = true;
            this.LabelTelefone.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTelefone.ForeColor = System.Drawing.Color.Black;
            this.LabelTelefone.Location = new System.Drawing.Point(483, 4);
            this.LabelTelefone.Name = "LabelTelefone";
            this.LabelTelefone.Size = new System.Drawing.Size(58, 17);
            this.LabelTelefone.TabIndex = 6;
            this.LabelTelefone.Text = "Telefone";
            // 
            // labelIEIdent
            // 
            this.labelIEIdent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIEIdent.AutoSize = true;
            this.labelIEIdent.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelIEIdent.ForeColor = System.Drawing.Color.Black;
            this.labelIEIdent.Location = new System.Drawing.Point(331, 4);
            this.labelIEIdent.Name = "labelIEIdent";
            this.labelIEIdent.Size = new System.Drawing.Size(112, 17);
            this.labelIEIdent.TabIndex = 4;
            this.labelIEIdent.Text = "Inscrição Estadual";
            // 
            // labelCNPJCPF
            // 
            this.labelCNPJCPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCNPJCPF.AutoSize = true;
            this.labelCNPJCPF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCNPJCPF.ForeColor = System.Drawing.Color.Black;
            this.labelCNPJCPF.Location = new System.Drawing.Point(163, 4);
            this.labelCNPJCPF.Name = "labelCNPJCPF";
            this.labelCNPJCPF.Size = new System.Drawing.Size(72, 17);
            this.labelCNPJCPF.TabIndex = 2;
            this.labelCNPJCPF.Text = "CNPJ / CPF";
            // 
            // labelFantasia
            // 
            this.labelFantasia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFantasia.AutoSize = true;
            this.labelFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelFantasia.ForeColor = System.Drawing.Color.Black;
            this.labelFantasia.Location = new System.Drawing.Point(9, 96);
            this.labelFantasia.Name = "labelFantasia";
            this.labelFantasia.Size = new System.Drawing.Size(95, 17);
            this.labelFantasia.TabIndex = 10;
            this.labelFantasia.Text = "Nome Fantasia";
            // 
            // labelRazao
            // 
            this.labelRazao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRazao.AutoSize = true;
            this.labelRazao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRazao.ForeColor = System.Drawing.Color.Black;
            this.labelRazao.Location = new System.Drawing.Point(9, 51);
            this.labelRazao.Name = "labelRazao";
            this.labelRazao.Size = new System.Drawing.Size(82, 17);
            this.labelRazao.TabIndex = 8;
            this.labelRazao.Text = "Razão Social";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipo.Location = new System.Drawing.Point(12, 25);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(143, 24);
            this.comboBoxTipo.TabIndex = 1;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // LabelTipo
            // 
            this.LabelTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelTipo.AutoSize = true;
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(9, 5);
            this.LabelTipo.Name = "LabelTipo";
            this.LabelTipo.Size = new System.Drawing.Size(34, 17);
            this.LabelTipo.TabIndex = 0;
            this.LabelTipo.Text = "Tipo";
            // 
            // BtnPesquisarProduto
            // 
            this.BtnPesquisarProduto.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.BtnPesquisarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisarProduto.FlatAppearance.BorderSize = 0;
            this.BtnPesquisarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisarProduto.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisarProduto.Location = new System.Drawing.Point(181, 531);
            this.BtnPesquisarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisarProduto.Name = "BtnPesquisarProduto";
            this.BtnPesquisarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisarProduto.Size = new System.Drawing.Size(143, 52);
            this.BtnPesquisarProduto.TabIndex = 29;
            this.BtnPesquisarProduto.TabStop = false;
            this.BtnPesquisarProduto.Text = "Pesquisar [F2]";
            this.BtnPesquisarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisarProduto.UseVisualStyleBackColor = false;
            this.BtnPesquisarProduto.Click += new System.EventHandler(this.BtnPesquisarProduto_Click);
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(330, 531);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(125, 52);
            this.ButtonNovo.TabIndex = 28;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(8, 579);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 31;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // SwitchInativo
            // 
            this.SwitchInativo.EditValue = true;
            this.SwitchInativo.Location = new System.Drawing.Point(467, 485);
            this.SwitchInativo.Name = "SwitchInativo";
            this.SwitchInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.SwitchInativo.Properties.Appearance.Options.UseFont = true;
            this.SwitchInativo.Properties.Appearance.Options.UseTextOptions = true;
            this.SwitchInativo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SwitchInativo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.SwitchInativo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(35, 105, 255);
            this.SwitchInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.SwitchInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SwitchInativo.Properties.OffText = "Inativo";
            this.SwitchInativo.Properties.OnText = "Ativo";
            this.SwitchInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SwitchInativo.Size = new System.Drawing.Size(145, 29);
            this.SwitchInativo.TabIndex = 26;
            this.SwitchInativo.TabStop = false;
            this.SwitchInativo.Toggled += new System.EventHandler(this.SwitchInativo_Toggled);
            this.SwitchInativo.Validating += new System.ComponentModel.CancelEventHandler(this.SwitchInativo_Validating);
            // 
            // LabelEmail
            // 
            this.LabelEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelEmail.AutoSize = true;
            this.LabelEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelEmail.ForeColor = System.Drawing.Color.Black;
            this.LabelEmail.Location = new System.Drawing.Point(9, 140);
            this.LabelEmail.Name = "LabelEmail";
            this.LabelEmail.Size = new System.Drawing.Size(39, 17);
            this.LabelEmail.TabIndex = 12;
            this.LabelEmail.Text = "Email";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmail.Location = new System.Drawing.Point(12, 160);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(601, 24);
            this.textBoxEmail.TabIndex = 13;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxEmail_TextChanged);
            // 
            // ButtonPesquisarMunicipio
            // 
            this.ButtonPesquisarMunicipio.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarMunicipio.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarMunicipio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarMunicipio.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarMunicipio.Location = new System.Drawing.Point(250, 255);
            this.ButtonPesquisarMunicipio.Name = "ButtonPesquisarMunicipio";
            this.ButtonPesquisarMunicipio.Size = new System.Drawing.Size(20, 22);
            this.ButtonPesquisarMunicipio.TabIndex = 18;
            this.ButtonPesquisarMunicipio.UseVisualStyleBackColor = false;
            this.ButtonPesquisarMunicipio.Click += new System.EventHandler(this.ButtonPesquisarMunicipio_Click);
            // 
            // textBoxUf
            // 
            this.textBoxUf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUf.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxUf.Enabled = false;
            this.textBoxUf.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxUf.Location = new System.Drawing.Point(279, 254);
            this.textBoxUf.Name = "textBoxUf";
            this.textBoxUf.Size = new System.Drawing.Size(71, 24);
            this.textBoxUf.TabIndex = 20;
            this.textBoxUf.TabStop = false;
            // 
            // textBoxMunicipios
            // 
            this.textBoxMunicipios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMunicipios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxMunicipios.Enabled = false;
            this.textBoxMunicipios.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxMunicipios.Location = new System.Drawing.Point(13, 254);
            this.textBoxMunicipios.Name = "textBoxMunicipios";
            this.textBoxMunicipios.Size = new System.Drawing.Size(260, 24);
            this.textBoxMunicipios.TabIndex = 17;
            this.textBoxMunicipios.TabStop = false;
            // 
            // LabelUf
            // 
            this.LabelUf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelUf.AutoSize = true;
            this.LabelUf.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelUf.ForeColor = System.Drawing.Color.Black;
            this.LabelUf.Location = new System.Drawing.Point(276, 233);
            this.LabelUf.Name = "LabelUf";
            this.LabelUf.Size = new System.Drawing.Size(23, 17);
            this.LabelUf.TabIndex = 19;
            this.LabelUf.Text = "UF";
            // 
            // LabelCidade
            // 
            this.LabelCidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCidade.AutoSize = true;
            this.LabelCidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCidade.ForeColor = System.Drawing.Color.Black;
            this.LabelCidade.Location = new System.Drawing.Point(11, 233);
            this.LabelCidade.Name = "LabelCidade";
            this.LabelCidade.Size = new System.Drawing.Size(49, 17);
            this.LabelCidade.TabIndex = 16;
            this.LabelCidade.Text = "Cidade";
            // 
            // textBoxLogradouro
            // 
            this.textBoxLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLogradouro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxLogradouro.Location = new System.Drawing.Point(13, 204);
            this.textBoxLogradouro.Name = "textBoxLogradouro";
            this.textBoxLogradouro.Size = new System.Drawing.Size(600, 24);
            this.textBoxLogradouro.TabIndex = 15;
            // 
            // labelLogradouro
            // 
            this.labelLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLogradouro.AutoSize = true;
            this.labelLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelLogradouro.ForeColor = System.Drawing.Color.Black;
            this.labelLogradouro.Location = new System.Drawing.Point(10, 187);
            this.labelLogradouro.Name = "labelLogradouro";
            this.labelLogradouro.Size = new System.Drawing.Size(78, 17);
            this.labelLogradouro.TabIndex = 14;
            this.labelLogradouro.Text = "Logradouro";
            // 
            // tableLayoutPanelCondutoresVeiculos
            // 
            this.tableLayoutPanelCondutoresVeiculos.ColumnCount = 2;
            this.tableLayoutPanelCondutoresVeiculos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCondutoresVeiculos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCondutoresVeiculos.Controls.Add(this.panelCondurotes, 1, 0);
            this.tableLayoutPanelCondutoresVeiculos.Controls.Add(this.panelVeiculos, 0, 0);
            this.tableLayoutPanelCondutoresVeiculos.Location = new System.Drawing.Point(11, 290);
            this.tableLayoutPanelCondutoresVeiculos.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelCondutoresVeiculos.Name = "tableLayoutPanelCondutoresVeiculos";
            this.tableLayoutPanelCondutoresVeiculos.RowCount = 1;
            this.tableLayoutPanelCondutoresVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCondutoresVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 189F));
            this.tableLayoutPanelCondutoresVeiculos.Size = new System.Drawing.Size(600, 189);
            this.tableLayoutPanelCondutoresVeiculos.TabIndex = 25;
            this.tableLayoutPanelCondutoresVeiculos.TabStop = true;
            // 
            // panelCondurotes
            // 
            this.panelCondurotes.BackColor = System.Drawing.SystemColors.Control;
            this.panelCondurotes.Controls.Add(this.panelHeaderCondutores);
            this.panelCondurotes.Controls.Add(this.gridControlCondutores);
            this.panelCondurotes.Controls.Add(this.labelNenhumCondutor);
            this.panelCondurotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCondurotes.Location = new System.Drawing.Point(303, 1);
            this.panelCondurotes.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.panelCondurotes.Name = "panelCondurotes";
            this.panelCondurotes.Size = new System.Drawing.Size(296, 187);
            this.panelCondurotes.TabIndex = 1;
            // 
            // panelHeaderCondutores
            // 
            this.panelHeaderCondutores.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.panelHeaderCondutores.Controls.Add(this.buttonAddVeiculos);
            this.panelHeaderCondutores.Controls.Add(this.labelCondutores);
            this.panelHeaderCondutores.Controls.Add(this.pictureBox2);
            this.panelHeaderCondutores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHeaderCondutores.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderCondutores.Margin = new System.Windows.Forms.Padding(1);
            this.panelHeaderCondutores.Name = "panelHeaderCondutores";
            this.panelHeaderCondutores.Size = new System.Drawing.Size(296, 23);
            this.panelHeaderCondutores.TabIndex = 1;
            // 
            // buttonAddVeiculos
            // 
            this.buttonAddVeiculos.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.iconEdit;
            this.buttonAddVeiculos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonAddVeiculos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAddVeiculos.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddVeiculos.FlatAppearance.BorderSize = 0;
            this.buttonAddVeiculos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddVeiculos.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.buttonAddVeiculos.ForeColor = System.Drawing.Color.White;
            this.buttonAddVeiculos.Location = new System.Drawing.Point(271, 0);
            this.buttonAddVeiculos.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddVeiculos.Name = "buttonAddVeiculos";
            this.buttonAddVeiculos.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAddVeiculos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonAddVeiculos.Size = new System.Drawing.Size(25, 23);
            this.buttonAddVeiculos.TabIndex = 1;
            this.buttonAddVeiculos.TabStop = false;
            this.buttonAddVeiculos.Text = " ";
            this.buttonAddVeiculos.UseVisualStyleBackColor = false;
            this.buttonAddVeiculos.Click += new System.EventHandler(this.buttonAddCondutor_Click);
            // 
            // labelCondutores
            // 
            this.labelCondutores.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCondutores.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelCondutores.ForeColor = System.Drawing.Color.White;
            this.labelCondutores.Location = new System.Drawing.Point(34, 0);
            this.labelCondutores.Name = "labelCondutores";
            this.labelCondutores.Size = new System.Drawing.Size(95, 23);
            this.labelCondutores.TabIndex = 0;
            this.labelCondutores.Text = "Condutores";
            this.labelCondutores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconCondutor;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 23);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // gridControlCondutores
            // 
            this.gridControlCondutores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlCondutores.Location = new System.Drawing.Point(0, 23);
            this.gridControlCondutores.MainView = this.gridViewCondutores;
            this.gridControlCondutores.Name = "gridControlCondutores";
            this.gridControlCondutores.Size = new System.Drawing.Size(296, 164);
            this.gridControlCondutores.TabIndex = 2;
            this.gridControlCondutores.TabStop = false;
            this.gridControlCondutores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCondutores});
            // 
            // gridViewCondutores
            // 
            this.gridViewCondutores.GridControl = this.gridControlCondutores;
            this.gridViewCondutores.Name = "gridViewCondutores";
            this.gridViewCondutores.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCondutores.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCondutores.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCondutores.OptionsView.ShowGroupPanel = false;
            this.gridViewCondutores.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCondutores_RowClick);
            // 
            // labelNenhumCondutor
            // 
            this.labelNenhumCondutor.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumCondutor.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumCondutor.Location = new System.Drawing.Point(0, 23);
            this.labelNenhumCondutor.Name = "labelNenhumCondutor";
            this.labelNenhumCondutor.Size = new System.Drawing.Size(296, 163);
            this.labelNenhumCondutor.TabIndex = 1;
            this.labelNenhumCondutor.Text = "Nenhum condutor incluso";
            this.labelNenhumCondutor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelVeiculos
            // 
            this.panelVeiculos.BackColor = System.Drawing.SystemColors.Control;
            this.panelVeiculos.Controls.Add(this.panelHeaderVeiculos);
            this.panelVeiculos.Controls.Add(this.gridControlVeiculos);
            this.panelVeiculos.Controls.Add(this.labelNenhumVeiculo);
            this.panelVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVeiculos.Location = new System.Drawing.Point(1, 1);
            this.panelVeiculos.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.panelVeiculos.Name = "panelVeiculos";
            this.panelVeiculos.Size = new System.Drawing.Size(296, 187);
            this.panelVeiculos.TabIndex = 0;
            // 
            // panelHeaderVeiculos
            // 
            this.panelHeaderVeiculos.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.panelHeaderVeiculos.Controls.Add(this.ButtonEditarVeiculos);
            this.panelHeaderVeiculos.Controls.Add(this.labelVeiculos);
            this.panelHeaderVeiculos.Controls.Add(this.pictureBox1);
            this.panelHeaderVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHeaderVeiculos.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderVeiculos.Margin = new System.Windows.Forms.Padding(1);
            this.panelHeaderVeiculos.Name = "panelHeaderVeiculos";
            this.panelHeaderVeiculos.Size = new System.Drawing.Size(296, 23);
            this.panelHeaderVeiculos.TabIndex = 1;
            // 
            // ButtonEditarVeiculos
            // 
            this.ButtonEditarVeiculos.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.iconEdit;
            this.ButtonEditarVeiculos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonEditarVeiculos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonEditarVeiculos.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonEditarVeiculos.FlatAppearance.BorderSize = 0;
            this.ButtonEditarVeiculos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonEditarVeiculos.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.ButtonEditarVeiculos.ForeColor = System.Drawing.Color.White;
            this.ButtonEditarVeiculos.Location = new System.Drawing.Point(271, 0);
            this.ButtonEditarVeiculos.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonEditarVeiculos.Name = "ButtonEditarVeiculos";
            this.ButtonEditarVeiculos.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonEditarVeiculos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonEditarVeiculos.Size = new System.Drawing.Size(25, 23);
            this.ButtonEditarVeiculos.TabIndex = 1;
            this.ButtonEditarVeiculos.Text = " ";
            this.ButtonEditarVeiculos.UseVisualStyleBackColor = false;
            this.ButtonEditarVeiculos.Click += new System.EventHandler(this.buttonAddVeiculo_Click);
            // 
            // labelVeiculos
            // 
            this.labelVeiculos.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelVeiculos.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelVeiculos.ForeColor = System.Drawing.Color.White;
            this.labelVeiculos.Location = new System.Drawing.Point(34, 0);
            this.labelVeiculos.Name = "labelVeiculos";
            this.labelVeiculos.Size = new System.Drawing.Size(73, 23);
            this.labelVeiculos.TabIndex = 0;
            this.labelVeiculos.Text = "Veículos";
            this.labelVeiculos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconTransportadora;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 23);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // gridControlVeiculos
            // 
            this.gridControlVeiculos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlVeiculos.Location = new System.Drawing.Point(0, 23);
            this.gridControlVeiculos.MainView = this.gridViewVeiculos;
            this.gridControlVeiculos.Name = "gridControlVeiculos";
            this.gridControlVeiculos.Size = new System.Drawing.Size(296, 164);
            this.gridControlVeiculos.TabIndex = 2;
            this.gridControlVeiculos.TabStop = false;
            this.gridControlVeiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVeiculos});
            // 
            // gridViewVeiculos
            // 
            this.gridViewVeiculos.GridControl = this.gridControlVeiculos;
            this.gridViewVeiculos.Name = "gridViewVeiculos";
            this.gridViewVeiculos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVeiculos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVeiculos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVeiculos.OptionsView.ShowGroupPanel = false;
            this.gridViewVeiculos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVeiculos_RowClick);
            // 
            // labelNenhumVeiculo
            // 
            this.labelNenhumVeiculo.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumVeiculo.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumVeiculo.Location = new System.Drawing.Point(0, 23);
            this.labelNenhumVeiculo.Name = "labelNenhumVeiculo";
            this.labelNenhumVeiculo.Size = new System.Drawing.Size(296, 163);
            this.labelNenhumVeiculo.TabIndex = 1;
            this.labelNenhumVeiculo.Text = "Nenhum veículo incluso";
            this.labelNenhumVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBairro
            // 
            this.textBoxBairro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxBairro.Location = new System.Drawing.Point(356, 254);
            this.textBoxBairro.Name = "textBoxBairro";
            this.textBoxBairro.Size = new System.Drawing.Size(154, 24);
            this.textBoxBairro.TabIndex = 22;
            // 
            // labelBairro
            // 
            this.labelBairro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBairro.AutoSize = true;
            this.labelBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelBairro.ForeColor = System.Drawing.Color.Black;
            this.labelBairro.Location = new System.Drawing.Point(353, 233);
            this.labelBairro.Name = "labelBairro";
            this.labelBairro.Size = new System.Drawing.Size(43, 17);
            this.labelBairro.TabIndex = 21;
            this.labelBairro.Text = "Bairro";
            // 
            // maskedTextBoxCEP
            // 
            this.maskedTextBoxCEP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxCEP.Location = new System.Drawing.Point(516, 253);
            this.maskedTextBoxCEP.Mask = "00000-000";
            this.maskedTextBoxCEP.Name = "maskedTextBoxCEP";
            this.maskedTextBoxCEP.ResetOnSpace = false;
            this.maskedTextBoxCEP.Size = new System.Drawing.Size(97, 24);
            this.maskedTextBoxCEP.TabIndex = 24;
            // 
            // LabelCEP
            // 
            this.LabelCEP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCEP.ForeColor = System.Drawing.Color.Black;
            this.LabelCEP.Location = new System.Drawing.Point(511, 233);
            this.LabelCEP.Name = "LabelCEP";
            this.LabelCEP.Size = new System.Drawing.Size(35, 17);
            this.LabelCEP.TabIndex = 23;
            this.LabelCEP.Text = "CEP";
            // 
            // CadastroDeTrasportadora
            // 
            this.AccessibleName = "CAD-TRANSPORTADORA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 597);
            this.Controls.Add(this.maskedTextBoxCEP);
            this.Controls.Add(this.LabelCEP);
            this.Controls.Add(this.textBoxBairro);
            this.Controls.Add(this.labelBairro);
            this.Controls.Add(this.tableLayoutPanelCondutoresVeiculos);
            this.Controls.Add(this.textBoxLogradouro);
            this.Controls.Add(this.labelLogradouro);
            this.Controls.Add(this.ButtonPesquisarMunicipio);
            this.Controls.Add(this.textBoxUf);
            this.Controls.Add(this.textBoxMunicipios);
            this.Controls.Add(this.LabelUf);
            this.Controls.Add(this.LabelCidade);
            this.Controls.Add(this.SwitchInativo);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.BtnPesquisarProduto);
            this.Controls.Add(this.LabelTipo);
            this.Controls.Add(this.comboBoxTipo);
            this.Controls.Add(this.labelRazao);
            this.Controls.Add(this.textBoxRazaoSocial);
            this.Controls.Add(this.textBoxNomeFantasia);
            this.Controls.Add(this.maskedTextBoxCNPJ);
            this.Controls.Add(this.textBoxInscricaoEstadual);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.maskedTextBoxTelefone);
            this.Controls.Add(this.LabelTelefone);
            this.Controls.Add(this.LabelEmail);
            this.Controls.Add(this.labelIEIdent);
            this.Controls.Add(this.labelCNPJCPF);
            this.Controls.Add(this.labelFantasia);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroDeTrasportadora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Transportadora";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroDeCliente_FormClosing);
            this.Load += new System.EventHandler(this.CadastroDeCliente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroDeCliente_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).EndInit();
            this.tableLayoutPanelCondutoresVeiculos.ResumeLayout(false);
            this.panelCondurotes.ResumeLayout(false);
            this.panelHeaderCondutores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCondutores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCondutores)).EndInit();
            this.panelVeiculos.ResumeLayout(false);
            this.panelHeaderVeiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVeiculos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.TextBox textBoxRazaoSocial;
        private System.Windows.Forms.TextBox textBoxNomeFantasia;
        /// <summary>
        /// Its designer mask is replaced by LayoutPessoaFisica or LayoutPessoaJuridica whenever the
        /// type changes.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCNPJ;
        private System.Windows.Forms.TextBox textBoxInscricaoEstadual;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTelefone;
        private System.Windows.Forms.Label LabelTelefone;
        private System.Windows.Forms.Label labelIEIdent;
        private System.Windows.Forms.Label labelCNPJCPF;
        private System.Windows.Forms.Label labelFantasia;
        private System.Windows.Forms.Label labelRazao;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.Label LabelTipo;
        private System.Windows.Forms.Button BtnPesquisarProduto;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        /// <summary>
        /// On means "Ativo"; SalvarCadastro stores the opposite as Inativo.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch SwitchInativo;
        private System.Windows.Forms.Label LabelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Button ButtonPesquisarMunicipio;
        private System.Windows.Forms.TextBox textBoxUf;
        private System.Windows.Forms.TextBox textBoxMunicipios;
        private System.Windows.Forms.Label LabelUf;
        private System.Windows.Forms.Label LabelCidade;
        private System.Windows.Forms.TextBox textBoxLogradouro;
        private System.Windows.Forms.Label labelLogradouro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCondutoresVeiculos;
        private System.Windows.Forms.Panel panelCondurotes;
        private System.Windows.Forms.Panel panelVeiculos;
        private DevExpress.XtraGrid.GridControl gridControlCondutores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCondutores;
        private DevExpress.XtraGrid.GridControl gridControlVeiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVeiculos;
        private System.Windows.Forms.Panel panelHeaderCondutores;
        private System.Windows.Forms.Panel panelHeaderVeiculos;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelVeiculos;
        private System.Windows.Forms.Label labelCondutores;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button ButtonEditarVeiculos;
        /// <summary>
        /// Placed in the drivers header and opens the driver editor.
        /// </summary>
        private System.Windows.Forms.Button buttonAddVeiculos;
        /// <summary>
        /// Drawn over gridControlVeiculos when no active vehicle exists.
        /// </summary>
        private System.Windows.Forms.Label labelNenhumVeiculo;
        /// <summary>
        /// Drawn over gridControlCondutores when no active driver exists.
        /// </summary>
        private System.Windows.Forms.Label labelNenhumCondutor;
        private System.Windows.Forms.TextBox textBoxBairro;
        private System.Windows.Forms.Label labelBairro;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCEP;
        private System.Windows.Forms.Label LabelCEP;
    }
}
