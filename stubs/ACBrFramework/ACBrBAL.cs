// Stands in for ACBrFramework.BAL (ACBrBAL, ModeloBal): the scale driver; no scale is here, so reading a weight fails.
using System;

namespace ACBrFramework.BAL
{
    public enum ModeloBal
    {
        Nenhum
    }

    public class ACBrBAL : IDisposable
    {
        public ModeloBal Modelo { get; set; }

        public string Porta { get; set; }

        public ACBrDevice Device { get; } = new ACBrDevice();

        /// <summary>
        /// Reads the weight on the scale, waiting up to timeout milliseconds.
        /// </summary>
        public decimal LePeso(int timeout)
        {
            throw new ACBrException($"Nenhuma balança {Modelo} responde na porta {Porta}.");
        }

        public void Dispose()
        {
        }
    }
}
