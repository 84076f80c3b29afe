/*
 * Lists three action choices, numbered zero to two in declaration order.
 */
namespace OBTETIX.ValidaProduto.TelaBloqueio
{
    public enum EventoExecutar
    {
        FecharSistema,
        NãoFecharSistema,
        FecharTelaComTime,
    }
}
