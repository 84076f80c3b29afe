// Stands in for SQL Server: PostgreSQL's errors as SQL Server reports them (number and English message), for the
// errors that the program looks at (keys, foreign keys, NULLs, names, conversions); others as 50000 with the message.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServer
{
    /// <summary>What a failed statement was: its translator (for the names as written), kind and object.</summary>
    public class ContextoErro
    {
        public Tradutor Tradutor;
        public string Instrucao;
        public string Banco;
        public string Objeto;
        public string Tipo;
    }

    public static class ErrosPostgres
    {
        public static ErroSql Mapear(PostgresException e, ContextoErro c, NpgsqlConnection con)
        {
            string Grafia(string nome) => nome != null && c.Tradutor != null && c.Tradutor.Grafias.TryGetValue(nome.ToLowerInvariant(), out var g) ? g : nome;
            string instrucao = c.Instrucao ?? "INSERT";
            switch (e.SqlState)
            {
                case "23505":
                {
                    var r = Restricao(con, e.SchemaName, e.ConstraintName);
                    var valor = Regex.Match(e.Detail ?? "", @"\)=\((.*)\) already exists").Groups[1].Value;
                    if (r.tipo == "p" || r.tipo == "u")
                        return new ErroSql(2627, $"Violation of {(r.tipo == "p" ? "PRIMARY KEY" : "UNIQUE KEY")} constraint '{r.nome}'. Cannot insert duplicate key in object 'dbo.{r.tabela}'. The duplicate key value is ({valor}).", 14, 1, e);
                    return new ErroSql(2601, $"Cannot insert duplicate key row in object 'dbo.{r.tabela}' with unique index '{r.nome}'. The duplicate key value is ({valor}).", 14, 1, e);
                }
                case "23503":
                {
                    var r = Restricao(con, e.SchemaName, e.ConstraintName);
                    if ((e.Detail ?? "").Contains("is still referenced"))
                        return new ErroSql(547, $"The {instrucao} statement conflicted with the REFERENCE constraint \"{r.nome}\". The conflict occurred in database \"{r.banco}\", table \"dbo.{r.tabela}\", column '{r.colunas}'.", 16, 0, e);
                    return new ErroSql(547, $"The {instrucao} statement conflicted with the FOREIGN KEY constraint \"{r.nome}\". The conflict occurred in database \"{r.banco}\", table \"dbo.{r.referencia}\", column '{r.colunasReferencia}'.", 16, 0, e);
                }
                case "23514":
                {
                    var r = Restricao(con, e.SchemaName, e.ConstraintName);
                    return new ErroSql(547, $"The {instrucao} statement conflicted with the CHECK constraint \"{r.nome}\". The conflict occurred in database \"{r.banco}\", table \"dbo.{r.tabela}\".", 16, 0, e);
                }
                case "23502":
                {
                    var (coluna, tabela, banco) = Coluna(con, e.SchemaName, e.TableName, e.ColumnName);
                    return new ErroSql(515, $"Cannot insert the value NULL into column '{coluna}', table '{banco}.dbo.{tabela}'; column does not allow nulls. {(instrucao == "UPDATE" ? "UPDATE" : "INSERT")} fails.", 16, 2, e);
                }
                case "42703":
                {
                    var m = Regex.Match(e.MessageText, @"column (?:""?[^""\s]*""?\.)?""?([^""\s]+)""? (?:of relation .* )?does not exist");
                    return new ErroSql(207, $"Invalid column name '{Grafia(m.Success ? m.Groups[1].Value : e.MessageText)}'.", 16, 1, e);
                }
                case "42P01":
                {
                    var faltando = Regex.Match(e.MessageText, @"missing FROM-clause entry for table ""(.*)""");
                    if (faltando.Success)
                        return new ErroSql(4104, $"The multi-part identifier \"{Grafia(faltando.Groups[1].Value)}\" could not be bound.", 16, 1, e);
                    var m = Regex.Match(e.MessageText, @"relation ""(?:.*\.)?([^""]+)"" does not exist");
                    return new ErroSql(208, $"Invalid object name '{Grafia(m.Success ? m.Groups[1].Value : c.Objeto)}'.", 16, 1, e);
                }
                case "42883":
                {
                    var sistema = Regex.Match(e.MessageText, @"compat\.(sys|information_schema)_(\w+)\(");
                    if (sistema.Success)
                        return new ErroSql(208, $"Invalid object name '{(sistema.Groups[1].Value == "sys" ? "sys" : "INFORMATION_SCHEMA")}.{sistema.Groups[2].Value}'.", 16, 1, e);
                    var operador = Regex.Match(e.MessageText, @"operator does not exist: (\S+) (\S+) (\S+)");
                    if (operador.Success)
                        return new ErroSql(402, $"The data types {operador.Groups[1].Value} and {operador.Groups[3].Value} are incompatible in the {operador.Groups[2].Value} operator.", 16, 1, e);
                    var funcao = Regex.Match(e.MessageText, @"function (?:\w+\.)?""?(\w+)""?\(");
                    return new ErroSql(195, $"'{Grafia(funcao.Success ? funcao.Groups[1].Value : e.MessageText)}' is not a recognized built-in function name.", 15, 10, e);
                }
                case "42P07": case "42710":
                    if (c.Tipo == "INDEX")
                        return new ErroSql(1913, $"The operation failed because an index or statistics with name '{c.Objeto}' already exists.", 16, 1, e);
                    return new ErroSql(2714, $"There is already an object named '{c.Objeto ?? Regex.Match(e.MessageText, "\"(.*)\"").Groups[1].Value}' in the database.", 16, 6, e);
                case "42701":
                {
                    var m = Regex.Match(e.MessageText, @"column ""(.*)"" of relation");
                    return new ErroSql(2705, $"Column names in each table must be unique. Column name '{Grafia(m.Groups[1].Value)}' in table '{c.Objeto}' is specified more than once.", 16, 5, e);
                }
                case "42702":
                {
                    var m = Regex.Match(e.MessageText, @"""(.*)""");
                    return new ErroSql(209, $"Ambiguous column name '{Grafia(m.Groups[1].Value)}'.", 16, 1, e);
                }
                case "22001": return new ErroSql(2628, "String or binary data would be truncated.", 16, 1, e);
                case "22P02": case "22007": case "22008":
                {
                    var m = Regex.Match(e.MessageText, @"invalid input syntax for type ([\w ]+): ""(.*)""");
                    var tipo = m.Success ? m.Groups[1].Value : "";
                    if (e.SqlState != "22P02" || tipo.StartsWith("timestamp") || tipo == "date" || tipo.StartsWith("time"))
                        return new ErroSql(241, "Conversion failed when converting date and/or time from character string.", 16, 1, e);
                    if (tipo == "uuid")
                        return new ErroSql(8169, "Conversion failed when converting from a character string to uniqueidentifier.", 16, 2, e);
                    if (tipo == "integer" || tipo == "smallint" || tipo == "bigint")
                        return new ErroSql(245, $"Conversion failed when converting the varchar value '{m.Groups[2].Value}' to data type {(tipo == "integer" ? "int" : tipo)}.", 16, 1, e);
                    return new ErroSql(8114, $"Error converting data type varchar to {(tipo == "double precision" ? "float" : tipo)}.", 16, 5, e);
                }
                case "22012": return new ErroSql(8134, "Divide by zero error encountered.", 16, 1, e);
                case "22003": return new ErroSql(8115, "Arithmetic overflow error converting expression to data type numeric.", 16, 2, e);
                case "21000":
                    return new ErroSql(512, "Subquery returned more than 1 value. This is not permitted when the subquery follows =, !=, <, <= , >, >= or when the subquery is used as an expression.", 16, 1, e);
                case "2BP01":
                    return new ErroSql(3726, $"Could not drop object '{c.Objeto}' because it is referenced by a FOREIGN KEY constraint.", 16, 1, e);
                case "57014": return new ErroSql(3617, "The statement was cancelled.", 11, 1, e);
                case "40P01":
                    return new ErroSql(1205, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction.", 13, 51, e);
                case "42601":
                {
                    var m = Regex.Match(e.MessageText, @"at or near ""(.*)""");
                    return new ErroSql(102, $"Incorrect syntax near '{(m.Success ? m.Groups[1].Value : e.MessageText)}'.", 15, 1, e);
                }
                case "P0001":
                {
                    var partes = e.MessageText.Split(new[] { '|' }, 2);
                    if (partes.Length == 2 && int.TryParse(partes[0], out int numero)) return new ErroSql(numero, partes[1], 16, 1, e);
                    return new ErroSql(50000, e.MessageText, 16, 1, e);
                }
            }
            return new ErroSql(50000, e.MessageText, 16, 1, e);
        }

        /// <summary>A constraint or unique index by its PostgreSQL name: kind, original names of it, its table and columns.</summary>
        static (string tipo, string nome, string tabela, string referencia, string colunas, string colunasReferencia, string banco) Restricao(
            NpgsqlConnection con, string esquema, string nome)
        {
            const string sql = @"
SELECT k.contype::text, compat.nome(obj_description(k.oid, 'pg_constraint'), k.conname), compat.nome(obj_description(c.oid, 'pg_class'), c.relname),
       compat.nome(obj_description(r.oid, 'pg_class'), r.relname),
       (SELECT string_agg(compat.nome(col_description(c.oid, a.attnum), a.attname), ', ') FROM unnest(k.conkey) u(n) JOIN pg_attribute a ON a.attrelid = c.oid AND a.attnum = u.n),
       (SELECT string_agg(compat.nome(col_description(r.oid, a.attnum), a.attname), ', ') FROM unnest(k.confkey) u(n) JOIN pg_attribute a ON a.attrelid = r.oid AND a.attnum = u.n),
       compat.banco(n.nspname)
FROM pg_constraint k JOIN pg_namespace n ON n.oid = k.connamespace JOIN pg_class c ON c.oid = k.conrelid LEFT JOIN pg_class r ON r.oid = k.confrelid
WHERE k.conname = @nome AND n.nspname = @esquema
UNION ALL
SELECT 'i', compat.nome(obj_description(i.oid, 'pg_class'), i.relname), compat.nome(obj_description(c.oid, 'pg_class'), c.relname), NULL, NULL, NULL, compat.banco(n.nspname)
FROM pg_class i JOIN pg_index x ON x.indexrelid = i.oid JOIN pg_class c ON c.oid = x.indrelid JOIN pg_namespace n ON n.oid = i.relnamespace
WHERE i.relname = @nome AND n.nspname = @esquema
LIMIT 1";
            try
            {
                using (var cmd = new NpgsqlCommand(sql, con))
                {
                    cmd.Parameters.AddWithValue("nome", nome ?? "");
                    cmd.Parameters.AddWithValue("esquema", esquema ?? "");
                    using (var r = cmd.ExecuteReader())
                        if (r.Read())
                        {
                            string Texto(int i) => r.IsDBNull(i) ? null : r.GetString(i);
                            var banco = Texto(6);
                            return (Texto(0), Texto(1), Texto(2), Texto(3), Texto(4), Texto(5), banco != null && banco.StartsWith("pg_temp") ? "tempdb" : banco);
                        }
                }
            }
            catch (PostgresException) { }
            return (null, nome, null, null, null, null, null);
        }

        static (string coluna, string tabela, string banco) Coluna(NpgsqlConnection con, string esquema, string tabela, string coluna)
        {
            const string sql = @"
SELECT compat.nome(col_description(c.oid, a.attnum), a.attname), compat.nome(obj_description(c.oid, 'pg_class'), c.relname), compat.banco(n.nspname)
FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace JOIN pg_attribute a ON a.attrelid = c.oid AND a.attname = @coluna
WHERE c.relname = @tabela AND n.nspname = @esquema";
            try
            {
                using (var cmd = new NpgsqlCommand(sql, con))
                {
                    cmd.Parameters.AddWithValue("coluna", coluna ?? "");
                    cmd.Parameters.AddWithValue("tabela", tabela ?? "");
                    cmd.Parameters.AddWithValue("esquema", esquema ?? "");
                    using (var r = cmd.ExecuteReader())
                        if (r.Read())
                            return (r.GetString(0), r.GetString(1), r.GetString(2).StartsWith("pg_temp") ? "tempdb" : r.GetString(2));
                }
            }
            catch (PostgresException) { }
            return (coluna, tabela, esquema);
        }
    }
}
