using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace RalsaVik.UCService
{
    /// <summary>
    /// Registers Service1 when Program runs with --install (and removes it with --uninstall).
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            Installers.Add(new ServiceProcessInstaller { Account = ServiceAccount.LocalSystem });
            Installers.Add(new ServiceInstaller { ServiceName = "AgenteVeldaLioAtu", StartType = ServiceStartMode.Automatic });
        }
    }
}
