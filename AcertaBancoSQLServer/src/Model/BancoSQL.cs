/*
 * Models one database on the server and compares it, as the model, against another database.
 * Carregar lists every database on the server as new instances with only Nome filled.
 * CarregarTabelas then loads the tables and, for each table, runs one column query and one key
 * query. ValidarEstrutura records missing and extra tables on the other database's ErrosEstrutura,
 * and hands each pair of same-named tables to TabelaSQL, which marks column and key differences on
 * the compared side.
 */
using AcertaBancoSQLServer.Control;
using AcertaBancoSQLServer.Model.Erros;
using Enums = AcertaBancoSQLServer.Model.Erros.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AcertaBancoSQLServer.Model
{
	public class BancoSQL
	{
		public string Nome { get; set; }
		public bool Modelo { get; set; }
		public bool ContemErro
		{
			get
			{
				// True if the database has its own errors or any table reports one; a null list
				// counts as no error.
				bool retornoErroEstrutura = ErrosEstrutura?.Count > 0;
				bool retornoErroTabelaOuColuna = Tabelas?.Any(n => n.ContemErro) ?? false;
				return retornoErroEstrutura || retornoErroTabelaOuColuna;
			}
		}
		public List<TabelaSQL> Tabelas { get; set; }
		public List<ErroEstrutura> ErrosEstrutura { get; set; }
		internal List<BancoSQL> Carregar()
		{
			try
			{
				string sql = "SELECT name as Nome FROM sys.databases ";
				return Conexao.Comando<BancoSQL>(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public void CarregarTabelas()
		{
			try
			{
				Tabelas = new TabelaSQL().Carregar(Nome);
				if (Tabelas?.Count > 0)
				{
					foreach (var item in Tabelas)
					{
						item.Colunas = new ColunaSQL().Carregar(Nome, item.Nome);
						item.Keys = new KeySQL().Carregar(Nome, item.Nome);
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public void ValidarEstrutura(BancoSQL bancoValidar)
		{
			try
			{
				bancoValidar.ErrosEstrutura = new List<ErroEstrutura>();
				// Both Tabelas lists must already be loaded, since a null list throws here; names
				// match by exact string equality.
				foreach (var item in Tabelas)
				{
					var tabelaValidar = bancoValidar.Tabelas.FirstOrDefault(n => n.Nome == item.Nome);
					if (tabelaValidar != null)
					{
						item.ValidarEstrutura(tabelaValidar);
					}
					else
					{
						bancoValidar.ErrosEstrutura.Add(new ErroEstrutura(Enums.TipoErroEstrutura.TabelaFaltando, item.Nome));
					}
				}
				// The second pass finds tables that exist only in the compared database.
				foreach (var item in bancoValidar.Tabelas)
				{
					if (!Tabelas.Any(n => n.Nome == item.Nome))
					{
						bancoValidar.ErrosEstrutura.Add(new ErroEstrutura(Enums.TipoErroEstrutura.TabelaSobrando, item.Nome));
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
