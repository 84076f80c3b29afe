using System.Diagnostics;
using System.IO;

namespace OBTETIX.Util.Funcoes
{
    public static class ArquivoUtil
    {
        /// <summary>
        /// Opens a file with its program, or a folder in the file manager; a path that doesn't
        /// exist is ignored.
        /// </summary>
        public static void AbrirLocal(string caminho)
        {
            if (string.IsNullOrEmpty(caminho) || !(File.Exists(caminho) || Directory.Exists(caminho))) return;
            Process.Start(caminho);
        }
    }
}
