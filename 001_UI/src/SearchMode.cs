namespace UI
{
    /// <summary>
    /// Instant is member zero and therefore the default search mode.
    /// </summary>
    public enum SearchMode
    {
        Instant,
        Delayed,
    }
}
