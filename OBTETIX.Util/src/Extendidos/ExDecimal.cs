using System;

namespace OBTETIX.Util.Extendidos
{
    public static class ExDecimal
    {
        /// <summary>
        /// Cuts the value at the given places without rounding: 10.999 gives 10.99.
        /// </summary>
        public static decimal Truncar(this decimal valor, int casas = 2)
        {
            var fator = Potencia(casas);
            return Math.Truncate(valor * fator) / fator;
        }

        /// <summary>
        /// Rounds towards the lower value at the given places: 10.999 gives 10.99, -1.001 gives -1.01.
        /// </summary>
        public static decimal ArredondarParaBaixo(this decimal valor, int casas = 2)
        {
            var fator = Potencia(casas);
            return Math.Floor(valor * fator) / fator;
        }

        private static decimal Potencia(int casas)
        {
            decimal fator = 1;
            for (int i = 0; i < casas; i++) fator *= 10;
            return fator;
        }
    }
}
