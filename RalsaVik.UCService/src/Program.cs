/*
 * Chooses between console and service-host modes. Run interactively, a lone "--install" or
 * "--uninstall" argument registers or removes this executable as a Windows service through the
 * .NET installer. A failure is written to Log\Instalacao.log under the base directory and echoed
 * to the console. Otherwise a Service1 instance goes to the service control manager, which blocks
 * until that service stops.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Configuration.Install;

namespace RalsaVik.UCService
{
    static class Program
    {
        static int Main(string[] args)
        {

            if (Environment.UserInteractive)
            {
                // The arguments are joined with no separator, so only a single "--install" or
                // "--uninstall" matches; any other input, including none, falls to default and
                // exits with 0.
                string parameter = string.Concat(args);
                try
                {
                    try
                    {
                        switch (parameter)
                        {
                            case "--install":
                                ManagedInstallerClass.InstallHelper(new[] { Assembly.GetExecutingAssembly().Location });
                                break;
                            case "--uninstall":
                                ManagedInstallerClass.InstallHelper(new[] { "/u", Assembly.GetExecutingAssembly().Location });
                                break;
                            default:
                                break;
                        }
                        return 0;
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            var Erropath = AppDomain.CurrentDomain.BaseDirectory + @"\Log\Instalacao.log";
                            var directory = Path.GetDirectoryName(Erropath);

                            if (!Directory.Exists(directory))
                                Directory.CreateDirectory(directory);

                            File.WriteAllText(Erropath, ex.ToString());
                            Console.WriteLine(ex.ToString());
                            // Waits for Enter so the error stays visible in the console window
                            // before the process exits.
                            Console.ReadLine();
                        }
                        catch {
                           
                        }
                        
                    }
                }
                catch (Exception)
                {
                    return -1;
                }

            }
            else
            {
                ServiceBase[] ServicesToRun;
                ServicesToRun = new ServiceBase[] 
            { 
                new Service1() 
            };
                ServiceBase.Run(ServicesToRun);
            }

            return 0;
        }
    }

}
