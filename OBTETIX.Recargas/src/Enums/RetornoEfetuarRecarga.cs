/*
 * Result codes for one recharge attempt: success, connection failure, or missing parameter.
 */
namespace OBTETIX.Recargas.Enums
{
    public enum RetornoEfetuarRecarga
    {
        Sucesso = 0,
        ErroConexao = 1,
        ErroParametroIndisponivel = 2
    }
}
