/*
 * Assembles a customer view from a PessoaCliente record and its Pessoa, first address,
 * municipality, price table, last credit-payment date, agreements and benefits. Get starts from a
 * client id and GetPessoa from a person id, and both load nearly the same set. GetBasico loads
 * only the client, the person and the benefits. NovoCliente builds an unsaved customer from an
 * NF-e recipient block instead of the database. ClienteFormatado turns the loaded parts into a
 * multi-line text block, so it needs Pessoa and PessoaEndereco filled.
 */
using NFe.Classes.Informacoes.Destinatario;
using OBTETIX.Model.ModelBeneficio;
using OBTETIX.Model.ModelNoBD.ConvenioNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
	public class ClienteSelecionado
	{
		public PessoaCliente PessoaCliente { get; set; }
		public Pessoa.Pessoa Pessoa { get; set; }
		public PessoaEndereco PessoaEndereco { get; set; }
		public Municipios Municipios { get; set; }
		public string Pesquisa { get; set; }
		public PessoaClientePreco ClientePreco { get; set; }
		public List<VendasCondicional> CondicionaisVencidas { get; set; }
		public VendasCrediario CrediarioVencido { get; set; }
		public List<PessoaCaracteristica> PessoaCaracteristica { get; set; }
		public bool Entrega { get; set; }
		public DateTime? DataUltimoPagamento { get; set; }
		public PessoaConvenioCliente ConvenioCliente { get; set; }
		public BeneficiosClientes BeneficioCliente { get; set; }
		/// <summary>
		/// Convenios and Beneficios can only be set by this class's own loaders. The single
		/// ConvenioCliente and BeneficioCliente selections are left to callers.
		/// </summary>
		public List<PessoaConvenioCliente> Convenios { get; private set; }
		public List<BeneficiosClientes> Beneficios { get; private set; }

		/// <summary>
		/// Conevinco selecionado pelo cliente
		/// </summary>
		public ConvenioSelecionado ConvenioSelecionado { get; set; }

		public string ClienteFormatado
		{
			get
			{
				if (this.Pessoa == null)
					return null;

				var clinte = this.Pessoa.RazaoSocial + "\n";

				// The document number is stripped of dots, slashes and hyphens before its length
				// is checked. For example "123.456.789-01" leaves 11 digits and is labelled CPF,
				// with InscricaoEstadual shown as RG. "12.345.678/0001-90" leaves 14 digits and is
				// labelled CNPJ, with IE.
				if (this.Pessoa.CNPJ_CPF.Replace(".", "").Replace("/", "").Replace("-", "").Length <= 11)
				{

					if (!string.IsNullOrEmpty(this.Pessoa.InscricaoEstadual))
					{
						clinte += "RG: " + this.Pessoa.InscricaoEstadual + " ";
					}

					clinte += "CPF: " + this.Pessoa.CNPJ_CPF + "\n";

				}
				else
				{
					if (!string.IsNullOrEmpty(this.Pessoa.InscricaoEstadual))
					{
						clinte += "IE: " + this.Pessoa.InscricaoEstadual + " ";
					}

					clinte += "CNPJ: " + this.Pessoa.CNPJ_CPF + "\n";
				}

				// Each of the last three lines ends in a newline, so the block always closes with
				// a line break.
				clinte += PessoaEndereco.Logradouro + "," + PessoaEndereco.Numero + "\n";
				clinte += PessoaEndereco.Bairro + " - " + PessoaEndereco.Municipio + " - " + PessoaEndereco.UF + "\n";
				clinte += this.Pessoa.Telefone + "\n";

				return clinte;
			}
		}

		public string RazaoSocial => this.Pessoa?.RazaoSocial;

		/// <summary>
		/// Falls back to the literal "NÃO INFORMADO" when no agreement is selected or it has no
		/// card.
		/// </summary>
		public string Cartao => ConvenioCliente?.Cartao ?? "NÃO INFORMADO";

		/// <summary>
		/// Yields "0" when no agreement is selected.
		/// </summary>
		public string CodigoConvenio => ConvenioCliente?.Codigo ?? "0";

		public string CPF => this.Pessoa?.CNPJ_CPF ?? "NÃO INFORMADO";

		public ClienteSelecionado Get(string idCliente)
		{
			try
			{
				// An empty or null id returns null before any query runs.
				if (string.IsNullOrEmpty(idCliente))
					return null;

				var idPessoa = (new PessoaCliente().Get(idCliente)).FirstOrDefault();

				var pessoa = new Pessoa.Pessoa().GetId(idPessoa.IdPessoa);
				// A person with no stored address gets an empty PessoaEndereco, so later reads of
				// its fields find nulls rather than a null object.
				var pessoaEndereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault() ?? new PessoaEndereco();
				var municipio = new Municipios().GetIdMunicipio(pessoaEndereco.CodigoMunicipio);
				var dataUltimoPagamento = new VendasCrediario().GetUltmoPagamento(idPessoa.IdCliente);
				var precoCliente = new PessoaClientePreco().GetId(idPessoa?.idPessoaClientePreco);
				// Agreements are loaded with true and benefits with false as the second argument
				// of GetIdCliente.
				var convenios = new PessoaConvenioCliente().GetIdCliente(idPessoa?.IdCliente, true);
				var Beneficios = new BeneficiosClientes().GetIdCliente(idPessoa?.IdCliente, false);

				var cliente = new ClienteSelecionado
				{
					PessoaCliente = idPessoa,
					Pessoa = pessoa,
					PessoaEndereco = pessoaEndereco,
					Municipios = municipio,
					DataUltimoPagamento = dataUltimoPagamento,
					ClientePreco = precoCliente,
					Convenios = convenios,
					Beneficios = Beneficios,
				};

				return cliente;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public ClienteSelecionado GetPessoa(string idPessoa)
		{
			try
			{

				var pessoa = new Pessoa.Pessoa().GetId(idPessoa);

				if (pessoa == null)
					return null;

				// pessoaCliente can be null when the person is not a client. The ?. accesses below
				// then pass null ids on to the remaining lookups instead of stopping.
				var pessoaCliente = (new PessoaCliente().GetPessoa(pessoa.IdPessoa));

				var pessoaEndereco = new PessoaEndereco().get(pessoa.IdPessoa)?.FirstOrDefault() ?? new PessoaEndereco();
				var municipio = new Municipios().GetIdMunicipio(pessoaEndereco?.CodigoMunicipio);
				var dataUltimoPagamento = new VendasCrediario().GetUltmoPagamento(pessoaCliente?.IdCliente);
				var precoCliente = new PessoaClientePreco().GetId(pessoaCliente?.idPessoaClientePreco);
				var convenios = new PessoaConvenioCliente().GetIdCliente(pessoaCliente?.IdCliente, true);

				// Unlike Get, this variant leaves Beneficios unset.
				var cliente = new ClienteSelecionado
				{
					PessoaCliente = pessoaCliente,
					Pessoa = pessoa,
					PessoaEndereco = pessoaEndereco,
					Municipios = municipio,
					DataUltimoPagamento = dataUltimoPagamento,
					ClientePreco = precoCliente,
					Convenios = convenios,
				};

				return cliente;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public ClienteSelecionado GetBasico(string idCliente)
		{
			try
			{
				// Only the client, its person and its benefits are loaded, so ClienteFormatado
				// cannot run on this result.
				var idPessoa = new PessoaCliente().GetId(idCliente);
				var pessoa = new Pessoa.Pessoa().GetId(idPessoa.IdPessoa);
				var Beneficios = new BeneficiosClientes().GetIdCliente(idCliente, false);

				ClienteSelecionado cliente = new ClienteSelecionado
				{
					PessoaCliente = idPessoa,
					Pessoa = pessoa,
					Beneficios = Beneficios,
				};

				return cliente;
			}
			catch (Exception e)
			{

				throw e;
			}
		}
		public static ClienteSelecionado NovoCliente(dest destinatarioNfe)
		{
			var pessoa = new Pessoa.Pessoa();
			// CNPJ is preferred, and CPF is used only when the recipient has no CNPJ. xNome fills
			// both RazaoSocial and NomeFantasia.
			pessoa.CNPJ_CPF = destinatarioNfe.CNPJ ?? destinatarioNfe.CPF;
			pessoa.DataCadastro = DateTime.Now;
			pessoa.Email = destinatarioNfe.email;
			pessoa.InscricaoEstadual = destinatarioNfe.IE;
			pessoa.NomeFantasia = destinatarioNfe.xNome;
			pessoa.RazaoSocial = destinatarioNfe.xNome;

			enderDest enderecoDest = destinatarioNfe.enderDest;

			var pessoaEndereco = new PessoaEndereco();
			pessoaEndereco.Municipio = enderecoDest.xMun;
			pessoaEndereco.Bairro = enderecoDest.xBairro;
			pessoaEndereco.CEP = enderecoDest.CEP;
			pessoaEndereco.CodigoMunicipio = enderecoDest.cMun;
			pessoaEndereco.CodigoPais = enderecoDest.cPais.ToString();
			pessoaEndereco.Pais = enderecoDest.xPais;
			pessoaEndereco.UF = enderecoDest.UF;
			pessoaEndereco.Numero = enderecoDest.nro;
			pessoaEndereco.Logradouro = enderecoDest.xLgr;

			// PessoaCliente is a fresh, empty instance, so the returned customer has no client id
			// until it is saved elsewhere.
			return new ClienteSelecionado
			{
				Pessoa = pessoa,
				PessoaEndereco = pessoaEndereco,
				PessoaCliente = new PessoaCliente(),
				Municipios = new Municipios().GetIdMunicipio(enderecoDest.cMun),
			};
		}
	}
}
