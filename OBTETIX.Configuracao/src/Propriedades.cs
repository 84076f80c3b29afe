using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace OBTETIX.Configuracao
{
    /// <summary>
    /// Properties of this computer used to identify the terminal.
    /// </summary>
    public static class Propriedades
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool GetVolumeInformation(string raiz, StringBuilder nome, int tamanhoNome, out uint serial,
            out uint tamanhoComponente, out uint flags, StringBuilder sistemaArquivos, int tamanhoSistemaArquivos);

        /// <summary>
        /// Serial number (hexadecimal) of the volume the system runs from; null where it can't be read.
        /// </summary>
        public static string volumeHD()
        {
            try
            {
                string raiz = Path.GetPathRoot(Environment.SystemDirectory);
                if (string.IsNullOrEmpty(raiz) || !GetVolumeInformation(raiz, null, 0, out uint serial, out _, out _, null, 0))
                    return null;
                return serial.ToString("X8");
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
