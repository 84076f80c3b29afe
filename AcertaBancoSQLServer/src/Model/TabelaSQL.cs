/*
 * Models one table with its columns and keys, listed by name from a database's
 * INFORMATION_SCHEMA.TABLES, and compares a model table against a counterpart. ValidarEstrutura
 * makes four passes: model columns that are missing or changed in the counterpart, model keys that
 * are missing, then counterpart columns and keys that are absent from the model. Every finding is
 * written to the counterpart, either to its ErrosEstrutura or to its columns.
 */
using AcertaBancoSQLServer.Control;
using AcertaBancoSQLServer.Model.Erros;
using Enums = AcertaBancoSQLServer.Model.Erros.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AcertaBancoSQLServer.Model
{
	public class TabelaSQL
	{
		public string Nome { get; set; }
		public bool ContemErro
		{
			get
			{
				bool retornoErroEstrutura = ErrosEstrutura?.Count > 0;
				// A column's TipoAlterado error also counts, so ContemErro can be true while
				// ErrosEstrutura is empty.
				bool retornoErroTabelaOuColuna = Colunas?.Any(n => n?.ErroEstrutura != null) ?? false;
				return retornoErroEstrutura || retornoErroTabelaOuColuna;
			}
		}
		public List<ColunaSQL> Colunas { get; set; }
		public List<KeySQL> Keys { get; set; }
		public List<ErroEstrutura> ErrosEstrutura { get; set; }

		internal List<TabelaSQL> Carregar(string banco)
		{
			try
			{
				// INFORMATION_SCHEMA.TABLES also lists views, so views are loaded and compared
				// like tables.
				string sql = "SELECT TABLE_NAME as Nome FROM " + Conexao.Delimitar(banco) + ".INFORMATION_SCHEMA.TABLES; ";
				return Conexao.Comando<TabelaSQL>(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		internal void ValidarEstrutura(TabelaSQL tabela)
		{
			try
			{
				// The list is replaced on each call, so errors do not pile up across runs; Colunas
				// and Keys on both sides must be loaded.
				tabela.ErrosEstrutura = new List<ErroEstrutura>();
				foreach (var item in Colunas)
				{
					var colunaValidar = tabela.Colunas.FirstOrDefault(n => n.Nome == item.Nome);
					if (colunaValidar != null)
					{
						item.ValidarEstrutura(colunaValidar);
					}
					else
					{
						tabela.ErrosEstrutura.Add(new ErroEstrutura(Enums.TipoErroEstrutura.ColunaFaltando, item.Nome));
					}
				}

				// Keys match by constraint name only, and each row is one column. A missing
				// two-column key therefore adds ChaveFaltando twice.
				foreach (var item in Keys)
				{
					var keyValidar = tabela.Keys.FirstOrDefault(n => n.Nome == item.Nome);
					if (keyValidar == null)
					{
						tabela.ErrosEstrutura.Add(new ErroEstrutura(Enums.TipoErroEstrutura.ChaveFaltando, item.Nome));
					}
				}

				// Reverse passes find columns and keys that exist only in the counterpart.
				foreach (var item in tabela.Colunas)
				{
					var colunaValidar = Colunas.FirstOrDefault(n => n.Nome == item.Nome);
					if (colunaValidar == null)
					{
						tabela.ErrosEstrutura.Add(new ErroEstrutura(Enums.TipoErroEstrutura.ColunaSobrando, item.Nome));
					}
				}

				foreach (var item in tabela.Keys)
				{
					var keyValidar = Keys.FirstOrDefault(n => n.Nome == item.Nome);
					if (keyValidar == null)
					{
						tabela.ErrosEstrutura.Add(new ErroEstrutura(Enums.TipoErroEstrutura.ChaveSobrando, item.Nome));
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
}
