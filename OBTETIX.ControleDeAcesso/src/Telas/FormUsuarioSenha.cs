/*
 * Runs the login dialog. The user types a login and password, or a 14-character token starting
 * with "$" into either box. Enter in either box or the Entrar button calls ValidarFormulario,
 * which tries the token path first (ValidarToken). Otherwise it checks that both fields are filled
 * before BuscarUsuario looks up the credentials. Both paths reject a user whose company links
 * leave out the selected company, then call AplicarUsuarioAoControleDeAcesso, which may undo the
 * login. On success Validado and pessoausuario are left for the caller and the form closes; Escape
 * ends the application instead.
 */
namespace OBTETIX.ControleDeAcesso.Telas
{
    using OBTETIX.ConexoesSignalrCore;
    using OBTETIX.ControleDeAcesso.Controls;
    using OBTETIX.ControleDeAcesso.Properties;
    using OBTETIX.Dialogos;
    using OBTETIX.Model;
    using OBTETIX.Model.Configuracao;
    using OBTETIX.Model.ModelNoBD;
    using OBTETIX.Model.Pessoa;
    using OBTETIX.TelaEspera;
    using OBTETIX.Util.Extendidos;
    using OBTETIX.ValidaProduto;
    using OBTETIX.ValidaProduto.TelaBloqueio;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Tela usada para login do usuários do IXBETIA PDV.
    /// </summary>
    public partial class FormUsuarioSenha : Form
    {
        /// <summary>
        /// Valor que indica se foi validado o formulario.
        /// </summary>
        public bool Validado { get; set; }

        /// <summary>
        /// Pessoa do usuario (parametro de retorno).
        /// </summary>
        public PessoaUsuario pessoausuario { get; set; }

        /// <summary>
        /// Inicializa uma nova instancia de FormUsuarioSenha.
        /// </summary>
        public FormUsuarioSenha()
        {
            // Constroi o formulario.
            this.InitializeComponent();

            // Autocomplete failures are only logged, so the form still opens with a plain text
            // box; the mode set here replaces the Append mode set in InitializeComponent.
            try
            {
                // Aplica o AutoComplite Modo no TxtBoxUsuario.
                this.textboxUsuario.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.textboxUsuario.AutoCompleteCustomSource = ControleUsuariosAcesso.buscarUsuariosAutoComplite();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Faz a validação do formulario.
        /// </summary>
        private void ValidarFormulario()
        {
            try
            {
                // Returns without touching controls once the form has been disposed, since every
                // step below reads or writes them.
                if (IsDisposed)
                {
                    return;
                }
                // A true result means a token was accepted and access was applied, so only closing
                // remains. A false result covers both "no token typed" and "token rejected". In
                // the rejected case ValidarToken has already cleared both boxes, so the checks
                // below mark both red and focus the user box.
                if (!ValidarToken())
                {
                    // Re-enables the boxes, which ValidarToken disables while it looks up a token.
                    textBoxSenha.Enabled = true;
                    this.textboxUsuario.Enabled = true;

                    // controleFoco keeps the first empty field, user before password, to receive
                    // focus; controleFocoAdd records whether any field was empty, which decides
                    // between focusing and searching.
                    Control controleFoco = null;
                    bool controleFocoAdd = false;

                    if (this.textboxUsuario.Text.IsEmpty())
                    {
                        // The outer panel shows only through the inner panel's 1-pixel padding, so
                        // its colour acts as the field's border.
                        panelEditUsuarioBorda.BackColor = Color.IndianRed;
                        controleFoco = this.textboxUsuario;
                        controleFocoAdd = true;
                    }
                    else
                    {
                        panelEditUsuarioBorda.BackColor = Color.Black;
                    }
                    // Example: user "ana" with an empty password leaves the user border black,
                    // turns the password border red and focuses the password box.
                    if (textBoxSenha.Text.IsEmpty())
                    {
                        panelSenhaBorda.BackColor = Color.IndianRed;
                        if (controleFoco == null)
                        {
                            controleFoco = textBoxSenha;
                        }
                        controleFocoAdd = true;
                    }
                    else
                    {
                        panelSenhaBorda.BackColor = Color.Black;
                    }

                    if (!controleFocoAdd)
                    {
                        this.BuscarUsuario();
                    }
                    else
                    {
                        controleFoco.Focus();
                    }
                }
                else
                {
                    // Closing raises FormClosed, which clears ConfiguracaoSistema.UsuarioLogado;
                    // the caller reads Validado and pessoausuario.
                    this.Close();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Faz o log in
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventos</param>
        private void BtnSalvarSubGrupo_Click(object sender, EventArgs e)
        {
            this.ValidarFormulario();
        }

        /// <summary>
        /// Busca o usuario.
        /// </summary>
        private void BuscarUsuario()
        {
            try
            {
                // This local shadows the pessoausuario property, which is assigned only after the
                // company check passes.
                var pessoausuario = new PessoaUsuario().GetLoginSenha(this.textboxUsuario.Text, this.textBoxSenha.Text);
                if (pessoausuario != null)
                {
                    // Company rule: a user with no company links (null or empty list) is accepted
                    // for any company. A user with links needs one matching EmpresaSelecionada, or
                    // is treated as not found. Example: links to companies 1 and 3 with 2 selected
                    // gives the same message as a wrong password.
                    var pessoausuarioempresa = new PessoaUsuarioEmpresa().Get(pessoausuario.IdUsuario, true);
                    if (pessoausuarioempresa?.Count > 0)
                    {
                        if (!pessoausuarioempresa.Any(n => n.idEmpresa == ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa))
                        {
                            pessoausuario = null;
                        }
                    }
                }
                if (pessoausuario != null)
                {
                    this.Validado = true;
                    this.pessoausuario = pessoausuario;
                    // On a successful password login any stored LayoutTileControl is set to null
                    // and saved through Put.
                    if (!string.IsNullOrEmpty(this.pessoausuario.LayoutTileControl))
                    {
                        this.pessoausuario.LayoutTileControl = null;
                        this.pessoausuario.Put();
                    }
                    // The remembered login is what FormUsuarioSenha_Load puts in the user box the
                    // next time the form opens.
                    ConfiguracaoSistema._configuracoes.LoginUsuario = pessoausuario.Login;
                }
                else
                {
                    // The same message covers an unknown user, a wrong password and a company
                    // mismatch. The password is selected for retyping, and the result properties
                    // are reset so the caller never sees a stale user.
                    MessageBoxPDV.Atencao("Usuário ou senha inválidos!", "Usuário");
                    this.textBoxSenha.Focus();
                    this.textBoxSenha.SelectAll();
                    this.Validado = false;
                    this.pessoausuario = null;
                    return;
                }

                // May set Validado back to false when the Retaguarda permission is denied or an
                // exception occurs; the form then stays open.
                this.AplicarUsuarioAoControleDeAcesso(this.pessoausuario);
                if (!this.Validado)
                {
                    return;
                }

                this.Close();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Makes the user the current one in CarregarAcessos and, in Retaguarda mode, requires the
        /// Retaguarda function under ADMINISTRATIVO. On denial or exception it restores the earlier
        /// id and clears Validado and pessoausuario, which both callers check afterwards. The
        /// LoginUsuario already stored by the callers is not undone here.
        /// </summary>
        private void AplicarUsuarioAoControleDeAcesso(PessoaUsuario pessoausuario)
        {
            var idUsuarioAnterior = CarregarAcessos.IdUsuarioLogado;
            try
            {
                // Assigned before the check, which receives no user argument, so ValidarFuncao is
                // evaluated with this id in place.
                CarregarAcessos.IdUsuarioLogado = pessoausuario.IdUsuario;

                if (ConfiguracaoSistema.Retaguarda)
                {
                    if (!ValidarAcesso.ValidarFuncao("ADMINISTRATIVO", "Retaguarda", true))
                    {
                        CarregarAcessos.IdUsuarioLogado = idUsuarioAnterior;
                        this.textBoxSenha.Focus();
                        this.textBoxSenha.SelectAll();
                        this.Validado = false;
                        this.pessoausuario = null;
                        return;
                    }
                }

                CarregarAcessos.IdUsuarioLogado = pessoausuario.IdUsuario;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                CarregarAcessos.IdUsuarioLogado = idUsuarioAnterior;
                this.Validado = false;
                this.pessoausuario = null;
            }
        }

        /// <summary>
        /// Evento key down no TextBox Usuario
        /// Valida a tecla que o usuario digitou
        /// else faz nada
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventos</param>
        private void TxtBoxUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // se teclar enter
                if (e.KeyCode == Keys.Return)
                {
                    // Handled plus SuppressKeyPress keep the Enter keystroke from reaching the
                    // text box, so no KeyPress follows for it.
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // Valida o formulario.
                    this.ValidarFormulario();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Evento key down no TextBox Senha
        /// Valida a tecla que o usuario digitou
        /// else faz nada
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventos</param>
        private void textBoxSenha_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // se teclar enter
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // Valida.
                    this.ValidarFormulario();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Evento Modifica a borda do editBox para vermelho caso tenha coisa e remove o vermelho caso n tenha mais coisa.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventos</param>
        private void textBoxSenha_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only clears the red border once text appears; emptying the box does not make it
                // red, which happens only in ValidarFormulario.
                if (!textBoxSenha.Text.IsEmpty())
                {
                    this.panelSenhaBorda.BackColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Evento key down.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventos</param>
        private void FormUsuarioSenha_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Fecha o formulario atual.
                if (e.KeyCode == Keys.Escape)
                {
                    // KeyPreview is set on the form, so these shortcuts work whichever control has
                    // focus.
                    this.CancelaAcessoAoSistema();
                }

                // Ctrl+Shift+D and Ctrl+Shift+M both open the license dialog, like the button; the
                // handler does not read its null arguments.
                if (e.Control && e.Shift && e.KeyCode == Keys.D)
                {
                    this.buttonLicenca_Click(null, null);
                }
                if (e.Control && e.Shift && e.KeyCode == Keys.M)
                {
                    this.buttonLicenca_Click(null, null);
                }

                // Ctrl+Shift+E clears the default company in the in-memory configuration and in
                // the first VersaoSistema record, persisted with Put. When no record exists, only
                // the in-memory value is cleared.
                if(e.Control && e.Shift && e.KeyCode == Keys.E)
                {
                    ConfiguracaoSistema._configuracoes.idEmpresa = null;

                    VersaoSistema versaoSistema = new VersaoSistema().Get().FirstOrDefault();
                    if(versaoSistema != null)
                    {
                        versaoSistema.idEmpresa = null;
                        versaoSistema.Put();
                    }

                    MessageBoxPDV.Info("Empresa padrão da configuração limpa");
                }

            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
            }
        }

        /// <summary>
        /// Metodo que cancela e fecha toda a aplicação.
        /// </summary>
        private void CancelaAcessoAoSistema()
        {
            //// closed screen waiting
            TelaEspera.Fechar();

            //// Closed form login and exit application
            Application.Exit();
        }

        /// <summary>
        /// Evento KeyPress.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">evento</param>
        private void TxtBoxUsuario_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 32 is the space; marking it handled drops typed spaces from the login.
                if (e.KeyChar == 32)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Evento KeyPress.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">evento</param>
        private void textBoxSenha_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same rule for the password, so a typed token or password never contains spaces.
                if (e.KeyChar == 32)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Valida formulario com token.
        /// </summary>
        /// <returns>Retorna se validou o token.</returns>
        private bool ValidarToken()
        {
            // A token is recognised only by its shape: exactly 14 characters beginning with "$",
            // checked in the password box first, then in the user box. Example: "$" followed by 13
            // characters in the user box with any shorter password takes the token path. Any other
            // input returns false with no side effects.
            try
            {
                string token = string.Empty;
                if (this.textBoxSenha.Text.Length.Equals(14)&& this.textBoxSenha.Text.StartsWith("$"))
                {
                    token = this.textBoxSenha.Text.Trim();
                }
                else if (this.textboxUsuario.Text.Length.Equals(14) && this.textboxUsuario.Text.StartsWith("$"))
                {
                    token = this.textboxUsuario.Text.Trim();
                }
                else
                {
                    return false;
                }

                if (!string.IsNullOrEmpty(token))
                {
                    string token1 = token;
                    // The boxes are cleared and disabled before the lookup so the token text does
                    // not stay on screen; ValidarFormulario re-enables them when false comes back.
                    this.textBoxSenha.Clear();
                    this.textboxUsuario.Clear();

                    this.textBoxSenha.Enabled = false;
                    this.textboxUsuario.Enabled = false;
                    var pessoausuario = new PessoaUsuario().GetToken(token1);
                    if (pessoausuario != null)
                    {
                        // Same company rule as the password path.
                        var pessoausuarioempresa = new PessoaUsuarioEmpresa().Get(pessoausuario.IdUsuario, true);
                        if (pessoausuarioempresa?.Count > 0)
                        {
                            if (!pessoausuarioempresa.Any(n => n.idEmpresa == ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa))
                            {
                                pessoausuario = null;
                            }
                        }
                    }

                    // Unlike the password path, the token path also rejects users marked Inativo.
                    if (pessoausuario != null && !pessoausuario.Inativo)
                    {
                        this.pessoausuario = pessoausuario;
                        this.Validado = true;
                        // The login is remembered before the permission check and stays stored
                        // even if that check fails.
                        ConfiguracaoSistema._configuracoes.LoginUsuario = pessoausuario.Login;
                        
                        this.AplicarUsuarioAoControleDeAcesso(pessoausuario);

                        // Returns Validado, so a permission denial inside
                        // AplicarUsuarioAoControleDeAcesso yields false and the form stays open
                        // with emptied fields.
                        return this.Validado;
                    }
                    else
                    {
                        // The user box is focused, but ValidarFormulario then finds both fields
                        // empty and marks them red.
                        MessageBoxPDV.Erro("Token inválido!");
                        this.textBoxSenha.Enabled = true;
                        this.textboxUsuario.Enabled = true;
                        this.textboxUsuario.Focus();
                        return false;
                    }

                }
                else
                {

                    return false;
                }
            }
            catch (Exception ex)
            {
                // An exception counts as "no token", so ValidarFormulario re-enables the boxes and
                // continues with its field checks.
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Evento de carregamento dos dados na tela
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The e</param>
        private void FormUsuarioSenha_Load(object sender, EventArgs e)
        {
            try
            {
                // Prefills the last successful login so only the password has to be typed.
                if (!ConfiguracaoSistema._configuracoes.LoginUsuario.IsEmpty())
                {
                    this.textboxUsuario.Text = ConfiguracaoSistema._configuracoes.LoginUsuario;
                    this.textBoxSenha.Focus();
                }

                // The year comes from the local clock each time the form loads.
                this.LabelCopyr.Text = "Copyright © " + DateTime.Now.Year.ToString() + " IXBETIA Sistemas";

                // The bottom logo depends on the ProdutoPro license flag.
                this.pictureBoxInferior.Image = OBTETIX.ValidaProduto.LicencaAtivacao.ProdutoPro ? Resources.LogoPDVPro : Resources.LogoObteTixSemGlobo;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Evento Enter para selecionar todos 
        /// o nome do usuario caso exista
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventos</param>
        private void TxtBoxUsuario_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry makes the next keystroke replace the existing text.
            this.textboxUsuario.SelectAll();
        }

        /// <summary>
        /// Evento Enter para selecionar todos 
        /// a senha do usuario caso exista
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventos</param>
        private void textBoxSenha_Enter(object sender, EventArgs e)
        {
            // Same behaviour for the password box.
            this.textBoxSenha.SelectAll();
        }

        /// <summary>
        /// Abre o formulario de adição de chaves.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">evento</param>
        private void buttonLicenca_Click(object sender, EventArgs e)
        {
            try
            {
                FormLiberarLicenca formLiberarLicenca = new FormLiberarLicenca();
                // Shown modally, so the login form waits until the license dialog closes.
                formLiberarLicenca.ShowDialog();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Quando o formulario fecha apaga o objeto UsuarioLogado.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventos</param>
        private void FormUsuarioSenha_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Runs on every close, successful or not; callers get the result from Validado and
                // pessoausuario.
                ConfiguracaoSistema.UsuarioLogado = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
