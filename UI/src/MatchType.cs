namespace UI
{
    /// <summary>
    /// Partial is member zero, so default(MatchType) is Partial.
    /// </summary>
    public enum MatchType
    {
        Partial,
        StartWith,
        Strict,
        // The names callers use: Contains is a partial match, StartingWith and Leading match at a
        // word start, Exact and EqualTo match the whole text.
        Contains = Partial,
        StartingWith = StartWith,
        Leading = StartWith,
        Exact = Strict,
        EqualTo = Strict,
    }
}
