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
    }
}
