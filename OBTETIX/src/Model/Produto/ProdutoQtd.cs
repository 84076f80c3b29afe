/*
 * Keeps stock as a ledger of signed quantity movements in the ProdutoQtd table, one row per
 * movement for a product, company and optional grade, and reads balances by summing those rows.
 * The query methods build SQL text with optional filters and pass it to Conexao.Conexao, while
 * Post, PostRepasse and PutProdutoQTD write the current instance itself as the record. A null
 * idProdutoGrade marks the product without grade, so the grade-aware reads either pin one grade or
 * restrict to IS NULL. Most methods rethrow failures as a plain Exception carrying only the
 * message, while AjustarDescricao and Existe log them instead.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace OBTETIX.Model.Produto
{
	/// <summary>
	/// Each instance is one movement row and is also the record that Post, PostRepasse and
	/// PutProdutoQTD write.
	/// </summary>
	public class ProdutoQtd : OBTETIX.Model.Pessoa.Empresa
	{
		public string IdProdutoQtd { get; set; }
		public string IdProduto { get; set; }
		public string IdEmpresa { get; set; }
		public DateTime DataMovimentacao { get; set; }
		/// <summary>
		/// Signed amount: balances are the sum of these values, and GetHistoricoProduto's Entradas
		/// and Saidas filters split rows on the sign.
		/// </summary>
		public decimal Qtd { get; set; }
		public string Descricao { get; set; }
		public string idUsuario { get; set; }
		/// <summary>
		/// Null means the movement belongs to the product without grade; the reads below keep the
		/// no-grade balance and each grade's balance apart.
		/// </summary>
		public string IdProdutoGrade { get; set; }
		public string idVendasItens { get; set; }
		public string idEntradaNFItem { get; set; }
		public string idDevolucaoNFItem { get; set; }

		public List<ProdutoQtd> Getprodutoqtd()
		{
			try
			{
				// Loads the whole table with no filter.
				return Conexao.Conexao.Query<ProdutoQtd>("SELECT * FROM ProdutoQtd ", null, null, true).ToList();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public List<ProdutoQtd> GetDevolucaoNFItem(string iddevolucaoNFItem, string idproduto)
		{
			try
			{
				// Returns the rows tied to both the given idDevolucaoNFItem and the given product,
				// or an empty list when none match.
				return Conexao.Conexao.Query<ProdutoQtd>("SELECT * FROM ProdutoQtd WHERE idDevolucaoNFItem = @iddevolucaoNFItem and idProduto = @idproduto ", new { iddevolucaoNFItem, idproduto }, null, true).ToList();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public List<ProdutoQtd> GetprodutoqtdEmpresa(string idEmpresa)
		{
			try
			{
				// Yields one row per product with its total across all grades for the company;
				// only IdProduto and Qtd are filled on each returned object.
				string cSql = "";
				cSql += "\n select ProdutoQtd.idProduto,";
				// ISNULL turns an all-NULL group into 0 and keeps the summed column's decimal type
				// and scale, which the typed mapping expects.
				cSql += "\n ISNULL(SUM(ProdutoQtd.Qtd), CAST(0 AS decimal)) as Qtd";
				cSql += "\n from ProdutoQtd";
				cSql += "\n WHERE ProdutoQtd.idEmpresa = @idEmpresa";
				cSql += "\n group by ProdutoQtd.idProduto";

				return Conexao.Conexao.Query<ProdutoQtd>(cSql, new { idEmpresa }, null, true).ToList();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public Dictionary<string, decimal> GetprodutoqtdEmpresaDic(string idEmpresa)
		{
			try
			{
				string cSql = "";
				cSql += "\n select ProdutoQtd.idProduto,";
				cSql += "\n ISNULL(SUM(ProdutoQtd.Qtd), CAST(0 AS decimal)) as Qtd";
				cSql += "\n from ProdutoQtd";
				cSql += "\n WHERE ProdutoQtd.idEmpresa = @idEmpresa";
				cSql += "\n group by ProdutoQtd.idProduto";

				// Gives the same totals keyed by product id; GROUP BY yields one row per
				// idProduto, so ToDictionary sees each key once, and the casts are needed because
				// dynamic rows carry untyped columns.
				return Conexao.Conexao.Query<dynamic>(cSql, new { idEmpresa }, null, true).ToDictionary(row => (string)row.idProduto, row => (decimal)row.Qtd);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public List<ProdutoQtd> GetMovimentacaoAposContagem(OBTETIX.Model.ModelContagem.Contagem contagem)
		{
			try
			{
				string cSql = "";
				cSql += "\n SELECT ";
				cSql += "\n qtd.* ";
				cSql += "\n FROM ProdutoQtd as qtd ";
				cSql += "\n INNER JOIN ContagemItem as cont ";
				cSql += "\n \ton \t( ";
				cSql += "\n \t\t\tcont.idProduto = qtd.idProduto  ";
				// ISNULL on both sides lets a movement without grade match a count item without
				// grade, which plain equality on NULLs never would.
				cSql += "\n \t\t\tand ISNULL(qtd.idProdutoGrade,0) = ISNULL(cont.idProdutoGrade,0) ";
				cSql += "\n \t\t) ";
				cSql += "\n WHERE qtd.DataMovimentacao > cont.DataHoraContado ";
				// Keeps only movements made after each item was counted, minus rows whose
				// description equals the text built below; for example, Identificador 12 gives
				// 'Contagem - Zerar Estoque 12'.
				cSql += "\n AND qtd.Descricao <> @DescricaoContagem ";
				cSql += "\n AND cont.idContagem = @IdContagem";

				return Conexao.Conexao.Query<ProdutoQtd>(cSql, new { IdContagem = contagem.IdContagem, DescricaoContagem = string.Format("Contagem - Zerar Estoque {0}", contagem.Identificador) }, null, true).ToList();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public List<ProdutoQtd> GetHistoricoProduto(DynamicParameters param)
		{
			try
			{
				// param must carry IdProduto and IdEmpresa; any other names only switch on the
				// extra filters below.
				string cSql = "SELECT * FROM ProdutoQtd WHERE IdProduto = @IdProduto and IdEmpresa = @IdEmpresa ";
				foreach (var item in param.ParameterNames)
				{
					// Names are matched with Contains, so any name holding the word switches on
					// the filter. A zero quantity passes both Entradas and Saidas, so with both
					// names present only rows with Qtd = 0 remain.
					if (item.ToString().Contains("DataInicio"))
					{
						// CAST to Date compares whole days, so a DataFim of a given day includes
						// movements at any hour of that day.
						cSql += "\n AND CAST(ProdutoQtd.DataMovimentacao AS Date) >= @DataInicio";
					}
					if (item.ToString().Contains("DataFim"))
					{
						cSql += "\n AND CAST(ProdutoQtd.DataMovimentacao AS Date) <= @DataFim";
					}
					if (item.ToString().Contains("Entradas"))
					{
						cSql += "\n AND ProdutoQtd.Qtd >= 0";
					}
					if (item.ToString().Contains("Saidas"))
					{
						cSql += "\n AND ProdutoQtd.Qtd <= 0";
					}
				}

				return Conexao.Conexao.Query<ProdutoQtd>
					(cSql, param, null, true).ToList();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public ProdutoQtd GetQtdProdutoEmpresa(string idEmpresa, string idProduto, bool agrupado, string idProdutoGrade = null)
		{
			try
			{
				string cGroup = "";
				string cSelect = "*" ;
				// Grouped mode sums every movement of the product, company and grade into one row
				// dated with the latest movement; otherwise select * with FirstOrDefault returns a
				// single movement row, not a balance.
				if (agrupado)
				{
					cSelect = "IdProduto, IdEmpresa,IdProdutoGrade, MAX(DataMovimentacao) as DataMovimentacao, SUM(Qtd) as Qtd";
					cGroup = "GROUP BY IdEmpresa, IdProduto,IdProdutoGrade";
				}

				string cSql = "SELECT " + cSelect + " FROM ProdutoQtd WHERE IdProduto = @IdProduto AND IdEmpresa = @IdEmpresa  ";

				// An empty grade selects the no-grade balance, not all grades together.
				if (!string.IsNullOrEmpty(idProdutoGrade))
				{
					cSql += "\n AND idProdutoGrade = @idProdutoGrade ";
				}
				else
				{
					cSql += "\n AND idProdutoGrade IS NULL ";
				}


				cSql += cGroup;

				// Null when no row matches.
				return Conexao.Conexao.Query<ProdutoQtd>(cSql, new { idEmpresa, idProduto, idProdutoGrade }, null, true).FirstOrDefault();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Rewrites the description of every movement tied to the sale item; failures are logged
		/// and not rethrown, so callers cannot tell whether the update ran.
		/// </summary>
		public void AjustarDescricao(string idVendasItens, string descricao)
		{
			try
			{
				string cSql = "";
				cSql += "\n UPDATE ProdutoQtd SET Descricao = @descricao";
				cSql += "\n where idVendasItens = @idVendasItens";


				Conexao.Conexao.Execute(cSql, new { descricao = descricao, idVendasItens }, true);
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Returns one row per company holding the product and grade, with the summed quantity and
		/// the joined Empresa columns; the inner join drops movements whose company row is missing.
		/// </summary>
		public List<ProdutoQtd> GetListaQtdProdutoEmpresa(string idProduto, string idProdutoGrade = null)
		{
			try
			{
				string cSql = string.Empty;
				cSql += "\n SELECT pqtd.IdProduto, pqtd.IdEmpresa, MAX(pqtd.DataMovimentacao) as DataMovimentacao, SUM(pqtd.Qtd) as Qtd , emp.IdEmpresa, emp.CRT, emp.CSOSN, emp.DataCadastro, emp.IdEmpresa, emp.IdPessoa, emp.Filial, pqtd.idProdutoGrade ";
				cSql += "\n FROM ProdutoQtd as pqtd";
				cSql += "\n inner join Empresa as emp on (emp.IdEmpresa = pqtd.IdEmpresa)";
				cSql += "\n WHERE pqtd.IdProduto = @IdProduto ";

				if (!string.IsNullOrEmpty(idProdutoGrade))
				{
					cSql += "\n AND pqtd.idProdutoGrade = @idProdutoGrade ";
				}
				else
				{
					cSql += "\n AND pqtd.idProdutoGrade IS NULL ";
				}

				cSql += "\n GROUP BY pqtd.IdProduto, pqtd.IdEmpresa, emp.IdEmpresa, emp.CRT, emp.CSOSN, emp.DataCadastro, emp.IdEmpresa, emp.IdPessoa, emp.Filial, pqtd.idProdutoGrade";

				return Conexao.Conexao.Query<ProdutoQtd>(cSql, new { IdEmpresa, idProduto, idProdutoGrade }, null, true).ToList();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Array de produto e grade e Qtd maior que 0
		/// </summary>
		/// <param name="idProduto">Array de Produtos</param>
		/// <param name="idProdutoGrade"></param>
		/// <param name="idEmpresa"></param>
		/// <returns></returns>
		public List<ProdutoQtd> GetListaQtdProdutoEmpresa(string[] idProduto, string[] idProdutoGrade = null, string idEmpresa = null)
		{
			try
			{
				string cSql = string.Empty;
				cSql += "\n SELECT pqtd.IdProduto,pqtd.IdProdutoGrade, pqtd.IdEmpresa, MAX(pqtd.DataMovimentacao) as DataMovimentacao, SUM(pqtd.Qtd) as Qtd , emp.IdEmpresa, emp.CRT, emp.CSOSN, emp.DataCadastro, emp.IdEmpresa, emp.IdPessoa, emp.Filial ";
				cSql += "\n FROM ProdutoQtd as pqtd";
				cSql += "\n inner join Empresa as emp on (emp.IdEmpresa = pqtd.IdEmpresa)";
				// Dapper expands the array into an IN list with one parameter per element.
				cSql += "\n WHERE pqtd.IdProduto in @idProduto ";
				if (!string.IsNullOrEmpty(idEmpresa))
				{
					cSql += "AND pqtd.IdEmpresa = @idEmpresa";
				}

				// With grades given, rows without grade are kept as well, so the result holds the
				// listed grades and the no-grade balance, each as its own group.
				if (idProdutoGrade?.Length > 0)
				{
					cSql += "\n AND (pqtd.idProdutoGrade in @idProdutoGrade  or pqtd.idProdutoGrade is null)";
				}
				else
				{
					cSql += "\n AND pqtd.idProdutoGrade IS NULL ";
				}

				cSql += "\n GROUP BY pqtd.IdProduto,pqtd.IdProdutoGrade, pqtd.IdEmpresa, emp.IdEmpresa, emp.CRT, emp.CSOSN, emp.DataCadastro, emp.IdEmpresa, emp.IdPessoa, emp.Filial";

				return Conexao.Conexao.Query<ProdutoQtd>(cSql, new { idEmpresa, idProduto, idProdutoGrade }, null, true).ToList();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public decimal GetQtd(string idEmpresa, string idProduto, string idProdutoGrade = null, bool total = false)
		{
			try
			{
				// Returns 0 without querying when either id is missing.
				if (string.IsNullOrEmpty(idEmpresa) ||
					string.IsNullOrEmpty(idProduto)
					)
				{
					return 0;
				}

				// ISNULL turns the sum over no matching rows into 0 instead of NULL.
				string cSql = "SELECT isnull(SUM(Qtd),0) as Qtd FROM ProdutoQtd WHERE IdProduto = @IdProduto AND IdEmpresa = @IdEmpresa ";

				// Example: with a no-grade row of 5 and a grade A row of 3, the default call gives
				// 5, total true gives 8, and grade A gives 3.
				if (!string.IsNullOrEmpty(idProdutoGrade))
				{
					cSql += "\n AND idProdutoGrade = @idProdutoGrade";
				}
				else if (!total)
                {
					cSql += "\n AND idProdutoGrade IS NULL ";
				}

				return Conexao.Conexao.Query<decimal>(cSql, new { idEmpresa, idProduto, idProdutoGrade }, null, true).FirstOrDefault();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Inserts this instance, generating an id when none is set; the returned object is the
		/// same instance carrying the id that was stored.
		/// </summary>
		public ProdutoQtd Post(bool gravarIntegracao = true)
		{
			while (true)
			{
				try
				{
					ProdutoQtd produtoQtd = this;
					if (string.IsNullOrEmpty(produtoQtd.IdProdutoQtd))
					{
						produtoQtd.IdProdutoQtd = GeradorCodigo.GerarCodigoID("ProdutoQtd", "IdProdutoQtd");
					}

					Conexao.Conexao.Insert(produtoQtd, "ProdutoQtd", integracao: gravarIntegracao);

					return produtoQtd;
				}
				catch (Exception ex)
				{
					// A clash on PK_ProdutoQtd is detected by message text; clearing the id makes
					// the next pass generate a new one, so even an id the caller supplied is
					// replaced after a clash.
					if (ex.Message != null && ex.Message.Contains("PK_ProdutoQtd"))
					{
						IdProdutoQtd = null;
						continue;
					}

					throw new Exception(ex.Message);
				}
			}
		}

		/// <summary>
		/// Same insert and retry as Post, with integracao fixed to false.
		/// </summary>
		public ProdutoQtd PostRepasse()
		{
			while (true)
			{
				try
				{
					ProdutoQtd produtoQtd = this;
					if (string.IsNullOrEmpty(produtoQtd.IdProdutoQtd))
					{
						produtoQtd.IdProdutoQtd = GeradorCodigo.GerarCodigoID("ProdutoQtd", "IdProdutoQtd");
					}

					Conexao.Conexao.Insert(produtoQtd, "ProdutoQtd", integracao: false);

					return produtoQtd;
				}
				catch (Exception ex)
				{
					if (ex.Message != null && ex.Message.Contains("PK_ProdutoQtd"))
					{
						IdProdutoQtd = null;
						continue;
					}

					throw new Exception(ex.Message);
				}
			}
		}

		public ProdutoQtd PutProdutoQTD()
		{
			try
			{
				ProdutoQtd produtoQtd = this;

				// Updates the row matched by IdProdutoQtd with the instance's current values.
				Conexao.Conexao.Update(produtoQtd, "ProdutoQtd", "IdProdutoQtd");

				return produtoQtd;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Método para clonar a quantidade dos produtos de uma empresa para outra
		/// </summary>
		/// <param name="idEmpresa_Origen">Empresa da qual será clonado os produtos</param>
		/// <param name="idEmpresa_Destino">Empresa para onde serão clonados os produtos</param>
		/// <param name="filial">Filial da empresa </param>
		/// <param name="idUsuario">Usuario que fez a operação</param>
		/// <exception cref="Exception"></exception>
		public void PostClonarEmpresa(string idEmpresa_Origen, string idEmpresa_Destino, string filial, string idUsuario)
		{
			try
			{
				string cSql = "";
				cSql += "\n insert into ProdutoQtd (idProdutoQtd, idProduto, idEmpresa, DataMovimentacao, Qtd, Descricao, idUsuario)";
				// For each ProdutoPreco row of the source company, inserts a zero-quantity
				// 'Estoque Inicial' movement for the destination company dated now; the id column
				// comes from the SQL expression in GeradorCodigo.strCodigoId.
				cSql += "\n SELECT " + GeradorCodigo.strCodigoId + " as idProdutoQtd, idProduto ,@idEmpresa_Destino AS idEmpresa, GETDATE() as DataMovimentacao, 0 as Qtd, 'Estoque Inicial' as Descricao, @idUsuario as idUsuario";
				cSql += "\n FROM ProdutoPreco ";
				cSql += "\n where idEmpresa = @idEmpresa_Origen";

				Conexao.Conexao.Execute(cSql, new { idEmpresa_Origen, idEmpresa_Destino, filial, idUsuario }, true);

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public bool Existe()
		{
			try
			{
				string cSql = " SELECT * FROM ProdutoQtd Where IdProdutoQtd = @IdProdutoQtd ";

				// Any matching row means the id is already in the table.
				return Conexao.Conexao.Query<ProdutoQtd>(cSql, new { IdProdutoQtd }, null, true).FirstOrDefault() != null;
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				// An error is logged and then reads as not existing.
				return false;
			}
		}
	}
}
