namespace UI
{
    /// <summary>
    /// Instant is member zero and therefore the default search mode.
    /// </summary>
    public enum SearchMode
    {
        Instant,
        Delayed,
        /// <summary>
        /// Filtering the shown items follows the text as it is typed.
        /// </summary>
        Filter = Instant,
        /// <summary>
        /// A search runs when asked for (Enter).
        /// </summary>
        Search = Delayed,
    }
}
