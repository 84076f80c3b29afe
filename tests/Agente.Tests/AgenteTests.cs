using System;
using System.Linq;
using Newtonsoft.Json;
using Npgsql;
using RalsaVik.Domain;
using RalsaVik.Domain.Dominio;
using WsVeldaLioServidor;
using Xunit;

namespace Agente.Tests
{
    /// <summary>
    /// The agent's run against a PostgreSQL source database. The server comes from AGENTE_PG_SERVIDOR
    /// (host:port), AGENTE_PG_USUARIO, AGENTE_PG_SENHA and AGENTE_PG_DB, by default
    /// 127.0.0.1:5432, agente, agente, agente.
    /// </summary>
    public class AgenteTests
    {
        static string Env(string nome, string padrao) => Environment.GetEnvironmentVariable(nome) ?? padrao;

        /// <summary>
        /// Prepares the source database, then runs the agent once, as RalsaVik.Inicializador.IniciarAgente does, on a
        /// layout of these queries; returns what the web service received and the interval that Start gave.
        /// </summary>
        static (Recebido recebido, TimeSpan intervalo) Executar(string chave, string alias, Action<NpgsqlConnection> preparar, params ConsultaDadosModel[] consultas)
        {
            string servidor = Env("AGENTE_PG_SERVIDOR", "127.0.0.1:5432"), usuario = Env("AGENTE_PG_USUARIO", "agente"),
                   senha = Env("AGENTE_PG_SENHA", "agente"), db = Env("AGENTE_PG_DB", "agente");
            var hostPorta = servidor.Split(':');
            using (var conn = new NpgsqlConnection($"Server={hostPorta[0]};Port={hostPorta[1]};User Id={usuario};Password={senha};Database={db}"))
            {
                conn.Open();
                preparar(conn);
            }

            string pastaAgente = Pastas.Nova();
            ConfiguracaoHelper.Save(new DadosConfiguracao { Chave = chave, Servidor = servidor, Usuario = usuario, Senha = senha, Db = db, Alias = alias }, pastaAgente);

            using (var ws = new ServidorWsVeldaLio(Pastas.Nova(), Pastas.Url("UrlWsIntegracao"), Pastas.Url("UrlApiDados")))
            {
                ws.GravarLayout(chave, new Layout
                {
                    Intervalo = TimeSpan.FromMinutes(45),
                    Consultas = new[] { new ConsultaModel { Dbms = "Postgre", Consultas = consultas } }
                });

                var atualizador = (Atualizador)Activator.CreateInstance(typeof(Atualizador), new object[] { pastaAgente, null, null });
                var intervalo = atualizador.Start();

                Assert.True(ws.Recebidos.TryTake(out var recebido, 5000), "o web service não recebeu nada");
                Assert.True(recebido.Operacao == "SendConsultas", recebido.Operacao + ": " + recebido.Dados);
                return (recebido, intervalo);
            }
        }

        [Fact]
        public void AgenteLeOBancoPeloLayoutEEnviaAsLinhasAoWebService()
        {
            var (recebido, intervalo) = Executar("chave-agente-teste", "estacao-teste", conn =>
            {
                new NpgsqlCommand("drop table if exists venda_agente_teste; create table venda_agente_teste (id int, descricao varchar(40), valor numeric(12,2))", conn).ExecuteNonQuery();
                foreach (var (id, descricao, valor) in new[] { (1, "Cafe", 10.25m), (2, "Pao", 20.00m), (3, "Leite", 30.25m) })
                {
                    var insert = new NpgsqlCommand("insert into venda_agente_teste values (@id, @descricao, @valor)", conn);
                    insert.Parameters.AddWithValue("id", id);
                    insert.Parameters.AddWithValue("descricao", descricao);
                    insert.Parameters.AddWithValue("valor", valor);
                    insert.ExecuteNonQuery();
                }
            },
                new ConsultaDadosModel { Nome = "Venda", Modelo = "SumDecimal", Sql = "select valor from venda_agente_teste" },
                new ConsultaDadosModel { Nome = "Itens", Modelo = "List", Sql = "select id, descricao from venda_agente_teste order by id" });

            Assert.Equal("estacao-teste", (string)recebido.Dados["estacao"]);
            var consultas = recebido.Dados["models"].ToObject<ConsultaModel[]>().Single().Consultas;
            Assert.Equal(60.50m, Convert.ToDecimal(consultas.Single(x => x.Nome == "Venda").Valor));
            Assert.Equal(new[] { "[1,\"Cafe\"]", "[2,\"Pao\"]", "[3,\"Leite\"]" },
                         consultas.Where(x => x.Nome == "Itens").Select(x => (string)x.Valor));
            Assert.All(consultas, x => Assert.Null(x.Sql));
            Assert.Equal(TimeSpan.FromMinutes(45), intervalo);
        }

        [Fact]
        public void FornecedorSemCompraVaiComValorZero()
        {
            var (recebido, _) = Executar("chave-compras-teste", "estacao-compras", conn =>
                new NpgsqlCommand(@"drop table if exists compra_agente_teste, fornecedor_agente_teste;
                    create table fornecedor_agente_teste (id int, nome varchar(40));
                    create table compra_agente_teste (fornecedor_id int, valor numeric(12,2));
                    insert into fornecedor_agente_teste values (1, 'Distribuidora Sul'), (2, 'Laticinios Norte');
                    insert into compra_agente_teste values (1, 100.00), (1, 50.25);", conn).ExecuteNonQuery(),
                new ConsultaDadosModel { Nome = "Custom_ComprasByFor", Sql = @"select f.nome, sum(c.valor) from fornecedor_agente_teste f
                    left join compra_agente_teste c on c.fornecedor_id = f.id group by f.nome order by f.nome" });

            var consultas = recebido.Dados["models"].ToObject<ConsultaModel[]>().Single().Consultas;
            Assert.Equal(150.25m, Convert.ToDecimal(consultas.Single(x => x.Nome == "Custom_ComprasByFor_Distribuidora Sul").Valor));
            Assert.Equal(0m, Convert.ToDecimal(consultas.Single(x => x.Nome == "Custom_ComprasByFor_Laticinios Norte").Valor));
        }
    }
}
