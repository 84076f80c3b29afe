// Stands in for SMO's Scripter and ScriptingOptions: writes T-SQL that recreates tables (columns, keys, defaults, checks, indexes, foreign keys) and their rows.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Microsoft.SqlServer.Management.Smo
{
    public class ScriptingOptions
    {
        public bool ScriptSchema { get; set; } = true;
        public bool ScriptData { get; set; }
        public bool DriAll { get; set; }
        public bool DriAllConstraints { get; set; }
        public bool DriPrimaryKey { get; set; }
        public bool DriUniqueKeys { get; set; }
        public bool DriChecks { get; set; }
        public bool DriIndexes { get; set; }
        public bool DriForeignKeys { get; set; }
        public bool NoCollation { get; set; }
        public bool IncludeIfNotExists { get; set; }
        public bool SchemaQualifyForeignKeysReferences { get; set; }
        public bool AllowSystemObjects { get; set; } = true;
        public bool NoTablePartitioningSchemes { get; set; }
    }

    public class Scripter
    {
        public Scripter(Server svr)
        {
            Server = svr;
        }

        public Server Server { get; }

        public ScriptingOptions Options { get; } = new ScriptingOptions();

        public IEnumerable<string> EnumScript(Urn[] urns)
        {
            var scripts = new List<string>();
            foreach (var urn in urns)
            {
                var t = urn.Table;
                if (t.IsSystemObject && !Options.AllowSystemObjects)
                    continue;
                if (Options.ScriptSchema)
                    scripts.AddRange(Estrutura(t));
                if (Options.ScriptData)
                    scripts.AddRange(Dados(t));
            }
            return scripts;
        }

        private string Db(Table t) => Nomes.Colchetes(t.Parent.Name);

        private string NomeTabela(Table t) => Nomes.Colchetes(t.Schema) + "." + Nomes.Colchetes(t.Name);

        private IEnumerable<string> Estrutura(Table t)
        {
            var filtro = new { esquema = t.Schema, tabela = t.Name };
            string db = Db(t), nome = NomeTabela(t);
            string De(string objeto) => $"JOIN {db}.sys.tables t ON t.object_id = {objeto} JOIN {db}.sys.schemas s ON s.schema_id = t.schema_id ";
            const string onde = "WHERE s.name = @esquema AND t.name = @tabela ";
            bool chaves = Options.DriPrimaryKey || Options.DriAll || Options.DriAllConstraints;
            bool unicas = Options.DriUniqueKeys || Options.DriAll || Options.DriAllConstraints;
            bool padroes = Options.DriAll || Options.DriAllConstraints;
            bool checagens = Options.DriChecks || Options.DriAll || Options.DriAllConstraints;
            bool indices = Options.DriIndexes || Options.DriAll;
            bool estrangeiras = Options.DriForeignKeys || Options.DriAll || Options.DriAllConstraints;

            var colunas = Server.Consultar(
                "SELECT c.name AS Nome, ty.name AS Tipo, c.max_length AS Tamanho, c.precision AS Precisao, c.scale AS Escala, c.is_nullable AS Nulo, " +
                "c.collation_name AS Colacao, ic.seed_value AS Semente, ic.increment_value AS Incremento, cc.definition AS Calculo, " +
                "dc.name AS NomePadrao, dc.definition AS Padrao " +
                $"FROM {db}.sys.columns c " + De("c.object_id") +
                $"JOIN {db}.sys.types ty ON ty.user_type_id = c.user_type_id " +
                $"LEFT JOIN {db}.sys.identity_columns ic ON ic.object_id = c.object_id AND ic.column_id = c.column_id " +
                $"LEFT JOIN {db}.sys.computed_columns cc ON cc.object_id = c.object_id AND cc.column_id = c.column_id " +
                $"LEFT JOIN {db}.sys.default_constraints dc ON dc.parent_object_id = c.object_id AND dc.parent_column_id = c.column_id " +
                onde + "ORDER BY c.column_id", filtro);

            var indiceColunas = Server.Consultar(
                "SELECT i.name AS Nome, i.is_primary_key AS Primaria, i.is_unique_constraint AS Restricao, i.is_unique AS Unico, i.type_desc AS Tipo, " +
                "col.name AS Coluna, ic.is_descending_key AS Desc, ic.is_included_column AS Incluida " +
                $"FROM {db}.sys.indexes i JOIN {db}.sys.index_columns ic ON ic.object_id = i.object_id AND ic.index_id = i.index_id " +
                $"JOIN {db}.sys.columns col ON col.object_id = ic.object_id AND col.column_id = ic.column_id " + De("i.object_id") +
                onde + "AND i.type > 0 ORDER BY i.index_id, ic.is_included_column, ic.key_ordinal, ic.index_column_id", filtro);
            var grupos = indiceColunas.GroupBy(i => (string)i.Nome).ToList();

            string Colunas(IEnumerable<dynamic> cols) => string.Join(", ", cols.Where(c => !(bool)c.Incluida).Select(c => Nomes.Colchetes((string)c.Coluna) + ((bool)c.Desc ? " DESC" : " ASC")));
            string Agrupamento(dynamic i) => ((string)i.Tipo).StartsWith("CLUSTERED") ? "CLUSTERED" : "NONCLUSTERED";

            var linhas = colunas.Select(c => "\t" + Coluna(c)).ToList();
            foreach (var g in grupos)
            {
                var i = g.First();
                if (((bool)i.Primaria && chaves) || ((bool)i.Restricao && unicas))
                    linhas.Add($"\tCONSTRAINT {Nomes.Colchetes(g.Key)} {((bool)i.Primaria ? "PRIMARY KEY" : "UNIQUE")} {Agrupamento(i)} ({Colunas(g)})");
            }

            var criar = $"CREATE TABLE {nome}(\n{string.Join(",\n", linhas)}\n)";
            yield return Se(Options.IncludeIfNotExists, $"SELECT * FROM {db}.sys.objects WHERE object_id = OBJECT_ID(N'{db}.{nome.Replace("'", "''")}') AND type = N'U'", criar);

            if (padroes)
                foreach (var c in colunas.Where(c => c.NomePadrao != null))
                    yield return Se(Options.IncludeIfNotExists, $"SELECT * FROM {db}.sys.objects WHERE name = N'{((string)c.NomePadrao).Replace("'", "''")}' AND type = N'D'",
                        $"ALTER TABLE {nome} ADD CONSTRAINT {Nomes.Colchetes((string)c.NomePadrao)} DEFAULT {c.Padrao} FOR {Nomes.Colchetes((string)c.Nome)}");

            if (checagens)
                foreach (var ck in Server.Consultar($"SELECT ck.name AS Nome, ck.definition AS Definicao FROM {db}.sys.check_constraints ck " + De("ck.parent_object_id") + onde + "ORDER BY ck.name", filtro))
                    yield return Se(Options.IncludeIfNotExists, $"SELECT * FROM {db}.sys.check_constraints WHERE name = N'{((string)ck.Nome).Replace("'", "''")}'",
                        $"ALTER TABLE {nome} WITH CHECK ADD CONSTRAINT {Nomes.Colchetes((string)ck.Nome)} CHECK {ck.Definicao}");

            if (indices)
                foreach (var g in grupos.Where(g => !(bool)g.First().Primaria && !(bool)g.First().Restricao))
                {
                    var i = g.First();
                    var incluidas = g.Where(c => (bool)c.Incluida).Select(c => Nomes.Colchetes((string)c.Coluna)).ToList();
                    yield return Se(Options.IncludeIfNotExists, $"SELECT * FROM {db}.sys.indexes WHERE object_id = OBJECT_ID(N'{db}.{nome.Replace("'", "''")}') AND name = N'{g.Key.Replace("'", "''")}'",
                        $"CREATE {((bool)i.Unico ? "UNIQUE " : "")}{Agrupamento(i)} INDEX {Nomes.Colchetes(g.Key)} ON {nome} ({Colunas(g)})" +
                        (incluidas.Count > 0 ? $" INCLUDE ({string.Join(", ", incluidas)})" : ""));
                }

            if (estrangeiras)
            {
                var fks = Server.Consultar(
                    "SELECT fk.name AS Nome, pc.name AS Coluna, rs.name AS EsquemaRef, rt.name AS TabelaRef, rc.name AS ColunaRef, " +
                    "fk.delete_referential_action_desc AS AoExcluir, fk.update_referential_action_desc AS AoAlterar " +
                    $"FROM {db}.sys.foreign_keys fk JOIN {db}.sys.foreign_key_columns fkc ON fkc.constraint_object_id = fk.object_id " +
                    $"JOIN {db}.sys.columns pc ON pc.object_id = fkc.parent_object_id AND pc.column_id = fkc.parent_column_id " +
                    $"JOIN {db}.sys.tables rt ON rt.object_id = fkc.referenced_object_id JOIN {db}.sys.schemas rs ON rs.schema_id = rt.schema_id " +
                    $"JOIN {db}.sys.columns rc ON rc.object_id = fkc.referenced_object_id AND rc.column_id = fkc.referenced_column_id " +
                    De("fk.parent_object_id") + onde + "ORDER BY fk.name, fkc.constraint_column_id", filtro);
                foreach (var g in fks.GroupBy(f => (string)f.Nome))
                {
                    var f = g.First();
                    var referencia = (Options.SchemaQualifyForeignKeysReferences ? Nomes.Colchetes((string)f.EsquemaRef) + "." : "") + Nomes.Colchetes((string)f.TabelaRef);
                    var acoes = ((string)f.AoExcluir != "NO_ACTION" ? " ON DELETE " + ((string)f.AoExcluir).Replace("_", " ") : "") +
                                ((string)f.AoAlterar != "NO_ACTION" ? " ON UPDATE " + ((string)f.AoAlterar).Replace("_", " ") : "");
                    yield return Se(Options.IncludeIfNotExists, $"SELECT * FROM {db}.sys.foreign_keys WHERE name = N'{g.Key.Replace("'", "''")}'",
                        $"ALTER TABLE {nome} WITH CHECK ADD CONSTRAINT {Nomes.Colchetes(g.Key)} FOREIGN KEY({string.Join(", ", g.Select(c => Nomes.Colchetes((string)c.Coluna)))}) " +
                        $"REFERENCES {referencia} ({string.Join(", ", g.Select(c => Nomes.Colchetes((string)c.ColunaRef)))}){acoes}");
                }
            }
        }

        private string Coluna(dynamic c)
        {
            var nome = Nomes.Colchetes((string)c.Nome);
            if (c.Calculo != null)
                return $"{nome} AS {c.Calculo}";

            string tipo = c.Tipo;
            int tamanho = c.Tamanho;
            string def = Nomes.Colchetes(tipo);
            switch (tipo)
            {
                case "varchar": case "char": case "varbinary": case "binary":
                    def += tamanho == -1 ? "(max)" : $"({tamanho})";
                    break;
                case "nvarchar": case "nchar":
                    def += tamanho == -1 ? "(max)" : $"({tamanho / 2})";
                    break;
                case "decimal": case "numeric":
                    def += $"({c.Precisao}, {c.Escala})";
                    break;
                case "datetime2": case "time": case "datetimeoffset":
                    def += $"({c.Escala})";
                    break;
            }
            if (c.Semente != null)
                def += $" IDENTITY({Convert.ToString(c.Semente, CultureInfo.InvariantCulture)},{Convert.ToString(c.Incremento, CultureInfo.InvariantCulture)})";
            if (c.Colacao != null && !Options.NoCollation)
                def += $" COLLATE {c.Colacao}";
            return $"{nome} {def} {((bool)c.Nulo ? "NULL" : "NOT NULL")}";
        }

        private static string Se(bool condicional, string existe, string comando)
        {
            return condicional ? $"IF NOT EXISTS ({existe})\nBEGIN\n{comando}\nEND" : comando;
        }

        private IEnumerable<string> Dados(Table t)
        {
            var db = Db(t);
            var colunas = Server.Consultar(
                "SELECT c.name AS Nome, c.is_identity AS Identidade FROM " + db + ".sys.columns c " +
                $"JOIN {db}.sys.tables t ON t.object_id = c.object_id JOIN {db}.sys.schemas s ON s.schema_id = t.schema_id " +
                $"JOIN {db}.sys.types ty ON ty.user_type_id = c.user_type_id " +
                "WHERE s.name = @esquema AND t.name = @tabela AND c.is_computed = 0 AND ty.name NOT IN ('timestamp') ORDER BY c.column_id",
                new { esquema = t.Schema, tabela = t.Name });
            if (colunas.Count == 0)
                yield break;

            var nome = NomeTabela(t);
            var lista = string.Join(", ", colunas.Select(c => Nomes.Colchetes((string)c.Nome)));
            bool identidade = colunas.Any(c => (bool)c.Identidade);
            var comandos = new List<string>();

            var con = Server.ConnectionContext.SqlConnectionObject;
            bool abriu = con.State != System.Data.ConnectionState.Open;
            if (abriu) con.Open();
            try
            {
                using (var cmd = new SqlCommand($"SELECT {lista} FROM {db}.{nome}", con))
                using (var leitor = cmd.ExecuteReader())
                {
                    while (leitor.Read())
                    {
                        var valores = new string[leitor.FieldCount];
                        for (int i = 0; i < leitor.FieldCount; i++)
                            valores[i] = Literal(leitor.GetValue(i));
                        comandos.Add($"INSERT {nome} ({lista}) VALUES ({string.Join(", ", valores)})");
                    }
                }
            }
            finally
            {
                if (abriu) con.Close();
            }

            if (comandos.Count == 0)
                yield break;
            if (identidade)
                yield return $"SET IDENTITY_INSERT {nome} ON";
            foreach (var c in comandos)
                yield return c;
            if (identidade)
                yield return $"SET IDENTITY_INSERT {nome} OFF";
        }

        private static string Literal(object valor)
        {
            switch (valor)
            {
                case null:
                case DBNull _:
                    return "NULL";
                case string s:
                    return "N'" + s.Replace("'", "''") + "'";
                case bool b:
                    return b ? "1" : "0";
                case DateTime d:
                    return "CAST(N'" + d.ToString("yyyy-MM-ddTHH:mm:ss.fffffff", CultureInfo.InvariantCulture) + "' AS DateTime2)";
                case DateTimeOffset o:
                    return "CAST(N'" + o.ToString("yyyy-MM-ddTHH:mm:ss.fffffffzzz", CultureInfo.InvariantCulture) + "' AS DateTimeOffset)";
                case TimeSpan ts:
                    return "CAST(N'" + ts.ToString("c", CultureInfo.InvariantCulture) + "' AS Time)";
                case Guid g:
                    return "N'" + g.ToString() + "'";
                case byte[] bytes:
                    return "0x" + string.Concat(bytes.Select(x => x.ToString("X2")));
                case IFormattable f:
                    return f.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return "N'" + Convert.ToString(valor, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            }
        }
    }
}
