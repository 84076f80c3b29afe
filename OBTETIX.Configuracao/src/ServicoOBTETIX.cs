using System;
using System.Linq;
using System.ServiceProcess;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;

namespace OBTETIX.Configuracao
{
    /// <summary>
    /// Static helpers that check and control the RCAAPIServico Windows service. Every method logs
    /// exceptions and returns null instead of throwing.
    /// </summary>
    public class ServicoOBTETIX
    {
        /// <summary>
        /// Compared with case-sensitive Equals against ServiceName, so this must match the
        /// installed service name exactly.
        /// </summary>
        private static string nomeServico = "RCAAPIServico";
        /// <summary>
        /// Shared by every method. VerificarServico and Get overwrite it, and leave it null when
        /// the service is not installed.
        /// </summary>
        private static ServiceController servicoOBTETIX = new ServiceController();

        /// <summary>
        /// Verifica se o serviço RCAAPIServico está instalado.
        /// Caso esteja, retorna o status.
        /// </summary>
        /// <returns></returns>
        public static string VerificarServico()
        {
            try
            {
                var servicos = ServiceController.GetServices();

                if (servicos == null)
                {
                    return null;
                }

                // Overwrites the shared field, so a missing service also clears any controller
                // found earlier.
                servicoOBTETIX = servicos?.FirstOrDefault(a => a.ServiceName.Equals(nomeServico));

                if (servicoOBTETIX == null)
                {
                    return null;
                }

                // Returns the status name, such as "Running". A null result means the service is
                // not installed or the lookup failed.
                return servicoOBTETIX?.Status.ToString();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Retorna o serviço RCAAPIServico caso esteja instalado.
        /// </summary>
        /// <returns></returns>
        public static ServiceController Get()
        {
            try
            {
                servicoOBTETIX = ServiceController.GetServices().FirstOrDefault(a => a.ServiceName.Equals(nomeServico));

                return servicoOBTETIX;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Inicia o serviço RCAAPIServico se ele estiver instalado e parado.
        /// </summary>
        /// <returns></returns>
        public static string IniciarServico()
        {
            try
            {
                // Called only for its side effect of refreshing servicoOBTETIX. The checks below
                // depend on this call running first.
                VerificarServico();

                if (servicoOBTETIX != null)
                    if (servicoOBTETIX?.Status != ServiceControllerStatus.Running)
                        servicoOBTETIX.Start();

                servicoOBTETIX?.Refresh();

                // When the service is not installed, this returns "Stopped" rather than null.
                return (servicoOBTETIX?.Status ?? ServiceControllerStatus.Stopped).ToString();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Start and Continue also show the error to the user. Pause and Stop only log it.
                MessageBoxPDV.Erro(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Continua o serviço RCAAPIServico se ele estiver instalado e pausado.
        /// </summary>
        /// <returns></returns>
        public static string ContinuarServico()
        {
            try
            {
                VerificarServico();

                if (servicoOBTETIX != null)
                    if (servicoOBTETIX?.Status == ServiceControllerStatus.Paused)
                        servicoOBTETIX.Continue();

                return (servicoOBTETIX?.Status ?? ServiceControllerStatus.Stopped).ToString();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
            }

            return null;
        }


        /// <summary>
        /// Pausa o serviço RCAAPIServico se ele estiver instalado e rodando (Running).
        /// </summary>
        /// <returns></returns>
        public static string PausarServico()
        {
            try
            {
                VerificarServico();

                if (servicoOBTETIX != null)
                    if (servicoOBTETIX?.Status == ServiceControllerStatus.Running)
                        servicoOBTETIX.Pause();

                servicoOBTETIX?.Refresh();

                return (servicoOBTETIX?.Status ?? ServiceControllerStatus.Stopped).ToString();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Para o serviço RCAAPIServico se ele estiver instalado.
        /// </summary>
        /// <returns></returns>
        public static string PararServico()
        {
            try
            {
                VerificarServico();

                // Any state other than Stopped triggers Stop, including Paused and the pending
                // states.
                if (servicoOBTETIX != null)
                    if (servicoOBTETIX?.Status != ServiceControllerStatus.Stopped)
                        servicoOBTETIX.Stop();

                servicoOBTETIX?.Refresh();

                return (servicoOBTETIX?.Status ?? ServiceControllerStatus.Stopped).ToString();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            return null;
        }

    }
}
