/*
 * Reads and writes rows of the Banco table through Conexao.Conexao, using this class, which takes
 * its fields from BancoShared, as both the row type and the object that saves itself. Reads return
 * all rows, one row by IdBanco, or one row by Codigo. Put updates this instance and Post inserts
 * it, generating IdBanco when it is empty. Validar calls Get and then Post to load a fixed list of
 * banks into an empty table. Most methods log a failure and return null, but Post rethrows, so the
 * seeding loop in Validar stops at its first failed insert.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.SharedModel.SharedCheque;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Cheques
{
	public class Banco : BancoShared
	{
		/// <summary>
		/// With idBanco null or empty the WHERE clause is never added, so every row comes back. The
		/// idBanco value is still passed as a parameter but the SQL does not use it. On any error
		/// it logs and returns null rather than an empty list, so callers must handle null and
		/// empty separately.
		/// </summary>
		public List<Banco> Get(string idBanco = null)
		{
			try
			{
				var sql = "SELECT * FROM BANCO";
				// The filter is added only for a non-empty id; an empty string is treated like
				// null and returns the whole table.
				if (!string.IsNullOrEmpty(idBanco))
				{
					sql += " WHERE IdBanco = @IdBanco ";
				}
				var cheques = Conexao.Conexao.Query<Banco>(sql, new { idBanco }).ToList();
				return cheques;
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				return null;
			}
		}

		/// <summary>
		/// Returns the first row whose Codigo matches, or null. Null is returned both when no row
		/// matches and when the query throws, so a null result does not tell the two cases apart.
		/// </summary>
		public Banco GetCodigo(string codigo)
		{
			try
			{
				var banco = Conexao.Conexao.Query<Banco>("SELECT * FROM BANCO  WHERE Codigo = @codigo ", new { codigo }).FirstOrDefault();
				return banco;
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
				return null;
			}
		}
		/// <summary>
		/// Updates the Banco row keyed by IdBanco with this instance's current values and returns
		/// the same instance. If the update throws, it logs and returns null, so a non-null result
		/// means no exception was raised.
		/// </summary>
		public Banco Put()
		{
			Banco banco;
			try
			{
				banco = this;
				Conexao.Conexao.Update(banco, "Banco", "IdBanco");
			}
			catch (Exception er)
			{
				LogPdv.Instance.Error(er);
				return null;
			}
			return banco;
		}

		/// <summary>
		/// Single-row form of the id lookup: the first match or null. As in GetCodigo, null covers
		/// both a missing row and a failed query.
		/// </summary>
		public Banco GetId(string idBanco)
		{
			try
			{
				var banco = Conexao.Conexao.Query<Banco>("SELECT * FROM Banco WHERE IdBanco = @IdBanco ", new { idBanco }).FirstOrDefault();
				return banco;
			}
			catch (Exception er)
			{
				LogPdv.Instance.Error(er);
				return null;
			}
		}
		/// <summary>
		/// Inserts this instance and returns it. If the insert fails with a message containing
		/// "PK_", IdBanco is cleared and the loop runs again, so a fresh id is generated on the
		/// next pass. The retry has no limit. A caller-supplied IdBanco that collides is replaced
		/// by a generated one. Any other error is rethrown as a new Exception that carries only the
		/// message.
		/// </summary>
		public Banco Post()
		{
			Banco banco;
			while (true)
			{
				try
				{
					// banco is the same object as this, so clearing IdBanco in the catch block
					// also clears banco.IdBanco. That is what lets the next pass reach the
					// generator.
					banco = this;
					if (string.IsNullOrEmpty(banco.IdBanco))
					{
						// The id is generated only when none is set, which on a retry is always
						// the case after the catch block clears it.
						banco.IdBanco = GeradorCodigo.GerarCodigoID("Banco", "IdBanco");
					}
					Conexao.Conexao.Insert(banco, "Banco");
					break;
				}
				catch (Exception er)
				{
					// A primary-key collision is detected only by matching the text "PK_" in the
					// message; an error without that text is not retried.
					if (er.Message != null && er.Message.Contains("PK_"))
					{
						IdBanco = null; //null para o metodo decobrir a nova chave Primaria
						continue;
					}

					throw new Exception(er.Message);
				}
			}

			return banco;
		}
		/// <summary>
		/// Seeds the table only when Get returns an empty list. Each entry is inserted through
		/// Post, so each one gets a generated IdBanco. If a Post throws, the loop stops, the error
		/// is logged, and rows already inserted stay. On the next call the table is no longer
		/// empty, so the remaining entries are not inserted.
		/// </summary>
		public void Validar()
		{
			try
			{
				// When Get fails and returns null, null?.Count is null, and the lifted comparison
				// null <= 0 is false. A failed read therefore skips the seeding instead of
				// inserting duplicates.
				if (Get()?.Count <= 0)
				{
					var add = new List<Banco>()
					{
						{new Banco(){ Codigo="001",	Nome="Banco do Brasil",	Sigla="BB",	WebSite="www.bb.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="002",	Nome="Banco Central do Brasil",	Sigla="BACEN,BCBouBC",	WebSite="www.bcb.gov.br",	Inativo=false} },
                        {new Banco(){ Codigo="003",	Nome="Banco da Amazônia",	Sigla="BASA",	WebSite="www.basa.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="004",	Nome="Banco do Nordeste do Brasil",	Sigla="BNB",	WebSite="www.bnb.gov.br",	Inativo=false} },
                        {new Banco(){ Codigo="007",	Nome="Banco Nacional de Desenvolvimento Econômico e Social",	Sigla="BNDES",	WebSite="www.bndes.gov.br",	Inativo=false} },
                        {new Banco(){ Codigo="104",	Nome="Caixa Econômica Federal",	Sigla="CEF",	WebSite="www.caixa.gov.br",	Inativo=false} },
                        {new Banco(){ Codigo="046",	Nome="Banco Regional de Desenvolvimento do Extremo Sul",	Sigla="BRDE",	WebSite="www.brde.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="023",	Nome="Banco de Desenvolvimento de Minas Gerais",	Sigla="BDMG",	WebSite="www.bdmg.mg.gov.br",	Inativo=false} },
                        {new Banco(){ Codigo="070",	Nome="Banco de Brasília",	Sigla="BRB",	WebSite="www.brb.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="047",	Nome="Banco do Estado de Sergipe",	Sigla="Banese",	WebSite="www.banese.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="021",	Nome="Banco do Estado do Espírito Santo",	Sigla="Banestes",	WebSite="www.banestes.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="037",	Nome="Banco do Estado do Pará",	Sigla="Banpará",	WebSite="www.banparanet.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="041",	Nome="Banco do Estado do Rio Grande do Sul",	Sigla="Banrisul",	WebSite="www.banrisul.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="075",	Nome="Banco ABN Amro S.A.",	Sigla="ABN",	WebSite="www.abnamro.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="025",	Nome="Banco Alfa",	Sigla="Alfa",	WebSite="www.alfanet.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="719",	Nome="Banco Banif",	Sigla="Banif",	WebSite="www.bancobanif.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="107",	Nome="Banco BBM",	Sigla="BBM",	WebSite="www.bancobbm.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="318",	Nome="Banco BMG",	Sigla="BMG",	WebSite="www.bancobmg.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="218",	Nome="Banco Bonsucesso",	Sigla="Bonsucesso",	WebSite="www.bs2.com",	Inativo=false} },
                        {new Banco(){ Codigo="208",	Nome="Banco BTG Pactual",	Sigla="BTG",	WebSite="www.btgpactual.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="263",	Nome="Banco Cacique",	Sigla="Cacique",	WebSite="www.bancocacique.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="473",	Nome="Banco Caixa Geral - Brasil",	Sigla="BCG-Brasil",	WebSite="www.bcgbrasil.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="745",	Nome="Banco Citibank",	Sigla="Citibank",	WebSite="www.citibank.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="721",	Nome="Banco Credibel",	Sigla="Credibel",	WebSite="www.credibel.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="505",	Nome="Banco Credit Suisse",	Sigla="CreditSuisse",	WebSite="www.credit-suisse.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="265",	Nome="Banco Fator",	Sigla="Fator",	WebSite="www.bancofator.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="224",	Nome="Banco Fibra",	Sigla="Fibra",	WebSite="www.bancofibra.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="121",	Nome="Agibank",	Sigla="Agibank",	WebSite="www.agibank.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="612",	Nome="Banco Guanabara",	Sigla="Guanabara",	WebSite="www.bancoguanabara.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="604",	Nome="Banco Industrial do Brasil",	Sigla="BI",	WebSite="www.bancoindustrial.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="320",	Nome="Banco Industrial e Comercial",	Sigla="BICBANCO",	WebSite="www.bicbanco.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="653",	Nome="Banco Indusval",	Sigla="BI&P",	WebSite="www.bip.b.br",	Inativo=false} },
                        {new Banco(){ Codigo="077",	Nome="Banco Inter",	Sigla="BancoInter",	WebSite="www.bancointer.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="184",	Nome="Banco Itaú BBA",	Sigla="ItaúBBA",	WebSite="www.itaubba.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="479",	Nome="Banco ItaúBank",	Sigla="ItaúBank",	WebSite="www.itaubank.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="M09",	Nome="Banco Itaucred Financiamentos",	Sigla="ItaucredFinanciamentos",	WebSite="www.itaucred.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="389",	Nome="Banco Mercantil do Brasil",	Sigla="BMB",	WebSite="www.mercantildobrasil.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="746",	Nome="Banco Modal",	Sigla="Modal",	WebSite="www.modal.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="738",	Nome="Banco Morada",	Sigla="Morada",	WebSite="www.bancomorada.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="623",	Nome="Banco Pan",	Sigla="Pan",	WebSite="www.bancopan.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="611",	Nome="Banco Paulista",	Sigla="Paulista",	WebSite="www.bancopaulista.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="643",	Nome="Banco Pine",	Sigla="Pine",	WebSite="www.pine.com",	Inativo=false} },
                        {new Banco(){ Codigo="654",	Nome="Banco Renner",	Sigla="Renner",	WebSite="www.bancorenner.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="741",	Nome="Banco Ribeirão Preto",	Sigla="BRP",	WebSite="http://www.brp.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="422",	Nome="Banco Safra",	Sigla="Safra",	WebSite="www.safra.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="033",	Nome="Banco Santander",	Sigla="Santander",	WebSite="www.santander.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="637",	Nome="Banco Sofisa",	Sigla="Sofisa",	WebSite="www.sofisa.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="082",	Nome="Banco Topázio",	Sigla="Topázio",	WebSite="www.bancotopazio.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="655",	Nome="Banco Votorantim",	Sigla="BV",	WebSite="www.bancovotorantim.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="237",	Nome="Bradesco",	Sigla="Bradesco",	WebSite="www.bradesco.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="341",	Nome="Itaú Unibanco",	Sigla="Itaú",	WebSite="www.itau.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="212",	Nome="Banco Original",	Sigla="Original",	WebSite="https://www.original.com.br/",	Inativo=false} },
                        {new Banco(){ Codigo="260",	Nome="Nu Pagamentos S.A",	Sigla="Nubank",	WebSite="http://nubank.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="756",	Nome="Banco Cooperativo do Brasil - BANCOOB",	Sigla="BANCOOB",	WebSite="www.bancoob.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="748",	Nome="Banco Cooperativo Sicredi - BANSICREDI",	Sigla="SICREDI",	WebSite="www.sicredi.com.br",	Inativo=false} },
                        {new Banco(){ Codigo="136",	Nome="Unicred",	Sigla="UNICRED",	WebSite="https://www.unicred.com.br",	Inativo=false} }
					};
					// Entries are inserted in list order, one Post per entry, with no shared
					// transaction.
					foreach (var bank in add)
					{
						bank.Post();
					}

				}
			}
			catch (Exception er)
			{
				// Errors are logged and not passed to the caller, so Validar gives no sign of
				// whether the seeding ran or finished.
				LogPdv.Instance.Error(er);
			}
		}
	}
}
