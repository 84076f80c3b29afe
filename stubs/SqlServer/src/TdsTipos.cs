// Stands in for SQL Server: the TDS types of result columns (COLMETADATA, ROW) and of RPC parameters,
// with their values, so that SqlClient reads each SQL Server type into its usual .NET type.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    public static class TdsTipos
    {
        /// <summary>SQL_Latin1_General_CP1_CI_AS (LCID 1033, case-insensitive, code page 1252).</summary>
        public static readonly byte[] Colacao = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>How a column goes on the wire: TDS type, length (bytes or chars), PLP, precision and scale.</summary>
        public sealed class Formato
        {
            public byte Token;
            public int Tamanho;
            public bool Plp;
            public byte Precisao, Escala;
        }

        public static Formato FormatoColuna(ColunaSql c, List<object[]> linhas, int i)
        {
            var f = new Formato { Precisao = c.Precisao, Escala = c.Escala };
            var valores = (linhas ?? new List<object[]>()).Select(l => l[i]).Where(v => v != null && !(v is DBNull));
            switch (c.Tipo)
            {
                case TipoSql.Bit: f.Token = 0x68; f.Tamanho = 1; break;
                case TipoSql.TinyInt: f.Token = 0x26; f.Tamanho = 1; break;
                case TipoSql.SmallInt: f.Token = 0x26; f.Tamanho = 2; break;
                case TipoSql.Int: f.Token = 0x26; f.Tamanho = 4; break;
                case TipoSql.BigInt: f.Token = 0x26; f.Tamanho = 8; break;
                case TipoSql.Money: f.Token = 0x6E; f.Tamanho = 8; break;
                case TipoSql.SmallMoney: f.Token = 0x6E; f.Tamanho = 4; break;
                case TipoSql.Float: f.Token = 0x6D; f.Tamanho = 8; break;
                case TipoSql.Real: f.Token = 0x6D; f.Tamanho = 4; break;
                case TipoSql.DateTime: f.Token = 0x6F; f.Tamanho = 8; break;
                case TipoSql.SmallDateTime: f.Token = 0x6F; f.Tamanho = 4; break;
                case TipoSql.Date: f.Token = 0x28; break;
                case TipoSql.Time: f.Token = 0x29; break;
                case TipoSql.DateTime2: f.Token = 0x2A; break;
                case TipoSql.DateTimeOffset: f.Token = 0x2B; break;
                case TipoSql.UniqueIdentifier: f.Token = 0x24; f.Tamanho = 16; break;
                case TipoSql.Xml: f.Token = 0xF1; f.Plp = true; break;
                case TipoSql.Decimal:
                    f.Token = 0x6A;
                    if (f.Precisao == 0)
                    {
                        // No declared precision (numeric without one): wide enough, with the scale the values need.
                        f.Precisao = 38;
                        f.Escala = (byte)valores.Select(v => (decimal.GetBits(Convert.ToDecimal(v, Inv))[3] >> 16) & 0xFF).DefaultIfEmpty(c.Escala).Max();
                    }
                    break;
                case TipoSql.Binary:
                case TipoSql.VarBinary:
                case TipoSql.Image:
                    f.Token = 0xA5;
                    int bytes = valores.Select(v => ((byte[])v).Length).DefaultIfEmpty(0).Max();
                    f.Plp = c.Tipo == TipoSql.Image || c.Tamanho < 0 || Math.Max(c.Tamanho, bytes) > 8000;
                    f.Tamanho = Math.Max(1, Math.Max(c.Tamanho, bytes));
                    break;
                default:
                    // char, varchar, nchar, nvarchar, text, ntext: nvarchar, nvarchar(max) past 4000 characters.
                    f.Token = 0xE7;
                    int chars = valores.Select(v => Texto(v).Length).DefaultIfEmpty(0).Max();
                    f.Plp = c.Tipo == TipoSql.Text || c.Tipo == TipoSql.NText || c.Tamanho < 0 || Math.Max(c.Tamanho, chars) > 4000;
                    f.Tamanho = Math.Max(1, Math.Max(c.Tamanho, chars));
                    break;
            }
            return f;
        }

        /// <summary>COLMETADATA: per column user type, flags (nullable), TYPE_INFO and name.</summary>
        public static void EscreverMetadados(TdsEscritor e, List<ColunaSql> colunas, Formato[] formatos)
        {
            e.Byte(0x81);
            e.UShort(colunas.Count);
            for (int i = 0; i < colunas.Count; i++)
            {
                e.Int(0);
                e.UShort(colunas[i].AceitaNulo ? 0x09 : 0x08);
                EscreverTipo(e, formatos[i]);
                e.BVarChar(colunas[i].Nome ?? "");
            }
        }

        public static void EscreverTipo(TdsEscritor e, Formato f)
        {
            e.Byte(f.Token);
            switch (f.Token)
            {
                case 0x6A: e.Byte(17); e.Byte(f.Precisao); e.Byte(f.Escala); break;
                case 0x29: case 0x2A: case 0x2B: e.Byte(7); break;
                case 0x28: break;
                case 0xE7: e.UShort(f.Plp ? 0xFFFF : f.Tamanho * 2); e.Bytes(Colacao); break;
                case 0xA5: e.UShort(f.Plp ? 0xFFFF : f.Tamanho); break;
                case 0xF1: e.Byte(0); break;
                default: e.Byte(f.Tamanho); break;
            }
        }

        /// <summary>A ROW: each value in its column's format.</summary>
        public static void EscreverLinha(TdsEscritor e, object[] linha, Formato[] formatos)
        {
            e.Byte(0xD1);
            for (int i = 0; i < formatos.Length; i++) EscreverValor(e, formatos[i], linha[i]);
        }

        public static void EscreverValor(TdsEscritor e, Formato f, object v)
        {
            if (v == null || v is DBNull)
            {
                if (f.Plp) e.Long(-1);
                else if (f.Token == 0xE7 || f.Token == 0xA5) e.UShort(0xFFFF);
                else e.Byte(0);
                return;
            }
            switch (f.Token)
            {
                case 0x68: e.Byte(1); e.Byte(Convert.ToBoolean(v, Inv) ? 1 : 0); break;
                case 0x26: e.Byte(f.Tamanho); e.Inteiro(Convert.ToInt64(v, Inv), f.Tamanho); break;
                case 0x6A: e.Byte(17); EscreverDecimal(e, Convert.ToDecimal(v, Inv), f.Escala); break;
                case 0x6E:
                    long m = (long)decimal.Round(Convert.ToDecimal(v, Inv) * 10000m);
                    e.Byte(f.Tamanho);
                    if (f.Tamanho == 8) e.Int((int)(m >> 32));
                    e.Int((int)m);
                    break;
                case 0x6D:
                    e.Byte(f.Tamanho);
                    if (f.Tamanho == 8) e.Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, Inv)));
                    else e.Bytes(BitConverter.GetBytes(Convert.ToSingle(v, Inv)));
                    break;
                case 0x6F:
                    var d = ComoData(v);
                    e.Byte(f.Tamanho);
                    if (f.Tamanho == 8) { var s = new SqlDateTime(d); e.Int(s.DayTicks); e.Int(s.TimeTicks); }
                    else
                    {
                        var r = new DateTime((d.Ticks + TimeSpan.TicksPerMinute / 2) / TimeSpan.TicksPerMinute * TimeSpan.TicksPerMinute);
                        e.UShort((r.Date - Base1900).Days); e.UShort((int)r.TimeOfDay.TotalMinutes);
                    }
                    break;
                case 0x28: e.Byte(3); e.Inteiro(ComoData(v).Ticks / TimeSpan.TicksPerDay, 3); break;
                case 0x29: e.Byte(5); e.Inteiro(v is TimeSpan t ? t.Ticks : ComoData(v).TimeOfDay.Ticks, 5); break;
                case 0x2A: EscreverDataHora(e, ComoData(v), 8); break;
                case 0x2B:
                    var o = v is DateTimeOffset dto ? dto : new DateTimeOffset(ComoData(v));
                    EscreverDataHora(e, o.UtcDateTime, 10);
                    e.UShort((short)o.Offset.TotalMinutes);
                    break;
                case 0x24:
                    e.Byte(16);
                    e.Bytes(v is Guid g ? g.ToByteArray() : v is byte[] b16 ? b16 : Guid.Parse(Texto(v)).ToByteArray());
                    break;
                default:
                    var b = f.Token == 0xA5 ? (byte[])v : Encoding.Unicode.GetBytes(Texto(v));
                    if (f.Plp) e.Plp(b);
                    else { e.UShort(b.Length); e.Bytes(b); }
                    break;
            }
        }

        private static void EscreverDataHora(TdsEscritor e, DateTime d, int tamanho)
        {
            e.Byte(tamanho);
            e.Inteiro(d.TimeOfDay.Ticks, 5);
            e.Inteiro(d.Ticks / TimeSpan.TicksPerDay, 3);
        }

        /// <summary>DECIMALN value: sign, then the magnitude scaled to the column's scale in 16 bytes.</summary>
        private static void EscreverDecimal(TdsEscritor e, decimal d, int escala)
        {
            d = decimal.Round(d, Math.Min(escala, 28));
            int[] bits = decimal.GetBits(d);
            var mag = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
            mag *= BigInteger.Pow(10, escala - ((bits[3] >> 16) & 0xFF));
            e.Byte(d < 0 ? 0 : 1);
            var b = mag.ToByteArray();
            for (int i = 0; i < 16; i++) e.Byte(i < b.Length ? b[i] : 0);
        }

        private static DateTime ComoData(object v) =>
            v is DateTime d ? d : v is DateTimeOffset o ? o.DateTime : DateTime.Parse(Texto(v), Inv);

        private static string Texto(object v) => v as string ?? Convert.ToString(v, Inv);

        /// <summary>An RPC parameter: name, status (output), TYPE_INFO and value, as SqlClient sends them.</summary>
        public static ParametroSql LerParametro(TdsLeitor l)
        {
            var p = new ParametroSql { Nome = l.BVarChar(), Saida = (l.Byte() & 1) != 0 };
            byte token = l.Byte();
            int tamanho = 0;
            switch (token)
            {
                case 0x26:
                    tamanho = l.Byte();
                    p.Tipo = tamanho == 1 ? TipoSql.TinyInt : tamanho == 2 ? TipoSql.SmallInt : tamanho == 4 ? TipoSql.Int : TipoSql.BigInt;
                    break;
                case 0x68: tamanho = l.Byte(); p.Tipo = TipoSql.Bit; break;
                case 0x6A: case 0x6C: tamanho = l.Byte(); p.Precisao = l.Byte(); p.Escala = l.Byte(); p.Tipo = TipoSql.Decimal; break;
                case 0x6E: tamanho = l.Byte(); p.Tipo = tamanho == 8 ? TipoSql.Money : TipoSql.SmallMoney; break;
                case 0x6D: tamanho = l.Byte(); p.Tipo = tamanho == 8 ? TipoSql.Float : TipoSql.Real; break;
                case 0x6F: tamanho = l.Byte(); p.Tipo = tamanho == 8 ? TipoSql.DateTime : TipoSql.SmallDateTime; break;
                case 0x24: tamanho = l.Byte(); p.Tipo = TipoSql.UniqueIdentifier; break;
                case 0x28: p.Tipo = TipoSql.Date; break;
                case 0x29: p.Escala = l.Byte(); p.Tipo = TipoSql.Time; break;
                case 0x2A: p.Escala = l.Byte(); p.Tipo = TipoSql.DateTime2; break;
                case 0x2B: p.Escala = l.Byte(); p.Tipo = TipoSql.DateTimeOffset; break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    tamanho = l.UShort();
                    l.Bytes(5);
                    p.Tipo = token == 0xE7 ? TipoSql.NVarChar : token == 0xEF ? TipoSql.NChar : token == 0xA7 ? TipoSql.VarChar : TipoSql.Char;
                    break;
                case 0xA5: case 0xAD: tamanho = l.UShort(); p.Tipo = token == 0xA5 ? TipoSql.VarBinary : TipoSql.Binary; break;
                case 0x63: case 0x23: l.Int(); l.Bytes(5); p.Tipo = token == 0x63 ? TipoSql.NText : TipoSql.Text; break;
                case 0x22: l.Int(); p.Tipo = TipoSql.Image; break;
                case 0xF1:
                    if (l.Byte() != 0) { l.BVarChar(); l.BVarChar(); l.UsVarChar(); }
                    p.Tipo = TipoSql.Xml;
                    break;
                default:
                    throw new ErroSql(8016, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter " + p.Nome + ": data type 0x" + token.ToString("X2") + " is unknown.");
            }
            bool plp = tamanho == 0xFFFF && (token == 0xE7 || token == 0xA7 || token == 0xA5);
            bool unicode = token == 0xE7 || token == 0xEF;
            p.Tamanho = plp || token == 0xF1 || token == 0x63 || token == 0x23 || token == 0x22 ? -1 : unicode ? tamanho / 2 : tamanho;
            p.Valor = LerValor(l, token, p.Escala, plp);
            return p;
        }

        private static object LerValor(TdsLeitor l, byte token, byte escala, bool plp)
        {
            switch (token)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    byte[] b;
                    if (plp) b = l.Plp();
                    else { int n = l.UShort(); b = n == 0xFFFF ? null : l.Bytes(n); }
                    return b == null ? null : token == 0xA5 || token == 0xAD ? b : (object)Cadeia(b, token);
                case 0x63: case 0x23: case 0x22:
                    int t = l.Int();
                    if (t == -1) return null;
                    var bl = l.Bytes(t);
                    return token == 0x22 ? bl : (object)Cadeia(bl, token);
                case 0xF1:
                    var x = l.Plp();
                    return x == null ? null : Encoding.Unicode.GetString(x).TrimStart('\uFEFF');
            }
            int tam = l.Byte();
            if (tam == 0) return null;
            switch (token)
            {
                case 0x26: return tam == 1 ? l.Byte() : tam == 2 ? (short)l.UShort() : tam == 4 ? l.Int() : (object)l.Long();
                case 0x68: return l.Byte() != 0;
                case 0x6A: case 0x6C: return LerDecimal(l.Byte() == 0, l.Bytes(tam - 1), escala);
                case 0x6E: return tam == 8 ? ((long)l.Int() << 32 | l.UInt()) / 10000m : l.Int() / 10000m;
                case 0x6D: return tam == 8 ? BitConverter.Int64BitsToDouble(l.Long()) : (object)BitConverter.ToSingle(l.Bytes(4), 0);
                case 0x6F:
                    if (tam == 8) return new SqlDateTime(l.Int(), l.Int()).Value;
                    return Base1900.AddDays(l.UShort()).AddMinutes(l.UShort());
                case 0x24: return new Guid(l.Bytes(16));
                case 0x28: return new DateTime(l.Inteiro(3) * TimeSpan.TicksPerDay);
                case 0x29: return new TimeSpan(l.Inteiro(tam) * (long)Math.Pow(10, 7 - escala));
                case 0x2A: return LerDataHora(l, tam - 3, escala);
                default:
                    var utc = LerDataHora(l, tam - 5, escala);
                    var desvio = TimeSpan.FromMinutes((short)l.UShort());
                    return new DateTimeOffset(utc + desvio, desvio);
            }
        }

        private static DateTime LerDataHora(TdsLeitor l, int bytesHora, byte escala)
        {
            long hora = l.Inteiro(bytesHora) * (long)Math.Pow(10, 7 - escala);
            return new DateTime(l.Inteiro(3) * TimeSpan.TicksPerDay + hora);
        }

        private static decimal LerDecimal(bool negativo, byte[] magnitude, int escala)
        {
            var mag = new BigInteger(magnitude.Concat(new byte[] { 0 }).ToArray());
            for (; escala > 28 || mag >> 96 != 0; escala--) mag /= 10;
            var b = mag.ToByteArray().Concat(new byte[12]).ToArray();
            return new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), negativo, (byte)escala);
        }

        /// <summary>Text of a char parameter: UCS-2, or code page 1252 (the collation's) for varchar.</summary>
        private static string Cadeia(byte[] b, byte token) =>
            token == 0xE7 || token == 0xEF || token == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
    }
}
