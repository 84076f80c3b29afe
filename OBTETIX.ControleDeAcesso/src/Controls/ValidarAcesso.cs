/*
 * Decides whether the current user may open a form or run a function, using lists cached in
 * CarregarAcessos, and records each decision as an AcessosAuditoria entry. ValidarForm and
 * ValidarFuncao look up the access entry by code. Unblocked entries pass and are audited,
 * password-protected entries show TelaSolicitarAcesso, and the rest go to Validar, which checks
 * the user's active profiles. Validar keeps its filtered lists in public static fields, and
 * ValidarForm leaves the authorising user in a static field that its overload reads, so one call's
 * state carries over to the next. Logar loads the caches before login; while CarregarAcessos is
 * not Carregado, both checks allow everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Telas;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.ModelNoBD;

namespace OBTETIX.ControleDeAcesso.Controls
{
    public static class ValidarAcesso
    {
        /// <summary>
        /// User code returned by the last successful password prompt in ValidarForm; an empty
        /// string means the logged-in user should be reported.
        /// </summary>
        private static string _usuario = "";

        /// <summary>
        /// These three lists are rebuilt on every Validar call and describe only the most recent
        /// check.
        /// </summary>
        public static List<AcessosPerfil> _perfisAtivos;
        public static List<AcessosUsuarios> _perfisValidar;
        public static List<AcessosPerfilPermitido> _perfisComAcesso;

        public static bool Validar(string idacesso, string idusuario, string obs = null)
        {
            try
            {
                var retorno = false;

                // Only active links between the given user and its profiles are considered; an
                // unknown user gives an empty list and therefore a denial.
                _perfisValidar = CarregarAcessos.UsuariosDosPerfis.Where(a => a.idUsuario.Equals(idusuario) && a.Inativo.Equals(false)).ToList();
                _perfisComAcesso = CarregarAcessos.AcessosDoPerfil.Where(a => a.idAcessos.Equals(idacesso) && a.Inativo.Equals(false)).ToList();
                _perfisAtivos = CarregarAcessos.PerfisDoSistema.Where(n => n.Inativo.Equals(false)).ToList();

                // Example: the user is linked to P1, which is inactive in PerfisDoSistema, and to
                // P2, which is active, and the access grants P2; P1 is skipped, P2 sets retorno to
                // true, and the audit records approval.
                foreach (var perfil in _perfisValidar)
                {
                    if (_perfisAtivos.Any(n => n.idAcessosPerfil.Equals(perfil.idAcessosPerfil)))
                    {
                        // The check comes before the assignment, so once any active profile grants
                        // access, retorno can never fall back to false and the loop stops at the
                        // next active profile.
                        if (retorno) break;
                        retorno = _perfisComAcesso.Any(a => a.idAcessosPerfil.Equals(perfil.idAcessosPerfil));
                    }
                }

                // Both approvals and denials are audited, with the optional observation.
                GravarAuditoria(idacesso, idusuario, retorno, obs);

                return retorno;
            }
            catch (Exception ex)
            {
                // An exception counts as a denial and writes no audit.
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        public static void AbrirControleDeAcesso(this Form tela)
        {
            // Instanciando form de perfil, passando a tela atual que o usuário estava para exibir
            // informações.
            var telaadmper = new FormAdministrarPerfil(tela.Text);

            // Abre o form e aguarda ele ser fechado.
            telaadmper.ShowDialog();

            // Libera o form da memória. 
            telaadmper.Dispose();
        }

        public static bool ValidarForm(this Form tela)
        {
            try
            {
                var retorno = true;
                // Cleared so the overload never reports an authoriser left over from a previous
                // form.
                _usuario = "";

                // If the caches are not loaded or the form has no AccessibleName, the form is left
                // untouched and true is returned.
                if (CarregarAcessos.Carregado && !string.IsNullOrEmpty(tela.AccessibleName))
                {
                    // Ocultando tela por padrão, se o acesso for válido será exibida em seguida.
                    tela.Hide();

                    // Verificando se o Acessibilityname do form é valido.
                    var telaatual = CarregarAcessos.AcessosDoSistema.FirstOrDefault(a => a.CodigoAcesso.Equals(tela.AccessibleName));

                    // Se o nome do form não existe na base de dados ele cria o registro automaticamente.
                    if (telaatual == null)
                    {
                        // A new entry has Bloquear false, so the form opens at once and is
                        // audited; adding it to the cache stops the next opening from creating it
                        // again.
                        telaatual = CriarAcesso(tela);

                        CarregarAcessos.AcessosDoSistema.Add(telaatual);
                    }

                    // Verifica se essa tela esta marcada como "Bloqueada". Senão estiver o programa
                    // libera acesso.
                    if (telaatual.Bloquear)
                    {
                        // Se uma senha for necessaria, solicita o login de quem pode liberar o acesso.
                        if (telaatual.PedeSenha)
                        {
                            // The second argument is false here and true in ValidarFuncao.
                            var telaacesso = new TelaSolicitarAcesso(telaatual, false);
                            telaacesso.ShowDialog();

                            // A refused prompt disposes the form, so the caller must not show it
                            // afterwards.
                            if (!telaacesso.statusValidacao)
                            {
                                tela.Dispose();
                                retorno = false;
                            }
                            else
                            {
                                // Remembers who authorised the password prompt so the ValidarForm
                                // overload taking a user can report that user instead of the
                                // logged-in one; it is cleared at the start of each check.
                                _usuario = telaacesso.codusuario;
                                tela.Show();
                            }
                        }
                        // Senao, verifica se o usuario tem acesso, se não tiver, mensagem de acesso negado.
                        else if (!Validar(telaatual.idAcessos, CarregarAcessos.IdUsuarioLogado))
                        {
                            // Validar has already written the denied audit, so only the message is
                            // shown here.
                            AcessoNegado(telaatual, false);
                            tela.Close();
                            retorno = false;
                        }
                        //Senao, a tela abre normalmente.
                        else
                        {
                            tela.Show();
                        }
                    }
                    else
                    {
                        // Unblocked forms are audited as approved without consulting any profile.
                        GravarAuditoria(telaatual.idAcessos, CarregarAcessos.IdUsuarioLogado, true);
                        tela.Show();
                    }
                }

                // True when the check was skipped or the form was shown.
                return retorno;
            }
            catch (Exception ex)
            {
                // On error the form may stay hidden, because Hide ran before the failing step.
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns a one-entry dictionary keyed by the result. Example: on a password-protected
        /// form, a supervisor enters a password; the result is {true: the supervisor's code}.
        /// Otherwise the value is the logged-in user, and the caller's Usuario value is replaced.
        /// </summary>
        public static Dictionary<bool, string> ValidarForm(this Form Tela, string Usuario)
        {
            var status = ValidarForm(Tela);

            var retorno = new Dictionary<bool, string>();

            if (_usuario == "" || _usuario == null)
                Usuario = CarregarAcessos.IdUsuarioLogado;

            else
                Usuario = _usuario;

            retorno.Add(status, Usuario);

            return retorno;
        }

        /// <summary>
        /// The flag is passed through to FormAcessoNegado; errors are only logged, so the caller
        /// continues.
        /// </summary>
        public static void AcessoNegado(Acessos acesso, bool funcao)
        {
            try
            {
                var musgAcesso = new FormAcessoNegado(acesso, funcao);
                musgAcesso.ShowDialog();
                musgAcesso.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Mirrors ValidarForm for actions that have no form. An unknown or empty code, or unloaded
        /// caches, return true. ignorarSenha sends password-protected entries to the profile check
        /// instead of the prompt. Unlike the other methods, errors are logged and rethrown.
        /// </summary>
        public static bool ValidarFuncao(string codAcesso, string obs, bool ignorarSenha = false)
        {
            try
            {
                var retorno = true;
                if (CarregarAcessos.Carregado)
                {
                    if (!string.IsNullOrEmpty(codAcesso))
                    {
                        // acesso is null when the code is not in the cache.
                        var acesso = CarregarAcessos.AcessosDoSistema?.FirstOrDefault(a => a?.CodigoAcesso.Equals(codAcesso) ?? false);
                        if (acesso?.Bloquear == true)
                        {
                            if (acesso.PedeSenha && !ignorarSenha)
                            {
                                var telaacesso = new TelaSolicitarAcesso(acesso, true, obs);
                                telaacesso.ShowDialog();

                                // A failed prompt shows no access-denied message; only the false
                                // result reaches the caller.
                                if (!telaacesso.statusValidacao)
                                {
                                    retorno = false;
                                }
                            }
                            else
                            {
                                if (!Validar(acesso.idAcessos, CarregarAcessos.IdUsuarioLogado))
                                {
                                    AcessoNegado(acesso, true);

                                    retorno = false;
                                }
                            }
                        }
                        else
                        {
                            // Unknown codes are allowed but leave no audit.
                            if (acesso != null)
                                GravarAuditoria(acesso.idAcessos, CarregarAcessos.IdUsuarioLogado, true, obs);
                        }
                    }
                }
                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Posts an unblocked entry. It then copies a matching initializer line to the clipboard
        /// and shows a warning asking for it to be added to the class.
        /// </summary>
        private static Acessos CriarAcesso(string codAcesso, string descricaoAcesso)
        {
            try
            {
                var criarContato = new Acessos
                {
                    CodigoAcesso = codAcesso,
                    DescricaoAcesso = descricaoAcesso,
                    Bloquear = false,
                    PedeSenha = false,
                    Sistema = ModulosSistemaIXBETIA.Pedido_De_Venda.Descricao(),
                    idAcessos = null
                };

                criarContato.Post();

                Clipboard.SetText("new Acessos() { CodigoAcesso = " + criarContato.CodigoAcesso + ", Sistema = " + criarContato.Sistema + ", Bloquear = false, PedeSenha = false, DescricaoAcesso = " + criarContato.DescricaoAcesso + " },");
                MessageBoxPDV.Atencao("Inclua este novo acesso na classe acessos!\n A linha já foi copiada para o seu clipboard!");

                return criarContato;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds an unblocked entry from the form's AccessibleName and Text and returns what Post
        /// returns; returns null if this fails.
        /// </summary>
        private static Acessos CriarAcesso(Form tela)
        {
            try
            {
                var criarContato = new Acessos
                {
                    CodigoAcesso = tela.AccessibleName,
                    DescricaoAcesso = tela.Text,
                    Bloquear = false,
                    PedeSenha = false,
                    Sistema = ModulosSistemaIXBETIA.Pedido_De_Venda.Descricao(),
                    idAcessos = null
                }.Post();

                return criarContato;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Audits are skipped when there is no user id or no selected company, and failures are
        /// only logged, so auditing never blocks a check.
        /// </summary>
        private static void GravarAuditoria(string idacesso, string idusuario, bool status, string obs = null)
        {
            try
            {
                if (string.IsNullOrEmpty(idusuario)) return;
                if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa)) return;

                new AcessosAuditoria
                {
                    // Stamped with local machine time.
                    DataHora = DateTime.Now,
                    idAcessos = idacesso,
                    idUsuario = idusuario,
                    Aprovado = status,
                    Observacao = obs,
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa

                }.Post();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Instancia o formulario para o usuario e senha, se a validação for bem sucedida,
        /// seta o Usuario logado e Vendedor padrão como o usuario logado.
        /// </summary>
        public static void Logar(IWin32Window pai)
        {
            try
            {
                // The caches load before the login dialog, so the checks have data as soon as
                // login finishes.
                CarregarAcessos.Carregar();

                var telalogin = new FormUsuarioSenha();
                telalogin.ShowDialog(pai);

                // A cancelled or failed login closes the whole application.
                if (!telalogin.Validado || telalogin?.pessoausuario == null)
                {
                    Application.Exit();
                    return;
                }

                // The logged-in user also becomes the default seller.
                ConfiguracaoSistema.UsuarioLogado = new UsuarioSelecionado().Get(telalogin?.pessoausuario?.IdUsuario);
                ConfiguracaoSistema.VendedorSelecionado = ConfiguracaoSistema.UsuarioLogado;

                telalogin.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
