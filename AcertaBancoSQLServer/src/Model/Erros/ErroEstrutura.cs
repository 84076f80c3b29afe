/*
 * Holds one recorded difference: its kind and its text. ToString returns that text, so lists show
 * it directly.
 */
using AcertaBancoSQLServer.Model.Erros.Enums;

namespace AcertaBancoSQLServer.Model.Erros
{
	public class ErroEstrutura
	{
		public TipoErroEstrutura Tipo { get; set; }
		public string Descricao { get; set; }
		public string Solucao { get; set; }

		public override string ToString()
		{
			return Descricao;
		}

		public ErroEstrutura(TipoErroEstrutura tipo, string erro)
		{
			Tipo = tipo;
			Descricao = erro;
		}
	}
}
