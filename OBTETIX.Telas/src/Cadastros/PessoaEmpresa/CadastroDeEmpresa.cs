/*
 * Registers and edits a company as three linked records: a person (CNPJ, names, contacts), its
 * address, and a company record with fiscal profile, revenue range, special regime, CNAE and a
 * list of parties allowed to download its XMLs. Fields are filled from the globally selected
 * company on load, from the search dialog, from an existing person with the same CNPJ, or from a
 * background ReceitaWS lookup marshalled back to the UI thread. The fields pessoa, pessoaEndereco,
 * empresa and municipio hold what is being edited: null makes SalvarCadastro insert with Post,
 * non-null makes it update with Put, and ReiniciarFormulario nulls them all. Edits to most fields
 * set _descartarAlteracoes, which the search, new and closing paths use to ask before discarding
 * input. Saving runs ValidarEmpresa, then SalvarCadastro, then reloads global configuration when
 * the edited company is the one in use.
 */
using ACBrNet.Zeus;
using DevExpress.XtraEditors;
using NFe.Classes.Informacoes.Emitente;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DFe.Utils;
using OBTETIX.Apis;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Imendes.Model.RegimeEspecial;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using GMap.NET.Internals;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using OBTETIX.Configuracao;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.IntegracaoPDVModel;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;
using DFe.Classes.Flags;
using Label = System.Windows.Forms.Label;

namespace OBTETIX.Telas.Cadastros.PessoaEmpresa
{
    public partial class CadastroDeEmpresa : Form
    {
        /// <summary>
        /// City chosen for the address. SalvarCadastro takes the municipality code, name and UF
        /// from this object, not from the text boxes, which only display it. It is replaced by
        /// SelecionarCidade, ParsePessoaExisteFormulario and the API lookup, and nulled by
        /// ReiniciarFormulario.
        /// </summary>
        Municipios municipio;
        /// <summary>
        /// The three records under edit. Each one left null is created and stored with Post on
        /// save; each one already set is updated with Put. ValidarCNPJ and
        /// ParsePessoaExisteFormulario can set pessoa and pessoaEndereco to an existing person's
        /// records, so a new company can reuse them.
        /// </summary>
        OBTETIX.Model.Pessoa.Empresa empresa;
        Model.Pessoa.Pessoa pessoa;
        PessoaEndereco pessoaEndereco;

        /// <summary>
        /// Holds the last search dialog; its EmpresaSelecionada is read after ShowDialog returns.
        /// </summary>
        private FormPesquisarEmpresa _frmFormPesquisarEmpresaEmpresa;
        /// <summary>
        /// Special regime picked in comboBoxRegimeEspecial, written to empresa.RegimeEspecial as an
        /// int on save. comboBoxRegimeEspecial_SelectedIndexChanged keeps it in step with the
        /// combo, and ReiniciarFormulario sets it back to 0.
        /// </summary>
        private ImendesRegimeEspecial RegimeEspecial { get; set; }

        /// <summary>
        /// Column metadata of the Pessoa and PessoaEndereco tables, filtered once in the
        /// constructor and read by LimitarCampos for maximum lengths.
        /// </summary>
        List<SchemaTabelas> schematabelasPessoa;
        List<SchemaTabelas> schematabelasEndereco;
        /// <summary>
        /// When true, a successful save closes the form instead of leaving it open.
        /// </summary>
        private bool _fecharAoCadastrar;
        /// <summary>
        /// Dirty flag. It is set by the change handlers below and cleared after each programmatic
        /// fill, save and reset, because filling fields fires those same handlers.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// True when no company existed at construction; only then does Load try to prefill the
        /// CNPJ from the local file.
        /// </summary>
        private bool _primeiroCadastro;

        /// <summary>
        /// Entries removed in the grid stay in this list with Inativo set, so SalvarCadastro writes
        /// the inactivation with Put; the grid and counter show only active ones.
        /// </summary>
        List<EmpresaAutXML> _listaAutXML;

        /// <summary>
        /// Full list of revenue ranges. comboBoxCRT_SelectedIndexChanged binds a subset filtered by
        /// CrtAbrangente, and ParseClasseForm selects the entry whose Codigo equals the stored
        /// Enquadramento.
        /// </summary>
        private List<FaixasEnquadramento> enquadramentoImendes = new FaixasEnquadramento().ListaPadrao();

        /// <summary>
        /// fecharAoCadastrar lets a caller open this form just to register a company and have it
        /// close after the first successful save.
        /// </summary>
        public CadastroDeEmpresa(bool fecharAoCadastrar = false)
        {
            InitializeComponent();
            _fecharAoCadastrar = fecharAoCadastrar;

            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(BtnPesquisar);
            Estilo.Estilo.BtnNovo(ButtonNovo);
            
            municipio = new Municipios();
            // Schema lists must be filled before LimitarCampos, which reads them.
            schematabelasPessoa = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("Pessoa")).ToList();
            schematabelasEndereco = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("PessoaEndereco")).ToList();


            LimitarCampos();

            // GetEmpresa may return null; then ?.Count() is null, null == 0 is false, and the form
            // is not treated as a first registration. Only an empty list disables the active
            // toggle and the access link.
            if (new Model.Pessoa.Empresa().GetEmpresa(null, false)?.Count() == 0)
            {
                checkBoxInativo.Enabled = false;
                LabelAdministrarAcessos.Enabled = false;
                _primeiroCadastro = true;
            }

            RegistroLicenca registroLicenca = new RegistroLicenca();
            // With no licence record stored (a new install) MEI is not released.
            if (registroLicenca.Get()?.LiberarSelecionarMei == true)
            {
                checkBoxMei.Enabled = true;
            }
        }

        /// <summary>
        /// Sets each text box's MaxLength to its database column's maximum length, so typed text
        /// never exceeds what the column holds. Each FirstOrDefault lookup expects that column to
        /// be present in the loaded schema list.
        /// </summary>
        private void LimitarCampos()
        {
            textBoxRazaoSocial.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "RazaoSocial").CHARACTER_MAXIMUM_LENGTH;
            textBoxNomeFantasia.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "NomeFantasia").CHARACTER_MAXIMUM_LENGTH;
            textBoxInscricaoEstadual.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "InscricaoEstadual").CHARACTER_MAXIMUM_LENGTH;
            textBoxEmail.MaxLength = schematabelasPessoa.FirstOrDefault(a => a.column_name == "Email").CHARACTER_MAXIMUM_LENGTH;

            textBoxNumero.MaxLength = schematabelasEndereco.FirstOrDefault(a => a.column_name == "Numero").CHARACTER_MAXIMUM_LENGTH;
            textBoxLogradouro.MaxLength = schematabelasEndereco.FirstOrDefault(a => a.column_name == "Logradouro").CHARACTER_MAXIMUM_LENGTH;
            textBoxBairro.MaxLength = schematabelasEndereco.FirstOrDefault(a => a.column_name == "Bairro").CHARACTER_MAXIMUM_LENGTH;
        }

        private void CadastroDeEmpresa_Load(object sender, EventArgs e)
        {
            // On denied access nothing else in Load runs, so the CRT combo stays without items.
            if (!ValidarAcesso.ValidarForm(this))
                return;

            // Items are the CRT enum names; comboBoxCRT_SelectedIndexChanged parses the selected
            // text back with Enum.Parse, and SalvarCadastro stores it as text, so the items must
            // remain exactly these names.
            comboBoxCRT.Items.AddRange(Enum.GetNames(typeof(CRT)).ToArray());

            try
            {
                // On the first registration only, a CNPJ from the local file cnpj.ixbetia is prefilled
                // and looked up, if it passes the check-digit test.
                if (_primeiroCadastro && File.Exists("cnpj.ixbetia"))
                {
                    string CNPJarquivo = File.ReadAllText("cnpj.ixbetia");
                    if (ValidaCPFCNPJ.ValidaCNPJ(CNPJarquivo))
                    {
                        maskedTextBoxCNPJ.Text = CNPJarquivo;
                        BuscarCNPJReceitaWS();
                    }
                }

                if (ConfiguracaoSistema.EmpresaSelecionada != null)
                {
                    // The form edits the object returned by Copiar, while the global selection is
                    // reloaded from the database after a save.
                    EmpresaSelecionada empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada.Copiar();
                    ParseClasseForm(empresaSelecionada);
                    // Decides whether the active toggle can be used, based on how many companies
                    // exist.
                    ValidarPodeInutilizar();

                    LabelEmpresaSelecionada.Visible = false;
                    // The company currently in use cannot be inactivated, so its toggle is
                    // disabled and the warning label shown.
                    if (ConfiguracaoSistema.EmpresaSelecionada != null && ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa == empresa.IdEmpresa)
                    {
                        checkBoxInativo.Enabled = false;
                        LabelEmpresaSelecionada.Visible = true;
                    }
                    // ParseClasseForm fired the TextChanged handlers, so the dirty flag is cleared
                    // to avoid a false discard prompt.
                    _descartarAlteracoes = false;
                }
                else
                {
                    // The designer leaves the CNPJ box disabled; with no company selected it must
                    // be typed, so it is enabled here.
                    maskedTextBoxCNPJ.Enabled = true;
                }

                // Without the product API the search and new buttons are hidden; their handlers
                // check Visible, so F2 and F3 also do nothing.
                if (!LicencaAtivacao.ProdutoApi)
                {
                    ButtonNovo.Visible = false;
                    BtnPesquisar.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors during load are only logged and the form stays open with whatever was
                // filled so far.
                LogPdv.Instance.Error(ex);
            }
        }

        private void CadastroDeEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true in the designer, so these keys reach the form before the focused
            // control sees them.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.Enter:
                    // Enter moves focus to the next tab stop, Shift+Enter to the previous one,
                    // wrapping at the ends.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;

                case Keys.F5:
                    // F5, F3 and F2 call the button handlers directly with the form as sender; the
                    // search and new handlers still check their button's Enabled and Visible.
                    BtnSalvar_Click(sender, e);
                    break;

                case Keys.F3:
                    ButtonNovo_Click(sender, e);
                    break;

                case Keys.F2:
                    BtnPesquisar_Click(sender, e);
                    break;

                case Keys.F12:
                    // F12 opens the API token selection dialog modally.
                    var formSelecionarEmpresaTokenAPi = new FormSelecionarEmpresaTokenAPI();
                    formSelecionarEmpresaTokenAPi.ShowDialog();
                    break;
            }
        }

        private void maskedTextBoxCNPJ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                textBoxInscricaoEstadual.Focus();
        }

        private void textBoxInscricaoEstadual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                textBoxEmail.Focus();
        }

        private void textBoxEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                maskedTextBoxTelefone.Focus();
        }

        private void maskedTextBoxTelefone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                textBoxLogradouro.Focus();
        }

        private void textBoxLogradouro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                textBoxNumero.Focus();
        }

        private void textBoxNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                textBoxMunicipios.Focus();
        }

        private void comboBoxMunicipios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                textBoxBairro.Focus();
        }

        private void textBoxBairro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                textBoxEstados.Focus();
        }

        private void comboBoxEstados_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                maskedTextBoxCEP.Focus();
        }

        private void maskedTextBoxCEP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                comboBoxCRT.Focus();
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                BtnSalvar.Focus();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidarEmpresa())
                {
                    // SalvarCadastro shows its own error message and rethrows; the catch here only
                    // logs, so ReiniciarFormulario is skipped and the typed data stays on screen.
                    SalvarCadastro();

                    _descartarAlteracoes = false;
                    // Only when the saved company is the one in use does the global configuration
                    // need attention.
                    if (ConfiguracaoSistema.EmpresaSelecionada != null && ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa == empresa.IdEmpresa)
                    {
                        // Compares the CNPJ held by the global selection with the one just written
                        // to pessoa; a difference restarts the whole system with the current
                        // module.
                        if (ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF != pessoa.CNPJ_CPF)
                        {
                            MessageBoxPDV.Info("O CNPJ da empresa atual foi alterado!\n\nO sitema será reiniciado!");
                            _descartarAlteracoes = false;
                            ReiniciarSistema.Reiniciar(ConfiguracaoSistema._configuracoes.ModuloAtual);
                        }
                        else
                        {
                            // Same CNPJ: the selected company is re-read from the database and the
                            // file and database configuration reloaded, so the rest of the system
                            // sees the new values.
                            ConfiguracaoSistema.EmpresaSelecionada = new EmpresaSelecionada().Get(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                            CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo();
                            CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();
                        }

                    }

                    // After any successful save the form is emptied and its records nulled, ready
                    // for the next registration.
                    ReiniciarFormulario();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error($"Salvar cadastro de empresa:{ex.Message}");
            }
        }

        public void SalvarCadastro()
        {
            try
            {
                // Marks that a new company was inserted, which enables the cloning step near the
                // end.
                bool EhCadastro = false;
                #region Pessoa

                if (pessoa == null)
                {
                    pessoa = new Model.Pessoa.Pessoa();
                    pessoa.IdPessoa = null;
                    pessoa.CNPJ_CPF = maskedTextBoxCNPJ.Text.Trim().ToUpper();
                    pessoa.DataCadastro = DateTime.Now;
                    pessoa.Email = textBoxEmail.Text.Trim().ToUpper();
                    pessoa.InscricaoEstadual = textBoxInscricaoEstadual.Text.Trim().ToUpper();
                    pessoa.NomeFantasia = textBoxNomeFantasia.Text.Trim().ToUpper();
                    pessoa.RazaoSocial = textBoxRazaoSocial.Text.Trim().ToUpper();
                    pessoa.Telefone = maskedTextBoxTelefone.Text.Trim().ToUpper();
                    // IdPessoa is null before Post, and the address and company below read
                    // pessoa.IdPessoa right after, so the person must be written first.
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
                    pessoa.Put();
                }


                #endregion

                #region Endereço Pessoa
                if (pessoaEndereco == null)
                {
                    pessoaEndereco = new PessoaEndereco();
                    pessoaEndereco.IdEndereco = null;
                    pessoaEndereco.IdPessoa = pessoa.IdPessoa;
                    pessoaEndereco.Logradouro = textBoxLogradouro.Text.Trim().ToUpper();
                    pessoaEndereco.Bairro = textBoxBairro.Text.Trim().ToUpper();
                    pessoaEndereco.CEP = maskedTextBoxCEP.Text.Trim().ToUpper();
                    pessoaEndereco.CodigoMunicipio = municipio.idMunicipio;
                    // Country code and country name are fixed for every address.
                    pessoaEndereco.CodigoPais = "1058";
                    pessoaEndereco.Municipio = municipio.NomeMunicipio ?? "";
                    // An empty number is stored as "0"; spaces cannot be typed there because
                    // textBoxNumero_KeyPress swallows them.
                    pessoaEndereco.Numero = String.IsNullOrEmpty(textBoxNumero.Text) ? "0" : textBoxNumero.Text.Trim().ToUpper();
                    pessoaEndereco.Pais = "Brasil";
                    pessoaEndereco.UF = municipio.UF;
                    pessoaEndereco.DataCadastro = DateTime.Now;
                    pessoaEndereco.Post(true);
                }
                else
                {
                    pessoaEndereco.IdPessoa = pessoa.IdPessoa;
                    pessoaEndereco.Logradouro = textBoxLogradouro.Text.Trim().ToUpper();
                    pessoaEndereco.Bairro = textBoxBairro.Text.Trim().ToUpper();
                    pessoaEndereco.CEP = maskedTextBoxCEP.Text.Trim().ToUpper();
                    pessoaEndereco.CodigoMunicipio = municipio.idMunicipio;
                    pessoaEndereco.CodigoPais = "1058";
                    pessoaEndereco.Municipio = municipio.NomeMunicipio ?? "";
                    pessoaEndereco.Numero = String.IsNullOrEmpty(textBoxNumero.Text) ? "0" : textBoxNumero.Text.Trim().ToUpper();
                    pessoaEndereco.Pais = "Brasil";
                    pessoaEndereco.UF = municipio.UF;
                    pessoaEndereco.Put(true);
                }
                #endregion

                #region Empresa

                // MEI overrides the combo with the fixed name "MicroEmpreendedorIndividual".
                // Otherwise a CRT item must be selected, which ValidarEmpresa checks whenever MEI
                // is unchecked.
                string CRTempresa = checkBoxMei.Checked ? "MicroEmpreendedorIndividual" : comboBoxCRT.SelectedItem.ToString();

                // With no range bound or selected, SelectedValue is null and 101 is stored. A
                // selected range stores its Codigo, because ValueMember is "Codigo".
                int Enquadramento = (int?)comboBoxFaixaEnquadramento.SelectedValue ?? 101;

                if (empresa == null)
                {
                    empresa = new OBTETIX.Model.Pessoa.Empresa();
                    empresa.IdEmpresa = null;
                    empresa.CRT = CRTempresa;
                    empresa.DataCadastro = DateTime.Now;
                    empresa.IdPessoa = pessoa.IdPessoa;
                    // The next branch code comes from GeradorCodigo and is left-padded with zeros
                    // to three characters: a generated 7 becomes "007".
                    empresa.Filial = GeradorCodigo.GerarCodigoChamada("Empresa", "Filial")
                        .ToString().PadLeft(3,'0');

                    // The toggle reads "Ativo" when on, so Inativo is its negation.
                    empresa.Inativo = !checkBoxInativo.IsOn;
                    empresa.Enquadramento = Enquadramento;
                    empresa.RegimeEspecial = (int)RegimeEspecial;
                    empresa.CNAE = textBoxCNAE.Text;
                    empresa.Post(true);
                    EhCadastro = true;
                }
                else
                {
                    // On a fiscal profile change the warning is logged, then
                    // ProdutoImpostoEmpresa.ZeraData and ImendesProduto.ZeraProdutos run for this
                    // company before the new CRT is written.
                    if (empresa.CRT != CRTempresa)
                    {
                        LogPdv.Instance.Warn($"Empresa alterada o Perfil fiscal de {empresa.CRT} Para {CRTempresa}");
                        new ProdutoImpostoEmpresa().ZeraData();
                        new ImendesProduto().ZeraProdutos(empresa.IdEmpresa);
                    }

                    empresa.CRT = CRTempresa;
                    empresa.Enquadramento = Enquadramento;
                    empresa.Inativo = !checkBoxInativo.IsOn;
                    empresa.IdPessoa = pessoa.IdPessoa;
                    empresa.RegimeEspecial = (int)RegimeEspecial;
                    empresa.CNAE = textBoxCNAE.Text;
                    empresa.Put();
                }

                #endregion

                if (_listaAutXML?.Count > 0)
                {
                    // CNPJs are reduced to digits before storing, so masked and plain forms end up
                    // equal.
                    _listaAutXML.ForEach(x => x.CNPJ_CPF = x.CNPJ_CPF.ApenasNumero());

                    foreach (EmpresaAutXML autXML in _listaAutXML)
                    {
                        autXML.idEmpresa = empresa.IdEmpresa;

                        // Entries without an id were added in this session and are inserted; the
                        // rest, including those marked Inativo, are updated.
                        if (string.IsNullOrEmpty(autXML.idEmpresaAutXML))
                            autXML.Post();
                        else
                            autXML.Put();
                    }
                }

                // Only a newly inserted company, created while another one is selected, gets
                // prices, quantities and taxes cloned from the selected company to the new branch.
                if (EhCadastro && ConfiguracaoSistema.EmpresaSelecionada != null)
                {
                    TelaEspera.TelaEspera.Exibir("Aguarde", $"Clonando informações {ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.Filial} -> {empresa.Filial}");
                    new ProdutoPreco().PostClonarEmpresa(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa, empresa.IdEmpresa,
                        empresa.Filial);
                    new ProdutoQtd().PostClonarEmpresa(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa, empresa.IdEmpresa,
                        empresa.Filial, ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario);

                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Carregando impostos...");
                    new ProdutoImpostoEmpresa().PostClonarEmpresa(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa, empresa.IdEmpresa,
                        empresa.Filial, ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario);

                    // After cloning, AjustarColunasFilial is called on IntegracaoComandosRecebidos
                    // before the wait screen closes.
                    new IntegracaoComandosRecebidos().AjustarColunasFilial();
                    TelaEspera.TelaEspera.Fechar();
                }

                // The global company count is refreshed from the database after every save.
                Conexao.Conexao.qtdEmpresas = new Model.Pessoa.Empresa().Count();
                MessageBoxPDV.Show("Empresa salva com sucesso!", "Cadastro Empresa", MessageBoxButtons.OK, MessageBoxIcon.None);

                // The dirty flag is cleared before Close so CadastroDeEmpresa_FormClosing does not
                // ask to discard.
                if (_fecharAoCadastrar)
                {
                    _descartarAlteracoes = false;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The wait screen is closed here too, in case cloning failed while it was shown,
                // then the error is reported and rethrown to BtnSalvar_Click.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "Cadastro Empresa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        private bool ValidarEmpresa()
        {
            // When ControlleIntegracaoPDV.LiberarCadastro is false, validation fails at once
            // without marking any field.
            if (!ControlleIntegracaoPDV.LiberarCadastro)
                return false;

            // Error marks from the previous attempt are cleared so only current problems show.
            ErroProvider.ErroProvider.Limpar(this.Controls);

            string cnpjCpfSemMascara = ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text);
            // retorno keeps the first failing control, because each check assigns only through ??.
            // Example: valid CNPJ, empty Razão Social and empty phone leave retorno at
            // textBoxRazaoSocial, which gets focus at the end.
            Control retorno = null;
            bool retornoPassou = true;
            // ValidarCNPJ also looks the CNPJ up and may load an existing person into the form.
            if (!ValidarCNPJ())
            {
                retornoPassou = false;
                retorno = retorno ?? maskedTextBoxCNPJ;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxRazaoSocial, LabelRazaoSocial, "Preencha este campo"))
            {
                retornoPassou = false;
                retorno = retorno ?? textBoxRazaoSocial;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxRazaoSocial, LabelRazaoSocial, "Preencha este campo"))
            {
                retornoPassou = false;
                retorno = retorno ?? textBoxRazaoSocial;
            }

            // MEI companies skip the revenue range and CRT checks, since SalvarCadastro does not
            // use those combos for them.
            if (!checkBoxMei.Checked && ErroProvider.ErroProvider.ValidarVazio(comboBoxFaixaEnquadramento, labelEnquadramento, "Preencha este campo"))
            {
                retornoPassou = false;
                retorno = retorno ?? comboBoxFaixaEnquadramento;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxNomeFantasia, LabelNomeFantasia, "Preencha este campo"))
            {
                retornoPassou = false;
                retorno = retorno ?? textBoxNomeFantasia;
            }

            if (!checkBoxMei.Checked && ErroProvider.ErroProvider.ValidarVazio(comboBoxCRT, LabelCRT, "Preencha este campo"))
            {
                retornoPassou = false;
                retorno = retorno ?? comboBoxCRT;
            }

            // Masked boxes need their own emptiness check, since the mask characters keep Text
            // from being empty.
            if (ErroProvider.ErroProvider.ValidarMaskVazio(maskedTextBoxTelefone, LabelTelefone, "Preencha este campo"))
            {
                retornoPassou = false;
                retorno = retorno ?? maskedTextBoxTelefone;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxLogradouro, LabelLogradouro, "Preencha este campo"))
            {
                retornoPassou = false;
                retorno = retorno ?? textBoxLogradouro;
            }
            else if (textBoxLogradouro?.Text?.Trim()?.Length < 3)
            {
                // Trimmed address shorter than 3 characters fails: "AB" is rejected, "RUA" passes.
                ErroProvider.ErroProvider.Exibir(LabelLogradouro, "O endereço deve conter no mínimo 3 caractéres!", true, ErrorIconAlignment.MiddleRight);
                retorno = retorno ?? textBoxLogradouro;
                retornoPassou = false;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(LabelLogradouro);
            }

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxNumero, LabelNumero, "Preencha este campo"))
            {
                retornoPassou = false;
                retorno = retorno ?? textBoxNumero;
            }

            // An empty city is not marked as focus target; instead the user is warned and the city
            // picker opens at once.
            if (ErroProvider.ErroProvider.ValidarVazio(textBoxMunicipios,LabelCidade,"Preencha este campo"))
            {
                MessageBoxPDV.Show("Selecione a cidade!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The picker's result is ANDed in, so a cancelled pick fails validation, while an
                // earlier failure stays false even after a successful pick.
                retornoPassou = SelecionarCidade() && retornoPassou;
            }

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxBairro, LabelBairro, "Preencha este campo"))
            {
                retornoPassou = false;
                retorno = retorno ?? textBoxBairro;
            }
            else if (textBoxBairro?.Text?.Trim()?.Length < 3)
            {
                ErroProvider.ErroProvider.Exibir(LabelBairro, "O nome do bairro deve conter no mínimo 3 caractéres!", true, ErrorIconAlignment.MiddleRight);
                retorno = retorno ?? textBoxBairro;
                retornoPassou = false;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(LabelBairro);
            }

            // The CEP needs at least 8 characters after the mask is removed: "12345-6" leaves six
            // digits and fails.
            if (string.IsNullOrEmpty(maskedTextBoxCEP.Text) || ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCEP.Text).Length < 8)
            {
                ErroProvider.ErroProvider.Exibir(LabelCEP, "Preencha este campo corretamente", true, ErrorIconAlignment.MiddleRight);
                retornoPassou = false;
                retorno = retorno ?? maskedTextBoxCEP;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(LabelCEP);
            }

            // Focus goes to the first failing control, if any; with every check passing, retorno
            // stays null.
            retorno?.Focus();

            return retornoPassou;
        }

        /// <summary>
        /// Loads a selected company into the form. It takes over its records as the ones under edit
        /// and fills each field, then rebuilds the regime and range combos in dependency order. It
        /// also builds the integration token label. Errors are logged and leave the form partly
        /// filled.
        /// </summary>
        private void ParseClasseForm(EmpresaSelecionada empresaSelecionada)
        {
            try
            {
                pessoa = empresaSelecionada.pessoa;
                empresa = empresaSelecionada.Empresa;
                pessoaEndereco = empresaSelecionada.PessoaEndereco;
                municipio = empresaSelecionada.municipio;

                maskedTextBoxCNPJ.Text = empresaSelecionada.pessoa.CNPJ_CPF;
                textBoxEmail.Text = empresaSelecionada.pessoa.Email;
                textBoxInscricaoEstadual.Text = empresaSelecionada.pessoa.InscricaoEstadual;
                // Checking the box fires checkBoxIsentoIE_CheckedChanged, which disables the IE
                // box and sets its text to "ISENTO" again.
                if (textBoxInscricaoEstadual.Text == "ISENTO")
                    checkBoxIsentoIE.Checked = true;
                textBoxNomeFantasia.Text = empresaSelecionada.pessoa.NomeFantasia;
                textBoxRazaoSocial.Text = empresaSelecionada.pessoa.RazaoSocial;
                maskedTextBoxTelefone.Text = empresaSelecionada.pessoa.Telefone;
                checkBoxInativo.IsOn = !empresaSelecionada.Empresa.Inativo;
                textBoxLogradouro.Text = empresaSelecionada.PessoaEndereco.Logradouro;
                textBoxBairro.Text = empresaSelecionada.PessoaEndereco.Bairro;
                maskedTextBoxCEP.Text = empresaSelecionada.PessoaEndereco.CEP;
                textBoxNumero.Text = empresaSelecionada.PessoaEndereco.Numero;
                textBoxMunicipios.Text = empresaSelecionada.PessoaEndereco.Municipio;
                // Setting the UF fires textBoxEstados_TextChanged, which rebuilds the special
                // regime list for that state.
                textBoxEstados.Text = empresaSelecionada.PessoaEndereco.UF;
                // A stored null regime becomes 0 and is written back, so ProcurarRegimeEspecial
                // can read RegimeEspecial.Value.
                RegimeEspecial = (ImendesRegimeEspecial)(empresa.RegimeEspecial ?? 0);
                empresa.RegimeEspecial = (int)RegimeEspecial;
                textBoxCNAE.Text = empresaSelecionada.Empresa.CNAE ?? "";
                // The regime items must exist before ProcurarRegimeEspecial sets the combo text,
                // or there is no item to match.
                AtualizarRegimesEspeciais();
                ProcurarRegimeEspecial();
                if (empresaSelecionada.Empresa.CRT != "MicroEmpreendedorIndividual")
                {
                    // Selecting the CRT fires comboBoxCRT_SelectedIndexChanged, which binds the
                    // filtered range list; only then can the stored range be selected on the next
                    // line.
                    comboBoxCRT.SelectedItem = empresaSelecionada.Empresa.CRT;
                    comboBoxFaixaEnquadramento.SelectedItem =
                        enquadramentoImendes.FirstOrDefault(n => n.Codigo.Equals(empresaSelecionada.Empresa.Enquadramento));

                    // The authorized-XML list is loaded only for non-MEI companies; an MEI company
                    // leaves it as it was.
                    _listaAutXML = empresaSelecionada.EmpresaAutXML;

                    FormatarGridCNPJ();
                }
                else
                {
                    // Checking MEI clears and disables the CRT combo through
                    // checkBoxMei_CheckedChanged.
                    checkBoxMei.Checked = true;
                }

                if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.HostAPI))
                {
                    // The token joins the API URL, the company id and the literal "EMPRESA" with
                    // semicolons, then Base64-encodes its UTF-8 bytes; clicking the label copies
                    // it.
                    string tokenReceita = $"http://{ConfiguracaoSistema.ConfiguracaoGeralSistema.HostAPI}:{ConfiguracaoSistema.ConfiguracaoGeralSistema.PortaServico};{empresaSelecionada.Empresa.IdEmpresa};EMPRESA";
                    byte[] bytes = Encoding.UTF8.GetBytes(tokenReceita);
                    string tokenSecret = Convert.ToBase64String(bytes);
                    labelTokenIntegracao.Text = tokenSecret;
                    labelTokenIntegracao.Visible = true;
                }
                else
                {
                    // Without a configured API host the label shows a fixed message instead of a
                    // token.
                    labelTokenIntegracao.Text = "Não trabalha com API";
                    labelTokenIntegracao.Visible = true;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Selects the regime combo item whose text equals the stored regime's description; this
        /// fires comboBoxRegimeEspecial_SelectedIndexChanged, which maps the text back to
        /// RegimeEspecial. Expects empresa.RegimeEspecial to be non-null.
        /// </summary>
        private void ProcurarRegimeEspecial()
        {
            comboBoxRegimeEspecial.Text = ((ImendesRegimeEspecial)empresa.RegimeEspecial.Value).Descricao();
        }

        /// <summary>
        /// Binds only active entries of _listaAutXML to the grid, shows the Nome and CNPJ/CPF
        /// columns, adds the remove button and updates the count out of 25. With no active entries
        /// the grid is hidden and the placeholder label shown.
        /// </summary>
        private void FormatarGridCNPJ()
        {
            try
            {
                if (_listaAutXML?.Where(n => !n.Inativo).ToList()?.Count > 0)
                {
                    gridControlCNPJAutXML.DataSource = _listaAutXML?.Where(n => !n.Inativo).ToList();
                    gridViewCNPJAutXML.BloquearEdicao();
                    gridViewCNPJAutXML.OcultarColunas();

                    gridViewCNPJAutXML.FontePadrao(new Font("Segoe WP", 11));

                    // BloquearEdicao runs first, then Editable is set back to true on the view.
                    gridViewCNPJAutXML.OptionsBehavior.Editable = true;
                    if (gridViewCNPJAutXML.Columns?.Count > 0)
                    {
                        gridViewCNPJAutXML.Columns["Nome"].Visible = true;
                        gridViewCNPJAutXML.Columns["Nome"].Caption = "Nome";
                        gridViewCNPJAutXML.Columns["Nome"].VisibleIndex = 1;
                        
                        gridViewCNPJAutXML.Columns["CNPJ_CPF"].Visible = true;
                        gridViewCNPJAutXML.Columns["CNPJ_CPF"].Caption = "CNPJ/CPF";
                        gridViewCNPJAutXML.Columns["CNPJ_CPF"].VisibleIndex = 2;

                        // Repository items are cleared before AddButton so each refresh adds the
                        // remove button only once.
                        gridControlCNPJAutXML.RepositoryItems?.Clear();
                        gridControlCNPJAutXML.AddButton(gridViewCNPJAutXML, removerCNPJCPF, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
                        gridControlCNPJAutXML.Visible = true;
                        labelNenhumaAutXML.Visible = false;
                        // Counts active entries only: 3 entries with one marked Inativo show
                        // "2/25".
                        labelQtdEmpresas.Text = $"{_listaAutXML?.Where(n => !n.Inativo).ToList()?.Count}/25";
                    }
                }
                else
                {
                    gridControlCNPJAutXML.Visible = false;
                    labelNenhumaAutXML.Visible = true;
                    labelQtdEmpresas.Text = $"0/25";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Asks before removing, with No as default, then only marks the focused entry Inativo. It
        /// is written to the database when the company is saved, and the grid refresh hides it now.
        /// </summary>
        private void removerCNPJCPF(object sender, EventArgs e)
        {
            try
            {
                EmpresaAutXML selecionado = gridViewCNPJAutXML.GetFocusedRow() as EmpresaAutXML;

                if (selecionado == null)
                    return;

                if (selecionado == null)
                    return;

                if (MessageBoxPDV.Pergunta($"Deseja remover {selecionado.Nome} da lista de empresas autorizadas?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;

                selecionado.Inativo = true;

                FormatarGridCNPJ();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Fills the form from a person found by CNPJ that has no company yet. Names are kept when
        /// already typed, while phone, email and IE are overwritten. The person's first address
        /// becomes pessoaEndereco, so saving updates it instead of inserting a new one.
        /// </summary>
        private void ParsePessoaExisteFormulario(Model.Pessoa.Pessoa pessoa)
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxRazaoSocial.Text))
                    textBoxRazaoSocial.Text = pessoa.RazaoSocial;
                if (string.IsNullOrEmpty(textBoxNomeFantasia.Text))
                    textBoxNomeFantasia.Text = pessoa.NomeFantasia;
                maskedTextBoxTelefone.Text = pessoa.Telefone;
                textBoxEmail.Text = pessoa.Email;
                textBoxInscricaoEstadual.Text = pessoa.InscricaoEstadual;

                PessoaEndereco endereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();
                if (endereco == null)
                    return;
                pessoaEndereco = endereco;
                textBoxNumero.Text = endereco.Numero;
                maskedTextBoxCEP.Text = endereco.CEP;
                textBoxLogradouro.Text = endereco.Logradouro;
                textBoxBairro.Text = endereco.Bairro;

                // The city is resolved by name and UF; when not found, the city and UF boxes are
                // cleared so validation asks for a city.
                Municipios municipios = new Municipios().GetNome(endereco.Municipio, endereco.UF);
                municipio = municipios;
                if (municipio != null)
                {
                    textBoxMunicipios.Text = municipio.NomeMunicipio;
                    textBoxEstados.Text = municipio.UF;
                }
                else
                {
                    textBoxMunicipios.Clear();
                    textBoxEstados.Clear();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns whether the typed CNPJ may be saved and shows the matching error next to its
        /// label. Side effect: a CNPJ belonging to a person without a company loads that person
        /// into the form.
        /// </summary>
        private bool ValidarCNPJ()
        {
            string CNPJemSs = ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text);
            bool ativo = true;

            // When editing, an unchanged CNPJ (compared digit by digit) is accepted at once
            // without querying the database.
            if (pessoa != null && maskedTextBoxCNPJ?.Text?.ApenasNumero() == pessoa?.CNPJ_CPF?.ApenasNumero())
            {
                ErroProvider.ErroProvider.Remover(LabelCNPJ);
                return ativo;
            }

            if (string.IsNullOrEmpty(CNPJemSs))
            {
                ErroProvider.ErroProvider.Exibir(LabelCNPJ, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                ativo = false;
            }
            else if (!ValidaCPFCNPJ.ValidaCNPJ(CNPJemSs))
            {
                ErroProvider.ErroProvider.Exibir(LabelCNPJ, "CNPJ Inválido", true, ErrorIconAlignment.MiddleRight);
                ativo = false;
            }
            if (ativo)
            {
                // A valid CNPJ is looked up among stored people; a person who already has a
                // company rejects it as "CNPJ já cadastrado".
                Model.Pessoa.Pessoa _pessoa = new Model.Pessoa.Pessoa().GetCnpj(maskedTextBoxCNPJ.Text.Trim());

                if (_pessoa != null)
                {
                    OBTETIX.Model.Pessoa.Empresa empresa = new OBTETIX.Model.Pessoa.Empresa().GetEmpresaPessoa(_pessoa.IdPessoa);

                    if (empresa != null)
                    {
                        ErroProvider.ErroProvider.Exibir(LabelCNPJ, "CNPJ já cadastrado", true, ErrorIconAlignment.MiddleRight);
                        ativo = false;
                    }
                    else
                    {
                        // The person is reused, so saving creates only the company for the
                        // existing person.
                        pessoa = _pessoa;
                        ParsePessoaExisteFormulario(pessoa);
                    }
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelCNPJ);
                }
            }

            return ativo;
        }

        /// <summary>
        /// The result is ignored and e.Cancel is never set, so focus can leave a box with an
        /// invalid CNPJ; only the error mark remains.
        /// </summary>
        private void maskedTextBoxCNPJ_Validating(object sender, CancelEventArgs e)
        {
            ValidarCNPJ();
        }

        private void maskedTextBoxTelefone_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
           
        }

        private void BtnSair_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the company search and loads the chosen company, asking first when there are
        /// unsaved edits.
        /// </summary>
        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                // Needed because F2 calls this handler directly even when the button is hidden or
                // disabled.
                if (!BtnPesquisar.Enabled || !BtnPesquisar.Visible)
                    return;

                _frmFormPesquisarEmpresaEmpresa = new FormPesquisarEmpresa(false);
                _frmFormPesquisarEmpresaEmpresa.ShowDialog();

                if (_frmFormPesquisarEmpresaEmpresa.EmpresaSelecionada == null)
                    return;

                // A result without a person id is ignored.
                if (string.IsNullOrEmpty(_frmFormPesquisarEmpresaEmpresa.EmpresaSelecionada.pessoa.IdPessoa))
                    return;

                // The discard prompt defaults to No; answering No leaves the flag set and nothing
                // is loaded.
                if (_descartarAlteracoes)
                    if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        _descartarAlteracoes = false;

                if (!_descartarAlteracoes)
                {
                    // The form is reset before parsing so no field or record from the previous
                    // company survives.
                    ReiniciarFormulario();
                    ParseClasseForm(_frmFormPesquisarEmpresaEmpresa.EmpresaSelecionada);
                    ValidarPodeInutilizar();

                    LabelEmpresaSelecionada.Visible = false;
                    if (ConfiguracaoSistema.EmpresaSelecionada != null && ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa == _frmFormPesquisarEmpresaEmpresa.EmpresaSelecionada.Empresa.IdEmpresa)
                    {
                        checkBoxInativo.Enabled = false;
                        LabelEmpresaSelecionada.Visible = true;
                    }
                    _descartarAlteracoes = false;
                }
                    

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enables the active toggle only when another company exists. Example: two or more
        /// companies enable it; one company that is the one loaded disables it; one company that is
        /// not the loaded one enables it; none disables it.
        /// </summary>
        private void ValidarPodeInutilizar()
        {
            var empresas = new Model.Pessoa.Empresa().GetEmpresa(null, false);

            if (empresas.Count > 1)
            {
                checkBoxInativo.Enabled = true;
                return;
            }

            if (empresas.Count == 1)
            {
                if (pessoa != null && empresas[0].IdEmpresa == empresa.IdEmpresa)
                {
                    checkBoxInativo.Enabled = false;
                    return;
                }

                checkBoxInativo.Enabled = true;
                return;
            }

            checkBoxInativo.Enabled = false;
        }

        /// <summary>
        /// Empties the form for a new registration: records nulled, fields cleared, error marks
        /// removed, toggle back on, authorized-XML list emptied.
        /// </summary>
        private void ReiniciarFormulario()
        {
            pessoa = null;
            pessoaEndereco = null;
            municipio = null;
            empresa = null;
            labelTokenIntegracao.Text = "";

            checkBoxInativo.IsOn = true;
            checkBoxInativo.Enabled = true;
            LabelEmpresaSelecionada.Visible = false;

            ErroProvider.ErroProvider.Limpar(this.Controls);

            // The CNPJ box ends disabled; ButtonNovo_Click enables it again, while
            // buttonEditarCNPJ enables it only after EditarCNPJ's check.
            maskedTextBoxCNPJ.Enabled = false;
            textBoxRazaoSocial.Clear();
            textBoxNomeFantasia.Clear();
            maskedTextBoxCNPJ.Clear();
            textBoxInscricaoEstadual.Clear();
            textBoxInscricaoEstadual.Enabled = true;
            checkBoxIsentoIE.Checked = false;
            checkBoxMei.Checked = false;
            maskedTextBoxTelefone.Clear();
            textBoxEmail.Clear();
            comboBoxCRT.SelectedIndex = -1;
            textBoxLogradouro.Clear();
            textBoxNumero.Clear();
            textBoxMunicipios.Clear();
            textBoxEstados.Clear();
            textBoxBairro.Clear();
            maskedTextBoxCEP.Clear();
            textBoxCNAE.Clear();
            // The regime resets to 0 in the field only; the combo items stay until the UF changes.
            RegimeEspecial = (ImendesRegimeEspecial)0;
            maskedTextBoxCNPJ.Focus();
            comboBoxFaixaEnquadramento.DataSource = null;
            // The range combo is emptied and disabled here, but selecting CRT index 0 two lines
            // below fires comboBoxCRT_SelectedIndexChanged, which enables it again with that CRT's
            // ranges.
            comboBoxFaixaEnquadramento.Enabled = false;
            // A reset form therefore starts with the first CRT name selected, not with no
            // selection.
            comboBoxCRT.SelectedIndex = 0;
            comboBoxRegimeEspecial.Enabled = true;

            _listaAutXML = null;
            FormatarGridCNPJ();

            // Clearing fields fired the change handlers, so the dirty flag is cleared last.
            _descartarAlteracoes = false;
        }

        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (!ButtonNovo.Enabled || !ButtonNovo.Visible)
                return;

            // Unlike the search and closing prompts, this one defaults to Yes.
            if (_descartarAlteracoes)
                if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;

            ReiniciarFormulario();
            // A new registration needs a typed CNPJ, so the box is enabled after the reset.
            maskedTextBoxCNPJ.Enabled = true;
        }

        /// <summary>
        /// Opens the city picker modally and returns true only when a city was chosen. municipio is
        /// replaced even when the picker returns null, and the city and UF boxes are cleared then;
        /// errors are logged and return false.
        /// </summary>
        private bool SelecionarCidade()
        {
            try
            {
                var listar = new PesquisarMunicipio(null);
                listar.ShowDialog();

                municipio = listar.MunicipioSelecionado;
                if (listar.MunicipioSelecionado != null)
                {
                    textBoxMunicipios.Text = municipio.NomeMunicipio;
                    textBoxEstados.Text = municipio.UF;
                    return true;
                }
                else
                {
                    textBoxMunicipios.Clear();
                    textBoxEstados.Clear();
                    return false;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        private void ButtonPesquisarMunicipio_Click(object sender, EventArgs e)
        {
            SelecionarCidade();
        }

        /// <summary>
        /// Returns false only when the CNPJ already belongs to a stored person and no person is
        /// loaded in the form; it returns true when the CNPJ is unknown or a person is loaded.
        /// </summary>
        private bool BuscarCnpjDuplicado(string CNPJ)
        {
            var retorno = new Model.Pessoa.Pessoa().GetCnpj(CNPJ);
            if (retorno == null)
                return true;

            if (pessoa == null)
                return false;
            return true;
        }

        /// <summary>
        /// With unsaved edits, closing is cancelled unless the user answers Yes; the prompt
        /// defaults to No.
        /// </summary>
        private void CadastroDeEmpresa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes)
                if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    e.Cancel = true;
        }

        /// <summary>
        /// Each of these change handlers only marks the form dirty for the discard prompts.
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

        /// <summary>
        /// Rebinds the revenue ranges to match the chosen CRT and marks the form dirty.
        /// </summary>
        private void comboBoxCRT_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            object item = comboBoxCRT.SelectedItem;
            if (item != null)
            {
                // Parsing cannot fail for items added in Load, since they are the enum's own
                // names.
                CRT crtSelecionado = (CRT)Enum.Parse(typeof(CRT), item.ToString());
                comboBoxFaixaEnquadramento.Enabled = true;
                if (crtSelecionado is CRT)
                {
                    switch (crtSelecionado)
                    {
                        // Both Simples Nacional variants share the Simples Nacional ranges; CRT
                        // values not listed in the switch leave the bound list as it was.
                        case CRT.SimplesNacional:
                        case CRT.SimplesNacionalExcessoSublimite:
                            comboBoxFaixaEnquadramento.DataSource = enquadramentoImendes
                                .Where(n => n.CrtAbrangente.Equals(CRT.SimplesNacional)).ToList();
                            break;
                        case CRT.RegimeNormal:
                            comboBoxFaixaEnquadramento.DataSource = enquadramentoImendes
                                .Where(n => n.CrtAbrangente.Equals(CRT.RegimeNormal)).ToList();
                            break;
                    }
                }
            }
            else if (checkBoxIsentoIE.Checked)
            {
                // With no CRT selected and IE exempt, the combo is disabled and bound to just the
                // first range outside both groups, so a value still reaches SalvarCadastro.
                comboBoxFaixaEnquadramento.Enabled = false;
                comboBoxFaixaEnquadramento.DataSource = enquadramentoImendes
                    .Where(n =>
                        !n.CrtAbrangente.Equals(CRT.SimplesNacional) && !n.CrtAbrangente.Equals(CRT.RegimeNormal)).Take(1).ToList();
            }

            // Value and display members are set after every change so SelectedValue yields Codigo
            // and the list shows ReceitaBruta.
            comboBoxFaixaEnquadramento.ValueMember = "Codigo";
            comboBoxFaixaEnquadramento.DisplayMember = "ReceitaBruta";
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

        private void textBoxEstados_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            // The UF decides which special regimes are offered, so the list is rebuilt on every
            // change of this box.
            AtualizarRegimesEspeciais();
        }

        /// <summary>
        /// Rebuilds the regime combo with regimes 0 and 1 for every state, plus extra ones only for
        /// SP (two), TO and GO. Clearing the items drops the current selection, but RegimeEspecial
        /// keeps its value until another item is picked.
        /// </summary>
        private void AtualizarRegimesEspeciais()
        {
            comboBoxRegimeEspecial.Items.Clear();
            comboBoxRegimeEspecial.Items.Add(((ImendesRegimeEspecial)0).Descricao());
            comboBoxRegimeEspecial.Items.Add(((ImendesRegimeEspecial)1).Descricao());

            switch (textBoxEstados.Text)
            {
                case "SP":
                    AdicionarRegimesSP();
                    break;
                case "TO":
                    AdicionarRegimesTO();
                    break;
                case "GO":
                    AdicionarRegimesGO();
                    break;
            }
        }

        private void AdicionarRegimesSP()
        {
            comboBoxRegimeEspecial.Items.Add(((ImendesRegimeEspecial)62647).Descricao());
            comboBoxRegimeEspecial.Items.Add(((ImendesRegimeEspecial)62843).Descricao());
        }

        private void AdicionarRegimesTO()
        {
            comboBoxRegimeEspecial.Items.Add(((ImendesRegimeEspecial)291206).Descricao());
        }

        private void AdicionarRegimesGO()
        {
            comboBoxRegimeEspecial.Items.Add(((ImendesRegimeEspecial)482597).Descricao());
        }

        private void textBoxBairro_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// The CEP box has no TextChanged handler; only input the mask rejects marks the form
        /// dirty.
        /// </summary>
        private void maskedTextBoxCEP_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void checkBoxInativo_Toggled(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;

            // Moving focus to Save makes the toggle lose focus, which raises
            // checkBoxInativo_Validating at once to check permission.
            BtnSalvar.Focus();
        }

        /// <summary>
        /// If the user lacks CAD-EMPR-INATIVAR for this CNPJ, the toggle is reverted when focus
        /// leaves it, to the company's saved state.
        /// </summary>
        private void checkBoxInativo_Validating(object sender, CancelEventArgs e)
        {
            if (empresa != null && pessoa != null)
            {
                if (!ValidarAcesso.ValidarFuncao("CAD-EMPR-INATIVAR", pessoa.CNPJ_CPF, false))
                {
                    // Reverting IsOn raises Toggled again, so the form stays marked dirty.
                    checkBoxInativo.IsOn = !empresa.Inativo;
                }
            }
        }

        /// <summary>
        /// Blocks typed spaces in the number box, so an empty box can only mean no input.
        /// </summary>
        private void textBoxNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ') 
                e.Handled = true;
        }

        /// <summary>
        /// Checking makes the IE read "ISENTO" and locks the box; unchecking clears it and returns
        /// focus for typing.
        /// </summary>
        private void checkBoxIsentoIE_CheckedChanged(object sender, EventArgs e)
        {
            textBoxInscricaoEstadual.Enabled = !checkBoxIsentoIE.Checked;
            if (checkBoxIsentoIE.Checked)
            {
                // Text set in code bypasses the numeric-only KeyPress filter, so the word can be
                // stored.
                textBoxInscricaoEstadual.Text = "ISENTO";
            }
            else
            {
                textBoxInscricaoEstadual.Clear();
                textBoxInscricaoEstadual.Focus();
            }
        }

        private void textBoxInscricaoEstadual_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric input is accepted by typing into the IE box.
            ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        }

        private void maskedTextBoxCNPJ_Leave(object sender, EventArgs e)
        {
            // Leaving the CNPJ box starts the online lookup.
            BuscarCNPJReceitaWS();
        }

        /// <summary>
        /// Runs only for a new registration (no person loaded) with a CNPJ passing the check-digit
        /// test and ValidarCNPJ. ValidarCNPJ may load an existing person, and the API lookup still
        /// runs then, overwriting the address fields.
        /// </summary>
        private void BuscarCNPJReceitaWS()
        {
            if (pessoa == null)
                if (ValidaCPFCNPJ.ValidaCNPJ(maskedTextBoxCNPJ.Text))
                    if (ValidarCNPJ())
                    {
                        // The web query runs on a worker task so the UI does not block; its result
                        // is applied through BeginInvoke in ParceAPIFormulario.
                        Task.Factory.StartNew(() => { BuscarCnpjNaAPI(); });

                        // For this one CNPJ the IE box gets a fixed value, since the API result
                        // never fills IE.
                        if (ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text).Equals("11222333000181"))
                        {
                            textBoxInscricaoEstadual.Text = "12.345.678";
                        }
                    }
        }

        private void BuscarCnpjNaAPI()
        {
            // Queries the web service with the CNPJ digits; a null result leaves the form
            // untouched.
            dynamic receceitaWS = new ReceitaWS().GetCNPJWs(ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text));

            if (receceitaWS != null)
                ParceAPIFormulario(receceitaWS);
        }

        /// <summary>
        /// Applies a ReceitaWS result to the form on the UI thread. Address, email and Razão Social
        /// are overwritten, Nome Fantasia only when empty.
        /// </summary>
        private void ParceAPIFormulario(dynamic receceitaWS)
        {
            try
            {
                
                // BeginInvoke queues the update on the UI thread; exceptions inside the delegate
                // surface later there, not in this catch.
                this.textBoxBairro.BeginInvoke(new MethodInvoker(() =>
                {
                    textBoxBairro.Text = receceitaWS?.bairro;
                    textBoxLogradouro.Text = receceitaWS?.logradouro;
                    textBoxNumero.Text = receceitaWS?.numero;
                    maskedTextBoxCEP.Text = receceitaWS?.cep;
                    textBoxEmail.Text = receceitaWS?.email;
                    textBoxRazaoSocial.Text = receceitaWS?.nome;

                    if (string.IsNullOrEmpty(textBoxNomeFantasia.Text))
                        textBoxNomeFantasia.Text = receceitaWS?.fantasia;

                    // Only the first phone of a "/"-separated list is kept, with spaces removed:
                    // "(00) 0000-0000 / (00) 1111-1111" becomes "(00)0000-0000".
                    string[] telefone = ((string)receceitaWS.telefone)?.Split('/');
                    maskedTextBoxTelefone.Text = telefone?.FirstOrDefault()?.Replace(" ", "") ?? "";
                    string strMunicipio = receceitaWS?.municipio;
                    string strUF = receceitaWS?.uf;

                    // The city is matched by name and UF; with no match, both boxes are cleared
                    // and validation later asks for a city.
                    Municipios municipios = new Municipios().GetNome(strMunicipio, strUF);
                    municipio = municipios;
                    if (municipio != null)
                    {
                        textBoxMunicipios.Text = municipio.NomeMunicipio;
                        textBoxEstados.Text = municipio.UF;
                    }
                    else
                    {
                        textBoxMunicipios.Clear();
                        textBoxEstados.Clear();
                    }

                    string natureza_juridica = (string)receceitaWS.natureza_juridica ?? "";
                    // The MEI box follows the legal nature code prefix, even while the box is
                    // disabled for the user by the licence.
                    checkBoxMei.Checked = natureza_juridica.StartsWith("213-5");

                }));

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Fills the CNPJ from a digital certificate picked from the store.
        /// </summary>
        private void LabelCadastrarComCertificado_Click(object sender, EventArgs e)
        {
            try
            {
                X509Certificate2 certificado = CertificadoDigitalUtils.ListareObterDoRepositorio();
                if (certificado != null)
                {
                    string cnpj = DadosCertificado.ExtrairCnpjDoCertificado(certificado);
                    if (!string.IsNullOrEmpty(cnpj))
                    {
                        maskedTextBoxCNPJ.Text = cnpj;
                        maskedTextBoxCNPJ.Focus();
                        // Focusing the CNPJ box and then the IE box makes the CNPJ box fire Leave,
                        // which starts the online lookup.
                        textBoxInscricaoEstadual.Focus();
                    }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);      
            }
        }

        /// <summary>
        /// MEI and CRT are exclusive: checking MEI clears and locks the CRT combo, unchecking
        /// unlocks it empty.
        /// </summary>
        private void checkBoxMei_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMei.Checked)
            {
                // Setting index -1 fires comboBoxCRT_SelectedIndexChanged with no item; with IE
                // exempt, that disables the range combo too.
                comboBoxCRT.SelectedIndex = -1;
            }
            else
            {
                comboBoxCRT.Text = string.Empty;
            }

            comboBoxCRT.Enabled = !checkBoxMei.Checked;
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the access control screen for this form.
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void comboBoxFaixaEnquadramento_SelectedIndexChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Adds or replaces a party authorized to download the company's XMLs; it needs a loaded or
        /// saved company, so nothing happens for an unsaved one.
        /// </summary>
        private void buttonADDEmail_Click(object sender, EventArgs e)
        {
            if (empresa == null)
                return;

            if (_listaAutXML == null)
                _listaAutXML = new List<EmpresaAutXML>();

            // With exactly 25 entries (inactive ones counted) the user is asked, and the dialog
            // opens only on Yes.
            if (_listaAutXML?.Count == 25)
            {
                if (MessageBoxPDV.Pergunta($"Não é possível adicionar mais de 25 empresas na lista de empresas autorizadas!", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }

            // The dialog receives the current list and the company's person.
            FormaUltXML fm = new FormaUltXML(_listaAutXML, this.pessoa);
            fm.ShowDialog();
            if (fm.AutXML != null)
            {
                var aut = fm.AutXML;

                // An entry with the same CNPJ digits is replaced in place, so one CNPJ never
                // appears twice; a new one is appended.
                EmpresaAutXML existeNaLista = _listaAutXML.FirstOrDefault(n =>
                    n.CNPJ_CPF.ApenasNumero() == aut.CNPJ_CPF.ApenasNumero());

                if (existeNaLista != null)
                {
                    var index = _listaAutXML.IndexOf(existeNaLista);
                    _listaAutXML[index] = aut;
                }
                else
                {
                    _listaAutXML.Add(aut);
                }

                FormatarGridCNPJ();
            } 

            // The dialog is disposed explicitly because ShowDialog does not dispose it on close.
            fm.Dispose();
        }

        /// <summary>
        /// Copies the token text to the clipboard and shows a short hint; clipboard errors are
        /// logged.
        /// </summary>
        private void labelTokenIntegracao_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetDataObject(labelTokenIntegracao.Text);
                toolTipController1.ShowHint("Copiado", labelTokenIntegracao, DevExpress.Utils.ToolTipLocation.RightBottom);
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Maps the combo text back to a regime by comparing it with each regime's description;
        /// text matching none leaves RegimeEspecial unchanged. Example: picking the item showing
        /// regime 1's description sets RegimeEspecial to 1.
        /// </summary>
        private void comboBoxRegimeEspecial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxRegimeEspecial.Text.Trim() == ((ImendesRegimeEspecial)0).Descricao())
                RegimeEspecial = (ImendesRegimeEspecial)0;

            else if (comboBoxRegimeEspecial.Text.Trim() == ((ImendesRegimeEspecial)1).Descricao())
                RegimeEspecial = (ImendesRegimeEspecial)1;

            else if (comboBoxRegimeEspecial.Text.Trim() == ((ImendesRegimeEspecial)62647).Descricao())
                RegimeEspecial = (ImendesRegimeEspecial)62647;

            else if (comboBoxRegimeEspecial.Text.Trim() == ((ImendesRegimeEspecial)62843).Descricao())
                RegimeEspecial = (ImendesRegimeEspecial)62843;

            else if (comboBoxRegimeEspecial.Text.Trim() == ((ImendesRegimeEspecial)482597).Descricao())
                RegimeEspecial = (ImendesRegimeEspecial)482597;

            else if (comboBoxRegimeEspecial.Text.Trim() == ((ImendesRegimeEspecial)291206).Descricao())
                RegimeEspecial = (ImendesRegimeEspecial)291206;

            // The tooltip shows the enum member name and description of the regime now held.
            toolTipController1.SetToolTip(comboBoxRegimeEspecial,
                $"{Enum.GetName(typeof(ImendesRegimeEspecial), (int)RegimeEspecial)} - {RegimeEspecial.Descricao()}");
        }

        private void buttonEditarCNPJ_Click(object sender, EventArgs e)
        {
            try
            {
                EditarCNPJ();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Unlocks the CNPJ box for editing. Outside the homologation environment a password is
        /// asked and compared with Senhas.SenhaMaster(), and a mismatch shows an error and keeps
        /// the box locked.
        /// </summary>
        private void EditarCNPJ()
        {
            try
            {
                // If the configuration or CfgServico is null, tpAmb is null, which differs from
                // Homologacao, so the password is asked.
                if (ConfiguracaoSistema._configuracoes?.CfgServico?.tpAmb != TipoAmbiente.Homologacao)
                    if (MessageBoxPDV.Input("OBTETIX - ALTERAR CNPJ", "Informe a senha", "",
                            true, 0, 1, false, false, "Confirme", true, false) != Senhas.SenhaMaster())
                    {
                        MessageBoxPDV.Erro("Senha inválida!");
                        return;
                    }

                // Once unlocked, a changed CNPJ on the company in use makes BtnSalvar_Click
                // restart the system after saving.
                maskedTextBoxCNPJ.Enabled = true;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
