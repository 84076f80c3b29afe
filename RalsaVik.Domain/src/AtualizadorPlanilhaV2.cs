/*
 * Sends spreadsheet data to the integration web service. Start sends the raw lines in one request.
 * GetFilei9 turns semicolon-separated lines into department and seller sales totals per store,
 * month and year. StartI9 takes those totals, registers a log, then uploads them in chunks under
 * that log's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Reflection;
using RalsaVik.Domain.WsVeldaLio;

namespace RalsaVik.Domain
{
	public class AtualizadorPlanilhaV2
	{
		public static void Start(string chave, string[] arquivo, PrireLor.Base.eFormaIntegracao forma)
		{
			IntegracaoClient ws = GetWs();
			string ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();

			try
			{
				var request = new SendFileRequest();
				request.Chave = chave;
				request.Arquivo = arquivo;
				request.Estacao = Environment.MachineName;
				request.Versao = ver;
				request.Forma = forma.ToString();
				var resp = ws.SendFile(request);
				if (!resp.Sucesso)
					throw new ApplicationException(resp.Erro);
			}
			catch (Exception ex)
			{
				// A failed response becomes an exception and lands here too. It is rethrown unless
				// the form is SemCadastro. In that case the error text is reported through
				// SendErro, and a failure of that report is ignored.
				if (forma != PrireLor.Base.eFormaIntegracao.SemCadastro)
					throw;

				try
				{
					ws.SendErro(chave, Environment.MachineName, ver, forma.ToString(), ex.ToString());
				}
				catch (Exception)
				{ /* naõ fazer nada*/ }
			}
		}

		public static void StartI9(string chave, PrireLor.Base.eFormaIntegracao forma, FileI9 dados)
		{
			IntegracaoClient ws = GetWs();
			string ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			var request = new LogRequest
			{
				Chave = chave,
				Estacao = Environment.MachineName,
				Versao = ver,
				Forma = forma.ToString(),
			};

			List<LogRequestDet> dets = new List<LogRequestDet>();

			var group = dados.Departamento.GroupBy(x => new {
				x.Ano,
				x.Mes,
				x.Loja,
			});
			var groupVend = dados.Vendedor.GroupBy(x => new {
				x.Ano,
				x.Mes,
				x.Loja,
			});

			// The log's periods are built from the department groups alone.
			foreach (var item in group)
			{
				LogRequestDet det = dets.FirstOrDefault(x => x.Mes == item.Key.Mes && x.Ano == item.Key.Ano && x.CdLoja == item.Key.Loja);
				if (det == null)
					dets.Add(new LogRequestDet
					{
						Ano = item.Key.Ano,
						Mes = item.Key.Mes,
						CdLoja = item.Key.Loja
					});
			}

			request.Periodos = dets.ToArray();
			// The id returned here ties every later SendFileI9 call to this log, so the log must
			// be saved before any chunk is sent.
			string idLog = ws.SaveLog(request);
			List<FileI9Env> Envs = new List<FileI9Env>();

			string Nome = "Departamento";
			foreach (var item in group)
			{
				FileI9Env att;
				att = new FileI9Env
				{
					Loja = item.Key.Loja,
					Mes = item.Key.Mes,
					Ano = item.Key.Ano,
					Nome = Nome
				};

				foreach (var item2 in item)
				{
					att.Info.Add(new SendFileI9Request
					{
						CodigoN1 = item2.CodigoN1,
						NomeN1 = item2.NomeN1,
						CodigoN2 = item2.CodigoN2,
						NomeN2 = item2.NomeN2,
						CodigoN3 = item2.CodigoN3,
						NomeN3 = item2.NomeN3,
						Vendas = item2.Vendas,
					});

					// Each chunk holds at most 100 rows. A group of 250 rows becomes chunks of
					// 100, 100 and 50.
					if (att.Info.Count >= 100)
					{
						Envs.Add(att);
						att = new FileI9Env
						{
							Loja = item.Key.Loja,
							Mes = item.Key.Mes,
							Ano = item.Key.Ano,
							Nome = Nome
						};
					}
				}

				// Keeps a trailing empty chunk from being sent. With exactly 200 rows the second
				// chunk is sent inside the loop, and the fresh empty one is dropped here.
				if (att.Info.Count > 0)
					Envs.Add(att);
			}

			for (int i = 0; i < Envs.Count; i++)
			{
				FileI9Env env = Envs[i];
				// Closing is flagged on the last chunk of each store, month and year. For chunks
				// A, A, B this gives false, true, true. This works because a group's chunks are
				// added one after another. Checking the last index first keeps Envs[i + 1] in
				// range.
				bool Fechar = (i == Envs.Count - 1
							   || (env.Loja != Envs[i + 1].Loja
							   || env.Mes != Envs[i + 1].Mes
							   ) || env.Ano != Envs[i + 1].Ano);

				ws.SendFileI9(env.Info.ToArray(), request.Chave, idLog, env.Nome, env.Mes, env.Ano, env.Loja, Fechar);
			}

			// Starts a new list so the department chunks are not sent again with the seller ones.
			Envs = new List<FileI9Env>();

			Nome = "Vendedor";
			foreach (var item in groupVend)
			{
				FileI9Env att;
				att = new FileI9Env
				{
					Loja = item.Key.Loja,
					Mes = item.Key.Mes,
					Ano = item.Key.Ano,
					Nome = Nome
				};

				foreach (var item2 in item)
				{
					att.Info.Add(new SendFileI9Request
					{
						CodigoN1 = item2.CodigoN1,
						NomeN1 = item2.NomeN1,
						Vendas = item2.Vendas,
					});

					if (att.Info.Count >= 100)
					{
						Envs.Add(att);
						att = new FileI9Env
						{
							Loja = item.Key.Loja,
							Mes = item.Key.Mes,
							Ano = item.Key.Ano,
							Nome = Nome
						};
					}
				}

				if (att.Info.Count > 0)
					Envs.Add(att);
			}

			for (int i = 0; i < Envs.Count; i++)
			{
				FileI9Env env = Envs[i];
				bool Fechar = (i == Envs.Count - 1
							   || (env.Loja != Envs[i + 1].Loja
							   || env.Mes != Envs[i + 1].Mes
							   ) || env.Ano != Envs[i + 1].Ano);

				ws.SendFileI9(env.Info.ToArray(), request.Chave, idLog, env.Nome, env.Mes, env.Ano, env.Loja, Fechar);
			}
		}

		public static FileI9 GetFilei9(string[] dados)
		{
			// Parses the sales column with a comma as the decimal separator, so "1234,5" becomes
			// 1234.5.
			CultureInfo pt = new CultureInfo("pt-BR");
            pt.NumberFormat.NumberDecimalSeparator = ",";

			FileI9 item = new FileI9();

			for (int i = 0; i < dados.Length; i++)
			{
				// The first line is a header, and blank lines carry no data.
				if (i == 0)
					continue;//primeira linha - cabeçalho.
				else if (String.IsNullOrWhiteSpace(dados[i]))
					continue;//valores nulos

				// Fields are read by fixed position. A line with fewer than 25 fields, or a
				// non-numeric date part, throws.
				string[] dados2 = dados[i].Split(';');
				string loja = dados2[0].Trim();
				// Field 17 is split on slashes into day, month and a two-digit year. For
				// "05/03/24" this gives month 3 and year 2024.
				var dat = dados2[17].Split('/');
                var valor = Convert.ToInt32(dat[0]);
                var mes = Convert.ToInt32(dat[1]);
                var ano = Convert.ToInt32(dat[2]) + 2000;
				var cdVendedor = dados2[3].Trim();
                var nomeVendedor = dados2[4].Trim();
                var cdDep = dados2[19].Trim();
				var nomeDep = dados2[20].Trim();
				var cdCat = dados2[21].Trim();
				var nomeCat = dados2[22].Trim();
				var cdSubCat = dados2[23].Trim();
				var nomeSubCat = dados2[24].Trim();
				var vendas = Convert.ToDecimal(dados2[13], pt);

				// Lines with the same store, month, year, department, category and subcategory add
				// to one total. The names are taken from the first such line.
				var depItem = item.Departamento.FirstOrDefault(x => x.Loja == loja
				                                                    && x.Mes == mes
				                                                    && x.Ano == ano
				                                                    && x.CodigoN1 == cdDep
				                                                    && x.CodigoN2 == cdCat
				                                                    && x.CodigoN3 == cdSubCat);

				if (depItem == null)
				{
					depItem = new FileI9Dados
					{
						Loja = loja,
						Mes = mes,
						Ano = ano,
						CodigoN1 = cdDep,
						NomeN1 = nomeDep,
						CodigoN2 = cdCat,
						NomeN2 = nomeCat,
						CodigoN3 = cdSubCat,
						NomeN3 = nomeSubCat,
					};

					item.Departamento.Add(depItem);
				}

				depItem.Vendas = depItem.Vendas + vendas;

				// Seller totals are keyed by store, month, year and seller code. Every line adds
				// its sales both here and to the department total.
				var vendItem = item.Vendedor.FirstOrDefault(x => x.Loja == loja
					                                                && x.Mes == mes
					                                                && x.Ano == ano
					                                                && x.CodigoN1 == cdVendedor);

				if (vendItem == null)
				{
					vendItem = new FileI9Dados
					{
						Loja = loja,
						Mes = mes,
						Ano = ano,
						CodigoN1 = cdVendedor,
						NomeN1 = nomeVendedor,
					};

					item.Vendedor.Add(vendItem);
				}

				vendItem.Vendas = vendItem.Vendas + vendas;
			}

			return item;
		}

		private static IntegracaoClient GetWs()
		{
			return IntegracaoUteis.GetWs(null);
		}
	}
}
