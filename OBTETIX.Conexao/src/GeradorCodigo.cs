/*
 * Produces new key values: a random ten-character text ID generated by SQL Server, and the next
 * sequential number for a column, optionally per company. Both queries run through Conexao. Table
 * and column names must pass ExecutarComandos.NomeSqlValido before they are placed in SQL text. A
 * private routine computes a modulo-11 check digit.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace OBTETIX.Conexao
{
    public static class GeradorCodigo
    {
        #region CodigoSequencial

        /// <summary>
        /// An SQL expression rather than a value, evaluated on the server each time GerarCodigoID
        /// runs. It casts 60 random bytes to a uniqueidentifier, removes the hyphens and keeps the
        /// last 10 characters.
        /// </summary>
        public static object strCodigoId = $"RIGHT(replace(CAST(CAST(CRYPT_GEN_RANDOM(60) AS UNIQUEIDENTIFIER) AS VARCHAR(50)),'-',''), 10)";

        /// <summary>
        /// Gerar Código ID
        /// </summary>
        public static string GerarCodigoID(string Tabela = "", string Campo = "", bool PularMaisUm = false)
        {
            try
            {
                if (Conexao.CreateConnection() == null)
                    return null;

                return   Conexao.Query<string>(string.Format("SELECT {0} as CodigoID",strCodigoId)).FirstOrDefault();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        public static long GerarCodigoChamada(string Tabela, string Campo, string idEmpresa = null)
        {
            try
            {
                object retorno = null;

                if (!ExecutarComandos.NomeSqlValido(Tabela) || !ExecutarComandos.NomeSqlValido(Campo))
                    throw new ArgumentException("Nome de tabela ou campo inválido");
                
                // Rows are sorted by the first column descending and only the top one is kept,
                // giving the greatest value of Campo plus one. For example, a highest value of 41
                // yields 42.
                var comando = "SELECT TOP 1 ISNULL(CAST(" + Campo + " as int) + 1 ,1)    as " + Campo + " FROM " + Tabela;
                if (!string.IsNullOrEmpty(idEmpresa))
                    comando += " Where idEmpresa = @idempresa";
                comando += " ORDER BY 1 DESC";
                retorno = Conexao.Query<long>(comando,
                      new
                      {
                          idempresa = idEmpresa
                      }).FirstOrDefault();
                
                // With no matching row, Dapper yields 0 for long, which becomes 1 here, so an
                // empty table starts numbering at 1.
                if (retorno == null || retorno.ToString() == "0")
                {
                    var valorretorno = 1;
                    return valorretorno;
                }
                else
                {
                    return Convert.ToInt64(retorno);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

        }

        #endregion CodigoSequencial

        private static string RetornaDigitoVerificador(string chaveAcesso)
        {
            int peso = 2;
            int soma = 0;

            try
            {
                // Weights 2 to 9 are applied starting from the rightmost digit, cycling back to 2.
                // For example, '12' gives 2x2 + 1x3 = 7, and 11 - 7 = 4 yields '4'.
                chaveAcesso.Reverse().ToList().ForEach(f =>
                {
                    soma += Convert.ToInt32(f.ToString()) * peso;
                    peso = peso == 9 ? 2 : peso + 1;
                });
                // Remainder 10 yields 0 here. Remainders 1 and 0 yield 10 and 11, which the next
                // line turns into 0 and 1.
                string digito = (11 - (soma % 11) <= 1 ? "0" : (11 - (soma % 11)).ToString());
                if (Convert.ToInt16(digito) > 9)
                    digito = (Convert.ToInt16(digito) % 10).ToString();
                return digito;
            }
            catch
            {
                // A non-digit character fails the conversion and also yields 0.
                return "0";
            }


        }
    }
}
