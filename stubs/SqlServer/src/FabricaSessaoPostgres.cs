// Stands in for SQL Server: opens the sessions of the logins on one PostgreSQL database, where each SQL Server database
// is a schema; on start it creates there (once, idempotent) the compat schema of Compat.sql.
using System.IO;
using Npgsql;

namespace SqlServer
{
    public class FabricaSessaoPostgres : IFabricaSessao
    {
        internal string Conexao { get; }
        internal Catalogo Catalogo { get; } = new Catalogo();

        public FabricaSessaoPostgres(string conexao)
        {
            Conexao = conexao;
            string script;
            using (var leitor = new StreamReader(typeof(FabricaSessaoPostgres).Assembly.GetManifestResourceStream("SqlServer.Compat.sql")))
                script = leitor.ReadToEnd();
            using (var con = new NpgsqlConnection(conexao))
            {
                con.Open();
                using (var cmd = new NpgsqlCommand(script, con))
                    cmd.ExecuteNonQuery();
                con.ReloadTypes();
            }
        }

        public ISessaoSql Abrir(string usuario, string senha, string banco) =>
            new SessaoPostgres(this, string.IsNullOrEmpty(banco) ? "master" : banco);
    }
}
