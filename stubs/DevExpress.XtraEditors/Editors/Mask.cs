// Stands in for DevExpress.XtraEditors.Mask (DevExpress is not served here): input masks that a text editor checks as the user types.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public event EventHandler Changed;
        MaskType maskType; string editMask = "";
        void OnChanged() { prefix = null; Changed?.Invoke(this, EventArgs.Empty); }
        public MaskType MaskType { get => maskType; set { maskType = value; OnChanged(); } }
        public string EditMask { get => editMask; set { editMask = value ?? ""; OnChanged(); } }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool BeepOnError { get; set; }
        public CultureInfo Culture { get; set; }

        CultureInfo C => Culture ?? CultureInfo.CurrentCulture;
        public bool IsNumeric => maskType == MaskType.Numeric;
        public bool IsDateTime => maskType == MaskType.DateTime || maskType == MaskType.DateTimeAdvancingCaret;
        public bool IsActive => maskType != MaskType.None && !string.IsNullOrEmpty(editMask);

        // Whether the text typed so far can still grow into an accepted value.
        public bool IsValidPartial(string text)
        {
            if (!IsActive || string.IsNullOrEmpty(text)) return true;
            switch (maskType)
            {
                case MaskType.Numeric:
                    var nf = C.NumberFormat;
                    bool allowDecimals = Decimals() != 0;
                    var pat = "^-?[0-9" + Regex.Escape(nf.NumberGroupSeparator) + "]*" + (allowDecimals ? "(" + Regex.Escape(nf.NumberDecimalSeparator) + "[0-9]*)?" : "") + "$";
                    return Regex.IsMatch(text, pat);
                case MaskType.RegEx: case MaskType.Regular: case MaskType.Simple:
                    try { return Regex.IsMatch(text, Prefix()); } catch (ArgumentException) { return true; }
                default: return true;
            }
        }

        // Whether the text is a complete value for the mask.
        public bool IsComplete(string text)
        {
            if (!IsActive || string.IsNullOrEmpty(text)) return true;
            switch (maskType)
            {
                case MaskType.RegEx: case MaskType.Regular: return Regex.IsMatch(text, "^(?:" + editMask + ")$");
                case MaskType.Simple: return Regex.IsMatch(text, "^(?:" + SimpleToRegex(editMask) + ")$");
                case MaskType.Numeric: return decimal.TryParse(text, NumberStyles.Number, C, out _);
                default: return true;
            }
        }

        // Next literal of a simple mask after the text typed so far, which the editor puts in by itself.
        public string LiteralAt(int position)
        {
            if (maskType != MaskType.Simple) return null;
            var sb = new StringBuilder(); int pos = 0;
            for (int i = 0; i < editMask.Length; i++)
            {
                char m = editMask[i];
                if (m == '\\' && i + 1 < editMask.Length) m = editMask[++i];
                else if ("09#LlAaCc?&".IndexOf(m) >= 0) { if (pos >= position) break; pos++; continue; }
                if (pos >= position) sb.Append(m);
                pos++;
            }
            return sb.Length == 0 ? null : sb.ToString();
        }

        public int Decimals()
        {
            var m = Regex.Match(editMask ?? "", @"^[nNcCfFpP](\d+)$");
            if (m.Success) return int.Parse(m.Groups[1].Value);
            var dot = (editMask ?? "").IndexOf('.');
            return dot < 0 ? ((editMask ?? "").Length == 1 && "nNcCfF".IndexOf(editMask[0]) >= 0 ? 2 : 0) : editMask.Length - dot - 1;
        }

        public object ParseNumber(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var s = text.Replace(C.NumberFormat.CurrencySymbol, "").Replace("%", "").Trim();
            return decimal.TryParse(s, NumberStyles.Number, C, out var d) ? (object)d : null;
        }

        public string FormatNumber(object value) => value == null || value is DBNull ? "" : value is IFormattable f ? f.ToString(editMask, C) : Convert.ToString(value, C);

        public object ParseDate(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (DateTime.TryParseExact(text.Trim(), editMask, C, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
            return DateTime.TryParse(text, C, DateTimeStyles.AllowWhiteSpaces, out d) ? (object)d : null;
        }

        static string SimpleToRegex(string mask)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < mask.Length; i++)
            {
                char m = mask[i];
                switch (m)
                {
                    case '0': case '9': case '#': sb.Append("[0-9]"); break;
                    case 'L': case 'l': case '?': sb.Append("\\p{L}"); break;
                    case 'A': case 'a': case 'C': case 'c': case '&': sb.Append("[\\p{L}0-9]"); break;
                    case '\\': if (i + 1 < mask.Length) sb.Append(Regex.Escape(mask[++i].ToString())); break;
                    default: sb.Append(Regex.Escape(m.ToString())); break;
                }
            }
            return sb.ToString();
        }

        string prefix;
        // A pattern matching every beginning of a text that the mask accepts, built atom by atom:
        // prefix(a rest) = partial(a) | a prefix(rest).
        string Prefix()
        {
            if (prefix != null) return prefix;
            var pattern = maskType == MaskType.Simple ? SimpleToRegex(editMask) : editMask;
            var atoms = new System.Collections.Generic.List<(string atom, string quant, string partial)>();
            int i = 0;
            while (i < pattern.Length)
            {
                int start = i;
                if (pattern[i] == '[') { i++; if (i < pattern.Length && pattern[i] == '^') i++; if (i < pattern.Length && pattern[i] == ']') i++; while (i < pattern.Length && pattern[i] != ']') { if (pattern[i] == '\\') i++; i++; } i++; }
                else if (pattern[i] == '\\') i += 2;
                else if (pattern[i] == '(' || pattern[i] == '|') return prefix = "^.*$";
                else i++;
                var atom = pattern.Substring(start, Math.Min(i, pattern.Length) - start);
                string quant = "", partial = "";
                if (i < pattern.Length)
                {
                    var q = Regex.Match(pattern.Substring(i), @"^(\{(\d+)(,(\d*))?\}|[*+?])\??");
                    if (q.Success)
                    {
                        quant = q.Value;
                        if (q.Groups[2].Success) partial = "{0," + (q.Groups[3].Success ? q.Groups[4].Value : q.Groups[2].Value) + "}";
                        else partial = q.Groups[1].Value == "?" ? "?" : "*";
                        i += q.Length;
                    }
                }
                atoms.Add((atom, quant, partial == "" ? "?" : partial));
            }
            var sb = new StringBuilder();
            for (int k = atoms.Count - 1; k >= 0; k--)
            {
                var a = atoms[k];
                var rest = sb.ToString();
                sb.Clear().Append("(?:").Append(a.atom).Append(a.partial);
                if (rest.Length > 0) sb.Append("|").Append(a.atom).Append(a.quant).Append(rest);
                sb.Append(")");
            }
            return prefix = "^" + sb + "$";
        }
    }
}
