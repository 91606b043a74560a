/*
 * Builds ServiceNow encoded query strings. Qual formats each field, operator and value condition,
 * and Join combines conditions with ^ for AND or ^OR for OR, dropping blank parts so callers can
 * pass optional conditions freely. The comparison helpers all go through Qual, and their dynamic
 * values pick the string or int overload at runtime. CompileQual either returns an expression
 * unchanged or passes it, with this builder, to QuickSearchExpression.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace RENVADEX.Core.ServiceNow
{
    public class SNQualBuilder : IQualBuilder
    {
        public string Datetimeformat { get; } = "MM/dd/yyyy h:mm:ss tt";
        public string EqualOperator { get; } = "=";
        /// <summary>
        /// Matching on a pattern uses plain "=" with '*' wildcards in the value, not a separate
        /// operator.
        /// </summary>
        public string LikeOperator { get; } = "=";

        /// <summary>
        /// Null or whitespace parts are dropped first. Two or more remaining parts are joined and
        /// wrapped in parentheses, one part comes back bare, and none gives an empty string. For
        /// example, AND("a=1", "", "b=2") gives "(a=1^b=2)".
        /// </summary>
        public string Join(string conjunction, params string[] args) {
            var validParts = args.Where(str => !String.IsNullOrWhiteSpace(str));
            if(validParts.Any()) {
                if(validParts.Count() != 1) {
                    return String.Format("({0})", String.Join(conjunction.Trim(), validParts));
                } else {
                    return validParts.FirstOrDefault();
                }
                
            } else {
                return String.Empty;
            }
        }

        public string AND(params string[] args) {
            
            return this.Join("^", args);
        }

        public string OR(params string[] args) {
            return this.Join("^OR", args);
        }

        public string Qual(string field, string Operator, string value) {
            // Any blank argument yields an empty string, so the condition drops out of an
            // enclosing Join.
            if (String.IsNullOrWhiteSpace(field) || String.IsNullOrWhiteSpace(Operator) || String.IsNullOrWhiteSpace(value)) {
                return String.Empty;
            }
            if (String.Equals(Operator, "!")) {
                Operator = "!=";
            }
            return string.Format("{0}{1}{2}", field, Operator, value);
        }

        /// <summary>
        /// The value is not checked here, so zero still gives a condition, for example
        /// "priority=0".
        /// </summary>
        public string Qual(string field, string Operator, int value) {
            if (String.IsNullOrWhiteSpace(field) || String.IsNullOrWhiteSpace(Operator)) {
                return String.Empty;
            }
            if (String.Equals(Operator, "!")) {
                Operator = "!=";
            }
            return string.Format("{0}{1}{2}",field, Operator, value);
        }
        public string QualEquals(string field, dynamic value) {
            return this.Qual(field, EqualOperator, value);
        }

        public string QualNotEquals(string field, dynamic value) {
            return this.Qual(field, "!=", value);
        }

        public string QualLike(string field, dynamic value) {
            // A string that already holds '*' is used as given. Any other value is wrapped, so
            // "abc" becomes "field=*abc*" and the int 5 becomes the string "*5*".
            if (value is string && !String.IsNullOrWhiteSpace((string)value) && ((string)value).Contains('*')) {
                return this.Qual(field, this.LikeOperator, value);
            } else {
               return this.Qual(field, this.LikeOperator, "*" + value + "*");
            }
        }

        public string EndWith(string field, dynamic value) {
            return this.Qual(field, this.LikeOperator, "*" + value);
        }

        public string StartWith(string field, dynamic value) {
            return this.Qual(field, this.LikeOperator, value+ "*");
        }

        public string MoreThan(string field, dynamic value) {
            return this.Qual(field, ">", value);
        }

        public string LessThan(string field, dynamic value) {
            return this.Qual(field, "<", value);
        }

        public string MoreThanOrEquals(string field, dynamic value) {
            return this.Qual(field, ">=", value);
        }

        public string LessThanOrEquals(string field, dynamic value) {
            return this.Qual(field, "<=", value);
        }

        public string CompileQual(string expression, QuickSearchExpression.FieldMatch[] fields)
        {
            // The expression is returned unchanged when a single-quoted part is followed later by
            // a double-quoted or $-delimited part.
            if (Regex.IsMatch(expression, "('.*?').+?(\".*?\")|('.*?').+?(\\$.*?\\$)", RegexOptions.IgnoreCase))
            {
                return expression;
            }
            var qse = new QuickSearchExpression(fields);
            return qse.ToRENVADEXQuery(expression, this);
        }
    }
}
