/*
 * Static helpers for the PrireLor application: a machine-name check, the catalog of available tags
 * as id and display-name pairs, a keyword screen that rejects SQL text containing data-changing or
 * comment tokens, and two parsers that build DateTime values from fixed string layouts. No member
 * keeps state between calls.
 */
using PrireLor.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrireLor
{
    public class EdUteis
    {
        /// <summary>
        /// True only when the host machine name equals this exact literal; the comparison is
        /// case-sensitive.
        /// </summary>
        public static bool IsDebugEnvironment => Environment.MachineName == "SRVHP";

        public static List<TagModel> TagsDisponíveis
        {
            get
            {
                // A new list is built on every read, so callers may add or remove items without
                // affecting later reads.
                List<TagModel> dados = new List<TagModel>();
                dados.Add(new TagModel { Id = "Prospect", Nome = "Prospect" });
                dados.Add(new TagModel { Id = "EmNegociacao", Nome = "Em Negociação" });
                dados.Add(new TagModel { Id = "EmImplantacao", Nome = "Em Implantação" });
                // Id and display name differ here: the id EmUso is shown as Cliente.
                dados.Add(new TagModel { Id = "EmUso", Nome = "Cliente" });
                dados.Add(new TagModel { Id = "Aguardar", Nome = "Aguardar" });
                dados.Add(new TagModel { Id = "Boleto", Nome = "Boleto" });
                dados.Add(new TagModel { Id = "Cortesia", Nome = "Cortesia" });
                dados.Add(new TagModel { Id = "Teste", Nome = "Teste" });
                dados.Add(new TagModel { Id = "Boleto10", Nome = "Boleto 10" });
                dados.Add(new TagModel { Id = "Boleto20", Nome = "Boleto 20" });
                dados.Add(new TagModel { Id = "Boleto30", Nome = "Boleto 30" });
                dados.Add(new TagModel { Id = "PagSeguro", Nome = "PagSeguro" });
                dados.Add(new TagModel { Id = "Mensal", Nome = "Mensal" });
                dados.Add(new TagModel { Id = "Bimestral", Nome = "Bimestral" });
                dados.Add(new TagModel { Id = "Trimestral", Nome = "Trimestral" });
                dados.Add(new TagModel { Id = "Semestral", Nome = "Semestral" });
                dados.Add(new TagModel { Id = "Anual", Nome = "Anual" });
                dados.Add(new TagModel { Id = "EmProducao", Nome = "Em Produção" });
                dados.Add(new TagModel { Id = "PagoPelaRede", Nome = "Pago Pela Rede" });
                dados.Add(new TagModel { Id = "NaoMonitoraImportacao", Nome = "Não Monitora Importação" });
                dados.Add(new TagModel { Id = "NF", Nome = "NF" });
                dados.Add(new TagModel { Id = "Cancelado", Nome = "Cancelado" });
                dados.Add(new TagModel { Id = "Suporte", Nome = "Suporte" });
                return dados;
            }
        }

        public static bool ValidateQuery(string query)
        {
            List<string> queryProibida = new List<string>
            {
                "DROP ",
                "DELETE",
                "UPDATE",
                "TRUNCATE",
                "ALTER ",
                "EXECUTE",
                "--",
                "/*",
                "DBCC",
                "EXEC "
            };

            // Allowed fragments are removed first with case-sensitive Replace, so they exempt text
            // only in exactly this casing; uppercasing comes afterwards so the forbidden tokens
            // match in any casing. Example: "where sr_deleted = 0" would uppercase to text
            // containing DELETE and be rejected, but after the removal it passes.
            string checkQuery = query?.Replace("sr_deleted", "").Replace("DELETE FROM DETNEW..Temp;", "").Replace("UPDATE @TABELATEMPORARIA", "").Replace("UPDATE  @TABELATEMPORARIA", "")
                .Replace("DROP TABLE IF EXISTS tmp_", "").Replace("DROP TABLE #", "").Replace("CREATE TEMPORARY TABLE", "").Replace("DELETE tmp", "")
                .Replace("TRUNCATE table mysql.general_log", "").Replace("EXEC dbo.SP_EXTRACAO_DADOS_VELDALIO", "").Replace("exec sp_SelectXYZ_", "").ToUpper();

            // One forbidden token anywhere, even inside a longer word, rejects the whole query;
            // DROP, ALTER and EXEC match only when followed by a space.
            if (queryProibida.Any(checkQuery.Contains))
                return false;

            return true;
        }

        public static DateTime GetDateFromStr(string data)
        {
            // Expects year, month and day separated by hyphens, as in "yyyy-MM-dd"; fewer than
            // three parts or non-numeric parts throw, and extra parts are ignored.
            string[] partesData = data.Split('-');
            return new DateTime(Convert.ToInt32(partesData[0]), Convert.ToInt32(partesData[1]), Convert.ToInt32(partesData[2]));
        }

        public static DateTime GetDateHourFromStr(string data)
        {
            // Fixed positions: yyyyMMdd in characters 0-7, character 8 skipped as a separator,
            // then HHmmss in characters 9-14, so strings shorter than 15 characters throw.
            int year = Convert.ToInt32(data.Substring(0, 4));
            int month = Convert.ToInt32(data.Substring(4, 2));
            int day = Convert.ToInt32(data.Substring(6, 2));
            int hour = Convert.ToInt32(data.Substring(9, 2));
            int minute = Convert.ToInt32(data.Substring(11, 2));
            int second = Convert.ToInt32(data.Substring(13, 2));
            return new DateTime(year, month, day, hour, minute, second);
        }
    }
}
