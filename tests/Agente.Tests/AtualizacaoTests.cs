using System;
using System.IO;
using System.Reflection;
using RalsaVik.Domain;
using UpdateServer;
using Xunit;

namespace Agente.Tests
{
    public class AtualizacaoTests
    {
        [Fact]
        public void VerificacaoBaixaAVersaoNovaEOAgenteAColocaNoLugar()
        {
            // The agent's folder, with the update library it loads by name.
            string pastaAgente = Pastas.Nova();
            File.Copy(Path.Combine(Pastas.Bin, "LibUpdateCenter.dll"), Path.Combine(pastaAgente, "LibUpdateCenter.dll"));
            string versaoAtual = typeof(UpdateCenterController).Assembly.GetName().Version.ToString();

            using (var servidor = new ServidorAtualizacao(Pastas.Nova(), Pastas.Url("UrlUpdateCenter")))
            {
                string novo = Path.Combine(Pastas.Nova(), "RalsaVik.Domain.dll");
                File.WriteAllText(novo, "versão 99");
                servidor.Publicar("VeldalioInt", "99.0.0.0", novo);

                Assert.True(UpdateCenterController.AtualizarVersao(pastaAgente));
                Assert.Equal(Environment.MachineName + " VeldalioInt " + versaoAtual, servidor.Verificacoes.Take());
                Assert.Equal("versão 99", File.ReadAllText(Path.Combine(pastaAgente, "Update", "RalsaVik.Domain.dll")));
                Assert.True(File.Exists(Path.Combine(pastaAgente, "Update", "AtualizacaoConcluida.dat")));

                new UpdateCenterController(pastaAgente).AtualizarAgente();

                Assert.Equal("versão 99", File.ReadAllText(Path.Combine(pastaAgente, "RalsaVik.Domain.dll")));
                Assert.Empty(Directory.GetFiles(Path.Combine(pastaAgente, "Update")));
            }
        }
    }
}
