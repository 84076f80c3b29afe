/*
 * Defines an exception type that carries only a caller-supplied message, with no extra data.
 */
using System;

namespace OBTETIX.NFeUtil.Exceptions
{
    public class SemCadastroFornecedorException : Exception
    {
        public SemCadastroFornecedorException(string message) : base(message) { }
    }
}
