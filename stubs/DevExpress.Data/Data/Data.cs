// Stands in for DevExpress.Data (DevExpress is not served here): selection, sort and summary types that the grids share, and a small filter criteria language.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum UnboundExpressionMode { Default, UseSummaryValues, UseAggregateFunctions }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class DataColumnInfo
    {
        public DataColumnInfo(string name, Type type, object tag) { Name = name; Type = type; Tag = tag; }
        public string Name { get; }
        public Type Type { get; }
        public object Tag { get; }
    }

    public class DataColumnSortInfo
    {
        public DataColumnSortInfo(DataColumnInfo columnInfo, ColumnSortOrder sortOrder) { ColumnInfo = columnInfo; SortOrder = sortOrder; }
        public DataColumnInfo ColumnInfo { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class SubstituteSortInfoEventArgs : EventArgs
    {
        public SubstituteSortInfoEventArgs(IList<DataColumnSortInfo> sortInfo) { SortInfo = sortInfo; }
        public IList<DataColumnSortInfo> SortInfo { get; }
    }
}

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom, CountDistinct, Median, Mode }
    public enum PivotSummaryDisplayType { Default, AbsoluteVariation, PercentVariation, PercentOfColumn, PercentOfRow, PercentOfColumnGrandTotal, PercentOfRowGrandTotal, PercentOfGrandTotal, RankInColumnSmallestToLargest, RankInColumnLargestToSmallest, RankInRowSmallestToLargest, RankInRowLargestToSmallest, Index }
}

namespace DevExpress.Data.Filtering
{
    // A filter over named row values: "A == 'x' or B = 'y' and C <> 1".
    public abstract class CriteriaOperator
    {
        public abstract bool Fit(Func<string, object> value);

        public static CriteriaOperator Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var ors = new List<CriteriaOperator>();
            foreach (var orPart in SplitOutsideQuotes(text, "or"))
            {
                var ands = new List<CriteriaOperator>();
                foreach (var cond in SplitOutsideQuotes(orPart, "and"))
                {
                    var m = Regex.Match(cond.Trim(), @"^\[?(\w+)\]?\s*(==|=|<>|!=|>=|<=|>|<)\s*(.+)$");
                    if (!m.Success) throw new FormatException("Filtro inválido: " + cond);
                    ands.Add(new BinaryOperator(m.Groups[1].Value, ParseValue(m.Groups[3].Value.Trim()), ToType(m.Groups[2].Value)));
                }
                ors.Add(ands.Count == 1 ? ands[0] : new GroupOperator(GroupOperatorType.And, ands.ToArray()));
            }
            return ors.Count == 1 ? ors[0] : new GroupOperator(GroupOperatorType.Or, ors.ToArray());
        }

        static object ParseValue(string s)
        {
            if (s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'') return s.Substring(1, s.Length - 2).Replace("''", "'");
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) return d;
            if (bool.TryParse(s, out var b)) return b;
            return s;
        }

        static BinaryOperatorType ToType(string op)
        {
            switch (op)
            {
                case "<>": case "!=": return BinaryOperatorType.NotEqual;
                case ">": return BinaryOperatorType.Greater;
                case "<": return BinaryOperatorType.Less;
                case ">=": return BinaryOperatorType.GreaterOrEqual;
                case "<=": return BinaryOperatorType.LessOrEqual;
                default: return BinaryOperatorType.Equal;
            }
        }

        static IEnumerable<string> SplitOutsideQuotes(string s, string word)
        {
            int start = 0; bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\'') quoted = !quoted;
                else if (!quoted && i > 0 && char.IsWhiteSpace(s[i - 1]) && string.Compare(s, i, word, 0, word.Length, true) == 0
                         && i + word.Length < s.Length && char.IsWhiteSpace(s[i + word.Length]))
                {
                    yield return s.Substring(start, i - start);
                    start = i + word.Length;
                }
            }
            yield return s.Substring(start);
        }
    }

    public enum FilterCondition { Default, Contains, StartsWith, Like, Equals }
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }
    public enum GroupOperatorType { And, Or }

    public class BinaryOperator : CriteriaOperator
    {
        public override string ToString()
        {
            var v = Value == null ? "null" : Value is string s ? "'" + s.Replace("'", "''") + "'" : Value is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : Convert.ToString(Value);
            string op = OperatorType == BinaryOperatorType.NotEqual ? "<>" : OperatorType == BinaryOperatorType.Greater ? ">" : OperatorType == BinaryOperatorType.Less ? "<"
                : OperatorType == BinaryOperatorType.GreaterOrEqual ? ">=" : OperatorType == BinaryOperatorType.LessOrEqual ? "<=" : "=";
            return "[" + PropertyName + "] " + op + " " + v;
        }

        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) { PropertyName = propertyName; Value = value; OperatorType = type; }
        public string PropertyName { get; }
        public object Value { get; }
        public BinaryOperatorType OperatorType { get; }

        public override bool Fit(Func<string, object> value)
        {
            var v = value(PropertyName);
            int c;
            if (v == null || v is DBNull || Value == null) c = (v == null || v is DBNull) && Value == null ? 0 : v == null || v is DBNull ? -1 : 1;
            else if (IsNumber(v) && decimal.TryParse(Convert.ToString(Value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out var dv)) c = Convert.ToDecimal(v).CompareTo(dv);
            else if (v is DateTime dt && (Value is DateTime || DateTime.TryParse(Convert.ToString(Value), out _))) c = dt.CompareTo(Value is DateTime d2 ? d2 : DateTime.Parse(Convert.ToString(Value)));
            else c = string.Compare(Convert.ToString(v), Convert.ToString(Value), StringComparison.CurrentCulture);
            switch (OperatorType)
            {
                case BinaryOperatorType.NotEqual: return c != 0;
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.GreaterOrEqual: return c >= 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                default: return c == 0;
            }
        }

        static bool IsNumber(object o) => o is int || o is long || o is decimal || o is double || o is float || o is short || o is byte;
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = operands; }
        public GroupOperatorType OperatorType { get; }
        public CriteriaOperator[] Operands { get; }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var o in Operands) if (o != null) parts.Add(o is GroupOperator ? "(" + o + ")" : o.ToString());
            return string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", parts);
        }
        public override bool Fit(Func<string, object> value)
        {
            foreach (var o in Operands)
            {
                if (o == null) continue;
                bool f = o.Fit(value);
                if (OperatorType == GroupOperatorType.Or && f) return true;
                if (OperatorType == GroupOperatorType.And && !f) return false;
            }
            return OperatorType == GroupOperatorType.And;
        }
    }
}
