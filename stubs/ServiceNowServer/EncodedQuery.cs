// Stand-in for ServiceNow's REST table API: parses an encoded query (sysparm_query) and evaluates
// it against the stored rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ServiceNowStub
{
    public class QueryException : Exception
    {
        public QueryException(string message) : base(message) { }
    }

    /// <summary>
    /// Conditions "field operator value" (fields may be dot-walked) joined by "^" (and), "^OR" (or,
    /// binding tighter than "^") and "^NQ" (a new query or-ed with the rest); parentheses group;
    /// "ORDERBYfield" and "ORDERBYDESCfield" sort; "^^" is a literal "^" in a value. The add-in's
    /// quick search also joins clauses with the words AND and OR (equal precedence, left to right)
    /// and puts "NOT " before a clause or group. In "=" and "!=" a value holding '*' is a pattern in
    /// which '*' and '%' match any text. Text compares without regard to case; a reference or choice
    /// matches on its value or its display value; "<", ">", "<=", ">=" compare dates, then numbers,
    /// then text. A condition on a field the table lacks adds no condition.
    /// </summary>
    public class EncodedQuery
    {
        static readonly string[] SymbolOperators = { "!=", "<=", ">=", "=", "<", ">" };
        /// <summary>
        /// ServiceNow knows more operators than this list, such as BETWEEN or SAMEAS. A condition
        /// that uses one of them finds no operator in TryField, and ParseCondition throws a
        /// QueryException.
        /// </summary>
        static readonly string[] WordOperators = { "NOT LIKE", "NOT IN", "STARTSWITH", "ENDSWITH", "ISNOTEMPTY", "ISEMPTY", "LIKE", "IN" };
        static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "MM/dd/yyyy h:mm:ss tt", "MM/dd/yyyy" };
        static readonly Regex ConjunctionWord = new Regex(@"\G\s*(AND|OR)\s*");

        readonly Store store;
        readonly Table table;
        readonly string text;
        int pos;
        int depth;

        public EncodedQuery(Store store, Table table, string text)
        {
            this.store = store;
            this.table = table;
            this.text = text ?? "";
            Filter = ParseQuery() ?? (r => true);
        }

        public Func<Row, bool> Filter { get; }

        public List<KeyValuePair<string, bool>> Order { get; } = new List<KeyValuePair<string, bool>>();

        public IEnumerable<Row> Apply(IEnumerable<Row> rows)
        {
            rows = rows.Where(Filter);
            IOrderedEnumerable<Row> sorted = null;
            foreach (var order in Order)
            {
                Func<Row, string> key = r => SortKey(store.Get(r, table, order.Key));
                var comparer = Comparer<string>.Create(Compare);
                sorted = sorted == null
                    ? (order.Value ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer))
                    : (order.Value ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            return sorted ?? rows;
        }

        static string SortKey(Cell cell) => cell.Field.Type == "reference" ? cell.Display : cell.Value;

        bool At(int at, string token) => at + token.Length <= text.Length && string.CompareOrdinal(text, at, token, 0, token.Length) == 0;

        bool At(string token) => At(pos, token);

        QueryException Bad(string message) => new QueryException($"{message} at position {pos} of '{text}'");

        static Func<Row, bool> And(Func<Row, bool> a, Func<Row, bool> b) => a == null ? b : b == null ? a : r => a(r) && b(r);

        static Func<Row, bool> Or(Func<Row, bool> a, Func<Row, bool> b) => a == null ? b : b == null ? a : r => a(r) || b(r);

        Func<Row, bool> ParseQuery()
        {
            var filter = ParseWords();
            while (At("^NQ"))
            {
                pos += 3;
                filter = Or(filter, ParseWords());
            }
            if (pos < text.Length)
            {
                throw Bad($"Unexpected '{text[pos]}'");
            }
            return filter;
        }

        Func<Row, bool> ParseWords()
        {
            var filter = ParseAnd();
            while (Conjunction(pos, out var word, out var next))
            {
                pos = next;
                filter = word == "AND" ? And(filter, ParseAnd()) : Or(filter, ParseAnd());
            }
            return filter;
        }

        Func<Row, bool> ParseAnd()
        {
            var filter = ParseOr();
            while (At("^") && !At("^NQ") && (!At("^OR") || At("^ORDERBY")))
            {
                pos++;
                filter = And(filter, ParseOr());
            }
            return filter;
        }

        Func<Row, bool> ParseOr()
        {
            var filter = ParseUnary();
            while (At("^OR") && !At("^ORDERBY"))
            {
                pos += 3;
                filter = Or(filter, ParseUnary());
            }
            return filter;
        }

        Func<Row, bool> ParseUnary()
        {
            while (pos < text.Length && text[pos] == ' ')
            {
                pos++;
            }
            if (At("NOT "))
            {
                pos += 4;
                var inner = ParseUnary();
                return inner == null ? null : r => !inner(r);
            }
            if (At("("))
            {
                pos++;
                depth++;
                var inner = ParseWords();
                if (!At(")"))
                {
                    throw Bad("Missing ')'");
                }
                pos++;
                depth--;
                return inner;
            }
            if (At("ORDERBY"))
            {
                var descending = At("ORDERBYDESC");
                pos += descending ? 11 : 7;
                int start = pos;
                while (pos < text.Length && text[pos] != '^' && text[pos] != ')')
                {
                    pos++;
                }
                var field = text.Substring(start, pos - start);
                if (store.Resolve(table, field) == null)
                {
                    throw Bad($"Invalid field '{field}' for table '{table.Name}'");
                }
                Order.Add(new KeyValuePair<string, bool>(field, descending));
                return null;
            }
            // An empty clause, as in a trailing "^", adds no condition.
            if (pos == text.Length || text[pos] == '^' || text[pos] == ')')
            {
                return null;
            }
            return ParseCondition();
        }

        /// <summary>
        /// Reads "field" and the operator after it. Word operators are written against the field name
        /// ("short_descriptionLIKEmail"), so the name is cut where a known field ends.
        /// </summary>
        bool TryField(int at, out string field, out string op, out int end)
        {
            field = op = null;
            end = at;
            int i = at;
            while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.'))
            {
                i++;
            }
            if (i == at)
            {
                return false;
            }
            var symbol = SymbolOperators.FirstOrDefault(s => At(i, s));
            if (symbol != null)
            {
                field = text.Substring(at, i - at);
                op = symbol;
                end = i + symbol.Length;
                return true;
            }
            for (int k = at + 1; k < i; k++)
            {
                var word = WordOperators.FirstOrDefault(w => At(k, w));
                if (word != null && store.Resolve(table, text.Substring(at, k - at)) != null)
                {
                    field = text.Substring(at, k - at);
                    op = word;
                    end = k + word.Length;
                    return true;
                }
            }
            return false;
        }

        bool ConditionStarts(int at)
        {
            while (at < text.Length && text[at] == ' ')
            {
                at++;
            }
            if (At(at, "NOT "))
            {
                return ConditionStarts(at + 4);
            }
            return At(at, "(") || At(at, "ORDERBY") || (TryField(at, out var field, out _, out _) && store.Resolve(table, field) != null);
        }

        /// <summary>
        /// The words AND / OR, with or without spaces around them, end a clause only where another
        /// clause follows, so "*salt and pepper*" or "*ORANGE*" stay values.
        /// </summary>
        bool Conjunction(int at, out string word, out int next)
        {
            word = null;
            next = at;
            if (at >= text.Length || !(text[at] == ' ' || text[at] == 'A' || text[at] == 'O'))
            {
                return false;
            }
            var match = ConjunctionWord.Match(text, at);
            if (!match.Success || !ConditionStarts(match.Index + match.Length))
            {
                return false;
            }
            word = match.Groups[1].Value;
            next = match.Index + match.Length;
            return true;
        }

        bool GroupEnds(int at) => at >= text.Length || text[at] == '^' || text[at] == ')' || Conjunction(at, out _, out _);

        string ReadValue()
        {
            var value = new StringBuilder();
            while (pos < text.Length)
            {
                char c = text[pos];
                if (c == '^')
                {
                    if (!At("^^"))
                    {
                        break;
                    }
                    pos++;
                }
                else if ((c == ')' && depth > 0 && GroupEnds(pos + 1)) || Conjunction(pos, out _, out _))
                {
                    break;
                }
                value.Append(c);
                pos++;
            }
            return value.ToString();
        }

        Func<Row, bool> ParseCondition()
        {
            if (!TryField(pos, out var field, out var op, out var end))
            {
                throw Bad("Expected 'field operator value'");
            }
            if (store.Resolve(table, field) == null)
            {
                // As ServiceNow does by default (glide.invalid_query.returns_no_rows false), a
                // condition on a field the table lacks is left out of the query.
                pos = end;
                ReadValue();
                return null;
            }
            pos = end;
            var value = op == "ISEMPTY" || op == "ISNOTEMPTY" ? "" : ReadValue();
            Func<Row, Cell> cell = r => store.Get(r, table, field);

            switch (op)
            {
                case "=":
                    return Equal(cell, value);
                case "!=":
                    var equal = Equal(cell, value);
                    return r => !equal(r);
                case "LIKE":
                    return r => Matches(cell(r), v => v.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0);
                case "NOT LIKE":
                    return r => !Matches(cell(r), v => v.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0);
                case "STARTSWITH":
                    return r => Matches(cell(r), v => v.StartsWith(value, StringComparison.OrdinalIgnoreCase));
                case "ENDSWITH":
                    return r => Matches(cell(r), v => v.EndsWith(value, StringComparison.OrdinalIgnoreCase));
                case "IN":
                case "NOT IN":
                    var any = value.Split(',').Select(v => Equal(cell, v.Trim())).ToList();
                    return op == "IN" ? (Func<Row, bool>)(r => any.Any(e => e(r))) : r => !any.Any(e => e(r));
                case "ISEMPTY":
                    return r => IsEmpty(cell(r));
                case "ISNOTEMPTY":
                    return r => !IsEmpty(cell(r));
                default:
                    return r =>
                    {
                        var c = cell(r);
                        if (c.Value == "")
                        {
                            return false;
                        }
                        // ServiceNow runs a value that starts with javascript: on the server, as
                        // in sys_created_on>javascript:gs.daysAgo(7). Here such a value parses as
                        // neither date nor number, so it is compared as plain text.
                        int cmp = Compare(c.Value, value);
                        return op == "<" ? cmp < 0 : op == ">" ? cmp > 0 : op == "<=" ? cmp <= 0 : cmp >= 0;
                    };
            }
        }

        static bool IsEmpty(Cell cell) => cell.Value == "" && cell.Display == "";

        static bool Matches(Cell cell, Func<string, bool> test) => test(cell.Value) || test(cell.Display);

        static Func<Row, bool> Equal(Func<Row, Cell> cell, string value)
        {
            if (value.Contains('*'))
            {
                var pattern = new Regex("^" + Regex.Escape(value).Replace(@"\*", ".*").Replace("%", ".*") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                return r => Matches(cell(r), pattern.IsMatch);
            }
            if (value == "")
            {
                return r => IsEmpty(cell(r));
            }
            return r => Matches(cell(r), v => string.Equals(v, value, StringComparison.OrdinalIgnoreCase));
        }

        static bool TryDate(string text, out DateTime date) =>
            DateTime.TryParseExact(text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);

        static int Compare(string a, string b)
        {
            if (TryDate(a, out var da) && TryDate(b, out var db))
            {
                return da.CompareTo(db);
            }
            if (decimal.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out var na) &&
                decimal.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out var nb))
            {
                return na.CompareTo(nb);
            }
            return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
