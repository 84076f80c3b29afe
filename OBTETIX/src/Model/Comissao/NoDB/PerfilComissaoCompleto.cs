/*
 * For every profile returned by ComissaoPerfil.Get(true), collects the profile with its discount
 * bands, its sellers and its users. Each profile costs three more queries. If any query throws, or
 * Get returns null so that Select throws, the error is logged and the method returns null.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Comissao.NoDB
{
    public class PerfilComissaoCompleto
    {
        public ComissaoPerfil Perfil { get; set; }
        public List<ComissaoFaixaDesconto> Faixas { get; set; }
        public List<ComissaoUsuario> Vendedores { get; set; }
        public List<PessoaUsuario> Usuarios { get; set; }

        public List<PerfilComissaoCompleto> Carregar()
        {
            try
            {
                var ll = new ComissaoPerfil().Get(true).Select(n => new PerfilComissaoCompleto
                {
                    Perfil = n,
                    Faixas = new ComissaoFaixaDesconto().GetComissao(n.idComissaoPerfil, true),
                    Vendedores = new ComissaoUsuario().GetComissao(n.idComissaoPerfil, true),
                    Usuarios = new PessoaUsuario().GetPerfilComissaoMaster(n.idComissaoPerfil, true)
                }).ToList();
                return ll;
            }
            catch (Exception er)
            {
                LogPdv.Instance.Error(er);
                return null;
            }
        }
    }
}
