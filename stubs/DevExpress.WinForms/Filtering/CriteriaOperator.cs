// Stand-in for DevExpress WinForms (see README): DevExpress.Data.Filtering, a parser and evaluator of the criteria language
// as the forms write it ([Field] = 'x', <>, <, >, Contains([F],'x'), StartsWith, In, Between, Is Null, And/Or/Not...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering
{
    /// <summary>A parsed criteria expression.</summary>
    public abstract class CriteriaOperator
    {
        /// <summary>Parses a criteria string; null or blank gives null.</summary>
        public static CriteriaOperator Parse(string criteria)
        {
            // Only the one-argument form exists in this stub, and a '?' parameter marker ends in a
            // FormatException from Tokenize. DevExpress also offers Parse(string, params object[])
            // to fill such markers.
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            return new CriteriaParser(criteria).ParseAll();
        }

        public static string ToString(CriteriaOperator criteria) { return criteria == null ? string.Empty : criteria.ToString(); }

        /// <summary>Evaluates the expression; getField returns the value of a [Field].</summary>
        internal abstract object Evaluate(Func<string, object> getField);

        /// <summary>True when the expression holds for the row.</summary>
        internal bool Fit(Func<string, object> getField)
        {
            object v = Evaluate(getField);
            return v is bool b && b;
        }

        internal string Source;
        /// <summary>
        /// Here ToString returns the trimmed text that was given to Parse, and an empty string for
        /// every node below the root. DevExpress instead rebuilds a normalized text from the tree.
        /// </summary>
        public override string ToString() { return Source ?? string.Empty; }
    }

    /// <summary>
    /// The node types are internal in this stub, so code can only parse strings. DevExpress exposes
    /// public operator classes such as BinaryOperator and OperandProperty for building criteria in
    /// code.
    /// </summary>
    internal sealed class ConstantNode : CriteriaOperator
    {
        public readonly object Value;
        public ConstantNode(object value) { Value = value; }
        internal override object Evaluate(Func<string, object> getField) { return Value; }
    }

    internal sealed class FieldNode : CriteriaOperator
    {
        public readonly string Name;
        public FieldNode(string name) { Name = name; }
        internal override object Evaluate(Func<string, object> getField)
        {
            object v = getField(Name);
            return v == DBNull.Value ? null : v;
        }
    }

    internal sealed class UnaryNode : CriteriaOperator
    {
        public readonly string Op; public readonly CriteriaOperator Operand;
        public UnaryNode(string op, CriteriaOperator operand) { Op = op; Operand = operand; }
        internal override object Evaluate(Func<string, object> getField)
        {
            object v = Operand.Evaluate(getField);
            switch (Op)
            {
                case "not": return v == null ? (object)null : !(v is bool b && b);
                case "isnull": return v == null;
                case "neg": return v == null ? null : (object)(-CriteriaValues.ToDecimal(v));
                default: throw new InvalidOperationException(Op);
            }
        }
    }

    internal sealed class BinaryNode : CriteriaOperator
    {
        public readonly string Op; public readonly CriteriaOperator Left, Right;
        public BinaryNode(string op, CriteriaOperator left, CriteriaOperator right) { Op = op; Left = left; Right = right; }
        internal override object Evaluate(Func<string, object> getField)
        {
            if (Op == "and")
            {
                return Left.Fit(getField) && Right.Fit(getField);
            }
            if (Op == "or")
            {
                return Left.Fit(getField) || Right.Fit(getField);
            }
            object a = Left.Evaluate(getField), b = Right.Evaluate(getField);
            switch (Op)
            {
                case "=": return CriteriaValues.AreEqual(a, b);
                case "<>": return !CriteriaValues.AreEqual(a, b);
                case "<": return a != null && b != null && CriteriaValues.Compare(a, b) < 0;
                case "<=": return a != null && b != null && CriteriaValues.Compare(a, b) <= 0;
                case ">": return a != null && b != null && CriteriaValues.Compare(a, b) > 0;
                case ">=": return a != null && b != null && CriteriaValues.Compare(a, b) >= 0;
                case "like": return a != null && b != null && CriteriaValues.Like(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
                case "+":
                    if (a == null || b == null) return null;
                    if (a is string || b is string) return CriteriaValues.Text(a) + CriteriaValues.Text(b);
                    return CriteriaValues.ToDecimal(a) + CriteriaValues.ToDecimal(b);
                case "-": return a == null || b == null ? null : (object)(CriteriaValues.ToDecimal(a) - CriteriaValues.ToDecimal(b));
                case "*": return a == null || b == null ? null : (object)(CriteriaValues.ToDecimal(a) * CriteriaValues.ToDecimal(b));
                case "/": return a == null || b == null ? null : (object)(CriteriaValues.ToDecimal(a) / CriteriaValues.ToDecimal(b));
                case "%": return a == null || b == null ? null : (object)(CriteriaValues.ToDecimal(a) % CriteriaValues.ToDecimal(b));
                default: throw new InvalidOperationException(Op);
            }
        }
    }

    internal sealed class InNode : CriteriaOperator
    {
        public readonly CriteriaOperator Operand; public readonly List<CriteriaOperator> Values;
        public InNode(CriteriaOperator operand, List<CriteriaOperator> values) { Operand = operand; Values = values; }
        internal override object Evaluate(Func<string, object> getField)
        {
            object v = Operand.Evaluate(getField);
            foreach (var item in Values)
                if (CriteriaValues.AreEqual(v, item.Evaluate(getField))) return true;
            return false;
        }
    }

    internal sealed class BetweenNode : CriteriaOperator
    {
        public readonly CriteriaOperator Operand, Low, High;
        public BetweenNode(CriteriaOperator operand, CriteriaOperator low, CriteriaOperator high) { Operand = operand; Low = low; High = high; }
        internal override object Evaluate(Func<string, object> getField)
        {
            object v = Operand.Evaluate(getField), lo = Low.Evaluate(getField), hi = High.Evaluate(getField);
            if (v == null || lo == null || hi == null) return false;
            return CriteriaValues.Compare(v, lo) >= 0 && CriteriaValues.Compare(v, hi) <= 0;
        }
    }

    internal sealed class FunctionNode : CriteriaOperator
    {
        public readonly string Name; public readonly List<CriteriaOperator> Args;
        public FunctionNode(string name, List<CriteriaOperator> args) { Name = name.ToLowerInvariant(); Args = args; }
        internal override object Evaluate(Func<string, object> getField)
        {
            var v = new object[Args.Count];
            for (int i = 0; i < v.Length; i++) v[i] = Args[i].Evaluate(getField);
            string s0 = v.Length > 0 ? CriteriaValues.Text(v[0]) : null;
            string s1 = v.Length > 1 ? CriteriaValues.Text(v[1]) : null;
            switch (Name)
            {
                case "contains": return v[0] != null && v[1] != null && s0.IndexOf(s1, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case "startswith": return v[0] != null && v[1] != null && s0.StartsWith(s1, StringComparison.CurrentCultureIgnoreCase);
                case "endswith": return v[0] != null && v[1] != null && s0.EndsWith(s1, StringComparison.CurrentCultureIgnoreCase);
                case "isnull": return v.Length == 1 ? (object)(v[0] == null) : (v[0] ?? v[1]);
                case "isnullorempty": return v[0] == null || s0.Length == 0;
                case "upper": return s0?.ToUpper();
                case "lower": return s0?.ToLower();
                case "trim": return s0?.Trim();
                case "len": return s0 == null ? null : (object)s0.Length;
                case "tostr": return s0;
                case "concat": var sb = new StringBuilder(); foreach (var o in v) sb.Append(CriteriaValues.Text(o)); return sb.ToString();
                case "substring":
                    if (s0 == null) return null;
                    int start = Convert.ToInt32(v[1]);
                    if (start >= s0.Length) return string.Empty;
                    return v.Length > 2 ? s0.Substring(start, Math.Min(Convert.ToInt32(v[2]), s0.Length - start)) : s0.Substring(start);
                case "iif":
                    for (int i = 0; i + 1 < v.Length; i += 2) if (v[i] is bool b && b) return v[i + 1];
                    return v.Length % 2 == 1 ? v[v.Length - 1] : null;
                case "getyear": return v[0] == null ? null : (object)Convert.ToDateTime(v[0]).Year;
                case "getmonth": return v[0] == null ? null : (object)Convert.ToDateTime(v[0]).Month;
                case "getday": return v[0] == null ? null : (object)Convert.ToDateTime(v[0]).Day;
                case "getdate": return v[0] == null ? null : (object)Convert.ToDateTime(v[0]).Date;
                case "today": return DateTime.Today;
                case "now": return DateTime.Now;
                // Other functions of the DevExpress criteria language, such as Abs or Round, parse
                // here but throw NotSupportedException when evaluated, where DevExpress computes
                // them.
                default: throw new NotSupportedException("Criteria function not supported: " + Name);
            }
        }
    }

    /// <summary>Comparison rules shared by the criteria nodes (and by grid sorting).</summary>
    internal static class CriteriaValues
    {
        public static bool IsNumeric(object v)
        {
            return v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong
                || v is float || v is double || v is decimal;
        }

        public static decimal ToDecimal(object v)
        {
            if (v is double d) return (decimal)d;
            if (v is float f) return (decimal)f;
            if (v is string s) return decimal.Parse(s, NumberStyles.Any, CultureInfo.InvariantCulture);
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        public static string Text(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public static bool AreEqual(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null && b == null;
            return Compare(a, b) == 0;
        }

        /// <summary>Compares numbers as numbers, dates as dates, booleans as booleans and anything else as text.</summary>
        public static int Compare(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            try
            {
                if (IsNumeric(a) && IsNumeric(b)) return ToDecimal(a).CompareTo(ToDecimal(b));
                if (IsNumeric(a) && b is string sb && decimal.TryParse(sb, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal db)) return ToDecimal(a).CompareTo(db);
                if (IsNumeric(b) && a is string sa && decimal.TryParse(sa, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal da)) return da.CompareTo(ToDecimal(b));
                if (a is DateTime || b is DateTime) return Convert.ToDateTime(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDateTime(b, CultureInfo.InvariantCulture));
                if (a is bool || b is bool) return Convert.ToBoolean(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToBoolean(b, CultureInfo.InvariantCulture));
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
            return string.Compare(Text(a), Text(b), StringComparison.CurrentCulture);
        }

        /// <summary>SQL LIKE with % and _ wildcards, case-insensitive.</summary>
        public static bool Like(string value, string pattern)
        {
            var rx = new StringBuilder("^");
            foreach (char c in pattern)
            {
                if (c == '%') rx.Append(".*");
                else if (c == '_') rx.Append('.');
                else rx.Append(System.Text.RegularExpressions.Regex.Escape(c.ToString()));
            }
            rx.Append('$');
            return System.Text.RegularExpressions.Regex.IsMatch(value, rx.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }
    }

    /// <summary>Recursive-descent parser of the criteria language.</summary>
    internal sealed class CriteriaParser
    {
        private enum T { End, Field, String, Number, Date, Word, Op, LParen, RParen, Comma }
        private struct Tok { public T Kind; public string Text; public object Value; }

        private readonly string text;
        private readonly List<Tok> toks = new List<Tok>();
        private int pos;

        public CriteriaParser(string text) { this.text = text; Tokenize(); }

        public CriteriaOperator ParseAll()
        {
            var result = ParseOr();
            if (Peek.Kind != T.End) throw new FormatException("Unexpected '" + Peek.Text + "' in criteria: " + text);
            result.Source = text.Trim();
            return result;
        }

        private Tok Peek => toks[pos];
        private Tok Next() { return toks[pos++]; }
        private bool IsWord(string w) { return Peek.Kind == T.Word && string.Equals(Peek.Text, w, StringComparison.OrdinalIgnoreCase); }
        private bool IsOp(string o) { return Peek.Kind == T.Op && Peek.Text == o; }
        private void Expect(T kind)
        {
            if (Peek.Kind != kind) throw new FormatException("Expected " + kind + " in criteria: " + text);
            pos++;
        }

        private CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            while (IsWord("or") || IsOp("||")) { Next(); left = new BinaryNode("or", left, ParseAnd()); }
            return left;
        }

        private CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            while (IsWord("and") || IsOp("&&")) { Next(); left = new BinaryNode("and", left, ParseNot()); }
            return left;
        }

        private CriteriaOperator ParseNot()
        {
            if (IsWord("not") || IsOp("!")) { Next(); return new UnaryNode("not", ParseNot()); }
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            var left = ParseAdditive();
            bool negate = false;
            if (IsWord("not")) { Next(); negate = true; }
            CriteriaOperator result = null;
            if (Peek.Kind == T.Op && (Peek.Text == "=" || Peek.Text == "==" || Peek.Text == "<>" || Peek.Text == "!=" || Peek.Text == "<" || Peek.Text == ">" || Peek.Text == "<=" || Peek.Text == ">="))
            {
                string op = Next().Text;
                if (op == "==") op = "=";
                if (op == "!=") op = "<>";
                result = new BinaryNode(op, left, ParseAdditive());
            }
            else if (IsWord("like")) { Next(); result = new BinaryNode("like", left, ParseAdditive()); }
            else if (IsWord("in"))
            {
                Next(); Expect(T.LParen);
                var values = new List<CriteriaOperator>();
                if (Peek.Kind != T.RParen)
                {
                    values.Add(ParseAdditive());
                    while (Peek.Kind == T.Comma) { Next(); values.Add(ParseAdditive()); }
                }
                Expect(T.RParen);
                result = new InNode(left, values);
            }
            else if (IsWord("between"))
            {
                Next(); Expect(T.LParen);
                var low = ParseAdditive(); Expect(T.Comma);
                var high = ParseAdditive(); Expect(T.RParen);
                result = new BetweenNode(left, low, high);
            }
            else if (IsWord("is"))
            {
                Next();
                bool not = false;
                if (IsWord("not")) { Next(); not = true; }
                if (!IsWord("null")) throw new FormatException("Expected Null in criteria: " + text);
                Next();
                result = new UnaryNode("isnull", left);
                if (not) result = new UnaryNode("not", result);
            }
            if (result == null)
            {
                if (negate) throw new FormatException("Unexpected Not in criteria: " + text);
                return left;
            }
            return negate ? new UnaryNode("not", result) : result;
        }

        private CriteriaOperator ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (IsOp("+") || IsOp("-")) { string op = Next().Text; left = new BinaryNode(op, left, ParseMultiplicative()); }
            return left;
        }

        private CriteriaOperator ParseMultiplicative()
        {
            var left = ParseUnary();
            while (IsOp("*") || IsOp("/") || IsOp("%")) { string op = Next().Text; left = new BinaryNode(op, left, ParseUnary()); }
            return left;
        }

        private CriteriaOperator ParseUnary()
        {
            if (IsOp("-")) { Next(); return new UnaryNode("neg", ParseUnary()); }
            if (IsOp("+")) { Next(); return ParseUnary(); }
            return ParsePrimary();
        }

        private CriteriaOperator ParsePrimary()
        {
            var t = Next();
            switch (t.Kind)
            {
                case T.Field: return new FieldNode(t.Text);
                case T.String: case T.Number: case T.Date: return new ConstantNode(t.Value);
                case T.LParen:
                    var inner = ParseOr();
                    Expect(T.RParen);
                    return inner;
                case T.Word:
                    string w = t.Text.ToLowerInvariant();
                    if (w == "true") return new ConstantNode(true);
                    if (w == "false") return new ConstantNode(false);
                    if (w == "null") return new ConstantNode(null);
                    if (Peek.Kind == T.LParen)
                    {
                        Next();
                        var args = new List<CriteriaOperator>();
                        if (Peek.Kind != T.RParen)
                        {
                            args.Add(ParseOr());
                            while (Peek.Kind == T.Comma) { Next(); args.Add(ParseOr()); }
                        }
                        Expect(T.RParen);
                        return new FunctionNode(t.Text, args);
                    }
                    // A bare name is a field reference.
                    return new FieldNode(t.Text);
                default:
                    throw new FormatException("Unexpected '" + t.Text + "' in criteria: " + text);
            }
        }

        private void Tokenize()
        {
            int i = 0, n = text.Length;
            while (i < n)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '[')
                {
                    int end = text.IndexOf(']', i + 1);
                    if (end < 0) throw new FormatException("Unclosed [ in criteria: " + text);
                    toks.Add(new Tok { Kind = T.Field, Text = text.Substring(i + 1, end - i - 1) });
                    i = end + 1; continue;
                }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (text[i] == '\'') { if (i + 1 < n && text[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } break; }
                        sb.Append(text[i++]);
                    }
                    i++;
                    toks.Add(new Tok { Kind = T.String, Text = sb.ToString(), Value = sb.ToString() });
                    continue;
                }
                if (c == '#')
                {
                    int end = text.IndexOf('#', i + 1);
                    if (end < 0) throw new FormatException("Unclosed # in criteria: " + text);
                    string d = text.Substring(i + 1, end - i - 1);
                    toks.Add(new Tok { Kind = T.Date, Text = d, Value = DateTime.Parse(d, CultureInfo.InvariantCulture) });
                    i = end + 1; continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(text[i + 1])))
                {
                    int start = i;
                    while (i < n && (char.IsDigit(text[i]) || text[i] == '.')) i++;
                    string num = text.Substring(start, i - start);
                    object value;
                    if (i < n && "mMdDfFlLuU".IndexOf(text[i]) >= 0)
                    {
                        char suffix = char.ToLowerInvariant(text[i++]);
                        if (suffix == 'm') value = decimal.Parse(num, CultureInfo.InvariantCulture);
                        else if (suffix == 'd' || suffix == 'f') value = double.Parse(num, CultureInfo.InvariantCulture);
                        else value = long.Parse(num, CultureInfo.InvariantCulture);
                    }
                    else if (num.Contains(".")) value = double.Parse(num, CultureInfo.InvariantCulture);
                    else if (int.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out int iv)) value = iv;
                    else value = long.Parse(num, CultureInfo.InvariantCulture);
                    toks.Add(new Tok { Kind = T.Number, Text = num, Value = value });
                    continue;
                }
                if (char.IsLetter(c) || c == '_')
                {
                    int start = i;
                    while (i < n && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.')) i++;
                    toks.Add(new Tok { Kind = T.Word, Text = text.Substring(start, i - start) });
                    continue;
                }
                if (c == '(') { toks.Add(new Tok { Kind = T.LParen, Text = "(" }); i++; continue; }
                if (c == ')') { toks.Add(new Tok { Kind = T.RParen, Text = ")" }); i++; continue; }
                if (c == ',') { toks.Add(new Tok { Kind = T.Comma, Text = "," }); i++; continue; }
                string two = i + 1 < n ? text.Substring(i, 2) : null;
                if (two == "<>" || two == "<=" || two == ">=" || two == "==" || two == "!=" || two == "&&" || two == "||")
                {
                    toks.Add(new Tok { Kind = T.Op, Text = two }); i += 2; continue;
                }
                if ("=<>+-*/%!".IndexOf(c) >= 0) { toks.Add(new Tok { Kind = T.Op, Text = c.ToString() }); i++; continue; }
                // The DevExpress bitwise operators &, | and ^ are not tokenized in this stub, so a
                // criteria string using them throws FormatException.
                throw new FormatException("Unexpected character '" + c + "' in criteria: " + text);
            }
            toks.Add(new Tok { Kind = T.End, Text = "<end>" });
        }
    }
}
