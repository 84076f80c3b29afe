// Stands in for SQL Server: BACKUP DATABASE X TO DISK = 'file' writes the schema of X as pg_dump's SQL to the file;
// RESTORE DATABASE X FROM DISK = 'file' replaces the schema of X by the file's. A Windows path (C:\dir\file) is read as
// Mono's MONO_IOMAP reads it: a folder C: of the working folder (C:/dir/file) when the program running there made it,
// else /dir/file; so the program finds the file where it asked for it.
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServer
{
    static class Copia
    {
        static string Caminho(string arquivo)
        {
            var caminho = (arquivo ?? "").Replace('\\', '/');
            var semUnidade = Regex.Replace(caminho, @"^[A-Za-z]:", "");
            return semUnidade != caminho && Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(caminho))) ? caminho : semUnidade;
        }

        static void Rodar(FabricaSessaoPostgres fabrica, string programa, string argumentos)
        {
            var c = new NpgsqlConnectionStringBuilder(fabrica.Conexao);
            var info = new ProcessStartInfo(programa, $"-h {c.Host} -p {c.Port} -U {c.Username} {argumentos} {c.Database}")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
            };
            info.EnvironmentVariables["PGPASSWORD"] = c.Password ?? "";
            using (var p = Process.Start(info))
            {
                p.StandardOutput.ReadToEnd();
                var erro = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new ErroSql(3201, $"Cannot open backup device. Operating system error: {erro.Trim()}", 16, 1);
            }
        }

        public static void Salvar(FabricaSessaoPostgres fabrica, SessaoPostgres sessao, string banco, string arquivo)
        {
            var caminho = Caminho(arquivo);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(caminho)));
            Rodar(fabrica, "pg_dump", $"--no-owner --no-privileges -n {banco.ToLowerInvariant()} -f \"{caminho}\"");
        }

        public static void Restaurar(FabricaSessaoPostgres fabrica, SessaoPostgres sessao, string banco, string arquivo)
        {
            var caminho = Caminho(arquivo);
            if (!File.Exists(caminho))
                throw new ErroSql(3201, $"Cannot open backup device '{arquivo}'. Operating system error 2(The system cannot find the file specified.).", 16, 1);
            sessao.Comando($"INSERT INTO compat.bancos (database_id, nome) SELECT greatest(max(database_id) + 1, 5), {Tradutor.Literal(banco)} FROM compat.bancos "
                + $"WHERE NOT EXISTS (SELECT 1 FROM compat.bancos WHERE lower(nome) = lower({Tradutor.Literal(banco)}))");
            sessao.Comando($"DROP SCHEMA IF EXISTS {Tradutor.Q(banco)} CASCADE");
            Rodar(fabrica, "psql", $"-v ON_ERROR_STOP=1 -q -1 -f \"{caminho}\"");
        }
    }
}
