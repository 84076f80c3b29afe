using System.Diagnostics;

namespace OBTETIX.Configuracao
{
    /// <summary>
    /// Runs a program hidden, waits for it and returns what it wrote (output, then errors).
    /// Throws when the program can't be started.
    /// </summary>
    public static class ExecutarCmd
    {
        public static string ExecuteEXE(string programa, string argumentos)
        {
            var info = new ProcessStartInfo(programa, argumentos)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var processo = Process.Start(info))
            {
                var erro = processo.StandardError.ReadToEndAsync();
                string saida = processo.StandardOutput.ReadToEnd();
                processo.WaitForExit();
                return saida + erro.Result;
            }
        }

        /// <summary>
        /// Runs the command line through cmd.exe.
        /// </summary>
        public static string ExecuteCmd(string comando)
        {
            return ExecuteEXE("cmd.exe", "/C " + comando);
        }
    }
}
