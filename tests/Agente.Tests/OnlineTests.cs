using System;
using System.IO;
using System.Linq;
using System.Threading;
using HubOnline;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using RalsaVik.Domain;
using Xunit;

namespace Agente.Tests
{
    /// <summary>
    /// The online job: the hub hands the agent an operation, the agent runs it on its PostgreSQL source
    /// database (AGENTE_PG_* settings, as in AgenteTests) and sends the answer back to the hub.
    /// </summary>
    public class OnlineTests
    {
        static string Env(string nome, string padrao) => Environment.GetEnvironmentVariable(nome) ?? padrao;

        [Fact]
        public void AgenteOnlineRespondeAConsultaQueOHubLheEntrega()
        {
            string servidor = Env("AGENTE_PG_SERVIDOR", "127.0.0.1:5432"), usuario = Env("AGENTE_PG_USUARIO", "agente"),
                   senha = Env("AGENTE_PG_SENHA", "agente"), db = Env("AGENTE_PG_DB", "agente");
            var hostPorta = servidor.Split(':');
            using (var conn = new NpgsqlConnection($"Server={hostPorta[0]};Port={hostPorta[1]};User Id={usuario};Password={senha};Database={db}"))
            {
                conn.Open();
                new NpgsqlCommand("drop table if exists venda_online_teste; create table venda_online_teste (loja int, valor numeric(12,2))", conn).ExecuteNonQuery();
                foreach (var (loja, valor) in new[] { (1, 10.00m), (2, 7.25m), (1, 5.50m), (3, 1.00m), (3, 2.00m) })
                {
                    var insert = new NpgsqlCommand("insert into venda_online_teste values (@loja, @valor)", conn);
                    insert.Parameters.AddWithValue("loja", loja);
                    insert.Parameters.AddWithValue("valor", valor);
                    insert.ExecuteNonQuery();
                }
            }

            string pastaAgente = Pastas.Nova();
            ConfiguracaoHelper.Save(new DadosConfiguracao { Chave = "chave-online-teste", Servidor = servidor, Usuario = usuario, Senha = senha, Db = db, Alias = "estacao-online" }, pastaAgente);
            string pastaHub = Pastas.Nova();

            using (new ServidorHubOnline(pastaHub, Pastas.Url("UrlHubOnline")))
            {
                // As FrmOnline and ZenveRa's service start it, on a thread of its own: Iniciar returns once connected.
                var online = new Thread(new AtualizadorOnlineSR(pastaAgente).Iniciar) { IsBackground = true };
                online.Start();
                Assert.True(online.Join(TimeSpan.FromSeconds(60)), "o agente não se conectou ao hub");

                var consulta = new { Sgbd = "Postgre", Query = "select loja, sum(valor) as total, count(*) as vendas from venda_online_teste group by loja order by loja" };
                File.WriteAllText(Path.Combine(pastaHub, "consulta1.ReceiveOperacao"), JsonConvert.SerializeObject(new { Operacao = "csobj", Dados = JsonConvert.SerializeObject(consulta) }));

                string arquivoResposta = Path.Combine(pastaHub, "consulta1.SendOperacaoBack");
                var limite = DateTime.Now.AddSeconds(30);
                while (!(File.Exists(arquivoResposta) && File.ReadAllText(arquivoResposta).EndsWith("\n")) && DateTime.Now < limite)
                    Thread.Sleep(200);
                Assert.True(File.Exists(arquivoResposta), "o agente não respondeu a operação");

                var resposta = JObject.Parse(File.ReadAllLines(arquivoResposta).Single());
                Assert.True((bool)resposta["Sucesso"], (string)resposta["Erro"] + " " + (string)resposta["Dados"]);
                Assert.Equal("consulta1", (string)resposta["OperacaoId"]);
                var linhas = JArray.Parse((string)resposta["Dados"]);
                Assert.Equal(new[] { "1 15.50 2", "2 7.25 1", "3 3.00 2" },
                             linhas.Select(x => $"{x["loja"]} {((decimal)x["total"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} {x["vendas"]}"));
            }
        }
    }
}
