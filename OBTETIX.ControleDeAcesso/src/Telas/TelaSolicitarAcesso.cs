/*
 * Asks for a login and password, or a token, to authorize one access entry, and records who
 * authorized it. Confirm, or Enter in either box, runs ValidarFormulario; it first tries
 * ValidarToken and otherwise checks the fields and calls BuscarUsuario. Both paths look up a user,
 * reject one whose company links exclude the selected company, and pass the user id to
 * ValidarSair. ValidarSair closes the form only when access is granted, leaving codusuario and
 * statusValidacao as the outcome.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ControleDeAcesso.Properties;
using OBTETIX.Dialogos;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Pessoa;
using OBTETIX.Util.Extendidos;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.ControleDeAcesso.Telas
{
    public partial class TelaSolicitarAcesso : Form
    {
        /// <summary>
        /// Together with statusValidacao, this holds the outcome after the form closes. Both are
        /// set only in ValidarSair on success; otherwise they stay "" and false.
        /// </summary>
        public string codusuario = "";
        public bool statusValidacao;
        private bool eFuncao;
        private string _obs;
        private OBTETIX.Model.ControleDeAcessos.Acessos acessoValidar;

        /// <summary>
        /// The autocomplete list for the user box is loaded here, once per form. The funcao flag
        /// and obs are only passed on to the access check and to the denial handler.
        /// </summary>
        public TelaSolicitarAcesso(Model.ControleDeAcessos.Acessos acesso, bool funcao = false, string obs = null)
        {
            InitializeComponent();
            acessoValidar = acesso;
            _obs = obs;
            eFuncao = funcao;
            LabelDescricaoAcesso.Text = acesso.DescricaoAcesso;
            codusuario = "";
            textBoxUsuario.AutoCompleteMode = AutoCompleteMode.Suggest;
            textBoxUsuario.AutoCompleteCustomSource = OBTETIX.ControleDeAcesso.ControleUsuariosAcesso.buscarUsuariosAutoComplite();
            this.ShowInTaskbar = true;
            this.BringToFront();
            this.Focus();
        }

        /// <summary>
        /// Checks the given user against this form's access entry, passing the observation along.
        /// On success it stores the result and closes; on failure the form stays open for another
        /// try.
        /// </summary>
        private void ValidarSair(string idUsuario)
        {
            bool _validar = OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.Validar(acessoValidar.idAcessos, idUsuario, _obs);
            if (_validar)
            {
                statusValidacao = _validar;
                codusuario = idUsuario;
                this.Close();
            }
            else
            {
                OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.AcessoNegado(acessoValidar, eFuncao);
            }

        }

        private void ButtonConfirmar_Click(object sender, EventArgs e)
        {
            ValidarFormulario();
        }

        /// <summary>
        /// Looks the user up by the typed login and password. Any exception is logged and
        /// swallowed, so no message is shown in that case.
        /// </summary>
        private void BuscarUsuario()
        {
            try
            {
                var _pessoausu = new PessoaUsuario().GetLoginSenha(textBoxUsuario.Text, textBoxSenha.Text);
                if (_pessoausu != null)
                {
                    var pessoaEmpresa = new Model.Pessoa.PessoaUsuarioEmpresa().Get(_pessoausu.IdUsuario, true);
                    // A null or empty link list keeps the user; the company filter applies only
                    // when the user has at least one link.
                    if (pessoaEmpresa?.Count > 0)
                    {
                        bool _encontrado = pessoaEmpresa.Any(n => n.idEmpresa == Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                        if (!_encontrado)
                        {
                            _pessoausu = null;
                        }
                    }
                }
                if (_pessoausu != null)
                {
                    ValidarSair(_pessoausu.IdUsuario);
                }
                else
                {
                    MessageBoxPDV.Atencao("Usuário ou senha inválidos!", "Usuário");

                    // Focusing and selecting the password lets the user retype it at once, while
                    // keeping the login.
                    textBoxSenha.Focus();
                    textBoxSenha.SelectAll();
                }

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return;
            }
        }

        private void ButtonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The disposed check matters because ValidarToken can re-enter this method and may already
        /// have closed the form.
        /// </summary>
        private void ValidarFormulario()
        {
            try
            {
                if (this.IsDisposed)
                {
                    return;
                }
                // ValidarToken returns true only after calling ValidarSair with an authorized
                // user; that happens even if access was denied there, and this branch then closes
                // the form.
                if (!ValidarToken())
                {
                    // The token path disables both boxes, so they are turned back on here before
                    // the normal check.
                    textBoxSenha.Enabled = true;
                    textBoxUsuario.Enabled = true;
                    Control controlFosFocos = null;
                    bool _controlVazio = false;
                    // Empty fields get a red border. Focus goes to the first empty one, with the
                    // user box before the password box.
                    if (string.IsNullOrEmpty(textBoxUsuario.Text))
                    {
                        panelEditUsuarioBorda.BackColor = Color.IndianRed;
                        controlFosFocos = textBoxUsuario;
                        _controlVazio = true;
                    }
                    else
                    {
                        panelEditUsuarioBorda.BackColor = Color.Black;
                    }
                    if (string.IsNullOrEmpty(textBoxSenha.Text))
                    {
                        panelSenhaBorda.BackColor = Color.IndianRed;
                        if (controlFosFocos == null)
                            controlFosFocos = textBoxSenha;
                        _controlVazio = true;
                    }
                    else
                    {
                        panelSenhaBorda.BackColor = Color.Black;
                    }
                    if (!_controlVazio)
                    {
                        BuscarUsuario();
                    }
                    else
                    {
                        controlFosFocos.Focus();
                    }
                }
                else
                {
                    Close();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return;
            }
        }

        /// <summary>
        /// SuppressKeyPress stops the Enter key from reaching the text box after the form has been
        /// checked.
        /// </summary>
        private void TxtBoxUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                ValidarFormulario();
            }
        }

        private void textBoxSenha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                ValidarFormulario();
            }
        }

        private void TelaSolicitarAcesso_Load(object sender, EventArgs e)
        {
            textBoxUsuario.Text = Model.Configuracao.ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario.Login;
        }

        /// <summary>
        /// This fires for keys typed inside the text boxes too, because the designer sets
        /// KeyPreview.
        /// </summary>
        private void TelaSolicitarAcesso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Only the password border is cleared as the user types; the user border is reset on the
        /// next validation.
        /// </summary>
        private void textBoxSenha_TextChanged(object sender, EventArgs e)
        {
            if (!textBoxSenha.Text.IsEmpty())
            {
                panelSenhaBorda.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// A token is any 14-character entry starting with "$", for example "$" followed by 13
        /// characters. The password box is tested before the user box. The length is checked before
        /// Trim, so surrounding spaces count toward the 14.
        /// </summary>
        private bool ValidarToken()
        {
            try
            {
                PessoaUsuario usuarioBusca;
                var _token = string.Empty;
                if (textBoxSenha.Text.Length.Equals(14) && textBoxSenha.Text.StartsWith("$"))
                {
                    _token = textBoxSenha.Text.Trim();
                }
                else if (textBoxUsuario.Text.Length.Equals(14) && textBoxUsuario.Text.StartsWith("$"))
                {
                    _token = textBoxUsuario.Text.Trim();
                }
                else
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(_token))
                {
                    var tokenString = _token;
                    // Both boxes are cleared and disabled before the lookup, so the token text
                    // does not stay visible or get sent again.
                    textBoxSenha.Clear();
                    textBoxSenha.Enabled = false;
                    textBoxUsuario.Clear();
                    textBoxUsuario.Enabled = false;
                    usuarioBusca = new PessoaUsuario().GetToken(tokenString);
                    if (usuarioBusca != null)
                    {
                        var pessoaEmpresa = new Model.Pessoa.PessoaUsuarioEmpresa().Get(usuarioBusca.IdUsuario, true);
                        if (pessoaEmpresa?.Count > 0)
                        {
                            bool _encontrado = pessoaEmpresa.Any(n => n.idEmpresa == Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                            if (!_encontrado)
                            {
                                usuarioBusca = null;
                            }
                        }
                    }
                    if (usuarioBusca != null && !usuarioBusca.Inativo)
                    {
                        // When the access entry does not accept tokens, the token only fills in
                        // the login. The nested ValidarFormulario then finds the password empty,
                        // marks it red and focuses it, and the outer call repeats that check after
                        // this returns false.
                        if (acessoValidar.PermitirToken)
                        {
                            ValidarSair(usuarioBusca.IdUsuario);
                            return true;
                        }
                        else
                        {
                            textBoxUsuario.Text = usuarioBusca.Login;
                            ValidarFormulario();
                            return false;
                        }
                    }
                    else
                    {
                        // After an invalid token, both boxes are empty, so the nested validation
                        // marks both borders red and focuses the user box.
                        MessageBoxPDV.Atencao("Token inválido!");
                        ValidarFormulario();
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        private void TxtBoxUsuario_Enter(object sender, EventArgs e)
        {
            textBoxUsuario.SelectAll();
        }
        private void textBoxSenha_Enter(object sender, EventArgs e)
        {
            textBoxSenha.SelectAll();
        }
    }
}
