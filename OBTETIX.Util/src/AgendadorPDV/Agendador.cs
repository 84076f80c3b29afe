using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Text;

namespace OBTETIX.Util.AgendadorPDV
{
    /// <summary>
    /// Tasks that the PDV keeps in the Windows Task Scheduler.
    /// </summary>
    public class Agendador
    {
        /// <summary>
        /// Creates the task nomeTarefa, or replaces it, so that it runs caminhoPrograma every
        /// intervaloMinutos minutes from now on; author, description and the ids of its trigger
        /// and action go into the task's definition, which schtasks registers.
        /// </summary>
        public void CriarTarefa(string nomeTarefa, string idGatilho, string autor, string descricao, int intervaloMinutos, string idAcao, string caminhoPrograma)
        {
            string E(string s) => SecurityElement.Escape(s ?? "");
            string xml = $@"<?xml version=""1.0"" encoding=""UTF-16""?>
<Task version=""1.2"" xmlns=""http://schemas.microsoft.com/windows/2004/02/mit/task"">
  <RegistrationInfo><Author>{E(autor)}</Author><Description>{E(descricao)}</Description></RegistrationInfo>
  <Triggers><TimeTrigger id=""{E(idGatilho)}""><Repetition><Interval>PT{intervaloMinutos}M</Interval></Repetition><StartBoundary>{DateTime.Now:yyyy-MM-ddTHH:mm:ss}</StartBoundary><Enabled>true</Enabled></TimeTrigger></Triggers>
  <Actions><Exec id=""{E(idAcao)}""><Command>{E(caminhoPrograma)}</Command></Exec></Actions>
</Task>";
            string arquivo = Path.Combine(Path.GetTempPath(), nomeTarefa + ".xml");
            File.WriteAllText(arquivo, xml, Encoding.Unicode);
            try
            {
                var inicio = new ProcessStartInfo("schtasks", $"/Create /TN \"{nomeTarefa}\" /XML \"{arquivo}\" /F") { UseShellExecute = false, CreateNoWindow = true };
                using (var processo = Process.Start(inicio))
                    processo.WaitForExit();
            }
            finally
            {
                File.Delete(arquivo);
            }
        }
    }
}
