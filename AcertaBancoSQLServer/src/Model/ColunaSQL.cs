/*
 * Loads the name, data type, nullability and maximum length of each column in one table, read from
 * a database's INFORMATION_SCHEMA.COLUMNS. It also compares a model column with its counterpart
 * and sets a TipoAlterado error on the counterpart when any of these differ.
 */
using AcertaBancoSQLServer.Control;
using AcertaBancoSQLServer.Model.Erros;
using Enums = AcertaBancoSQLServer.Model.Erros.Enums;
using System;
using System.Collections.Generic;

namespace AcertaBancoSQLServer.Model
{
	public class ColunaSQL
	{
		public string Nome { get; set; }
		public string Tipo { get; set; }
		public int Tamanho { get; set; }
		public bool Nulavel { get; set; }
		public ErroEstrutura ErroEstrutura { get; set; }
		internal List<ColunaSQL> Carregar(string banco, string tabela)
		{
			try
			{
				string sql = string.Empty;
				sql += "\n SELECT";
				sql += "\n COLUMN_NAME as Nome, ";
				sql += "\n DATA_TYPE as Tipo, ";
				// IIF turns YES into 1 and anything else into 0, so the value binds to the bool.
				sql += "\n iif(IS_NULLABLE = 'YES',1,0) AS Nulavel, ";
				sql += "\n CHARACTER_MAXIMUM_LENGTH as Tamanho ";
				sql += "\n FROM " + Conexao.Delimitar(banco) + ".INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = @tabela";
				return Conexao.Comando<ColunaSQL>(sql, new { tabela });
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		internal void ValidarEstrutura(ColunaSQL coluna)
		{
			try
			{
				// "NULL" marks any nullability difference, whichever side allows nulls.
				string stringNaoNulo = Nulavel != coluna.Nulavel ? "NULL" : string.Empty;
				string tamanhoColuna = coluna.Tamanho != Tamanho ? string.Format("{0}", Tamanho) : string.Empty;
				if (Tipo != coluna.Tipo || !string.IsNullOrEmpty(stringNaoNulo) || !string.IsNullOrEmpty(tamanhoColuna))
				{
					// The text carries the model's values. A model varchar of 50, not null,
					// against a nullable varchar of 30 gives "varchar50 NULL". A type-only change
					// gives the type followed by a trailing space.
					coluna.ErroEstrutura = new ErroEstrutura(Enums.TipoErroEstrutura.TipoAlterado, Tipo + tamanhoColuna + " " + stringNaoNulo);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
}
