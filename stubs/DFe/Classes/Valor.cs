// Stands in for DFe.Classes.Valor of the DFe library: rounding of amounts.
using System;

namespace DFe.Classes
{
    public static class Valor
    {
        public static decimal Arredondar(this decimal valor, int casas = 2)
        {
            return Math.Round(valor, casas, MidpointRounding.AwayFromZero);
        }

        public static decimal? Arredondar(this decimal? valor, int casas = 2)
        {
            return valor.HasValue ? Arredondar(valor.Value, casas) : (decimal?)null;
        }
    }
}
