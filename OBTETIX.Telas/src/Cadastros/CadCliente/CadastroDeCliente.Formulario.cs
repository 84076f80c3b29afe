/*
 * Validates, resets and fills the customer registration form, and tracks whether it holds unsaved
 * edits. ValidarCliente runs every field check, starting with ValidarCNPJeCPF. That check can
 * adopt an existing Pessoa with the same document and prefill the form through
 * ParsePessoaExisteFormulario. BtnPesquisarProduto_Click instead loads a full customer through
 * ResetarFormulario followed by ParseClasseFormulario. The fields pessoa, cliente, pessoaEndereco,
 * municipio, clientePreco, convenios and ClienteAtual are shared by these methods. The TextChanged
 * handlers set _descartarAlteracoes, and the New, Search and closing paths read it to ask before
 * discarding edits.
 */
using Newtonsoft.Json;
using OBTETIX.Apis;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Cosmos;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.ImageUtil;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ConvenioNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Valida;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.Cadastros.CadCliente
{
    public partial class CadastroDeCliente : Form
    {
        #region ValidarCliente

        // ReSharper disable once CognitiveComplexity

        private bool ValidarCliente()
        {
            // Any exception during validation is logged and turns into a failed validation, so
            // saving cannot go ahead on an error.
            try
            {
                // When the integration flag does not allow registration, the form is rejected at
                // once, with no error marker and no message.
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                    return false;

                ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text);
                // Markers left from an earlier attempt are cleared first, so only the current
                // failures stay visible after this pass.
                ErroProvider.ErroProvider.Limpar(Controls);

                // retorno only ever goes from true to false. Every check still runs after a
                // failure, so the user sees all problems at once rather than one per attempt.
                var retorno = true;
                // ctrl keeps the first failing control, because each ??= only assigns while it is
                // still null. Focus therefore lands on the earliest failure in check order. For
                // example, if both Razão Social and Bairro are empty, focus goes to Razão Social.
                Control? ctrl = null!;

                // ValidarCNPJeCPF sets or removes its own marker on labelCNPJCPF. As a side effect
                // it may adopt an existing person and fill the form.
                if (!ValidarCNPJeCPF())
                {
                    ctrl ??= maskedTextBoxCNPJ;
                    retorno = false;
                }

                // The text is trimmed, so a value made only of spaces counts as empty.
                if (string.IsNullOrEmpty(textBoxRazaoSocial.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelRazao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    ctrl ??= textBoxRazaoSocial;
                    retorno = false;
                }
                else
                    ErroProvider.ErroProvider.Remover(labelRazao);

                if (string.IsNullOrEmpty(textBoxNomeFantasia.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelFantasia, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    ctrl ??= textBoxNomeFantasia;
                    retorno = false;
                }
                else
                    ErroProvider.ErroProvider.Remover(labelFantasia);

                // The empty test uses the raw text, but the length test trims it. So "  " passes
                // the first test and then fails the second with the minimum-length message, and
                // "ab " trims to a length of 2 and fails the same way.
                if (string.IsNullOrEmpty(textBoxLogradouro.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelLogradouro, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    ctrl ??= textBoxLogradouro;
                    retorno = false;
                }
                else if (textBoxLogradouro?.Text?.Trim()?.Length < 3)
                {
                    ErroProvider.ErroProvider.Exibir(LabelLogradouro, "O endereço deve conter no mínimo 3 caractéres!",
                        true, ErrorIconAlignment.MiddleRight);
                    ctrl ??= textBoxLogradouro;
                    retorno = false;
                }
                else
                    ErroProvider.ErroProvider.Remover(LabelLogradouro);

                // Número is only tested for emptiness. Spaces cannot be typed into it because
                // textBoxNumero_KeyPress blocks them.
                if (string.IsNullOrEmpty(textBoxNumero.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelNumero, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    ctrl ??= textBoxNumero;
                    retorno = false;
                }
                else
                    ErroProvider.ErroProvider.Remover(LabelNumero);

                // A missing city or UF gets a message and then opens the municipality picker
                // instead of showing a marker. SelecionarCidade() is the left operand, so the
                // picker opens even when earlier checks have already failed. Cancelling the picker
                // keeps the result false, and ctrl is not set here.
                if (string.IsNullOrEmpty(textBoxMunicipios.Text) || string.IsNullOrEmpty(textBoxUf.Text))
                {
                    MessageBoxPDV.Show("Selecione a cidade do cliente!", "Cadastro de cliente",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    retorno = SelecionarCidade() && retorno;
                }
                else
                    ErroProvider.ErroProvider.Remover(LabelCidade);

                if (string.IsNullOrEmpty(textBoxBairro.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelBairro, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    ctrl ??= textBoxBairro;
                    retorno = false;
                }
                else if (textBoxBairro?.Text?.Trim()?.Length < 3)
                {
                    ErroProvider.ErroProvider.Exibir(LabelBairro, "O nome do bairro deve conter no mínimo 3 caractéres!", true, ErrorIconAlignment.MiddleRight);
                    ctrl ??= textBoxBairro;
                    retorno = false;
                }
                else
                    ErroProvider.ErroProvider.Remover(LabelBairro);

                // The masked text can contain mask and literal characters, so only digits are
                // counted. For example, a CEP with just 6 digits typed gives a length of 6, which
                // is under 8 and fails.
                if (string.IsNullOrEmpty(maskedTextBoxCEP.Text) || maskedTextBoxCEP.Text.ApenasNumero().Length < 8)
                {
                    ErroProvider.ErroProvider.Exibir(LabelCEP, "Prencha este campo corretamente", true, ErrorIconAlignment.MiddleRight);
                    ctrl ??= maskedTextBoxCEP;
                    retorno = false;
                }
                else
                    ErroProvider.ErroProvider.Remover(LabelCEP);

                // Dates are compared with today at midnight. A date equal to that gets the "igual"
                // message, and a later date keeps the "maior" message.
                if (textBoxDtNascimento.DateTime >= DateTime.Now.Date)
                {
                    var msg = "Data de nascimento não pode ser maior que a data atual";
                    if (textBoxDtNascimento.DateTime == DateTime.Now.Date) 
                        msg = "Data de nascimento não pode ser igual a data atual";
                    
                    ErroProvider.ErroProvider.Exibir(LabelNascimento, msg, true, ErrorIconAlignment.MiddleRight);
                    ctrl ??= textBoxDtNascimento;
                    retorno = false;
                }
                else
                    ErroProvider.ErroProvider.Remover(LabelNascimento);

                // Focus moves to the first control that failed. No control is focused when only
                // the city check failed, since that check does not set ctrl.
                ctrl?.Focus();

                return retorno;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        #endregion ValidarCliente

        #region ResetarFormulario
        /// <summary>
        /// Returns the form to a blank new-customer state. The entity fields are nulled first, so
        /// later validation and save logic sees no loaded person or customer.
        /// </summary>
        private void ResetarFormulario()
        {
            //dados da tela 
            cliente = null;
            pessoa = null;
            pessoaEndereco = null;
            clientePreco = null;
            convenios = null;

            // ClienteAtual is kept when the form is meant to close after finishing, and cleared
            // otherwise.
            if (!_fecharAoFinalizar)
                ClienteAtual = null;

            // Called after convenios is nulled, so the agreements grid is rebuilt from the emptied
            // state.
            GridConvenios();
            ErroProvider.ErroProvider.Limpar(Controls);

            checkBoxTolerancia.Checked = false;

            _clienteCrediarioInicial = false;

            numericUpDownToleranciaJuros.Value = 0;

            // The crediário switch starts from the system-wide default, and falls back to off when
            // no configuration is loaded.
            SwitchVendaCrediario.IsOn = ConfiguracaoSistema.ConfiguracaoGeralSistema?.CadastroClienteCrediario ?? false;

            maskedTextBoxCNPJ.Enabled = true;
            textBoxRazaoSocial.Clear();
            textBoxPrecoPraticado.Clear();
            // The price-list button goes back to its search image. ParseClasseFormulario switches
            // it to the remove image when a price list is assigned.
            buttonSelecionarPrecoPraticado.BtnImageBuscar(false);
            textBoxNomeFantasia.Clear();
            textBoxBairro.Clear();
            textBoxDtNascimento.Text = string.Empty;
            textBoxDtUltCompra.Clear();
            textBoxEmail.Clear();
            textBoxInscricaoEstadual.Clear();
            textBoxLimiteCompra.Text = "0";
            textBoxLogradouro.Clear();
            textBoxNumero.Clear();
            textBoxMunicipios.Clear();
            textBoxUf.Clear();
            textBoxObs.Clear();
            maskedTextBoxCEP.Clear();
            maskedTextBoxCNPJ.Clear();
            maskedTextBoxTelefone.Clear();
            comboBoxTipo.Text = @"Física";
            // IsOn means active, since ParseClasseFormulario sets it to the inverse of Inativo. A
            // new customer therefore starts active.
            SwitchInativo.IsOn = true;
            LayoutPessoaFisica();
            maskedTextBoxCNPJ.Focus();
            checkBoxIsento.Checked = false;

            checkBoxProdutorRural.Checked = false;

            textBoxInscricaoEstadual.Enabled = true;
            //foto
            buttonRemoverFoto.Visible = false;

            // Shows the no-photo placeholder, and _fotoSelecionada is cleared so that no previous
            // photo carries over.
            pictureBoxFoto.Image = Properties.Resources.IconFotoSemFoto;

            _fotoSelecionada = null;

            gridControlHistorico.DataSource = null!;
            gridControlVendasReservadas.DataSource = null!;

            gridControlVendasReservadas.Visible = false;
            gridControlHistorico.Visible = false;

            labelNadaReservado.Visible = true;
            labelNenhumHistorico.Visible = true;

            // The history filter defaults to the period from one month ago up to today.
            DateEditInicio.EditValue = DateTime.Now.Date.AddMonths(-1);
            dateEditCadastro.DateTime = DateTime.Now;
            DateEditFim.EditValue = DateTime.Now.Date;

            textBoxObsEntrega.Clear();

            // This must stay last. Clearing the boxes above fires their TextChanged handlers,
            // which set the flag back to true.
            _descartarAlteracoes = false;
        }

        #endregion ResetarFormulario

        /// <summary>
        /// Returns false and shows a marker when the document is invalid, belongs to an existing
        /// customer, or belongs to the company itself. An empty document returns true without
        /// touching the marker.
        /// </summary>
        private bool ValidarCNPJeCPF()
        {
            // The mask is removed, so the comparisons and check-digit tests work on digits only.
            var cpfCnpj = ValidaCPFCNPJ.RetiraMascara(maskedTextBoxCNPJ.Text);

            var retorno = true;

            // When a person is already loaded and the digits are unchanged, the number is accepted
            // without a new lookup. Without this step, the loaded customer would be flagged as
            // already registered.
            if (pessoa != null)
                if (cpfCnpj == pessoa?.CNPJ_CPF?.ApenasNumero())
                {
                    ErroProvider.ErroProvider.Remover(labelCNPJCPF);
                    return retorno;
                }

            if (!string.IsNullOrEmpty(cpfCnpj))
            {
                // Index 0 of comboBoxTipo is checked as a CPF, and any other index is checked as a
                // CNPJ. This matches the "CPF"/"CNPJ" wording of the messages below.
                if (comboBoxTipo.SelectedIndex == 0)
                {
                    if (!ValidaCPFCNPJ.ValidaCPF(cpfCnpj))
                    {
                        ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "CPF Inválido", true, ErrorIconAlignment.MiddleRight);
                        retorno = false;
                    }
                }
                else
                {
                    if (!ValidaCPFCNPJ.ValidaCNPJ(cpfCnpj))
                    {
                        ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "CNPJ Inválido", true, ErrorIconAlignment.MiddleRight);
                        retorno = false;
                    }
                }

                if (retorno)
                {
                    // The lookup is done with the masked text (only trimmed), not with the
                    // stripped digits.
                    var pessoaConsutl = new Pessoa().GetCnpj(maskedTextBoxCNPJ.Text.Trim());

                    if (pessoaConsutl != null)
                    {
                        // A person who already has a customer record is a duplicate. A person
                        // linked to an Empresa is the company itself. Both are rejected.
                        if (new PessoaCliente().GetPessoa(pessoaConsutl.IdPessoa) != null)
                        {
                            var color = "CNPJ já cadastrado";
                            if (comboBoxTipo.SelectedIndex == 0)
                                color = "CPF já cadastrado";

                            ErroProvider.ErroProvider.Exibir(labelCNPJCPF, color, true, ErrorIconAlignment.MiddleRight);
                            retorno = false;
                        }
                        else if (new Empresa().GetEmpresaPessoa(pessoaConsutl.IdPessoa) != null)
                        {
                            ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "Não é possível cadastrar sua própria empresa como cliente!", true, ErrorIconAlignment.MiddleRight);
                            retorno = false;
                        }
                        else
                        {
                            // Otherwise the existing person is adopted. Later calls with the same
                            // digits then take the early return above instead of being flagged as
                            // duplicates.
                            pessoa = pessoaConsutl;
                            ParsePessoaExisteFormulario(pessoa);
                        }
                    }
                    else
                        ErroProvider.ErroProvider.Remover(labelCNPJCPF);
                }
            }

            return retorno;
        }

        #region ParsePessoaExisteFormulario

        /// <summary>
        /// Prefills the form from an existing person found by document number. Exceptions are
        /// logged and swallowed, so the form may end up only partly filled.
        /// </summary>
        private void ParsePessoaExisteFormulario(Model.Pessoa.Pessoa pessoa)
        {
            try
            {
                #region dados que podem ser preenchidos.
                // Razão Social and Nome Fantasia are only filled when empty, so text the user
                // already typed is kept. Phone, email and IE below are always overwritten.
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
                // The "ISENTO" comparison ignores case and surrounding spaces. The checkbox is
                // only ticked when it is visible on the current layout.
                if (pessoa.InscricaoEstadual?.ToUpper()?.Trim() == "ISENTO" && checkBoxIsento.Visible)
                {
                    checkBoxIsento.Checked = true;
                }

                // The document field is locked so the number cannot change after the person has
                // been adopted. ResetarFormulario unlocks it.
                maskedTextBoxCNPJ.Enabled = false;

                #endregion dados que podem ser preenchidos.

                #region Dados do endereco

                // Only the first stored address is used. With no address the method stops here,
                // and the address fields keep what they already held.
                var pessoaende = new Model.Pessoa.PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();

                if (pessoaende == null)
                {
                    return;
                }

                pessoaEndereco = pessoaende;

                textBoxNumero.Text = pessoaende.Numero;
                maskedTextBoxCEP.Text = pessoaende.CEP;
                textBoxLogradouro.Text = pessoaende.Logradouro;
                textBoxBairro.Text = pessoaende.Bairro;

                // The municipality is looked up by the name and UF stored in the address. If none
                // matches, both city boxes are cleared, so ValidarCliente will later ask for a
                // city.
                var municipio = new Municipios().GetNome(pessoaende.Municipio, pessoaende.UF);
                this.municipio = municipio;
                if (municipio != null)
                {
                    textBoxMunicipios.Text = municipio?.NomeMunicipio;
                    textBoxUf.Text = municipio?.UF;

                }
                else
                {
                    textBoxMunicipios.Clear();
                    textBoxUf.Clear();
                }

                #endregion Dados do endereco
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        #endregion ParsePessoaExisteFormulario

        // ReSharper disable once InconsistentNaming

        private void maskedTextBoxCNPJ_Validating2(object sender, CancelEventArgs e)
        {
        }

        private void BtnPesquisarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                if (!BtnPesquisarProduto.Enabled || !BtnPesquisarProduto.Visible)
                    return;

                var formPesquisar = new FormPesquisarCliente(permitirConfigListagem: false, permitirConfigrelatorio: false);

                formPesquisar.ShowDialog();

                if (formPesquisar.ClienteSelecionado == null)
                    return;

                if (string.IsNullOrEmpty(formPesquisar.ClienteSelecionado.Pessoa.IdPessoa))
                    return;

                // With unsaved edits, only "Sim" clears the flag. Any other answer leaves the flag
                // set, so the selected customer is not loaded. The default button is Button2,
                // "Não".
                if (_descartarAlteracoes)
                {
                    if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não",
                        "Cancelar") ==
                        DialogResult.Yes)
                    {
                        _descartarAlteracoes = false;
                    }
                }

                if (!_descartarAlteracoes)
                {
                    // The order matters. ResetarFormulario can null ClienteAtual, so ClienteAtual
                    // is assigned after the fields are filled.
                    ResetarFormulario();
                    ParseClasseFormulario(formPesquisar.ClienteSelecionado);
                    ClienteAtual = formPesquisar.ClienteSelecionado;
                    // Filling the fields fires the TextChanged handlers, so the flag is cleared
                    // again to mark the loaded customer as unchanged.
                    _descartarAlteracoes = false;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        #region ParseClasseFormulario

        /// <summary>
        /// Copies a selected customer into the shared fields and controls. Pessoa, PessoaCliente
        /// and PessoaEndereco are dereferenced directly, so a null part throws. The exception is
        /// then logged and rethrown as a generic Exception, and the form stays partly filled.
        /// </summary>
        private void ParseClasseFormulario(ClienteSelecionado clienteselecionado)
        {
            try
            {
                pessoa = clienteselecionado.Pessoa;
                cliente = clienteselecionado.PessoaCliente;
                pessoaEndereco = clienteselecionado.PessoaEndereco;
                municipio = clienteselecionado.Municipios;
                textBoxRazaoSocial.Text = clienteselecionado.Pessoa.RazaoSocial;
                textBoxNomeFantasia.Text = clienteselecionado.Pessoa.NomeFantasia;
                // The type comes from the digit count: more than 11 digits means Jurídica. A
                // 14-digit CNPJ selects "Jurídica", and an 11-digit CPF selects "Física".
                comboBoxTipo.SelectedItem = clienteselecionado.Pessoa.CNPJ_CPF.ApenasNumero().Length > 11 ? "Jurídica" : "Física";
                maskedTextBoxCNPJ.Text = clienteselecionado.Pessoa.CNPJ_CPF;
                maskedTextBoxTelefone.Text = clienteselecionado.Pessoa.Telefone;

                textBoxEmail.Text = clienteselecionado.Pessoa.Email;
                textBoxInscricaoEstadual.Text = clienteselecionado.Pessoa.InscricaoEstadual;
                if (clienteselecionado.Pessoa.InscricaoEstadual?.ToUpper()?.Trim() == "ISENTO" && checkBoxIsento.Visible)
                {
                    checkBoxIsento.Checked = true;
                }

                textBoxDtNascimento.EditValue = clienteselecionado.PessoaCliente.DataNascimento;

                textBoxDtUltCompra.Text = clienteselecionado.PessoaCliente.DataUltimaCompra.ToString();

                textBoxObs.Text = clienteselecionado.PessoaCliente.Observacao;

                textBoxLimiteCompra.Value = clienteselecionado.PessoaCliente.LimiteCompra;

                textBoxNumero.Text = clienteselecionado.PessoaEndereco.Numero;

                maskedTextBoxCEP.Text = clienteselecionado.PessoaEndereco.CEP;

                textBoxLogradouro.Text = clienteselecionado.PessoaEndereco.Logradouro;


                textBoxUf.Text = municipio?.UF;

                textBoxMunicipios.Text = municipio?.NomeMunicipio;

                textBoxBairro.Text = clienteselecionado.PessoaEndereco?.Bairro;

                dateEditCadastro.DateTime = clienteselecionado.PessoaCliente.DataCadastro;
                //Foto
                _fotoSelecionada = pessoa.Foto;

                textBoxObsEntrega.Text = clienteselecionado.PessoaEndereco.ObservacaoEntrega;

                // The photo is held as a base64 string, which is decoded when present. The remove
                // button is shown only when a photo exists.
                pictureBoxFoto.Image = !_fotoSelecionada.IsEmpty() ? ImageUtil.ImageUtil.FromBase64(pessoa.Foto) : Properties.Resources.IconFotoSemFoto;
                buttonRemoverFoto.Visible = !_fotoSelecionada.IsEmpty();
                textBoxObs.Text = clienteselecionado.PessoaCliente.Observacao;

                // The switch shows "active", so it is set to the inverse of the stored Inativo
                // flag.
                SwitchInativo.IsOn = !clienteselecionado.PessoaCliente.Inativo;

                // The stored crediário setting is kept apart from the switch, with null treated as
                // false. This leaves the original value available after the user toggles the
                // switch.
                _clienteCrediarioInicial = clienteselecionado.PessoaCliente.Crediario ?? false;
                SwitchVendaCrediario.IsOn = clienteselecionado.PessoaCliente.Crediario ?? false;
                clientePreco = clienteselecionado.ClientePreco;
                if (clientePreco == null)
                {
                    textBoxPrecoPraticado.Text = string.Empty;
                    buttonSelecionarPrecoPraticado.BtnImageBuscar(false);
                }
                else
                {
                    textBoxPrecoPraticado.Text = clientePreco.Nome;
                    buttonSelecionarPrecoPraticado.BtnImageRemover(false);
                }

                var pessoaClienteVerificacao = clienteselecionado.PessoaCliente;

                // With no stored tolerance the checkbox is unticked, and the numeric field keeps
                // whatever it already held.
                if (pessoaClienteVerificacao?.ToleranciaJurosCrediario == null)
                {
                    checkBoxTolerancia.Checked = false;
                }
                else
                {
                    numericUpDownToleranciaJuros.Value = clienteselecionado?.PessoaCliente?.ToleranciaJurosCrediario ?? 0;
                    checkBoxTolerancia.Checked = true;
                }

                // The customer's agreements are loaded by client id and the grid is rebuilt from
                // them.
                convenios = new ConvenioSelecionado().GetIdCliente(clienteselecionado.PessoaCliente.IdCliente);
                GridConvenios();


                // A null ProdutorRural, or a null customer part, leaves the checkbox unticked.
                checkBoxProdutorRural.Checked = clienteselecionado?.PessoaCliente?.ProdutorRural ?? false;

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                throw new Exception("Erro na criação o objeto");
            }
        }

        #endregion ParseClasseFormulario

        #region myRegion

        /// <summary>
        /// Key filtering for the limit field is delegated to the shared numeric validator.
        /// </summary>
        private void textBoxLimiteCompra_KeyPress(object sender, KeyPressEventArgs e)
        => ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        

        #endregion

        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (!ButtonNovo.Enabled || !ButtonNovo.Visible)
                return;

            // Here the default button is Button1 ("Sim"), unlike the search and closing prompts,
            // which default to "Não". Any answer other than Yes keeps the current form.
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 10, "Sim", "Não",
                    "Cancelar") !=
                    DialogResult.Yes)
                {
                    return;
                }
            }

            ResetarFormulario();
        }

        private void ButtonPesquisarMunicipio_Click(object sender, EventArgs e) => SelecionarCidade();

        /// <summary>
        /// Opens the municipality picker modally. It returns true only when a municipality was
        /// chosen, and then sets municipio and both city boxes. Closing the picker without a
        /// choice, or an exception, returns false and leaves the fields untouched.
        /// </summary>
        private bool SelecionarCidade()
        {
            try
            {
                var formulario = new PesquisarMunicipio(null);

                formulario.ShowDialog();

                if (formulario.MunicipioSelecionado == null)
                    return false;

                municipio = formulario.MunicipioSelecionado;
                textBoxMunicipios.Text = municipio.NomeMunicipio;
                textBoxUf.Text = municipio.UF;
                return true;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// The selection length is taken from the value formatted with "N", so the whole number is
        /// selected and typing replaces it. The length depends on culture: 1500 becomes "1.500,00"
        /// or "1,500.00", which is 8 characters either way.
        /// </summary>
        private void textBoxLimiteCompra_Enter(object sender, EventArgs e) =>
            textBoxLimiteCompra.Select(0, textBoxLimiteCompra.Value.ToString("N").Length);

        private void CadastroDeCliente_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled unless the user confirms discarding unsaved edits.
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não",
                    "Cancelar") !=
                    DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Each edit handler below only marks the form as changed. ResetarFormulario and a
        /// completed search clear the mark again.
        /// </summary>
        private void textBoxRazaoSocial_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void textBoxNomeFantasia_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void maskedTextBoxCNPJ_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void textBoxInscricaoEstadual_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void maskedTextBoxTelefone_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void textBoxEmail_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void textBoxLogradouro_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void textBoxNumero_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void textBoxMunicipios_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void textBoxUf_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void textBoxBairro_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void maskedTextBoxCEP_TextChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void textBoxDtNascimento_EditValueChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        private void textBoxLimiteCompra_ValueChanged(object sender, EventArgs e) => _descartarAlteracoes = true;

        /// <summary>
        /// Turning the switch off for a loaded customer adds up the remaining balance of its open
        /// crediário sales. When the total is above zero, any answer other than Yes turns the
        /// switch back on. That fires this handler again with IsOn true, which skips the check.
        /// </summary>
        private void SwitchInativo_Toggled(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            if (!SwitchInativo.IsOn && ClienteAtual != null)
            {
                if (new VendasCrediario().GetCreadiarioAberto(ClienteAtual?.PessoaCliente?.IdCliente).Sum(x => x.ValorRestante) > 0)
                {
                    if (MessageBoxPDV.Pergunta("Este cliente tem débitos em aberto, deseja mesmo inativá-lo?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                    {
                        SwitchInativo.IsOn = true;
                    }
                }
            }
            BtnSalvar.Focus();
        }

        private void SwitchInativo_Validating(object sender, CancelEventArgs e)
        {
            // Without the CAD-CLIENTE-INATIVAR permission, the switch goes back to the customer's
            // stored state, or the person's when no customer exists yet.
            if (pessoa != null)
                if (!ValidarAcesso.ValidarFuncao("CAD-CLIENTE-INATIVAR", pessoa.CNPJ_CPF, false))
                    SwitchInativo.IsOn = !(cliente?.Inativo ?? pessoa.Inativo);
        }

        /// <summary>
        /// Character 32 is the space, so spaces cannot be typed into the address number.
        /// </summary>
        private void textBoxNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 32)
                e.Handled = true;
        }

        private void textBoxLimiteCompra_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // A typed period is entered as a comma, so either key produces the comma decimal
            // separator.
            if (e.KeyChar == '.')
                e.KeyChar = ',';
        }

        private void maskedTextBoxCNPJ_Validating(object sender, CancelEventArgs e)
        {
            // The result is ignored and e.Cancel is never set. Focus can still leave the field,
            // and only the marker reports the problem.
            ValidarCNPJeCPF();
        }

        private void maskedTextBoxCNPJ_Leave(object sender, EventArgs e)
        {
            try
            {
                // The API search runs only when no person is loaded and the text passes the CNPJ
                // check, so a CPF never triggers it. It also requires ValidarCNPJeCPF to succeed,
                // and that call may itself adopt a person. The task is not awaited, so the try
                // only covers starting it.
                if (pessoa == null && ValidaCPFCNPJ.ValidaCNPJ(maskedTextBoxCNPJ.Text) && ValidarCNPJeCPF())
                    Task.Factory.StartNew(() => BuscarCnpjNaAPI());
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
