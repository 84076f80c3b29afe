// Stands in for ACBrFramework.ACBrException: the error a device reports.
using System;

namespace ACBrFramework
{
    public class ACBrException : Exception
    {
        public ACBrException(string message) : base(message)
        {
        }
    }
}
