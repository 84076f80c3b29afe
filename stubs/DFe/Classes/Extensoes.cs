// Stands in for DFe.Classes.Extensoes of the DFe library: state code <-> abbreviation.
using System;
using DFe.Classes.Entidades;

namespace DFe.Classes.Extensoes
{
    public static class ExtEstadoUF
    {
        /// <summary>The two-letter abbreviation of the state (RJ, SP, ...).</summary>
        public static string GetSiglaUfString(this Estado estado)
        {
            return estado.ToString();
        }

        /// <summary>The state of an abbreviation; the first argument only carries the call.</summary>
        public static Estado SiglaParaEstado(this Estado estado, string sigla)
        {
            if (string.IsNullOrWhiteSpace(sigla))
                throw new ArgumentException("Sigla da UF não informada");
            if (!Enum.TryParse(sigla.Trim().ToUpperInvariant(), out Estado resultado) || int.TryParse(sigla.Trim(), out _))
                throw new ArgumentException($"Sigla da UF '{sigla}' inválida");
            return resultado;
        }
    }
}
