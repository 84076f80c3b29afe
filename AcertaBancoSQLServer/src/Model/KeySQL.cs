/*
 * Loads, for one table in a named database, each constraint name with a column it uses, read from
 * INFORMATION_SCHEMA.KEY_COLUMN_USAGE. A constraint over several columns gives one row per column.
 */
using AcertaBancoSQLServer.Control;
using System;
using System.Collections.Generic;

namespace AcertaBancoSQLServer.Model
{
	public class KeySQL
	{
		public string Nome { get; set; }
		public string Coluna { get; set; }
		internal List<KeySQL> Carregar(string banco, string tabela)
		{
			try
			{
				string sql = string.Empty;
				sql += "\n SELECT ";
				sql += "\n CONSTRAINT_NAME as Nome, ";
				sql += "\n COLUMN_NAME as Coluna ";
				sql += "\n FROM " + Conexao.Delimitar(banco) + ".INFORMATION_SCHEMA.KEY_COLUMN_USAGE where TABLE_NAME = @tabela; ";
				return Conexao.Comando<KeySQL>(sql, new { tabela });
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
}
