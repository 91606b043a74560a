/*
 * Declares six comparison operators, and three numeric operators: Round, Truncate and Floor.
 */
namespace UI.Converters
{
    public enum CompareOperators
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual
    }

    public enum MathOperators
    {
        Round,
        Truncate,
        Floor,
    }
}
