/*
 * Builds the autocomplete list of login names for active users, keeping only those allowed in the
 * currently selected company, and falls back to an empty list after logging any exception raised
 * while loading.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using System;
using System.Windows.Forms;
using OBTETIX.Model.Pessoa;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.ControleDeAcesso
{
    public class ControleUsuariosAcesso
    {
        public static AutoCompleteStringCollection buscarUsuariosAutoComplite()
        {
            try
            {
                List<PessoaUsuario> usuarios = new PessoaUsuario().GetUsuariosAtivos();
                List<PessoaUsuarioEmpresa> empresas = new PessoaUsuarioEmpresa().Get(null, true);
                AutoCompleteStringCollection collection = new AutoCompleteStringCollection();

                foreach (PessoaUsuario user in usuarios) {
                    // A user with no company links is always listed; a user with links is listed
                    // only if one link matches the selected company, e.g. links to companies 1 and
                    // 2 with company 3 selected skips that user.
                    IEnumerable<PessoaUsuarioEmpresa> usuariosEmpresa = empresas.Where(n => (n.idUsuario == user.IdUsuario));
                    if (usuariosEmpresa != null && usuariosEmpresa.Count() > 0)
                    {
                        if (!usuariosEmpresa.Any(n => n.idEmpresa == ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa))
                            continue;
                    }
                    collection.Add(user.Login);                
                }
                return collection;
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return new AutoCompleteStringCollection();
            }
        }
    }
}
