/*
 * Outcome codes for loading available products, with a separate NaoFoiNecessario value.
 */
namespace OBTETIX.Recargas.Enums
{
    public enum RetornoProdutosDisponiveis
    {
        Sucesso = 0,
        NaoFoiNecessario = 1,
        ErroConexao = 2,
        ErroParametroIndisponivel =3
    }
}
