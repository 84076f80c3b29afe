using System;
using System.IO;
using PrireLor.Base;
using RalsaVik.Domain;
using WsVeldaLioServidor;
using Xunit;

namespace Agente.Tests
{
    public class PlanilhaWatcherTests
    {
        [Fact]
        public void VigiaEnviaAsLinhasDeUmaPlanilhaNovaNaPasta()
        {
            string raiz = Pastas.Nova();
            string pastaPlanilhas = Directory.CreateDirectory(Path.Combine(raiz, "planilhas")).FullName;
            string pastaServico = Directory.CreateDirectory(Path.Combine(raiz, "Service")).FullName;
            // The spreadsheet agent keeps its folder where the database server would be.
            ConfiguracaoHelper.Save(new DadosConfiguracao { Chave = "chave-planilha-teste", Servidor = pastaPlanilhas, Usuario = "", Senha = "", Db = "", Alias = "" }, raiz);

            using (var ws = new ServidorWsVeldaLio(Pastas.Nova(), Pastas.Url("UrlWsIntegracao"), Pastas.Url("UrlApiDados")))
            {
                ws.GravarLayout("chave-planilha-teste", new Layout());
                new PlanilhaWatcher(pastaServico).Watch();

                var linhas = new[] { "loja;vendedor;valor", "01;ANA;10,50", "02;JOSE;7,25" };
                string salva = Path.Combine(raiz, "vendas.csv");
                File.WriteAllLines(salva, linhas);
                File.Move(salva, Path.Combine(pastaPlanilhas, "vendas.csv"));

                Assert.True(ws.Recebidos.TryTake(out var recebido, 20000), File.ReadAllText(Path.Combine(pastaServico, "Log.txt")));
                Assert.Equal("SendFile", recebido.Operacao);
                Assert.Equal("chave-planilha-teste", recebido.Chave);
                Assert.Equal(linhas, recebido.Dados.ToObject<string[]>());
            }
        }

        [Fact]
        public void PlanilhaAindaAbertaPeloEditorEEnviadaQuandoEleTermina()
        {
            string raiz = Pastas.Nova();
            string pastaPlanilhas = Directory.CreateDirectory(Path.Combine(raiz, "planilhas")).FullName;
            string pastaServico = Directory.CreateDirectory(Path.Combine(raiz, "Service")).FullName;
            ConfiguracaoHelper.Save(new DadosConfiguracao { Chave = "chave-planilha-teste", Servidor = pastaPlanilhas, Usuario = "", Senha = "", Db = "", Alias = "" }, raiz);

            using (var ws = new ServidorWsVeldaLio(Pastas.Nova(), Pastas.Url("UrlWsIntegracao"), Pastas.Url("UrlApiDados")))
            {
                ws.GravarLayout("chave-planilha-teste", new Layout());
                new PlanilhaWatcher(pastaServico).Watch();

                // The editor still holds the file while its first lines are written, so reading it fails.
                string planilha = Path.Combine(pastaPlanilhas, "vendas.csv");
                string log = Path.Combine(pastaServico, "Log.txt");
                string Log() { using (var leitor = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) return leitor.ReadToEnd(); }
                using (var editor = new StreamWriter(new FileStream(planilha, FileMode.Create, FileAccess.Write, FileShare.None)))
                {
                    editor.Write("loja;vendedor;valor\n01;ANA;10,50");
                    editor.Flush();
                    var limite = DateTime.Now.AddSeconds(10);
                    while (!Log().Contains("IOException") && DateTime.Now < limite)
                        System.Threading.Thread.Sleep(20);
                    Assert.Contains("IOException", Log());
                }
                // It saves the last line within the same second.
                File.AppendAllText(planilha, "\n02;JOSE;7,25");

                Assert.True(ws.Recebidos.TryTake(out var recebido, 20000), Log());
                Assert.Equal(new[] { "loja;vendedor;valor", "01;ANA;10,50", "02;JOSE;7,25" }, recebido.Dados.ToObject<string[]>());
            }
        }

        [Fact]
        public void PlanilhaRecusadaPeloWebServiceFalhaComAMensagemDele()
        {
            using (var ws = new ServidorWsVeldaLio(Pastas.Nova(), Pastas.Url("UrlWsIntegracao"), Pastas.Url("UrlApiDados")))
            {
                var erro = Assert.Throws<ApplicationException>(() =>
                    AtualizadorPlanilha.Start("chave-sem-layout", new[] { "a;b" }, eFormaIntegracao.Manual));
                Assert.Equal("Chave não cadastrada: chave-sem-layout", erro.Message);
                Assert.Empty(ws.Recebidos);
            }
        }
    }
}
