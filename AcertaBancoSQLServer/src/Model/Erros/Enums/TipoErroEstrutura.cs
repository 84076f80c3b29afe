/*
 * Lists the kinds of structural difference that the comparison records, each with a display text
 * in its Description attribute.
 */
using System.ComponentModel;

namespace AcertaBancoSQLServer.Model.Erros.Enums
{
	public enum TipoErroEstrutura
	{
		/// <summary>
		/// Faltando kinds mark items only in the model; Sobrando kinds mark items only in the
		/// compared database.
		/// </summary>
		[Description("Tabela Faltando")]
		TabelaFaltando,
		[Description("Tabela Sobrando")]
		TabelaSobrando,
		[Description("Coluna Faltando")]
		ColunaFaltando,
		[Description("Coluna Sobrando")]
		ColunaSobrando,
		[Description("Chave Faltando")]
		ChaveFaltando,
		[Description("Chave Sobrando")]
		ChaveSobrando,
		[Description("Tipo Alterado")]
		TipoAlterado,
		[Description("Tamanho Alterado")]
		TamanhoAlterado = 6
	}
}
