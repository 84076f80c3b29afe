/*
 * Property bag assigning an idUsuario to a commission profile, with an Inativo flag.
 */
namespace OBTETIX.SharedModel.Comissao
{
    public class ComissaoUsuarioModel
    {
        public string idComissaoUsuario { get; set; }
        public string idComissaoPerfil { get; set; }
        public string idUsuario { get; set; }
        public bool Inativo { get; set; }
    }
}
