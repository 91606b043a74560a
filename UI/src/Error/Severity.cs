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
        Warning = WARNING,
        Error = ERROR,
        /// <summary>
        /// A message about a field the user cannot change.
        /// </summary>
        ReadOnly = 3,
    }
}
