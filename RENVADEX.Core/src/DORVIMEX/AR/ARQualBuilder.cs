/*
 * Builds qualification strings of the form 'field'operator value. String values are put in double
 * quotes with any embedded quotes doubled, and $keyword$ tokens are passed through uppercased. The
 * typed Qual overloads do the formatting, and the named helpers only pick an operator, letting the
 * runtime type of a dynamic value choose the overload. AND and OR combine parts through Join.
 * CompileQual either returns ready-made qualification text or hands free text to
 * QuickSearchExpression together with this builder.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace RENVADEX.Core.DORVIMEX.AR
{
    public class ARQualBuilder : IQualBuilder
    {
        #region "PROPERTIES"
        public string Datetimeformat { get; } = "MM/dd/yyyy h:mm:ss tt";
        public string EqualOperator { get; } = "=";
        public string LikeOperator { get; } = "LIKE";
        #endregion

        #region "BASE METHODS"
        public string ToString(Keywords value)
        {
            return $"${value.ToString()}$";
        }

        /// <summary>
        /// Null or blank parts are dropped first, so Join("AND", "a", "", "b") gives "(a AND b)". A
        /// single remaining part comes back without parentheses, and no remaining parts give an
        /// empty string.
        /// </summary>
        public string Join(string conjunction, params string[] args)
        {
            var values = args.Where(val=>!string.IsNullOrWhiteSpace(val));
            if (!values.Any())
                return string.Empty;

            if (values.Count() != 1)
                return $"({string.Join($" {conjunction.Trim()} ", values)})";
            else
                return values.FirstOrDefault();
        }

        public string AND(params string[] args)
        {
            return Join("AND", args);
        }

        public string OR(params string[] args)
        {
            return Join("OR", args);
        }

        /// <summary>
        /// Any blank argument yields an empty string, which Join later drops. A value made only of
        /// letters between dollar signs is written unquoted and uppercased, so "$user$" gives
        /// 'f'=$USER$. Otherwise Qual("Name", "=", "a\"b") gives 'Name'="a""b".
        /// </summary>
        public string Qual(string field, string Operator, string value)
        {
            if (string.IsNullOrWhiteSpace(field) || string.IsNullOrWhiteSpace(Operator) || string.IsNullOrWhiteSpace(value))
                return string.Empty;
            if (string.Equals(Operator, "!"))
                Operator = "!=";
            if (Regex.IsMatch(value, @"^\$[a-z]*\$$", RegexOptions.IgnoreCase))
                return $"'{field}'{Operator}{value.ToUpper()}";
            else
                return $"'{field}'{Operator}\"{value.Replace("\"", "\"\"")}\"";
        }

        /// <summary>
        /// The number is written without quotes, and only the field and operator are checked for
        /// blanks.
        /// </summary>
        public string Qual(string field, string Operator, int value)
        {
            if (string.IsNullOrWhiteSpace(field) || string.IsNullOrWhiteSpace(Operator))
                return string.Empty;
            return $"'{field}'{Operator}{value}";
        }

        public string Qual(string field, string Operator, Keywords value)
        {
            if (string.IsNullOrWhiteSpace(field) || string.IsNullOrWhiteSpace(Operator))
                return string.Empty;
            return $"'{field}'{Operator}${value}$";
        }
        #endregion

        #region "QUAL METHODS"
        /// <summary>
        /// Because value is dynamic, the call binds at run time to whichever Qual overload (string,
        /// int or Keywords) matches the value's actual type.
        /// </summary>
        public string QualEquals(string field, dynamic value)
        {
            return Qual(field, EqualOperator, value);
        }

        public string QualNotEquals(string field, dynamic value)
        {
            return Qual(field, "!=", value);
        }

        /// <summary>
        /// A non-blank string that already contains % is used as given. Anything else is wrapped,
        /// so "abc" becomes "%abc%". Concatenation turns non-strings into strings, so they reach
        /// the string overload.
        /// </summary>
        public string QualLike(string field, dynamic value)
        {
            if (value is string && !string.IsNullOrWhiteSpace((string)value) && ((string)value).Contains('%'))
                return Qual(field, LikeOperator, value);
            else
                return Qual(field, LikeOperator, "%" + value + "%");
        }
        public string EndWith(string field, dynamic value)
        {
            return Qual(field, LikeOperator, "%" + value);
        }
        public string StartWith(string field, dynamic value)
        {
            return Qual(field, LikeOperator, value + "%");
        }

        public string MoreThan(string field, dynamic value)
        {
            return Qual(field, ">", value);
        }

        public string LessThan(string field, dynamic value)
        {
            return Qual(field, "<", value);
        }
        public string MoreThanOrEquals(string field, dynamic value)
        {
            return Qual(field, ">=", value);
        }

        public string LessThanOrEquals(string field, dynamic value)
        {
            return Qual(field, "<=", value);
        }

        public string CompileQual(string expression, QuickSearchExpression.FieldMatch[] fields)
        {
            // Text already shaped like a quoted field followed by a double-quoted or $-delimited
            // value is returned unchanged.
            if(Regex.IsMatch(expression, @"('.*?').+?("".*?"")|('.*?').+?(\$.*?\$)", RegexOptions.IgnoreCase))
                return expression;
            var qs = new QuickSearchExpression(fields);
            return qs.ToRENVADEXQuery(expression,this);
        }
        #endregion
    }
}
