/*
 * Stores tax-benefit codes in the ImpostoBeneficio table, each row carrying one flag per CST
 * column, a validity range, a description and the UF it applies to. Lookups fetch rows by id, by
 * code, or by a CST column flagged SIM for one UF, and two methods count the table.
 * ImportarIBPTResource reads semicolon-separated text whose columns follow the JsonProperty names
 * and loads the existing rows once. Then, for each valid line, it updates the row with the same
 * code and UF or inserts a new one, moving the TelaEspera wait screen forward as it goes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.TelaEspera;

namespace OBTETIX.Model.Produto
{
    using System;

    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Windows.Forms;
    using Conexao;
    using Dapper;
    using Dialogos;

    /// <summary>
    /// A fiscal tax-benefit code with a SIM flag per CST column. The JSON names match the header of
    /// the imported table.
    /// </summary>
    public class ImpostoBeneficio
    {
        /// <summary>
        /// Primary key used by Put, GetId and the import's match; Post fills it from GeradorCodigo
        /// when it is empty.
        /// </summary>
        public string idImpostoBeneficio { get; set; }

        [JsonProperty("CÓDIGO")]

        public string codigo { get; set; }

        [JsonProperty("CST 00")]

        public string cst00 { get; set; }

        [JsonProperty("CST 10")]

        public string cst10 { get; set; }

        [JsonProperty("CST 20")]

        public string cst20 { get; set; }

        [JsonProperty("CST 30")]

        public string cst30 { get; set; }

        [JsonProperty("CST 40")]

        public string cst40 { get; set; }

        [JsonProperty("CST 41")]

        public string cst41 { get; set; }

        [JsonProperty("CST 50")]

        public string cst50 { get; set; }

        [JsonProperty("CST 51")]

        public string cst51 { get; set; }

        [JsonProperty("CST 60")]

        public string cst60 { get; set; }

        [JsonProperty("CST 70")]

        public string cst70 { get; set; }

        [JsonProperty("CST 90")]

        public string cst90 { get; set; }

        /// <summary>
        /// Text dates in JSON are read as day/month/year through this converter; the semicolon
        /// import parses its dates with ParseData instead.
        /// </summary>
        [JsonProperty("DATA INÍCIO")]

        [JsonConverter(
            typeof(DateFormatConverter), "d/M/yyyy")]

        public Nullable<System.DateTime> datainicio { get; set; }

        [JsonProperty("DATA FIM")]

        [JsonConverter(
           typeof(DateFormatConverter), "d/M/yyyy")]
        public Nullable<System.DateTime> datafim { get; set; }

        [JsonProperty("DESCRIÇÃO")]

        public string descricao { get; set; }

        [JsonProperty("OBSERVAÇÃO")]

        public string observacao { get; set; }

        /// <summary>
        /// UF the benefit applies to. It is not one of the imported columns: it comes from the
        /// import's UF argument or, in Post, from the selected company.
        /// </summary>
        public string Estado { get; set; }

        public List<ImpostoBeneficio> Get()
        {
            try
            {
                // Loads the rows of every UF, and the import keeps this list as its snapshot of
                // existing codes.
                return Conexao.Query<ImpostoBeneficio>("SELECT * FROM ImpostoBeneficio").ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// COUNT never returns NULL. The fallback to 0 only covers an empty result.
        /// </summary>
        public decimal Contar()
        {
            try
            {
                return Conexao.Query<decimal?>("SELECT COUNT(0) FROM ImpostoBeneficio").FirstOrDefault() ?? 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The CST argument is a column name placed directly into the SQL. Anything other than a
        /// plain identifier returns an empty list instead of querying.
        /// </summary>
        public List<ImpostoBeneficio> GetCst(string iCMS_Csticms, string UF)
        {
            try
            {
                if (string.IsNullOrEmpty(iCMS_Csticms) || !System.Text.RegularExpressions.Regex.IsMatch(iCMS_Csticms, "^[A-Za-z_][A-Za-z0-9_]*$"))
                    return new List<ImpostoBeneficio>();
                // With "cst40" and a UF the query becomes WHERE cst40 = 'SIM' and Estado = @UF,
                // and only the UF is bound as a parameter.
                return Conexao.Query<ImpostoBeneficio>("SELECT * FROM ImpostoBeneficio WHERE " + iCMS_Csticms + " = 'SIM' and Estado = @UF", new { UF }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public ImpostoBeneficio GetCodigo(string codigo)
        {
            try
            {
                if (string.IsNullOrEmpty(codigo))
                {
                    return null;
                }
                // Codes can repeat across UFs because the import keys on code and UF, so this
                // returns whichever matching row comes first, whatever its UF.
                return Conexao.Query<ImpostoBeneficio>("SELECT * FROM ImpostoBeneficio WHERE codigo = @codigo", new
                {
                    codigo
                }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// An empty Estado becomes the selected company's UF; one set earlier, such as the
        /// importer's, is kept.
        /// </summary>
        public ImpostoBeneficio Post()
        {
            try
            {
                var modelo = this;
                if (string.IsNullOrEmpty(modelo.Estado))
                    modelo.Estado = Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
                if (string.IsNullOrEmpty(modelo.idImpostoBeneficio))
                    modelo.idImpostoBeneficio = GeradorCodigo.GerarCodigoID("ImpostoBeneficio", "idImpostoBeneficio");

                // Unlike ImpostoAliquotainterestadual.Post, no integracao argument is passed and a
                // key collision is not retried.
                Conexao.Insert(modelo, "ImpostoBeneficio");
                return modelo;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public ImpostoBeneficio Put()
        {
            try
            {
                ImpostoBeneficio Modelo = this;
                // Writes every property of this instance to the row with the same
                // idImpostoBeneficio, so an update from the import overwrites all columns of the
                // existing row.
                Conexao.Update(Modelo, "ImpostoBeneficio", "idImpostoBeneficio");
                return Modelo;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public ImpostoBeneficio GetId(string idBeneficio)
        {
            try
            {
                if (string.IsNullOrEmpty(idBeneficio))
                {
                    return null;
                }
                return Conexao.Query<ImpostoBeneficio>("SELECT * FROM ImpostoBeneficio WHERE idImpostoBeneficio = @idBeneficio", new
                {
                    idBeneficio
                }).FirstOrDefault();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        public int GetCountTabela()
        {
            try
            {
                // Counts the same thing as Contar but returns an int, and an empty result would
                // give 0.
                return Conexao.Query<int>("SELECT count(0) as cont FROM ImpostoBeneficio ").FirstOrDefault();
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Imports a semicolon-separated table. Codes of exactly 8 characters are inserted or
        /// updated per code and UF. Errors are logged, not thrown.
        /// </summary>
        public void ImportarIBPTResource(StringBuilder strFile, string UF)
        {
            try
            {
                // The snapshot is taken once, before the loop, so rows inserted by this run are
                // not in it. A code repeated for the same UF in one file therefore reaches Post
                // again rather than Put.
                List<ImpostoBeneficio> beneficiosDb = new ImpostoBeneficio().Get();
                List<ImpostoBeneficio> beneficiosList = new List<ImpostoBeneficio>();
                // The text must contain the exact expected header; otherwise the user is told and
                // nothing is imported.
                if (!strFile.ToString().Contains(@"CÓDIGO;CST 00;CST 10;CST 20;CST 30;CST 40;CST 41;CST 50;CST 51;CST 60;CST 70;CST 90;DATA INÍCIO;DATA FIM;DESCRIÇÃO;OBSERVAÇÃO"))
                {
                    // Contains only checks that the header appears somewhere in the text, not that
                    // it is the first line.
                    MessageBoxPDV.Show("Dados inválidos!", "Beneficio", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }

                string[] sep = { "\r\n", "\n" };
                string[] FileLine = strFile.ToString().Split(sep, System.StringSplitOptions.None);
                if (FileLine == null || FileLine.Length == 0)
                {
                    return;
                }

                OBTETIX.TelaEspera.TelaEspera.Exibir(null);
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Importando Beneficios...");
                int count = 0;
                // One progress step every Length/100 lines. For example, 5000 lines give a step
                // every 50 lines.
                int percent =FileLine.Length / 100;

                int countPercent = 0;
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem(string.Format("{0}%", countPercent), "Populando tabela Beneficios...");

                foreach (var l in FileLine)
                {
                    count++;
                    // With fewer than 100 lines percent is 0, and because count is already at
                    // least 1 here, the progress text stays at 0%.
                    if (count == percent)
                    {
                        countPercent++;
                        OBTETIX.TelaEspera.TelaEspera.DefinirMensagem(string.Format("{0}%", countPercent), "Populando tabela Beneficios...");
                        count = 0;
                    }
                    string[] col = l.Split(';');
                    // Skips the header row and blank lines. A blank line splits to a single empty
                    // column.
                    if (col[0] == "CÓDIGO" || col.Length <= 1)
                        continue;

                    // Columns are read by position in header order. A line with 2 to 15 columns
                    // throws IndexOutOfRangeException, which ends the whole import in the catch
                    // below and leaves earlier rows already saved.
                    int parameter = 0;
                    var prdibpt = new ImpostoBeneficio()
                    {
                        codigo = col[parameter++],
                        cst00 = col[parameter++],
                        cst10 = col[parameter++],
                        cst20 = col[parameter++],
                        cst30 = col[parameter++],
                        cst40 = col[parameter++],
                        cst41 = col[parameter++],
                        cst50 = col[parameter++],
                        cst51 = col[parameter++],
                        cst60 = col[parameter++],
                        cst70 = col[parameter++],
                        cst90 = col[parameter++],
                        datainicio = ParseData(col[parameter++]),
                        datafim = ParseData(col[parameter++]),
                        descricao = col[parameter++],
                        observacao = col[parameter++],
                        Estado = UF
                    };

                    // Rows whose code is not 8 characters long are dropped.
                    if (prdibpt.codigo.Length.Equals(8))
                    {
                        beneficiosList.Add(prdibpt);
                        // Matches on both code and UF. A hit copies the stored id so Put updates
                        // that row, and otherwise Post inserts a new one.
                        var existente = beneficiosDb.FirstOrDefault(_ => _.codigo == prdibpt.codigo && _.Estado == prdibpt.Estado);
                        if (existente != null)
                        {
                            prdibpt.idImpostoBeneficio = existente.idImpostoBeneficio;
                            prdibpt.Put();
                        }
                        else
                            prdibpt.Post();
                    }
                }

                // Reached only when the loop finishes; after an exception control goes straight to
                // the catch.
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Empty or whitespace cells give null. Other cells are trimmed and parsed with pt-BR
        /// rules, day before month, and text that cannot be parsed throws FormatException, which
        /// aborts the import.
        /// </summary>
        private static DateTime? ParseData(string valor)
        {
            if (string.IsNullOrWhiteSpace(valor))
                return null;
            return DateTime.Parse(valor.Trim(), System.Globalization.CultureInfo.GetCultureInfo("pt-BR"));
        }
    }
}
