using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using RalsaVik.Domain;
using Xunit;

namespace Agente.Tests
{
    /// <summary>
    /// Each service runs under mono-service from a folder of its own, as installed.
    /// </summary>
    public class ServicosTests
    {
        [Theory]
        [InlineData("RalsaVik.UCService.exe", "AgenteVeldaLioAtu", "AgenteVeldaLio", "Buscando atualizacao")]
        [InlineData("ZenveRa.Svc.exe", "AgenteVeldaLio", "AgenteGestor", "Iniciando atualizacao")]
        [InlineData("ZenveRa.Svc.exe", "AgenteVeldaLioAtu", "AgenteGestor", "Buscando atualizacao")]
        public void ServicoIniciaEParaSeuTrabalhador(string programa, string servico, string log, string inicioTrabalho)
        {
            string raiz = Pastas.Nova();
            string pasta = Directory.CreateDirectory(Path.Combine(raiz, "Service")).FullName;
            // An installation: the program and the assemblies beside it (ZenveRa.Svc loads the domain
            // as ZenveRa.Domain.dll, LibUpdateCenter.dll by name).
            foreach (var arquivo in Directory.GetFiles(Pastas.Bin, "*.dll").Concat(new[] { programa, programa + ".config" }.Select(x => Path.Combine(Pastas.Bin, x))))
                File.Copy(arquivo, Path.Combine(pasta, Path.GetFileName(arquivo)));
            ConfiguracaoHelper.Save(new DadosConfiguracao { Chave = "chave-servico-teste", Servidor = "", Usuario = "", Senha = "", Db = "", Alias = "" }, pasta);

            var inicio = new ProcessStartInfo("mono-service", $"--debug -d:{pasta} -l:{raiz}/servico.lock -n:{servico} {programa}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var processo = Process.Start(inicio))
            {
                processo.OutputDataReceived += (s, e) => { };
                processo.ErrorDataReceived += (s, e) => { };
                processo.BeginOutputReadLine();
                processo.BeginErrorReadLine();
                try
                {
                    Assert.True(EsperarNoLog(pasta, log, inicioTrabalho), "o trabalhador não começou");
                    Process.Start("kill", "-TERM " + processo.Id).WaitForExit();
                    Assert.True(EsperarNoLog(pasta, log, "Parando o serviço"), "o trabalhador não parou");
                }
                finally
                {
                    if (!processo.WaitForExit(1000))
                    {
                        processo.Kill();
                        processo.WaitForExit();
                    }
                }
            }
            Directory.Delete(raiz, true);
        }

        static bool EsperarNoLog(string pasta, string log, string texto)
        {
            var limite = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < limite)
            {
                var pastaLog = Path.Combine(pasta, "Log");
                if (Directory.Exists(pastaLog) && Directory.GetFiles(pastaLog, log + "_*.log").Any(f => File.ReadAllText(f).Contains(texto)))
                    return true;
                Thread.Sleep(500);
            }
            return false;
        }
    }
}
