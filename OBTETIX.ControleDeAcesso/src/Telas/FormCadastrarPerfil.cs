/*
 * A dialog that creates or edits an access profile (AcessosPerfil), which has a description and an
 * active switch. The constructor may receive a profile, which it copies into the fields after
 * deciding whether the switch may be turned off. The search button loads a profile chosen in
 * FormPesquisarPerfil, and the new button clears the form back to creation mode. Saving checks the
 * description against the shared list CarregarAcessos.PerfisDoSistema, calls Post or Put, mirrors
 * the result into that list and closes. _perfilSelecionado is the state all methods share; null
 * means a new profile.
 */
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.ControleDeAcessos;
using System;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ControleDeAcesso.Telas.Pesquisas;

namespace OBTETIX.ControleDeAcesso.Telas
{
    public partial class FormCadastrarPerfil : Form
    {
        /// <summary>
        /// When true, ReiniciarFormulario and SelecionarPerfil ask "Descartar alterações?" before
        /// replacing the form contents; SelecionarPerfil sets it back to false after selecting.
        /// </summary>
        private bool _descartarAlteracao = false;
        /// <summary>
        /// The profile being edited. SalvarSair uses null to choose Post (create) over Put
        /// (update).
        /// </summary>
        private AcessosPerfil _perfilSelecionado;

        public FormCadastrarPerfil(AcessosPerfil perfilSelecionado = null)
        {
            InitializeComponent();

            _perfilSelecionado = perfilSelecionado;

            // Both calls read _perfilSelecionado, so they must run after the assignment.
            // ValidarSePodeInativar only sets the switch's Enabled state, and
            // ParseFormularioClasse fills the values.
            if (_perfilSelecionado != null)
            {
                ValidarSePodeInativar();
                ParseFormularioClasse();
            }
        }

        #region Click

        private void BtnSalvarPerfil_Click(object sender, EventArgs e)
        {
            SalvarSair();
        }
        #endregion

        #region Métodos
        private void SalvarSair()
        {
            try
            {
                // An empty description shows an error and stops. The duplicate check is an exact,
                // case-sensitive Equals, and TxtBoxDescricao converts typed text to upper case.
                if (!string.IsNullOrEmpty(TxtBoxDescricao.Text))
                {
                    var retornoIgual = CarregarAcessos.PerfisDoSistema.FirstOrDefault(a => a.Descricao.Equals(TxtBoxDescricao.Text));
                    if (retornoIgual != null)
                    {

                        // When creating, any profile with the same description blocks the save.
                        if (_perfilSelecionado == null)
                        {
                            ErroProvider.ErroProvider.Exibir(LabelDescricao, "Perfil já cadastrado!", true, ErrorIconAlignment.MiddleRight);
                            TxtBoxDescricao.Focus();
                            return;
                        }
                        else
                        {
                            // When editing, a match is allowed only if it is this same profile.
                            // For example, profile "5" named "CAIXA" can be saved as "CAIXA"
                            // again, but not as "GERENTE" if profile "7" already has that name.
                            if (retornoIgual.idAcessosPerfil != _perfilSelecionado.idAcessosPerfil)
                            {
                                ErroProvider.ErroProvider.Exibir(LabelDescricao, "Perfil já cadastrado!", true, ErrorIconAlignment.MiddleRight);
                                TxtBoxDescricao.Focus();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    ErroProvider.ErroProvider.Exibir(LabelDescricao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    TxtBoxDescricao.Focus();
                    return;
                }

                var msg = "Perfil cadastrado com sucesso!";
                if (_perfilSelecionado == null)
                {
                    _perfilSelecionado = new AcessosPerfil
                    {
                        Descricao = TxtBoxDescricao.Text,
                        Inativo = !toggleSwitchAtivo.IsOn,
                    };

                    // The new object is kept in _perfilSelecionado so the cache update below can
                    // add it.
                    _perfilSelecionado.Post();
                }
                else
                {
                    // Fields are copied and Put is sent only when the profile carries an id. The
                    // message is switched to "updated" either way.
                    if (!string.IsNullOrEmpty(_perfilSelecionado.idAcessosPerfil))
                    {
                        _perfilSelecionado.Descricao = TxtBoxDescricao.Text;
                        _perfilSelecionado.Inativo = !toggleSwitchAtivo.IsOn;

                        _perfilSelecionado.Put();
                    }
                    msg = "Perfil atualizado com sucesso!";
                }

                // Keeps the shared cache in step with what was saved. An entry with the same id
                // gets its Descricao and Inativo overwritten; otherwise the object itself is
                // added. Later duplicate checks and the active count in ValidarSePodeInativar then
                // see the change.
                if (_perfilSelecionado != null)
                {
                    if (CarregarAcessos.PerfisDoSistema.FirstOrDefault(n => n.idAcessosPerfil.Equals(_perfilSelecionado.idAcessosPerfil)) is object)
                    {
                        CarregarAcessos.PerfisDoSistema.FirstOrDefault(n => n.idAcessosPerfil.Equals(_perfilSelecionado.idAcessosPerfil)).Descricao = _perfilSelecionado.Descricao;
                        CarregarAcessos.PerfisDoSistema.FirstOrDefault(n => n.idAcessosPerfil.Equals(_perfilSelecionado.idAcessosPerfil)).Inativo = _perfilSelecionado.Inativo;

                    }
                    else
                    {
                        CarregarAcessos.PerfisDoSistema.Add(_perfilSelecionado);
                    }
                }

                // The success box is shown before the form closes.
                MessageBoxPDV.Sucesso(msg, Text, 10, "Sim", "Não", "Cancelar");
                Close();
            }
            catch (Exception ex)
            {
                // Unlike the other handlers here, a save failure is not logged; it propagates out
                // of BtnSalvarPerfil_Click.
                throw ex;
            }
        }
        #endregion

        private void FormCadastrarPerfil_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }

        private void BtnSairSubGrupo_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                ReiniciarFormulario();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ReiniciarFormulario()
        {
            try
            {
                // A negative answer leaves the form as it was.
                if (_descartarAlteracao)
                    if (MessageBoxPDV.Pergunta("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                        return;

                // Removes error markers left by an earlier failed save.
                ErroProvider.ErroProvider.Limpar(Controls);

                TxtBoxDescricao.Enabled = true;
                toggleSwitchAtivo.Enabled = true;

                // Returns to creation mode, so the next save will Post. The switch is set back to
                // on (active).
                _perfilSelecionado = null;
                textBoxCodigo.Text = string.Empty;
                TxtBoxDescricao.Text = string.Empty;
                toggleSwitchAtivo.IsOn = true;
                toggleSwitchAtivo.Enabled = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            SelecionarPerfil();
        }
        private void SelecionarPerfil()
        {
            try
            {
                var frmpesquisa = new FormPesquisarPerfil();
                frmpesquisa.ShowDialog();

                // Closing the search without choosing a profile leaves the current form untouched.
                if (frmpesquisa.PerfilSelecionado is null) return;

                if (_descartarAlteracao)
                    if (MessageBoxPDV.Pergunta("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                        return;

                // The flag is cleared first so that ReiniciarFormulario does not ask the same
                // question a second time.
                _descartarAlteracao = false;
                ReiniciarFormulario();

                _perfilSelecionado = frmpesquisa.PerfilSelecionado;

                // The administrator profile is shown read-only: its name and active switch cannot
                // be changed here. For any other profile ValidarSePodeInativar then locks the
                // switch when it is the last active profile.
                if (_perfilSelecionado.Descricao.Equals("ADM"))
                {
                    TxtBoxDescricao.Enabled = false;
                    toggleSwitchAtivo.Enabled = false;
                }
                else
                {
                    TxtBoxDescricao.Enabled = true;
                    toggleSwitchAtivo.Enabled = true;
                    ValidarSePodeInativar();
                }

                ParseFormularioClasse();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void ValidarSePodeInativar()
        {
            try
            {
                // With more than one active profile in the cache, the switch is enabled. Otherwise
                // it is disabled only if the selected profile is itself active, so the last active
                // profile cannot be switched off. Example: two active profiles gives a count of 2,
                // which is more than 1, so the switch is enabled. If only the selected profile is
                // active, the count is 1 and the switch is disabled. If the selected profile is
                // inactive, Enabled is left unchanged.
                if (CarregarAcessos.PerfisDoSistema.Where(n => n.Inativo.Equals(false)).ToList()?.Count > 1)
                {
                    toggleSwitchAtivo.Enabled = true;
                }
                else if (!_perfilSelecionado.Inativo)
                {
                    toggleSwitchAtivo.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void ParseFormularioClasse()
        {
            try
            {
                if (_perfilSelecionado is object)
                {
                    TxtBoxDescricao.Text = _perfilSelecionado.Descricao;
                    textBoxCodigo.Text = _perfilSelecionado.idAcessosPerfil;
                    // The switch shows the inverse of Inativo: on means active.
                    toggleSwitchAtivo.IsOn= !_perfilSelecionado.Inativo;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
