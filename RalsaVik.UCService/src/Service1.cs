using System.ServiceProcess;

namespace RalsaVik.UCService
{
    /// <summary>
    /// The updater service (AgentesDados.AgenteAtuName) that Program runs: its worker starts with
    /// the service and is told to stop with it.
    /// </summary>
    public class Service1 : ServiceBase
    {
        private ServiceController Controller;

        public Service1()
        {
            ServiceName = "AgenteVeldaLioAtu";
        }

        protected override void OnStart(string[] args)
        {
            Controller = new ServiceController(this);
            Controller.Iniciar();
        }

        protected override void OnStop()
        {
            Controller.Parar();
        }
    }
}
