/*
 * Keeps one shared SQL Server connection, runs Dapper queries on it and bracket-quotes names that
 * are spliced into SQL text.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace AcertaBancoSQLServer.Control
{
	public static class Conexao
	{
		public static SqlConnection Conn { get; set; }
		public static string StringConn { get; set; }

		public static void Conectar()
		{
			Conn = new SqlConnection(StringConn);
		}

		public static List<T> Comando<T>(string sql, object param = null)
		{
			// Conectar must have run first, or Conn is null; each query opens the connection and
			// closes it again.
			if (Conn.State != ConnectionState.Open) Conn.Open();
			var retorno = Conn.Query<T>(sql, param);
			Conn.Close();
			return retorno.ToList();
		}

		internal static string Delimitar(string nome)
		{
			// Doubling each ] turns a]b into [a]]b], and null gives [].
			return "[" + (nome ?? string.Empty).Replace("]", "]]") + "]";
		}
	}
}
