// Stands in for LZStringCSharp.LZString: the LZ-string decompression of Base64 text that OBTETIX.Apis calls.
using System;
using System.Collections.Generic;
using System.Text;

namespace LZStringCSharp
{
    public static class LZString
    {
        private const string AlfabetoBase64 = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";

        /// <summary>
        /// Decompresses text made by LZ-string's compressToBase64. Null gives "", "" gives null,
        /// and a stream that does not decode gives null.
        /// </summary>
        public static string DecompressFromBase64(string input)
        {
            if (input == null) return "";
            if (input == "") return null;
            return Descomprimir(input.Length, 32, i => Math.Max(0, AlfabetoBase64.IndexOf(input[i])));
        }

        private static string Descomprimir(int tamanho, int valorInicial, Func<int, int> proximoValor)
        {
            var dicionario = new List<string> { "0", "1", "2" };
            int aumentarEm = 4;
            int numBits = 3;
            var resultado = new StringBuilder();

            int valor = proximoValor(0);
            int posicao = valorInicial;
            int indice = 1;

            int LerBits(int quantidade)
            {
                int bits = 0;
                int potencia = 1;
                int maximo = 1 << quantidade;
                while (potencia != maximo)
                {
                    int bit = valor & posicao;
                    posicao >>= 1;
                    if (posicao == 0)
                    {
                        posicao = valorInicial;
                        valor = indice < tamanho ? proximoValor(indice) : 0;
                        indice++;
                    }
                    bits |= (bit > 0 ? 1 : 0) * potencia;
                    potencia <<= 1;
                }
                return bits;
            }

            string c;
            switch (LerBits(2))
            {
                case 0: c = ((char)LerBits(8)).ToString(); break;
                case 1: c = ((char)LerBits(16)).ToString(); break;
                case 2: return "";
                default: return null;
            }
            dicionario.Add(c);
            string w = c;
            resultado.Append(c);

            while (true)
            {
                if (indice > tamanho) return "";

                int codigo = LerBits(numBits);
                switch (codigo)
                {
                    case 0:
                        dicionario.Add(((char)LerBits(8)).ToString());
                        codigo = dicionario.Count - 1;
                        aumentarEm--;
                        break;
                    case 1:
                        dicionario.Add(((char)LerBits(16)).ToString());
                        codigo = dicionario.Count - 1;
                        aumentarEm--;
                        break;
                    case 2:
                        return resultado.ToString();
                }

                if (aumentarEm == 0)
                {
                    aumentarEm = 1 << numBits;
                    numBits++;
                }

                string entrada;
                if (codigo < dicionario.Count)
                    entrada = dicionario[codigo];
                else if (codigo == dicionario.Count)
                    entrada = w + w[0];
                else
                    return null;

                resultado.Append(entrada);
                dicionario.Add(w + entrada[0]);
                aumentarEm--;
                w = entrada;

                if (aumentarEm == 0)
                {
                    aumentarEm = 1 << numBits;
                    numBits++;
                }
            }
        }
    }
}
