// Stand-in for the AR server's SOAP web services (mid-tier): the AR qualification language the
// add-in sends ('Field' or 'FieldID', "text" with "" escapes, numbers, keywords such as $NULL$,
// $USER$ and $TIMESTAMP$, = != < > <= >= LIKE, AND OR NOT, parentheses), parsed once and evaluated
// against the stored records of a form.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ARServerStub
{
    public class ARException : Exception
    {
        public ARException(string message) : base(message)
        {
        }
    }

    public class Qualification
    {
        public const string DateFormat = "MM/dd/yyyy h:mm:ss tt";

        readonly List<string> tokens = new List<string>();
        readonly Form form;
        readonly Caller caller;
        int position;
        readonly Func<Record, bool> test;

        /// <summary>
        /// An empty qualification matches every record, as on the AR server.
        /// </summary>
        public Qualification(string text, Form form, Caller caller)
        {
            this.form = form;
            this.caller = caller;
            Tokenize(text ?? "");
            if (tokens.Count == 0)
            {
                test = r => true;
                return;
            }
            test = Or();
            if (position < tokens.Count)
            {
                throw Error($"unexpected '{tokens[position]}'");
            }
        }

        public bool Matches(Record record) => test(record);

        static ARException Error(string detail) => new ARException("ERROR (1587): Invalid qualification; " + detail);

        void Tokenize(string text)
        {
            for (int i = 0; i < text.Length;)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '\'' || c == '"' || c == '$')
                {
                    // Quoted fields and $keywords$ end at the next mark; a doubled mark in a string
                    // stands for one.
                    int end = i + 1;
                    while (true)
                    {
                        end = text.IndexOf(c, end);
                        if (end < 0)
                        {
                            throw Error($"missing closing {c}");
                        }
                        if (c == '"' && end + 1 < text.Length && text[end + 1] == '"')
                        {
                            end += 2;
                            continue;
                        }
                        break;
                    }
                    tokens.Add(text.Substring(i, end + 1 - i));
                    i = end + 1;
                }
                else if ("()".IndexOf(c) >= 0)
                {
                    tokens.Add(c.ToString());
                    i++;
                }
                else if ("=!<>".IndexOf(c) >= 0)
                {
                    int length = i + 1 < text.Length && (text[i + 1] == '=' || (c == '<' && text[i + 1] == '>')) ? 2 : 1;
                    tokens.Add(text.Substring(i, length));
                    i += length;
                }
                else if (c == '&' || c == '|')
                {
                    if (i + 1 >= text.Length || text[i + 1] != c)
                    {
                        throw Error($"unexpected '{c}'");
                    }
                    tokens.Add(c == '&' ? "AND" : "OR");
                    i += 2;
                }
                else
                {
                    int start = i;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '.' || text[i] == '-' || text[i] == '_'))
                    {
                        i++;
                    }
                    if (i == start)
                    {
                        throw Error($"unexpected '{c}'");
                    }
                    tokens.Add(text.Substring(start, i - start));
                }
            }
        }

        string Peek => position < tokens.Count ? tokens[position] : null;

        bool Accept(string word)
        {
            if (string.Equals(Peek, word, StringComparison.OrdinalIgnoreCase))
            {
                position++;
                return true;
            }
            return false;
        }

        Func<Record, bool> Or()
        {
            var left = And();
            while (Accept("OR"))
            {
                var a = left;
                var b = And();
                left = r => a(r) || b(r);
            }
            return left;
        }

        Func<Record, bool> And()
        {
            var left = Not();
            while (Accept("AND"))
            {
                var a = left;
                var b = Not();
                left = r => a(r) && b(r);
            }
            return left;
        }

        Func<Record, bool> Not()
        {
            if (Accept("NOT") || Accept("!"))
            {
                var inner = Not();
                return r => !inner(r);
            }
            if (Accept("("))
            {
                var inner = Or();
                if (!Accept(")"))
                {
                    throw Error("missing )");
                }
                return inner;
            }
            return Relation();
        }

        Func<Record, bool> Relation()
        {
            var left = Operand();
            var op = Peek?.ToUpperInvariant();
            if (op == null || !new[] { "=", "!=", "<>", "<", ">", "<=", ">=", "LIKE" }.Contains(op))
            {
                throw Error($"operator expected after {tokens[position - 1]}");
            }
            position++;
            var right = Operand();
            return r => Compare(left(r), op, right(r));
        }

        Func<Record, object> Operand()
        {
            var token = Peek ?? throw Error("operand expected");
            position++;
            switch (token[0])
            {
                case '\'':
                    var field = form.FieldKey(token.Substring(1, token.Length - 2));
                    return r => r.Get(field);
                case '"':
                    var text = token.Substring(1, token.Length - 2).Replace("\"\"", "\"");
                    return r => text;
                case '$':
                    if (caller.Expand(token) as string == token)
                    {
                        throw Error($"unknown keyword {token}");
                    }
                    return r => caller.Expand(token);
                default:
                    if (decimal.TryParse(token, NumberStyles.Number, CultureInfo.InvariantCulture, out var number))
                    {
                        return r => number;
                    }
                    throw Error($"unexpected '{token}'");
            }
        }

        static bool IsNull(object value) => value == null || (value is string s && s.Length == 0);

        /// <summary>
        /// NULL equals only NULL, and != also holds for a NULL field, as the AR server adds "OR IS
        /// NULL" to it. Numbers compare as numbers, dates (a stored date, or two values that read
        /// as dates) as dates, the rest as text without regard to case.
        /// </summary>
        static bool Compare(object left, string op, object right)
        {
            if (IsNull(left) || IsNull(right))
            {
                switch (op)
                {
                    case "=":
                        return IsNull(left) && IsNull(right);
                    case "!=":
                    case "<>":
                        return !(IsNull(left) && IsNull(right));
                    default:
                        return false;
                }
            }
            if (op == "LIKE")
            {
                // Only % (any run of characters) and _ (any one character) act as wildcards here.
                // A bracketed range such as [a-c] or [^a-c] is escaped, so it matches its own
                // characters literally, unlike the AR server's LIKE, which reads it as a character
                // range.
                var pattern = "^" + Regex.Escape(Text(right)).Replace("%", ".*").Replace("_", ".") + "$";
                return Regex.IsMatch(Text(left), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            int order;
            if (Number(left, out var a) && Number(right, out var b))
            {
                order = a.CompareTo(b);
            }
            else if ((left is DateTime || right is DateTime || (Date(left, out _) && Date(right, out _))) && Date(left, out var x) && Date(right, out var y))
            {
                order = x.CompareTo(y);
            }
            else
            {
                order = string.Compare(Text(left), Text(right), StringComparison.OrdinalIgnoreCase);
            }
            switch (op)
            {
                case "=": return order == 0;
                case "!=": case "<>": return order != 0;
                case "<": return order < 0;
                case ">": return order > 0;
                case "<=": return order <= 0;
                default: return order >= 0;
            }
        }

        public static string Text(object value)
        {
            switch (value)
            {
                case DateTime date:
                    return date.ToString(DateFormat, CultureInfo.InvariantCulture);
                case byte[] bytes:
                    return Convert.ToBase64String(bytes);
                case IFormattable formattable:
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value?.ToString();
            }
        }

        static bool Number(object value, out decimal number)
        {
            switch (value)
            {
                case decimal d:
                    number = d;
                    return true;
                case int i:
                    number = i;
                    return true;
                case long l:
                    number = l;
                    return true;
                case string s:
                    return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
                default:
                    number = 0;
                    return false;
            }
        }

        /// <summary>
        /// A date in the add-in's format, ISO 8601, or seconds since 1970 (the AR server's own
        /// form of a date).
        /// </summary>
        public static bool Date(object value, out DateTime date)
        {
            switch (value)
            {
                case DateTime d:
                    date = d;
                    return true;
                case decimal seconds:
                    date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds((double)seconds).ToLocalTime();
                    return true;
                case string s:
                    return DateTime.TryParseExact(s, new[] { DateFormat, "MM/dd/yyyy", "o", "s", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date);
                default:
                    date = default(DateTime);
                    return false;
            }
        }
    }
}
