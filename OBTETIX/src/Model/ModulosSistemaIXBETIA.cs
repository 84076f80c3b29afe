/*
 * Modules numbered from 1 with Description text; 0 matches no member.
 */
using System.ComponentModel;

namespace OBTETIX.Model
{
    public enum ModulosSistemaIXBETIA
    {
        [Description("OBTETIX")]
        OBTETIX = 1,

        [Description("Pedido de Venda")]
        Pedido_De_Venda = 2
    }
}
