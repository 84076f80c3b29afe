using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;

namespace OBTETIX.Util.Funcoes
{
    public static class ReiniciarSistema
    {
        /// <summary>
        /// Starts the program again in the same module ("RETAGUARDA" or the till) and closes this
        /// instance. The new one is told, with the argument "Reiniciando", not to refuse itself
        /// because this one may still be running.
        /// </summary>
        public static void Reiniciar(string moduloAtual)
        {
            var argumentos = "Reiniciando" + (string.IsNullOrEmpty(moduloAtual) ? string.Empty : " " + moduloAtual);
            Process.Start(Application.ExecutablePath, argumentos);
            Application.Exit();
        }

        /// <summary>
        /// True when the program runs with administrator rights.
        /// </summary>
        public static bool IsAdministrator
        {
            get
            {
                try
                {
                    using (var identidade = WindowsIdentity.GetCurrent())
                        return new WindowsPrincipal(identidade).IsInRole(WindowsBuiltInRole.Administrator);
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
