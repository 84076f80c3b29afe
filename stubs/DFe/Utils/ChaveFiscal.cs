// Stands in for DFe.Utils.ChaveFiscal of the DFe library: the 44-digit access key and its mod-11 check digit.
using System;
using System.Linq;
using System.Text;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;

namespace DFe.Utils
{
    public class DadosChaveFiscal
    {
        public DadosChaveFiscal(string chave, byte digitoVerificador)
        {
            Chave = chave;
            DigitoVerificador = digitoVerificador;
        }

        /// <summary>The 44 digits, check digit included.</summary>
        public string Chave { get; }
        public byte DigitoVerificador { get; }
    }

    public static class ChaveFiscal
    {
        /// <summary>cUF(2) AAMM(4) CNPJ/CPF(14) mod(2) serie(3) nNF(9) tpEmis(1) cNF(8) cDV(1).</summary>
        public static DadosChaveFiscal ObterChave(Estado ufEmitente, DateTime dataEmissao, string cnpjCpf, ModeloDocumento modelo,
            int serie, long numero, int tipoEmissao, int codigoNumerico)
        {
            var documento = new string((cnpjCpf ?? string.Empty).Where(char.IsDigit).ToArray());
            var chave = new StringBuilder()
                .Append(((int)ufEmitente).ToString("D2"))
                .Append(dataEmissao.ToString("yyMM"))
                .Append(documento.PadLeft(14, '0'))
                .Append(((int)modelo).ToString("D2"))
                .Append(serie.ToString("D3"))
                .Append(numero.ToString("D9"))
                .Append(tipoEmissao.ToString("D1"))
                .Append(codigoNumerico.ToString("D8"))
                .ToString();
            if (chave.Length != 43)
                throw new ArgumentException("Dados insuficientes ou fora do tamanho para compor a chave: " + chave);
            var digito = ObterDigitoVerificador(chave);
            return new DadosChaveFiscal(chave + digito, digito);
        }

        /// <summary>Mod 11 over the 43 digits, weights 2 to 9 from the right; remainders 0 and 1 give 0.</summary>
        public static byte ObterDigitoVerificador(string chaveSemDigito)
        {
            var soma = 0;
            var peso = 2;
            for (var i = chaveSemDigito.Length - 1; i >= 0; i--)
            {
                soma += (chaveSemDigito[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            var resto = soma % 11;
            return (byte)(resto < 2 ? 0 : 11 - resto);
        }

        public static bool ChaveValida(string chave)
        {
            if (chave == null || chave.Length != 44 || !chave.All(char.IsDigit))
                return false;
            return ObterDigitoVerificador(chave.Substring(0, 43)) == chave[43] - '0';
        }
    }
}
