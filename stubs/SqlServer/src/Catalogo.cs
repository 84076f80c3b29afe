// Stands in for SQL Server: SQL Server's types and how each is kept in PostgreSQL, and the catalog that keeps the
// original names and SQL Server types of tables and columns (as comments on them), read to name and type results.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServer
{
    /// <summary>A SQL Server type as T-SQL writes it: base name, length (-1 for max), precision and scale.</summary>
    public class TipoColuna
    {
        public string Nome;
        public int? Tamanho;
        public int Precisao;
        public int Escala;

        static readonly HashSet<string> Texto = new HashSet<string> { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "xml", "sysname", "sql_variant" };

        public bool EhTexto => Texto.Contains(Nome);

        public static TipoColuna De(string texto)
        {
            texto = texto.Trim().ToLowerInvariant();
            var tipo = new TipoColuna { Nome = texto };
            int p = texto.IndexOf('(');
            if (p > 0)
            {
                tipo.Nome = texto.Substring(0, p).Trim();
                var args = texto.Substring(p + 1).TrimEnd(')').Split(',');
                if (args[0].Trim() == "max") tipo.Tamanho = -1;
                else if (tipo.Nome == "decimal" || tipo.Nome == "numeric")
                {
                    tipo.Precisao = int.Parse(args[0]);
                    tipo.Escala = args.Length > 1 ? int.Parse(args[1]) : 0;
                }
                else if (int.TryParse(args[0], out int n))
                {
                    if (tipo.Nome == "float") tipo.Nome = n <= 24 ? "real" : "float";
                    else if (tipo.Nome == "datetime2" || tipo.Nome == "time" || tipo.Nome == "datetimeoffset") tipo.Escala = n;
                    else tipo.Tamanho = n;
                }
            }
            if ((tipo.Nome == "decimal" || tipo.Nome == "numeric") && tipo.Precisao == 0) tipo.Precisao = 18;
            if (tipo.Nome == "sysname") { tipo.Nome = "nvarchar"; tipo.Tamanho = 128; }
            return tipo;
        }

        public static TipoColuna De(DataTypeReference tipo, int tamanhoPadrao = 1)
        {
            string nome = tipo.Name.BaseIdentifier.Value.ToLowerInvariant();
            var parametros = (tipo as ParameterizedDataTypeReference)?.Parameters;
            if (parametros == null || parametros.Count == 0)
            {
                var t = De(nome);
                if (t.EhTexto && t.Nome != "text" && t.Nome != "ntext" && t.Nome != "xml" && t.Tamanho == null || (t.Nome == "varbinary" || t.Nome == "binary") && t.Tamanho == null)
                    t.Tamanho = tamanhoPadrao;
                return t;
            }
            return De(nome + "(" + string.Join(",", parametros.Select(p => p is MaxLiteral ? "max" : p.Value)) + ")");
        }

        /// <summary>The catalog's spelling: varchar(50), decimal(18,4), varchar(max), int.</summary>
        public override string ToString()
        {
            if (Nome == "decimal" || Nome == "numeric") return $"{Nome}({Precisao},{Escala})";
            if (Tamanho != null && (EhTexto || Nome == "varbinary" || Nome == "binary") && Nome != "text" && Nome != "ntext" && Nome != "xml")
                return $"{Nome}({(Tamanho == -1 ? "max" : Tamanho.ToString())})";
            return Nome;
        }

        /// <summary>The PostgreSQL type that keeps it.</summary>
        public string Pg()
        {
            switch (Nome)
            {
                case "int": return "integer";
                case "bigint": return "bigint";
                case "smallint": case "tinyint": case "bit": return "smallint";
                case "decimal": case "numeric": return $"numeric({Precisao},{Escala})";
                case "money": return "numeric(19,4)";
                case "smallmoney": return "numeric(10,4)";
                case "float": return "double precision";
                case "real": return "real";
                case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
                case "datetimeoffset": return "timestamptz";
                case "date": return "date";
                case "time": return "time";
                case "uniqueidentifier": return "uuid";
                case "varbinary": case "binary": case "image": case "rowversion": case "timestamp": return "bytea";
                default: return "public.citext";
            }
        }

        public TipoSql Sql()
        {
            switch (Nome)
            {
                case "bit": return TipoSql.Bit;
                case "tinyint": return TipoSql.TinyInt;
                case "smallint": return TipoSql.SmallInt;
                case "int": return TipoSql.Int;
                case "bigint": return TipoSql.BigInt;
                case "decimal": case "numeric": return TipoSql.Decimal;
                case "money": return TipoSql.Money;
                case "smallmoney": return TipoSql.SmallMoney;
                case "float": return TipoSql.Float;
                case "real": return TipoSql.Real;
                case "datetime": return TipoSql.DateTime;
                case "smalldatetime": return TipoSql.SmallDateTime;
                case "datetime2": return TipoSql.DateTime2;
                case "datetimeoffset": return TipoSql.DateTimeOffset;
                case "date": return TipoSql.Date;
                case "time": return TipoSql.Time;
                case "uniqueidentifier": return TipoSql.UniqueIdentifier;
                case "binary": return TipoSql.Binary;
                case "varbinary": case "rowversion": case "timestamp": return TipoSql.VarBinary;
                case "image": return TipoSql.Image;
                case "char": return TipoSql.Char;
                case "varchar": return TipoSql.VarChar;
                case "nchar": return TipoSql.NChar;
                case "text": return TipoSql.Text;
                case "ntext": return TipoSql.NText;
                case "xml": return TipoSql.Xml;
                default: return TipoSql.NVarChar;
            }
        }

        public static TipoColuna De(ParametroSql p)
        {
            string nome = p.Tipo.ToString().ToLowerInvariant();
            var tipo = new TipoColuna { Nome = nome, Tamanho = p.Tamanho == 0 ? (int?)null : p.Tamanho, Precisao = p.Precisao, Escala = p.Escala };
            if (tipo.EhTexto && tipo.Tamanho == null) tipo.Tamanho = -1;
            if (nome == "decimal" && tipo.Precisao == 0) tipo.Precisao = 38;
            return tipo;
        }

        /// <summary>The type of a result column that PostgreSQL computed (no table column behind it).</summary>
        public static TipoColuna DoPg(uint oid, int modificador)
        {
            switch (oid)
            {
                case 23: return De("int");
                case 20: return De("bigint");
                case 21: return De("smallint");
                case 16: return De("bit");
                case 1700:
                    return modificador < 0 ? new TipoColuna { Nome = "decimal", Precisao = 38, Escala = -1 }
                        : new TipoColuna { Nome = "decimal", Precisao = ((modificador - 4) >> 16) & 0xFFFF, Escala = (modificador - 4) & 0xFFFF };
                case 701: return De("float");
                case 700: return De("real");
                case 1114: return De("datetime");
                case 1184: return De("datetimeoffset");
                case 1082: return De("date");
                case 1083: return De("time");
                case 2950: return De("uniqueidentifier");
                case 17: return De("varbinary(max)");
                case 1043: case 1042: return De(modificador > 4 ? $"nvarchar({modificador - 4})" : "nvarchar(max)");
                default: return De("nvarchar(max)");
            }
        }

        /// <summary>A value read from PostgreSQL as the .NET value that SqlClient expects for this type.</summary>
        public object Valor(object v)
        {
            if (v == null || v is DBNull) return null;
            switch (Sql())
            {
                case TipoSql.Bit: return v is bool b ? b : Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;
                case TipoSql.TinyInt: return Convert.ToByte(v);
                case TipoSql.SmallInt: return Convert.ToInt16(v);
                case TipoSql.Int: return Convert.ToInt32(v);
                case TipoSql.BigInt: return Convert.ToInt64(v);
                case TipoSql.Decimal: case TipoSql.Money: case TipoSql.SmallMoney: return Convert.ToDecimal(v);
                case TipoSql.Float: return Convert.ToDouble(v);
                case TipoSql.Real: return Convert.ToSingle(v);
                case TipoSql.DateTime: case TipoSql.SmallDateTime: case TipoSql.DateTime2: case TipoSql.Date:
                    return v is DateTimeOffset o ? o.LocalDateTime : v is DateTime d ? DateTime.SpecifyKind(d, DateTimeKind.Unspecified) : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
                case TipoSql.DateTimeOffset: return v is DateTime dt ? new DateTimeOffset(dt) : v;
                case TipoSql.Time: return v is DateTime t ? t.TimeOfDay : v;
                case TipoSql.UniqueIdentifier: return v is Guid ? v : Guid.Parse(v.ToString());
                case TipoSql.Binary: case TipoSql.VarBinary: case TipoSql.Image: return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(v.ToString());
                default:
                    if (v is string) return v;
                    if (v is bool bo) return bo ? "1" : "0";
                    if (v is IFormattable f) return f.ToString(null, CultureInfo.InvariantCulture);
                    return v.ToString();
            }
        }
    }

    /// <summary>
    /// The original names and types of the columns of each table, read from the comments on them and kept until the
    /// next change of a table's definition.
    /// </summary>
    public class Catalogo
    {
        readonly Dictionary<uint, Dictionary<int, (string nome, string tipo)>> _tabelas = new Dictionary<uint, Dictionary<int, (string, string)>>();

        public void Limpar()
        {
            lock (_tabelas) _tabelas.Clear();
        }

        public (string nome, string tipo) Coluna(NpgsqlConnection con, uint tabela, int coluna)
        {
            Dictionary<int, (string, string)> colunas;
            lock (_tabelas) _tabelas.TryGetValue(tabela, out colunas);
            if (colunas == null)
            {
                colunas = new Dictionary<int, (string, string)>();
                using (var cmd = new NpgsqlCommand("SELECT attnum, col_description(attrelid, attnum) FROM pg_attribute WHERE attrelid = @t AND attnum > 0", con))
                {
                    cmd.Parameters.AddWithValue("t", NpgsqlTypes.NpgsqlDbType.Oid, tabela);
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            var partes = (r.IsDBNull(1) ? "" : r.GetString(1)).Split('|');
                            colunas[r.GetInt16(0)] = (partes[0] == "" ? null : partes[0], partes.Length > 1 && partes[1] != "" ? partes[1] : null);
                        }
                }
                lock (_tabelas) _tabelas[tabela] = colunas;
            }
            return colunas.TryGetValue(coluna, out var c) ? c : (null, null);
        }
    }
}
