// The SQL Server helpers that the database screen (RalsaVik FrmConfig) calls, in the
// ZenveRa.Domain namespace that it names: ZenveRa.Domain.dll is this assembly under its older name.
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZenveRa.Domain
{
    public static class DbUteis
    {
        /// <summary>
        /// Opens the database and runs a trivial query; SQL Server's errors (login, unknown
        /// database) reach the caller as SqlException.
        /// </summary>
        public static bool TestarConexaoSql(string servidor, string db, string usuario, string senha, int timeoutConexao, int timeoutComando)
        {
            using (var conn = new SqlConnection(GetConnectionString(servidor, db, usuario, senha, timeoutConexao)))
            using (var cmd = new SqlCommand("select 1", conn) { CommandTimeout = timeoutComando })
            {
                conn.Open();
                return cmd.ExecuteScalar() != null;
            }
        }

        /// <summary>
        /// The first column of every row of the query.
        /// </summary>
        public static List<string> ConsultarLista(string sql, string servidor, string usuario, string senha, string db, int timeoutConexao, int timeoutComando)
        {
            var lista = new List<string>();
            using (var conn = new SqlConnection(GetConnectionString(servidor, db, usuario, senha, timeoutConexao)))
            using (var cmd = new SqlCommand(sql, conn) { CommandTimeout = timeoutComando })
            {
                conn.Open();
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                        lista.Add(reader[0].ToString());
            }
            return lista;
        }

        private static string GetConnectionString(string servidor, string db, string usuario, string senha, int timeoutConexao)
        {
            var cs = new SqlConnectionStringBuilder { DataSource = servidor, UserID = usuario, Password = senha, ConnectTimeout = timeoutConexao };
            if (!string.IsNullOrEmpty(db))
                cs.InitialCatalog = db;
            return cs.ConnectionString;
        }
    }
}
