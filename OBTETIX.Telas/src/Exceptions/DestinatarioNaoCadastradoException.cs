using System;

namespace OBTETIX.Telas.Exceptions
{
    /// <summary>
    /// Carries the CPF or CNPJ of the recipient that has no registration.
    /// </summary>
    class DestinatarioNaoCadastradoException : Exception
    {
        public string CpfCnpj { get;}

        public DestinatarioNaoCadastradoException(string message, string cpfCnpj) : base(message)
        {
            CpfCnpj = cpfCnpj;
        }
    }
}
