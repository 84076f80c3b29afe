/*
 * Classifies a document number: non-digits are stripped, and an empty result or one ValidaCPFCNPJ
 * rejects gives NaoDefinido. A valid 11-digit value is a CPF, and any other valid length is a
 * CNPJ, with the choice also printed to the console.
 */
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;

namespace OBTETIX.Tef.Model
{
    public static class Validar
    {

        public static TipoEmpresa Empresa(String CNPJ_CPF)
        {
            CNPJ_CPF = ExString.ApenasNumero(CNPJ_CPF).Trim();

            if (String.IsNullOrEmpty(CNPJ_CPF))
            {
                return TipoEmpresa.NaoDefinido;
            }

            if (ValidaCPFCNPJ.CPFouCNPJ(CNPJ_CPF))
            {
                if (CNPJ_CPF.Length == 11)
                {
                    Console.WriteLine("\r\nCPF!");
                    return TipoEmpresa.CPF;
                }
                else
                {
                    Console.WriteLine("\r\nCNPJ!");
                    return TipoEmpresa.CNPJ;
                }
            }
            return TipoEmpresa.NaoDefinido;
        }
    }
}
