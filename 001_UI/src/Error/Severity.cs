namespace UI.Error
{
    public enum Severity
    {

        /// <summary>
        /// Values are explicit and ascending, so severities compare numerically.
        /// </summary>
        WARNING = 0,
        ERROR = 1,
        FATAL = 2,
    }
}
