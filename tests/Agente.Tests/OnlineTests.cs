using System;
using System.IO;
using System.Linq;
using System.Threading;
using HubOnline;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RalsaVik.Domain;
using Xunit;

namespace Agente.Tests
{
    /// <summary>
    /// The online mode: the hub hands the agent operations, the agent answers them back to the hub. Its
    /// source is a MariaDB database (AGENTE_MY_SERVIDOR, AGENTE_MY_USUARIO, AGENTE_MY_SENHA and AGENTE_MY_DB,
    /// by default 127.0.0.1:3306, agente, agente, agente): movdetsys reads MySQL only.
    /// </summary>
    public class OnlineTests
    {
        static string Env(string nome, string padrao) => Environment.GetEnvironmentVariable(nome) ?? padrao;

        [Fact]
        public void AgenteOnlineRespondeAsOperacoesQueOHubLheEntrega()
        {
            string servidor = Env("AGENTE_MY_SERVIDOR", "127.0.0.1:3306"), usuario = Env("AGENTE_MY_USUARIO", "agente"),
                   senha = Env("AGENTE_MY_SENHA", "agente"), db = Env("AGENTE_MY_DB", "agente");
            var hostPorta = servidor.Split(':');
            using (var conn = new MySqlConnection($"Server={hostPorta[0]};Port={hostPorta[1]};Uid={usuario};Pwd={senha};Database={db}"))
            {
                conn.Open();
                Executar(conn, @"drop table if exists pagar, fornece, planocontas;
                    create table fornece (fornece_id int, nome varchar(40));
                    create table planocontas (planocontas_id int, codigo varchar(10));
                    create table pagar (pagar_id int, filial_id int, dafilial_id int, fornece_id int, planocontas_id int, dtvenc date,
                                        duplicata varchar(20), historico varchar(40), valor decimal(12,2), valor_pago decimal(12,2),
                                        apag_usuario_id int, movnumlanc int)");
                Executar(conn, "insert into fornece values (@p0, @p1), (@p2, @p3), (@p4, @p5)", 1, "Caixa", 2, "Distribuidora Sul", 3, "Energia");
                Executar(conn, "insert into planocontas values (@p0, @p1)", 5, "2.01");
                // Due in March to company 1: the first two; the others are of another company, of supplier 1 or of April.
                const string insert = "insert into pagar values (@p0, @p1, @p1, @p2, @p3, @p4, @p5, @p6, @p7, null, 0, null)";
                Executar(conn, insert, 10, 1, 2, 5, new DateTime(2024, 3, 5), "NF 123", "Parcela 1", 150.00m);
                Executar(conn, insert, 11, 1, 3, null, new DateTime(2024, 3, 20), null, null, 80.50m);
                Executar(conn, insert, 12, 2, 2, 5, new DateTime(2024, 3, 6), "NF 124", null, 99.00m);
                Executar(conn, insert, 13, 1, 1, null, new DateTime(2024, 3, 7), null, null, 12.00m);
                Executar(conn, insert, 14, 1, 2, 5, new DateTime(2024, 4, 2), "NF 125", null, 40.00m);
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

                var despesas = new { origem = "desp", idEmpresa = 1, dtIni = "2024-03-01", dtFim = "2024-03-31" };
                var resposta = Responder(pastaHub, "despesas1", new { Operacao = "movdetsys", Dados = JsonConvert.SerializeObject(despesas) });
                Assert.True((bool)resposta["Sucesso"], (string)resposta["Erro"]);
                Assert.Equal("despesas1", (string)resposta["OperacaoId"]);
                Assert.Equal(new[] { "CP_1_11||Energia|-80.50|", "CP_1_10|NF 123|Distribuidora Sul Parcela 1|-150.00|2.01" },
                             JArray.Parse((string)resposta["Dados"]).Select(x => $"{x["Id"]}|{x["Documento"]}|{x["Descricao"]}|{((decimal)x["Valor"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}|{x["CdPlanoConta"]}"));

                // A query of csobj needs the maker's portal to allow the key (ConsultaCs), which isn't reachable here.
                var consulta = new { Sgbd = "MySql", Query = "select pagar_id from pagar" };
                resposta = Responder(pastaHub, "consulta1", new { Operacao = "csobj", Dados = JsonConvert.SerializeObject(consulta) });
                Assert.False((bool)JObject.Parse((string)resposta["Outros"])["processou"], (string)resposta["Dados"]);
                Assert.DoesNotContain("pagar_id", (string)resposta["Dados"]);
            }
        }

        static void Executar(MySqlConnection conn, string sql, params object[] valores)
        {
            var cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < valores.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, valores[i]);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Puts an operation in the hub's folder and waits for the agent's answer beside it.
        /// </summary>
        static JObject Responder(string pastaHub, string nome, object operacao)
        {
            File.WriteAllText(Path.Combine(pastaHub, nome + ".ReceiveOperacao"), JsonConvert.SerializeObject(operacao));
            string arquivoResposta = Path.Combine(pastaHub, nome + ".SendOperacaoBack");
            var limite = DateTime.Now.AddSeconds(30);
            while (!(File.Exists(arquivoResposta) && File.ReadAllText(arquivoResposta).EndsWith("\n")) && DateTime.Now < limite)
                Thread.Sleep(200);
            Assert.True(File.Exists(arquivoResposta), "o agente não respondeu a operação " + nome);
            return JObject.Parse(File.ReadAllLines(arquivoResposta).Single());
        }
    }
}
