// Stands in for SQL Server: reads a PostgreSQL result into SQL Server's result: each column named as the query spells
// it (else its original name from the catalog) and typed as SQL Server types it (the catalog's type for a table
// column: bit, money, tinyint, varchar(50)...; else from PostgreSQL's type), values as SqlClient expects them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Npgsql;
using Npgsql.BackendMessages;

namespace SqlServer
{
    public static class Resultados
    {
        static readonly FieldInfo Descricao = typeof(NpgsqlDataReader).GetField("RowDescription", BindingFlags.NonPublic | BindingFlags.Instance);

        static readonly HashSet<string> NomesInformationSchema = new HashSet<string>
        {
            "table_catalog", "table_schema", "table_name", "table_type", "column_name", "ordinal_position", "column_default", "is_nullable", "data_type",
            "character_maximum_length", "character_octet_length", "numeric_precision", "numeric_precision_radix", "numeric_scale", "datetime_precision",
            "character_set_name", "constraint_catalog", "constraint_schema", "constraint_name", "constraint_type", "view_definition",
            "specific_catalog", "specific_schema", "specific_name", "routine_catalog", "routine_schema", "routine_name", "routine_type",
        };

        /// <summary>What RowDescription tells of a column (Npgsql keeps it internal).</summary>
        class Campo
        {
            public string Nome;
            public uint TabelaOid, TipoOid;
            public int Coluna, Modificador;
        }

        static object Propriedade(object o, string nome) =>
            o.GetType().GetProperty(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        static List<Campo> Campos(NpgsqlDataReader r)
        {
            var descricao = Descricao.GetValue(r);
            return ((IEnumerable<FieldDescription>)Propriedade(descricao, "Fields")).Select(f => new Campo
            {
                Nome = (string)Propriedade(f, "Name"),
                TabelaOid = (uint)Propriedade(f, "TableOID"),
                TipoOid = (uint)Propriedade(f, "TypeOID"),
                Coluna = Convert.ToInt32(Propriedade(f, "ColumnAttributeNumber")),
                Modificador = (int)Propriedade(f, "TypeModifier"),
            }).ToList();
        }

        /// <summary>Reads every row (the reader is closed after), then names and types the columns.</summary>
        public static ResultadoSql Ler(NpgsqlDataReader r, NpgsqlConnection con, FabricaSessaoPostgres fabrica, List<string> nomes,
            Dictionary<string, string> grafias, List<string> nomesPg = null, List<TipoColuna> tiposLidos = null, List<TipoColuna> declarados = null)
        {
            var campos = r.FieldCount > 0 ? Campos(r) : new List<Campo>();
            var linhas = new List<object[]>();
            while (r.Read())
            {
                var linha = new object[campos.Count];
                for (int i = 0; i < campos.Count; i++)
                    linha[i] = r.IsDBNull(i) ? null : Valor(r, i);
                linhas.Add(linha);
            }
            r.Close();

            var colunas = new List<ColunaSql>();
            for (int i = 0; i < campos.Count; i++)
            {
                var f = campos[i];
                var (nomeCatalogo, tipoCatalogo) = f.TabelaOid != 0 && f.Coluna > 0
                    ? fabrica.Catalogo.Coluna(con, f.TabelaOid, f.Coluna) : (null, null);
                int elemento = Elemento(i, campos.Count, nomes);
                var tipo = (elemento >= 0 ? declarados?[elemento] : null)
                    ?? (tipoCatalogo != null ? TipoColuna.De(tipoCatalogo) : TipoColuna.DoPg(f.TipoOid, f.Modificador));
                var coluna = Coluna(tipo, linhas, i);
                coluna.Nome = elemento >= 0 ? nomes[elemento] : Nome(f.Nome, nomeCatalogo, grafias, f.TabelaOid == 0);
                colunas.Add(coluna);
                nomesPg?.Add(f.Nome);
                tiposLidos?.Add(tipo);
                foreach (var linha in linhas)
                    linha[i] = Ajustar(tipo.Valor(linha[i]), coluna);
            }
            return new ResultadoSql { Colunas = colunas, Linhas = linhas };
        }

        static object Valor(NpgsqlDataReader r, int i)
        {
            try
            {
                return r.GetValue(i);
            }
            catch (Exception e) when (e is OverflowException || e is InvalidCastException || e is NotSupportedException)
            {
                try { return r.GetFieldValue<double>(i); }
                catch (Exception) { return r.GetFieldValue<string>(i); }
            }
        }

        /// <summary>The select-list element of a result column, when the query's list says it (-1 inside a *).</summary>
        static int Elemento(int i, int total, List<string> nomes)
        {
            if (nomes == null) return -1;
            int estrela = nomes.IndexOf(null);
            if (estrela < 0) return nomes.Count == total ? i : -1;
            if (nomes.LastIndexOf(null) != estrela) return -1;
            int depois = nomes.Count - estrela - 1;
            if (i < estrela) return i;
            if (i >= total - depois) return nomes.Count - (total - i);
            return -1;
        }

        static string Nome(string nomePg, string nomeCatalogo, Dictionary<string, string> grafias, bool calculada)
        {
            // A table column keeps its original name, unless the query named it otherwise (an alias inside a derived
            // table read with *): PostgreSQL gives the alias, cut at 63 characters like every name.
            if (nomeCatalogo != null && (string.Equals(nomePg, nomeCatalogo, StringComparison.OrdinalIgnoreCase)
                || nomePg.Length >= 63 && nomeCatalogo.StartsWith(nomePg, StringComparison.OrdinalIgnoreCase))) return nomeCatalogo;
            if (nomePg == "?column?") return "";
            if (grafias != null && grafias.TryGetValue(nomePg, out var grafia)) return grafia;
            if (calculada && NomesInformationSchema.Contains(nomePg)) return nomePg.ToUpperInvariant();
            return nomePg;
        }

        /// <summary>The SQL Server column of a type; sizes grow to hold the values (lengths are not enforced on insert).</summary>
        static ColunaSql Coluna(TipoColuna tipo, List<object[]> linhas, int i)
        {
            var c = new ColunaSql { Tipo = tipo.Sql(), AceitaNulo = true };
            switch (c.Tipo)
            {
                case TipoSql.Decimal:
                    c.Precisao = (byte)Math.Min(38, tipo.Precisao);
                    c.Escala = (byte)(tipo.Escala >= 0 ? tipo.Escala
                        : linhas.Select(l => l[i]).Select(v => v is decimal d ? (decimal.GetBits(d)[3] >> 16) & 0xFF : v is double ? 10 : 0).DefaultIfEmpty(0).Max());
                    if (c.Precisao < c.Escala) c.Precisao = 38;
                    break;
                case TipoSql.Money: c.Precisao = 19; c.Escala = 4; break;
                case TipoSql.SmallMoney: c.Precisao = 10; c.Escala = 4; break;
                case TipoSql.DateTime2: case TipoSql.Time: case TipoSql.DateTimeOffset: c.Escala = 7; break;
                case TipoSql.Char: case TipoSql.VarChar: case TipoSql.NChar: case TipoSql.NVarChar: case TipoSql.Text: case TipoSql.NText: case TipoSql.Xml:
                case TipoSql.Binary: case TipoSql.VarBinary: case TipoSql.Image:
                    int limite = c.Tipo == TipoSql.VarChar || c.Tipo == TipoSql.Char || c.Tipo == TipoSql.VarBinary || c.Tipo == TipoSql.Binary ? 8000 : 4000;
                    int maior = linhas.Select(l => l[i] is string s ? s.Length : l[i] is byte[] b ? b.Length : 0).DefaultIfEmpty(0).Max();
                    c.Tamanho = tipo.Tamanho ?? -1;
                    if (c.Tipo == TipoSql.Text || c.Tipo == TipoSql.NText || c.Tipo == TipoSql.Image || c.Tipo == TipoSql.Xml) c.Tamanho = -1;
                    else if (c.Tamanho != -1 && maior > c.Tamanho) c.Tamanho = maior > limite ? -1 : maior;
                    if ((c.Tipo == TipoSql.Char || c.Tipo == TipoSql.NChar || c.Tipo == TipoSql.Binary) && c.Tamanho == -1)
                        c.Tipo = c.Tipo == TipoSql.Char ? TipoSql.VarChar : c.Tipo == TipoSql.NChar ? TipoSql.NVarChar : TipoSql.VarBinary;
                    break;
            }
            return c;
        }

        /// <summary>A decimal with exactly the column's scale.</summary>
        static object Ajustar(object valor, ColunaSql coluna)
        {
            if (valor is decimal d && (coluna.Tipo == TipoSql.Decimal || coluna.Tipo == TipoSql.Money || coluna.Tipo == TipoSql.SmallMoney))
                return decimal.Parse(Math.Round(d, coluna.Escala).ToString("F" + coluna.Escala, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            return valor;
        }
    }
}
