using System;

namespace OBTETIX.Util.Funcoes
{
    /// <summary>
    /// An amount of money in words, as on a cheque or a promissory note:
    /// 1.234,56 gives "MIL DUZENTOS E TRINTA E QUATRO REAIS E CINQUENTA E SEIS CENTAVOS".
    /// </summary>
    public static class ValorPorExtenso
    {
        private static readonly string[] Unidades = { "", "UM", "DOIS", "TRÊS", "QUATRO", "CINCO", "SEIS", "SETE", "OITO", "NOVE", "DEZ", "ONZE", "DOZE", "TREZE", "QUATORZE", "QUINZE", "DEZESSEIS", "DEZESSETE", "DEZOITO", "DEZENOVE" };
        private static readonly string[] Dezenas = { "", "", "VINTE", "TRINTA", "QUARENTA", "CINQUENTA", "SESSENTA", "SETENTA", "OITENTA", "NOVENTA" };
        private static readonly string[] Centenas = { "", "CENTO", "DUZENTOS", "TREZENTOS", "QUATROCENTOS", "QUINHENTOS", "SEISCENTOS", "SETECENTOS", "OITOCENTOS", "NOVECENTOS" };
        private static readonly string[] Singular = { "", "MIL", "MILHÃO", "BILHÃO", "TRILHÃO" };
        private static readonly string[] Plural = { "", "MIL", "MILHÕES", "BILHÕES", "TRILHÕES" };

        public static string EscreverExtenso(decimal valor)
        {
            valor = Math.Round(Math.Abs(valor), 2);
            long reais = (long)Math.Truncate(valor);
            int centavos = (int)((valor - reais) * 100);
            if (reais == 0 && centavos == 0) return "ZERO REAIS";

            string texto = string.Empty;
            if (reais > 0)
            {
                texto = Inteiro(reais);
                // "de reais" after a round million or more: "UM MILHÃO DE REAIS".
                bool de = reais >= 1000000 && reais % 1000000 == 0;
                texto += reais == 1 ? " REAL" : de ? " DE REAIS" : " REAIS";
            }
            if (centavos > 0)
            {
                if (texto.Length > 0) texto += " E ";
                texto += Inteiro(centavos) + (centavos == 1 ? " CENTAVO" : " CENTAVOS");
            }
            return texto;
        }

        private static string Inteiro(long numero)
        {
            var grupos = new System.Collections.Generic.List<int>();
            while (numero > 0) { grupos.Add((int)(numero % 1000)); numero /= 1000; }
            string texto = string.Empty;
            for (int i = grupos.Count - 1; i >= 0; i--)
            {
                int g = grupos[i];
                if (g == 0) continue;
                string parte = i == 1 && g == 1 ? "MIL" : Centena(g) + (i > 0 ? " " + (g == 1 ? Singular[i] : Plural[i]) : string.Empty);
                if (texto.Length > 0)
                {
                    // "e" only before the last group that isn't zero, and only when it is below
                    // 100 or a round hundred: "mil e cem", "mil duzentos e trinta".
                    bool ultimo = grupos.GetRange(0, i).TrueForAll(x => x == 0);
                    texto += ultimo && (g < 100 || g % 100 == 0) ? " E " : " ";
                }
                texto += parte;
            }
            return texto;
        }

        private static string Centena(int n)
        {
            if (n == 100) return "CEM";
            string c = Centenas[n / 100];
            int resto = n % 100;
            string d = resto < 20 ? Unidades[resto] : Dezenas[resto / 10] + (resto % 10 > 0 ? " E " + Unidades[resto % 10] : string.Empty);
            if (c.Length == 0) return d;
            return d.Length == 0 ? c : c + " E " + d;
        }
    }
}
