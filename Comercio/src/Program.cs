/*
 * Starts the point-of-sale window, or its back-office variant when an argument reads RETAGUARDA,
 * after switching the thread culture to pt-BR. Before starting, it looks for other processes with
 * this executable's name. If one exists, it first tries to bring a window with a matching title
 * prefix to the front. Failing that, it reads the other processes' command lines through WMI, and
 * on a match it warns the user and exits. A Reiniciando argument skips the whole check.
 */
using Comercio.Telas.PDV.NewPDV;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Comercio
{
    static class Program
    {
        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(String lpClassName, String lpWindowName);
        //Activate or minimize a window
        [DllImportAttribute("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        //Activate or minimize a window
        [DllImportAttribute("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Win32 nCmdShow value that shows the found window maximized and activated.
        /// </summary>
        private const int SW_SHOWMAXIMIZED = 3;

        [STAThread]
        static void Main(string[] Args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            TraduzirComponentesDevExpress();
            // With no arguments the PDV mode starts unless another instance is found. An argument
            // list that has neither Reiniciando nor RETAGUARDA starts nothing, and Main simply
            // returns.
            if (Args is null || Args.Length == 0)
            {
                if (!ValidarEXEAberto())
                    Application.Run(new FormPdv("IXBETIA PDV"));
                else
                    Application.Exit();

            }
            else
            {
                // Reiniciando is matched case-sensitively, while RETAGUARDA is matched in any
                // case. With Reiniciando no instance check runs at all.
                if (Args.Any(a => a.Equals("Reiniciando")))
                {
                    if (Args.Any(a => a.ToUpper().Equals("RETAGUARDA")))
                        Application.Run(new FormPdv("RETAGUARDA"));
                    else
                        Application.Run(new FormPdv("IXBETIA PDV"));
                    return;
                }

                if (Args.Any(a => a.ToUpper().Equals("RETAGUARDA")))
                {
                    if (!ValidarEXEAberto("RETAGUARDA IXBETIA PDV", "Retaguarda"))
                        Application.Run(new FormPdv("RETAGUARDA"));
                    else
                        Application.Exit();
                }
            }
        }

        public static bool ValidarEXEAberto(string janela = "IXBETIA PDV -", string argumento = "PDV")
        {
            var processosAbertos = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            // Only processes sharing this executable's name are counted. A count of one is this
            // process alone, so the method returns false.
            if (processosAbertos != null && processosAbertos.Length > 1)
            {
                // Matches by title prefix, so a window whose title only begins with the default
                // "IXBETIA PDV -" counts. The first match from any process wins, even one that is
                // not this executable.
                var janelaAberta = ListarJanelasAbertas().FirstOrDefault(a => a.StartsWith(janela));

                if (!string.IsNullOrEmpty(janelaAberta))
                {
                    // FindWindow with a null class looks the window up by exact title, so the full
                    // title found above is passed rather than the prefix.
                    var jan = FindWindow(null, janelaAberta);
                    ShowWindow(jan, SW_SHOWMAXIMIZED);
                    SetForegroundWindow(jan);

                    return true;
                }

                //Se for o mod retaguarda
                if (argumento.Equals("Retaguarda"))
                {
                    if (VerificaProcessosParametro(processosAbertos, "Retaguarda"))
                    {
                        OBTETIX.Dialogos.MessageBoxPDV.Atencao("O RETAGUARDA IXBETIA PDV já está em execução!");
                        return true;
                    }
                    else
                        return false;

                }
                else
                {
                    // In PDV mode, any other same-named process whose command line lacks
                    // Retaguarda counts as a running PDV.
                    if (VerificaProcessosParametro(processosAbertos))
                    {
                        OBTETIX.Dialogos.MessageBoxPDV.Atencao("O IXBETIA PDV já está em execução!");
                        return true;
                    }
                    else
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true at the first process other than this one whose command line matches. With
        /// an empty argument, a match is one not containing Retaguarda; otherwise it is one
        /// containing the argument. Matching is case-sensitive.
        /// </summary>
        private static bool VerificaProcessosParametro(Process[] processosAbertos, string argumento = "")
        {
            try
            {
                var possuiArgumento = false;

                foreach (var processoAberto in processosAbertos)
                    if (!processoAberto.Id.Equals(Process.GetCurrentProcess().Id))
                    {
                        var parametros = GetCommandLine(processoAberto);

                        //Se for o executável do PDV
                        if (string.IsNullOrEmpty(argumento))
                        {
                            if (!parametros.Contains("Retaguarda"))
                                possuiArgumento = true;
                        }
                        else //Se for o Executável do Retaguarda
                        {
                            if (parametros.Contains(argumento))
                                possuiArgumento = true;
                        }
                        if (possuiArgumento)
                            break;
                    }

                return possuiArgumento;

            }
            catch (Exception)
            {
                // A null command line from GetCommandLine makes Contains throw, which lands here
                // and reports no match.
                return false;
            }

        }

        /// <summary>
        /// Collects the main-window titles of all running processes. Processes without a main
        /// window have an empty title and are skipped.
        /// </summary>
        private static List<string> ListarJanelasAbertas()
        {
            var processosAbertos = Process.GetProcesses();
            var janelasAbertas = new List<string>();
            foreach (var processoAberto in processosAbertos)
                if (!string.IsNullOrEmpty(processoAberto.MainWindowTitle))
                    janelasAbertas.Add(processoAberto.MainWindowTitle);

            return janelasAbertas;
        }

        private static string GetCommandLine(this Process process)
        {
            // Queries WMI for the Win32_Process row with this id. It yields null when no row or no
            // CommandLine value comes back.
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT CommandLine FROM Win32_Process WHERE ProcessId = " + process.Id))
            using (ManagementObjectCollection objects = searcher.Get())
                return objects.Cast<ManagementBaseObject>().SingleOrDefault()?["CommandLine"]?.ToString();
        }

        private static void TraduzirComponentesDevExpress()
        {
            // Sets both the UI culture and the formatting culture of the main thread before any
            // form is created, so forms built on this thread follow pt-BR.
            var culture = CultureInfo.CreateSpecificCulture("pt-BR");
            Thread.CurrentThread.CurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }
}
