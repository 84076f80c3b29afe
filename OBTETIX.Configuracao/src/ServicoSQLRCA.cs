using System;
using System.Linq;
using System.ServiceProcess;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Configuracao
{
    /// <summary>
    /// Static helpers that check and control the SQL Server service named in nomeServico. Every
    /// method logs exceptions and returns null instead of throwing.
    /// </summary>
    public class ServicoSQLRCA
    {
        /// <summary>
        /// Compared with case-sensitive Equals against ServiceName, so this must match the
        /// installed service name exactly, including letter case.
        /// </summary>
        private static string nomeServico = "MSSQL$SQLPDV";
        /// <summary>
        /// Shared by every method. VerificarServico and Get overwrite it, and leave it null when
        /// the service is not installed.
        /// </summary>
        private static ServiceController servicoOBTETIX = new ServiceController();

        /// <summary>
        /// Verifica se o serviço do SQL Server (instância SQLPDV) está instalado.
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

                // Returns the status name, such as "Running" or "Paused". A null result means the
                // service is not installed or the lookup failed.
                return servicoOBTETIX?.Status.ToString();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Retorna o serviço do SQL Server (instância SQLPDV) caso esteja instalado.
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
        /// Inicia o serviço do SQL Server (instância SQLPDV) se ele estiver instalado e parado.
        /// </summary>
        /// <returns></returns>
        public static string IniciarServico()
        {
            try
            {
                // Called only for its side effect of refreshing servicoOBTETIX, and its return
                // value is ignored. The checks below depend on this call running first.
                VerificarServico();

                if (servicoOBTETIX != null)
                    if (servicoOBTETIX?.Status != ServiceControllerStatus.Running)
                        servicoOBTETIX.Start();

                servicoOBTETIX?.Refresh();

                // When the service is not installed, this returns "Stopped" rather than null, so
                // the result alone does not tell the two cases apart.
                return (servicoOBTETIX?.Status ?? ServiceControllerStatus.Stopped).ToString();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Continua o serviço do SQL Server (instância SQLPDV) se ele estiver instalado e pausado.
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
            }

            return null;
        }


        /// <summary>
        /// Pausa o serviço do SQL Server (instância SQLPDV) se ele estiver instalado e rodando (Running).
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

                return (servicoOBTETIX?.Status ?? ServiceControllerStatus.Stopped).ToString();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Para o serviço do SQL Server (instância SQLPDV) se ele estiver instalado.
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
