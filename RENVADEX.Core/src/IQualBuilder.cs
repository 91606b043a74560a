/*
 * Contract for composing qualification strings: the comparison methods turn a field and a value
 * into one condition, and AND, OR and Join combine conditions.
 */
using static RENVADEX.Core.QuickSearchExpression;

namespace RENVADEX.Core
{
    public interface IQualBuilder
    {
        string AND(params string[] args);
        /// <summary>
        /// Turns a search expression into a qualification string using the FieldMatch entries
        /// defined in QuickSearchExpression.
        /// </summary>
        string CompileQual(string expression, FieldMatch[] fields);
        string EndWith(string field, object value);
        string Join(string conjunction, params string[] args);
        string LessThan(string field, object value);
        string LessThanOrEquals(string field, object value);
        string MoreThan(string field, object value);
        string MoreThanOrEquals(string field, object value);
        string OR(params string[] args);
        string Qual(string field, string Operator, int value);
        string Qual(string field, string Operator, string value);
        string QualEquals(string field, object value);
        string QualLike(string field, object value);
        string QualNotEquals(string field, object value);
        string StartWith(string field, object value);
    }
}
