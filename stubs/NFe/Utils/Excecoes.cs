// Stands in for NFe.Utils.Excecoes of the NFe library: the errors of the service calls.
using System;

namespace NFe.Utils.Excecoes
{
    /// <summary>The tax authority could not be reached.</summary>
    public class ComunicacaoException : Exception
    {
        public ComunicacaoException(string message) : base(message) { }
    }

    /// <summary>A document does not follow the layout.</summary>
    public class ValidacaoSchemaException : Exception
    {
        public ValidacaoSchemaException(string message) : base(message) { }
    }
}
