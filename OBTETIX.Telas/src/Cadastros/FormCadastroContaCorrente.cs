/*
 * Windows Forms screen that creates or edits a bank account (Conta) linked to a bank and a
 * company. When the bank code field loses focus, the code is padded and looked up, and a bank
 * registration dialog opens if no bank matches. The search dialog loads an existing account into
 * the fields, and Save runs Validar and then Salvar, which writes through Put or Post and resets
 * the screen. The account and bank that were picked are kept in fields that the methods share. A
 * dirty flag, set by the change handlers, makes New, Search and closing ask before current edits
 * are thrown away.
 */
using DevExpress.XtraEditors;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Cadastros.CadBanco;
using OBTETIX.Telas.Cadastros.CadContaCorrente;
using OBTETIX.Telas.Properties;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalr;
using System;
using System.Linq;
using System.Windows.Forms;


namespace OBTETIX.Telas.Cadastros
{
    public partial class FormCadastroContaCorrente : Form
    {
        /// <summary>
        /// Created again on every search, and read only after its modal ShowDialog returns.
        /// </summary>
        private FormPesquisarContaCorrente frmPesquisarContaCorrente;
        /// <summary>
        /// Set by ValidarBanco or by a search; Validar rejects saving while it is null, and
        /// ParseTelaClasse and ParseClasseFormulario dereference it.
        /// </summary>
        private Banco bancoSelecionado;
        /// <summary>
        /// Null means the next save creates a new account with Post; non-null means the save edits
        /// this same object in place and calls Put.
        /// </summary>
        private Conta contaSelecionada;
        /// <summary>
        /// On the update path, when this is null or its IdEmpresa is empty, ParseTelaClasse uses
        /// the configured company's id.
        /// </summary>
        private EmpresaSelecionada empresaSelecionada;
        /// <summary>
        /// Dirty flag: set true by every change handler and at the start of ParseTelaClasse;
        /// cleared by ReiniciarFormulario and Shown.
        /// </summary>
        private bool DescartarAlteracoes;
        
        public FormCadastroContaCorrente()
        {
            InitializeComponent();
            // Shown clears it again after the form appears, because setting the combo index there
            // raises SelectedIndexChanged.
            DescartarAlteracoes = false;
        }

        /// <summary>
        /// Clears error marks, enables the inputs and restores defaults: first account type, empty
        /// fields, switch on (active), focus on the bank code.
        /// </summary>
        private void ReiniciarFormulario()
        {
            contaSelecionada = null;
            ErroProvider.ErroProvider.Remover(LabelTipo);
            ErroProvider.ErroProvider.Remover(labelBanco);
            ErroProvider.ErroProvider.Remover(labelAgencia);
            ErroProvider.ErroProvider.Remover(labelConta);
            ErroProvider.ErroProvider.Remover(labelContaDV);
            ErroProvider.ErroProvider.Remover(labelTitular);
            InativarCampos(true);
            comboBoxTipo.SelectedIndex = 0;
            textEditBanco.Text = string.Empty;
            textEditAgencia.Text = string.Empty;
            textEditConta.Text = string.Empty;
            textEditDigitoConta.Text = string.Empty;
            textBoxNome.Text = string.Empty;
            SwitchInativo.IsOn = true;
            textEditBanco.Focus();
            labelNomeBanco.Text = "";
            contaSelecionada = null;
            // Must stay last, because the assignments above raise change events that set the flag
            // to true.
            DescartarAlteracoes = false;
        }

        /// <summary>
        /// Sets Enabled on the type combo and the five text inputs to the argument; the switch and
        /// buttons are left alone.
        /// </summary>
        private void InativarCampos(bool editavel)
        {
            comboBoxTipo.Enabled = editavel;
            textEditBanco.Enabled = editavel;
            textEditAgencia.Enabled = editavel;
            textEditConta.Enabled = editavel;
            textEditDigitoConta.Enabled = editavel;
            textBoxNome.Enabled = editavel;
        }

        /// <summary>
        /// Copies an account into the controls; bancoSelecionado must already hold that account's
        /// bank, since its Codigo fills the bank field. Any failure is logged and rethrown as a
        /// generic exception, which BtnPesquisar_Click shows.
        /// </summary>
        private void ParseClasseFormulario(Conta contaSelecionada)
        {
            try
            {
                // Tipo is used as the combo index: 0 is "Conta corrente", 1 is "Poupança".
                comboBoxTipo.SelectedIndex = contaSelecionada.Tipo;
                textEditBanco.Text = bancoSelecionado.Codigo;
                textEditAgencia.Text = contaSelecionada.Agencia;
                textEditConta.Text = contaSelecionada.Numero.ToString();
                textEditDigitoConta.Text = contaSelecionada.Digito.ToString();
                textBoxNome.Text = contaSelecionada.Nome;
                // The switch reads On for active, so the stored Inativo flag is inverted.
                SwitchInativo.IsOn = !contaSelecionada.Inativo;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception("Erro na criação o objeto");
            }
        }

        /// <summary>
        /// On success it shows a confirmation and clears the form; on any exception it shows the
        /// message and keeps the typed values so the user can retry.
        /// </summary>
        private void Salvar()
        {
            try
            {
                ParseTelaClasse();
                MessageBoxPDV.Show("Conta salva com sucesso!", "Cadastro de Conta", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                ReiniciarFormulario();
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Cadastro Conta", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
            }
        }

        /// <summary>
        /// Reads the controls into a Conta and persists it. long.Parse throws on empty text, which
        /// Validar prevents by requiring every field. Leading zeros are dropped: "0012345" is
        /// stored as 12345, and ParseClasseFormulario later shows "12345".
        /// </summary>
        private void ParseTelaClasse()
        {
            try
            {
                // Set before persisting, so if Put or Post throws, the flag stays true and closing
                // still asks; after success, Salvar's reset clears it.
                DescartarAlteracoes = true;
                string idEmpresa = "";
                // idEmpresa is used only when updating; a new account always takes the configured
                // company's id.
                if (!string.IsNullOrEmpty(empresaSelecionada?.IdEmpresa))
                {
                    idEmpresa = empresaSelecionada.IdEmpresa ?? "";
                }
                else
                {
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                }

                if (contaSelecionada != null)
                {
                    contaSelecionada.IdBanco = bancoSelecionado.IdBanco;
                    contaSelecionada.IdEmpresa = idEmpresa;
                    contaSelecionada.Numero = long.Parse(textEditConta.Text.Trim());
                    contaSelecionada.Digito = long.Parse(textEditDigitoConta.Text.Trim());
                    contaSelecionada.IdPessoa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdPessoa;
                    contaSelecionada.Agencia = textEditAgencia.Text.Trim();
                    contaSelecionada.Nome = textBoxNome.Text.Trim().ToUpper();
                    contaSelecionada.Inativo = !SwitchInativo.IsOn;
                    contaSelecionada.Tipo = comboBoxTipo.SelectedIndex;
                    contaSelecionada.Put();
                }
                else
                {
                    var novaConta = new Conta
                    {
                        IdBanco = bancoSelecionado.IdBanco,
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        Numero = long.Parse(textEditConta.Text.Trim()),
                        Digito = long.Parse(textEditDigitoConta.Text.Trim()),
                        IdPessoa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdPessoa,
                        Agencia = textEditAgencia.Text.Trim(),
                        Nome = textBoxNome.Text.Trim().ToUpper(),
                        Inativo = !SwitchInativo.IsOn,
                        Tipo = comboBoxTipo.SelectedIndex,
                        ContaEmpresa = true
                    };
                    novaConta.Post();
                    // The created object becomes the current account, though Salvar's reset sets
                    // it back to null right after.
                    contaSelecionada = novaConta;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Rethrown unchanged so that Salvar can show the message.
                throw;
            }
        }

        /// <summary>
        /// Returns false at once, with no message, when LiberarCadastro is off. Each empty required
        /// field gets an error mark and takes focus in turn, so focus ends on the last empty one:
        /// with Banco and Titular both empty, both are marked and Titular ends with focus.
        /// </summary>
        private bool Validar()
        {
            bool validado = true;

            if(!ControlleIntegracaoPDV.LiberarCadastro)
                return false;

            if (string.IsNullOrEmpty(textEditBanco.Text.Trim())
                || string.IsNullOrEmpty(textEditAgencia.Text.Trim())
                || string.IsNullOrEmpty(textEditConta.Text.Trim())
                || string.IsNullOrEmpty(textEditDigitoConta.Text.Trim())
                || string.IsNullOrEmpty(textBoxNome.Text.Trim()))
            {
                if (string.IsNullOrEmpty(textEditBanco.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelBanco, "Preencha o campo", true);
                    textEditBanco.Focus();
                    validado = false;
                }

                if (string.IsNullOrEmpty(textEditAgencia.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelAgencia, "Preencha o campo", true);
                    textEditAgencia.Focus();
                    validado = false;
                }

                if (string.IsNullOrEmpty(textEditConta.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelConta, "Preencha o campo", true);
                    textEditConta.Focus();
                    validado = false;
                }

                if (string.IsNullOrEmpty(textEditDigitoConta.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelContaDV, "Preencha o campo", true);
                    textEditDigitoConta.Focus();
                    validado = false;
                }

                if (string.IsNullOrEmpty(textBoxNome.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelTitular, "Preencha o campo", true);
                    textBoxNome.Focus();
                    validado = false;
                }
            }

            // An unregistered bank is reported only when every field is filled, so the label never
            // gets two errors at once.
            if (bancoSelecionado == null)
            {
                if (validado)
                {
                    ErroProvider.ErroProvider.Exibir(labelBanco, "Preencha um banco cadastrado", true);
                    textEditBanco.Focus();
                    validado = false;
                }
            }

            if (contaSelecionada != null)
            {
                // The account configured for bank postings may not be switched to inactive.
                if (contaSelecionada.IdConta == ConfiguracaoSistema.ConfiguracaoGeralSistema.IdConta)
                {
                    if (validado && !SwitchInativo.IsOn)
                    {
                        MessageBoxPDV.Show("Esta conta não pode ser inativada, pois é uma conta configurada para lançamento bancário", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                        validado = false;
                    }
                }

                // When the switch is off (inactive) and the account has any movement entries, the
                // user must answer Yes or validation fails.
                if (SwitchInativo.IsOn == false)
                {
                    var movimentacao = new Model.MovimentacaoBancaria.ContaMovimentacao().Get(contaSelecionada.IdConta).ToList();
                    if (movimentacao != null && movimentacao.Count > 0)
                    {
                        if (MessageBoxPDV.Pergunta("Esta conta possui movimentação, deseja realmente inativa-la?") != DialogResult.Yes)
                            validado = false;
                    }
                }
            }

            return validado;
        }

        /// <summary>
        /// Looks the typed code up. If no bank matches, it opens the bank registration dialog with
        /// the code filled in and takes the bank made there. If none is made, it clears the code
        /// and hides the sigla label. Exceptions are only logged.
        /// </summary>
        private void ValidarBanco()
        {
            try
            {
                bancoSelecionado = new Banco().GetCodigo(textEditBanco.Text.Trim());

                if (bancoSelecionado != null)
                {
                    labelNomeBanco.Text = bancoSelecionado.Sigla;
                    labelNomeBanco.Visible = true;
                    ErroProvider.ErroProvider.Remover(labelBanco);
                }
                else
                {
                    FormCadastroBanco frmCadastroBanco = new FormCadastroBanco(textEditBanco.Text.Trim());
                    frmCadastroBanco.ShowDialog();
                    if (frmCadastroBanco.Banco != null)
                    {
                        bancoSelecionado = frmCadastroBanco.Banco;
                        labelNomeBanco.Text = bancoSelecionado.Sigla;
                        labelNomeBanco.Visible = true;
                        ErroProvider.ErroProvider.Remover(labelBanco);
                    }
                    else
                    {
                        bancoSelecionado = null;
                        // Clearing the code makes Validar report the empty field instead of a
                        // missing bank.
                        textEditBanco.ResetText();
                        labelNomeBanco.Visible = false;
                    }
                    frmCadastroBanco.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormCadastroContaCorrente_Load(object sender, EventArgs e)
        {
            // Closes the screen right away when the user lacks access to this function.
            if (!ValidarAcesso.ValidarFuncao("CADASTRO-CONTACORRENTE", "", false))
                Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. The F keys
        /// match the button captions, and F4 does nothing.
        /// </summary>
        private void FormCadastroContaCorrente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
                    // Enter moves forward through the tab order and Shift+Enter moves back,
                    // wrapping at the ends.
                    this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;
                case Keys.F3:
                    ButtonNovo_Click(sender, e);
                    break;
                case Keys.F2:
                    BtnPesquisar_Click(sender, e);
                    break;
                case Keys.F4:
                    break;
            }
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            if (Validar())
                Salvar();
        }

        /// <summary>
        /// Asks only when there are unsaved edits; any answer other than Yes keeps them.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            if (DescartarAlteracoes)
                if (MessageBoxPDV.Pergunta("Descartar alterações?", this.Text) != DialogResult.Yes)
                    return;

            ReiniciarFormulario();
        }

        /// <summary>
        /// Opens the search dialog and does nothing when it returns no account or one with an empty
        /// IdConta.
        /// </summary>
        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                frmPesquisarContaCorrente = new FormPesquisarContaCorrente(null, false);
                frmPesquisarContaCorrente.ShowDialog();

                if (frmPesquisarContaCorrente.ContaSelecionada == null)
                    return;

                if (string.IsNullOrEmpty(frmPesquisarContaCorrente.ContaSelecionada.IdConta))
                    return;

                // The default answer is No. Yes clears the flag so the account loads; No leaves it
                // true, which skips the block below and keeps the current edits.
                if (DescartarAlteracoes)
                    if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        DescartarAlteracoes = false;

                if (!DescartarAlteracoes)
                {
                    // Reset comes first because it nulls contaSelecionada. The bank is fetched by
                    // id before ParseClasseFormulario, which reads its Codigo, and the flag is
                    // cleared again because filling the controls raises change events.
                    ReiniciarFormulario();
                    contaSelecionada = frmPesquisarContaCorrente.ContaSelecionada;
                    bancoSelecionado = new Banco().GetId(contaSelecionada.IdBanco);
                    labelNomeBanco.Text = bancoSelecionado.Sigla;
                    labelNomeBanco.Visible = true;
                    ParseClasseFormulario(contaSelecionada);
                    DescartarAlteracoes = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
            }
        }

        /// <summary>
        /// Escape, Sair and the window close button all come here; with unsaved edits, any answer
        /// but Yes cancels the close.
        /// </summary>
        private void FormCadastroContaCorrente_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DescartarAlteracoes)
                if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    e.Cancel = true;
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }


        /// <summary>
        /// Pads the trimmed code to three digits ("1" becomes "001") before lookup. An empty field
        /// returns without changing bancoSelecionado.
        /// </summary>
        private void textEditBanco_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(textEditBanco.Text))
                    return;

                textEditBanco.Text = textEditBanco.Text.Trim().PadLeft(3, '0');
                ValidarBanco();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormCadastroContaCorrente_Shown(object sender, EventArgs e)
        {
            // Sets the first account type, then clears the flag this set, so a new form starts
            // clean.
            comboBoxTipo.SelectedIndex = 0;
            DescartarAlteracoes = false;
        }

        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each edit below marks the form dirty, so New, Search and closing will ask first.
            DescartarAlteracoes = true;
        }

        private void textEditBanco_EditValueChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textEditAgencia_EditValueChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textEditDigitoConta_EditValueChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxNome_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void SwitchInativo_Toggled(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }
    }
}
