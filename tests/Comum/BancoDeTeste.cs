// The tests' database as the program reaches it: SQL Server's replacement (stubs/SqlServer) started in the
// test's process on a free port, on a new PostgreSQL database (SQLSERVER_PG as the replacement reads it;
// the database is named after the test project and the folder it runs from).
// Its connection string is the one the program's configuration screen saves.
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Npgsql;
using SqlServer;

namespace Testes.Comum
{
    public static class BancoDeTeste
    {
        private static readonly object _trava = new object();

        /// <summary>The connection string as the configuration screen saves it (server\instance,port).</summary>
        public static string StringConexao { get; private set; }

        /// <summary>Starts the replacement once per test run, on an empty database.</summary>
        public static string Iniciar()
        {
            lock (_trava)
            {
                if (StringConexao != null)
                    return StringConexao;

                var pg = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("SQLSERVER_PG")
                    ?? "Host=127.0.0.1;Port=5432;Username=sqlserver;Password=sqlserver;Database=sqlserver");
                pg.Database = "sqlserver_" + Assembly.GetExecutingAssembly().GetName().Name.ToLowerInvariant().Replace('.', '_')
                    + "_" + ((uint)AppDomain.CurrentDomain.BaseDirectory.GetHashCode()).ToString("x8");
                var administracao = new NpgsqlConnectionStringBuilder(pg.ConnectionString) { Database = "postgres", Pooling = false };
                using (var con = new NpgsqlConnection(administracao.ConnectionString))
                {
                    con.Open();
                    new NpgsqlCommand($"DROP DATABASE IF EXISTS \"{pg.Database}\" WITH (FORCE)", con).ExecuteNonQuery();
                    new NpgsqlCommand($"CREATE DATABASE \"{pg.Database}\"", con).ExecuteNonQuery();
                }

                var livre = new TcpListener(IPAddress.Loopback, 0);
                livre.Start();
                int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
                livre.Stop();
                new TdsServidor(new FabricaSessaoPostgres(pg.ConnectionString), porta).Iniciar();

                StringConexao = $"SERVER=127.0.0.1\\OBTETIX,{porta};Integrated Security=False; user id=sa; password=Senha123;Initial Catalog=Comercio;";
                return StringConexao;
            }
        }
    }
}
