using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;

namespace OBTETIX.ControleDeAcesso.Controls
{
    /// <summary>
    /// Shared in-memory copy of the access tables. Screens read and edit these lists directly, and
    /// Salvar writes them back.
    /// </summary>
    public static class CarregarAcessos
    {
        /// <summary>
        /// Lista de todos os Acessos do Sistema
        /// </summary>
        public static List<Acessos> AcessosDoSistema = new List<Acessos>();

        /// <summary>
        /// Alista de todos os Acessos dos perfis do Sistema
        /// </summary>
        public static List<AcessosUsuarios> UsuariosDosPerfis = new List<AcessosUsuarios>();

        /// <summary>
        /// Lista de todos os Perfis do Sistema
        /// </summary>
        public static List<AcessosPerfil> PerfisDoSistema = new List<AcessosPerfil>();

        /// <summary>
        /// lista de todos os Acessos dos perfis do Sistema
        /// </summary>
        public static List<AcessosPerfilPermitido> AcessosDoPerfil = new List<AcessosPerfilPermitido>();

        public static List<PessoaUsuario> UsuariosDoSistema = new List<PessoaUsuario>();

        /// <summary>
        /// Set only after all five lists load. A failed load never sets it.
        /// </summary>
        public static bool Carregado = false;

        /// <summary>
        /// Id do usuário logado atualmente
        /// </summary>
        public static string IdUsuarioLogado { get; set; }

        /// <summary>
        /// Carregar todos os acessos do Sistema
        /// </summary>
        public static void Carregar(string idusuariologado = null)
        {
            try
            {
                // Assigned before any request, so it is updated even when loading fails.
                IdUsuarioLogado = idusuariologado;

                // Each list is replaced, not merged, so a grid still bound to an old list keeps
                // showing old data. If a later Get throws, the earlier lists are already new.
                AcessosDoSistema = new Acessos().Get();
                UsuariosDosPerfis = new AcessosUsuarios().Get();
                PerfisDoSistema = new AcessosPerfil().Get();
                AcessosDoPerfil = new AcessosPerfilPermitido().Get();
                UsuariosDoSistema = new PessoaUsuario().GetUsuariosAtivos();

                Carregado = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Rethrown after logging so the caller knows the cache may be incomplete.
                throw;
            }
        }

        /// <summary>
        /// Salvar permissões do Sistema
        /// </summary>
        public static void Salvar()
        {
            try
            {
                if (AcessosDoSistema?.Count > 0)
                {
                    // Records are sent one by one with no rollback. An exception stops the loop,
                    // leaving earlier records saved and the rest unsent.
                    foreach (Acessos acesso in AcessosDoSistema)
                    {
                        //Sem ID então é registo novo. Inserir no banco
                        if (string.IsNullOrEmpty(acesso.idAcessos))
                        {
                            acesso.Post();
                        }
                        //Com ID, Registro já existente, Atualizar
                        else
                        {
                            acesso.Put();
                        }
                    }
                }

                // Permissions are saved before profile permissions, and those before profile
                // users.
                if (AcessosDoPerfil?.Count > 0)
                {
                    foreach (AcessosPerfilPermitido acesso in AcessosDoPerfil)
                    {
                        //Sem ID então é registo novo. Inserir no banco
                        if (string.IsNullOrEmpty(acesso.idAcessosPerfilPermitido))
                        {
                            acesso.Post();
                        }
                        //Com ID, Registro já existente, Atualizar
                        else
                        {
                            acesso.Put();
                        }
                    }
                }

                if (UsuariosDosPerfis?.Count > 0)
                {
                    foreach (AcessosUsuarios acesso in UsuariosDosPerfis)
                    {
                        //Sem ID então é registo novo. Inserir no banco
                        if (string.IsNullOrEmpty(acesso.idAcessosUsuarios))
                        {
                            acesso.Post();
                        }
                        //Com ID, Registro já existente, Atualizar
                        else
                        {
                            acesso.Put();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
    }
}
